/*
 * Fills the seven rows under the fifth quest panel with fixed text, reward icons and reward
 * amounts for a seven-stage quest chain, and sets each row's claim button from a status number.
 * Progress and status come from the static JsonFxTest.QuestExpStatus1 object, read through fields
 * Q54 to Q60, so that object must be set before the method runs. Each row is handled in the same
 * order: description label, progress label, three reward slots, then the button. Each row's button
 * reads only its own status field, so the rows change independently of each other.
 */
using UnityEngine;

using Pathfinding.Serialization.JsonFx;

public partial class QuestCtr : MonoBehaviour {


	/// <summary>
	/// Rewrites the whole panel on each call rather than one row, so calling it again after any
	/// status change brings all seven rows up to date. Every lookup chains FindChild by name
	/// straight into GetComponent, so a renamed or missing child throws a NullReferenceException
	/// and leaves the rows after it unchanged. QuestObj needs at least five entries and QuestObj[4]
	/// at least seven children, since GetChild throws on an index past the child count.
	/// </summary>
	void EventQuestSet5 () {

		// QuestRewardNum is a field of this class; it is set to 55 on every call before any row is
		// touched, so its earlier value is replaced even if a later lookup throws.
		QuestRewardNum = 55;
		

		// Row 0 is stage one; the Korean text reads gem consumption stage 1, and each later row
		// uses the same text with the stage number raised by one.
		QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보석 소모량 1단계";
		// Progress shows as current over maximum; adding a value to the "/" string makes C#
		// concatenate rather than add, so values 3 and 10 display as "3/10".
		QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q54_EXP + "/" + JsonFxTest.QuestExpStatus1.Q54_MAXEXP;
		// Slots one and two each get an icon and an amount; the sprite name is looked up in the
		// UISprite's atlas, so it has to match an entry there.
		QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		// The amount 200 is the same in all seven rows; only slot three changes between stages.
		QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
		QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		// "5만" is Korean notation for 50,000, since 만 means ten thousand; it is stored as label
		// text, not as a number.
		QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// Slot three keeps whatever sprite it already has and only gets its amount, which doubles
		// with each stage: 2, 4, 8, 16, 32, 64 and 128 for rows 0 to 6, that is 2 raised to the
		// stage number.
		QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "2";
			// Status values 1, 2 and 3 map to three button states; the collider decides whether
			// NGUI can deliver clicks, and the tint shows the same state. Status 1 means not yet
			// claimable: collider off, label "수 령" (claim), grey tint. Any other value, 0
			// included, matches no branch and leaves the button as an earlier call or the prefab
			// left it.
			if(JsonFxTest.QuestExpStatus1.Q54 == 1) {
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				// The three-argument Color constructor sets alpha to 1, so only red, green and
				// blue are halved and the button stays opaque.
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q54 == 2) {
				// Status 2 is the only case that turns the collider on, so it is the only state in
				// which the button can be pressed; the tint returns to full white so a button
				// greyed by an earlier status-1 call is restored.
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q54 == 3) {
				// Status 3 turns the button off again and relabels it "완 료" (complete); the grey
				// tint matches status 1, so only the label tells the two disabled states apart.
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
				QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}

		// Row 1 repeats row 0 with stage 2 text and the Q55_EXP, Q55_MAXEXP and Q55 fields; the
		// button logic is unchanged.
		QuestObj[4].transform.GetChild(1).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보석 소모량 2단계";
		QuestObj[4].transform.GetChild(1).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q55_EXP + "/" + JsonFxTest.QuestExpStatus1.Q55_MAXEXP;
		QuestObj[4].transform.GetChild(1).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(1).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
		QuestObj[4].transform.GetChild(1).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(1).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// Slot three shows 4 here, twice the 2 of row 0.
		QuestObj[4].transform.GetChild(1).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "4";
		
			// This check reads only Q55, so row 1 can be claimable while row 0 is still greyed.
			if(JsonFxTest.QuestExpStatus1.Q55 == 1) {
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q55 == 2) {
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q55 == 3) {
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
				QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}


		// Row 2, stage 3, reads the Q56 fields; in every row the field number is the child index
		// plus 54, the rule to keep when adding or moving a row.
		QuestObj[4].transform.GetChild(2).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보석 소모량 3단계";
		QuestObj[4].transform.GetChild(2).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q56_EXP + "/" + JsonFxTest.QuestExpStatus1.Q56_MAXEXP;
		QuestObj[4].transform.GetChild(2).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(2).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
		QuestObj[4].transform.GetChild(2).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(2).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// Slot three shows 8 for stage 3.
		QuestObj[4].transform.GetChild(2).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "8";

			if(JsonFxTest.QuestExpStatus1.Q56 == 1) {
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q56 == 2) {
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q56 == 3) {
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
				QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}


		// Row 3, stage 4, reads the Q57 fields.
		QuestObj[4].transform.GetChild(3).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보석 소모량 4단계";
		QuestObj[4].transform.GetChild(3).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q57_EXP + "/" + JsonFxTest.QuestExpStatus1.Q57_MAXEXP;
		QuestObj[4].transform.GetChild(3).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(3).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
		QuestObj[4].transform.GetChild(3).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(3).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 16 for stage 4, continuing the doubling.
		QuestObj[4].transform.GetChild(3).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "16";

			if(JsonFxTest.QuestExpStatus1.Q57 == 1) {
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q57 == 2) {
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q57 == 3) {
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
				QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}


		// Row 4, stage 5, reads the Q58 fields.
		QuestObj[4].transform.GetChild(4).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보석 소모량 5단계";
		QuestObj[4].transform.GetChild(4).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q58_EXP + "/" + JsonFxTest.QuestExpStatus1.Q58_MAXEXP;
		QuestObj[4].transform.GetChild(4).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(4).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
		QuestObj[4].transform.GetChild(4).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(4).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 32 for stage 5.
		QuestObj[4].transform.GetChild(4).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "32";
		
			if(JsonFxTest.QuestExpStatus1.Q58 == 1) {
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q58 == 2) {
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q58 == 3) {
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
				QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}


		// Row 5, stage 6, reads the Q59 fields.
		QuestObj[4].transform.GetChild(5).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보석 소모량 6단계";
		QuestObj[4].transform.GetChild(5).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q59_EXP + "/" + JsonFxTest.QuestExpStatus1.Q59_MAXEXP;
		QuestObj[4].transform.GetChild(5).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(5).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
		QuestObj[4].transform.GetChild(5).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(5).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 64 for stage 6.
		QuestObj[4].transform.GetChild(5).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "64";
		
			if(JsonFxTest.QuestExpStatus1.Q59 == 1) {
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q59 == 2) {
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q59 == 3) {
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
				QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}


		// Row 6 is the last child this method touches; stage 7 reads the Q60 fields, and any child
		// of QuestObj[4] past index 6 is left alone.
		QuestObj[4].transform.GetChild(6).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보석 소모량 7단계";
		QuestObj[4].transform.GetChild(6).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q60_EXP + "/" + JsonFxTest.QuestExpStatus1.Q60_MAXEXP;
		QuestObj[4].transform.GetChild(6).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
		QuestObj[4].transform.GetChild(6).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
		QuestObj[4].transform.GetChild(6).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
		QuestObj[4].transform.GetChild(6).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
		// 128, the largest slot-three amount, 2 to the seventh power.
		QuestObj[4].transform.GetChild(6).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "128";
		
			// The last row uses the same three-way mapping; a value outside 1 to 3 again leaves
			// this button untouched.
			if(JsonFxTest.QuestExpStatus1.Q60 == 1) {
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q60 == 2) {
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			}
			else if(JsonFxTest.QuestExpStatus1.Q60 == 3) {
				// The method keeps no state between calls, so this row leaves the complete state
				// only if Q60 itself holds another handled value at the next call.
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
				QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
			}

	}



}
