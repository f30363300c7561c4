/*
 * Checks the rules behind the jobs, either by calling PlayerData's monthly and helper methods
 * directly or by pressing single handlers on a childhood scene. Fields are set first so each
 * result is fixed. Theories pin boundary values: career experience for job level, money for social
 * class from age 19, and age and class for monthly money. Several expected numbers are written as
 * sums of separate terms, so a failure shows which term moved.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

// The rules that the jobs rest on.
public class RuleTests
{
    /// <summary>
    /// The level steps at 500 and reaches 10 at 20000: 499 is level 1, 500 level 2, 19999 level 9.
    /// </summary>
    [Theory]
    [InlineData(499, 1)]
    [InlineData(500, 2)]
    [InlineData(19999, 9)]
    [InlineData(20000, 10)]
    public void 職業等級的邊界(int 生涯經驗, int 等級)
    {
        PlayerData p = 遊玩.童年().玩家;
        p.生涯經驗 = 生涯經驗;
        Assert.Equal(等級, p.判斷職業等級());
    }

    /// <summary>
    /// From age 19, money alone sets the class, at thresholds 100000, 1000000, 10000000 and
    /// 100000000. At 18 the marker 未變 must survive untouched.
    /// </summary>
    [Theory]
    [InlineData(19, 99999, "底層階級")]
    [InlineData(19, 100000, "中下階級")]
    [InlineData(19, 1000000, "中產階級")]
    [InlineData(19, 10000000, "上流階級")]
    [InlineData(19, 100000000, "菁英階級")]
    [InlineData(18, 100000000, "未變")]
    public void 社會階級依金錢而定_十八歲以下不變(int 年齡, int 錢, string 階級)
    {
        PlayerData p = 遊玩.童年().玩家;
        (p.年齡, p.錢, p.社會階級) = (年齡, 錢, "未變");
        p.檢驗社會階級();
        Assert.Equal(階級, p.社會階級);
    }

    /// <summary>
    /// At 19 a month costs a class expense, from 3000 to 100000. At 17 it pays an allowance, from
    /// 1000 to 20000. At 18 the money stays unchanged. 運氣 is pinned at 57 so the amounts are fixed.
    /// </summary>
    [Theory]
    [InlineData(19, "底層階級", -3000)]
    [InlineData(19, "中下階級", -5000)]
    [InlineData(19, "中產階級", -10000)]
    [InlineData(19, "上流階級", -50000)]
    [InlineData(19, "菁英階級", -100000)]
    [InlineData(17, "底層階級", 1000)]
    [InlineData(17, "中下階級", 2000)]
    [InlineData(17, "中產階級", 4000)]
    [InlineData(17, "上流階級", 10000)]
    [InlineData(17, "菁英階級", 20000)]
    [InlineData(18, "菁英階級", 0)]
    public void 生活開銷與零用金依階級與運氣(int 年齡, string 階級, int 錢變化)
    {
        PlayerData p = 遊玩.童年().玩家;
        (p.年齡, p.社會階級, p.運氣, p.錢) = (年齡, 階級, 57, 1000000);
        p.每月收支報告();
        Assert.Equal(1000000 + 錢變化, p.錢);
    }

    [Fact]
    public void 每月收支_收入減支出加基金()
    {
        PlayerData p = 遊玩.童年().玩家;
        (p.年齡, p.社會階級, p.運氣, p.錢, p.職業收入) = (30, "中產階級", 50, 0, 7000);
        (p.房地產, p.店鋪, p.私人基金, p.事業經營, p.投資理財) = (2, 1, 1000000, 20, 20);
        string 報告 = p.每月收支報告();
        // Income is salary, plus 400 per property times 房地產市場景氣, plus 440 times 事業景氣 scaled by
        // 事業經營 20 over 10. Costs are 10000 living, 20000 for two properties and 100000 for the
        // shop.
        int 收入 = 7000 + 2 * 400 * p.房地產市場景氣 + 440 * p.事業景氣 * 20 / 10;
        int 支出 = 10000 + 20000 + 100000;
        // The fund term: -500000, plus 10000 per point of 投資市場景氣, plus a fixed 571 at these
        // inputs.
        int 基金 = -500000 + 10000 * p.投資市場景氣 + 571;
        Assert.Equal(收入 - 支出 + 基金, p.錢);
        Assert.Contains("房地產開銷: 20000\n店鋪開銷: 100000", 報告);
        Assert.Contains("本月收支總和:　" + p.錢, 報告);
        (p.錢, p.房地產, p.店鋪, p.職業收入, p.私人基金, p.投資理財) = (0, 0, 0, 0, 30000000, 99);
        p.每月收支報告();
        Assert.Equal(-10000 - 15000000 + 300000 * p.投資市場景氣 + 84857, p.錢);
    }

    [Fact]
    public void 每月生命變化_上限九十九_沒有下限()
    {
        PlayerData p = 遊玩.童年().玩家;
        (p.健康, p.體力, p.運氣, p.生命) = (75, 40, 55, 10);
        // Health 75, stamina 40 and luck 55 give +3, taking life from 10 to 13.
        Assert.Equal("3", p.每月生命變化());
        Assert.Equal(13, p.生命);
        // 98 plus the monthly gain stops at 99.
        p.生命 = 98;
        p.每月生命變化();
        Assert.Equal(99, p.生命);
        (p.人生時期, p.健康, p.體力, p.運氣, p.生命) = ("長壽時期", 1, 1, 1, 0);
        // In 長壽時期 with all stats at 1, life loses 25 and may go below zero.
        Assert.Equal("-25", p.每月生命變化());
        Assert.Equal(-25, p.生命);
    }

    [Fact]
    public void 每月行動力_至少一點()
    {
        PlayerData p = 遊玩.童年().玩家;
        (p.年齡, p.體力, p.心情, p.行動力) = (20, 60, 80, 3);
        Assert.Equal("7", p.每月行動力變化());
        Assert.Equal(10, p.行動力);
        (p.年齡, p.體力, p.心情) = (101, 1, 1);
        // The worst case still adds 1.
        Assert.Equal("1", p.每月行動力變化());
        Assert.Equal(11, p.行動力);
    }

    [Fact]
    public void 每月健康體力心情變化()
    {
        PlayerData p = 遊玩.童年().玩家;
        (p.年齡, p.體力, p.心理素質, p.心情, p.健康, p.職業表現, p.運氣) = (20, 50, 50, 50, 50, 50, 50);
        // With everything at 50 at age 20, health gains 3, mood loses 4 and stamina stays.
        Assert.Equal("3", p.每月健康變化());
        Assert.Equal(53, p.健康);
        Assert.Equal("-4", p.每月心情變化());
        Assert.Equal(46, p.心情);
        Assert.Equal("0", p.每月體力變化());
        // At 45 the same stamina loses 4.
        p.年齡 = 45;
        Assert.Equal("-4", p.每月體力變化());
        Assert.Equal(46, p.體力);
        (p.年齡, p.體力, p.心理素質, p.心情, p.健康) = (101, 1, 1, 1, 5);
        Assert.Equal("-20", p.每月健康變化());
        Assert.Equal(1, p.健康);
    }

    /// <summary>
    /// Event results stay within 1 to 99: luck at 99 and appearance at 1 stay. The crash drops
    /// stamina 50 to 1 and health 95 to 5.
    /// </summary>
    [Theory]
    [InlineData("踩到大便事件", "點擊右按鈕", "運氣", 99, 99)]
    [InlineData("石頭砸傷事件", "點擊右按鈕", "外貌", 1, 1)]
    [InlineData("大卡車車禍事件", "點擊右按鈕", "體力", 50, 1)]
    [InlineData("大卡車車禍事件", "點擊左按鈕", "健康", 95, 5)]
    public void 事件結果的能力範圍(string 事件, string 按鈕, string 能力, int 之前, int 之後)
    {
        Scene s = 遊玩.童年();
        s.Press(事件);
        // The stat is set after the event opens and before the choice is pressed.
        typeof(PlayerData).GetField(能力).SetValue(s.玩家, 之前);
        s.Press(按鈕);
        Assert.Equal(之後, 遊玩.取值(s.玩家, 能力));
    }

    [Fact]
    public void 廉價診所治療_點擊時付費_生命上限九十九()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        (p.行動力, p.錢, p.生命) = (5, 1000, 99);
        s.Press("到廉價診所看病行動");
        s.Press("點擊左按鈕");
        // The left choice also charges 5 points and 1000, and life already at 99 stays there.
        Assert.Equal((0, 0, 99), (p.行動力, p.錢, p.生命));
    }

    [Fact]
    public void 沒有人生時期開始時直接顯示月報()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        s.Press("渡過這個月");
        // A month with no new life stage opens an event or a single popup before the report.
        if (p.標準事件開始.activeSelf)
        {
            s.Press("點擊右按鈕");
            s.Press("標準事件結果繼續");
        }
        else
        {
            s.Press("關閉標準彈窗");
        }
        Assert.Contains("你渡過了這個月", 遊玩.彈窗(p));
    }

    [Fact]
    public void 一百四十四個月時顯示少年時期彈窗()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        // From 143 months the month reaches age 12 and 少年時期, but the stage popup shows only on the
        // following month.
        p.年齡月數 = 143;
        s.Press("渡過這個月");
        遊玩.按到(s, "你渡過了這個月");
        Assert.Equal((12, "少年時期"), (p.年齡, p.人生時期));
        s.Press("關閉標準彈窗");
        s.Press("渡過這個月");
        遊玩.按到(s, "開始人生時期");
        Assert.Contains("開始人生時期:少年時期", 遊玩.彈窗(p));
        // The month stays at 144 while the stage popup is up. Closing it leads to the report at
        // 145.
        Assert.Equal(144, p.年齡月數);
        s.Press("關閉標準彈窗");
        Assert.Contains("你渡過了這個月", 遊玩.彈窗(p));
        Assert.Equal(145, p.年齡月數);
    }

    [Fact]
    public void 逃過死亡_生命恢復_繼續遊戲()
    {
        Scene s = 遊玩.面對死神(-5);
        PlayerData p = s.玩家;
        // 死亡亂數 at 6 escapes: life returns to 95, the death sequence to 1, and months continue from
        // 49 to 50.
        p.死亡亂數 = 6;
        s.Press("關閉標準彈窗");
        Assert.Contains("你成功掙脫了死神的魔掌", 遊玩.彈窗(p));
        s.Press("關閉標準彈窗");
        Assert.Equal((95, true, 1), (p.生命, p.是否活著, p.死亡事件順序));
        Assert.True(p.場景1.activeSelf);
        Assert.False(p.主選單.activeSelf);
        s.Press("渡過這個月");
        遊玩.按到(s, "你渡過了這個月");
        Assert.Equal(50, p.年齡月數);
    }

    [Fact]
    public void 行動力或錢不足時什麼都不變_顯示拒絕彈窗()
    {
        Scene s = 遊玩.童年();
        PlayerData p = s.玩家;
        (p.行動力, p.錢) = (0, 0);
        // Each public method ending in 行動, except 職業行動, is pressed with no points and no money.
        // Each must leave every int and string field unchanged and open a popup, never an event.
        foreach (MethodInfo 行動 in typeof(PlayerData).GetMethods().Where(m => m.Name.EndsWith("行動") && m.Name != "職業行動"))
        {
            Dictionary<string, object> 之前 = 遊玩.快照(p);
            s.Press(行動.Name);
            Assert.Equal(之前, 遊玩.快照(p));
            Assert.True(p.標準彈窗分類.activeSelf);
            Assert.False(p.標準事件開始.activeSelf);
            s.Press("關閉標準彈窗");
        }
    }
}
