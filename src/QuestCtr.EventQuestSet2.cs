/*
 * Fills the seven quest rows under the fifth quest panel, QuestObj[4], with fixed reward text and
 * icons, and sets each row's progress text and claim button from JsonFxTest.QuestExpStatus1. Row
 * child k reads the fields numbered 33 + k, so child 0 reads Q33 and child 6 reads Q39. Rows are
 * found by child index and then by child name, so the panel's hierarchy must keep that order and
 * those names. Apart from setting QuestRewardNum on this class, the method only writes UI and
 * reads the shared status object. The values are read at call time, so it must run after
 * QuestExpStatus1 holds current data, or the rows show stale progress.
 */
using UnityEngine;

public partial class QuestCtr : MonoBehaviour {
    /// <summary>
    /// Each row repeats one pattern: an info label, "EXP/MAXEXP" progress text, two reward icons
    /// with counts, a third reward count, then a three-way branch on the row's status value that
    /// sets the claim button. A status value other than 1, 2 or 3, for example 0, matches no
    /// branch. That row's button then keeps the collider, label and color it already had from the
    /// prefab or from an earlier call.
    /// </summary>
    void EventQuestSet2()
    {
        // This is set before any row is touched, so it already holds 34 even if a later lookup
        // throws partway through the method.
        QuestRewardNum = 34;
        // GetChild(0) throws if QuestObj[4] has no children. FindChild returns null for a missing
        // name, so the chained GetComponent call fails with a NullReferenceException instead of
        // skipping the row. Every later line in the method has the same dependency on the
        // hierarchy.
        QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 성공 1단계";
        // The progress text is plain concatenation of the two numbers around a slash: Q33_EXP = 3
        // and Q33_MAXEXP = 10 give "3/10". Nothing clamps EXP to MAXEXP, so 12 and 10 would show
        // "12/10".
        QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q33_EXP + "/" + JsonFxTest.QuestExpStatus1.Q33_MAXEXP;
        // The first two reward icons and their counts are identical in all seven rows. Only the
        // third reward's count changes from row to row.
        QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
        QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Only Result3's label is written, never its sprite, so its icon is whatever the row
        // object already has. The count doubles per row (2, 4, 8, 16, 32, 64, 128), which is 2 to
        // the power of the child index plus one. For example, child 3 shows 2^4 = 16.
        QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "2";
        // Statuses 1 and 3 both disable and grey the button. Status 1 shares its label with the
        // claimable status 2, so a row at 1 shows the claim label on a button that cannot be
        // pressed. The cast happens before the compare, so only the integer value of the field
        // decides the branch.
        if ((int)JsonFxTest.QuestExpStatus1.Q33 == 1)
        {
            // Disabling the BoxCollider stops the button from receiving clicks. The grey tint set
            // two lines below is only visual, so both must change together to keep the look and
            // the behavior in step.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            // Color(r, g, b) sets alpha to 1, so the background is tinted to half brightness
            // rather than made transparent.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q33 == 2)
        {
            // Status 2 is the only branch that enables the collider, so it is the only state in
            // which this row's button can be pressed.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            // White is the neutral tint that shows the sprite in its own colors. It must be set
            // explicitly because an earlier call may have left this row grey.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q33 == 3)
        {
            // Status 3 disables and greys the button like status 1, but switches to a different
            // label. A finished row is told apart from a not-yet-claimable one only by this text.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            // This label is written only in the status 3 branch. If a row later drops back to 1 or
            // 2, the label is reset by those branches, so every known status leaves a consistent
            // label.
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);      
        }

        //==2
        QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 성공 2단계";
        // The second row, child 1, has the same layout as the first but reads the Q34 progress
        // fields.
        QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q34_EXP + "/" + JsonFxTest.QuestExpStatus1.Q34_MAXEXP;
        QuestObj[4].transform.GetChild(1).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(1).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
        QuestObj[4].transform.GetChild(1).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(1).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Here the count is 4 = 2^2, the second step of the doubling third reward.
        QuestObj[4].transform.GetChild(1).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "4";
        // This uses the same status-to-button mapping as the first row, applied to Q34. A value
        // outside 1 to 3 leaves this row's button as it was.
        if ((int)JsonFxTest.QuestExpStatus1.Q34 == 1)
        {
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q34 == 2)
        {
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q34 == 3)
        {
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }


        //==3
        QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 성공 3단계";
        // The third row, child 2, reads the Q35 fields. Its reward icons and first two counts
        // repeat the earlier rows.
        QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q35_EXP + "/" + JsonFxTest.QuestExpStatus1.Q35_MAXEXP;
        QuestObj[4].transform.GetChild(2).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(2).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
        QuestObj[4].transform.GetChild(2).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(2).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Here the count is 8 = 2^3.
        QuestObj[4].transform.GetChild(2).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "8";
        // Each row's branch reads only its own status field, so rows can sit in different states
        // at once. For example, the first row can be claimed (Q33 = 2) while this one is finished
        // (Q35 = 3).
        if ((int)JsonFxTest.QuestExpStatus1.Q35 == 1)
        {
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q35 == 2)
        {
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q35 == 3)
        {
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }



        //==4
        QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 성공 4단계";
        // The fourth row, child 3, reads the Q36 fields.
        QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q36_EXP + "/" + JsonFxTest.QuestExpStatus1.Q36_MAXEXP;
        QuestObj[4].transform.GetChild(3).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(3).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
        QuestObj[4].transform.GetChild(3).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(3).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Here the count is 16 = 2^4.
        QuestObj[4].transform.GetChild(3).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "16";
        // The three branches are exclusive and are tested in order. At most one of them writes the
        // button, and the info, progress and reward labels above are written whatever the status
        // is.
        if ((int)JsonFxTest.QuestExpStatus1.Q36 == 1)
        {
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q36 == 2)
        {
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q36 == 3)
        {
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }




        //==5
        QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 성공 5단계";
        // The fifth row, child 4, reads the Q37 fields.
        QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q37_EXP + "/" + JsonFxTest.QuestExpStatus1.Q37_MAXEXP;
        QuestObj[4].transform.GetChild(4).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(4).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
        QuestObj[4].transform.GetChild(4).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(4).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Here the count is 32 = 2^5.
        QuestObj[4].transform.GetChild(4).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "32";
        // As in the other rows, statuses 1 and 3 share the grey tint and disabled collider, and
        // only the label text separates them.
        if ((int)JsonFxTest.QuestExpStatus1.Q37 == 1)
        {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q37 == 2)
        {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q37 == 3)
        {
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }


        //==6
        QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 성공 6단계";
        // The sixth row, child 5, reads the Q38 fields. QuestObj[4] therefore needs at least six
        // children by this point, and seven for the row after it.
        QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q38_EXP + "/" + JsonFxTest.QuestExpStatus1.Q38_MAXEXP;
        QuestObj[4].transform.GetChild(5).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(5).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
        QuestObj[4].transform.GetChild(5).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(5).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Here the count is 64 = 2^6.
        QuestObj[4].transform.GetChild(5).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "64";
        // This is the same status branch as above, applied to Q38.
        if ((int)JsonFxTest.QuestExpStatus1.Q38 == 1)
        {
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q38 == 2)
        {
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q38 == 3)
        {
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }



        //==7
        QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 성공 7단계";
        // The seventh and last row, child 6, reads the Q39 fields. This is the highest child index
        // used, so QuestObj[4] must have at least seven children.
        QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q39_EXP + "/" + JsonFxTest.QuestExpStatus1.Q39_MAXEXP;
        QuestObj[4].transform.GetChild(6).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
        QuestObj[4].transform.GetChild(6).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
        QuestObj[4].transform.GetChild(6).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
        QuestObj[4].transform.GetChild(6).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
        // Here the count is 128 = 2^7, the largest value of the doubling series.
        QuestObj[4].transform.GetChild(6).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "128";
        // This is the final status branch. Once child 6's button is set, the method makes no
        // further calls and returns.
        if ((int)JsonFxTest.QuestExpStatus1.Q39 == 1)
        {
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q39 == 2)
        {
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
        }
        else if ((int)JsonFxTest.QuestExpStatus1.Q39 == 3)
        {
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
            QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        
    }
}
