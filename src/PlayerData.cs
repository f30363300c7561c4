/*
 * Runs a whole life-simulation game from one Unity component that holds every stat, the UI
 * references and all public handlers. Character creation walks a fixed chain of panels (name,
 * gender, philosophy, personality, father, mother, birth class, ten rolled abilities) and then the
 * pregnancy and infant event chains before the main game opens. Every message goes through two
 * shared windows: a two-button event whose chosen result string is applied by 確認能力改變方法, and a
 * one-button popup. Both set 是否有彈窗或事件被觸發, which Update reads each frame to hide or show the main
 * buttons. Closing either window is what advances the monthly turn 渡過這個月, the life-stage chains
 * and the death sequence, so those flows only move forward when the player dismisses a window.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerData : MonoBehaviour
{
    // 殘存未分類的能力值和狀態值
    public int 行動力;
    
    /// <summary>
    /// True while a monthly turn is in progress. 標準事件結果繼續 and 關閉標準彈窗 read it to decide whether
    /// closing a window should push 渡過這個月 to its next step; step 4 clears it again.
    /// </summary>
    public bool 渡過這個月是否啟動;
    /// <summary>
    /// Current step of the monthly turn, 1 to 4: random event, life-stage popup check, month update
    /// with report, then death check and back to 1. Each window close adds one before calling 渡過這個月
    /// again.
    /// </summary>
    public int 渡過這個月事件順序 = 1;

    /// <summary>
    /// Set false by 死亡事件鏈 when 生命 is below 0. While false, every call to 關閉標準彈窗 advances 死亡事件順序,
    /// which drives the death popups.
    /// </summary>
    public bool 是否活著 = true;
    /// <summary>
    /// Rebuilt from scratch by 計算人生分數 in step 3 of each month; Update only displays it.
    /// </summary>
    public int 人生分數;

    /// <summary>
    /// Roll in 1..10 made when a death starts; 5 or less makes the death final and 6 to 10 lets the
    /// player survive, so each outcome has five of the ten values.
    /// </summary>
    public int 死亡亂數 = 1;
    /// <summary>
    /// Death sequence counter: 1 idle, 2 while the struggle popup shows, 3 while the outcome popup
    /// shows, 4 once the outcome is handled. Only ResetPlayerData and a survived death set it back
    /// to 1.
    /// </summary>
    public int 死亡事件順序 = 1;
    public string 死亡原因;

    // 遊戲UI物件
    public GameObject 狀態欄位;
    public GameObject 設定欄位;
    public GameObject 行動欄位;

    /// <summary>
    /// Main buttons; 確認是否有彈窗或事件被觸發 hides them every frame while a window is open or the opening
    /// chain is still running.
    /// </summary>
    public GameObject 狀態按鈕;
    public GameObject 行動按鈕;
    public GameObject 事件按鈕;
    public GameObject 設定按鈕;

    /// <summary>
    /// Shared window flag: set by 開始事件 and 開始標準彈窗, cleared by 標準事件結果繼續 and 關閉標準彈窗. While true, the
    /// main buttons and the three panels are hidden each frame.
    /// </summary>
    public bool 是否有彈窗或事件被觸發;
    /// <summary>
    /// True from ResetPlayerData until the infant chain hands over to childhood. It keeps the main
    /// buttons hidden through character creation and the early events, including the moments
    /// between two windows when the window flag is briefly false.
    /// </summary>
    public bool 遊戲開始事件鏈是否觸發;

    /// <summary>
    /// The backgrounds, main menu and scene object are swapped in 關閉標準彈窗 on a final death to return
    /// to the main menu.
    /// </summary>
    public GameObject 背景1;
    public GameObject 背景2;
    public GameObject 主選單;
    
    public GameObject 場景1;

    // 初始化遊戲內容參數
    public Text StatusTextText;

    public GameObject GameStartNote;
    public GameObject InputPlayerNameBox;
    public GameObject InputPlayGenderBox;

    public Text PhilosophyOfLifeText;
    public GameObject ChoosePhilosophyOfLifeBox;

    public Text MajorPersonalityText;
    public GameObject ChooseMajorPersonality;

    public Text PlayerFatherText;
    public GameObject ChoosePlayerFatherBox;
    /// <summary>
    /// Father's class level, 1..5. ResetPlayerData seeds it so AnswerFatherLevel has a value even
    /// when the reroll button is never pressed.
    /// </summary>
    public int FatherSocialLevel;

    public Text PlayerFatherAnswerText;
    public GameObject PlayerFatherAnswer;

    public Text PlayerMotherText;
    public GameObject ChoosePlayerMotherBox;
    /// <summary>
    /// Mother's class level, 1..5, seeded and rerolled the same way as the father's.
    /// </summary>
    public int MotherSocialLevel;

    public Text PlayerMotherAnswerText;
    public GameObject PlayerMotherAnswer;

    /// <summary>
    /// Floor of the parents' average, computed in CloseAnswerPlayerMother and turned into the
    /// starting 社會階級.
    /// </summary>
    public int PlayerSocialLevel;
    public Text SocialLevelAtBirth;
    public GameObject ShowSocialLevelAtBirth;

    public GameObject RandomAbility;
    public Text RandomAbilityButton;

    public GameObject YourAbilityIs;
    public Text YourAbilityIsTitle;
    public Text YourAbilityIsText;
    /// <summary>
    /// Count of born abilities rolled so far; RandomBornAbility increments it before choosing which
    /// ability to roll, and CloseYourBornAbilityIs ends the sequence when it reaches 10.
    /// </summary>
    public int BornAbilityNumber;

    // 開始遊戲
    // 開始遊戲之前事件
    public int 懷孕時期事件數順序;
    /// <summary>
    /// Position in the infant chain; 嬰兒時期 adds one per call and switches to childhood when it
    /// reaches 15.
    /// </summary>
    public int 嬰兒時期事件數順序;

    public GameObject 開始懷孕時期分類;

    // 標準事件系統
    public GameObject 標準事件開始;
    /// <summary>
    /// Event panel and result panel: the click handlers hide the first and show the second, and
    /// 標準事件結果繼續 hides the result panel again.
    /// </summary>
    public GameObject 標準事件結果;
    public Text 標準事件文字Text;
    public Text 標準左按鈕文字Text;
    public Text 標準右按鈕文字Text;
    public Text 標準事件結果Text;
    /// <summary>
    /// Strings describing the current two-button event. 初始化事件 and the click handlers read them at
    /// call time, so a caller must assign every one of them before calling 初始化事件, or the panel
    /// shows the previous event's text.
    /// </summary>
    public string 事件文字內容;
    public string 右按鈕文字內容;
    public string 左按鈕文字內容;
    /// <summary>
    /// The result strings are shown to the player and also passed to 確認能力改變方法 as the key that picks
    /// the stat change, so each must match one of its case labels exactly; an unmatched string only
    /// logs.
    /// </summary>
    public string 右按鈕結果;
    public string 左按鈕結果;
    public string 右按鈕結果描述;
    public string 左按鈕結果描述;

    /// <summary>
    /// One panel object serves every popup, so opening a new popup replaces the text of any popup
    /// still on screen.
    /// </summary>
    public GameObject 標準彈窗分類;
    public Text 標準彈窗內容Text;
    /// <summary>
    /// Text for the next popup; 初始化彈窗 copies it into the label, so it must be assigned before that
    /// call.
    /// </summary>
    public string 標準彈窗內容;

    // 人生狀態
    public string 玩家姓名;
    public string 玩家性別;

    // 年齡系統
    public int 年齡;
    /// <summary>
    /// Age in months. 年齡 is derived from it by 檢驗年齡, and step 2 of 渡過這個月 compares it with fixed
    /// month counts to show the life-stage popups.
    /// </summary>
    public int 年齡月數;
    /// <summary>
    /// Life stage string; 標準事件結果繼續, 關閉標準彈窗 and 每月生命變化 branch on its exact text, so any change to a
    /// stage name must be made in all of them.
    /// </summary>
    public string 人生時期;

    // 生命系統
    public int 生命 = 100;

    // 習慣與經驗系統
    // 職業
    public string 職業;
    public int 生涯經驗;

    public string 職業頭銜;
    /// <summary>
    /// Performance computed by the career methods; it multiplies the level pay into 職業收入, is added
    /// to 生涯經驗 each month and feeds the career term of 每月心情變化.
    /// </summary>
    public int 職業表現;

     // 金錢系統
    public int 職業收入;
    /// <summary>
    /// Money is not part of the 1 to 99 clamp and has no floor. 檢驗社會階級 derives 社會階級 from it after
    /// age 18, and several actions compare it with fixed prices.
    /// </summary>
    public int 錢;

    // 性格
    public string 人生哲學;
    public string 核心人格特質;

    // 鄉土系統
    public string 社會階級;

    // 狀態系統
    public int 心情;

    // 綜合能力系統
    public int 智慧;
    public int 健康;
    public int 外貌;
    public int 體力;
    public int 運氣;
    public int 心理素質;
    public int 道德;
    public int 勇氣;
    public int 敏捷;
    public int 魅力;

    // 通用技能系統
    public int 知識;
    public int 意志力;
    public int 思考;
    public int 自我認同;
    public int 學習;
    public int 觀察力;
    public int 適應力;
    public int 創造力;
    public int 同理心;
    public int 運動;
        
    public int 藝術;
    public int 寫作能力;
    public int 領導力;
    public int 口才;
    public int 人脈;
    public int 學術研究;
    public int 投資理財;

    public int 工程技術;
    public int 事業經營;
    public int 軍事謀略;
    public int 政治謀略;

    public int 聲望;
    public int 學歷;
    public int 軍事權力;
    public int 政治權勢;

    // 財產系統
    public int 私人基金;
    public int 店鋪;
    public int 房地產;

    // 世界市場
    public int 投資市場景氣;
    public int 事業景氣;
    public int 房地產市場景氣;

    //重設玩家資料
    public void ResetPlayerData()
    {
        // Puts every counter and stat back to its starting value for a new life. The creation
        // chain that follows only fills in name, gender, philosophy, personality, parents and the
        // ten born abilities, so every other field keeps the value set here. Setting the
        // opening-chain flag first keeps the main buttons hidden through creation.
        遊戲開始事件鏈是否觸發 = true;
        死亡亂數 = 1;
        死亡事件順序 = 1;
        渡過這個月是否啟動 = false;

        // 殘存未分類的能力值和狀態值
        行動力 = 1;

        // 初始化遊戲內容參數
        PhilosophyOfLifeText.text = "平凡小康";
        MajorPersonalityText.text = "敬業樂群";
        // 邋遢男 and 邋遢女 are the faces whose class range is the full 1..5, which matches the seeds
        // rolled a few steps below.
        PlayerFatherText.text = "邋遢男";
        PlayerMotherText.text = "邋遢女";
        BornAbilityNumber = 1;

        // 人生狀態
        玩家姓名 = null;
        玩家性別 = null;
        人生哲學 = null;
        核心人格特質 = null;

        // 家世和鄉土
        FatherSocialLevel = Random.Range(1, 6);
        MotherSocialLevel = Random.Range(1, 6);
        PlayerSocialLevel = 1;
        社會階級 = null;
        人生時期 = null;

        // 事件有特定順序的參數初始化
        懷孕時期事件數順序 = 0;
        嬰兒時期事件數順序 = 0;

        // 習慣與經驗系統
        // 職業
        職業 = "無業";
        生涯經驗 = 0;

        職業頭銜 = null;
        // A starting performance of 50 makes the career term of 每月心情變化 equal to -7 + 50/10 = -2
        // before any career exists.
        職業表現 = 50;

        // 金錢系統
        職業收入 = 0;

        // 生死存亡
        是否活著 = true;

        // 人生分數
        人生分數 = 0;

        // 狀態系統
        年齡 = 1;
        年齡月數 = 12;
        生命 = 100;
        // Starting cash; 檢驗社會階級 ignores money until age 19, so the class from birth stays
        // meanwhile.
        錢 = 10000;
        // These born values, together with 心理素質, 道德, 勇氣, 敏捷 and 魅力, are rolled again in 1..99 by
        // RandomBornAbility during creation.
        健康 = 1;
        心情 = 100;

        // 綜合能力系統
        運氣 = 50;
        智慧 = 1;
        外貌 = 1;
        體力 = 1;
        知識 = 1;
        意志力 = 1;

        // 通用技能系統
        思考 = 1;
        自我認同 = 1;
        學習 = 1;
        觀察力 = 1;
        適應力 = 1;
        創造力 = 1;
        同理心 = 1;
        運動 = 1;
        藝術 = 1;
        寫作能力 = 1;
        領導力 = 1;
        口才 = 1;
        人脈 = 1;
        學術研究 = 1;
        投資理財 = 1;

        工程技術 = 1;
        事業經營 = 1;
        軍事謀略 = 1;
        政治謀略 = 1;

        聲望 = 1;
        學歷 = 1;
        軍事權力 = 1;
        政治權勢 = 1;

        // 財產系統
        私人基金 = 0;

        店鋪 = 0;
        房地產 = 0;

        // 世界市場
        投資市場景氣 = Random.Range(1, 100);
        事業景氣 = Random.Range(1, 100);
        房地產市場景氣 = Random.Range(1, 100);
    }
    //玩家姓名初始化
    public void StartGameQuestion()
    {
        // First step of creation: swaps the intro note for the name box.
        InputPlayerNameBox.SetActive(true);
        GameStartNote.SetActive(false);
    }
    public void EnterPlayerName(Text playerNameText)
    {
        // Stores whatever the given Text shows; an empty box gives an empty name, which is kept as
        // it is and shown by Update.
        玩家姓名 = playerNameText.text;

        InputPlayerNameBox.SetActive(false);
        InputPlayGenderBox.SetActive(true);
    }
    //玩家性別初始化
    public void EnterPlayerGenderIsMan()
    {
        // Both gender handlers lead to the same philosophy panel; only the stored string differs.
        玩家性別 = "男性";

        InputPlayGenderBox.SetActive(false);
        ChoosePhilosophyOfLifeBox.SetActive(true);
    }
    public void EnterPlayerGenderIsWoman()
    {
        玩家性別 = "女性";

        InputPlayGenderBox.SetActive(false);
        ChoosePhilosophyOfLifeBox.SetActive(true);
    }
    //人生態度初始化
    public void RandomLifePhilosopy()
    {
        // Random.Range(1, 6) yields 1..5, so each of the five labels has an equal chance. The
        // label is only a preview: ClosePhilosophyOfLife stores whatever it shows, so the player
        // may reroll any number of times before accepting.
        int choice = Random.Range(1, 6);
        if (choice == 1)
        {
            PhilosophyOfLifeText.text = "平凡小康";
        }
        else if (choice == 2)
        {
            PhilosophyOfLifeText.text = "豁懷自適";
        }
        else if (choice == 3)
        {
            PhilosophyOfLifeText.text = "築夢一生";
        }
        else if (choice == 4)
        {
            PhilosophyOfLifeText.text = "追尋真理";
        }
        else if (choice == 5)
        {
            PhilosophyOfLifeText.text = "奉獻於世";
        }
        else
        {
            PhilosophyOfLifeText.text = "平凡小康";
        }
    }
    public void ClosePhilosophyOfLife()
    {
        // The value kept is the label text at the moment the panel closes, whether it is the
        // default or the last reroll.
        人生哲學 = PhilosophyOfLifeText.text;

        ChoosePhilosophyOfLifeBox.SetActive(false);
        ChooseMajorPersonality.SetActive(true);
    }

    //核心人格初始化
    public void RandomMajorPersonality()
    {
        // Rerolls one of five personality labels with equal chance; like the philosophy reroll, it
        // only changes the preview until CloseMajorPersonality stores it.
        int choice = Random.Range(1, 6);
        if (choice == 1)
        {
            MajorPersonalityText.text = "敬業樂群";
        }
        else if (choice == 2)
        {
            MajorPersonalityText.text = "嚴謹務實";
        }
        else if (choice == 3)
        {
            MajorPersonalityText.text = "明朗果斷";
        }
        else if (choice == 4)
        {
            MajorPersonalityText.text = "虛懷若谷";
        }
        else if (choice == 5)
        {
            MajorPersonalityText.text = "慷慨豪邁";
        }
        else
        {
            PhilosophyOfLifeText.text = "敬業樂群";
        }
    }
    public void CloseMajorPersonality()
    {
        // Stores the shown personality label and moves on to the father panel.
        核心人格特質 = MajorPersonalityText.text;

        ChooseMajorPersonality.SetActive(false);
        ChoosePlayerFatherBox.SetActive(true);
    }
    //父親初始化
    public void RandomPlayerFather()
    {
        // Each face rolls its own class range: 工作服男 1..4, 便服男 2..5, 名牌男 3..5, the other two 1..5.
        // Pressing again rerolls both the face and the hidden level, so only the last press
        // counts.
        int choice = Random.Range(1, 6);
        if (choice == 1)
        {
            PlayerFatherText.text = "邋遢男";
            FatherSocialLevel = Random.Range(1, 6);
        }
        else if (choice == 2)
        {
            PlayerFatherText.text = "工作服男";
            FatherSocialLevel = Random.Range(1, 5);
        }
        else if (choice == 3)
        {
            PlayerFatherText.text = "便服男";
            FatherSocialLevel = Random.Range(2, 6);
        }
        else if (choice == 4)
        {
            PlayerFatherText.text = "西裝男";
            FatherSocialLevel = Random.Range(1, 6);
        }
        else if (choice == 5)
        {
            PlayerFatherText.text = "名牌男";
            FatherSocialLevel = Random.Range(3, 6);
        }
        else
        {
            PlayerFatherText.text = "邋遢男";
            FatherSocialLevel = Random.Range(1, 6);
        }
    }
    public void AnswerFatherLevel()
    {
        // Reveals the class hidden behind the chosen face; the level was fixed by the last reroll
        // or, without one, by the seed in ResetPlayerData.
        ChoosePlayerFatherBox.SetActive(false);

        switch (FatherSocialLevel)
        {
            case 1:
                PlayerFatherAnswerText.text = "底層階級";
                break;
            case 2:
                PlayerFatherAnswerText.text = "中下階級";
                break;
            case 3:
                PlayerFatherAnswerText.text = "中產階級";
                break;
            case 4:
                PlayerFatherAnswerText.text = "上流階級";
                break;
            case 5:
                PlayerFatherAnswerText.text = "菁英階級";
                break;
            default:
                PlayerFatherAnswerText.text = "底層階級";
                break;
        }

        PlayerFatherAnswer.SetActive(true);
    }
    public void CloseAnswerPlayerFather()
    {
        // Closing the father's answer opens the mother panel, continuing the fixed creation order.
        PlayerFatherAnswer.SetActive(false);
        ChoosePlayerMotherBox.SetActive(true);
    }
    //母親初始化
    public void RandomPlayerMother()
    {
        // Same five face ranges as the father: 工作服女 1..4, 便服女 2..5, 名牌女 3..5, the others 1..5.
        int choice = Random.Range(1, 6);
        if (choice == 1)
        {
            PlayerMotherText.text = "邋遢女";
            MotherSocialLevel = Random.Range(1, 6);
        }
        else if (choice == 2)
        {
            PlayerMotherText.text = "工作服女";
            MotherSocialLevel = Random.Range(1, 5);
        }
        else if (choice == 3)
        {
            PlayerMotherText.text = "便服女";
            MotherSocialLevel = Random.Range(2, 6);
        }
        else if (choice == 4)
        {
            PlayerMotherText.text = "西裝女";
            MotherSocialLevel = Random.Range(1, 6);
        }
        else if (choice == 5)
        {
            PlayerMotherText.text = "名牌女";
            MotherSocialLevel = Random.Range(3, 6);
        }
        else
        {
            PlayerMotherText.text = "邋遢女";
            MotherSocialLevel = Random.Range(1, 6);
        }
    }
    public void AnswerMotherLevel()
    {
        // Reveals the mother's class from the level fixed by the last reroll or by
        // ResetPlayerData.
        ChoosePlayerMotherBox.SetActive(false);

        switch (MotherSocialLevel)
        {
            case 1:
                PlayerMotherAnswerText.text = "底層階級";
                break;
            case 2:
                PlayerMotherAnswerText.text = "中下階級";
                break;
            case 3:
                PlayerMotherAnswerText.text = "中產階級";
                break;
            case 4:
                PlayerMotherAnswerText.text = "上流階級";
                break;
            case 5:
                PlayerMotherAnswerText.text = "菁英階級";
                break;
            default:
                PlayerMotherAnswerText.text = "底層階級";
                break;
        }

        PlayerMotherAnswer.SetActive(true);
    }
    //社會階級初始化
    public void CloseAnswerPlayerMother()
    {
        PlayerMotherAnswer.SetActive(false);

        // The division is on ints, so it truncates before Mathf.RoundToInt receives a whole
        // number: father 5 and mother 2 give 7/2 = 3, 中產階級, while 1 and 2 give 1, 底層階級. The result
        // always lies in 1..5.
        PlayerSocialLevel = Mathf.RoundToInt((MotherSocialLevel+FatherSocialLevel)/2);

        switch (PlayerSocialLevel)
        {
            case 1:
                社會階級 = "底層階級";
                break;
            case 2:
                社會階級 = "中下階級";
                break;
            case 3:
                社會階級 = "中產階級";
                break;
            case 4:
                社會階級 = "上流階級";
                break;
            case 5:
                社會階級 = "菁英階級";
                break;
            default:
                社會階級 = "底層階級";
                break;
        }

        // The birth class is shown and kept in 社會階級; it drives pocket money until age 18 and is
        // recomputed from money only after that.
        SocialLevelAtBirth.text = 社會階級;

        ShowSocialLevelAtBirth.SetActive(true);
    }
    public void CloseSocialLevelAtBirth()
    {
        ShowSocialLevelAtBirth.SetActive(false);
        
        // Sets the first prompt and resets the counter to 0 so that the first press of the roll
        // button rolls 智慧.
        RandomAbilityButton.text = "決定你的天生智慧";
        BornAbilityNumber = 0;
        RandomAbility.SetActive(true);
    }
    //初始化出生屬性
    public void 初始化數值(string 能力名,ref int 能力,ref int 下一個能力,string 下一個能力名)
    {
        // Rolls one ability in 1..99 into the ref parameter, shows the value on the result panel
        // and hides the roll button. The last line leaves the roll button's label naming the next
        // ability, so it reads correctly when CloseYourBornAbilityIs shows the button again.
        RandomAbilityButton.text = "決定你的天生"+ 能力名;
        YourAbilityIsTitle.text = "你的天生" + 能力名 + "是......";
        能力 = Random.Range(1, 100);
        YourAbilityIsText.text = 能力.ToString();
        RandomAbility.SetActive(false);
        YourAbilityIs.SetActive(true);
        RandomAbilityButton.text = "決定你的天生"+ 下一個能力名;
    }
    public void RandomBornAbility()
    {
        // Increment before the switch: the counter starts at 0, so presses 1 to 10 roll 智慧, 健康,
        // 外貌, 體力, 運氣, 心理素質, 道德, 勇氣, 敏捷 and 魅力 in that order.
        BornAbilityNumber++; 
        switch (BornAbilityNumber)
        {
            case 1:
                初始化數值("智慧", ref 智慧, ref 健康, "健康");
                break;
            case 2:
                初始化數值("健康", ref 健康, ref 外貌, "外貌");
                break;
            case 3:
                初始化數值("外貌", ref 外貌, ref 體力, "體力");
                break;
            case 4:
                初始化數值("體力", ref 體力, ref 運氣, "運氣");
                break;
            case 5:
                初始化數值("運氣", ref 運氣, ref 心理素質, "心理素質");
                break;
            case 6:
                初始化數值("心理素質", ref 心理素質, ref 道德, "道德");
                break;
            case 7:
                初始化數值("道德", ref 道德, ref 勇氣, "勇氣");
                break;
            case 8:
                初始化數值("勇氣", ref 勇氣, ref 敏捷, "敏捷");
                break;
            case 9:
                初始化數值("敏捷", ref 敏捷, ref 魅力, "魅力");
                break;
            case 10:
                初始化數值("魅力", ref 魅力, ref 魅力, "魅力");
                break;
            default:
                break;
        }
    }
    public void CloseYourBornAbilityIs()
    {
        // After the tenth roll the counter is 10 and creation moves on to the pregnancy intro;
        // below 10 the roll button returns for the next ability.
        if (BornAbilityNumber == 10)
        {
            YourAbilityIs.SetActive(false);
            開始懷孕時期分類.SetActive(true);
        }
        else
        {
            YourAbilityIs.SetActive(false);
            RandomAbility.SetActive(true);
        }
    }
    
    // 懷孕事件
    // 開始懷孕時期彈窗
    public void 開始懷孕時期彈窗繼續()
    {
        // The first pregnancy event opens before the stage is set: inside 懷孕時期 the counter goes
        // from 0 to 1, and here it is set to 1 again. Events therefore run at counts 0 through 9,
        // ten in all, before the switch at 10. The stage string is in place before the player can
        // answer, which 標準事件結果繼續 needs to route back here.
        懷孕時期();
        人生時期 = "懷孕時期";
        懷孕時期事件數順序 = 1;
        開始懷孕時期分類.SetActive(false);
    }
    // 隨機事件
    public void 懷孕時期()
    {
        // Called once per answered pregnancy event by 標準事件結果繼續. At count 10 it switches to
        // infancy, zeros the month count and opens the infant intro popup; closing that popup
        // starts the infant chain through 關閉標準彈窗.
        if (懷孕時期事件數順序 == 10)
        {
            人生時期 = "嬰兒時期";
            嬰兒時期事件數順序 = 1;
            年齡月數 = 0;
            開始嬰兒時期彈窗();
        }
        else
        {
            懷孕時期事件();
        }
        // The increment also runs after the switch, leaving the counter at 11; the pregnancy chain
        // is not called again once the stage string has changed.
        懷孕時期事件數順序++;
    }
    public void 懷孕時期事件()
    {
        // 1..10, one case for each pregnancy event.
        int choice = Random.Range(1, 11);
        switch (choice)
        {
            case 1:
                懷孕踢事件();
                break;
            case 2:
                懷孕等待事件();
                break;
            case 3:
                懷孕騷動事件();
                break;
            case 4:
                懷孕優質營養事件();
                break;
            case 5:
                懷孕惡質營養事件();
                break;
            case 6:
                懷孕好奇自我事件();
                break;
            case 7:
                懷孕良好發展事件();
                break;
            case 8:
                懷孕不良發展事件();
                break;
            case 9:
                懷孕探聽事件();
                break;
            case 10:
                懷孕被包圍事件();
                break;
            default:
                Debug.Log("懷孕時期找不到事件，排序用數字錯誤");
                break;
        }
    }

    
    // 開始嬰兒時期彈窗
    public void 嬰兒時期()
    {
        // Counts 1 to 14 each open an event, so infancy has fourteen events. At 15 the stage
        // becomes childhood at 48 months and 檢驗年齡 makes 年齡 4; clearing the opening-chain flag lets
        // the main buttons appear once the childhood popup is closed.
        if (嬰兒時期事件數順序 == 15)
        {
            人生時期 = "童年時期";
            年齡月數 = 48;
            開始童年時期彈窗();

            檢驗年齡();

            遊戲開始事件鏈是否觸發 = false;
        }
        else
        {
            嬰兒時期事件();
        }
        嬰兒時期事件數順序++;
    }

    public void 嬰兒時期事件()
    {
        // 1..14, one case for each infant event.
        int choice = Random.Range(1, 15);
        switch (choice)
        {
            case 1:
                嬰兒學走路事件();
                break;
            case 2:
                嬰兒站不穩事件();
                break;
            case 3:
                嬰兒學說話事件();
                break;
            case 4:
                嬰兒不會說話事件();
                break;
            case 5:
                嬰兒學跑步事件();
                break;
            case 6:
                嬰兒跌倒事件();
                break;
            case 7:
                嬰兒踩蟲子事件();
                break;
            case 8:
                嬰兒可怕蟲子事件();
                break;
            case 9:
                嬰兒書和化妝品事件();
                break;
            case 10:
                嬰兒破壞書和化妝品事件();
                break;
            case 11:
                嬰兒親戚送食物事件();
                break;
            case 12:
                嬰兒親戚送奇怪食物事件();
                break;
            case 13:
                嬰兒橘子香蕉事件();
                break;
            case 14:
                嬰兒壞掉橘子香蕉事件();
                break;
            default:
                Debug.Log("嬰兒時期找不到事件，排序用數字錯誤");
                break;
        }
    }

    // 每幀更新數值
    void Update()
    {
        // Runs every frame before the status text so that button visibility follows the window
        // flags without a frame's delay.
        確認是否有彈窗或事件被觸發();

        // The whole status panel text is rebuilt every frame from the current fields; null strings
        // such as 玩家姓名 before creation concatenate as empty text. 死亡確定彈窗 copies this text, so it
        // holds the values as of the last frame.
        StatusTextText.text = 
        "\n\n人生分數: " + 人生分數.ToString() + 
        "\n\n人生狀態: \n\n\n" + 
        "姓名: " + 玩家姓名 +
        "\n\n性別: " + 玩家性別 +
        "\n\n年齡: " + 年齡.ToString() +
        "\n\n行動力: " + 行動力.ToString() +
        "\n\n人生時期: " + 人生時期 +
        "\n\n生命: " + 生命.ToString() + 
        "\n\n職業: " + 職業 +
        "\n\n生涯經驗: " + 生涯經驗.ToString() +
        "\n\n職業頭銜: " + 職業頭銜 +
        "\n\n職業表現: " + 職業表現.ToString() +
        "\n\n職業收入: " + 職業收入.ToString() +
        "\n\n金錢: " + 錢.ToString() +
        "\n\n健康: " + 健康.ToString() + 
        "\n\n人生哲學: " + 人生哲學 +
        "\n\n核心人格特質: " + 核心人格特質 +
        "\n\n社會階級: " + 社會階級 + 
        "\n\n心情: " + 心情.ToString() + 
        "\n\n=====================\n能力:\n\n\n" + 
        "智慧: " + 智慧.ToString() +
        "\n\n外貌: " + 外貌.ToString() +
        "\n\n體力: " + 體力.ToString() +
        "\n\n運氣: " + 運氣.ToString() +
        "\n\n心理素質: " + 心理素質.ToString() +
        "\n\n道德: " + 道德.ToString() +
        "\n\n勇氣: " + 勇氣.ToString() +
        "\n\n敏捷: " + 敏捷.ToString() +
        "\n\n魅力: " + 魅力.ToString() +
        "\n=====================\n\n通用技能:\n\n\n" +
        "知識: " + 知識.ToString() + 
        "\n意志力: " + 意志力.ToString() + 
        "\n思考: " + 思考.ToString() + 
        "\n自我認同: " + 自我認同.ToString() + 
        "\n學習: " + 學習.ToString() + 
        "\n觀察力: " + 觀察力.ToString() + 
        "\n適應力: " + 適應力.ToString() + 
        "\n創造力: " + 創造力.ToString() + 
        "\n同理心: " + 同理心.ToString() + 
        "\n運動: " + 運動.ToString() + 
        "\n藝術: " + 藝術.ToString() + 
        "\n寫作能力: " + 寫作能力.ToString() + 
        "\n領導力: " + 領導力.ToString() + 
        "\n口才: " + 口才.ToString() + 
        "\n人脈: " + 人脈.ToString() + 
        "\n==========\n專業技能:\n\n\n學術研究: " + 學術研究.ToString() + 
        "\n投資理財: " + 投資理財.ToString() + 
        "\n工程技術: " + 工程技術.ToString() + 
        "\n事業經營: " + 事業經營.ToString() + 
        "\n軍事謀略: " + 軍事謀略.ToString() + 
        "\n政治謀略: " + 政治謀略.ToString() + 
        "\n==========\n社會地位:\n\n聲望: " + 聲望.ToString() + 
        "\n學歷: " + 學歷.ToString() + 
        "\n軍事權力: " + 軍事權力.ToString() + 
        "\n政治權勢: " + 政治權勢.ToString() +
        "\n\n=======\n財產:\n\n\n" + 
        "私人基金價值: " + 私人基金.ToString() + 
        "\n店鋪數目: " + 店鋪.ToString() + "間" + 
        "\n房地產: " + 房地產.ToString() + "間" +
        "\n=======\n世界情況:\n\n\n" + 
        "投資市場景氣: " + 投資市場景氣.ToString() +
        "\n事業景氣: " + 事業景氣.ToString() +
        "\n房地產市場景氣: " + 房地產市場景氣.ToString() +
        "\n\n\n\n\n\n\n\n";
    }

    //標準事件決定

    public void 按下狀態按鈕()
    {
        // Each tab button shows one of the three panels and hides the other two.
        狀態欄位.SetActive(true);
        設定欄位.SetActive(false);
        行動欄位.SetActive(false);
    }
    public void 按下行動按鈕()
    {
        狀態欄位.SetActive(false);
        設定欄位.SetActive(false);
        行動欄位.SetActive(true);
    }
    public void 按下事件按鈕()
    {
        // Hides all panels and fires a random standard event outside the monthly turn; 渡過這個月是否啟動
        // is false then, so closing it does not move the month on.
        狀態欄位.SetActive(false);
        設定欄位.SetActive(false);
        行動欄位.SetActive(false);

        觸發標準事件();
    }
    public void 按下設定按鈕()
    {
        狀態欄位.SetActive(false);
        設定欄位.SetActive(true);
        行動欄位.SetActive(false);
    }
    public void 觸發標準事件()
    {
        // 1..52, matching the 52 cases. Cases 1 to 4 are two-button events; 5 to 52 are popups
        // that raise or lower a single stat by one, in adjacent pairs for the same stat.
        int choice = Random.Range(1, 53);
        switch (choice)
        {
            case 1:
                踩到大便事件();
                break;
            case 2:
                扶老人過馬路事件();
                break;
            case 3:
                石頭砸傷事件();
                break;
            case 4:
                大卡車車禍事件();
                break;
            case 5:
                事件讀書();
                break;
            case 6:
                事件看本土劇();
                break;
            case 7:
                事件喝柳橙汁();
                break;
            case 8:
                事件起床踢小拇指();
                break;
            case 9:
                事件睡飽變美();
                break;
            case 10:
                事件熬夜變醜();
                break;
            case 11:
                事件睡前仰臥起坐();
                break;
            case 12:
                事件沒特別運動();
                break;
            case 13:
                事件發現四葉草();
                break;
            case 14:
                事件占卜惡運();
                break;
            case 15:
                事件看柯文哲英文演說();
                break;
            case 16:
                事件醬料包沒撕好();
                break;
            case 17:
                事件幫助老奶奶();
                break;
            case 18:
                事件亂丟垃圾();
                break;
            case 19:
                事件半夜起床上廁所();
                break;
            case 20:
                事件被野狗嚇到();
                break;
            case 21:
                事件徒手捉蚊子();
                break;
            case 22:
                事件跌倒();
                break;
            case 23:
                事件穿上正式服裝();
                break;
            case 24:
                事件邋遢();
                break;
            case 25:
                事件瀏覽維基百科();
                break;
            case 26:
                事件政論節目();
                break;
            case 27:
                事件元首演講();
                break;
            case 28:
                事件平凡就好();
                break;
            case 29:
                事件思考生命();
                break;
            case 30:
                事件傳銷演講();
                break;
            case 31:
                事件思考自己的價值();
                break;
            case 32:
                事件隨波逐流();
                break;
            case 33:
                事件學習();
                break;
            case 34:
                事件茫然();
                break;
            case 35:
                事件旅行();
                break;
            case 36:
                事件舒適圈();
                break;
            case 37:
                事件幻想();
                break;
            case 38:
                事件壓榨();
                break;
            case 39:
                事件悲劇紀錄片();
                break;
            case 40:
                事件社會醜陋面();
                break;
            case 41:
                事件操場鍛鍊();
                break;
            case 42:
                事件沒運動();
                break;
            case 43:
                事件逛p站();
                break;
            case 44:
                事件缺乏美感();
                break;
            case 45:
                事件場外發優質文();
                break;
            case 46:
                事件場外發廢文();
                break;
            case 47:
                事件場外推翻版主();
                break;
            case 48:
                事件場外推翻版主失敗();
                break;
            case 49:
                事件學元首演講();
                break;
            case 50:
                事件失言();
                break;
            case 51:
                事件場外優質巴友();
                break;
            case 52:
                事件場外奇怪巴友();
                break;
            default:
                Debug.Log("觸發標準事件失敗，參數問題");
                break;
        }
    }
    public void 踩到大便事件()
    {
        // Two-button pattern shared by every event method: fill all text and result fields, copy
        // them into the labels with 初始化事件, then show the panel. No stat changes until the player
        // clicks, when the chosen result string is applied.
        事件文字內容 = "有一坨大便在路上\n\n你......";
        右按鈕文字內容 = "不小心踩到了";
        左按鈕文字內容 = "閃過了";
        右按鈕結果 = "運氣上升一點";
        左按鈕結果 = "心情上升一點";
        右按鈕結果描述 = "看來你有狗屎運";
        左按鈕結果描述 = "今天真是美好";
        初始化事件();
        開始事件();
    }
    public void 扶老人過馬路事件()
    {
        事件文字內容 = "你和一位行動緩慢的老人家一起過馬路\n\n你決定......";
        右按鈕文字內容 = "扶著他一起過";
        左按鈕文字內容 = "自己過馬路";
        右按鈕結果 = "道德上升一點";
        左按鈕結果 = "心理素質上升一點";
        右按鈕結果描述 = "你實踐了你的道德素養";
        左按鈕結果描述 = "這點小事不會改變我的行動";
        初始化事件();
        開始事件();
    }
    public void 石頭砸傷事件()
    {
        事件文字內容 = "你走在路上時，天外飛來一顆小石頭\n\n它......";
        右按鈕文字內容 = "砸在臉上";
        左按鈕文字內容 = "砸在身上";
        右按鈕結果 = "外貌下降一點";
        左按鈕結果 = "健康下降一點";
        右按鈕結果描述 = "小石頭在你臉上留下了一個小疤痕";
        左按鈕結果描述 = "小石頭砸傷了你";
        初始化事件();
        開始事件();
    }
    public void 大卡車車禍事件()
    {
        事件文字內容 = "這天你走在路上，突然一輛大卡車朝你衝撞而來\n\n你決定......";
        右按鈕文字內容 = "靈巧迴避";
        左按鈕文字內容 = "向前快跑";
        // The 90-point results have dedicated cases in 確認能力改變方法 that subtract 90 and floor the
        // stat at 1, so 體力 50 ends at 1 rather than at -40.
        右按鈕結果 = "體力下降90點";
        左按鈕結果 = "健康下降90點";
        右按鈕結果描述 = "雖然你靈巧的迴避，但仍因為車禍造成了殘障......";
        左按鈕結果描述 = "雖然你大步向前奔跑，但仍受了重傷......";
        初始化事件();
        開始事件();
    }
    public void 事件讀書()
    {
        // Popup pattern shared by cases 5 to 52: the stat changes at once without a clamp. When
        // the event fires in step 1 of a month, the step-3 clamp bounds it in the same turn; when
        // it comes from the event button, the next month's clamp does.
        智慧++;

        標準彈窗內容 = "你在閒暇時讀了幾本書，感覺腦袋更充實了" +
        "\n(智慧+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件看本土劇()
    {
        智慧--;

        標準彈窗內容 = "你吃飽飯後看了一集的本土劇，你的腦袋現在只剩下那些神奇的劇情" +
        "\n(智慧-1)\n\n";
        初始化彈窗();
        開始標準彈窗();

    }
    public void 事件喝柳橙汁()
    {
        健康++;

        標準彈窗內容 = "你喝了一瓶肯德基的100%柳橙汁，幫助消化且富含維生素c，感覺很舒服" +
        "\n(健康+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件起床踢小拇指()
    {
        健康--;

        標準彈窗內容 = "你起床時踢到了桌腳，小拇指痛得不得了，這真的是世界上最糟糕的事情" +
        "\n(健康-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件睡飽變美()
    {
        外貌++;

        標準彈窗內容 = "你這幾天都睡的不錯，起床照鏡子時發現皮膚變好了，感覺自己長得真不錯" +
        "\n(外貌+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件熬夜變醜()
    {
        外貌--;

        標準彈窗內容 = "你連續熬夜了幾天，起床照鏡子時發現皮膚變差許多，感覺真糟" +
        "\n(外貌-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件睡前仰臥起坐()
    {
        體力++;

        標準彈窗內容 = "你在睡前做了幾個仰臥起坐，感覺身體又強健了一些" +
        "\n(體力+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件沒特別運動()
    {
        體力--;

        標準彈窗內容 = "你這陣子都沒有特別運動，感覺體力下降了一些" +
        "\n(體力-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件發現四葉草()
    {
        運氣++;

        標準彈窗內容 = "你在路邊的草堆中發現了少見的四葉草，感覺會有好事發生" +
        "\n(運氣+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件占卜惡運()
    {
        運氣--;

        標準彈窗內容 = "你在看GodJJ實況時和吉伯特(實況機器人)，下達了抽籤指令，結果是小兇......" +
        "\n(運氣-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件看柯文哲英文演說()
    {
        心理素質++;

        標準彈窗內容 = "你無意間翻到了柯P的英文演說，他流利的英文使你產生了極大的自信" +
        "\n(心理素質+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件醬料包沒撕好()
    {
        心理素質--;

        標準彈窗內容 = "你在泡泡麵時把醬料包撕破了，裡頭的東西全噴了出來，導致你的心態有些崩潰" +
        "\n(心理素質-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件幫助老奶奶()
    {
        道德++;

        標準彈窗內容 = "你在上坡路上遇到了一個推回收的老奶奶，在她快推不上去時幫助了她，你實踐了你的道德素養" +
        "\n(道德+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件亂丟垃圾()
    {
        道德--;

        標準彈窗內容 = "你不小心把喝完的飲料瓶忘在路邊了......" +
        "\n(道德-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件半夜起床上廁所()
    {
        勇氣++;

        標準彈窗內容 = "即便是一片黑暗的夜晚，你仍鼓起勇氣上廁所......" +
        "\n(勇氣+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件被野狗嚇到()
    {
        勇氣--;

        標準彈窗內容 = "你走在路上時踏入了野狗的地盤，你被突如其然的吠叫聲嚇到了" +
        "\n(勇氣-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件徒手捉蚊子()
    {
        敏捷++;

        標準彈窗內容 = "你用無影手捉住了一隻蚊子，真是厲害" +
        "\n(敏捷+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件跌倒()
    {
        敏捷--;

        標準彈窗內容 = "你走著走著就跌倒了，是平地摔......" +
        "\n(敏捷-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件穿上正式服裝()
    {
        魅力++;

        標準彈窗內容 = "你穿上正式服裝，參加了一場宴會" +
        "\n(魅力+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件邋遢()
    {
        魅力--;

        標準彈窗內容 = "你這幾天都沒有洗澡，身上的衣服已經有些泛黃......" +
        "\n(魅力-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件瀏覽維基百科()
    {
        知識++;

        標準彈窗內容 = "你在維基百科上瀏覽了一些典範條目，感覺知識充實了許多" +
        "\n(知識+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件政論節目()
    {
        知識--;

        標準彈窗內容 = "你吃飽後看了政論節目，名嘴們提出了很多看法，不過沒有任何實際的內容" +
        "\n(知識-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件元首演講()
    {
        意志力++;

        標準彈窗內容 = "你無意間找到了元首的演講......" +
        "\n(意志力+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件平凡就好()
    {
        意志力--;

        標準彈窗內容 = "你這陣子突然對夢想失去了熱情......" +
        "\n(意志力-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件思考生命()
    {
        思考++;

        標準彈窗內容 = "你花了一整天思考生命的本質" +
        "\n(思考+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件傳銷演講()
    {
        思考--;

        標準彈窗內容 = "你聽了一場直銷團體的演講" +
        "\n(思考-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件思考自己的價值()
    {
        自我認同++;

        標準彈窗內容 = "你思考起了自己存在的價值......" +
        "\n(自我認同+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件隨波逐流()
    {
        自我認同--;

        標準彈窗內容 = "家人、朋友、旁人的意見擾亂了你的思緒，你正在隨波逐流的過日子......" +
        "\n(自我認同-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件學習()
    {
        學習++;

        標準彈窗內容 = "你嘗試學習一門新的領域......" +
        "\n(學習+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件茫然()
    {
        學習--;

        標準彈窗內容 = "你這陣子過得有些茫然，感覺什麼也沒學到" +
        "\n(學習-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件旅行()
    {
        適應力++;

        標準彈窗內容 = "你到了一個沒去過的地方旅行，見識了許多新事物" +
        "\n(適應力+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件舒適圈()
    {
        適應力--;

        標準彈窗內容 = "你這陣子都待在自己的舒適圈裡頭，幾乎沒有新的體驗" +
        "\n(適應力-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件幻想()
    {
        創造力++;

        標準彈窗內容 = "你在睡前進入了幻想的世界" +
        "\n(創造力+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件壓榨()
    {
        創造力--;

        標準彈窗內容 = "你這陣子都在做重複性的工作，幾乎沒有想像空間" +
        "\n(創造力-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件悲劇紀錄片()
    {
        同理心++;

        標準彈窗內容 = "你看了一部悲劇紀錄片，對事件感到相當同情" +
        "\n(同理心+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件社會醜陋面()
    {
        同理心--;

        標準彈窗內容 = "你在網路上看到了素質低下的筆戰，你對社會有些失望" +
        "\n(同理心-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件操場鍛鍊()
    {
        運動++;

        標準彈窗內容 = "你在操場跑了幾圈，感覺自己更強健了" +
        "\n(運動+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件沒運動()
    {
        運動--;

        標準彈窗內容 = "你這陣子都沒有特別運動，感覺體能衰退了一些" +
        "\n(運動-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件逛p站()
    {
        藝術++;

        標準彈窗內容 = "你在逛P站時找到了很多美好的圖畫，感覺審美上升許多" +
        "\n(藝術+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件缺乏美感()
    {
        藝術--;

        標準彈窗內容 = "你這陣子都在做重複性的工作，幾乎沒有用到藝術才能......" +
        "\n(藝術-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件場外發優質文()
    {
        寫作能力++;

        標準彈窗內容 = "你在場外休憩區發表了一篇優質文，感覺自己文筆真好" +
        "\n(寫作能力+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件場外發廢文()
    {
        寫作能力--;

        標準彈窗內容 = "你在場外休憩區發了一篇廢文，感覺真棒!" +
        "\n(寫作能力-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件場外推翻版主()
    {
        領導力++;

        標準彈窗內容 = "你在場外休憩區發動了一場對版主的罷免行動，獲得了相當的支持" +
        "\n(領導力+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件場外推翻版主失敗()
    {
        領導力--;

        標準彈窗內容 = "你在場外休憩區發動了一場對版主的罷免行動，結果直接進了水桶......" +
        "\n(領導力-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件學元首演講()
    {
        口才++;

        標準彈窗內容 = "你找到了元首中文十級的演說......" +
        "\n(口才+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件失言()
    {
        口才--;

        標準彈窗內容 = "你看了一些柯P的新聞，他的失言症好像傳染到了你的身上......" +
        "\n(口才-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件場外優質巴友()
    {
        人脈++;

        標準彈窗內容 = "你在場外休憩區遇到了一些優質的巴友，受益良多" +
        "\n(人脈+1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 事件場外奇怪巴友()
    {
        人脈--;

        標準彈窗內容 = "你在場外休憩區遇到了一些奇怪的巴友，感覺不太舒服" +
        "\n(人脈-1)\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 懷孕踢事件()
    {
        // Pregnancy events use the same two-button panel; once the result is dismissed, 標準事件結果繼續
        // sees the stage 懷孕時期 and calls 懷孕時期 for the next one.
        事件文字內容 = "你感覺外頭有些善意的騷動\n\n你決定......";
        右按鈕文字內容 = "冷靜觀察";
        左按鈕文字內容 = "向外踢擊";
        右按鈕結果 = "智慧上升一點";
        左按鈕結果 = "體力上升一點";
        右按鈕結果描述 = "感受外頭的這些騷動讓你稍加了解了這個世界";
        左按鈕結果描述 = "和外頭的這些騷動互動幫助了你的成長";
        初始化事件();
        開始事件();
    }
    public void 懷孕等待事件()
    {
        事件文字內容 = "你感覺外頭平靜了許久\n\n你決定......";
        右按鈕文字內容 = "冷靜觀察";
        左按鈕文字內容 = "向外踢擊";
        右按鈕結果 = "心理素質上升一點";
        左按鈕結果 = "健康上升一點";
        右按鈕結果描述 = "平靜的發育環境緩和了你的心靈";
        左按鈕結果描述 = "一定是個活潑的孩子";
        初始化事件();
        開始事件();
    }
    public void 懷孕騷動事件()
    {
        事件文字內容 = "你感覺外頭充滿了混亂的騷動\n\n你決定......";
        右按鈕文字內容 = "冷靜觀察";
        左按鈕文字內容 = "向外踢擊";
        右按鈕結果 = "健康下降一點";
        左按鈕結果 = "心理素質下降一點";
        右按鈕結果描述 = "混亂的發育環境影響了你的成長";
        左按鈕結果描述 = "你的踢擊使得情緒更加混亂";
        初始化事件();
        開始事件();
    }
    public void 懷孕優質營養事件()
    {
        事件文字內容 = "你感覺有一些優質的營養流過來了\n\n你決定把他們作為......";
        右按鈕文字內容 = "腦部養分";
        左按鈕文字內容 = "身體養分";
        右按鈕結果 = "智慧上升一點";
        左按鈕結果 = "體力上升一點";
        右按鈕結果描述 = "優質的營養幫助了你的腦部發展";
        左按鈕結果描述 = "優質的營養幫助了你的身體發展";
        初始化事件();
        開始事件();
    }
    public void 懷孕惡質營養事件()
    {
        事件文字內容 = "你感覺有一些惡質的營養流過來了\n\n你決定把他們作為......";
        右按鈕文字內容 = "腦部養分";
        左按鈕文字內容 = "身體養分";
        右按鈕結果 = "智慧下降一點";
        左按鈕結果 = "體力下降一點";
        右按鈕結果描述 = "惡質的營養損害了你的腦部發展";
        左按鈕結果描述 = "惡質的營養損害了你的身體發展";
        初始化事件();
        開始事件();
    }
    public void 懷孕好奇自我事件()
    {
        事件文字內容 = "你突然很好奇自己是什麼\n\n你覺得這是個......";
        右按鈕文字內容 = "好問題";
        左按鈕文字內容 = "無解的問題";
        右按鈕結果 = "智慧上升一點";
        左按鈕結果 = "心理素質上升一點";
        右按鈕結果描述 = "思考生命的本質幫助了你的腦部發展";
        左按鈕結果描述 = "相信自己的型態堅定了你的心理";
        初始化事件();
        開始事件();
    }
    public void 懷孕良好發展事件()
    {
        事件文字內容 = "你覺得自己可以加強某個部位的發展\n\n你決定加強......";
        右按鈕文字內容 = "腦部";
        左按鈕文字內容 = "小腿";
        右按鈕結果 = "智慧上升一點";
        左按鈕結果 = "敏捷上升一點";
        右按鈕結果描述 = "你加強了腦部的發展";
        左按鈕結果描述 = "你加強了小腿的發展";
        初始化事件();
        開始事件();
    }
    public void 懷孕不良發展事件()
    {
        事件文字內容 = "你覺得自己必須減緩某個部位的發展\n\n你決定減緩......";
        右按鈕文字內容 = "腦部";
        左按鈕文字內容 = "小腿";
        右按鈕結果 = "智慧下降一點";
        左按鈕結果 = "敏捷下降一點";
        右按鈕結果描述 = "你減緩了腦部的發展";
        左按鈕結果描述 = "你減緩了小腿的發展";
        初始化事件();
        開始事件();
    }
    public void 懷孕探聽事件()
    {
        事件文字內容 = "你覺得外面有人在探聽\n\n你決定......";
        右按鈕文字內容 = "踢擊";
        左按鈕文字內容 = "靜觀其變";
        右按鈕結果 = "勇氣上升一點";
        左按鈕結果 = "心理素質上升一點";
        右按鈕結果描述 = "一定是個勇敢的孩子";
        左按鈕結果描述 = "一定是個冷靜的孩子";
        初始化事件();
        開始事件();
    }
    public void 懷孕被包圍事件()
    {
        事件文字內容 = "你覺得自己被巨大的儀器包圍\n\n你......";
        右按鈕文字內容 = "畏縮起來";
        左按鈕文字內容 = "感到恐懼";
        右按鈕結果 = "勇氣下降一點";
        左按鈕結果 = "心理素質下降一點";
        右按鈕結果描述 = "外面的世界真令人害怕";
        左按鈕結果描述 = "外面的世界真令人恐懼";
        初始化事件();
        開始事件();
    }
    public void 嬰兒學走路事件()
    {
        // Infant events work like the pregnancy ones; 標準事件結果繼續 sees the stage 嬰兒時期 and calls 嬰兒時期,
        // which opens the next event or ends infancy.
        事件文字內容 = "你正在努力學習走路\n\n你決定......";
        右按鈕文字內容 = "倚著牆壁走";
        左按鈕文字內容 = "靠自己走";
        右按鈕結果 = "健康上升一點";
        左按鈕結果 = "心理素質上升一點";
        右按鈕結果描述 = "循序漸進的向前使你順利成長";
        左按鈕結果描述 = "靠自己向前使你充滿自信";
        初始化事件();
        開始事件();
    }
    public void 嬰兒站不穩事件()
    {
        事件文字內容 = "你在學走路時突然站不穩了\n\n你決定......";
        右按鈕文字內容 = "倚著牆壁走";
        左按鈕文字內容 = "靠自己走";
        右按鈕結果 = "健康下降一點";
        左按鈕結果 = "心理素質下降一點";
        右按鈕結果描述 = "一直倚著牆壁是無法成長的";
        左按鈕結果描述 = "即便靠自己也無法站穩打擊了你的信心 ";
        初始化事件();
        開始事件();
    }
    public void 嬰兒學說話事件()
    {
        事件文字內容 = "你正在努力學習說話\n\n你決定說......";
        右按鈕文字內容 = "別人的話";
        左按鈕文字內容 = "自己的話";
        右按鈕結果 = "魅力上升一點";
        左按鈕結果 = "心理素質上升一點";
        右按鈕結果描述 = "學人說話的小寶寶最討喜了";
        左按鈕結果描述 = "不被他人的話語影響使你的內心更加堅強";
        初始化事件();
        開始事件();
    }
    public void 嬰兒不會說話事件()
    {
        事件文字內容 = "你在學說話時遇到了困難\n\n你決定說......";
        右按鈕文字內容 = "別人的話";
        左按鈕文字內容 = "自己的話";
        右按鈕結果 = "魅力下降一點";
        左按鈕結果 = "心理素質下降一點";
        右按鈕結果描述 = "這孩子到底在說些什麼?";
        左按鈕結果描述 = "連自己的話都說不好打擊了你的信心";
        初始化事件();
        開始事件();
    }
    public void 嬰兒學跑步事件()
    {
        事件文字內容 = "你正在學習跑步\n\n你決定......";
        右按鈕文字內容 = "快速地跑";
        左按鈕文字內容 = "穩健地跑";
        右按鈕結果 = "敏捷上升一點";
        左按鈕結果 = "體力上升一點";
        右按鈕結果描述 = "真是個靈敏的孩子";
        左按鈕結果描述 = "真是個強健的孩子";
        初始化事件();
        開始事件();
    }
    public void 嬰兒跌倒事件()
    {
        事件文字內容 = "你在學跑步時跌倒了\n\n你......";
        右按鈕文字內容 = "跑太快了";
        左按鈕文字內容 = "站不穩了";
        右按鈕結果 = "敏捷下降一點";
        左按鈕結果 = "體力下降一點";
        右按鈕結果描述 = "這孩子好像不太靈敏";
        左按鈕結果描述 = "這孩子好像不太強健";
        初始化事件();
        開始事件();
    }
    public void 嬰兒踩蟲子事件()
    {
        事件文字內容 = "你看到了一隻小蟲子\n\n你......";
        右按鈕文字內容 = "踩他";
        左按鈕文字內容 = "放他走";
        右按鈕結果 = "勇氣上升一點";
        左按鈕結果 = "道德上升一點";
        右按鈕結果描述 = "你很勇敢的趕跑了蟲子";
        左按鈕結果描述 = "你真是善良";
        初始化事件();
        開始事件();
    }
    public void 嬰兒可怕蟲子事件()
    {
        事件文字內容 = "你看到了一隻長相可怕的蟲子\n\n你......";
        右按鈕文字內容 = "逃跑了";
        左按鈕文字內容 = "踩他";
        右按鈕結果 = "勇氣下降一點";
        左按鈕結果 = "道德下降一點";
        右按鈕結果描述 = "你有些懦弱......";
        左按鈕結果描述 = "你居然把他踩死了......";
        初始化事件();
        開始事件();
    }
    public void 嬰兒書和化妝品事件()
    {
        事件文字內容 = "你眼前有幾本書和一些化妝品\n\n你決定......";
        右按鈕文字內容 = "看書";
        左按鈕文字內容 = "玩化妝品";
        右按鈕結果 = "智慧上升一點";
        左按鈕結果 = "外貌上升一點";
        右按鈕結果描述 = "一定是個聰明的孩子";
        左按鈕結果描述 = "一定是個愛漂亮的孩子";
        初始化事件();
        開始事件();
    }
    public void 嬰兒破壞書和化妝品事件()
    {
        事件文字內容 = "你眼前有幾本書和一些化妝品\n\n你決定......";
        右按鈕文字內容 = "撕書";
        左按鈕文字內容 = "用化妝品亂畫";
        右按鈕結果 = "智慧下降一點";
        左按鈕結果 = "外貌下降一點";
        右按鈕結果描述 = "就這麼討厭書嗎?";
        左按鈕結果描述 = "你怎麼把自己弄的這麼髒?";
        初始化事件();
        開始事件();
    }
    public void 嬰兒親戚送食物事件()
    {
        事件文字內容 = "有些親戚來給了你好多好吃的食物\n\n你決定......";
        右按鈕文字內容 = "大口的吃";
        左按鈕文字內容 = "細嚼慢嚥";
        右按鈕結果 = "魅力上升一點";
        左按鈕結果 = "外貌上升一點";
        右按鈕結果描述 = "好豪邁的孩子!";
        左按鈕結果描述 = "好有氣質的孩子!";
        初始化事件();
        開始事件();
    }
    public void 嬰兒親戚送奇怪食物事件()
    {
        事件文字內容 = "有些親戚來塞給了你一些奇怪的食物\n\n你決定......";
        右按鈕文字內容 = "大口地吐";
        左按鈕文字內容 = "慢慢地吐";
        右按鈕結果 = "魅力下降一點";
        左按鈕結果 = "外貌下降一點";
        右按鈕結果描述 = "你這樣吐好噁心";
        左按鈕結果描述 = "你這樣吐真難看";
        初始化事件();
        開始事件();
    }
    public void 嬰兒橘子香蕉事件()
    {
        事件文字內容 = "你找到了一些新鮮的水果\n\n你決定......";
        右按鈕文字內容 = "吃橘子";
        左按鈕文字內容 = "吃香蕉";
        右按鈕結果 = "健康上升一點";
        左按鈕結果 = "智慧上升一點";
        右按鈕結果描述 = "新鮮的橘子好像讓你變健康了";
        左按鈕結果描述 = "新鮮的香蕉好像讓你變聰明了";
        初始化事件();
        開始事件();
    }
    public void 嬰兒壞掉橘子香蕉事件()
    {
        事件文字內容 = "你找到了一些壞掉的水果\n\n你決定......";
        右按鈕文字內容 = "吃橘子";
        左按鈕文字內容 = "吃香蕉";
        右按鈕結果 = "健康下降一點";
        左按鈕結果 = "智慧下降一點";
        右按鈕結果描述 = "吃壞掉的橘子讓你不太舒服";
        左按鈕結果描述 = "吃壞掉的香蕉好像讓你變笨了";
        初始化事件();
        開始事件();
    }
    public void 開始嬰兒時期彈窗()
    {
        // Opened by 懷孕時期 at count 10. When it closes, 關閉標準彈窗 finds the stage already set to 嬰兒時期
        // and opens the first infant event.
        標準彈窗內容 = "隨著身體不斷增大" +
        "\n\n你也愈想脫離這個黏稠狹窄的環境" +
        "\n\n在一陣奮鬥過後" +
        "\n\n你第一次感覺到了光線、空氣" +
        "\n\n和這個美麗的世界" +
        "\n\n你現在是一個嬰兒了" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 開始童年時期彈窗()
    {
        // Opened by 嬰兒時期 at count 15. By then the stage is 童年時期 and no month is running, so
        // closing it triggers no further chain and the main buttons return.
        標準彈窗內容 = "隨著時間流逝，你逐漸茁壯" +
        "\n\n學會了走路、說話和各式各樣用於生活的基本能力" +
        "\n\n即便還有許多的限制存在" +
        "\n\n但你已經可以作為一個人自由的活下去了" +
        "\n\n你嘗試在這個美麗的世界" +
        "\n\n留下點什麼......" +
        "\n" +
        "\n\n開始人生時期:童年時期" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 開始少年時期彈窗()
    {
        // Opened by step 2 of 渡過這個月 when the month count is 144; closing it adds one to the turn
        // step, so the month continues with step 3.
        標準彈窗內容 = "隨著時間流逝，你逐漸茁壯" +
        "\n\n那些童年時期迷迷糊糊的感覺已經消失" +
        "\n\n取而代之的是對這個世界的好奇" +
        "\n\n你感覺自己充滿活力，迫不及待想完成些什麼" +
        "\n\n你在這個美麗世界的旅程" +
        "\n\n正要啟航......" +
        "\n" +
        "\n\n開始人生時期:少年時期" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 開始青年時期彈窗()
    {
        // Shown at month count 216, the month after age 18 switched the stage in 檢驗人生時期.
        標準彈窗內容 = "隨著時間流逝，你逐漸茁壯" +
        "\n\n那些少年時期的無知和幼稚逐漸離你遠去" +
        "\n\n你穿上正式的服裝，挺起胸膛，成為了一個成年人" +
        "\n\n你感覺過去那些限制已經解除，而自己似乎可以完成任何事情" +
        "\n\n你在這個美麗世界的旅程" +
        "\n\n踏出了真正的第一步......" +
        "\n" +
        "\n\n開始人生時期:青年時期" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 開始壯年時期彈窗()
    {
        // Shown at month count 336, one turn after age 28 switched the stage.
        標準彈窗內容 = "隨著時間流逝，你逐漸成長" +
        "\n\n青年時期的那些體會和磨練，成為了你人生的寶貴經驗" +
        "\n\n回首過去，好似失去了許多，但一步一步，你也跟著成長" +
        "\n\n你看著眼前自己所擁有的，一邊珍惜，一邊向前" +
        "\n\n你在這美麗世界的旅程" +
        "\n\n已經遠航......" +
        "\n" +
        "\n\n開始人生時期:壯年時期" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 開始中年時期彈窗()
    {
        // Shown at month count 456, one turn after age 38 switched the stage.
        標準彈窗內容 = "隨著時間流逝，你似乎開始疲倦" +
        "\n\n即便青壯時期留下了許多成就，但當年的精力已不復存在，" +
        "\n\n身體開始出現一些症狀和限制，努力拼命成為了一種奢侈的享受" +
        "\n\n你對人生的看法也逐漸改變，守護眼前的幸福成為了你的準則" +
        "\n\n你在這美麗世界的旅程" +
        "\n\n航向了休憩站......" +
        "\n" +
        "\n\n開始人生時期:中年時期" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 開始老年時期彈窗()
    {
        // Shown at month count 780, one turn after age 65 switched the stage.
        標準彈窗內容 = "隨著時間流逝，你逐漸變老" +
        "\n\n身體出現的許多症狀都表明，你的健康正在走下坡" +
        "\n\n回憶過去的那些經歷，你相當欣慰，但眼前的現實也使你沮喪" +
        "\n\n有些幸福已經開始流逝，而你也不再執著於守護" +
        "\n\n擁有更多已經不是你人生的目的，你開始學著了解失去的意義" +
        "\n\n你在這美麗世界的旅程" +
        "\n\n開始航向終點......" +
        "\n" +
        "\n\n開始人生時期:老年時期" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 開始晚年時期彈窗()
    {
        // Shown at month count 960, one turn after age 80 switched the stage.
        標準彈窗內容 = "隨著時間流逝，你已習慣變老" +
        "\n\n不知不覺，你開始接受老化的自己" +
        "\n\n回首過去變成了一種有趣的存在，雖然有些遺憾，但也坦然釋懷" +
        "\n\n你用你僅剩的這些精力來自由的品味人生，感受幸福" +
        "\n\n你在這美麗世界的旅程" +
        "\n\n已經停駐在終點......" +
        "\n" +
        "\n\n開始人生時期:晚年時期" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 開始長壽時期彈窗()
    {
        // Shown at month count 1200, one turn after age 100 switched the stage.
        標準彈窗內容 = "隨著時間流逝，你已脫離老化的自己" +
        "\n\n回首過去百年，你已完全豁懷，不再需要悲傷和喜悅鋪墊" +
        "\n\n僅僅是靜靜地品味" +
        "\n\n你確實感受到生命的流逝，但並非單純的剝奪" +
        "\n\n有時你的活力彷彿比年輕時還來的充沛，有時則像枯木一般寂靜等待時間的流逝" +
        "\n\n人們開始對你產生好奇，你也好奇的看著這些形形色色的人們" +
        "\n\n人生的旅程究竟是什麼呢?" +
        "\n\n你已找到答案......" +
        "\n" +
        "\n\n\n開始人生時期:長壽時期" +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 渡過這個月()
    {
        // The four steps are separate ifs, not else-ifs, so a step that bumps the counter falls
        // through into the next within the same call: a month without a stage milestone runs step
        // 2 and step 3 together. A step that opens a window returns, and that window's close
        // handler adds one and calls back in.
        渡過這個月是否啟動 = true;

        if(渡過這個月事件順序 == 1)
        {
            // Step 1: a random standard event or popup; closing it brings the turn to step 2.
            觸發標準事件();
        }
        if(渡過這個月事件順序 == 2)
        {
            // Step 2 reads the month count before step 3 increments it. The counts are 12 times
            // the ages matched in 檢驗人生時期 (144 = 12 × 12, 780 = 65 × 12), so each stage popup
            // appears in the turn after the stage itself changed.
            switch (年齡月數)
            {
                case 144:
                    開始少年時期彈窗();
                    break;
                case 216:
                    開始青年時期彈窗();
                    break;
                case 336:
                    開始壯年時期彈窗();
                    break;
                case 456:
                    開始中年時期彈窗();
                    break;
                case 780:
                    開始老年時期彈窗();
                    break;
                case 960:
                    開始晚年時期彈窗();
                    break;
                case 1200:
                    開始長壽時期彈窗();
                    break;
                default:
                    渡過這個月事件順序++;
                    break;
            }
        }
        if(渡過這個月事件順序 == 3)
        {
            // Step 3 order matters: age and stage follow the new month count, 檢驗社會階級 sees money
            // before this month's income, the career call sets 職業收入 before the report adds it to
            // 錢, and the score is taken before the report applies this month's stat changes.
            年齡月數++;
            檢驗年齡();
            檢驗人生時期();
            檢驗社會階級();
            職業行動();
            限制所有能力範圍一到九十九();
            計算人生分數();
            渡過這個月彈窗();
        }
        if(渡過這個月事件順序 == 4)
        {
            // Step 4 clears the month flag before 死亡事件鏈, so closing a death popup does not
            // re-enter the turn, then resets to step 1 for the next month.
            渡過這個月是否啟動 = false;
            死亡事件鏈();
            渡過這個月事件順序 = 1;
        }
    }
    public void 渡過這個月彈窗()
    {
        // Building this string runs the monthly change methods. C# evaluates the concatenation
        // left to right, so each 上個月 value is read just before its change method updates it;
        // 每月生命變化 therefore uses 運氣 before 每月運氣變化 moves it, and 每月收支報告 adds the month's income to 錢
        // along the way.
        標準彈窗內容 = 
        "你渡過了這個月......" +
        "\n這是你人生的第" + 年齡月數.ToString() + "個月" +
        "\n年齡: " + 年齡.ToString() + 
        "\n\n上個月的行動力: " + 行動力.ToString() + 
        "\n行動力變化" + 每月行動力變化() + "\n(年齡、體力、心情會影響你的行動力)" + 
        "\n\n上個月的生命值: " + 生命.ToString() + 
        "\n生命值變化: " + 每月生命變化() + "\n(年齡、健康、體力、運氣會影響你的生命值)" +
        "\n=================\n" + 每月收支報告() +
        "=================\n上個月的運氣: " + 運氣.ToString() +
        "\n運氣變化: " + 每月運氣變化() + "\n(運氣就是天命)" +
        "\n\n上個月的健康: " + 健康.ToString() + 
        "\n健康變化: " + 每月健康變化() + "\n(年齡、體力、心理素質、心情影響你的健康)" +
        "\n\n上個月的體力: " + 體力.ToString() + 
        "\n體力變化: " + 每月體力變化() + "\n(年齡影響你的體力)" +
        "\n\n上個月的心情: " + 心情.ToString() + 
        "\n心情變化: " + 每月心情變化() + "\n(心理素質、職業表現、運氣影響你的心情)" +
        "\n\n\n\n\n\n\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 職業行動()
    {
        // Dispatches on the exact career string; each career method recomputes title, performance,
        // income and experience for the month.
        switch (職業)
        {
            case "學者":
                學者職業();
                break;
            case "工程人員":
                工程人員職業();
                break;
            case "社會人":
                社會人職業();
                break;
            case "軍人":
                軍人職業();
                break;
            case "政務官":
                政務官職業();
                break;
            case "政治領袖":
                政治領袖職業();
                break;
            default:
                Debug.Log("職業行動錯誤，職業參數錯誤");
                break;
        }
    }
    public string 每月收支報告()
    {
        int 錢變化 = 0;
        int 支出 = 0;
        int 收入 = 0;
        int 生活開銷 = 0;

        // Living costs apply only above 18 and pocket money only below 18, so at exactly 18
        // neither is counted. Example: 中產階級 with 運氣 55 pays 14000 - 800 × (55/10) = 14000 - 4000 =
        // 10000 per month.
        if(年齡>18)
        {
            switch (社會階級)
            {
                case "底層階級":
                    生活開銷 = 3500 - 100 * (運氣/10);
                    break;
                case "中下階級":
                    生活開銷 = 7000 - 400 * (運氣/10);
                    break;
                case "中產階級":
                    生活開銷 = 14000 - 800 * (運氣/10);
                    break;
                case "上流階級":
                    生活開銷 = 60000 - 2000 * (運氣/10);
                    break;
                case "菁英階級":
                    生活開銷 = 125000 - 5000 * (運氣/10);
                    break;
                default:
                    Debug.Log("生活開銷設定失敗，社會階級錯誤");
                    break;
            }
        }
        else
        {
            生活開銷 = 0;
        }

        int 房地產開銷 = 0;
        // Upkeep per property and per shop is fixed and does not depend on the markets.
        房地產開銷 = 房地產*10000;

        int 店鋪開銷 = 0;
        店鋪開銷 = 店鋪*100000;

        int 零用金 = 0;
        // Pocket money scales with luck in steps of ten: 底層階級 with 運氣 37 gets 200 × 3 = 600.
        if(年齡<18)
        {
            switch (社會階級)
            {
                case "底層階級":
                    零用金 = 200*(運氣/10);
                    break;
                case "中下階級":
                    零用金 = 400*(運氣/10);
                    break;
                case "中產階級":
                    零用金 = 800*(運氣/10);
                    break;
                case "上流階級":
                    零用金 = 2000*(運氣/10);
                    break;
                case "菁英階級":
                    零用金 = 4000*(運氣/10);
                    break;
                default:
                    Debug.Log("零用金設定失敗，社會階級錯誤");
                    break;
            }
        }
        else
        {
            零用金 = 0;
        }

        int 房地產收入 = 0;
        // Each market first drifts by a random step, here -5..5 because the upper bound is
        // exclusive. The step-3 clamp already ran this month, so the drifted value used for this
        // month's income can sit just outside 1..99 until the next month's clamp.
        房地產市場景氣 = 房地產市場景氣 + Random.Range(-5, 6);
        // Example: 2 properties at a market of 60 bring 2 × 400 × 60 = 48000 against 20000 upkeep.
        房地產收入 = 房地產*400*房地產市場景氣;

        int 店鋪收入 = 0;
        事業景氣 = 事業景氣 + Random.Range(-7, 8);
        // Multiplied out before dividing by 10: 1 shop at 事業景氣 50 with 事業經營 30 gives 440 × 50 × 30
        // / 10 = 66000, less than its 100000 upkeep.
        店鋪收入 = 店鋪*440*事業景氣*事業經營/10;

        int 基金收支 = 0;
        投資市場景氣 = 投資市場景氣 + Random.Range(-10, 11);
        // A fixed loss of half the fund, plus fund/100 × market, plus a skill bonus computed in
        // long so the product is not bounded by int before the divisions. At market 50 the first
        // two terms cancel: 1000000 with 投資理財 35 gives -500000 + 500000 + 1000 = 1000; at market
        // 60 it gives 101000.
        基金收支 = -(私人基金/2)+(私人基金/100*(投資市場景氣))+(int)((long)私人基金*投資理財/10/3500);

        收入 = 職業收入 + 零用金 + 房地產收入 + 店鋪收入;
        支出 = 生活開銷 + 房地產開銷 + 店鋪開銷;

        錢變化 = 收入-支出+基金收支;

        // Money has no floor here, so a bad month can take it below 0.
        錢 = 錢 + 錢變化;

        return "每月收支報告:\n\n收入: \n\n\n職業收入: " + 職業收入.ToString() + "\n(根據你的職業、職業頭銜、職業表現決定)" +
        "\n\n未成年零用金:　" + 零用金.ToString() + "\n(成年前根據家庭社會階級給予，和運氣有關)" +
        "\n\n房地產收入: " + 房地產收入.ToString() + "\n(房地產市場景氣: " + 房地產市場景氣.ToString() + ")" + 
        "\n店鋪收入: " + 店鋪收入.ToString() + "\n(事業景氣: " + 事業景氣.ToString() + ")" +
        "\n\n\n=======\n支出:　\n\n\n生活開銷: " + 生活開銷.ToString() + "\n(成年後根據社會階級花費，和運氣有關)" +
        "\n\n房地產開銷: " + 房地產開銷.ToString() + 
        "\n店鋪開銷: " + 店鋪開銷.ToString() +
        "\n\n=======\n私人基金收支:" + 
        基金收支.ToString() + "\n(投資市場景氣: " + 投資市場景氣.ToString() + ")" +
        "\n\n\n\n本月收支總和:　" + 錢變化.ToString() + "\n金錢: " + 錢.ToString() + "\n\n";
    }
    public string 每月運氣變化()
    {
        // -5..5 per month, then clamped to 1..99.
        int 運氣變化 = Random.Range(-5, 6);
        運氣 = 運氣 + 運氣變化;
        限制能力範圍一到九十九(ref 運氣);

        return 運氣變化.ToString();
    }
    public string 每月生命變化()
    {
        int 生命變化;
        int 年齡影響 = 0;
        int 健康影響 = 0;
        int 運氣影響 = 0;
        int 體力影響 = 0;

        // Stage term from +4 in childhood down to -5 in the longevity stage; a stage string not
        // listed logs and leaves the term at 0.
        switch (人生時期)
        {
            case "童年時期":
                年齡影響 = 4;
                break;
            case "少年時期":
                年齡影響 = 3;
                break;
            case "青年時期":
                年齡影響 = 2;
                break;
            case "壯年時期":
                年齡影響 = 1;
                break;
            case "中年時期":
                年齡影響 = 0;
                break;
            case "老年時期":
                年齡影響 = -1;
                break;
            case "晚年時期":
                年齡影響 = -3;
                break;
            case "長壽時期":
                年齡影響 = -5;
                break;
            default:
                Debug.Log("人生時期搜尋錯誤");
                break;
        }

        // Health tiers: 90 and above +3, 70 to 89 +1, 50 to 69 -1, 30 to 49 -3, below 30 -10.
        if (健康>=90)
        {
            健康影響 = 3;
        }
        else if (90>健康 && 健康>=70)
        {
            健康影響 = 1;
        }
        else if (70>健康 && 健康>=50)
        {
            健康影響 = -1;
        }
        else if (50>健康 && 健康>=30)
        {
            健康影響 = -3;
        }
        else if (30>健康)
        {
            健康影響 = -10;
        }
        else
        {
            Debug.Log("健康導致生命增減數值判定錯誤");
        }

        if (運氣>=90)
        {
            運氣影響 = 3;
        }
        else if (90>運氣 && 運氣>=70)
        {
            運氣影響 = 1;
        }
        else if (70>運氣 && 運氣>=50)
        {
            運氣影響 = -1;
        }
        else if (50>運氣 && 運氣>=30)
        {
            運氣影響 = -3;
        }
        else if (30>運氣)
        {
            運氣影響 = -5;
        }
        else
        {
            Debug.Log("運氣導致生命增減數值判定錯誤");
        }

        // Example: 青年時期 +2, 健康 75 +1, 體力 40 gives 4 - 5 = -1, 運氣 55 -1, so 生命 rises by 1.
        體力影響 = 體力/10;

        生命變化 = 年齡影響 + 健康影響 + (-5+體力影響) + 運氣影響;

        生命 = 生命 + 生命變化;

        // Capped only from above; a negative total can take 生命 below 0, which 死亡事件鏈 checks in step
        // 4.
        if(生命 > 99)
        {
            生命 = 99;
        }

        return 生命變化.ToString();
    }
    public string 每月行動力變化()
    {
        int 行動力增減;
        int 年齡影響;
        int 體力影響;
        int 心情影響;

        if (年齡 > 100)
        {
            年齡影響 = -10;
        }
        else
        {
            // Integer division gives -2 at age 25. With 體力 60 and 心情 80 the change is 5 - 2 + (6 -
            // 5) + (8 - 5) = 7.
            年齡影響 = -(年齡 / 10);
        }
        
        體力影響 = 體力/10;

        心情影響 = 心情/10;

        行動力增減 = 5+年齡影響+(-5+體力影響)+(-5+心情影響);

        // With a floor of 1, the monthly change never lowers 行動力.
        if(行動力增減 < 1)
        {
            行動力增減 = 1;
        }

        行動力 = 行動力 + 行動力增減;

        return 行動力增減.ToString();
    }
    public string 每月健康變化()
    {
        int 健康增減;
        int 年齡影響;
        int 體力影響;
        int 心理影響;
        int 心情影響;

        if (年齡 > 100)
        {
            年齡影響 = -10;
        }
        else
        {
            年齡影響 = -(年齡 / 10);
        }
        
        體力影響 = 體力/10;

        心理影響 = 心理素質/10;

        心情影響 = 心情/10;

        // Example: age 30 gives -3, 體力 50 gives 0, 心理素質 40 gives -1, 心情 70 gives +2, so 5 - 3 + 0
        // - 1 + 2 = 3.
        健康增減 = 5+年齡影響+(-5+體力影響)+(-5+心理影響)+(-5+心情影響);

        健康 = 健康 + 健康增減;

        限制能力範圍一到九十九(ref 健康);

        return 健康增減.ToString();
    }
    public string 每月體力變化()
    {
        int 體力增減;
        int 年齡增減;

        // No loss through age 38; from 39 to 100 the loss is age/10 per month, so age 45 loses 4;
        // above 100 it is 10.
        if (年齡 > 100)
        {
            年齡增減 = -10;
        }
        else if (年齡 > 38 && 年齡 <= 100)
        {
            年齡增減 = -(年齡 / 10);
        }
        else
        {
            年齡增減 = 0;
        }
        
        體力增減 = 年齡增減;

        體力 = 體力 + 體力增減;
        限制能力範圍一到九十九(ref 體力);

        return 體力增減.ToString();
    }
    public string 每月心情變化()
    {
        int 心情增減;
        int 心情影響;
        int 職業影響;
        int 運氣影響;


        // Each term is centred on a middle value: 心理素質 70 gives 0, 職業表現 50 gives -2, 運氣 50 gives
        // 0, so that month 心情 drops by 2.
        心情影響 = -7+心理素質/10;

        職業影響 = -7+職業表現/10;

        運氣影響 = -5+運氣/10;


        心情增減 = 心情影響+職業影響+運氣影響;

        心情 = 心情 + 心情增減;

        限制能力範圍一到九十九(ref 心情);

        return 心情增減.ToString();
    }
    public void 計算人生分數()
    {
        // 生涯經驗 counts one point per 100 and 錢 one per 10000000, so 25000000 adds 2; every other
        // term is summed as it stands.
        人生分數 =
        年齡 + 
        生命 + 
        生涯經驗/100 + 
        錢/10000000 + 
        心情 + 
        智慧 + 
        健康 + 
        外貌 + 
        體力 + 
        運氣 + 
        心理素質 + 
        道德 + 
        勇氣 + 
        敏捷 + 
        魅力 +
        知識 + 
        意志力 + 
        思考 + 
        自我認同 + 
        學習 + 
        觀察力 + 
        適應力 + 
        創造力 + 
        同理心 + 
        運動 + 
        藝術 + 
        寫作能力 + 
        領導力 + 
        口才 + 
        人脈;
    }
    public void 行動力或能力不足彈窗()
    {
        標準彈窗內容 = "行動力或能力值不足，請滿足後再進行!\n(可能是錢、社會階級、能力或技能)";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 轉職為學者行動()
    {
        // The cost comes off 生涯經驗 before 學者職業 runs, so the new title comes from the reduced value:
        // 2300 becomes 1300, level 3, 高校生. Experience may end below 0, in which case this check
        // and the engineer check refuse until the monthly gains bring it back to 0.
        if(行動力>=5 && 錢>=1000 && 生涯經驗 >= 0)
        {
            行動力 -= 5;
            錢 -= 1000;
            生涯經驗 -= 1000;
            學者職業();
            標準彈窗內容 = 
            "你使用人生中的一些經驗轉職成為了學者" + 
            "\n你現在的職業頭銜為: " + 職業頭銜 +
            "\n\n=======\n職業介紹: \n\n學者是一種相當重要的職業" +
            "\n著重學術研究、智慧、知識、學習、思考等技能" +
            "\n它包括了大部分人會經歷的學生生涯" +
            "\n在小學、中學、高中、大學的四種階段" +
            "\n你能夠確實的提升基本技能並且獲得相應的學歷" +
            "\n這是其他職業所無法提供的寶貴特色" +
            "\n你可以在這個階段累積能力" +
            "\n為之後的旅程打下堅實基礎" +
            "\n\n即便多數人只將其作為人生的起步點" +
            "\n學術生涯仍提供了之後的漫長道路" +
            "\n學院的高塔也很值得攀爬" +
            "\n\n" +
            "\n=======\n效果:\n" +
            "\n行動力-5" +
            "\n金錢-1000" +
            "\n生涯經驗-1000" +
            "\n你現在是學者了" +
            "\n=======\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "學者雖然是最基本的職業，你仍需要5點行動力和1000塊錢的基本學費才能轉職，如果你在前一次轉職花費過多的生涯經驗，你也無法轉職為學者" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 轉職為工程人員行動()
    {
        // Same as the scholar change but without a money cost.
        if(行動力>=5 && 生涯經驗 >= 0)
        {
            行動力 -= 5;
            生涯經驗 -= 1000;
            工程人員職業();
            標準彈窗內容 = 
            "你使用人生中的一些經驗轉職成為了工程人員" + 
            "\n你現在的職業頭銜為: " + 職業頭銜 +
            "\n\n=======\n職業介紹: \n\n工程人員是一種相當重要的職業" +
            "\n著重工程技術、體力、適應力、運動、學習等技能" +
            "\n對於底層階級的人們來說，從底層工程人員做起是一種選擇" +
            "\n在漫長的學徒階段" +
            "\n你能夠確實的提升基本技能並獲得一些收入" +
            "\n這是其他職業所無法提供的寶貴特色" +
            "\n你可以在這個階段累積能力和存款" +
            "\n為之後的旅程打下堅實基礎" +
            "\n\n即便部分人只將其作為人生的起步點" +
            "\n重要工程相當需要擁有扎實經歷的工程人員作為領導人" +
            "\n工程界的巔峰也是相當高聳" +
            "\n\n" +
            "\n=======\n效果:\n" +
            "\n行動力-5" +
            "\n生涯經驗-1000" +
            "\n你現在是工程人員了" +
            "\n=======\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "工程人員雖然是最基本的職業，你仍需要5點行動力才能轉職，如果你在前一次轉職花費過多的生涯經驗，你也無法轉職為工程人員" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 轉職為社會人行動()
    {
        // Every listed condition must hold at once; the refusal message is the same whichever one
        // fails.
        if(行動力>=20 && 生涯經驗 >= 2000 && 年齡 >= 18 && 學歷 >= 30 && 知識 >= 40 && 口才 >= 30)
        {
            行動力 -= 20;
            生涯經驗 -= 2000;
            社會人職業();
            標準彈窗內容 = 
            "你社會上找到了一份社員工作" + 
            "\n你現在的職業頭銜為: " + 職業頭銜 +
            "\n\n=======\n職業介紹: \n\n社會人是整個現代社會中最標準的職業" +
            "\n著重事業經營、知識、心理素質、領導、人脈等綜合技能" +
            "\n對一般的畢業生而言，社會人是最標準的選項" +
            "\n在漫長的職員階段" +
            "\n你能夠擁有穩定的工資" +
            "\n並學習如何經營事業" +
            "\n你可以將這份工作做為未來開業的基礎" +
            "\n為之後事業打下堅實根基" +
            "\n\n大部分人將社會人作為主流職業" +
            "\n在公司的職等高塔中努力攀爬是相當尋常的事情" +
            "\n而社員的頂端也是無比高聳" +
            "\n\n" +
            "\n=======\n效果:\n" +
            "\n行動力-20" +
            "\n生涯經驗-2000" +
            "\n你現在是社會人了" +
            "\n=======\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "求職面試必須要成年(18歲)且有高中學歷(30點學歷)，知識大於40以及口才大於30才能通過，並且會消耗20點行動力和2000點生涯經驗，請滿足以上條件才能轉職為社會人" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 轉職為軍人行動()
    {
        // Same shape as the other career changes; 10 action points and 2000 experience are spent
        // only when all checks pass.
        if(年齡>=18 && 行動力>=10 && 生涯經驗 >= 2000 && 體力 >= 30 && 運動 >= 30 && 健康 >= 50)
        {
            行動力 -= 10;
            生涯經驗 -= 2000;
            軍人職業();
            標準彈窗內容 = 
            "你使用人生中的一些經驗轉職成為了軍人" + 
            "\n你現在的職業頭銜為: " + 職業頭銜 +
            "\n\n=======\n職業介紹: \n\n軍人是一種常見的基本職業" +
            "\n著重軍事謀略、體力、心理素質、領導力、意志力等技能" +
            "\n你能夠在軍旅生涯中獲得穩定的軍餉，並學習軍事謀略技能" +
            "\n在成為將級軍官後，你還能拓張自己的軍事權力，為之後的掌權鋪路" +
            "\n=======\n效果:\n" +
            "\n行動力-10" +
            "\n生涯經驗-2000" +
            "\n你現在是軍人了" +
            "\n=======\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要成年且有10點行動力，體力、運動大於30，健康大於50才能通過入伍測試，並且需要2000點生涯經驗才能轉職為軍人" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 轉職為政務官行動()
    {
        // Same shape; money is also spent, and 政務官職業 computes the new title from the reduced
        // experience.
        if(年齡>=18 && 行動力>=20 && 生涯經驗 >= 2000 && 錢 >= 5000 && 智慧 >= 50 && 知識 >= 70 && 寫作能力 >= 30)
        {
            行動力 -= 20;
            錢 -= 5000;
            生涯經驗 -= 2000;
            政務官職業();
            標準彈窗內容 = 
            "你使用人生中的一些經驗轉職成為了政務官" + 
            "\n你現在的職業頭銜為: " + 職業頭銜 +
            "\n\n=======\n職業介紹: \n\n政務官是一種常見的基本職業" +
            "\n著重政治謀略、智慧、知識、人脈、領導力等技能" +
            "\n從一般的公務人員到高階政務官，你能學習如何謀略政治事務" +
            "\n在成為部長以上後，你還能拓張自己的政治勢力，為之後的掌權鋪路" +
            "\n=======\n效果:\n" +
            "\n行動力-20" +
            "\n錢-5000" +
            "\n生涯經驗-2000" +
            "\n你現在是政務官了" +
            "\n=======\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要成年，20點行動力和5000塊錢才能報名公務人員考試，通過標準為智慧大於50，知識大於70，寫作能力大於30，並且需要2000點生涯經驗才能轉職為政務官" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 轉職為政治領袖行動()
    {
        // Also spends 20 each of 政治權勢 and 軍事權力, so a player at exactly 70 and 50 is left with 50
        // and 30 afterwards.
        if(年齡>=18 && 行動力>=100 && 生涯經驗 >= 10000 && 錢 >= 10000000 && 政治權勢 >= 70 && 軍事權力 >= 50 && 政治謀略 >= 70 && 軍事謀略 >= 50)
        {
            行動力 -= 100;
            錢 -= 10000000;
            政治權勢 -= 20;
            軍事權力 -= 20;
            生涯經驗 -= 10000;
            政治領袖職業();
            標準彈窗內容 = 
            "你用你的財富和權力發動了一場激烈的政治鬥爭" + 
            "\n你現在的身份為: " + 職業頭銜 +
            "\n\n=======\n職業介紹: \n\n政治領袖是實際領導國家政治的人" +
            "\n著重政治謀略、軍事謀略等技能" +
            "\n從國家的核心人物到最高的位置，是真正的統治階級" +
            "\n站在人類政治的最高點，緊握權力的存在" +
            "\n=======\n效果:\n" +
            "\n行動力-100" +
            "\n錢-10000000" +
            "\n生涯經驗-10000" +
            "\n政治權勢-20" +
            "\n軍事權力-20" +
            "\n你現在是政治領袖了" +
            "\n=======\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "發動一場政治鬥爭你需要成年、耗費100點的行動力和10000000的資金，政治權勢和謀略必須大於70，軍事權力和謀略必須大於50，並且需要10000點生涯經驗才能轉職為政治領袖" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 擴張自己的政治權勢行動()
    {
        // Trades money, action points and 5 人脈 for one point of 政治權勢; no cap is applied here, the
        // monthly clamp bounds it.
        if(行動力 >= 20 && 錢 >= 1000000 && 人脈 >= 50)
        {
            錢 -= 1000000;
            行動力 -= 20;
            人脈 -= 5;
            政治權勢 += 1;
            標準彈窗內容 = 
            "你擴張了自己在政治界的版圖" + 
            "\n(行動力-20，錢-1000000，人脈-5，政治權勢+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要20點行動力，1000000的財產，人脈大於50才能擴張自己的政治版圖" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 擴張自己的軍事權力行動()
    {
        // Turns one 政治權勢 into one 軍事權力 on top of the money, action point and 人脈 costs.
        if(行動力 >= 20 && 錢 >= 1000000 && 人脈 >= 50 && 政治權勢 >= 50)
        {
            錢 -= 1000000;
            行動力 -= 20;
            人脈 -= 5;
            政治權勢 -= 1;
            軍事權力 += 1;
            標準彈窗內容 = 
            "你擴張了自己在軍隊中的版圖" + 
            "\n(行動力-20，錢-1000000，人脈-5，政治權勢-1，軍事權力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要20點行動力，1000000的財產，人脈大於50，政治權勢大於50才能擴張自己的軍事版圖" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 到廉價診所看病行動()
    {
        // Unlike the other actions, nothing is charged here: the checks only gate the event, and
        // 確認能力改變方法 takes the action points and money when the player picks either button.
        if(行動力>=5 && 錢 >= 1000)
        {
            事件文字內容 = "你來到了廉價診所\n\n你決定......";
            右按鈕文字內容 = "詢問病情";
            左按鈕文字內容 = "請求治療";
            右按鈕結果 = "在廉價診所詢問病情";
            左按鈕結果 = "在廉價診所請求治療";
            右按鈕結果描述 = "你的心情好多了(行動力減少5，金錢減少1000，健康+1，心情+1)";
            左按鈕結果描述 = "你感覺舒服多了(行動力減少5，金錢減少1000，生命+1)";
            初始化事件();
            開始事件();
        }
        else
        {
            標準彈窗內容 = 
            "即便是廉價診所，你仍需要5點行動力和1000塊錢才能看診" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 到圖書館逛逛行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            知識 += 1;
            標準彈窗內容 = 
            "你到圖書館逛了逛，感覺知識上升了一點" + 
            "\n(行動力-5，知識+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能到圖書館逛逛" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 到普通醫院看病行動()
    {
        // Raises the stats without clamping; 心情 and 健康 are bounded later by the monthly methods,
        // and 生命 can pass 99 until 每月生命變化 caps it.
        if(行動力>=5 && 錢 >= 10000)
        {
            行動力 -= 5;
            錢 -= 10000;
            心情 += 1;
            健康 += 1;
            生命 += 2;
            標準彈窗內容 = 
            "你到普通醫院去看了病，感覺舒服了許多" + 
            "\n(行動力-5，錢-10000，心情+1，健康+1，生命+2)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力和10000塊錢才能到普通醫院看病" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 到高級醫療中心看病行動()
    {
        if(行動力>=5 && 錢 >= 1000000)
        {
            // Both refusal branches show the same requirements message, whether money or social
            // class is lacking.
            if(社會階級=="上流階級" || 社會階級=="菁英階級")
            {
                行動力 -= 5;
                錢 -= 1000000;
                心情 += 1;
                健康 += 5;
                生命 += 10;
                標準彈窗內容 = 
                "你到高級醫療中心看了病，受到了相當好的待遇，感覺舒服了許多" + 
                "\n(行動力-5，錢-1000000，心情+1，健康+5，生命+10)\n\n";
                初始化彈窗();
                開始標準彈窗();
            }
            else
            {
                標準彈窗內容 = 
                "你需要5點行動力和1000000的醫療費，並且社會階級為上流階級或菁英階級才能到高級醫療中心看病" + 
                "\n";
                初始化彈窗();
                開始標準彈窗();
            }
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力和1000000的醫療費，並且社會階級為上流階級或菁英階級才能到高級醫療中心看病" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 投資房地產行動()
    {
        if(行動力>=10 && 錢 >= 10000000 && 投資理財 >= 50)
        {
            // Buying costs 10000000 and selling returns 5000000, so one round trip loses 5000000
            // plus 20 action points.
            行動力 -= 10;
            錢 -= 10000000;
            房地產 += 1;
            標準彈窗內容 = 
            "經過你精準的眼光挑選，你買下了一間優質的房地產" + 
            "\n(行動力-10，錢-10000000，房地產增加一間)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要10點行動力和10000000的金錢，並且投資理財技能高於50才能投資房地產" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 出售房地產行動()
    {
        if(行動力>=10 && 房地產 >= 1 && 投資理財 >= 50)
        {
            行動力 -= 10;
            錢 += 5000000;
            房地產 -= 1;
            標準彈窗內容 = 
            "你將你現有的房地產折舊出售" + 
            "\n(行動力-10，錢+5000000，房地產減少一間)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要十點行動力和一間以上的房地產，並且投資理財技能高於50才能出售房地產" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 投資私人基金行動()
    {
        if(行動力>=10 && 錢 >= 1000000 && 投資理財 >= 20)
        {
            // 1000000 goes in here and 出售私人基金行動 gives 700000 back for the same amount.
            行動力 -= 10;
            錢 -= 1000000;
            私人基金 += 1000000;
            標準彈窗內容 = 
            "你將1000000的財產轉換成股票、期貨等投資商品，作為你私人基金的一部分" + 
            "\n(行動力-10，錢-1000000，私人基金+1000000)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要十點行動力和1000000以上的財產，並且投資理財技能高於20才能投資私人基金" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 出售私人基金行動()
    {
        if(行動力>=10 && 私人基金 >= 1000000 && 投資理財 >= 20)
        {
            行動力 -= 10;
            私人基金 -= 1000000;
            錢 += 700000;
            標準彈窗內容 = 
            "你將1000000的私人基金變現" + 
            "\n(行動力-10，私人基金-1000000，錢+700000)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要十點行動力和1000000以上的私人基金，並且投資理財技能高於20才能出售私人基金" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 取得高中學歷行動()
    {
        // Sets 學歷 to exactly 30, and only while it is below 30.
        if(行動力>=20 && 學歷 < 30 && 知識 >= 50 && 錢 >= 5000)
        {
            行動力 -= 20;
            學歷 = 30;
            錢 -= 5000;
            標準彈窗內容 = 
            "你參加並通過了高中同等學力考試" + 
            "\n(行動力-20，錢-5000，獲得高中學歷)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你必須沒有高中學歷，且需要20點行動力來籌備考試，考試費用為5000塊錢，通過標準為知識大於50，請滿足以上條件才能獲得高中同等學歷" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
        
    }
    public void 取得大學學歷行動()
    {
        // Each degree action checks only that 學歷 is below its own tier, so a player under 40 can
        // buy this one without the high school tier.
        if(行動力>=20 && 學歷 < 40 && 人脈 >= 30 && 錢 >= 1000000)
        {
            行動力 -= 20;
            人脈 -= 10;
            學歷 = 40;
            錢 -= 1000000;
            標準彈窗內容 = 
            "你透過關係和錢獲得了大學學歷" + 
            "\n(行動力-20，人脈-10，錢-1000000，獲得大學學歷)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你必須沒有大學學歷，且人脈需達到30，用20點行動力來疏通關係，1000000來獲得大學學歷，請滿足以上條件才能獲得大學學歷" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        } 
    }
    public void 取得碩士學歷行動()
    {
        if(行動力>=20 && 學歷 < 50 && 人脈 >= 50 && 錢 >= 10000000)
        {
            行動力 -= 20;
            人脈 -= 20;
            學歷 = 50;
            錢 -= 10000000;
            標準彈窗內容 = 
            "你風光的捐贈了一筆錢給一個研究計劃，你也因此被授予碩士學位" + 
            "\n(行動力-20，人脈-20，錢-10000000，獲得碩士學歷)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你必須沒有碩士學歷，且人脈需達到50，用20點行動力來疏通關係，10000000來獲得碩士學歷，請滿足以上條件才能獲得碩士學歷" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 取得博士學歷行動()
    {
        if(行動力>=20 && 學歷 < 60 && 人脈 >= 70 && 錢 >= 100000000)
        {
            行動力 -= 20;
            人脈 -= 30;
            學歷 = 60;
            錢 -= 100000000;
            標準彈窗內容 = 
            "你風光的捐贈了一大筆錢給一個學院，你也因此被授予博士學位" + 
            "\n(行動力-20，人脈-30，錢-100000000，獲得博士學歷)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你必須沒有博士學歷，且人脈需達到70，用20點行動力來疏通關係，100000000來獲得博士學歷，請滿足以上條件才能獲得博士學歷" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }

    public void 投資店鋪行動()
    {
        // One shop costs 10000000 and 出售店鋪行動 returns 1000000 for it.
        if(行動力 >= 20 && 錢 >= 10000000 && 事業經營 >= 20)
        {
            行動力 -= 20;
            錢 -= 10000000;
            店鋪 += 1;
            標準彈窗內容 = 
            "經過你的努力盤算，你開出了一家新的店鋪" + 
            "\n(行動力-20，錢-10000000，店鋪增加一間)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要20點行動力和10000000的金錢，並且事業經營技能高於20才能投資店鋪" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 出售店鋪行動()
    {
        if(行動力 >= 20 && 店鋪 >= 1 && 事業經營 >= 20)
        {
            行動力 -= 20;
            錢 += 1000000;
            店鋪 -= 1;
            標準彈窗內容 = 
            "你收掉了一間店鋪" + 
            "\n(行動力-20，錢+1000000，店鋪減少一間)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要20點行動力和一間以上的店鋪，並且事業經營技能高於20才能出售店鋪" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 用錢做點什麼行動()
    {
        if(錢 >= 1000000)
        {
            // Converts 1000000 into 5 action points with no other requirement.
            錢 -= 1000000;
            行動力 += 5;
            標準彈窗內容 = 
            "錢果然是萬能的......" +
            "\n(錢-1000000，行動力+5)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "沒有1000000是不能用錢做點什麼的" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 參加一場募款餐會行動()
    {
        if(行動力>=5 && 錢 >= 100000)
        {
            錢 -= 100000;
            行動力 -= 5;
            人脈 += 1;
            標準彈窗內容 = 
            "你參加了一場募款餐會" + 
            "\n(行動力-5，錢-100000，人脈+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力和100000元的入場費才能參加募款餐會" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 思考人生的真理行動()
    {
        // The actions from here down to 研究軍事謀略行動 share one shape: check 行動力, pay it, raise one
        // stat by 1 without a clamp and report; the monthly clamp bounds the stat later.
        if(行動力>=10)
        {
            行動力 -= 10;
            智慧 += 1;
            標準彈窗內容 = 
            "你思索了人生的真理" + 
            "\n(行動力-10，智慧+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要10點行動力才能思考人生的真理" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 打扮自己行動()
    {
        if(行動力>=10)
        {
            行動力 -= 10;
            外貌 += 1;
            標準彈窗內容 = 
            "你好好的打扮了自己" + 
            "\n(行動力-10，外貌+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要10點行動力才能好好打扮自己" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 轉換心情行動()
    {
        if(行動力>=1)
        {
            // The only action costing a single point; its 心情 gain is bounded by 每月心情變化's clamp.
            行動力 -= 1;
            心情 += 1;
            標準彈窗內容 = 
            "你花了點時間轉換自己的心情，感覺好多了" + 
            "\n(行動力-1，心情+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要1點行動力才能稍微轉換心情" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }

    public void 鍛鍊體力行動()
    {
        if(行動力>=10)
        {
            行動力 -= 10;
            體力 += 1;
            標準彈窗內容 = 
            "你鍛煉了自己的體力" + 
            "\n(行動力-10，體力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 =
            "你需要10點行動力才能鍛鍊體力" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 反思自己的人生行動()
    {
        if(行動力>=10)
        {
            行動力 -= 10;
            心理素質 += 1;
            標準彈窗內容 = 
            "你反思了自己的人生" + 
            "\n(行動力-10，心理素質+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要10點行動力才能反思自己的人生" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 參與慈善活動行動()
    {
        if(行動力>=10)
        {
            行動力 -= 10;
            道德 += 1;
            標準彈窗內容 = 
            "你參加了一場慈善活動" + 
            "\n(行動力-10，道德+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要10點行動力才能參與慈善活動" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 鍛煉勇氣行動()
    {
        if(行動力>=10)
        {
            行動力 -= 10;
            勇氣 += 1;
            標準彈窗內容 = 
            "你鍛煉了自己的勇氣" + 
            "\n(行動力-10，勇氣+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要10點行動力才能鍛鍊自己的勇氣" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 鍛煉敏捷行動()
    {
        if(行動力>=10)
        {
            行動力 -= 10;
            敏捷 += 1;
            標準彈窗內容 = 
            "你鍛煉了自己的敏捷" + 
            "\n(行動力-10，敏捷+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要10點行動力才能鍛鍊自己的敏捷度" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 提升魅力行動()
    {
        if(行動力>=10)
        {
            行動力 -= 10;
            魅力 += 1;
            標準彈窗內容 = 
            "你研究如何讓自己更有魅力" + 
            "\n(行動力-10，魅力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要10點行動力才能提升自己的魅力" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }


    public void 閱讀偉人傳記行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            意志力 += 1;
            標準彈窗內容 = 
            "你閱讀了偉人的傳記" + 
            "\n(行動力-5，意志力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能閱讀偉人傳記" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 閱讀哲學書籍行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            思考 += 1;
            標準彈窗內容 = 
            "你閱讀了哲學書籍，思考其中的意涵" + 
            "\n(行動力-5，思考+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能閱讀哲學書籍" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 思考自己存在的價值行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            自我認同 += 1;
            標準彈窗內容 = 
            "你思考了自己存在的價值，感覺自己的生命更有意義了" + 
            "\n(行動力-5，自我認同+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能思考自己存在的價值" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 看科普影片行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            學習 += 1;
            標準彈窗內容 = 
            "你看了一些科普影片，感覺自己學到了些什麼" + 
            "\n(行動力-5，學習+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能看科普影片" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 觀察周遭行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            觀察力 += 1;
            標準彈窗內容 = 
            "你觀察自己的周遭，發現了許多平時沒注意到的細節" + 
            "\n(行動力-5，觀察力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能好好觀察周遭" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 到沒去過的地方走走行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            適應力 += 1;
            標準彈窗內容 = 
            "你到了一些沒去過的地方走走，嘗試適應陌生的環境" + 
            "\n(行動力-5，適應力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能到沒去過的地方走走" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 幻想行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            創造力 += 1;
            標準彈窗內容 = 
            "你進入了幻想的世界" + 
            "\n(行動力-5，創造力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能盡情幻想" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 觀看悲劇紀錄片行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            同理心 += 1;
            標準彈窗內容 = 
            "你看了一些悲劇紀錄片，為這些人們感到同情" + 
            "\n(行動力-5，同理心+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能觀看悲劇紀錄片" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 運動行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            運動 += 1;
            標準彈窗內容 = 
            "你運動了一陣子" + 
            "\n(行動力-5，運動+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能好好活動筋骨" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 練習畫畫行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            藝術 += 1;
            標準彈窗內容 = 
            "你嘗試把腦海裡的東西畫出來" + 
            "\n(行動力-5，藝術+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能練習畫畫" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 練習寫作行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            寫作能力 += 1;
            標準彈窗內容 = 
            "你嘗試把腦海裡的東西寫出來" + 
            "\n(行動力-5，寫作能力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能練習寫作" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 閱讀管理學書籍行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            領導力 += 1;
            標準彈窗內容 = 
            "你閱讀了一些管理學的書籍" + 
            "\n(行動力-5，領導力+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能閱讀管理學書籍" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 在鏡子前發表演說行動()
    {
        if(行動力>=5)
        {
            行動力 -= 5;
            口才 += 1;
            標準彈窗內容 = 
            "你在鏡子前發表了自己的長篇大論" + 
            "\n(行動力-5，口才+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要5點行動力才能在鏡子前發表你的長篇大論" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 研究如何投資理財行動()
    {
        // The professional skill actions cost 15 points instead of 5 or 10.
        if(行動力>=15)
        {
            行動力 -= 15;
            投資理財 += 1;
            標準彈窗內容 = 
            "你鑽研如何投資理財" + 
            "\n(行動力-15，投資理財+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要15點行動力才能研究如何投資理財" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 研究如何經營事業行動()
    {
        if(行動力>=15)
        {
            行動力 -= 15;
            事業經營 += 1;
            標準彈窗內容 = 
            "你鑽研如何經營事業" + 
            "\n(行動力-15，事業經營+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要15點行動力才能研究如何經營事業" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 研究政治學行動()
    {
        if(行動力>=15)
        {
            行動力 -= 15;
            政治謀略 += 1;
            標準彈窗內容 = 
            "你鑽研如何謀略政治" + 
            "\n(行動力-15，政治謀略+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要15點行動力才能研究政治學" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }
    public void 研究軍事謀略行動()
    {
        if(行動力>=15)
        {
            行動力 -= 15;
            軍事謀略 += 1;
            標準彈窗內容 = 
            "你鑽研各種軍事謀略的方法，並關注現代軍武發展" + 
            "\n(行動力-15，軍事謀略+1)\n\n";
            初始化彈窗();
            開始標準彈窗();
        }
        else
        {
            標準彈窗內容 = 
            "你需要15點行動力才能研究軍事謀略" + 
            "\n";
            初始化彈窗();
            開始標準彈窗();
        }
    }

    public void 死亡事件鏈()
    {
        // Acts only while the death counter is 1, so a death already in progress is not restarted.
        // 生命 below 0, for example -3, marks the player dead, rolls 死亡亂數 and opens the struggle
        // popup; 關閉標準彈窗, still running the month's close, then moves the counter to 2.
        if(死亡事件順序 == 1)
        {
            if(生命 < 0)
            {
                死亡原因 = "生命耗盡";
                是否活著 = false;
            }

            if(是否活著 == false)
            {
                死亡亂數 = Random.Range(1, 11);
                死亡掙扎事件彈窗(ref 死亡原因);
            }
        }
    }
    public void 死亡掙扎事件彈窗(ref string 死因)
    {
        // The cause is taken by ref but only read into the popup text.
        標準彈窗內容 = 
        "\n\n你因為: " + 死因 + 
        "來到了死神的面前" + 
        "\n\n\n你嘗試掙扎......" + 
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 逃過死亡彈窗()
    {
        // Shown when the roll was 6 to 10; closing it brings the counter to 4, where the player
        // revives.
        標準彈窗內容 = 
        "\n\n你成功掙脫了死神的魔掌" + 
        "\n你感覺自己充滿了生命的力量" + 
        "\n\n置之死地而後生......" + 
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }
    public void 死亡確定彈窗(ref string 死因)
    {
        // Embeds the status panel text as Update last built it, so the final stats shown are those
        // of the last frame.
        標準彈窗內容 = 
        "\n\n你因為: " + 死因 + 
        "來到了死神的面前" + 
        "\n\n\n你嘗試掙扎......卻失敗了......" + 
        "你死亡時的狀態: \n" + StatusTextText.text +
        "\n\n";
        初始化彈窗();
        開始標準彈窗();
    }

    // 標準事件系統
    public void 開始事件()
    {
        // Sets the window flag before showing the panel so the next Update hides the main buttons.
        是否有彈窗或事件被觸發 = true;

        標準事件開始.SetActive(true);
    }
    public void 初始化事件()
    {
        // Copies the stored strings into the event labels; the leading and trailing newlines only
        // add spacing.
        標準左按鈕文字Text.text = 左按鈕文字內容;
        標準右按鈕文字Text.text = 右按鈕文字內容;
        標準事件文字Text.text = "\n\n" + 事件文字內容 + "\n\n\n";
    }
    public void 點擊右按鈕()
    {
        // Builds the result text from the stored fields, then applies the same result string as a
        // stat-change key. The event panel closes and the result panel opens; its continue button
        // is handled by 標準事件結果繼續.
        標準事件結果Text.text = "\n\n" + 事件文字內容 + "\n\n" + 右按鈕文字內容 + "\n結果: " + 右按鈕結果 + "\n\n" + 右按鈕結果描述 + "\n\n";
        確認能力改變方法(右按鈕結果);
        
        標準事件開始.SetActive(false);
        標準事件結果.SetActive(true);
    }
    public void 點擊左按鈕()
    {
        // Mirrors the right button with the left button's fields.
        標準事件結果Text.text = "\n\n" + 事件文字內容 + "\n\n" + 左按鈕文字內容 + "\n結果: " + 左按鈕結果 + "\n\n" + 左按鈕結果描述 + "\n\n";
        確認能力改變方法(左按鈕結果);

        標準事件開始.SetActive(false);
        標準事件結果.SetActive(true);
    }
    public void 標準事件結果繼續()
    {
        // Clears the flag and hides the panel before the follow-up calls, because those may open a
        // new event or popup that sets the flag again and reuses these objects.
        是否有彈窗或事件被觸發 = false;

        標準事件結果.SetActive(false);

        // Inside a month, dismissing the result moves to the next step; the stage checks below
        // route only the pregnancy and infant chains.
        if(渡過這個月是否啟動 == true)
        {
            渡過這個月事件順序++;
            渡過這個月();
        }

        if(人生時期 == "懷孕時期")
        {
            懷孕時期();
        }
        else if(人生時期 == "嬰兒時期")
        {
            嬰兒時期();
        }
    }

    // 標準彈窗系統
    public void 開始標準彈窗()
    {
        // Sets the window flag before showing the popup so the main buttons hide on the next
        // frame.
        是否有彈窗或事件被觸發 = true;

        標準彈窗分類.SetActive(true);
    }
    public void 初始化彈窗()
    {
        // Copies the stored popup text into the label with spacing newlines.
        標準彈窗內容Text.text = "\n\n" + 標準彈窗內容 + "\n\n";
    }
    public void 關閉標準彈窗()
    {
        // Clears the flag and hides the panel before anything else, since the calls below may open
        // the next popup on the same panel and set the flag again.
        是否有彈窗或事件被觸發 = false;

        標準彈窗分類.SetActive(false);

        if(渡過這個月是否啟動)
        {
            渡過這個月事件順序++;
            渡過這個月();
        }

        // This is how closing the infant intro popup starts the infant chain; the following infant
        // events return through 標準事件結果繼續.
        if(人生時期 == "嬰兒時期")
        {
            嬰兒時期();
        }

        if(是否活著 == false)
        {
            // Each close while dead advances the counter: 2 after the month report that started
            // the death, 3 after the struggle popup, where the roll picks the outcome, 4 after the
            // outcome popup. With 死亡亂數 3 the game returns to the main menu; with 8 the player
            // revives.
            死亡事件順序++;
            if(死亡事件順序 == 3)
            {
                if(死亡亂數 <= 5)
                {
                    死亡確定彈窗(ref 死亡原因);
                }
                else
                {
                    逃過死亡彈窗();
                }
            }
            if(死亡事件順序 == 4)
            {
                if(死亡亂數 <= 5)
                {
                    // Final death: swaps the scene for the menu and backgrounds; the dead state
                    // stays as it is until ResetPlayerData clears it.
                    背景1.SetActive(true);
                    主選單.SetActive(true);
                    背景2.SetActive(false);
                    場景1.SetActive(false);
                }
                else
                {
                    // Revival resets the death state and adds 100 life capped at 99, so 生命 -7
                    // becomes 93.
                    死亡事件順序 = 1;
                    死亡亂數 = 1;
                    是否活著 = true;
                    生命 = 生命 + 100;
                    if(生命 > 99)
                    {
                        生命 = 99;
                    }
                }
            }
        }
    }

    // 標準能力值改變系統
    public void 確認能力改變方法(string 能力改變方法)
    {
        // Maps a result string to its stat change. The strings are compared exactly, so any edit
        // to a result text in an event method must be made here too; unknown strings only log.
        switch (能力改變方法)
        {
            case "智慧上升一點":
                能力上升一點(ref 智慧);
                break;
            case "體力上升一點":
                能力上升一點(ref 體力);
                break;
            case "心理素質上升一點":
                能力上升一點(ref 心理素質);
                break;
            case "健康上升一點":
                能力上升一點(ref 健康);
                break;
            case "運氣上升一點":
                能力上升一點(ref 運氣);
                break;
            case "心情上升一點":
                能力上升一點(ref 心情);
                break;
            case "道德上升一點":
                能力上升一點(ref 道德);
                break;
            case "外貌上升一點":
                能力上升一點(ref 外貌);
                break;
            case "勇氣上升一點":
                能力上升一點(ref 勇氣);
                break;
            case "敏捷上升一點":
                能力上升一點(ref 敏捷);
                break;
            case "魅力上升一點":
                能力上升一點(ref 魅力);
                break;
            case "智慧下降一點":
                能力下降一點(ref 智慧);
                break;
            case "體力下降一點":
                能力下降一點(ref 體力);
                break;
            case "心理素質下降一點":
                能力下降一點(ref 心理素質);
                break;
            case "健康下降一點":
                能力下降一點(ref 健康);
                break;
            case "運氣下降一點":
                能力下降一點(ref 運氣);
                break;
            case "心情下降一點":
                能力下降一點(ref 心情);
                break;
            case "道德下降一點":
                能力下降一點(ref 道德);
                break;
            case "外貌下降一點":
                能力下降一點(ref 外貌);
                break;
            case "勇氣下降一點":
                能力下降一點(ref 勇氣);
                break;
            case "敏捷下降一點":
                能力下降一點(ref 敏捷);
                break;
            case "魅力下降一點":
                能力下降一點(ref 魅力);
                break;
            case "體力下降90點":
                // Heavy loss floored at 1 instead of using 能力下降一點.
                體力 = 體力 - 90;
                if(體力 < 1)
                {
                    體力 = 1;
                }
                break;
            case "健康下降90點":
                健康 = 健康 - 90;
                if(健康 < 1)
                {
                    健康 = 1;
                }
                break;
            case "在廉價診所詢問病情":
                // The clinic's costs are charged here, at the moment the player picks a button;
                // health and mood are clamped, 行動力 and 錢 are not.
                行動力 -= 5;
                錢 -= 1000;
                健康 += 1;
                心情 += 1;
                限制能力範圍一到九十九(ref 健康);
                限制能力範圍一到九十九(ref 心情);
                break;
            case "在廉價診所請求治療":
                行動力 -= 5;
                錢 -= 1000;
                生命 += 1;
                if(生命 > 99)
                {
                    生命 = 99;
                }
                break;
            default:
                Debug.Log("找不到能力改變方法: " + 能力改變方法);
                break;
        }
    }

    // 年齡系統
    public void 檢驗年齡()
    {
        // 年齡月數/12 is integer division, so RoundToInt receives a whole number: 47 months gives 3.
        年齡 = Mathf.RoundToInt(年齡月數/12);
    }

    // 顯示人生時期
    public void 檢驗人生時期()
    {
        // Matches exact ages only; since it runs every month, the stage changes in the month the
        // age is first reached and stays until the next listed age.
        switch (年齡)
        {
            case 12:
                人生時期 = "少年時期";
                break;
            case 18:
                人生時期 = "青年時期";
                break;
            case 28:
                人生時期 = "壯年時期";
                break;
            case 38:
                人生時期 = "中年時期";
                break;
            case 65:
                人生時期 = "老年時期";
                break;
            case 80:
                人生時期 = "晚年時期";
                break;
            case 100:
                人生時期 = "長壽時期";
                break;
            default:
                break;
        }
    }

    //檢驗社會階級
    public void 檢驗社會階級()
    {
        // Applies only from age 19; before that the class from birth stays. Example: 2500000 gives
        // 中產階級.
        if(年齡>18)
        {
            if (錢 < 100000)
            {
                社會階級 = "底層階級";
            }
            else if (錢 >= 100000 && 錢 < 1000000)
            {
                社會階級 = "中下階級";
            }
            else if (錢 >= 1000000 && 錢 < 10000000)
            {
                社會階級 = "中產階級";
            }
            else if (錢 >= 10000000 && 錢 < 100000000)
            {
                社會階級 = "上流階級";
            }
            else if (錢 >= 100000000)
            {
                社會階級 = "菁英階級";
            }
            else
            {
                Debug.Log("檢驗社會階級失敗，金錢參數錯誤");
            }
        }
    }

    // 限制能力值範圍
    public void 限制所有能力範圍一到九十九()
    {
        // Covers the born abilities, the skills, status values and the three market indexes; 生命,
        // 行動力, 錢, 心情 and the property counts are not in this list.
        限制能力範圍一到九十九(ref 智慧);
        限制能力範圍一到九十九(ref 健康);
        限制能力範圍一到九十九(ref 外貌);
        限制能力範圍一到九十九(ref 體力);
        限制能力範圍一到九十九(ref 運氣);
        限制能力範圍一到九十九(ref 心理素質);
        限制能力範圍一到九十九(ref 道德);
        限制能力範圍一到九十九(ref 勇氣);
        限制能力範圍一到九十九(ref 敏捷);
        限制能力範圍一到九十九(ref 魅力);
        限制能力範圍一到九十九(ref 知識);
        限制能力範圍一到九十九(ref 意志力);
        限制能力範圍一到九十九(ref 思考);
        限制能力範圍一到九十九(ref 自我認同);
        限制能力範圍一到九十九(ref 學習);
        限制能力範圍一到九十九(ref 觀察力);
        限制能力範圍一到九十九(ref 適應力);
        限制能力範圍一到九十九(ref 創造力);
        限制能力範圍一到九十九(ref 同理心);
        限制能力範圍一到九十九(ref 運動);
        限制能力範圍一到九十九(ref 藝術);
        限制能力範圍一到九十九(ref 寫作能力);
        限制能力範圍一到九十九(ref 領導力);
        限制能力範圍一到九十九(ref 口才);
        限制能力範圍一到九十九(ref 人脈);
        限制能力範圍一到九十九(ref 學術研究);
        限制能力範圍一到九十九(ref 聲望);
        限制能力範圍一到九十九(ref 學歷);
        限制能力範圍一到九十九(ref 房地產市場景氣);
        限制能力範圍一到九十九(ref 投資理財);
        限制能力範圍一到九十九(ref 投資市場景氣);
        限制能力範圍一到九十九(ref 工程技術);
        限制能力範圍一到九十九(ref 事業經營);
        限制能力範圍一到九十九(ref 事業景氣);
        限制能力範圍一到九十九(ref 軍事謀略);
        限制能力範圍一到九十九(ref 軍事權力);
        限制能力範圍一到九十九(ref 政治謀略);
        限制能力範圍一到九十九(ref 政治權勢);
    }
    public void 限制能力範圍一到九十九(ref int 要限制範圍為一到九十九的能力值)
    {
        // Clamps the referenced field in place to 1..99: 120 becomes 99 and -4 becomes 1.
        if(要限制範圍為一到九十九的能力值 > 99)
        {
            要限制範圍為一到九十九的能力值 = 99;
        }
        if(要限制範圍為一到九十九的能力值 < 1)
        {
            要限制範圍為一到九十九的能力值 = 1;
        }
    }

    // 能力值增減系統
    public void 能力上升一點(ref int 要上升的能力)
    {
        // Raises by one and caps at 99.
        要上升的能力 = 要上升的能力 + 1;
        if(要上升的能力 > 99)
        {
            要上升的能力 = 99;
        }
        Debug.Log("能力上升一點");
    }
    public void 能力下降一點(ref int 要下降的能力)
    {
        // Lowers by one and floors at 1.
        要下降的能力 = 要下降的能力 - 1;
        if(要下降的能力 < 1)
        {
            要下降的能力 = 1;
        }
        Debug.Log("能力下降一點");
    }
    public int 判斷職業等級()
    {
        // The bands widen as levels rise; any value below 500, including negative experience after
        // a career change, is level 1. Example: 4000 is level 5.
        int 職業等級 = 1;
        if(生涯經驗 < 500)
        {
            職業等級 = 1;
        }
        else if(生涯經驗 >= 500 && 生涯經驗 < 1000)
        {
            職業等級 = 2;
        }
        else if(生涯經驗 >= 1000 && 生涯經驗 < 2000)
        {
            職業等級 = 3;
        }
        else if(生涯經驗 >= 2000 && 生涯經驗 < 3500)
        {
            職業等級 = 4;
        }
        else if(生涯經驗 >= 3500 && 生涯經驗 < 5500)
        {
            職業等級 = 5;
        }
        else if(生涯經驗 >= 5500 && 生涯經驗 < 8000)
        {
            職業等級 = 6;
        }
        else if(生涯經驗 >= 8000 && 生涯經驗 < 11000)
        {
            職業等級 = 7;
        }
        else if(生涯經驗 >= 11000 && 生涯經驗 < 15000)
        {
            職業等級 = 8;
        }
        else if(生涯經驗 >= 15000 && 生涯經驗 < 20000)
        {
            職業等級 = 9;
        }
        else if(生涯經驗 >= 20000)
        {
            職業等級 = 10;
        }
        else
        {
            Debug.Log("職業等級判斷錯誤");
        }
        return 職業等級;
    }
    public void 學者職業()
    {
        // Each career method computes the level from current experience, sets title and per-level
        // pay, then 職業表現 as a weighted average whose divisor equals the sum of its weights (40
        // here), so every listed stat at 50 gives 50. Income is pay times performance: level 4 pay
        // 200 × 60 = 12000.
        int 職業等級 = 判斷職業等級();
        int 等級收入 = 0;

        職業 = "學者";
        switch (職業等級)
        {
            case 1:
                職業頭銜 = "小學生";
                等級收入 = 0;
                break;
            case 2:
                職業頭銜 = "中學生";
                等級收入 = 0;
                break;
            case 3:
                職業頭銜 = "高校生";
                等級收入 = 0;
                break;
            case 4:
                職業頭銜 = "大學生";
                等級收入 = 200;
                break;
            case 5:
                職業頭銜 = "研究生";
                等級收入 = 400;
                break;
            case 6:
                職業頭銜 = "博士生";
                等級收入 = 600;
                break;
            case 7:
                職業頭銜 = "學院研究員";
                等級收入 = 1400;
                break;
            case 8:
                職業頭銜 = "學院院士";
                等級收入 = 3000;
                break;
            case 9:
                職業頭銜 = "學院院長";
                等級收入 = 6000;
                break;
            case 10:
                職業頭銜 = "名譽院長";
                等級收入 = 10000;
                break;
            default:
                Debug.Log("學生職業判斷職業等級錯誤");
                break;
        }

        職業表現 = (學術研究*10+智慧*5+知識*5+體力+運氣+心理素質+意志力+思考*3+自我認同+學習*5+觀察力+適應力+創造力+寫作能力+領導力+口才+人脈)/40;

        // Experience grows by the performance on each call; this runs once a month through 職業行動
        // and once more when the career is taken.
        生涯經驗 += 職業表現;

        職業收入 = 等級收入 * 職業表現;

        // The career's main skill rises by 1 per call; the monthly clamp keeps it at most 99.
        學術研究++;

        // School levels 1 to 4 add 50 extra experience and give each general skill a 1 in 4 chance
        // to rise, since Random.Range(1, 5) returns 1..4.
        if(職業等級 <= 4)
        {
            生涯經驗 += 50;

            if(Random.Range(1,5) == 1)
            {
                知識++;
            }
            if(Random.Range(1,5) == 1)
            {
                意志力++;
            }
            if(Random.Range(1,5) == 1)
            {
                思考++;
            }
            if(Random.Range(1,5) == 1)
            {
                自我認同++;
            }
            if(Random.Range(1,5) == 1)
            {
                學習++;
            }
            if(Random.Range(1,5) == 1)
            {
                觀察力++;
            }
            if(Random.Range(1,5) == 1)
            {
                適應力++;
            }
            if(Random.Range(1,5) == 1)
            {
                創造力++;
            }
            if(Random.Range(1,5) == 1)
            {
                同理心++;
            }
            if(Random.Range(1,5) == 1)
            {
                運動++;
            }
            if(Random.Range(1,5) == 1)
            {
                藝術++;
            }
            if(Random.Range(1,5) == 1)
            {
                寫作能力++;
            }
            if(Random.Range(1,5) == 1)
            {
                領導力++;
            }
            if(Random.Range(1,5) == 1)
            {
                口才++;
            }
            if(Random.Range(1,5) == 1)
            {
                人脈++;
            }
        }

        // 學歷 rises by 1 per call up to 10 times the level: at level 3 with 學歷 25 it becomes 26,
        // and it stops at 30.
        if(職業等級 == 1)
        {
            if(學歷 < 10)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 2)
        {
            if(學歷 < 20)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 3)
        {
            if(學歷 < 30)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 4)
        {
            if(學歷 < 40)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 5)
        {
            if(學歷 < 50)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 6)
        {
            if(學歷 < 60)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 7)
        {
            if(學歷 < 70)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 8)
        {
            if(學歷 < 80)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 9)
        {
            if(學歷 < 90)
            {
                學歷 ++;
            }
        }
        if(職業等級 == 10)
        {
            if(學歷 < 100)
            {
                學歷 ++;
            }
        }
        
        if(職業等級 == 10)
        {
            if(聲望 < 100)
            {
                聲望 ++;
            }
        }
    }
    public void 工程人員職業()
    {
        // Same structure as 學者職業 with weights summing to 50, the divisor. The growth rolls use
        // different odds: Random.Range(1, 3) is 1 in 2, (1, 7) 1 in 6, (1, 10) 1 in 9, (1, 15) 1
        // in 14.
        int 職業等級 = 判斷職業等級();
        int 等級收入 = 0;

        職業 = "工程人員";
        switch (職業等級)
        {
            case 1:
                職業頭銜 = "童工";
                等級收入 = 200;
                break;
            case 2:
                職業頭銜 = "雜工";
                等級收入 = 300;
                break;
            case 3:
                職業頭銜 = "學徒";
                等級收入 = 400;
                break;
            case 4:
                職業頭銜 = "熟練學徒";
                等級收入 = 500;
                break;
            case 5:
                職業頭銜 = "工匠";
                等級收入 = 1000;
                break;
            case 6:
                職業頭銜 = "師傅";
                等級收入 = 1500;
                break;
            case 7:
                職業頭銜 = "工地領導人";
                等級收入 = 2000;
                break;
            case 8:
                職業頭銜 = "工程領導人";
                等級收入 = 3500;
                break;
            case 9:
                職業頭銜 = "重要工程領導人";
                等級收入 = 5000;
                break;
            case 10:
                職業頭銜 = "世界奇觀負責人";
                等級收入 = 10000;
                break;
            default:
                Debug.Log("工人職業判斷職業等級錯誤");
                break;
        }

        職業表現 = (工程技術*10+智慧+知識+體力*5+運氣+心理素質*2+意志力*2+思考+自我認同+學習*3+觀察力+適應力*5+創造力+寫作能力+領導力*3+運動*5+口才+敏捷*3+勇氣*2+人脈)/50;

        生涯經驗 += 職業表現;

        職業收入 = 等級收入 * 職業表現;

        工程技術++;

        if(職業等級 <= 4)
        {
            生涯經驗 += 50;

            if(Random.Range(1,10) == 1)
            {
                知識++;
            }
            if(Random.Range(1,5) == 1)
            {
                意志力++;
            }
            if(Random.Range(1,10) == 1)
            {
                思考++;
            }
            if(Random.Range(1,15) == 1)
            {
                自我認同++;
            }
            if(Random.Range(1,10) == 1)
            {
                學習++;
            }
            if(Random.Range(1,7) == 1)
            {
                觀察力++;
            }
            if(Random.Range(1,3) == 1)
            {
                適應力++;
            }
            if(Random.Range(1,7) == 1)
            {
                創造力++;
            }
            if(Random.Range(1,3) == 1)
            {
                運動++;
            }
            if(Random.Range(1,7) == 1)
            {
                藝術++;
            }
            if(Random.Range(1,3) == 1)
            {
                領導力++;
            }
            if(Random.Range(1,7) == 1)
            {
                口才++;
            }
            if(Random.Range(1,3) == 1)
            {
                人脈++;
            }
        }

        if(職業等級 == 10)
        {
            if(聲望 < 100)
            {
                聲望 ++;
            }
        }
    }
    public void 社會人職業()
    {
        // Weights sum to 55, the divisor; only levels 1 and 2 receive the extra experience and
        // skill rolls.
        int 職業等級 = 判斷職業等級();
        int 等級收入 = 0;

        職業 = "社會人";
        switch (職業等級)
        {
            case 1:
                職業頭銜 = "試用期員工";
                等級收入 = 300;
                break;
            case 2:
                職業頭銜 = "實習員工";
                等級收入 = 400;
                break;
            case 3:
                職業頭銜 = "正式職員";
                等級收入 = 500;
                break;
            case 4:
                職業頭銜 = "組長";
                等級收入 = 700;
                break;
            case 5:
                職業頭銜 = "課長";
                等級收入 = 1000;
                break;
            case 6:
                職業頭銜 = "處長";
                等級收入 = 1700;
                break;
            case 7:
                職業頭銜 = "部長";
                等級收入 = 2500;
                break;
            case 8:
                職業頭銜 = "理事會常務";
                等級收入 = 4000;
                break;
            case 9:
                職業頭銜 = "理事會專務";
                等級收入 = 7000;
                break;
            case 10:
                職業頭銜 = "社長";
                等級收入 = 15000;
                break;
            default:
                Debug.Log("社會人職業判斷職業等級錯誤");
                break;
        }

        職業表現 = (事業經營*10+智慧*3+知識*3+體力+運氣*2+心理素質*3+意志力*3+思考*2+自我認同*3+學習*3+觀察力*3+適應力*3+創造力+寫作能力*2+領導力*3+運動+口才*2+敏捷+同理心+勇氣*2+人脈*3)/55;

        生涯經驗 += 職業表現;

        職業收入 = 等級收入 * 職業表現;

        事業經營++;

        if(職業等級 <= 2)
        {
            生涯經驗 += 50;

            if(Random.Range(1,10) == 1)
            {
                知識++;
            }
            if(Random.Range(1,5) == 1)
            {
                意志力++;
            }
            if(Random.Range(1,5) == 1)
            {
                思考++;
            }
            if(Random.Range(1,10) == 1)
            {
                自我認同++;
            }
            if(Random.Range(1,5) == 1)
            {
                學習++;
            }
            if(Random.Range(1,5) == 1)
            {
                觀察力++;
            }
            if(Random.Range(1,5) == 1)
            {
                適應力++;
            }
            if(Random.Range(1,5) == 1)
            {
                領導力++;
            }
            if(Random.Range(1,5) == 1)
            {
                口才++;
            }
            if(Random.Range(1,3) == 1)
            {
                人脈++;
            }
        }
        
        if(職業等級 == 10)
        {
            if(聲望 < 100)
            {
                聲望 ++;
            }
        }
    }
    public void 軍人職業()
    {
        // Weights sum to 70, the divisor; from level 8 each call also adds 1 軍事權力.
        int 職業等級 = 判斷職業等級();
        int 等級收入 = 0;

        職業 = "軍人";
        switch (職業等級)
        {
            case 1:
                職業頭銜 = "下級士兵";
                等級收入 = 500;
                break;
            case 2:
                職業頭銜 = "上等兵";
                等級收入 = 600;
                break;
            case 3:
                職業頭銜 = "下級士官";
                等級收入 = 700;
                break;
            case 4:
                職業頭銜 = "士官長";
                等級收入 = 800;
                break;
            case 5:
                職業頭銜 = "下級尉官";
                等級收入 = 900;
                break;
            case 6:
                職業頭銜 = "上尉";
                等級收入 = 1000;
                break;
            case 7:
                職業頭銜 = "校官";
                等級收入 = 1500;
                break;
            case 8:
                職業頭銜 = "少將";
                等級收入 = 2000;
                break;
            case 9:
                職業頭銜 = "中將";
                等級收入 = 3000;
                break;
            case 10:
                職業頭銜 = "上將";
                等級收入 = 4000;
                break;
            default:
                Debug.Log("軍人職業判斷職業等級錯誤");
                break;
        }

        職業表現 = (軍事謀略*10+智慧*3+知識*3+體力*5+運氣*2+心理素質*5+意志力*5+思考+自我認同+學習*3+觀察力*3+適應力*4+創造力+寫作能力+領導力*5+運動*5+口才*2+敏捷+魅力*3+同理心+勇氣*5+人脈)/70;

        生涯經驗 += 職業表現;

        職業收入 = 等級收入 * 職業表現;

        軍事謀略++;

        if(職業等級 <= 2)
        {
            生涯經驗 += 50;

            if(Random.Range(1,10) == 1)
            {
                知識++;
            }
            if(Random.Range(1,5) == 1)
            {
                意志力++;
            }
            if(Random.Range(1,10) == 1)
            {
                思考++;
            }
            if(Random.Range(1,10) == 1)
            {
                自我認同++;
            }
            if(Random.Range(1,5) == 1)
            {
                學習++;
            }
            if(Random.Range(1,5) == 1)
            {
                觀察力++;
            }
            if(Random.Range(1,5) == 1)
            {
                適應力++;
            }
            if(Random.Range(1,5) == 1)
            {
                領導力++;
            }
            if(Random.Range(1,5) == 1)
            {
                口才++;
            }
            if(Random.Range(1,5) == 1)
            {
                人脈++;
            }
            if(Random.Range(1,5) == 1)
            {
                勇氣++;
            }
        }

        if(職業等級 >= 8)
        {
            if(軍事權力 < 100)
            {
                軍事權力++;
            }
        }

        if(職業等級 == 10)
        {
            if(聲望 < 100)
            {
                聲望 ++;
            }
        }
    }
    public void 政務官職業()
    {
        // Weights sum to 70, the divisor; from level 9 each call also adds 1 政治權勢.
        int 職業等級 = 判斷職業等級();
        int 等級收入 = 0;

        職業 = "政務官";
        switch (職業等級)
        {
            case 1:
                職業頭銜 = "辦事員";
                等級收入 = 500;
                break;
            case 2:
                職業頭銜 = "課員";
                等級收入 = 600;
                break;
            case 3:
                職業頭銜 = "股長";
                等級收入 = 700;
                break;
            case 4:
                職業頭銜 = "副課長";
                等級收入 = 800;
                break;
            case 5:
                職業頭銜 = "課長";
                等級收入 = 900;
                break;
            case 6:
                職業頭銜 = "副局長";
                等級收入 = 1000;
                break;
            case 7:
                職業頭銜 = "局長";
                等級收入 = 1500;
                break;
            case 8:
                職業頭銜 = "副部長";
                等級收入 = 2000;
                break;
            case 9:
                職業頭銜 = "部長";
                等級收入 = 3000;
                break;
            case 10:
                職業頭銜 = "內閣大臣";
                等級收入 = 4000;
                break;
            default:
                Debug.Log("政務官職業判斷職業等級錯誤");
                break;
        }

        職業表現 = (政治謀略*10+智慧*5+知識*5+體力+運氣*2+心理素質*3+意志力*3+思考*2+自我認同*2+學習*3+觀察力*5+適應力*2+創造力+寫作能力*2+領導力*5+運動+口才*5+敏捷+魅力*5+同理心+勇氣+人脈*5)/70;

        生涯經驗 += 職業表現;

        職業收入 = 等級收入 * 職業表現;

        政治謀略++;

        if(職業等級 <= 2)
        {
            生涯經驗 += 50;

            if(Random.Range(1,10) == 1)
            {
                知識++;
            }
            if(Random.Range(1,5) == 1)
            {
                意志力++;
            }
            if(Random.Range(1,5) == 1)
            {
                思考++;
            }
            if(Random.Range(1,5) == 1)
            {
                自我認同++;
            }
            if(Random.Range(1,5) == 1)
            {
                學習++;
            }
            if(Random.Range(1,5) == 1)
            {
                觀察力++;
            }
            if(Random.Range(1,5) == 1)
            {
                適應力++;
            }
            if(Random.Range(1,5) == 1)
            {
                領導力++;
            }
            if(Random.Range(1,5) == 1)
            {
                口才++;
            }
            if(Random.Range(1,5) == 1)
            {
                人脈++;
            }
            if(Random.Range(1, 10) == 1)
            {
                勇氣++;
            }
        }
        
        if(職業等級 >= 9)
        {
            if(政治權勢 < 100)
            {
                政治權勢++;
            }
        }
        
        if(職業等級 == 10)
        {
            if(聲望 < 100)
            {
                聲望 ++;
            }
        }
    }
    public void 政治領袖職業()
    {
        // Weights sum to 80 with both strategy skills at 10; every call raises both powers and 聲望
        // whatever the level, and levels 3 to 5 share one title and pay.
        int 職業等級 = 判斷職業等級();
        int 等級收入 = 0;

        職業 = "政治領袖";
        switch (職業等級)
        {
            case 1:
                職業頭銜 = "政黨領袖";
                等級收入 = 2000;
                break;
            case 2:
                職業頭銜 = "核心政黨領袖";
                等級收入 = 3000;
                break;
            case 3:
                職業頭銜 = "國家核心人物";
                等級收入 = 4500;
                break;
            case 4:
                職業頭銜 = "國家核心人物";
                等級收入 = 4500;
                break;
            case 5:
                職業頭銜 = "國家核心人物";
                等級收入 = 4500;
                break;
            case 6:
                職業頭銜 = "首席大臣";
                等級收入 = 5000;
                break;
            case 7:
                職業頭銜 = "總理大臣";
                等級收入 = 5500;
                break;
            case 8:
                職業頭銜 = "總統";
                等級收入 = 6000;
                break;
            case 9:
                職業頭銜 = "最高領導人";
                等級收入 = 20000;
                break;
            case 10:
                職業頭銜 = "帝國元首";
                等級收入 = 100000;
                break;
            default:
                Debug.Log("政治領袖職業判斷職業等級錯誤");
                break;
        }

        職業表現 = (政治謀略*10+軍事謀略*10+智慧*5+知識*5+體力+運氣*2+心理素質*3+意志力*3+思考*2+自我認同*2+學習*3+觀察力*5+適應力*2+創造力+寫作能力*2+領導力*5+運動+口才*5+敏捷+魅力*5+同理心+勇氣+人脈*5)/80;

        生涯經驗 += 職業表現;

        職業收入 = 等級收入 * 職業表現;

        政治謀略++;

        軍事謀略++;

        if(政治權勢 < 100)
        {
            政治權勢++;
        }

        if(軍事權力 < 100)
        {
            軍事權力++;
        }

        if(聲望 < 100)
        {
            聲望 ++;
        }
        
    }

    public void 確認是否有彈窗或事件被觸發()
    {
        // Either flag hides the four main buttons and the three panels. Otherwise only the buttons
        // come back, so after a window closes no panel shows until a tab button is pressed.
        if(遊戲開始事件鏈是否觸發 == true || 是否有彈窗或事件被觸發 == true)
        {
            //遊戲主選單
            狀態按鈕.SetActive(false);
            行動按鈕.SetActive(false);
            事件按鈕.SetActive(false);
            設定按鈕.SetActive(false);
            狀態欄位.SetActive(false);
            設定欄位.SetActive(false);
            行動欄位.SetActive(false);
        }
        else
        {
            狀態按鈕.SetActive(true);
            行動按鈕.SetActive(true);
            事件按鈕.SetActive(true);
            設定按鈕.SetActive(true);
        }
    }
}
