/*
 * Fills the seven rows under QuestObj[4] with a staged series of rune-draw quests. Each row shows
 * a stage title, a progress counter, three reward slots and a claim button. Row i (0 to 6) reads
 * status fields Q(75+i), Q(75+i)_EXP and Q(75+i)_MAXEXP from JsonFxTest.QuestExpStatus1, so that
 * data must be filled in before this runs. Nothing is returned: every effect is a write into
 * UILabel, UISprite or BoxCollider components, found again by child name on each call.
 */
using UnityEngine;
public partial class QuestCtr : MonoBehaviour {

  /// <summary>
  /// Rebuilds the whole panel on every call, so calling it again after the status fields change is
  /// how the rows pick up new progress and button states; the rows are independent and can run in
  /// any order.
  /// </summary>
  void EventQuestSet8()
  {
    // Writes the shared QuestRewardNum field before any row is touched; nothing in this method
    // reads it back.
    QuestRewardNum = 76;
    // The row layout is a precondition: QuestObj[4] needs at least seven children, each with
    // QuestInfoIn, QuestExp, Result1 to Result3 and QuestResultBtn (with Label and Background)
    // beneath it. If a name is missing, FindChild returns null and the following GetComponent
    // throws, which stops the rest of the method.
    QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 뽑기 횟수 1단계";
    // Progress is built by string concatenation of the two counters, so with Q75_EXP at 3 and
    // Q75_MAXEXP at 10 the label reads "3/10"; no clamping is done, so an EXP above the maximum is
    // shown as is.
    QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q75_EXP + "/" + JsonFxTest.QuestExpStatus1.Q75_MAXEXP;
    // Result1 and Result2 get both a sprite and a count, while Result3 only gets its count, so
    // Result3 keeps whatever sprite the row already had.
    QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
    QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "65";
    QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
    // The gold amount is display text written with the Korean ten-thousand unit, not a number, and
    // is the same on every row.
    QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
    // Result3 is the only reward that changes per stage, doubling down the rows: 2, 4, 8, 16, 32,
    // 64, 128.
    QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "2";

    // Status 1 shows the claim label but blocks the click, status 2 is the only claimable state,
    // and status 3 marks the row finished. Any other value matches no branch, and the button keeps
    // whatever collider, label and color it had from earlier.
    if (JsonFxTest.QuestExpStatus1.Q75 == 1){
      // Disabling the BoxCollider is what actually blocks clicks; the grey tint below only shows
      // that state.
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      // Color(r, g, b) sets alpha to 1, so this halves the brightness without making the
      // background see-through.
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    } else if (JsonFxTest.QuestExpStatus1.Q75 == 2){
      // Only this branch turns the collider back on, which matters because the same row object is
      // reused across calls and may have been disabled earlier.
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      // White restores the sprite's own colors, undoing the grey from states 1 and 3.
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
    } else if (JsonFxTest.QuestExpStatus1.Q75 == 3){
      // A finished row is disabled the same way as state 1, and only the label text tells the two
      // apart.
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      // The spaced two-syllable labels here and in the other branches are literal display text,
      // and each row repeats the same three strings.
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
      QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    }

    // Second row, child index 1, follows the same steps as the first but reads the Q76 fields.
    QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 뽑기 횟수 2단계";
    QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q76_EXP + "/" + JsonFxTest.QuestExpStatus1.Q76_MAXEXP;
    QuestObj[4].transform.GetChild(1).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
    QuestObj[4].transform.GetChild(1).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "65";
    QuestObj[4].transform.GetChild(1).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
    QuestObj[4].transform.GetChild(1).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
    // Stage 2's Result3 count is twice stage 1's: 2 becomes 4.
    QuestObj[4].transform.GetChild(1).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "4";

    // Same three-state button logic, driven by Q76 alone, so each row's button moves independently
    // of its neighbours.
    if (JsonFxTest.QuestExpStatus1.Q76 == 1){
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    } else if (JsonFxTest.QuestExpStatus1.Q76 == 2){
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
    } else if (JsonFxTest.QuestExpStatus1.Q76 == 3){
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
      QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    }

    // Third row, child index 2, bound to the Q77 fields.
    QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 뽑기 횟수 3단계";
    QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q77_EXP + "/" + JsonFxTest.QuestExpStatus1.Q77_MAXEXP;
    QuestObj[4].transform.GetChild(2).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
    QuestObj[4].transform.GetChild(2).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "65";
    QuestObj[4].transform.GetChild(2).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
    QuestObj[4].transform.GetChild(2).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
    // Result3 doubles again to 8.
    QuestObj[4].transform.GetChild(2).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "8";

    // Button state for this row comes only from Q77.
    if (JsonFxTest.QuestExpStatus1.Q77 == 1){
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    } else if (JsonFxTest.QuestExpStatus1.Q77 == 2){
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
    } else if (JsonFxTest.QuestExpStatus1.Q77 == 3){
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
      QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    }

    // Fourth row, child index 3, bound to the Q78 fields.
    QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 뽑기 횟수 4단계";
    QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q78_EXP + "/" + JsonFxTest.QuestExpStatus1.Q78_MAXEXP;
    QuestObj[4].transform.GetChild(3).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
    QuestObj[4].transform.GetChild(3).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "65";
    QuestObj[4].transform.GetChild(3).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
    QuestObj[4].transform.GetChild(3).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
    // Result3 for stage 4 is 16.
    QuestObj[4].transform.GetChild(3).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "16";

    // Button state for this row comes only from Q78; a value outside 1 to 3 leaves it unchanged.
    if (JsonFxTest.QuestExpStatus1.Q78 == 1){
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    } else if (JsonFxTest.QuestExpStatus1.Q78 == 2){
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
    } else if (JsonFxTest.QuestExpStatus1.Q78 == 3){
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
      QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    }

    // Fifth row, child index 4, bound to the Q79 fields.
    QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 뽑기 횟수 5단계";
    QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q79_EXP + "/" + JsonFxTest.QuestExpStatus1.Q79_MAXEXP;
    QuestObj[4].transform.GetChild(4).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
    QuestObj[4].transform.GetChild(4).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "65";
    QuestObj[4].transform.GetChild(4).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
    QuestObj[4].transform.GetChild(4).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
    // Result3 for stage 5 is 32.
    QuestObj[4].transform.GetChild(4).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "32";

    // Button state for this row comes only from Q79.
    if (JsonFxTest.QuestExpStatus1.Q79 == 1){
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    } else if (JsonFxTest.QuestExpStatus1.Q79 == 2){
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
    } else if (JsonFxTest.QuestExpStatus1.Q79 == 3){
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
      QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    }

    // Sixth row, child index 5, bound to the Q80 fields.
    QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 뽑기 횟수 6단계";
    QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q80_EXP + "/" + JsonFxTest.QuestExpStatus1.Q80_MAXEXP;
    QuestObj[4].transform.GetChild(5).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
    QuestObj[4].transform.GetChild(5).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "65";
    QuestObj[4].transform.GetChild(5).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
    QuestObj[4].transform.GetChild(5).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
    // Result3 for stage 6 is 64.
    QuestObj[4].transform.GetChild(5).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "64";

    // Button state for this row comes only from Q80.
    if (JsonFxTest.QuestExpStatus1.Q80 == 1){
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    } else if (JsonFxTest.QuestExpStatus1.Q80 == 2){
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
    } else if (JsonFxTest.QuestExpStatus1.Q80 == 3){
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
      QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    }

    // Seventh and last row, child index 6, bound to the Q81 fields. Child index plus 75 gives the
    // field number on every row, which keeps the field mapping straight when a row is added or
    // moved.
    QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 뽑기 횟수 7단계";
    QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q81_EXP + "/" + JsonFxTest.QuestExpStatus1.Q81_MAXEXP;
    QuestObj[4].transform.GetChild(6).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
    QuestObj[4].transform.GetChild(6).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "65";
    QuestObj[4].transform.GetChild(6).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
    QuestObj[4].transform.GetChild(6).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
    // Result3 reaches 128 here, the largest count in the series.
    QuestObj[4].transform.GetChild(6).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "128";

    // Button state for the last row comes only from Q81. After this block the method ends, so any
    // extra children under QuestObj[4] beyond index 6 are left untouched.
    if (JsonFxTest.QuestExpStatus1.Q81 == 1){
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    } else if (JsonFxTest.QuestExpStatus1.Q81 == 2){
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
    } else if (JsonFxTest.QuestExpStatus1.Q81 == 3){
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
      QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
    }
  }
}
