/*
 * Settles a reward claim for one quest row and then starts the server request for it. QuestBosang
 * reads its inputs from this component: QuestRewardNum picks a quest from the fixed list 1–26,
 * while QuestType, QuestLeftType and the GameObject's own name pick one from the grid numbered
 * 27–96. Each matched quest gets a status code in the shared static record
 * JsonFxTest.QuestExpStatus1 (2 for quests 1–25, 3 for 27–96) and its NGUI claim button disabled,
 * greyed and labelled as done. Quest 26 is the exception: it either moves its level threshold up
 * by ten or refuses with a message and returns early. Every other path ends by starting the
 * CallQuestReward coroutine on the ServerNetwork object.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public partial class QuestCtr : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments and works only from fields on this component and the static quest record.
	/// The steps run in a fixed order: the 1–26 block runs first and may return, then the QuestType
	/// 4 chains may overwrite QuestRewardNum, and only then does the server call start. So the last
	/// value written to QuestRewardNum is the one left on the field while CallQuestReward runs, and
	/// all UI and status changes are already made before any request exists.
	/// </summary>
	public void QuestBosang()
	{
		// Both bounds are inclusive, and the literals are cast to ObscuredInt so both sides of the
		// test are Anti-Cheat Toolkit values. A value of 0, a negative value or anything from 27
		// up skips this whole block: no sprites, no button greying and no level check. Such values
		// fall straight through to the QuestType checks below.
		if (QuestRewardNum >= (ObscuredInt)1 && QuestRewardNum <= (ObscuredInt)26)
		{
			// Branches 1–25 each set one status field and swap two sprites on one row of
			// QuestObj[5]. The field index is always the quest number minus one, so quest 1 sets
			// Q0. The row index follows its own pattern, traced in the branches below. QuestObj
			// needs at least six elements, because index 5 is used here and index 4 further down.
			if (QuestRewardNum == (ObscuredInt)1)
			{
				// Status 2 is the value the first 25 quests are left with once claimed. The grid
				// quests further down write 3 instead, so any code reading these fields sees
				// different values for the two groups.
				JsonFxTest.QuestExpStatus1.Q0 = 2;
				// The row is found first by position with GetChild and then by child name with
				// FindChild. If a row lacks a child named endsprite, FindChild returns null and
				// the chained SetActive throws NullReferenceException. That aborts the claim after
				// the status field is already set and before the server call.
				this.QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(true);
				// Nothing else in this method hides newsprite, so showing endsprite without this
				// step would leave both markers visible on the row.
				this.QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)2)
			{
				// Quest 2 sets field Q1 on row 1; for the first seven quests the row index equals
				// the field index.
				JsonFxTest.QuestExpStatus1.Q1 = 2;
				this.QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)3)
			{
				// Quest 3 sets Q2 on row 2.
				JsonFxTest.QuestExpStatus1.Q2 = 2;
				this.QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)4)
			{
				// Quest 4 sets Q3 on row 3. The same three steps repeat in every branch, status
				// first and sprites second, so a change to one marker has to be copied into all 25
				// branches.
				JsonFxTest.QuestExpStatus1.Q3 = 2;
				this.QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)5)
			{
				// Quest 5 sets Q4 on row 4.
				JsonFxTest.QuestExpStatus1.Q4 = 2;
				this.QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)6)
			{
				// Quest 6 sets Q5 on row 5.
				JsonFxTest.QuestExpStatus1.Q5 = 2;
				this.QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)7)
			{
				// Quest 7 uses row 6, the last row before the index wraps back to 0.
				JsonFxTest.QuestExpStatus1.Q6 = 2;
				this.QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)8)
			{
				// Quest 8 goes back to row 0 while its field moves on to Q7, so rows 0–6 are
				// reused and quests 1, 8 and 15 all mark row 0. For quests 1–21 the row is (number
				// − 1) mod 7; for example, quest 12 gives 11 mod 7 = 4, which is the row used in
				// its branch.
				JsonFxTest.QuestExpStatus1.Q7 = 2;
				this.QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)9)
			{
				// Quest 9 sets Q8 on row 1 (8 mod 7 = 1).
				JsonFxTest.QuestExpStatus1.Q8 = 2;
				this.QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)10)
			{
				// Quest 10 sets Q9 on row 2 (9 mod 7 = 2).
				JsonFxTest.QuestExpStatus1.Q9 = 2;
				this.QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)11)
			{
				// Quest 11 sets Q10 on row 3 (10 mod 7 = 3).
				JsonFxTest.QuestExpStatus1.Q10 = 2;
				this.QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)12)
			{
				// Quest 12 sets Q11 on row 4 (11 mod 7 = 4).
				JsonFxTest.QuestExpStatus1.Q11 = 2;
				this.QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)13)
			{
				// Quest 13 sets Q12 on row 5 (12 mod 7 = 5).
				JsonFxTest.QuestExpStatus1.Q12 = 2;
				this.QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)14)
			{
				// Quest 14 closes the second pass on row 6 (13 mod 7 = 6).
				JsonFxTest.QuestExpStatus1.Q13 = 2;
				this.QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)15)
			{
				// Quest 15 starts the third pass back at row 0 (14 mod 7 = 0) and sets field Q14.
				JsonFxTest.QuestExpStatus1.Q14 = 2;
				this.QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)16)
			{
				// Quest 16 sets Q15 on row 1 (15 mod 7 = 1).
				JsonFxTest.QuestExpStatus1.Q15 = 2;
				this.QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)17)
			{
				// Quest 17 sets Q16 on row 2 (16 mod 7 = 2).
				JsonFxTest.QuestExpStatus1.Q16 = 2;
				this.QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)18)
			{
				// Quest 18 sets Q17 on row 3 (17 mod 7 = 3).
				JsonFxTest.QuestExpStatus1.Q17 = 2;
				this.QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)19)
			{
				// Quest 19 sets Q18 on row 4 (18 mod 7 = 4).
				JsonFxTest.QuestExpStatus1.Q18 = 2;
				this.QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)20)
			{
				// Quest 20 sets Q19 on row 5 (19 mod 7 = 5).
				JsonFxTest.QuestExpStatus1.Q19 = 2;
				this.QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)21)
			{
				// Quest 21 sets Q20 on row 6, the last wrapped row.
				JsonFxTest.QuestExpStatus1.Q20 = 2;
				this.QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)22)
			{
				// From quest 22 the rows stop wrapping and keep counting from 7: 22 uses row 7, 23
				// row 8, 24 row 9 and 25 row 10. QuestObj[5] therefore needs at least 11 children.
				// GetChild throws when the index is out of range, so a shorter list fails here
				// rather than returning null.
				JsonFxTest.QuestExpStatus1.Q21 = 2;
				this.QuestObj[5].transform.GetChild(7).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(7).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)23)
			{
				// Quest 23 sets Q22 on row 8.
				JsonFxTest.QuestExpStatus1.Q22 = 2;
				this.QuestObj[5].transform.GetChild(8).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(8).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)24)
			{
				// Quest 24 sets Q23 on row 9.
				JsonFxTest.QuestExpStatus1.Q23 = 2;
				this.QuestObj[5].transform.GetChild(9).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(9).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			else if (QuestRewardNum == (ObscuredInt)25)
			{
				// Quest 25 sets Q24 on row 10 and is the last branch of this chain. Quest 26 has
				// no branch here, so no status field or sprite is set for it in this chain; its
				// row 11 is handled separately below.
				JsonFxTest.QuestExpStatus1.Q24 = 2;
				this.QuestObj[5].transform.GetChild(10).transform.FindChild("endsprite").gameObject.SetActive(true);
				this.QuestObj[5].transform.GetChild(10).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			// Runs for every quest from 1 to 26, and always addresses row 0 of QuestObj[4],
			// whichever QuestObj[5] row was marked above. NGUI's event system raycasts against
			// colliders, so with the BoxCollider disabled the button stops receiving clicks. This
			// means a second tap cannot start another claim while the request is out.
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			// The label text is Korean for "done", written with a space between its two
			// characters, as in the other button labels here.
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			// A 0.5 grey tint marks the button as spent. Only the quest 26 path sets the white
			// tint (1, 1, 1) back.
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);

			
			// Quest 26 is the repeatable one. It is greyed just above like every other quest, but
			// both of its branches switch the button back on.
			if(QuestRewardNum == (ObscuredInt)26)
			{
				// Q25 holds the level from which the next claim is allowed, and the player's level
				// is cast to float for the comparison. Example: with Q25 = 10 and level 15, 15 ≥
				// 10, so the claim goes through; at level 9 it is refused.
				if((float)Player.PlayerSat.LEVEL >= JsonFxTest.QuestExpStatus1.Q25)
				{
					// Moving the threshold up by 10 before the request is sent is what blocks an
					// immediate repeat: with Q25 now 20, another tap at level 15 fails the test
					// above. Each accepted claim adds exactly 10. A player at level 35 with Q25 =
					// 10 can therefore claim three times in a row (threshold 10 to 20, 20 to 30,
					// 30 to 40) before being refused.
					JsonFxTest.QuestExpStatus1.Q25 += 10;	
					// The info label shows the new threshold followed by Korean for "level
					// reached", so after the step above it reads 20 followed by that text.
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestInfoIn").GetComponent<UILabel>().text = JsonFxTest.QuestExpStatus1.Q25.ToString()+"레벨 달성";
					// Undoes the disable applied before this check, so the button is usable for
					// the next threshold.
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					// Sets the label back to Korean for "claim".
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					// Restores the white tint that replaced the grey set a few steps earlier.
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
					// Empties the QuestExp label; nothing else in this method writes to it.
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = string.Empty;
					// Row 11 of QuestObj[5] is the one tied to quest 26. Unlike quests 1–25, which
					// show endsprite, both markers are hidden here.
					this.QuestObj[5].transform.GetChild(11).transform.FindChild("endsprite").gameObject.SetActive(false);
					this.QuestObj[5].transform.GetChild(11).transform.FindChild("newsprite").gameObject.SetActive(false);
				}
				else
				{
					// The message says, in Korean, that this quest has already been claimed and
					// can be received once every 10 levels, with a line break between the two
					// sentences. It is appended to GameMgr.textList.
					GameMgr.textList.Add("해당 퀘스트를 이미 수령하였습니다.\n10레벨 마다 한번씩 받을수 있습니다.");
					// The refused path restores the same button state as the accepted one
					// (enabled, "claim" label, white tint), because the code before the level
					// check had already disabled and greyed the button.
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = true;
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "수 령";
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestExp").GetComponent<UILabel>().text = string.Empty;
					this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
					// Also hides both markers on row 11, the same as the accepted path.
					this.QuestObj[5].transform.GetChild(11).transform.FindChild("endsprite").gameObject.SetActive(false);
					this.QuestObj[5].transform.GetChild(11).transform.FindChild("newsprite").gameObject.SetActive(false);					
					// The only early exit in the method. A refused claim returns before the
					// QuestType checks and before CallQuestReward, so no request starts and Q25
					// keeps its value.
					return;
				}
			}
		}
		// Grid quests are picked by QuestType 4, a QuestLeftType from 1 to 10, and the name of the
		// GameObject this component is on, compared exactly against "QuestInfo1" to "QuestInfo7".
		// The reward number is 27 + (QuestLeftType − 1) × 7 + (k − 1) for QuestInfok, and the
		// status field index is that number minus one. This chain covers QuestLeftType 1, numbers
		// 27–33. These checks run whether or not the 1–26 block matched.
		if(QuestType == 4 && QuestLeftType == 1 && name == "QuestInfo1")
		{
			// QuestRewardNum is assigned here, not read, so the value it held on entry is replaced
			// before the server call; 27 is the first grid number.
			QuestRewardNum = 27;
			// Grid quests get status 3, not the 2 used for quests 1–25. The field index is the
			// number minus one, so 27 sets Q26.
			JsonFxTest.QuestExpStatus1.Q26 = 3;
			// Unlike the 1–26 block, the button row here follows the object name: QuestInfo1 maps
			// to child 0 of QuestObj[4]. No QuestObj[5] sprites are touched for grid quests.
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			// Uses the same "done" label and grey tint as the fixed quests, and no later step in
			// this method re-enables a grid button.
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 1 && name == "QuestInfo2")
		{
			// QuestInfo2 gives number 28, field Q27 and button row 1.
			QuestRewardNum = 28;
			JsonFxTest.QuestExpStatus1.Q27 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 1 && name == "QuestInfo3")
		{
			// QuestInfo3 gives 29, field Q28 and row 2.
			QuestRewardNum = 29;
			JsonFxTest.QuestExpStatus1.Q28 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 1 && name == "QuestInfo4")
		{
			// QuestInfo4 gives 30, field Q29 and row 3.
			QuestRewardNum = 30;
			JsonFxTest.QuestExpStatus1.Q29 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 1 && name == "QuestInfo5")
		{
			// QuestInfo5 gives 31, field Q30 and row 4.
			QuestRewardNum = 31;
			JsonFxTest.QuestExpStatus1.Q30 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 1 && name == "QuestInfo6")
		{
			// QuestInfo6 gives 32, field Q31 and row 5.
			QuestRewardNum = 32;
			JsonFxTest.QuestExpStatus1.Q31 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 1 && name == "QuestInfo7")
		{
			// QuestInfo7 gives 33, field Q32 and row 6. In every chain the button row is k − 1 for
			// QuestInfok; only the number and field change with QuestLeftType.
			QuestRewardNum = 33;
			JsonFxTest.QuestExpStatus1.Q32 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// This chain starts with a separate if, not a continuation of the else-if chain above.
		// Because QuestLeftType holds a single value, at most one of the ten chains can match on a
		// call. QuestLeftType 2 starts at 27 + 7 = 34.
		if(QuestType == 4 && QuestLeftType == 2 && name == "QuestInfo1")
		{
			// Number 34 sets field Q33; the button is on row 0.
			QuestRewardNum = 34;
			JsonFxTest.QuestExpStatus1.Q33 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 2 && name == "QuestInfo2")
		{
			// QuestInfo2 in this chain: 34 + 1 = 35, field Q34, row 1.
			QuestRewardNum = 35;
			JsonFxTest.QuestExpStatus1.Q34 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 2 && name == "QuestInfo3")
		{
			QuestRewardNum = 36;
			JsonFxTest.QuestExpStatus1.Q35 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 2 && name == "QuestInfo4")
		{
			// QuestInfo4: 34 + 3 = 37, field Q36, row 3.
			QuestRewardNum = 37;
			JsonFxTest.QuestExpStatus1.Q36 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 2 && name == "QuestInfo5")
		{
			QuestRewardNum = 38;
			JsonFxTest.QuestExpStatus1.Q37 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 2 && name == "QuestInfo6")
		{
			QuestRewardNum = 39;
			JsonFxTest.QuestExpStatus1.Q38 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 2 && name == "QuestInfo7")
		{
			// Chain 2 ends at 40 with field Q39.
			QuestRewardNum = 40;
			JsonFxTest.QuestExpStatus1.Q39 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// QuestLeftType 3 covers numbers 41–47 (27 + 2 × 7 = 41).
		if(QuestType == 4 && QuestLeftType == 3 && name == "QuestInfo1")
		{
			QuestRewardNum = 41;
			JsonFxTest.QuestExpStatus1.Q40 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 3 && name == "QuestInfo2")
		{
			QuestRewardNum = 42;
			JsonFxTest.QuestExpStatus1.Q41 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 3 && name == "QuestInfo3")
		{
			QuestRewardNum = 43;
			JsonFxTest.QuestExpStatus1.Q42 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 3 && name == "QuestInfo4")
		{
			QuestRewardNum = 44;
			JsonFxTest.QuestExpStatus1.Q43 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 3 && name == "QuestInfo5")
		{
			// QuestInfo5 in chain 3: 27 + 14 + 4 = 45, field Q44, row 4.
			QuestRewardNum = 45;
			JsonFxTest.QuestExpStatus1.Q44 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 3 && name == "QuestInfo6")
		{
			QuestRewardNum = 46;
			JsonFxTest.QuestExpStatus1.Q45 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 3 && name == "QuestInfo7")
		{
			// Chain 3 ends at 47 with field Q46.
			QuestRewardNum = 47;
			JsonFxTest.QuestExpStatus1.Q46 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// QuestLeftType 4 covers numbers 48–54 (27 + 3 × 7 = 48).
		if(QuestType == 4 && QuestLeftType == 4 && name == "QuestInfo1")
		{
			QuestRewardNum = 48;
			JsonFxTest.QuestExpStatus1.Q47 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 4 && name == "QuestInfo2")
		{
			QuestRewardNum = 49;
			JsonFxTest.QuestExpStatus1.Q48 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 4 && name == "QuestInfo3")
		{
			QuestRewardNum = 50;
			JsonFxTest.QuestExpStatus1.Q49 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 4 && name == "QuestInfo4")
		{
			// QuestInfo4 in chain 4: 48 + 3 = 51, field Q50, row 3.
			QuestRewardNum = 51;
			JsonFxTest.QuestExpStatus1.Q50 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 4 && name == "QuestInfo5")
		{
			QuestRewardNum = 52;
			JsonFxTest.QuestExpStatus1.Q51 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 4 && name == "QuestInfo6")
		{
			QuestRewardNum = 53;
			JsonFxTest.QuestExpStatus1.Q52 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 4 && name == "QuestInfo7")
		{
			// Last of chain 4: 27 + 21 + 6 = 54, field Q53.
			QuestRewardNum = 54;
			JsonFxTest.QuestExpStatus1.Q53 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// QuestLeftType 5 covers numbers 55–61 (27 + 4 × 7 = 55).
		if(QuestType == 4 && QuestLeftType == 5 && name == "QuestInfo1")
		{
			QuestRewardNum = 55;
			JsonFxTest.QuestExpStatus1.Q54 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 5 && name == "QuestInfo2")
		{
			QuestRewardNum = 56;
			JsonFxTest.QuestExpStatus1.Q55 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 5 && name == "QuestInfo3")
		{
			QuestRewardNum = 57;
			JsonFxTest.QuestExpStatus1.Q56 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 5 && name == "QuestInfo4")
		{
			// QuestInfo4 in chain 5: 55 + 3 = 58, field Q57, row 3.
			QuestRewardNum = 58;
			JsonFxTest.QuestExpStatus1.Q57 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 5 && name == "QuestInfo5")
		{
			QuestRewardNum = 59;
			JsonFxTest.QuestExpStatus1.Q58 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 5 && name == "QuestInfo6")
		{
			QuestRewardNum = 60;
			JsonFxTest.QuestExpStatus1.Q59 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 5 && name == "QuestInfo7")
		{
			// Chain 5 ends at 61 with field Q60.
			QuestRewardNum = 61;
			JsonFxTest.QuestExpStatus1.Q60 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// QuestLeftType 6 covers numbers 62–68 (27 + 5 × 7 = 62).
		if(QuestType == 4 && QuestLeftType == 6 && name == "QuestInfo1")
		{
			QuestRewardNum = 62;
			JsonFxTest.QuestExpStatus1.Q61 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 6 && name == "QuestInfo2")
		{
			QuestRewardNum = 63;
			JsonFxTest.QuestExpStatus1.Q62 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 6 && name == "QuestInfo3")
		{
			QuestRewardNum = 64;
			JsonFxTest.QuestExpStatus1.Q63 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 6 && name == "QuestInfo4")
		{
			// QuestInfo4 in chain 6: 62 + 3 = 65, field Q64, row 3.
			QuestRewardNum = 65;
			JsonFxTest.QuestExpStatus1.Q64 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 6 && name == "QuestInfo5")
		{
			QuestRewardNum = 66;
			JsonFxTest.QuestExpStatus1.Q65 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 6 && name == "QuestInfo6")
		{
			QuestRewardNum = 67;
			JsonFxTest.QuestExpStatus1.Q66 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 6 && name == "QuestInfo7")
		{
			// Chain 6 ends at 68 with field Q67.
			QuestRewardNum = 68;
			JsonFxTest.QuestExpStatus1.Q67 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}


		
		// QuestLeftType 7 covers numbers 69–75 (27 + 6 × 7 = 69).
		if(QuestType == 4 && QuestLeftType == 7 && name == "QuestInfo1")
		{
			QuestRewardNum = 69;
			JsonFxTest.QuestExpStatus1.Q68 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 7 && name == "QuestInfo2")
		{
			QuestRewardNum = 70;
			JsonFxTest.QuestExpStatus1.Q69 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 7 && name == "QuestInfo3")
		{
			QuestRewardNum = 71;
			JsonFxTest.QuestExpStatus1.Q70 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 7 && name == "QuestInfo4")
		{
			// QuestInfo4 in chain 7: 69 + 3 = 72, field Q71, row 3.
			QuestRewardNum = 72;
			JsonFxTest.QuestExpStatus1.Q71 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 7 && name == "QuestInfo5")
		{
			QuestRewardNum = 73;
			JsonFxTest.QuestExpStatus1.Q72 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 7 && name == "QuestInfo6")
		{
			QuestRewardNum = 74;
			JsonFxTest.QuestExpStatus1.Q73 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 7 && name == "QuestInfo7")
		{
			// Chain 7 ends at 75 with field Q74.
			QuestRewardNum = 75;
			JsonFxTest.QuestExpStatus1.Q74 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// QuestLeftType 8 covers numbers 76–82 (27 + 7 × 7 = 76).
		if(QuestType == 4 && QuestLeftType == 8 && name == "QuestInfo1")
		{
			QuestRewardNum = 76;
			JsonFxTest.QuestExpStatus1.Q75 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 8 && name == "QuestInfo2")
		{
			QuestRewardNum = 77;
			JsonFxTest.QuestExpStatus1.Q76 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 8 && name == "QuestInfo3")
		{
			QuestRewardNum = 78;
			JsonFxTest.QuestExpStatus1.Q77 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 8 && name == "QuestInfo4")
		{
			// QuestInfo4 in chain 8: 76 + 3 = 79, field Q78, row 3.
			QuestRewardNum = 79;
			JsonFxTest.QuestExpStatus1.Q78 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 8 && name == "QuestInfo5")
		{
			QuestRewardNum = 80;
			JsonFxTest.QuestExpStatus1.Q79 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 8 && name == "QuestInfo6")
		{
			QuestRewardNum = 81;
			JsonFxTest.QuestExpStatus1.Q80 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 8 && name == "QuestInfo7")
		{
			// Chain 8 ends at 82 with field Q81.
			QuestRewardNum = 82;
			JsonFxTest.QuestExpStatus1.Q81 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		// QuestLeftType 9 covers numbers 83–89 (27 + 8 × 7 = 83).
		if(QuestType == 4 && QuestLeftType == 9 && name == "QuestInfo1")
		{
			QuestRewardNum = 83;
			JsonFxTest.QuestExpStatus1.Q82 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 9 && name == "QuestInfo2")
		{
			QuestRewardNum = 84;
			JsonFxTest.QuestExpStatus1.Q83 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 9 && name == "QuestInfo3")
		{
			QuestRewardNum = 85;
			JsonFxTest.QuestExpStatus1.Q84 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 9 && name == "QuestInfo4")
		{
			// QuestInfo4 in chain 9: 83 + 3 = 86, field Q85, row 3.
			QuestRewardNum = 86;
			JsonFxTest.QuestExpStatus1.Q85 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 9 && name == "QuestInfo5")
		{
			QuestRewardNum = 87;
			JsonFxTest.QuestExpStatus1.Q86 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 9 && name == "QuestInfo6")
		{
			QuestRewardNum = 88;
			JsonFxTest.QuestExpStatus1.Q87 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 9 && name == "QuestInfo7")
		{
			// Chain 9 ends at 89 with field Q88.
			QuestRewardNum = 89;
			JsonFxTest.QuestExpStatus1.Q88 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}

		

		
		// QuestLeftType 10 is the last chain and covers numbers 90–96 (27 + 9 × 7 = 90). A
		// QuestLeftType outside 1–10, a QuestType other than 4, or a name outside QuestInfo1–7
		// matches nothing and leaves QuestRewardNum as it came in.
		if(QuestType == 4 && QuestLeftType == 10 && name == "QuestInfo1")
		{
			QuestRewardNum = 90;
			JsonFxTest.QuestExpStatus1.Q89 = 3;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(0).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 10 && name == "QuestInfo2")
		{
			QuestRewardNum = 91;
			JsonFxTest.QuestExpStatus1.Q90 = 3;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(1).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 10 && name == "QuestInfo3")
		{
			QuestRewardNum = 92;
			JsonFxTest.QuestExpStatus1.Q91 = 3;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(2).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 10 && name == "QuestInfo4")
		{
			// QuestInfo4 in chain 10: 90 + 3 = 93, field Q92, row 3.
			QuestRewardNum = 93;
			JsonFxTest.QuestExpStatus1.Q92 = 3;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(3).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 10 && name == "QuestInfo5")
		{
			QuestRewardNum = 94;
			JsonFxTest.QuestExpStatus1.Q93 = 3;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(4).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 10 && name == "QuestInfo6")
		{
			QuestRewardNum = 95;
			JsonFxTest.QuestExpStatus1.Q94 = 3;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(5).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		else if(QuestType == 4 && QuestLeftType == 10 && name == "QuestInfo7")
		{
			// The highest number set anywhere here is 96, with field Q95: 27 + 9 × 7 + 6 = 96.
			QuestRewardNum = 96;
			JsonFxTest.QuestExpStatus1.Q95 = 3;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").GetComponent<BoxCollider>().enabled = false;
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Label").GetComponent<UILabel>().text = "완 료";
			this.QuestObj[4].transform.GetChild(6).FindChild("QuestResultBtn").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(0.5f, 0.5f, 0.5f);
		}
		
		
		// Reached on every path except the refused quest 26 claim, including calls where no branch
		// above matched. GameObject.Find runs twice to fetch the same Network component; if no
		// object named ServerNetwork exists it returns null and the call throws. StartCoroutine by
		// name runs CallQuestReward on that Network component and passes its cQuestReward field,
		// read at start time. The coroutine's lifetime therefore follows the ServerNetwork object,
		// not this one.
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallQuestReward",GameObject.Find("ServerNetwork").GetComponent<Network>().cQuestReward);
	}
}
