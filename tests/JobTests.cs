/*
 * Drives each of the game's jobs end to end through Scene, pressing handlers by name as a player
 * would. Each test builds a scene, usually with a 遊玩 helper that replays the opening, then calls
 * Press with a handler name and any typed text. It asserts on PlayerData fields and on which
 * GameObjects are active. Press runs one Update after every handler, so each assertion sees the
 * state after one frame. Tests that draw random values loop many times and check ranges or the set
 * of outcomes. Others set fields directly before pressing, so a branch or a cost comes out the
 * same every run.
 */
using System.Collections.Generic;
using Xunit;

// One test for each job of the game, pressed as a player would.
public class JobTests
{
    [Fact]
    public void 開始新人生()
    {
        Scene s = new Scene();
        PlayerData p = s.玩家;
        // Screen prints each active object's name in brackets. With only the two menu objects
        // active, and neither carrying Texts, the whole screen is two lines. Replace drops
        // carriage returns, so AppendLine's line endings compare equal on any platform.
        Assert.Equal("[背景1]\n[主選單]\n", s.Screen().Replace("\r", ""));
        // Dirty values make the reset observable, since each one must return to its start value.
        p.錢 = 5;
        p.生命 = -3;
        p.是否活著 = false;
        p.死亡事件順序 = 4;
        s.Press("ResetPlayerData");
        // The start state of a life: 10000 money, 100 life, alive, death sequence back at 1, age 1
        // and 1 action point.
        Assert.Equal((10000, 100, true, 1, 1, 1), (p.錢, p.生命, p.是否活著, p.死亡事件順序, p.年齡, p.行動力));
        // Scene.Press, not the handler, switches the menu pair off after ResetPlayerData. 狀態按鈕
        // must stay hidden at the start of a life.
        Assert.False(p.背景1.activeSelf || p.主選單.activeSelf || p.狀態按鈕.activeSelf);
        Assert.True(p.背景2.activeSelf && p.場景1.activeSelf && p.GameStartNote.activeSelf);
        // StartGameQuestion swaps the start note for the name box.
        s.Press("StartGameQuestion");
        Assert.True(p.InputPlayerNameBox.activeSelf);
        Assert.False(p.GameStartNote.activeSelf);
    }

    [Theory]
    [InlineData("EnterPlayerGenderIsMan", "男性")]
    [InlineData("EnterPlayerGenderIsWoman", "女性")]
    public void 姓名與性別(string 按鈕, string 性別)
    {
        Scene s = 遊玩.開局();
        PlayerData p = s.玩家;
        s.Press("StartGameQuestion");
        // Press splits only at the first space, so "王 小明" reaches EnterPlayerName whole, inner
        // space included.
        s.Press("EnterPlayerName 王 小明");
        Assert.Equal("王 小明", p.玩家姓名);
        Assert.True(p.InputPlayGenderBox.activeSelf);
        // Either gender button stores its word, closes the gender box and opens the philosophy
        // box.
        s.Press(按鈕);
        Assert.Equal(性別, p.玩家性別);
        Assert.False(p.InputPlayGenderBox.activeSelf);
        Assert.True(p.ChoosePhilosophyOfLifeBox.activeSelf);
    }

