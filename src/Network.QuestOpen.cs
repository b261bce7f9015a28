/*
 * Fetches the player's quest states from the server and redraws the quest panel from them.
 * CallQuestOpen posts LogInID and stops on a network error. It parses the reply into
 * JsonFxTest.QuestExpStatus and calls QuestSet, and every check after that reads
 * JsonFxTest.QuestExpStatus1. It then opens the panel in the static QuestCtr.QuestOpenstaticObj
 * and fixes which rows of the grids QuestObj[4] and QuestObj[5] are visible. Rows 0 to 6 get their
 * new and end markers from Q0 to Q6. The newsprite badges of QuestObj[0] to QuestObj[3] are set
 * from four groups: Q0–Q6, Q7–Q13, Q14–Q25 and Q26–Q95. Last, it relabels rows 0 to 6, lays the
 * grid out again and calls QuestLeftClickBtn.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using System.Collections.Generic;
using Pathfinding.Serialization.JsonFx;
using System.Security.Cryptography;

public partial class Network : MonoBehaviour {

    /// <summary>
    /// Runs as a coroutine, so the panel is only touched after the request has completed and been
    /// parsed. Each GetComponent&lt;QuestCtr&gt;() below looks the component up again.
    /// QuestOpenstaticObj must therefore already hold a QuestCtr whose QuestObj has at least six
    /// elements, or the lines below throw.
    /// </summary>
    IEnumerator CallQuestOpen (string _addres) {
		WWWForm cForm = new WWWForm();	
		cForm.AddField("EXECUTE_SERVER","syrorelgame1");
		cForm.AddField("USERNAME",LogInID);
		
		WWW wwwUrl = new WWW(_addres, cForm);
		yield return wwwUrl;
		// On a network error the message is logged and the coroutine ends before the panel is
		// opened, so the quest UI keeps whatever state it already had.
		if(!string.IsNullOrEmpty(wwwUrl.error)){
			Debug.Log(wwwUrl.error);
			yield break;
		}
		Debug.Log(wwwUrl.text);
		// The reply is parsed into QuestExpStatus, while every test below reads QuestExpStatus1,
		// and QuestSet is called in between, before any of those reads. A reply that fails to
		// parse throws here and ends the coroutine with the panel still closed.
		JsonFxTest.QuestExpStatus = JsonReader.Deserialize<QuestExpClass>(wwwUrl.text);
			 QuestSet();
			 
			// QuestType is a static on QuestCtr and is set to 1 before the panel is activated, so
			// it already holds 1 when activation runs the panel's own enable callbacks.
			QuestCtr.QuestType=1;
		QuestCtr.QuestOpenstaticObj.SetActive(true);
		// The show-then-hide loops give a fixed visibility. QuestObj[5] ends with children 0 to 6
		// shown and 7 to 11 hidden, and QuestObj[4] with only child 0 shown. QuestObj[5] needs at
		// least 12 children and QuestObj[4] at least 7, or GetChild throws.
		for(int i = 0;i<12;i++){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(i).gameObject.SetActive(true);
        }
         for(int i = 0;i<7;i++){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[4].transform.GetChild(i).gameObject.SetActive(true);
        }
		
	// Because hiding follows showing, every child these loops touch ends in a known state,
	// whatever an earlier opening left. This includes children 1 to 6 of QuestObj[4], which are
	// shown and hidden again within the same call.
	for(int i = 7;i<12;i++){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(i).gameObject.SetActive(false);
        }
         for(int i = 1;i<7;i++){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[4].transform.GetChild(i).gameObject.SetActive(false);
        }
		
		// Q0 to Q6 each drive the row with the same child index in QuestObj[5]. State 1 shows
		// newsprite and hides endsprite, 2 shows endsprite and hides newsprite, and 0 hides both.
		// Any other value leaves that row's markers as they were. Each row needs direct children
		// named newsprite and endsprite, because FindChild only looks one level down and a missing
		// child makes SetActive fail on null.
		if(JsonFxTest.QuestExpStatus1.Q0 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(true);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(false);
			 // Every branch of these seven blocks also writes QuestObj[0]'s badge. After all of
			 // them, the badge reflects only the last block whose value matched, until the check
			 // after Q6 corrects it.
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q0 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(true);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else if(JsonFxTest.QuestExpStatus1.Q0 == 0){
			// State 0 clears both markers, so a row that showed a marker on an earlier opening
			// shows neither now.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		
		 // Row 1 follows Q1 by the same rule. Example: when Q1 is 2, row 1 shows its end marker
		 // and QuestObj[0]'s badge goes off, even if Q0 was 1 and turned it on one block earlier.
		 if(JsonFxTest.QuestExpStatus1.Q1 == 1){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(true);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else
		if(JsonFxTest.QuestExpStatus1.Q1 == 2){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(true);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else
		if(JsonFxTest.QuestExpStatus1.Q1 == 0){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		 // Row 2 follows Q2 by the same three-state rule, and again overwrites QuestObj[0]'s
		 // badge.
		 if(JsonFxTest.QuestExpStatus1.Q2 == 1){
			  QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(true);
			  QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q2 == 2){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(true);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else if(JsonFxTest.QuestExpStatus1.Q2 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		 // Row 3 follows Q3 by the same rule.
		 if(JsonFxTest.QuestExpStatus1.Q3 == 1){
			  QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(true);
			  QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else 	if(JsonFxTest.QuestExpStatus1.Q3 == 2){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(true);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else if(JsonFxTest.QuestExpStatus1.Q3 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		
		 // Row 4 follows Q4 by the same rule.
		 if(JsonFxTest.QuestExpStatus1.Q4 == 1){
			   QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(true);
			   QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else 	if(JsonFxTest.QuestExpStatus1.Q4 == 2){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(true);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q4 == 0){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		
		 // Row 5 follows Q5 by the same rule.
		 if(JsonFxTest.QuestExpStatus1.Q5 == 1){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(true);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q5 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(true);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else if(JsonFxTest.QuestExpStatus1.Q5 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		
		 // Row 6 follows Q6. As the last block, it sets QuestObj[0]'s badge before the correction
		 // below: Q6 at 0 or 2 turns it off, Q6 at 1 turns it on, and any other value keeps what
		 // Q5 left.
		 if(JsonFxTest.QuestExpStatus1.Q6 == 1){
			  QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(true);
			  QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q6 == 2){
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(true);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			 QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else if(JsonFxTest.QuestExpStatus1.Q6 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		
		// Recomputes QuestObj[0]'s badge for the whole group: it goes on when any of Q0 to Q6 is
		// 1. Example: Q0 is 1 and Q1 to Q6 are 0. The Q0 block turns the badge on, the later
		// blocks turn it off, and this line turns it back on. When none is 1, the badge keeps what
		// the blocks above left.
		if(JsonFxTest.QuestExpStatus1.Q0 == 1 || JsonFxTest.QuestExpStatus1.Q1 == 1 || JsonFxTest.QuestExpStatus1.Q2 == 1 || JsonFxTest.QuestExpStatus1.Q3 == 1 || JsonFxTest.QuestExpStatus1.Q4 == 1 || JsonFxTest.QuestExpStatus1.Q5 == 1 || JsonFxTest.QuestExpStatus1.Q6 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[0].transform.FindChild("newsprite").gameObject.SetActive(true);
		}
		
		//일일잠금걸기
		if(JsonFxTest.QuestExpStatus1.Q7 == 2 ||JsonFxTest.QuestExpStatus1.Q7 == 0){
			// Q7 to Q13 are tested in order, and only the first one equal to 2 or 0 acts: it turns
			// QuestObj[1]'s badge off and ends the chain. If none is 2 or 0, the badge is left as
			// it was. A later chain on the same fields can switch it back on.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q8 == 2 ||JsonFxTest.QuestExpStatus1.Q8 == 0){
			// Example: Q7 is 1 and Q8 is 2. Q7 is neither 2 nor 0, so the chain moves on and turns
			// the badge off at Q8. The later on-chain turns it on again because Q7 is 1.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q9 == 2 ||JsonFxTest.QuestExpStatus1.Q9 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q10 == 2 ||JsonFxTest.QuestExpStatus1.Q10 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q11 == 2 ||JsonFxTest.QuestExpStatus1.Q11 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q12 == 2 ||JsonFxTest.QuestExpStatus1.Q12 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q13 == 2 ||JsonFxTest.QuestExpStatus1.Q13 == 0){
			// Q13 closes the daily off-checks. From here only the later chain, which tests the
			// same fields for 1, can turn this badge on.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		
		//주간잠금걸기
		if(JsonFxTest.QuestExpStatus1.Q14 == 2||JsonFxTest.QuestExpStatus1.Q14 == 0){
			// Weekly group: the first of Q14 to Q25 that is 2 or 0 turns QuestObj[2]'s badge off.
			// It uses the same first-match rule as the daily chain.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q15 == 2 ||JsonFxTest.QuestExpStatus1.Q15 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q16 == 2 ||JsonFxTest.QuestExpStatus1.Q16 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q17 == 2 ||JsonFxTest.QuestExpStatus1.Q17 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q18 == 2 ||JsonFxTest.QuestExpStatus1.Q18 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q19 == 2||JsonFxTest.QuestExpStatus1.Q19 == 0){
			// Example: Q14 to Q18 are all 1 and Q19 is 0. The chain passes Q14 to Q18 and turns
			// the badge off at Q19. The later on-chain then turns it on at Q14, since that field
			// is 1.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q20 == 2 ||JsonFxTest.QuestExpStatus1.Q20 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q21 == 2 ||JsonFxTest.QuestExpStatus1.Q21 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q22 == 2||JsonFxTest.QuestExpStatus1.Q22 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q23 == 2 ||JsonFxTest.QuestExpStatus1.Q23 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q24 == 2 ||JsonFxTest.QuestExpStatus1.Q24 == 0){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q25 == 2 ||JsonFxTest.QuestExpStatus1.Q25 == 0){
			// If none of Q14 to Q25 is 2 or 0, this chain leaves QuestObj[2]'s badge untouched.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
		

		//업적 잠금걸기
		if(JsonFxTest.QuestExpStatus1.Q26 == 3||JsonFxTest.QuestExpStatus1.Q26 == 1){
			// The achievement group Q26 to Q95 uses other values than the daily and weekly groups.
			// Here 3 or 1 turns QuestObj[3]'s badge off, and 2 is the value that turns it on
			// later. The first field, in order, that is 3 or 1 ends this chain. If all seventy
			// fields are 0 or some other value, the badge is not changed here.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q27 == 3||JsonFxTest.QuestExpStatus1.Q27 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q28 == 3||JsonFxTest.QuestExpStatus1.Q28 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q29 == 3||JsonFxTest.QuestExpStatus1.Q29 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q30 == 3||JsonFxTest.QuestExpStatus1.Q30 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q31 == 3||JsonFxTest.QuestExpStatus1.Q31 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q32 == 3||JsonFxTest.QuestExpStatus1.Q32 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q33 == 3||JsonFxTest.QuestExpStatus1.Q33 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q34 == 3 ||JsonFxTest.QuestExpStatus1.Q34 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q35 == 3 ||JsonFxTest.QuestExpStatus1.Q35 == 1){
			// Example: Q26 to Q34 are all 0 and Q35 is 3. The chain passes Q26 to Q34 and turns
			// the badge off at Q35.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q36 == 3 ||JsonFxTest.QuestExpStatus1.Q36 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q37 == 3||JsonFxTest.QuestExpStatus1.Q37 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q38 == 3 ||JsonFxTest.QuestExpStatus1.Q38 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q39 == 3 ||JsonFxTest.QuestExpStatus1.Q39 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q40 == 3||JsonFxTest.QuestExpStatus1.Q40 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q41 == 3 ||JsonFxTest.QuestExpStatus1.Q41 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q42 == 3 ||JsonFxTest.QuestExpStatus1.Q42 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q43 == 3||JsonFxTest.QuestExpStatus1.Q43 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q44 == 3 ||JsonFxTest.QuestExpStatus1.Q44 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q45 == 3||JsonFxTest.QuestExpStatus1.Q45 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q46 == 3||JsonFxTest.QuestExpStatus1.Q46 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q47 == 3 ||JsonFxTest.QuestExpStatus1.Q47 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q48 == 3||JsonFxTest.QuestExpStatus1.Q48 == 1){
			// Every branch does the same thing, so the position of the first 3 or 1 in the list
			// only decides which field triggers the change, not the result. The badge goes off
			// once.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q49 == 3 ||JsonFxTest.QuestExpStatus1.Q49 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q50 == 3||JsonFxTest.QuestExpStatus1.Q50 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q51 == 3 ||JsonFxTest.QuestExpStatus1.Q51 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q52 == 3 ||JsonFxTest.QuestExpStatus1.Q52 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q53 == 3 ||JsonFxTest.QuestExpStatus1.Q53 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q54 == 3 ||JsonFxTest.QuestExpStatus1.Q54 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q55 == 3||JsonFxTest.QuestExpStatus1.Q55 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q56 == 3 ||JsonFxTest.QuestExpStatus1.Q56 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q57 == 3||JsonFxTest.QuestExpStatus1.Q57 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q58 == 3 ||JsonFxTest.QuestExpStatus1.Q58 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q59 == 3||JsonFxTest.QuestExpStatus1.Q59 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q60 == 3 ||JsonFxTest.QuestExpStatus1.Q60 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q61 == 3||JsonFxTest.QuestExpStatus1.Q61 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q62 == 3 ||JsonFxTest.QuestExpStatus1.Q62 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q63 == 3||JsonFxTest.QuestExpStatus1.Q63 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q64 == 3||JsonFxTest.QuestExpStatus1.Q64 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q65 == 3||JsonFxTest.QuestExpStatus1.Q65 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q66 == 3 ||JsonFxTest.QuestExpStatus1.Q66 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q67 == 3 ||JsonFxTest.QuestExpStatus1.Q67 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q68 == 3 ||JsonFxTest.QuestExpStatus1.Q68 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q69 == 3||JsonFxTest.QuestExpStatus1.Q69 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q70 == 3 ||JsonFxTest.QuestExpStatus1.Q70 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q71 == 3 ||JsonFxTest.QuestExpStatus1.Q71 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q72 == 3 ||JsonFxTest.QuestExpStatus1.Q72 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q73 == 3 ||JsonFxTest.QuestExpStatus1.Q73 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q74 == 3 ||JsonFxTest.QuestExpStatus1.Q74 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q75 == 3 ||JsonFxTest.QuestExpStatus1.Q75 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q76 == 3 ||JsonFxTest.QuestExpStatus1.Q76 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q77 == 3 ||JsonFxTest.QuestExpStatus1.Q77 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q78 == 3 ||JsonFxTest.QuestExpStatus1.Q78 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q79 == 3 ||JsonFxTest.QuestExpStatus1.Q79 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q80 == 3 ||JsonFxTest.QuestExpStatus1.Q80 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q81 == 3 ||JsonFxTest.QuestExpStatus1.Q81 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q82 == 3 ||JsonFxTest.QuestExpStatus1.Q82 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q83 == 3 ||JsonFxTest.QuestExpStatus1.Q83 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q84 == 3 ||JsonFxTest.QuestExpStatus1.Q84 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q85 ==3 ||JsonFxTest.QuestExpStatus1.Q85 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q86 == 3||JsonFxTest.QuestExpStatus1.Q86 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q87 == 3 ||JsonFxTest.QuestExpStatus1.Q87 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q88 == 3 ||JsonFxTest.QuestExpStatus1.Q88 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q89 == 3||JsonFxTest.QuestExpStatus1.Q89 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q90 == 3 ||JsonFxTest.QuestExpStatus1.Q90 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q91 == 3 ||JsonFxTest.QuestExpStatus1.Q91 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q92 == 3 ||JsonFxTest.QuestExpStatus1.Q92 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q93 == 3 ||JsonFxTest.QuestExpStatus1.Q93 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q94 == 3 ||JsonFxTest.QuestExpStatus1.Q94 == 1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}else	if(JsonFxTest.QuestExpStatus1.Q95 ==3 ||JsonFxTest.QuestExpStatus1.Q95 == 1){
			// Q95 is the last achievement off-test. This chain runs before the on-chains, so a 2
			// anywhere in Q26 to Q95 still turns the badge on.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(false);
		}
			
		// Badges are turned on only after all off-chains, so an active quest wins over finished or
		// empty ones. The first of Q7 to Q13 that equals 1 turns QuestObj[1]'s badge on. Net
		// result for the daily group: on if any is 1, off if none is 1 and at least one is 2 or 0,
		// otherwise unchanged.
		if(JsonFxTest.QuestExpStatus1.Q7==1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q8==1){
				// As with the off-chains, every branch sets the same badge, so the order of Q7 to
				// Q13 only decides which field triggers it.
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q9==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q10==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q11==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q12==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q13==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[1].transform.FindChild("newsprite").gameObject.SetActive(true);
		}
		 // The weekly group works the same way: any of Q14 to Q25 equal to 1 turns QuestObj[2]'s
		 // badge on. Example: Q14 is 2 and Q20 is 1. The off-chain stops at Q14 and turns the
		 // badge off, then this chain turns it on at Q20.
		 if(JsonFxTest.QuestExpStatus1.Q14==1){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q15==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q16==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q17==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q18==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q19==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q20==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q21==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q22==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q23==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q24==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else	if(JsonFxTest.QuestExpStatus1.Q25==1){
				QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[2].transform.FindChild("newsprite").gameObject.SetActive(true);
		}
		
		// For achievements the on value is 2: the first of Q26 to Q95 equal to 2 turns
		// QuestObj[3]'s badge on. Net result: on if any is 2, off if none is 2 and at least one is
		// 3 or 1, and otherwise as it was before this call, since nothing else here writes that
		// badge.
		if(JsonFxTest.QuestExpStatus1.Q26 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q27 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q28 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q29 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q30 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q31 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q32 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q33 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q34 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q35 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q36==2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q37 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q38 ==2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q39 == 2){
			// Example: Q26 to Q38 are all 1 and Q39 is 2. The off-chain turns the badge off at
			// Q26, and this chain turns it on at Q39, so it ends on.
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q40 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q41 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q42 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q43 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q44 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q45 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q46== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q47== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q48 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q49== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q50 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q51 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q52== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q53 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q54== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q55== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q56== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q57 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q58 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q59 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q60 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q61 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q62 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q63 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q64 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q65 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q66 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q67 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q68 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q69 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q70 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q71 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q72 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q73== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q74== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q75== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q76 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q77== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q78== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q79== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q80== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q81== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q82== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q83== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q84== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q85 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q86== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q87 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q88== 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q89==2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q90 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q91==2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q92 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q93 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q94==2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}else if(JsonFxTest.QuestExpStatus1.Q95 == 2){
			QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[3].transform.FindChild("newsprite").gameObject.SetActive(true);
		}
		
		// Rows 0 to 6 are relabelled on every opening, which overwrites any text already on them.
		// GetComponentInChildren takes the first UILabel found on the row or below it, so a row
		// with several labels gets the title on the first one. The [000000]…[-] wrapper is NGUI
		// colour markup that draws the title in black.
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(0).GetComponentInChildren<UILabel>().text = "[000000]오늘도 강화[-]" ;
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(1).GetComponentInChildren<UILabel>().text = "[000000]황금의 날[-]" ;
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(2).GetComponentInChildren<UILabel>().text = "[000000]오늘의 보너스[-]" ;
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(3).GetComponentInChildren<UILabel>().text = "[000000]보석 소모 답례[-]" ;
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(4).GetComponentInChildren<UILabel>().text = "[000000]성장의 힘[-]" ;
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(5).GetComponentInChildren<UILabel>().text = "[000000]오늘의 광고[-]" ;
		// Row 6's title is written last. Rows 7 to 11 were hidden above, and their labels are not
		// touched.
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].transform.GetChild(6).GetComponentInChildren<UILabel>().text = "[000000]오늘 할일 끝[-]";
		// ResetPosition gets the grid's own child list, and Reposition then lays the children out.
		// Both run after the visibility and label changes, so the grid is placed in its final
		// state.
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].GetComponent<UIGrid>().ResetPosition(QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].GetComponent<UIGrid>().GetChildList());
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestObj[5].GetComponent<UIGrid>().Reposition();
		// The static QuestCtr.ClickOk is reset to 0 right before QuestLeftClickBtn. That call
		// comes last, once the panel, row markers, group badges and labels are all set.
		QuestCtr.ClickOk=0; 
		QuestCtr.QuestOpenstaticObj.GetComponent<QuestCtr>().QuestLeftClickBtn();
	}
}
