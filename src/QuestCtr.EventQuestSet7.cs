/*
 * Fills the seven quest rows under QuestObj[4] using progress and state read from the static
 * JsonFxTest.QuestExpStatus1 record. Each row is the child of QuestObj[4] at index 0 through 6.
 * Row i is bound to the fields Q(68+i), Q(68+i)_EXP and Q(68+i)_MAXEXP, so child 0 reads Q68 and
 * child 6 reads Q74. For every row the method writes the stage text, a progress string, three
 * reward labels and the claim button's state. QuestExpStatus1 must be loaded and the rows must
 * exist before the call, because each FindChild lookup is used straight away with no null check.
 */
using UnityEngine;													// 기본 Library
#pragma warning disable 618
public partial class QuestCtr : MonoBehaviour {
	/// <summary>
	/// Sets QuestRewardNum, then overwrites every widget it touches on each call, so calling it
	/// again refreshes the page from the current QuestExpStatus1 values. The only state it keeps is
	/// that field.
	/// </summary>
	private void EventQuestSet7()
	{
		// 아이템 몇개 줄것인가
		QuestRewardNum = 69;			

		// The stage number in the text runs from 1 to 7 as the child index runs from 0 to 6. This
		// row is stage 1.
		QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "버프 구매 시간 1단계";
		// Progress is built by plain string concatenation as current over maximum. For example,
		// Q68_EXP of 3 and Q68_MAXEXP of 10 give "3/10". Nothing is clamped, so a current value
		// above the maximum is shown as it is.
		QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q68_EXP+"/"+JsonFxTest.QuestExpStatus1.Q68_MAXEXP;
		// Result1 and Result2 get both a sprite and a count on every row, and these two rewards
		// are identical on all seven rows.
		QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
		QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		// 5만 is Korean notation for 50,000. The count is display text only and is never parsed.
		QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// Only the label of Result3 is set, and its sprite stays as the scene authored it. The
		// count doubles from row to row (2, 4, 8, 16, 32, 64, 128), which is 2 raised to the stage
		// number.
		QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "2";
		// The claim button handles three states. In state 1 the collider is off, the label reads 수
		// 령 and the button is grayed. In state 2 the collider is on, the label is the same and the
		// tint is white. In state 3 the collider is off, the label reads 완 료 and the button is
		// grayed. Any other value, such as 0, matches no branch and leaves the button as a
		// previous call or the scene left it.
		if( JsonFxTest.QuestExpStatus1.Q68 == 1 )
		{
			// Turning off the BoxCollider is what blocks the tap. The gray tint only shows that
			// state.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}
		else if( JsonFxTest.QuestExpStatus1.Q68 == 2 )
		{
			// This is the only branch that enables the collider, so state 2 is the only state in
			// which the button can be tapped.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			// Color(1,1,1) restores full white, removing the gray left by an earlier state 1 or 3
			// on the same row.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1,1,1);
		}
		else if( JsonFxTest.QuestExpStatus1.Q68 == 3 )
		{
			// The collider and tint match state 1. Only the label differs, which tells the two
			// disabled states apart.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}	



		// This row repeats the row 0 pattern against the Q69 fields. Only the stage text, the
		// field set and the Result3 count of 4 differ.
		QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "버프 구매 시간 2단계";
		QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q69_EXP+"/"+JsonFxTest.QuestExpStatus1.Q69_MAXEXP;
		QuestObj[4].transform.GetChild(1).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(1).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
		QuestObj[4].transform.GetChild(1).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(1).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(1).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "4";
		// Uses the same three-state button table as row 0, read from Q69.
		if( JsonFxTest.QuestExpStatus1.Q69 == 1 )
		{
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}
		else if( JsonFxTest.QuestExpStatus1.Q69 == 2 )
		{
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1,1,1);
		}
		else if( JsonFxTest.QuestExpStatus1.Q69 == 3 )
		{
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}

		// This row reads the Q70 fields and shows a Result3 count of 8, which is 2 to the third
		// for stage 3.
		QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "버프 구매 시간 3단계";
		QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q70_EXP+"/"+JsonFxTest.QuestExpStatus1.Q70_MAXEXP;
		QuestObj[4].transform.GetChild(2).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(2).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
		QuestObj[4].transform.GetChild(2).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(2).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(2).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "8";
		// Any Q70 value outside 1 to 3 leaves this row's button untouched.
		if( JsonFxTest.QuestExpStatus1.Q70 == 1 )
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}
		else if( JsonFxTest.QuestExpStatus1.Q70 == 2 )
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1,1,1);
		}
		else if( JsonFxTest.QuestExpStatus1.Q70 == 3 )
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}

		// Tracing this row: child index 3 plus 68 gives Q71, and the Result3 count of 16 is 2 to
		// the fourth, matching stage 4 in the text.
		QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "버프 구매 시간 4단계";
		QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q71_EXP+"/"+JsonFxTest.QuestExpStatus1.Q71_MAXEXP;
		QuestObj[4].transform.GetChild(3).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(3).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
		QuestObj[4].transform.GetChild(3).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(3).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(3).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "16";
		// Uses the same state table, driven by Q71.
		if( JsonFxTest.QuestExpStatus1.Q71 == 1 )
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}
		else if( JsonFxTest.QuestExpStatus1.Q71 == 2 )
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1,1,1);
		}
		else if( JsonFxTest.QuestExpStatus1.Q71 == 3 )
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}

		// This row reads the Q72 fields, and its Result3 count is 32, which is 2 to the fifth for
		// stage 5.
		QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "버프 구매 시간 5단계";
		QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q72_EXP+"/"+JsonFxTest.QuestExpStatus1.Q72_MAXEXP;
		QuestObj[4].transform.GetChild(4).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(4).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
		QuestObj[4].transform.GetChild(4).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(4).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(4).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "32";
		// Uses the same state table, driven by Q72.
		if( JsonFxTest.QuestExpStatus1.Q72 == 1 )
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}
		else if( JsonFxTest.QuestExpStatus1.Q72 == 2 )
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1,1,1);
		}
		else if( JsonFxTest.QuestExpStatus1.Q72 == 3 )
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}

		// This row reads the Q73 fields, and its Result3 count is 64, which is 2 to the sixth for
		// stage 6.
		QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "버프 구매 시간 6단계";
		QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q73_EXP+"/"+JsonFxTest.QuestExpStatus1.Q73_MAXEXP;
		QuestObj[4].transform.GetChild(5).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(5).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
		QuestObj[4].transform.GetChild(5).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(5).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(5).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "64";
		// Uses the same state table, driven by Q73.
		if( JsonFxTest.QuestExpStatus1.Q73 == 1 )
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}
		else if( JsonFxTest.QuestExpStatus1.Q73 == 2 )
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1,1,1);
		}
		else if( JsonFxTest.QuestExpStatus1.Q73 == 3 )
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}

		// This is the last row, child 6, and it reads Q74. QuestObj[4] needs at least seven
		// children here, or GetChild(6) fails with an out-of-range index.
		QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "버프 구매 시간 7단계";
		QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q74_EXP+"/"+JsonFxTest.QuestExpStatus1.Q74_MAXEXP;
		QuestObj[4].transform.GetChild(6).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(6).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
		QuestObj[4].transform.GetChild(6).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(6).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 128 is 2 to the seventh and the largest count in the series.
		QuestObj[4].transform.GetChild(6).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "128";
		// Uses the same state table, driven by Q74. An unmatched value leaves this final button as
		// it was.
		if( JsonFxTest.QuestExpStatus1.Q74 == 1 )
		{
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}
		else if( JsonFxTest.QuestExpStatus1.Q74 == 2 )
		{
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1,1,1);
		}
		else if( JsonFxTest.QuestExpStatus1.Q74 == 3 )
		{
			// This is the final branch. The method returns nothing and raises no event, so callers
			// see its result only through the updated widgets.
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f,0.5f,0.5f);
		}
	}
}
