/*
 * Fills the panel QuestObj[4] with seven rows, one per stage of a chain of act boss kill-count
 * quests. Row i (child index 0 to 6) always reads the JsonFxTest.QuestExpStatus1 fields Q(47+i),
 * Q(47+i)_EXP and Q(47+i)_MAXEXP. Each row is written in the same order: caption, progress text,
 * reward icons and amounts, then the claim button chosen by that stage's status value. Nothing is
 * cached, so the panel shows whatever QuestExpStatus1 holds at the moment of the call and must be
 * filled again after those values change.
 */
using UnityEngine;

public partial class QuestCtr : MonoBehaviour {

	/// <summary>
	/// Takes no arguments and returns nothing; its only effects are the QuestRewardNum assignment
	/// and the UI writes. Each lookup uses FindChild, which searches direct children by name. A
	/// renamed or moved child gives a null result and a NullReferenceException, which stops every
	/// row after that point from being written.
	/// </summary>
	void EventQuestSet4()
	{
		// QuestRewardNum is set to 48 on every call, before and regardless of any status value
		// read below.
		QuestRewardNum = 48;
		// Row 0: the caption is Korean for act boss kill count, stage 1. Rows 1 to 6 repeat the
		// same text with the stage number raised by one each time.
		QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "액트 보스 처치 수 1단계";
		// Progress is two values joined by a slash with no clamping. For example, Q47_EXP 3 and
		// Q47_MAXEXP 10 give "3/10", and an EXP above MAXEXP is shown as it is.
		QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q47_EXP+"/"+JsonFxTest.QuestExpStatus1.Q47_MAXEXP;
		// Result1 and Result2 get their sprite names set here. Result3 only has its label written,
		// so its icon is whatever the hierarchy already shows.
		QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		// Reward amounts are literal text, not read from data; "35" is the same on all seven rows.
		QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		// "5만" is Korean notation for 50,000 and is shown verbatim, also the same on every row.
		QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// Result3's amount doubles from stage to stage: 2, 4, 8, 16, 32, 64 and 128 for rows 0
		// through 6.
		QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "2";

		// Status 1 disables the button's collider, keeps the claim caption "수 령" and tints the
		// background grey. Any value other than 1, 2 or 3 matches none of the branches, so the
		// button keeps the collider, caption and tint left by an earlier call or by the prefab.
		if(JsonFxTest.QuestExpStatus1.Q47 ==1)
		{
			// Turning off the BoxCollider is what stops NGUI from delivering clicks to the button;
			// the grey tint below only changes its look.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q47 ==2)
		{
			// Status 2 is the only state that enables the collider. Re-enabling it matters because
			// an earlier call under status 1 or 3 may have disabled it, and the white color
			// likewise undoes that grey tint.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =true;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q47 ==3)
		{
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =false;
			// Only status 3 changes the caption, to the Korean word for complete. If the status
			// later drops back to 1 or 2, those branches rewrite the claim caption.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}



		// Row 1, stage 2: same layout as row 0, bound to the Q48 fields, with a Result3 amount of
		// 4.
		QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "액트 보스 처치 수 2단계";
		// Reads Q48_EXP and Q48_MAXEXP; the field number is always the child index plus 47.
		QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q48_EXP+"/"+JsonFxTest.QuestExpStatus1.Q48_MAXEXP;
		QuestObj[4].transform.GetChild(1).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(1).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		QuestObj[4].transform.GetChild(1).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(1).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// Result3 amount for stage 2, double the 2 of row 0.
		QuestObj[4].transform.GetChild(1).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "4";


		// As with row 0, a Q48 outside 1 to 3 skips all three branches and leaves the button
		// unchanged.
		if(JsonFxTest.QuestExpStatus1.Q48 ==1)
		{
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q48 ==2)
		{
			// Enabled, claim caption, white tint: the same button state that status 2 gives every
			// other row.
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =true;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q48 ==3)
		{
			// Disabled with the complete caption and grey tint, as status 3 gives every row.
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =false;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}


		// Row 2, stage 3, bound to Q49 with a Result3 amount of 8.
		QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "액트 보스 처치 수 3단계";
		QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q49_EXP+"/"+JsonFxTest.QuestExpStatus1.Q49_MAXEXP;
		QuestObj[4].transform.GetChild(2).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(2).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		QuestObj[4].transform.GetChild(2).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(2).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 8 is double row 1's 4.
		QuestObj[4].transform.GetChild(2).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "8";
		
		
		// Q49 selects the button state for row 2; values other than 1, 2 or 3 change nothing.
		if(JsonFxTest.QuestExpStatus1.Q49 ==1)
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q49 ==2)
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =true;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q49 ==3)
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =false;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}


		// Row 3, stage 4, bound to Q50 with a Result3 amount of 16.
		QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "액트 보스 처치 수 4단계";
		QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q50_EXP+"/"+JsonFxTest.QuestExpStatus1.Q50_MAXEXP;
		QuestObj[4].transform.GetChild(3).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(3).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		QuestObj[4].transform.GetChild(3).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(3).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 16 continues the doubling from row 2's 8.
		QuestObj[4].transform.GetChild(3).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "16";


		// Q50 selects the button state for row 3, with the same three cases as the rows above.
		if(JsonFxTest.QuestExpStatus1.Q50 ==1)
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q50 ==2)
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =true;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q50 ==3)
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =false;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// Row 4, stage 5, bound to Q51 with a Result3 amount of 32.
		QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "액트 보스 처치 수 5단계";
		QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q51_EXP+"/"+JsonFxTest.QuestExpStatus1.Q51_MAXEXP;
		QuestObj[4].transform.GetChild(4).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(4).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		QuestObj[4].transform.GetChild(4).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(4).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 32 is double row 3's 16.
		QuestObj[4].transform.GetChild(4).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "32";
		
		
		// Q51 selects the button state for row 4; a status outside 1 to 3 leaves the button as it
		// was.
		if(JsonFxTest.QuestExpStatus1.Q51 ==1)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q51 ==2)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =true;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q51 ==3)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =false;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}



		// Row 5, stage 6, bound to Q52 with a Result3 amount of 64.
		QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "액트 보스 처치 수 6단계";
		QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q52_EXP+"/"+JsonFxTest.QuestExpStatus1.Q52_MAXEXP;
		QuestObj[4].transform.GetChild(5).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(5).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		QuestObj[4].transform.GetChild(5).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(5).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 64 is double row 4's 32.
		QuestObj[4].transform.GetChild(5).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "64";
		
		
		// Q52 selects the button state for row 5, following the same 1, 2, 3 mapping.
		if(JsonFxTest.QuestExpStatus1.Q52 ==1)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q52 ==2)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =true;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q52 ==3)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =false;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// Row 6, stage 7, bound to Q53. GetChild(6) needs QuestObj[4] to have at least seven
		// children; with fewer, Unity throws here and this last row is not filled.
		QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "액트 보스 처치 수 7단계";
		QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q53_EXP+"/"+JsonFxTest.QuestExpStatus1.Q53_MAXEXP;
		QuestObj[4].transform.GetChild(6).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(6).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		QuestObj[4].transform.GetChild(6).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(6).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 128 is the largest Result3 amount in the chain, double row 5's 64.
		QuestObj[4].transform.GetChild(6).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "128";
		

		// Q53 selects the button state for the final row, with the same three cases as before.
		if(JsonFxTest.QuestExpStatus1.Q53 ==1)
		{
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q53 ==2)
		{
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =true;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
		}
		else if(JsonFxTest.QuestExpStatus1.Q53 ==3)
		{
			// Last state write of the method. Children beyond index 6 and every QuestObj element
			// other than index 4 are left unchanged.
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled =false;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
	}
}
