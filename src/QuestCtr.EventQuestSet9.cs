/*
 * Fills a quest panel's seven rows with a staged quest's description, progress and rewards, and
 * sets each row's claim button from a status code. QuestObj[4] is the panel: each of its first
 * seven children is one row, worked top to bottom, and each row reads its own pair of progress
 * fields and status field (Q82 through Q88) from JsonFxTest.QuestExpStatus1. Nothing in the method
 * computes game state; it only copies that shared data and fixed reward values into NGUI labels,
 * sprites and colliders. The shared data must be loaded before the call, since every row reads it
 * directly.
 */
using UnityEngine;

public partial class QuestCtr : MonoBehaviour {

	/// <summary>
	/// Runs straight through with no loops or early exits, so a single missing child or component
	/// stops the method partway, leaving later rows unchanged from whatever they showed before.
	/// </summary>
	void EventQuestSet9()
	{
		
		// Sets the shared QuestRewardNum field to 83 as the first step, before any row is touched,
		// so the field changes even if a later lookup fails.
		QuestRewardNum = 83;
		// Row 0 is stage 1 of seven; the description label text carries the stage number, which
		// runs 1 to 7 matching child indexes 0 to 6. FindChild searches direct children by name
		// only, so the row prefab must keep "QuestInfoIn", "QuestExp", "Result1" to "Result3" and
		// "QuestResultBtn" as immediate children.
		QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text =  "돼지방 입장 횟수 1단계";
		// Builds the progress text by string concatenation of current and maximum values, for
		// example Q82_EXP 3 and Q82_MAXEXP 10 give "3/10"; no clamping is done, so a current value
		// above the maximum is shown as is.
		QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text =  JsonFxTest.QuestExpStatus1.Q82_EXP+"/"+JsonFxTest.QuestExpStatus1.Q82_MAXEXP;
		
		// Result1 is the same fixed reward in every row: the "holygrail" sprite with an amount of
		// 35.
		QuestObj[4].transform.GetChild(0).FindChild ("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(0).FindChild ("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		
		// Result2 is also fixed in every row: the "questgold1" sprite with the text "5만", a Korean
		// numeral form meaning 50,000, written as a literal string and not formatted from a
		// number.
		QuestObj[4].transform.GetChild(0).FindChild ("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(0).FindChild ("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		
		
		
		
		
		// Only the Result3 amount changes between rows and it doubles each stage: 2, 4, 8, 16, 32,
		// 64, 128 for rows 0 to 6. Its sprite is never set here, so it keeps whatever sprite the
		// prefab or an earlier call gave it.
		QuestObj[4].transform.GetChild(0).FindChild ("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "2";

		
		//버튼 On Off 설정
		if((int)JsonFxTest.QuestExpStatus1.Q82 == 1)
		{
			// Status 1 means the reward is not yet claimable: the collider is switched off so taps
			// are ignored, the label reads "수 령" (receive) and the background is tinted half grey.
			// A status other than 1, 2 or 3 matches no branch and leaves the button exactly as it
			// was.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(0).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}else if((int)JsonFxTest.QuestExpStatus1.Q82 == 2)
		{
			// Status 2 is the only claimable state: the collider is enabled so the button takes
			// input, and the white tint with full alpha shows the background sprite in its own
			// colors.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(0).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(1,1,1,1);
		}
		else if((int)JsonFxTest.QuestExpStatus1.Q82 == 3)
		{
			// Status 3 means already claimed: input is off and the background is grey as in status
			// 1, but the label changes to "완 료" (complete), so the label is what tells the two
			// disabled states apart.
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(0).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}
		
		// Row 1, stage 2, repeats row 0 exactly except for its child index, its Q83 data fields
		// and its Result3 amount.
		QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text =  "돼지방 입장 횟수 2단계";
		// Reads Q83_EXP and Q83_MAXEXP; each row uses the next field pair in sequence, so rows and
		// fields must stay aligned if a row is added or removed.
		QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text =  JsonFxTest.QuestExpStatus1.Q83_EXP+"/"+JsonFxTest.QuestExpStatus1.Q83_MAXEXP;
		
		QuestObj[4].transform.GetChild(1).FindChild ("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(1).FindChild ("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		
		QuestObj[4].transform.GetChild(1).FindChild ("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(1).FindChild ("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		
		
		
		// Result3 amount for stage 2 is 4, twice stage 1.
		QuestObj[4].transform.GetChild(1).FindChild ("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "4";
		
		//버튼 On Off 설정
		if((int)JsonFxTest.QuestExpStatus1.Q83 == 1)
		{
			// Same three-state button logic as row 0, driven by Q83; the grey color 0.5 on each
			// channel with alpha 1 keeps the sprite opaque while darkening it.
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(1).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}else if((int)JsonFxTest.QuestExpStatus1.Q83 == 2)
		{
			// Enabling the BoxCollider is what lets the button receive input, so the white tint
			// alone would not make it clickable.
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(1).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(1,1,1,1);
		}
		else if((int)JsonFxTest.QuestExpStatus1.Q83 == 3)
		{
			// Claimed state for stage 2: disabled, grey, labelled complete.
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(1).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}		
		
		// Row 2, stage 3, driven by Q84 fields and the Q84 status.
		QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text =  "돼지방 입장 횟수 3단계";
		QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text =  JsonFxTest.QuestExpStatus1.Q84_EXP+"/"+JsonFxTest.QuestExpStatus1.Q84_MAXEXP;
		
		QuestObj[4].transform.GetChild(2).FindChild ("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(2).FindChild ("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		
		QuestObj[4].transform.GetChild(2).FindChild ("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(2).FindChild ("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		
		
		
		// Result3 amount for stage 3 is 8.
		QuestObj[4].transform.GetChild(2).FindChild ("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "8";

		//버튼 On Off 설정
		if((int)JsonFxTest.QuestExpStatus1.Q84 == 1)
		{
			// Button state for row 2 follows the same mapping: 1 locked, 2 claimable, 3 complete.
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(2).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}else if((int)JsonFxTest.QuestExpStatus1.Q84 == 2)
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(2).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(1,1,1,1);
		}
		else if((int)JsonFxTest.QuestExpStatus1.Q84 == 3)
		{
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(2).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}	
		
		
		
		
		
		// Row 3, stage 4, driven by Q85 fields; the blank lines above are only spacing, and row
		// order continues unchanged.
		QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text =  "돼지방 입장 횟수 4단계";
		QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text =  JsonFxTest.QuestExpStatus1.Q85_EXP+"/"+JsonFxTest.QuestExpStatus1.Q85_MAXEXP;
		
		QuestObj[4].transform.GetChild(3).FindChild ("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(3).FindChild ("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		
		QuestObj[4].transform.GetChild(3).FindChild ("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(3).FindChild ("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		
		
		
		// Result3 amount for stage 4 is 16.
		QuestObj[4].transform.GetChild(3).FindChild ("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "16";
		
		//버튼 On Off 설정
		if((int)JsonFxTest.QuestExpStatus1.Q85 == 1)
		{
			// Button state for row 3 from Q85, same mapping as the earlier rows.
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(3).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}else if((int)JsonFxTest.QuestExpStatus1.Q85 == 2)
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(3).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(1,1,1,1);
		}
		else if((int)JsonFxTest.QuestExpStatus1.Q85 == 3)
		{
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(3).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}	
		
		// Row 4, stage 5, driven by Q86 fields.
		QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text =  "돼지방 입장 횟수 5단계";
		QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text =  JsonFxTest.QuestExpStatus1.Q86_EXP+"/"+JsonFxTest.QuestExpStatus1.Q86_MAXEXP;
		
		QuestObj[4].transform.GetChild(4).FindChild ("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(4).FindChild ("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		
		QuestObj[4].transform.GetChild(4).FindChild ("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(4).FindChild ("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		
		
		
		// Result3 amount for stage 5 is 32.
		QuestObj[4].transform.GetChild(4).FindChild ("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "32";
		
		//버튼 On Off 설정
		if((int)JsonFxTest.QuestExpStatus1.Q86 == 1)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(4).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}else if((int)JsonFxTest.QuestExpStatus1.Q86 == 2)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(4).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(1,1,1,1);
		}
		else if((int)JsonFxTest.QuestExpStatus1.Q86 == 3)
		{
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(4).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}	
		
		// Row 5, stage 6, driven by Q87 fields.
		QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text =  "돼지방 입장 횟수 6단계";
		QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text =  JsonFxTest.QuestExpStatus1.Q87_EXP+"/"+JsonFxTest.QuestExpStatus1.Q87_MAXEXP;
		
		QuestObj[4].transform.GetChild(5).FindChild ("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(5).FindChild ("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		
		QuestObj[4].transform.GetChild(5).FindChild ("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(5).FindChild ("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		
		
		
		// Result3 amount for stage 6 is 64.
		QuestObj[4].transform.GetChild(5).FindChild ("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "64";
		
		//버튼 On Off 설정
		if((int)JsonFxTest.QuestExpStatus1.Q87 == 1)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(5).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}else if((int)JsonFxTest.QuestExpStatus1.Q87 == 2)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(5).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(1,1,1,1);
		}
		else if((int)JsonFxTest.QuestExpStatus1.Q87 == 3)
		{
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(5).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}	
		
		// Row 6, stage 7, is the last row written; the panel needs at least seven children, since
		// GetChild with index 6 fails on a smaller panel, and any children past index 6 are left
		// untouched.
		QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text =  "돼지방 입장 횟수 7단계";
		QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text =  JsonFxTest.QuestExpStatus1.Q88_EXP+"/"+JsonFxTest.QuestExpStatus1.Q88_MAXEXP;
		
		QuestObj[4].transform.GetChild(6).FindChild ("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(6).FindChild ("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "35";
		
		QuestObj[4].transform.GetChild(6).FindChild ("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(6).FindChild ("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		
		
		
		// Result3 amount for the final stage is 128, completing the doubling series from 2.
		QuestObj[4].transform.GetChild(6).FindChild ("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "128";
		
		//버튼 On Off 설정
		if((int)JsonFxTest.QuestExpStatus1.Q88 == 1)
		{
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(6).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}else if((int)JsonFxTest.QuestExpStatus1.Q88 == 2)
		{
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
			QuestObj[4].transform.GetChild(6).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(1,1,1,1);
		}
		else if((int)JsonFxTest.QuestExpStatus1.Q88 == 3)
		{
			// Final claimed state for stage 7; after this block the method returns, with every row
			// whose status was 1, 2 or 3 updated.
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			QuestObj[4].transform.GetChild(6).FindChild ("QuestResultBtn").transform.FindChild ("Background").GetComponent<UISprite> ().color = new Color(0.5f,0.5f,0.5f,1);
		}	
		
		
	}
}
