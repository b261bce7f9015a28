/*
 * Fills seven quest rows under QuestObj[4] with one event tier each: a title, a progress count,
 * reward icons and amounts, and the state of the claim button. Row i is the transform child at
 * index i (0 to 6), and it reads the status field Q(89+i) and that field's _EXP/_MAXEXP pair from
 * JsonFxTest.QuestExpStatus1. The method returns nothing and works only by changing the UI objects
 * and QuestRewardNum, so QuestExpStatus1 must be filled before the call for the panel to show
 * current values. Every lookup is by name through FindChild, so each row needs children named
 * QuestInfoIn, QuestExp, Result1, Result2, Result3 and QuestResultBtn, or the chained call fails.
 */
using UnityEngine;

public partial class QuestCtr : MonoBehaviour {

	/// <summary>
	/// Each call overwrites every label and sprite name it touches, so calling it again after the
	/// status data changes refreshes the panel. The button is the exception: a status outside 1 to
	/// 3 leaves it exactly as an earlier call or the scene left it.
	/// </summary>
	void EventQuestSet10()
	{
		// Sets the shared QuestRewardNum field to the fixed value 90 before any row is built. It
		// does not depend on the status data read below.
		QuestRewardNum = 90;

		// The Korean title reads "rune transcendence count, stage 1". Rows 1 to 6 use the same
		// text with the stage number 2 to 7, so the stage shown is always the child index plus
		// one.
		QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 초월 횟수 1단계";
		// The progress text is plain string concatenation with no clamping. For example, Q89_EXP 3
		// and Q89_MAXEXP 10 show "3/10", and an EXP above the maximum is shown as it stands.
		QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q89_EXP+"/"+JsonFxTest.QuestExpStatus1.Q89_MAXEXP;
		// Result1 and Result2 get the same icons and amounts on all seven rows. Only Result3's
		// amount changes from row to row.
		QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "45";
		QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		// "5만" is the Korean way of writing 50,000, using the ten-thousand unit 만; it is display
		// text only and is never parsed as a number.
		QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// Only Result3's label is written, never its sprite, so its icon is whatever the scene or
		// other code set. The amount doubles per row (2, 4, 8, 16, 32, 64, 128), which is 2 raised
		// to the child index plus one; for example, child 3 gives 2^4 = 16.
		QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "2";
		// The status value picks one of three button looks. A value other than 1, 2 or 3, such as
		// 0, matches no branch, so the button keeps its previous collider, label and tint.
		if(JsonFxTest.QuestExpStatus1.Q89==1)
		{
			// Disabling the BoxCollider is what stops the button from taking clicks; the grey tint
			// below is only visual.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			// The label reads "claim", with a space between the two syllables. Status 1 shows the
			// claim wording on a button that cannot be pressed.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q89==2)
		{
			// Status 2 is the only case that enables the collider, so it is the only state in
			// which the claim button can be clicked.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			// The three-argument Color constructor sets alpha to 1, so white here restores the
			// sprite's own colours, and grey in the other branches darkens it without making it
			// transparent.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q89==3)
		{
			// Status 3 differs from status 1 only in its label, which reads "complete". The button
			// stays disabled and grey.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// Row 1 follows the same steps as row 0, but reads the Q90 fields and gives a Result3
		// amount of 4.
		QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 초월 횟수 2단계";
		QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q90_EXP+"/"+JsonFxTest.QuestExpStatus1.Q90_MAXEXP;
		QuestObj[4].transform.GetChild(1).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(1).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "45";
		QuestObj[4].transform.GetChild(1).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(1).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(1).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "4";
		// The button state for row 1 comes only from Q90; the other rows' status values have no
		// effect on it.
		if(JsonFxTest.QuestExpStatus1.Q90==1)
		{
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q90==2)
		{
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q90==3)
		{
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// Row 2 reads the Q91 fields and gives a Result3 amount of 8.
		QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 초월 횟수 3단계";
		QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q91_EXP+"/"+JsonFxTest.QuestExpStatus1.Q91_MAXEXP;
		QuestObj[4].transform.GetChild(2).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(2).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "45";
		QuestObj[4].transform.GetChild(2).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(2).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(2).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "8";
		// As for each row, values other than 1 to 3 in Q91 leave this row's button untouched.
		if(JsonFxTest.QuestExpStatus1.Q91==1)
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q91==2)
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q91==3)
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// Row 3 reads the Q92 fields and gives a Result3 amount of 16.
		QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 초월 횟수 4단계";
		QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q92_EXP+"/"+JsonFxTest.QuestExpStatus1.Q92_MAXEXP;
		QuestObj[4].transform.GetChild(3).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(3).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "45";
		QuestObj[4].transform.GetChild(3).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(3).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(3).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "16";
		// If Q92 is 2 while Q91 is 3, row 2 shows "complete" and row 3 shows a clickable claim
		// button. Each row is judged on its own field, with no check across rows.
		if(JsonFxTest.QuestExpStatus1.Q92==1)
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q92==2)
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q92==3)
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// Row 4 reads the Q93 fields and gives a Result3 amount of 32.
		QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 초월 횟수 5단계";
		QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q93_EXP+"/"+JsonFxTest.QuestExpStatus1.Q93_MAXEXP;
		QuestObj[4].transform.GetChild(4).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(4).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "45";
		QuestObj[4].transform.GetChild(4).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(4).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(4).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "32";
		// Q93 drives only child 4's button; child 4 must exist under QuestObj[4], or GetChild
		// fails before any of its labels are set.
		if(JsonFxTest.QuestExpStatus1.Q93==1)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q93==2)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q93==3)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// Row 5 reads the Q94 fields and gives a Result3 amount of 64.
		QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 초월 횟수 6단계";
		QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q94_EXP+"/"+JsonFxTest.QuestExpStatus1.Q94_MAXEXP;
		QuestObj[4].transform.GetChild(5).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(5).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "45";
		QuestObj[4].transform.GetChild(5).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(5).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(5).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "64";
		// The same three-way choice as the earlier rows, applied to Q94.
		if(JsonFxTest.QuestExpStatus1.Q94==1)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q94==2)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q94==3)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// Row 6 is the last row filled. It reads the Q95 fields and gives a Result3 amount of 128.
		// Any children past index 6 under QuestObj[4] are never touched by this method.
		QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 초월 횟수 7단계";
		QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q95_EXP+"/"+JsonFxTest.QuestExpStatus1.Q95_MAXEXP;
		QuestObj[4].transform.GetChild(6).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(6).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "45";
		QuestObj[4].transform.GetChild(6).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(6).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		QuestObj[4].transform.GetChild(6).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "128";
		// Q95 sets the final button state, and once this branch ends the method is done.
		if(JsonFxTest.QuestExpStatus1.Q95==1)
		{
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q95==2)
		{
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q95==3)
		{
			// Status 3 on the last row shows "complete" on a disabled grey button, the same look
			// the other rows use for status 3.
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
	}
}
