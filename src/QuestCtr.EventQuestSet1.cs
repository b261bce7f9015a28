/*
 * Fills one row of the event quest panel under QuestObj[4] with static text and live progress,
 * then sets that row's claim button from the quest's status string. Each EventQuestSetN method
 * targets the child at index N-1 and reads quests Q26 to Q32 from JsonFxTest.QuestExpStatus1, so
 * method N pairs with quest 25+N. Each method also writes QuestRewardNum (27 to 33), a shared
 * field that holds only the value from the latest call. No method depends on another, but every
 * row needs its named children (QuestInfoIn, QuestExp, Result1 to Result3, QuestResultBtn with
 * Label and Background) in the scene hierarchy.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class QuestCtr : MonoBehaviour
{
    /// <summary>
    /// Fills row 0 of the event panel from quest Q26 and sets its button for one of three status
    /// strings; any other status leaves the button as it was.
    /// </summary>
    void EventQuestSet1_1()
    {
        // Shared field, overwritten by every EventQuestSet method, so after several rows are
        // filled it holds the value of the last one called (27 here, 33 if EventQuestSet1_7 runs
        // last).
        QuestRewardNum = 27;
        // GetChild(0) is this row's slot; QuestObj[4] needs at least seven children so that
        // GetChild(6) in EventQuestSet1_7 exists, and a missing named child makes these chained
        // calls fail before the rest of the row is filled.
        QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고보기 1단계";
        // Builds progress text by plain string concatenation of current and maximum values, for
        // example EXP 3 and MAXEXP 5 give "3/5"; nothing is clamped, so a value above the maximum
        // is shown as is.
        QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q26_EXP + "/" + (JsonFxTest.QuestExpStatus1.Q26_MAXEXP);
        // Result1 and Result2 get both a sprite and an amount, and these two rewards are the same
        // for every row in this set.
        QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
        QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Result3 only gets its amount text; its sprite is never set here, so it keeps whatever
        // the row already shows. The amount doubles from row to row: 2, 4, 8, 16, 32, 64, 128.
        QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "2";

        //Quest 상태
        if (JsonFxTest.QuestExpStatus1.Q26.ToString() == "ING")
        {
            // Status "ING": the collider is turned off, so the button cannot be tapped, and the
            // grey 0.5 tint marks it as unavailable while keeping the claim label.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q26.ToString() == "REWORD")
        {
            // Status "REWORD" is the only case that enables the collider and restores the full
            // white tint, so this is the only state in which the reward can be claimed.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if (JsonFxTest.QuestExpStatus1.Q26.ToString() == "OK")
        {
            // Status "OK": tapping is disabled again and the label switches to the completed text,
            // with the same grey tint as "ING", so label text alone tells these two states apart.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
    }
    /// <summary>
    /// Same steps as EventQuestSet1_1 but for row 1 and quest Q27; only the slot index, quest
    /// fields, title and Result3 amount differ.
    /// </summary>
    void EventQuestSet1_2()
    {
        // Reward number 28 is one above the quest index used below (Q27), the same offset as every
        // other row.
        QuestRewardNum = 28;
        QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고보기 2단계";
        QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q27_EXP + "/" + (JsonFxTest.QuestExpStatus1.Q27_MAXEXP);
        QuestObj[4].transform.GetChild(1).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(1).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
        QuestObj[4].transform.GetChild(1).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(1).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Result3 for this row is 4, double the previous row's 2.
        QuestObj[4].transform.GetChild(1).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "4";

        //Quest 상태
        if (JsonFxTest.QuestExpStatus1.Q27.ToString() == "ING")
        {
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q27.ToString() == "REWORD")
        {
            // Only "REWORD" makes this row's button tappable and white.
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if (JsonFxTest.QuestExpStatus1.Q27.ToString() == "OK")
        {
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
    }
    /// <summary>
    /// Fills row 2 from quest Q28 in the same way as the rows before.
    /// </summary>
    void EventQuestSet1_3()
    {
        QuestRewardNum = 29;
        QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고보기 3단계";
        // Progress uses Q28_EXP and Q28_MAXEXP; the comparison below reads Q28's status, so the
        // row shows one quest throughout.
        QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q28_EXP + "/" + (JsonFxTest.QuestExpStatus1.Q28_MAXEXP);
        QuestObj[4].transform.GetChild(2).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(2).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
        QuestObj[4].transform.GetChild(2).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(2).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Result3 is 8 here.
        QuestObj[4].transform.GetChild(2).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "8";

        //Quest 상태
        if (JsonFxTest.QuestExpStatus1.Q28.ToString() == "ING")
        {
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q28.ToString() == "REWORD")
        {
            // Claimable state: collider on, white background.
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if (JsonFxTest.QuestExpStatus1.Q28.ToString() == "OK")
        {
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
    }
    /// <summary>
    /// Fills row 3 from quest Q29; QuestRewardNum becomes 30.
    /// </summary>
    void EventQuestSet1_4()
    {
        QuestRewardNum = 30;
        QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고보기 4단계";
        QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q29_EXP + "/" + (JsonFxTest.QuestExpStatus1.Q29_MAXEXP);
        QuestObj[4].transform.GetChild(3).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(3).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
        QuestObj[4].transform.GetChild(3).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(3).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Result3 is 16 here.
        QuestObj[4].transform.GetChild(3).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "16";

        //Quest 상태
        if (JsonFxTest.QuestExpStatus1.Q29.ToString() == "ING")
        {
            // Each branch sets collider, label and tint together, and changing one without the
            // others would leave a button whose look disagrees with whether it responds.
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q29.ToString() == "REWORD")
        {
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if (JsonFxTest.QuestExpStatus1.Q29.ToString() == "OK")
        {
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
    }
    /// <summary>
    /// Fills row 4 from quest Q30; QuestRewardNum becomes 31.
    /// </summary>
    void EventQuestSet1_5()
    {
        QuestRewardNum = 31;
        QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고보기 5단계";
        QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q30_EXP + "/" + (JsonFxTest.QuestExpStatus1.Q30_MAXEXP);
        QuestObj[4].transform.GetChild(4).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(4).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
        QuestObj[4].transform.GetChild(4).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(4).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Result3 is 32 here.
        QuestObj[4].transform.GetChild(4).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "32";

        //Quest 상태
        if (JsonFxTest.QuestExpStatus1.Q30.ToString() == "ING")
        {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q30.ToString() == "REWORD")
        {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if (JsonFxTest.QuestExpStatus1.Q30.ToString() == "OK")
        {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
    }
    /// <summary>
    /// Fills row 5 from quest Q31; QuestRewardNum becomes 32.
    /// </summary>
    void EventQuestSet1_6()
    {
        QuestRewardNum = 32;
        QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고보기 6단계";
        QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q31_EXP + "/" + (JsonFxTest.QuestExpStatus1.Q31_MAXEXP);
        QuestObj[4].transform.GetChild(5).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(5).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
        QuestObj[4].transform.GetChild(5).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(5).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Result3 is 64 here.
        QuestObj[4].transform.GetChild(5).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "64";

        //Quest 상태
        if (JsonFxTest.QuestExpStatus1.Q31.ToString() == "ING")
        {
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q31.ToString() == "REWORD")
        {
            // Claimable state for row 5: collider on, white background.
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if (JsonFxTest.QuestExpStatus1.Q31.ToString() == "OK")
        {
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
    }
    /// <summary>
    /// Fills row 6, the last slot in this set, from quest Q32; QuestRewardNum becomes 33.
    /// </summary>
    void EventQuestSet1_7()
    {
        QuestRewardNum = 33;
        // GetChild(6) requires QuestObj[4] to have at least seven children, or this call throws.
        QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고보기 7단계";
        QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q32_EXP + "/" + (JsonFxTest.QuestExpStatus1.Q32_MAXEXP);
        QuestObj[4].transform.GetChild(6).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(6).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
        QuestObj[4].transform.GetChild(6).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(6).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Result3 is 128 here, the largest amount in the set.
        QuestObj[4].transform.GetChild(6).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "128";

        //Quest 상태
        if (JsonFxTest.QuestExpStatus1.Q32.ToString() == "ING")
        {
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q32.ToString() == "REWORD")
        {
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if (JsonFxTest.QuestExpStatus1.Q32.ToString() == "OK")
        {
            // Completed state for the last row: not tappable, grey, completed label.
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
    }

}