    [Theory]
    [InlineData("RandomLifePhilosopy", "ClosePhilosophyOfLife", "人生哲學", "平凡小康 豁懷自適 築夢一生 追尋真理 奉獻於世")]
    [InlineData("RandomMajorPersonality", "CloseMajorPersonality", "核心人格特質", "敬業樂群 嚴謹務實 明朗果斷 虛懷若谷 慷慨豪邁")]
    public void 人生哲學與核心人格(string 重抽, string 接受, string 欄位, string 選項)
    {
        Scene s = 遊玩.開局();
        PlayerData p = s.玩家;
        // The Text that a redraw rewrites, chosen by the field under test.
        UnityEngine.UI.Text 文字 = 欄位 == "人生哲學" ? p.PhilosophyOfLifeText : p.MajorPersonalityText;
        HashSet<string> 抽到 = new HashSet<string>();
        // Sixty redraws. Subset requires every drawn text to be one of the five listed options.
        // Count above one rules out a draw that never changes.
        for (int i = 0; i < 60; i++)
        {
            s.Press(重抽);
            抽到.Add(文字.text);
        }
        Assert.Subset(new HashSet<string>(選項.Split(' ')), 抽到);
        Assert.True(抽到.Count > 1);
        s.Press(接受);
        // Accepting copies the shown text into the PlayerData field named by 欄位, which is read
        // here by reflection.
        Assert.Equal(文字.text, typeof(PlayerData).GetField(欄位).GetValue(p));
    }

    [Fact]
    public void 父母與出生階級()
    {
        // Indexed by social level minus one, so levels run 1 to 5, for example level 2 maps to
        // 中下階級.
        string[] 階級 = { "底層階級", "中下階級", "中產階級", "上流階級", "菁英階級" };
        // For each clothing word, the inclusive range of social level the drawn description
        // allows. The father's text ends in 男 and the mother's in 女, and that character is trimmed
        // off before the lookup.
        Dictionary<string, (int, int)> 衣著等級 = new Dictionary<string, (int, int)>
        {
            { "邋遢", (1, 5) }, { "工作服", (1, 4) }, { "便服", (2, 5) }, { "西裝", (1, 5) }, { "名牌", (3, 5) },
        };
        Scene s = 遊玩.開局();
        PlayerData p = s.玩家;
        HashSet<string> 抽到 = new HashSet<string>();
        for (int i = 0; i < 100; i++)
        {
            s.Press("RandomPlayerFather");
            s.Press("RandomPlayerMother");
            抽到.Add(p.PlayerFatherText.text);
            抽到.Add(p.PlayerMotherText.text);
            (int 低, int 高) = 衣著等級[p.PlayerFatherText.text.TrimEnd('男')];
            Assert.InRange(p.FatherSocialLevel, 低, 高);
            (低, 高) = 衣著等級[p.PlayerMotherText.text.TrimEnd('女')];
            Assert.InRange(p.MotherSocialLevel, 低, 高);
        }
        // Ten distinct descriptions over the 200 draws: the five clothing words for each parent.
        Assert.Equal(10, 抽到.Count);
        s.Press("AnswerFatherLevel");
        Assert.Equal(階級[p.FatherSocialLevel - 1], p.PlayerFatherAnswerText.text);
        s.Press("CloseAnswerPlayerFather");
        Assert.True(p.ChoosePlayerMotherBox.activeSelf);
        s.Press("AnswerMotherLevel");
        Assert.Equal(階級[p.MotherSocialLevel - 1], p.PlayerMotherAnswerText.text);
        // The levels are set after both answers were shown, so the combined class no longer
        // depends on the draws.
        p.FatherSocialLevel = 2;
        p.MotherSocialLevel = 5;
        s.Press("CloseAnswerPlayerMother");
        // Parents at levels 2 and 5 must give 中產階級, the third entry of 階級, both in the field and
        // on screen.
        Assert.Equal("中產階級", p.社會階級);
        Assert.Equal("中產階級", p.SocialLevelAtBirth.text);
        Assert.True(p.ShowSocialLevelAtBirth.activeSelf);
        s.Press("CloseSocialLevelAtBirth");
        // The box for the born abilities opens with wisdom first.
        Assert.True(p.RandomAbility.activeSelf);
        Assert.Equal("決定你的天生智慧", p.RandomAbilityButton.text);
    }

