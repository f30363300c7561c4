using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

// Plays the game through the start's scene, pressing its buttons as a player does.
static class 遊玩
{
    public static readonly string[] 天生能力 = { "智慧", "健康", "外貌", "體力", "運氣", "心理素質", "道德", "勇氣", "敏捷", "魅力" };

    // A new life, started from the main menu.
    public static Scene 開局()
    {
        Scene s = new Scene();
        s.Press("ResetPlayerData");
        return s;
    }

    // Name, gender, philosophy, personality, parents and the ten born abilities, up to the
    // pregnancy box.
    public static Scene 創角()
    {
        Scene s = 開局();
        foreach (string 按鈕 in new[] { "StartGameQuestion", "EnterPlayerName 王小明", "EnterPlayerGenderIsMan", "ClosePhilosophyOfLife", "CloseMajorPersonality", "AnswerFatherLevel", "CloseAnswerPlayerFather", "AnswerMotherLevel", "CloseAnswerPlayerMother", "CloseSocialLevelAtBirth" })
        {
            s.Press(按鈕);
        }
        for (int i = 0; i < 10; i++)
        {
            s.Press("RandomBornAbility");
            s.Press("CloseYourBornAbilityIs");
        }
        return s;
    }

    // Through pregnancy and infancy to childhood, with its popup closed.
    public static Scene 童年()
    {
        Scene s = 創角();
        s.Press("開始懷孕時期彈窗繼續");
        按到(s, null);
        return s;
    }

    // A month whose report leaves 生命 below 0, up to the struggle popup of the death check.
    public static Scene 面對死神(int 生命)
    {
        Scene s = 童年();
        s.Press("渡過這個月");
        按到(s, "你渡過了這個月");
        s.玩家.生命 = 生命;
        s.Press("關閉標準彈窗");
        Assert.Contains("你因為: 生命耗盡來到了死神的面前", 彈窗(s.玩家));
        return s;
    }

    // Presses on whatever is open (the right choice, its result, a popup) until a popup shows 文字,
    // or, with null, until nothing is open.
    public static void 按到(Scene s, string 文字)
    {
        PlayerData p = s.玩家;
        // A chain that never ends fails the test instead of hanging it.
        for (int 次 = 0; 次 < 1000; 次++)
        {
            if (p.標準事件開始.activeSelf)
            {
                s.Press("點擊右按鈕");
            }
            else if (p.標準事件結果.activeSelf)
            {
                s.Press("標準事件結果繼續");
            }
            else if (p.標準彈窗分類.activeSelf && (文字 == null || !p.標準彈窗內容Text.text.Contains(文字)))
            {
                s.Press("關閉標準彈窗");
            }
            else
            {
                return;
            }
        }
        Assert.Fail("按了1000次仍未結束");
    }

    // Plays 次數 two-choice events, left and right in turn, checking that each result changes the
    // stat it names.
    public static void 兩選一(Scene s, int 次數)
    {
        PlayerData p = s.玩家;
        for (int i = 0; i < 次數; i++)
        {
            Assert.True(p.標準事件開始.activeSelf);
            bool 右 = i % 2 == 0;
            string 結果 = 右 ? p.右按鈕結果 : p.左按鈕結果;
            string 能力 = 結果.Split(new[] { "上升", "下降" }, StringSplitOptions.None)[0];
            int 之前 = 取值(p, 能力);
            int 預期 = 結果.EndsWith("上升一點") ? Math.Min(99, 之前 + 1) : 結果.EndsWith("下降一點") ? Math.Max(1, 之前 - 1) : Math.Max(1, 之前 - 90);
            s.Press(右 ? "點擊右按鈕" : "點擊左按鈕");
            Assert.Equal(預期, 取值(p, 能力));
            Assert.True(p.標準事件結果.activeSelf);
            s.Press("標準事件結果繼續");
        }
    }

    public static int 取值(PlayerData p, string 欄位)
    {
        return (int)typeof(PlayerData).GetField(欄位).GetValue(p);
    }

    // Every number and word of the player's state, to see what an action changed.
    public static Dictionary<string, object> 快照(PlayerData p)
    {
        Dictionary<string, object> 值 = new Dictionary<string, object>();
        foreach (FieldInfo 欄位 in typeof(PlayerData).GetFields())
        {
            if ((欄位.FieldType == typeof(int) || 欄位.FieldType == typeof(string)) && 欄位.Name != "標準彈窗內容")
            {
                值[欄位.Name] = 欄位.GetValue(p);
            }
        }
        return 值;
    }

    public static string 彈窗(PlayerData p)
    {
        Assert.True(p.標準彈窗分類.activeSelf);
        return p.標準彈窗內容Text.text;
    }
}
