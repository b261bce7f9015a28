/*
 * Fills the detail panel kept under QuestObj[4] when a quest row is picked, using values read from
 * JsonFxTest.QuestExpStatus1. The one method first picks a row, either from the name of the
 * GameObject it sits on or from the current ClickOk count, and records that row in QuestLeftType.
 * QuestType then decides which quest's goal text, progress counter, three reward slots and claim
 * button state get written. Event rows are passed to the EventQuestSet methods instead of being
 * filled here. ClickOk goes up by one at the end of every call that does not throw, so which rows
 * the count selects depends on how many calls came before.
 */
using UnityEngine;

public partial class QuestCtr : MonoBehaviour {
	/// <summary>
	/// Runs when a quest row is clicked. It reads the shared fields QuestType, ClickOk and
	/// QuestObj, and writes QuestLeftType, QuestRewardNum and the panel widgets. Every widget is
	/// looked up again by name through QuestObj[4].transform.GetChild(0), so that first child must
	/// have children named QuestInfoIn, QuestExp, Result1 to Result3 (each with a Label child) and
	/// QuestResultBtn (with Label and Background children). If a name is missing, Find returns null
	/// and the chained GetComponent call throws. GetChild(0) also throws when there is no child.
	/// Either way the method stops before ClickOk is raised.
	/// </summary>
	public void QuestLeftClickBtn(){
		// The row tests run top to bottom and the first match wins, so a ClickOk value can
		// override the object's name. On the first call (ClickOk 0) this branch is taken whatever
		// the object is called, and the same happens at ClickOk 26. The later branches accept
		// ClickOk 33, 40, 47, 54, 61, 68, 75, 82 and 89, which are seven apart. Example: an object
		// named QuestSelect5 clicked while ClickOk is 33 lands in the QuestSelect2 branch, because
		// that test is reached first.
		if (this.name == "QuestSelect1" || ClickOk == 0 || ClickOk == 26){
			// QuestLeftType is set before any QuestType test. It therefore names the chosen row
			// even when none of the blocks below matches, and can point at a row whose panel
			// content this call did not rewrite.
			QuestLeftType = 1;
			
			// Each QuestType block sets QuestRewardNum to a running number and reads the
			// QuestExpStatus1 fields whose index is one lower. Here reward 1 uses Q0, Q0_EXP and
			// Q0_MAXEXP. QuestType 1 rows use 1 to 7 (Q0 to Q6), QuestType 2 rows use 8 to 14 (Q7
			// to Q13), and QuestType 3 rows use 15 to 26 (Q14 to Q25). When a quest is added or
			// moved, the number and the field index have to stay one apart.
			if (QuestType == 1){
				QuestRewardNum = 1;
				
				// The goal is a literal Korean string written straight into the QuestInfoIn label;
				// no table is consulted. The count inside the text is fixed in the string, while
				// the target the player must reach comes from the MAXEXP field, so editing only
				// one of them makes the panel show two different goals.
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 성공 10회";
				// The progress text is built by concatenating the current count, a slash and the
				// target. For example, Q0_EXP 3 and Q0_MAXEXP 10 give "3/10". Nothing clamps or
				// checks the first number, so a count above the target is shown as it is.
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q0_EXP + "/" + JsonFxTest.QuestExpStatus1.Q0_MAXEXP;			
				// Result1 and Result2 each get a sprite name and an amount text, so each quest can
				// show different reward kinds in these two slots. For this row they are holygrail
				// with "100" and questgold1 with "5만". Both amounts are display strings only and
				// are never parsed or added up here.
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "100";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
				// Only Result3's label is written; its sprite is never set in this method. Every
				// quest therefore shows the same icon in that slot, whatever the widget already
				// holds, and only the amount text ("1" here) changes between quests.
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "1";			
				
				// Status 0: the claim button's BoxCollider is switched off, so NGUI gets nothing
				// to raycast and the button cannot be pressed. The label reads "수 령" and the
				// background is tinted grey. The three-argument Color keeps alpha at 1, so only
				// the brightness changes and the button stays visible.
				if (JsonFxTest.QuestExpStatus1.Q0 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q0 == 1){
					// Status 1 is the only value that turns the collider back on and restores a
					// white tint. That matters because the same button object is reused for every
					// row: without this step, a button greyed for an earlier quest would stay dead
					// when a claimable one is shown.
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q0 == 2){
					// Status 2 disables and greys the button like status 0, but changes the label
					// to "완 료". A status outside 0 to 2 matches none of these three tests and
					// leaves the collider, label and tint exactly as the previously shown quest
					// set them.
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestType 2, first row: QuestRewardNum 8 pairs with Q7 and its EXP fields. The
			// rewards are runestone "1", questgold1 "10만" and "3" in Result3. The same set is used
			// by every QuestType 2 row except the seventh.
			if (QuestType == 2){
				QuestRewardNum = 8;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고보기 50회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q7_EXP + "/" + JsonFxTest.QuestExpStatus1.Q7_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "runestone";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "10만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "3";			
				
				// Same three-state button logic as every other block, keyed here on Q7. Each block
				// has its own copy and only the status field differs, so a change to how the
				// button behaves has to be made in all of them.
				if (JsonFxTest.QuestExpStatus1.Q7 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q7 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q7 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestType 3, first row: QuestRewardNum 15 reads Q14. Result1 becomes quskill and
			// Result2 becomes gem, unlike the QuestType 1 and 2 rows. Result3 shows "10" for every
			// QuestType 3 row except the twelfth.
			if (QuestType == 3){
				QuestRewardNum = 15;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "왕돼지 입장(쉬움 난이도)";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q14_EXP + "/" + JsonFxTest.QuestExpStatus1.Q14_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				// Only the status field is read to decide the button, never the counters. So Q14
				// at 1 makes the button claimable even if Q14_EXP is still below Q14_MAXEXP, and
				// Q14 at 0 keeps it locked even when the counter shows the target reached.
				if (JsonFxTest.QuestExpStatus1.Q14 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q14 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q14 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestType 4 writes no panel fields here and does not set QuestRewardNum.
			// QuestRewardNum keeps whatever value the last non-event selection gave it, and the
			// visible content depends entirely on the EventQuestSet methods called below.
			if (QuestType == 4){
				// For the first row only, the event setters run only while the first child of
				// QuestObj[5] is active itself. activeSelf ignores the state of its parents. If
				// that child is inactive, choosing this row under QuestType 4 changes
				// QuestLeftType and ClickOk but nothing on screen.
				if (QuestObj[5].transform.GetChild(0).gameObject.activeSelf){
					// The seven setters run in a fixed order on every qualifying click. If two of
					// them write the same widget, the value from the later call is the one that
					// stays.
					EventQuestSet1_1();
					EventQuestSet1_2();
					EventQuestSet1_3();
					EventQuestSet1_4();
					EventQuestSet1_5();
					EventQuestSet1_6();
					EventQuestSet1_7();
				}
			}
		}
		else if (this.name == "QuestSelect2" || ClickOk == 33){
			QuestLeftType = 2;
			
			// QuestRewardNum 2 reads Q1. The reward slots are the same as the first row's
			// (holygrail "100", questgold1 "5만", "1"); only the goal text and the status field
			// change.
			if (QuestType == 1){
				QuestRewardNum = 2;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "돼지방 입장 1회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q1_EXP + "/" + JsonFxTest.QuestExpStatus1.Q1_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "100";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "1";			
				
				if (JsonFxTest.QuestExpStatus1.Q1 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q1 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q1 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 9 pairs with Q8, the second QuestType 2 quest. Traced example: with
			// Q8_EXP 40, Q8_MAXEXP 100 and Q8 0, the panel shows "40/100" and a grey, unclickable
			// button labelled "수 령".
			if (QuestType == 2){
				QuestRewardNum = 9;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "라운드 클리어 100회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q8_EXP + "/" + JsonFxTest.QuestExpStatus1.Q8_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "runestone";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "10만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "3";			
				
				if (JsonFxTest.QuestExpStatus1.Q8 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q8 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q8 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 16 reads Q15. The QuestType 3 entries in rows 1 to 3 differ only in
			// goal text and in the gem amount in Result2: 50, 100 and 150.
			if (QuestType == 3){
				QuestRewardNum = 16;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "왕돼지 입장(보통 난이도)";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q15_EXP + "/" + JsonFxTest.QuestExpStatus1.Q15_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "100";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q15 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q15 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q15 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// Rows 2 to 10 call their event setter with no activeSelf check, unlike the first row,
			// so the setter runs on every QuestType 4 click of that row.
			if (QuestType == 4){
				EventQuestSet2();
			}
		}
		else if (this.name == "QuestSelect3" || ClickOk == 40){
			QuestLeftType = 3;
			
			// QuestRewardNum 3 reads Q2. The rewards are the same as in the first two QuestType 1
			// rows, so only the goal string and the Q2 status make this row different on screen.
			if (QuestType == 1){
				QuestRewardNum = 3;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보너스 몹 처치 10회(돼지방 안됨)";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q2_EXP + "/" + JsonFxTest.QuestExpStatus1.Q2_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "100";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "1";			
				
				if (JsonFxTest.QuestExpStatus1.Q2 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q2 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q2 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 10 pairs with Q9. The reward slots repeat the QuestType 2 set;
			// progress and button come from Q9_EXP, Q9_MAXEXP and Q9.
			if (QuestType == 2){
				QuestRewardNum = 10;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 강화 실패 250회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q9_EXP + "/" + JsonFxTest.QuestExpStatus1.Q9_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "runestone";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "10만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "3";			
				
				if (JsonFxTest.QuestExpStatus1.Q9 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q9 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q9 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 17 reads Q16, the third of the QuestType 3 entries that share quskill
			// and gem, with "150" in Result2.
			if (QuestType == 3){
				QuestRewardNum = 17;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "왕돼지 입장(어려움 난이도)";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q16_EXP + "/" + JsonFxTest.QuestExpStatus1.Q16_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "150";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q16 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q16 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q16 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// Event row 3: all panel work goes to EventQuestSet3, and this method only records
			// QuestLeftType 3 before it.
			if (QuestType == 4){
				EventQuestSet3();
			}
		}
		else if (this.name == "QuestSelect4" || ClickOk == 47){
			QuestLeftType = 4;
			
			// QuestRewardNum 4 reads Q3. It is still the holygrail, questgold1 and "1" reward
			// layout used by rows 1 to 4 of QuestType 1.
			if (QuestType == 1){
				QuestRewardNum = 4;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "보석 소모 200";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q3_EXP + "/" + JsonFxTest.QuestExpStatus1.Q3_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "holygrail";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "100";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "1";			
				
				if (JsonFxTest.QuestExpStatus1.Q3 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q3 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q3 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 11 pairs with Q10. The progress text "Q10_EXP/Q10_MAXEXP" is built
			// the same way, for example 12 and 30 give "12/30".
			if (QuestType == 2){
				QuestRewardNum = 11;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "액트 보스 처치 수 30회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q10_EXP + "/" + JsonFxTest.QuestExpStatus1.Q10_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "runestone";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "10만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "3";			
				
				if (JsonFxTest.QuestExpStatus1.Q10 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q10 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q10 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 18 reads Q17. From this row to the sixth, QuestType 3 puts holygrail
			// "200" in Result2 instead of gems. Each block sets Result2's sprite name itself, so
			// moving between rows swaps the icon correctly.
			if (QuestType == 3){
				QuestRewardNum = 18;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "반지 잠금 해제";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q17_EXP + "/" + JsonFxTest.QuestExpStatus1.Q17_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "holygrail";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q17 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q17 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q17 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// Event row 4 is handed to EventQuestSet4, with nothing else done here.
			if (QuestType == 4){
				EventQuestSet4();
			}
		}
		else if (this.name == "QuestSelect5" || ClickOk == 54){
			QuestLeftType = 5;
			
			// QuestRewardNum 5 reads Q4. Result1 switches to the qupower sprite with the text
			// "1시간". That text is shown as it is and starts no timer here.
			if (QuestType == 1){
				QuestRewardNum = 5;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "캐릭터 레벨업 1회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q4_EXP + "/" + JsonFxTest.QuestExpStatus1.Q4_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "qupower";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1시간";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "1";			
				
				if (JsonFxTest.QuestExpStatus1.Q4 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q4 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q4 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 12 pairs with Q11. It uses the standard QuestType 2 reward set and
			// the three-state button keyed on Q11.
			if (QuestType == 2){
				QuestRewardNum = 12;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "돼지방 입장 완료 15회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q11_EXP + "/" + JsonFxTest.QuestExpStatus1.Q11_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "runestone";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "10만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "3";			
				
				if (JsonFxTest.QuestExpStatus1.Q11 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q11 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q11 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 19 reads Q18. It keeps holygrail "200" in Result2 and "10" in
			// Result3, the same as the fourth and sixth QuestType 3 rows.
			if (QuestType == 3){
				QuestRewardNum = 19;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "귀걸이 잠금 해제";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q18_EXP + "/" + JsonFxTest.QuestExpStatus1.Q18_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "holygrail";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q18 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q18 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q18 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// Event row 5 is delegated to EventQuestSet5.
			if (QuestType == 4){
				EventQuestSet5();
			}
		}
		else if (this.name == "QuestSelect6" || ClickOk == 61){
			QuestLeftType = 6;
			
			// QuestRewardNum 6 reads Q5. Result1 uses the quexp sprite with "1시간", while Result2
			// stays questgold1 "5만" like the earlier QuestType 1 rows.
			if (QuestType == 1){
				QuestRewardNum = 6;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "광고 보기 10회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q5_EXP + "/" + JsonFxTest.QuestExpStatus1.Q5_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quexp";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1시간";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "5만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "1";			
				
				if (JsonFxTest.QuestExpStatus1.Q5 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q5 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q5 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 13 pairs with Q12, the last QuestType 2 quest that uses the runestone
			// and questgold1 rewards.
			if (QuestType == 2){
				QuestRewardNum = 13;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "접속 5회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q12_EXP + "/" + JsonFxTest.QuestExpStatus1.Q12_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "runestone";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "questgold1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "10만";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "3";			
				
				if (JsonFxTest.QuestExpStatus1.Q12 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q12 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q12 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 20 reads Q19, the last QuestType 3 row with holygrail "200" in
			// Result2; from the next row on, Result2 goes back to gems.
			if (QuestType == 3){
				QuestRewardNum = 20;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "목걸이 잠금 해제";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q19_EXP + "/" + JsonFxTest.QuestExpStatus1.Q19_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "holygrail";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q19 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q19 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q19 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// Event row 6 is delegated to EventQuestSet6.
			if (QuestType == 4){
				EventQuestSet6();
			}
		}
		else if (this.name == "QuestSelect7" || ClickOk == 68){
			QuestLeftType = 7;
			
			// QuestRewardNum 7 reads Q6, the last QuestType 1 quest. Its rewards differ from the
			// six above: quauto "1시간" in Result1, gem "50" in Result2 and "20" in Result3.
			if (QuestType == 1){
				QuestRewardNum = 7;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "일퀘 완료(6/6)";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q6_EXP + "/" + JsonFxTest.QuestExpStatus1.Q6_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quauto";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1시간";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "20";			
				
				if (JsonFxTest.QuestExpStatus1.Q6 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q6 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q6 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 14 reads Q13, the last QuestType 2 quest. It breaks the weekly
			// pattern with quexp "6시간", gem "250" and "100" in Result3.
			if (QuestType == 2){
				QuestRewardNum = 14;
				
				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "주간 퀘 완료(6/6)";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q13_EXP + "/" + JsonFxTest.QuestExpStatus1.Q13_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quexp";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "6시간";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "250";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "100";			
				
				if (JsonFxTest.QuestExpStatus1.Q13 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q13 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q13 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// QuestRewardNum 21 reads Q20. Result2 returns to gem "50", the same amount as the
			// first QuestType 3 row.
			if (QuestType == 3){
				QuestRewardNum = 21;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "룬 초월 강화 1회";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q20_EXP + "/" + JsonFxTest.QuestExpStatus1.Q20_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q20 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q20 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q20 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// Event row 7 is delegated to EventQuestSet7.
			if (QuestType == 4){
				EventQuestSet7();
			}
		}
		else if (this.name == "QuestSelect8" || ClickOk == 75){
			QuestLeftType = 8;
			
			// QuestRewardNum 22 reads Q21, with quskill "1", gem "50" and "10" as rewards.
			if (QuestType == 3){
				QuestRewardNum = 22;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "고블린 킹 처치";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q21_EXP + "/" + JsonFxTest.QuestExpStatus1.Q21_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q21 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q21 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q21 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// Event row 8 is delegated to EventQuestSet8.
			if (QuestType == 4){
				EventQuestSet8();
			}
		}
		else if (this.name == "QuestSelect9" || ClickOk == 82){
			QuestLeftType = 9;
			
			// QuestRewardNum 23 reads Q22. Result2 rises to gem "100"; the other slots match the
			// eighth row.
			if (QuestType == 3){
				QuestRewardNum = 23;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "악의 화신 처치";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q22_EXP + "/" + JsonFxTest.QuestExpStatus1.Q22_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "100";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q22 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q22 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q22 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// Event row 9 is delegated to EventQuestSet9.
			if (QuestType == 4){
				EventQuestSet9();
			}
		}
		else if (this.name == "QuestSelect10" || ClickOk == 89){
			QuestLeftType = 10;
			
			// QuestRewardNum 24 reads Q23, with gem "150" in Result2.
			if (QuestType == 3){
				QuestRewardNum = 24;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "대괴수 처치";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q23_EXP + "/" + JsonFxTest.QuestExpStatus1.Q23_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "150";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q23 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q23 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q23 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
			
			// EventQuestSet10 is the last event setter called. Rows 11 and 12 have no QuestType 4
			// block, so choosing them under QuestType 4 leaves the event content as it was.
			if (QuestType == 4){
				EventQuestSet10();
			}
		}
		else if (this.name == "QuestSelect11"){
			QuestLeftType = 11;
			
			// QuestRewardNum 25 reads Q24. It has the highest gem amount among these rows, "200"
			// in Result2.
			if (QuestType == 3){
				QuestRewardNum = 25;

				QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = "라이칸 처치";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q24_EXP + "/" + JsonFxTest.QuestExpStatus1.Q24_MAXEXP;			
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "quskill";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "200";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "10";			
				
				if (JsonFxTest.QuestExpStatus1.Q24 == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
				else if (JsonFxTest.QuestExpStatus1.Q24 == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				}
				else if (JsonFxTest.QuestExpStatus1.Q24 == 2){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}
		}
		else if (this.name == "QuestSelect12"){
			QuestLeftType = 12;
			
			// QuestRewardNum 26 is the repeating level-milestone quest. Here Q25 is not a 0/1/2
			// status: its remainder after dividing by 10 drives both the goal text and the button,
			// and the Q25 status codes used by the other blocks do not apply.
			if (QuestType == 3){
				QuestRewardNum = 26;

				// A remainder of 1 means the goal shown is the next multiple of ten. Traced
				// example: Q25 11 gives (int)(11 + 9) = 20, so the label reads "20레벨 달성".
				if ((int)(JsonFxTest.QuestExpStatus1.Q25 % 10) == 1){
					QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = ((int)(JsonFxTest.QuestExpStatus1.Q25 + 9)).ToString() + "레벨 달성";
				} else {
					// Any other remainder prints Q25 directly. Q25 20 reads "20레벨 달성" and Q25 15
					// reads "15레벨 달성".
					QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q25 + "레벨 달성";
				}
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q25_EXP + "/" + JsonFxTest.QuestExpStatus1.Q25_MAXEXP;			
				// The rewards are the same at every milestone: gem "50" in Result1, holygrail
				// "100" in Result2 and "1" in Result3. Nothing here scales them with the level in
				// Q25.
				QuestObj[4].transform.GetChild(0).FindChild("Result1").GetComponent<UISprite>().spriteName = "gem";
				QuestObj[4].transform.GetChild(0).FindChild("Result1").transform.FindChild("Label").GetComponent<UILabel>().text = "50";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").GetComponent<UISprite>().spriteName = "holygrail";
				QuestObj[4].transform.GetChild(0).FindChild("Result2").transform.FindChild("Label").GetComponent<UILabel>().text = "100";
				QuestObj[4].transform.GetChild(0).FindChild("Result3").transform.FindChild("Label").GetComponent<UILabel>().text = "1";
				QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = string.Empty;
				
				// A remainder of 0 makes the button claimable. Q25 20 gives 20 % 10 = 0, so the
				// collider is enabled and the background turns white.
				if ((int)(JsonFxTest.QuestExpStatus1.Q25 % 10) == 0){
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
				} else if ((int)(JsonFxTest.QuestExpStatus1.Q25 % 10) == 1){
					// A remainder of 1 greys out and disables the button, for example Q25 11. Any
					// other remainder matches neither test, for example Q25 15, or a negative Q25,
					// whose C# remainder is negative. In that case the collider, label and tint
					// stay as the last shown quest left them.
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
				}
			}			
		}
		
		// ClickOk is raised after whichever branch ran, and also when no branch matched, so it
		// counts calls that finished. The next call compares the new value with 0, 26, 33 and the
		// other listed counts. Once it passes 89, only the object's name can select a row. If a
		// lookup above throws, this line is never reached and the count does not move.
		ClickOk ++;
	}
}