    [Fact]
    public void 天生能力()
    {
        Scene s = 遊玩.開局();
        PlayerData p = s.玩家;
        // The ten draws start here without replaying the parents.
        s.Press("CloseSocialLevelAtBirth");
        // Draws come in the order of 遊玩.天生能力. Each title names the ability, and each text shows
        // its value, which must lie in 1 to 99.
        foreach (string 能力 in 遊玩.天生能力)
        {
            Assert.True(p.RandomAbility.activeSelf);
            s.Press("RandomBornAbility");
            Assert.Equal("你的天生" + 能力 + "是......", p.YourAbilityIsTitle.text);
            Assert.Equal(遊玩.取值(p, 能力).ToString(), p.YourAbilityIsText.text);
            Assert.InRange(遊玩.取值(p, 能力), 1, 99);
            s.Press("CloseYourBornAbilityIs");
        }
        // After the tenth ability the ability box closes and the pregnancy box opens.
        Assert.False(p.RandomAbility.activeSelf);
        Assert.True(p.開始懷孕時期分類.activeSelf);
    }

    [Fact]
    public void 懷孕時期()
    {
        Scene s = 遊玩.創角();
        PlayerData p = s.玩家;
        s.Press("開始懷孕時期彈窗繼續");
        Assert.Equal("懷孕時期", p.人生時期);
        // Pregnancy is ten two-choice events. 兩選一 alternates sides and checks that each result
        // changes its stat.
        遊玩.兩選一(s, 10);
        Assert.Contains("你現在是一個嬰兒了", 遊玩.彈窗(p));
        Assert.Equal("嬰兒時期", p.人生時期);
    }

    [Fact]
    public void 嬰兒時期()
    {
        Scene s = 遊玩.創角();
        PlayerData p = s.玩家;
        s.Press("開始懷孕時期彈窗繼續");
        遊玩.兩選一(s, 10);
        s.Press("關閉標準彈窗");
        // Infancy is fourteen events and must end at age 4, 48 months, in 童年時期.
        遊玩.兩選一(s, 14);
        Assert.Contains("開始人生時期:童年時期", 遊玩.彈窗(p));
        Assert.Equal((4, 48, "童年時期"), (p.年齡, p.年齡月數, p.人生時期));
        // The status button stays hidden while the childhood popup is up. It returns with the
        // other three buttons once the popup is closed.
        Assert.False(p.狀態按鈕.activeSelf);
        s.Press("關閉標準彈窗");
        Assert.True(p.狀態按鈕.activeSelf && p.行動按鈕.activeSelf && p.事件按鈕.activeSelf && p.設定按鈕.activeSelf);
    }

