/*
 * Fills the seven rows of the fifth quest panel (QuestObj[4]) with the gold purchase count stages,
 * using the progress and claim states stored on JsonFxTest.QuestExpStatus1. Each row is filled the
 * same way: description, a "current/max" progress label, three reward slots, then the claim
 * button. The button depends on that stage's Qn value: 1 makes it inactive and grey, 2 makes it
 * clickable and full colour, and 3 makes it inactive, grey and labelled as done. Nothing is
 * cached, so the method can be called again to refresh the panel after the saved status changes.
 */
using UnityEngine;

public partial class QuestCtr : MonoBehaviour {

    /// <summary>
    /// Rebuilds the whole panel on each call by looking up every widget by name under QuestObj[4];
    /// child index i holds stage i+1, so the hierarchy order must match the stage order. If any
    /// named child is missing, FindChild returns null and the chained GetComponent throws
    /// NullReferenceException, which leaves the rows after that point unfilled.
    /// </summary>
    void EventQuestSet6() {
        // Set to 62 on every call before any row is filled; this method never reads it back, so
        // the value only matters to other QuestCtr code that checks it.
        QuestRewardNum = 62;
        // GetChild(0) is the first row, and every lookup in this block uses that index; copying a
        // block for a new stage means changing both the child index and every Q6n field together.
        QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "골드 구매 횟수 1단계";
        // Progress is built by string concatenation of the two stored values, so EXP 3 and MAXEXP
        // 10 display as "3/10"; no clamping is done, so an EXP above MAXEXP is shown as it is.
        QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q61_EXP + "/" + JsonFxTest.QuestExpStatus1.Q61_MAXEXP;
        // Result1 gets both its sprite and its amount here, and the same 50 is used for all seven
        // stages.
        QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = 50.ToString();
        QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        // The gold amount is literal Korean text (5만, i.e. 50,000) rather than a formatted number,
        // so changing the reward means editing this string in every row.
        QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Only the label of Result3 is set; its sprite is never assigned here, so it keeps
        // whatever sprite the row already has in the scene. The amount doubles with each stage: 2,
        // 4, 8, 16, 32, 64 and 128 for stages 1 to 7.
        QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = 2.ToString();

        // Q61 is the claim state for stage 1, with three handled values: 1 for not yet claimable,
        // 2 for claimable, and 3 for already claimed. Any other value matches no branch, so the
        // button keeps the collider, label and colour it had from an earlier call or from the
        // scene.
        if (JsonFxTest.QuestExpStatus1.Q61 == 1) {
            // NGUI delivers clicks through the collider, so disabling the BoxCollider stops the
            // button from reacting while the quest is still in progress.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            // The three-argument Color sets alpha to 1, so the background is darkened to half
            // brightness rather than faded; this greying is the only visual cue that separates
            // state 1 from state 2, because both show the same claim label.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q61 == 2) {
            // State 2 is the only case that turns the collider back on. The colour is reset to
            // white here because an earlier call may have greyed the same button.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q61 == 3) {
            // State 3 also disables the button but changes the label to the done text, so a
            // claimed reward cannot be collected twice through this button.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }

        // The second row repeats the pattern with GetChild(1) and the Q62 fields; each row reads
        // only its own fields, so stages never affect each other's display.
        QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "골드 구매 횟수 2단계";
        QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q62_EXP + "/" + JsonFxTest.QuestExpStatus1.Q62_MAXEXP;
        QuestObj[4].transform.GetChild(1).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(1).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = 50.ToString();
        QuestObj[4].transform.GetChild(1).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(1).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Stage 2 shows 4, double the value for stage 1.
        QuestObj[4].transform.GetChild(1).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = 4.ToString();

        // Each stage's state is checked on its own, so stage 2 can be claimable while stage 1 is
        // still in progress; the panel does not enforce any order between stages.
        if (JsonFxTest.QuestExpStatus1.Q62 == 1) {
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q62 == 2) {
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q62 == 3) {
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }

        // Third row, filled from the Q63 fields under GetChild(2).
        QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "골드 구매 횟수 3단계";
        QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q63_EXP + "/" + JsonFxTest.QuestExpStatus1.Q63_MAXEXP;
        QuestObj[4].transform.GetChild(2).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(2).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = 50.ToString();
        QuestObj[4].transform.GetChild(2).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(2).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Stage 3 shows 8.
        QuestObj[4].transform.GetChild(2).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = 8.ToString();

        // Same three-state handling as the earlier rows, applied to Q63.
        if (JsonFxTest.QuestExpStatus1.Q63 == 1) {
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q63 == 2) {
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q63 == 3) {
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }

        // Fourth row, filled from the Q64 fields under GetChild(3).
        QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "골드 구매 횟수 4단계";
        QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q64_EXP + "/" + JsonFxTest.QuestExpStatus1.Q64_MAXEXP;
        QuestObj[4].transform.GetChild(3).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(3).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = 50.ToString();
        QuestObj[4].transform.GetChild(3).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(3).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Stage 4 shows 16.
        QuestObj[4].transform.GetChild(3).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = 16.ToString();

        // Claim button for stage 4, driven by Q64 with the same 1/2/3 meaning.
        if (JsonFxTest.QuestExpStatus1.Q64 == 1) {
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q64 == 2) {
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q64 == 3) {
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }

        // Fifth row, filled from the Q65 fields under GetChild(4).
        QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "골드 구매 횟수 5단계";
        QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q65_EXP + "/" + JsonFxTest.QuestExpStatus1.Q65_MAXEXP;
        QuestObj[4].transform.GetChild(4).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(4).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = 50.ToString();
        QuestObj[4].transform.GetChild(4).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(4).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Stage 5 shows 32.
        QuestObj[4].transform.GetChild(4).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = 32.ToString();

        // Claim button for stage 5, driven by Q65.
        if (JsonFxTest.QuestExpStatus1.Q65 == 1) {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q65 == 2) {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q65 == 3) {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }

        // Sixth row, filled from the Q66 fields under GetChild(5).
        QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "골드 구매 횟수 6단계";
        QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q66_EXP + "/" + JsonFxTest.QuestExpStatus1.Q66_MAXEXP;
        QuestObj[4].transform.GetChild(5).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(5).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = 50.ToString();
        QuestObj[4].transform.GetChild(5).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(5).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Stage 6 shows 64.
        QuestObj[4].transform.GetChild(5).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = 64.ToString();

        // Claim button for stage 6, driven by Q66.
        if (JsonFxTest.QuestExpStatus1.Q66 == 1) {
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q66 == 2) {
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q66 == 3) {
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }

        // Seventh and last row, filled from the Q67 fields under GetChild(6); the panel needs at
        // least seven children, or GetChild throws for the missing index.
        QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "골드 구매 횟수 7단계";
        QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q67_EXP + "/" + JsonFxTest.QuestExpStatus1.Q67_MAXEXP;
        QuestObj[4].transform.GetChild(6).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(6).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = 50.ToString();
        QuestObj[4].transform.GetChild(6).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(6).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Stage 7 shows 128, the end of the doubling series that starts at 2.
        QuestObj[4].transform.GetChild(6).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = 128.ToString();

        // Claim button for stage 7, driven by Q67. As in every row, states outside 1 to 3 leave
        // the button unchanged.
        if (JsonFxTest.QuestExpStatus1.Q67 == 1) {
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q67 == 2) {
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
        }
        else if (JsonFxTest.QuestExpStatus1.Q67 == 3) {
            // Once this last button is set, every row reflects the current saved state, and the
            // method has no return value or callback for callers to wait on.
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
    }
}
