// Stands in for the Unity scene and player, which are not rebuilt: it creates PlayerData, wires
// its objects as the scene's inspector does, presses its buttons, runs a frame and tells what is
// on screen.
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    // The scene's hierarchy: the Texts that sit on each object.
    static readonly Dictionary<string, string[]> 物件上的文字 = new Dictionary<string, string[]>
    {
        { "狀態欄位", new[] { "StatusTextText" } },
        { "ChoosePhilosophyOfLifeBox", new[] { "PhilosophyOfLifeText" } },
        { "ChooseMajorPersonality", new[] { "MajorPersonalityText" } },
        { "ChoosePlayerFatherBox", new[] { "PlayerFatherText" } },
        { "PlayerFatherAnswer", new[] { "PlayerFatherAnswerText" } },
        { "ChoosePlayerMotherBox", new[] { "PlayerMotherText" } },
        { "PlayerMotherAnswer", new[] { "PlayerMotherAnswerText" } },
        { "ShowSocialLevelAtBirth", new[] { "SocialLevelAtBirth" } },
        { "RandomAbility", new[] { "RandomAbilityButton" } },
        { "YourAbilityIs", new[] { "YourAbilityIsTitle", "YourAbilityIsText" } },
        { "標準事件開始", new[] { "標準事件文字Text", "標準左按鈕文字Text", "標準右按鈕文字Text" } },
        { "標準事件結果", new[] { "標準事件結果Text" } },
        { "標準彈窗分類", new[] { "標準彈窗內容Text" } },
    };

    public readonly PlayerData 玩家 = new PlayerData();
    readonly Dictionary<string, GameObject> 物件 = new Dictionary<string, GameObject>();
    readonly Dictionary<string, Text> 文字 = new Dictionary<string, Text>();

    public Scene()
    {
        foreach (FieldInfo 欄位 in typeof(PlayerData).GetFields())
        {
            if (欄位.FieldType == typeof(GameObject))
            {
                GameObject 新物件 = new GameObject(欄位.Name);
                // The main menu shows at start.
                新物件.SetActive(欄位.Name == "背景1" || 欄位.Name == "主選單");
                物件[欄位.Name] = 新物件;
                欄位.SetValue(玩家, 新物件);
            }
            else if (欄位.FieldType == typeof(Text))
            {
                文字[欄位.Name] = new Text();
                欄位.SetValue(玩家, 文字[欄位.Name]);
            }
        }
    }

    // One input line: the handler's name, then what was typed in the input box, if anything.
    // Calls it as a button's OnClick does, then runs one frame. Returns a line that says why
    // nothing was pressed, or null.
    public string Press(string 輸入)
    {
        string[] 部分 = 輸入.Trim().Split(' ', 2);
        MethodInfo 方法 = typeof(PlayerData).GetMethod(部分[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        if (方法 == null)
        {
            return "沒有這個按鈕: " + 部分[0];
        }
        string 打字 = 部分.Length > 1 ? 部分[1] : "";
        ParameterInfo[] 參數 = 方法.GetParameters();
        object[] 引數 = new object[參數.Length];
        for (int i = 0; i < 參數.Length; i++)
        {
            if (參數[i].ParameterType.IsByRef)
            {
                return 部分[0] + " 不是按鈕(有 ref 參數)";
            }
            引數[i] = 參數[i].ParameterType == typeof(Text) ? new Text { text = 打字 } : 打字;
        }
        方法.Invoke(玩家, 引數);

        if (方法.Name == "ResetPlayerData")
        {
            // The main menu's start button also leaves the menu for the game's scene.
            物件["背景1"].SetActive(false);
            物件["主選單"].SetActive(false);
            物件["背景2"].SetActive(true);
            物件["場景1"].SetActive(true);
            物件["GameStartNote"].SetActive(true);
        }

        typeof(PlayerData).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(玩家, null);
        return null;
    }

    // What is on screen: each active object's name, and under it the text of each Text on it.
    public string Screen()
    {
        StringBuilder 畫面 = new StringBuilder();
        foreach (GameObject 一個物件 in 物件.Values)
        {
            if (!一個物件.activeSelf)
            {
                continue;
            }
            畫面.AppendLine("[" + 一個物件.name + "]");
            if (物件上的文字.TryGetValue(一個物件.name, out string[] 文字名稱))
            {
                foreach (string 名稱 in 文字名稱)
                {
                    畫面.AppendLine(文字[名稱].text?.Trim('\n'));
                }
            }
        }
        return 畫面.ToString();
    }
}