    [Fact]
    public void 狀態欄位()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        s.Press("按下狀態按鈕");
        Assert.True(p.狀態欄位.activeSelf);
        // The status text must contain each of these lines, built from the current fields.
        foreach (string 一行 in new[] { "姓名: 王小明", "年齡: 4", "金錢: " + p.錢, "社會階級: " + p.社會階級, "智慧: " + p.智慧, "房地產市場景氣: " + p.房地產市場景氣 })
        {
            Assert.Contains(一行, p.StatusTextText.text);
        }
        // A second press rebuilds the text, so a changed field shows up, for example money 123456.
        p.錢 = 123456;
        s.Press("按下狀態按鈕");
        Assert.Contains("金錢: 123456", p.StatusTextText.text);
    }

    [Fact]
    public void 隨機人生事件()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        // Each press opens either a two-choice event, played here with its right choice, or a
        // popup naming one stat and a change such as (智慧+1). The regex captures the name and the
        // signed change. The new value must equal the snapshot taken before the press plus that
        // change.
        for (int i = 0; i < 60; i++)
        {
            Dictionary<string, object> 之前 = 遊玩.快照(p);
            s.Press("按下事件按鈕");
            if (p.標準事件開始.activeSelf)
            {
                遊玩.兩選一(s, 1);
                continue;
            }
            System.Text.RegularExpressions.Match 變化 = System.Text.RegularExpressions.Regex.Match(遊玩.彈窗(p), @"\((\w+)([+-]1)\)");
            Assert.True(變化.Success);
            Assert.Equal((int)之前[變化.Groups[1].Value] + int.Parse(變化.Groups[2].Value), 遊玩.取值(p, 變化.Groups[1].Value));
            s.Press("關閉標準彈窗");
        }
        // After sixty presses and their closes, neither an event nor a popup may remain open.
        Assert.False(p.標準事件開始.activeSelf || p.標準彈窗分類.activeSelf);
    }

    [Fact]
    public void 渡過這個月()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        // Wisdom is set above the cap, with a scholar job, before the month runs.
        p.智慧 = 150;
        p.職業 = "學者";
        s.Press("渡過這個月");
        // The month first opens an event or a popup, so 按到 plays through until the monthly report
        // shows.
        Assert.True(p.標準事件開始.activeSelf || p.標準彈窗分類.activeSelf);
        遊玩.按到(s, "你渡過了這個月");
        string 報告 = 遊玩.彈窗(p);
        // 48 months at the start of childhood plus one month.
        Assert.Equal(49, p.年齡月數);
        Assert.Contains("\n金錢: " + p.錢 + "\n", 報告);
        Assert.Contains("上個月的行動力", 報告);
        Assert.Contains("心情變化", 報告);
        // The month must bring wisdom back to 99. A child's title must read 小學生 even though 職業 is
        // 學者.
        Assert.Equal(99, p.智慧);
        Assert.Equal("小學生", p.職業頭銜);
        Assert.True(p.人生分數 > 0);
        s.Press("關閉標準彈窗");
        // Closing the report resets the month sequence to 1, turns the month off, and brings the
        // main buttons back.
        Assert.Equal(1, p.渡過這個月事件順序);
        Assert.False(p.渡過這個月是否啟動 || p.標準彈窗分類.activeSelf);
        Assert.True(p.狀態按鈕.activeSelf);
    }

    [Fact]
    public void 轉職()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        // Under age, the job change is refused with a popup and the player stays 無業.
        s.Press("轉職為社會人行動");
        Assert.Contains("求職面試必須要成年", 遊玩.彈窗(p));
        Assert.Equal("無業", p.職業);
        s.Press("關閉標準彈窗");
        // Every requirement is maxed, and age, action points and money are ample, so each job
        // change below succeeds.
        foreach (string 能力 in new[] { "學歷", "知識", "口才", "體力", "運動", "健康", "智慧", "寫作能力", "政治權勢", "軍事權力", "政治謀略", "軍事謀略" })
        {
            typeof(PlayerData).GetField(能力).SetValue(p, 99);
        }
        p.年齡 = 30;
        p.行動力 = 1000;
        p.錢 = 20000000;
        // Each row gives the button, the job, and the action points and money it costs. For
        // example, 學者 costs 5 points and 1000, and 政治領袖 costs 100 points and 10000000.
        foreach ((string 按鈕, string 職業, int 行動力, int 錢) in new[] { ("轉職為學者行動", "學者", 5, 1000), ("轉職為工程人員行動", "工程人員", 5, 0), ("轉職為社會人行動", "社會人", 20, 0), ("轉職為軍人行動", "軍人", 10, 0), ("轉職為政務官行動", "政務官", 20, 5000), ("轉職為政治領袖行動", "政治領袖", 100, 10000000) })
        {
            // Experience is set to 20000 before each change, the level-10 boundary in RuleTests.
            p.生涯經驗 = 20000;
            int 之前行動力 = p.行動力;
            int 之前錢 = p.錢;
            s.Press(按鈕);
            Assert.Equal(職業, p.職業);
            Assert.Equal((之前行動力 - 行動力, 之前錢 - 錢), (p.行動力, p.錢));
            Assert.Contains(p.職業頭銜, 遊玩.彈窗(p));
            s.Press("關閉標準彈窗");
        }
        // After one month as 政治領袖 at level 10, the title must be 帝國元首 and income 100000 per point
        // of 職業表現.
        p.生涯經驗 = 20000;
        s.Press("渡過這個月");
        遊玩.按到(s, "你渡過了這個月");
        Assert.Equal("帝國元首", p.職業頭銜);
        Assert.Equal(100000 * p.職業表現, p.職業收入);
    }

    [Fact]
    public void 政治與軍事權勢()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        (p.行動力, p.錢, p.人脈, p.政治權勢, p.軍事權力) = (40, 2000000, 60, 50, 1);
        s.Press("擴張自己的政治權勢行動");
        // Political expansion costs 20 points, 1000000 and 5 人脈, and adds 1 to 政治權勢.
        Assert.Equal((20, 1000000, 55, 51, 1), (p.行動力, p.錢, p.人脈, p.政治權勢, p.軍事權力));
        s.Press("關閉標準彈窗");
        s.Press("擴張自己的軍事權力行動");
        // Military expansion costs the same points, money and 人脈, adds 1 to 軍事權力 and takes 1 from
        // 政治權勢.
        Assert.Equal((0, 0, 50, 50, 2), (p.行動力, p.錢, p.人脈, p.政治權勢, p.軍事權力));
        s.Press("關閉標準彈窗");
        s.Press("擴張自己的軍事權力行動");
        // With nothing left, the third press is refused and every value stays as it was.
        Assert.Contains("才能擴張自己的軍事版圖", 遊玩.彈窗(p));
        Assert.Equal((0, 0, 50, 50, 2), (p.行動力, p.錢, p.人脈, p.政治權勢, p.軍事權力));
    }

    [Fact]
    public void 看病()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        (p.行動力, p.錢, p.健康, p.心情, p.生命) = (15, 11000, 50, 50, 50);
        // The cheap clinic opens a choice and charges nothing until a button is pressed.
        s.Press("到廉價診所看病行動");
        Assert.True(p.標準事件開始.activeSelf);
        Assert.Equal((15, 11000), (p.行動力, p.錢));
        s.Press("點擊右按鈕");
        // The right choice costs 5 points and 1000, adds 1 to health and mood, and leaves life
        // unchanged.
        Assert.Equal((10, 10000, 51, 51, 50), (p.行動力, p.錢, p.健康, p.心情, p.生命));
        s.Press("標準事件結果繼續");
        s.Press("到普通醫院看病行動");
        // The ordinary hospital costs 5 points and 10000, adds 1 to health and mood, and 2 to
        // life.
        Assert.Equal((5, 0, 52, 52, 52), (p.行動力, p.錢, p.健康, p.心情, p.生命));
        s.Press("關閉標準彈窗");
        (p.行動力, p.錢, p.社會階級) = (5, 1000000, "中產階級");
        s.Press("到高級醫療中心看病行動");
        Assert.Contains("社會階級為上流階級或菁英階級", 遊玩.彈窗(p));
        Assert.Equal((5, 1000000, 52, 52, 52), (p.行動力, p.錢, p.健康, p.心情, p.生命));
        s.Press("關閉標準彈窗");
        p.社會階級 = "上流階級";
        s.Press("到高級醫療中心看病行動");
        // For 上流階級 it costs 5 points and 1000000, adding 5 health, 1 mood and 10 life.
        Assert.Equal((0, 0, 57, 53, 62), (p.行動力, p.錢, p.健康, p.心情, p.生命));
    }

    [Fact]
    public void 投資()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        (p.行動力, p.錢, p.投資理財, p.事業經營) = (100, 21000000, 50, 20);
        // Rows chain, each giving the state after its press. Buying real estate costs 10 points
        // and 10000000, a shop 20 points and 10000000, and the fund 10 points and 1000000. Selling
        // returns 5000000 for real estate, 1000000 for the shop and 700000 for the fund.
        foreach ((string 按鈕, int 行動力, int 錢, int 房地產, int 店鋪, int 私人基金) in new[]
        {
            ("投資房地產行動", 90, 11000000, 1, 0, 0),
            ("投資店鋪行動", 70, 1000000, 1, 1, 0),
            ("投資私人基金行動", 60, 0, 1, 1, 1000000),
            ("出售房地產行動", 50, 5000000, 0, 1, 1000000),
            ("出售店鋪行動", 30, 6000000, 0, 0, 1000000),
            ("出售私人基金行動", 20, 6700000, 0, 0, 0),
        })
        {
            s.Press(按鈕);
            Assert.Equal((行動力, 錢, 房地產, 店鋪, 私人基金), (p.行動力, p.錢, p.房地產, p.店鋪, p.私人基金));
            s.Press("關閉標準彈窗");
        }
    }

    [Fact]
    public void 學歷()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        (p.行動力, p.知識, p.人脈, p.錢) = (80, 50, 100, 111005000);
        // Degrees in order, each setting 學歷. High school costs 5000, university 1000000 and 10 人脈,
        // master 10000000 and 20 人脈, doctorate 100000000 and 30 人脈.
        foreach ((string 按鈕, int 學歷, int 人脈, int 錢) in new[] { ("取得高中學歷行動", 30, 100, 111000000), ("取得大學學歷行動", 40, 90, 110000000), ("取得碩士學歷行動", 50, 70, 100000000), ("取得博士學歷行動", 60, 40, 0) })
        {
            s.Press(按鈕);
            Assert.Equal((學歷, 人脈, 錢), (p.學歷, p.人脈, p.錢));
            s.Press("關閉標準彈窗");
        }
        // The four degrees use up all 80 action points.
        Assert.Equal(0, p.行動力);
        (p.行動力, p.錢) = (20, 100000000);
        // A second doctorate is refused, and degree, points and money stay as they were.
        s.Press("取得博士學歷行動");
        Assert.Contains("你必須沒有博士學歷", 遊玩.彈窗(p));
        Assert.Equal((60, 20, 100000000), (p.學歷, p.行動力, p.錢));
    }

    [Fact]
    public void 用錢與人脈()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        (p.行動力, p.錢, p.人脈) = (0, 1100000, 10);
        s.Press("用錢做點什麼行動");
        // Spending 1000000 gives 5 action points, even from 0.
        Assert.Equal((5, 100000), (p.行動力, p.錢));
        s.Press("關閉標準彈窗");
        s.Press("參加一場募款餐會行動");
        // The fund-raising dinner takes those 5 points and 100000 for one 人脈.
        Assert.Equal((0, 0, 11), (p.行動力, p.錢, p.人脈));
        s.Press("關閉標準彈窗");
        s.Press("用錢做點什麼行動");
        // With money below 1000000 the spend is refused and nothing changes.
        Assert.Contains("沒有1000000是不能用錢做點什麼的", 遊玩.彈窗(p));
        Assert.Equal((0, 0), (p.行動力, p.錢));
    }

    [Fact]
    public void 自我提升()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        p.行動力 = 1000;
        // Each row gives the button, the stat it raises by exactly one, and the action points it
        // costs.
        foreach ((string 按鈕, string 能力, int 行動力) in new[]
        {
            ("思考人生的真理行動", "智慧", 10), ("打扮自己行動", "外貌", 10), ("轉換心情行動", "心情", 1),
            ("鍛鍊體力行動", "體力", 10), ("反思自己的人生行動", "心理素質", 10), ("參與慈善活動行動", "道德", 10),
            ("鍛煉勇氣行動", "勇氣", 10), ("鍛煉敏捷行動", "敏捷", 10), ("提升魅力行動", "魅力", 10),
            ("閱讀偉人傳記行動", "意志力", 5), ("閱讀哲學書籍行動", "思考", 5), ("思考自己存在的價值行動", "自我認同", 5),
            ("看科普影片行動", "學習", 5), ("觀察周遭行動", "觀察力", 5), ("到沒去過的地方走走行動", "適應力", 5),
            ("幻想行動", "創造力", 5), ("觀看悲劇紀錄片行動", "同理心", 5), ("運動行動", "運動", 5),
            ("練習畫畫行動", "藝術", 5), ("練習寫作行動", "寫作能力", 5), ("閱讀管理學書籍行動", "領導力", 5),
            ("在鏡子前發表演說行動", "口才", 5), ("研究如何投資理財行動", "投資理財", 15), ("研究如何經營事業行動", "事業經營", 15),
            ("研究政治學行動", "政治謀略", 15), ("研究軍事謀略行動", "軍事謀略", 15),
        })
        {
            // The snapshot before the press gives the expected stat and points.
            Dictionary<string, object> 之前 = 遊玩.快照(p);
            s.Press(按鈕);
            Assert.Equal(((int)之前[能力] + 1, (int)之前["行動力"] - 行動力), (遊玩.取值(p, 能力), p.行動力));
            Assert.Contains(能力 + "+1", 遊玩.彈窗(p));
            s.Press("關閉標準彈窗");
        }
    }

    [Fact]
    public void 死亡()
    {
        // Life at -1 brings the player to the death check's struggle popup.
        Scene s = 遊玩.面對死神(-1);
        PlayerData p = s.玩家;
        Assert.False(p.是否活著);
        // 死亡亂數 at 1 fails the struggle. RuleTests uses 6 for an escape.
        p.死亡亂數 = 1;
        s.Press("關閉標準彈窗");
        Assert.Contains("卻失敗了", 遊玩.彈窗(p));
        Assert.Contains("你死亡時的狀態: \n\n\n人生分數: ", 遊玩.彈窗(p));
        Assert.Contains("姓名: 王小明", 遊玩.彈窗(p));
        // Closing the final report returns to the main menu and hides the game's scene.
        s.Press("關閉標準彈窗");
        Assert.True(p.背景1.activeSelf && p.主選單.activeSelf);
        Assert.False(p.背景2.activeSelf || p.場景1.activeSelf || p.標準彈窗分類.activeSelf);
    }

    [Fact]
    public void 導覽()
    {
        Scene s = 遊玩.開局();
        PlayerData p = s.玩家;
        // Before childhood none of the four main buttons show.
        Assert.False(p.狀態按鈕.activeSelf || p.行動按鈕.activeSelf || p.事件按鈕.activeSelf || p.設定按鈕.activeSelf);
        s = 遊玩.童年();
        p = s.玩家;
        // Each panel button must show its own panel and hide the other two.
        foreach ((string 按鈕, bool 狀態, bool 行動, bool 設定) in new[] { ("按下行動按鈕", false, true, false), ("按下設定按鈕", false, false, true), ("按下狀態按鈕", true, false, false) })
        {
            s.Press(按鈕);
            Assert.Equal((狀態, 行動, 設定), (p.狀態欄位.activeSelf, p.行動欄位.activeSelf, p.設定欄位.activeSelf));
        }
        // With no action points an action only opens the refusal popup. The popup hides every
        // button and panel.
        p.行動力 = 0;
        s.Press("思考人生的真理行動");
        Assert.True(p.標準彈窗分類.activeSelf);
        Assert.DoesNotContain(new[] { p.狀態按鈕, p.行動按鈕, p.事件按鈕, p.設定按鈕, p.狀態欄位, p.行動欄位, p.設定欄位 }, o => o.activeSelf);
        // Closing the popup brings back the four buttons but not the panel that was open before.
        s.Press("關閉標準彈窗");
        Assert.True(p.狀態按鈕.activeSelf && p.行動按鈕.activeSelf && p.事件按鈕.activeSelf && p.設定按鈕.activeSelf);
        Assert.False(p.狀態欄位.activeSelf);
    }
}
