/*
 * Switches a shared quest list to one of four tabs when the tab object this component sits on is
 * clicked, and picks the tab by that GameObject's name. ClickBtn first makes every row of
 * QuestObj[5] and every child of QuestObj[4] active, and the chosen branch then sets QuestType and
 * ClickOk, calls QuestLeftClickBtn, hides the rows that tab does not use, writes each row's label
 * and lays out the grid again. The Today, Week and Main branches set each row's "newsprite" and
 * "endsprite" children from fields of JsonFxTest.QuestExpStatus1, and they switch on the tab's own
 * "newsprite" whenever a row is at status 1. The Event branch instead clears every sprite, hides
 * rows whose status is zero and records in ClickOk the first positive one. ClickLeftOk is set to 1
 * at the end of every call.
 */
using UnityEngine;

public partial class QuestCtr : MonoBehaviour {


	/// <summary>
	/// Entry point for a tab click. It expects QuestObj[5] to have at least 12 children and
	/// QuestObj[4] at least 7, because Transform.GetChild throws on an index past the last child.
	/// Each row needs children named "newsprite" and "endsprite" and a UILabel. This object needs
	/// its own "newsprite" child whenever a row is at status 1. FindChild returns null when nothing
	/// matches, so the .gameObject access after it fails. If the name matches none of the four
	/// tabs, only the reactivation loops run and ClickLeftOk is still set.
	/// </summary>
	public void ClickBtn(){

		// Reactivates all 12 rows first, because each branch below only ever hides rows. Without
		// this step, rows hidden by an earlier tab (rows 7 to 11 after Today or Week) would stay
		// hidden on the Main tab, which uses all 12. Having every row active also lets
		// GetComponentInChildren find the labels, since by default it skips inactive objects.
		for(int i =0 ; i <12;i++){
			QuestObj[5].transform.GetChild(i).gameObject.SetActive(true);
		}
		// The same reset for the seven children of QuestObj[4]. The Today, Week and Main branches
		// then hide children 1 to 6 and keep child 0. The Event branch hides none of them, so all
		// seven stay active on that tab.
		for(int j =0 ; j <7;j++){
			QuestObj[4].transform.GetChild(j).gameObject.SetActive(true);
		}

		// The branches compare this GameObject's name exactly, so the tab objects must be named
		// "TodayQuest", "WeekQuest", "MainQuest" and "EventQuest". A tab with any other name falls
		// through all of them. The Today tab uses QuestType 1 and seven rows fed by status fields
		// Q0 to Q6.
		if(this.name == "TodayQuest"){
			// ClickOk is cleared before QuestLeftClickBtn runs in this branch. Within this method
			// only the Event branch gives it a nonzero value.
			ClickOk = 0;
			QuestType = 1;
			// Called after QuestType and ClickOk are set, so it sees this tab's values. Row
			// hiding, sprites and labels for this tab are all changed after it returns.
			QuestLeftClickBtn();

			// Hides rows 7 to 11 and leaves rows 0 to 6, one for each of the status fields Q0 to
			// Q6.
			for(int i =7 ; i <12;i++){
				QuestObj[5].transform.GetChild(i).gameObject.SetActive(false);
			}
			// Keeps only child 0 of QuestObj[4] active on this tab.
			for(int j =1 ; j <7;j++){
				QuestObj[4].transform.GetChild(j).gameObject.SetActive(false);
			}


			// Each of the seven blocks maps one status field to one row, from Q0 on row 0 up to Q6
			// on row 6. A value of 1 shows the row's "newsprite", hides "endsprite" and switches
			// on this tab's own "newsprite". A value of 2 shows only "endsprite", and 0 hides
			// both. Any other value matches no case and leaves both sprites as an earlier call
			// left them, because the opening loops reactivate rows but do not reset sprites.
			if(JsonFxTest.QuestExpStatus1.Q0 == 1){
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(false);
				// This method only ever switches the tab's badge on and never off. Once a row at
				// status 1 has shown it, it stays on even after that row later reads 2 or 0.
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q0 == 2){
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q0 == 0){
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			// The blocks are independent of each other. If several rows are at status 1, each one
			// marks its own row and switches the same tab badge on again.
			if(JsonFxTest.QuestExpStatus1.Q1 == 1){
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q1 == 2){
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q1 == 0){
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q2 == 1){
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q2 == 2){
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q2 == 0){
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q3 == 1){
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q3 == 2){
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q3 == 0){
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q4 == 1){
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q4 == 2){
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q4 == 0){
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q5 == 1){
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q5 == 2){
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q5 == 0){
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q6 == 1){
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q6 == 2){
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q6 == 0){
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}



			
			
			
			
			// The labels use NGUI colour markup: "[000000]" starts black text and "[-]" ends it.
			// Only rows 0 to 6 get titles here, and those rows stay active, so
			// GetComponentInChildren finds the first UILabel in each row.
			QuestObj[5].transform.GetChild(0).GetComponentInChildren<UILabel>().text = "[000000]"+"오늘도 강화"+"[-]";
			QuestObj[5].transform.GetChild(1).GetComponentInChildren<UILabel>().text = "[000000]"+"황금의 날"+"[-]";
			QuestObj[5].transform.GetChild(2).GetComponentInChildren<UILabel>().text = "[000000]"+"오늘의 보너스"+"[-]";
			QuestObj[5].transform.GetChild(3).GetComponentInChildren<UILabel>().text = "[000000]"+"보석 소모 답례"+"[-]";
			QuestObj[5].transform.GetChild(4).GetComponentInChildren<UILabel>().text = "[000000]"+"성장의 힘"+"[-]";
			QuestObj[5].transform.GetChild(5).GetComponentInChildren<UILabel>().text = "[000000]"+"오늘의 광고"+"[-]";
			QuestObj[5].transform.GetChild(6).GetComponentInChildren<UILabel>().text = "[000000]"+"오늘 할일 끝"+"[-]";


			// Hands the grid's child list to ResetPosition and then calls Reposition, so the grid
			// is laid out again now that this tab's set of active rows is settled.
			QuestObj[5].GetComponent<UIGrid>().ResetPosition(QuestObj[5].GetComponent<UIGrid>().GetChildList());
			QuestObj[5].GetComponent<UIGrid>().Reposition ();

		}
		else if(this.name == "WeekQuest"){
			// The Week tab uses QuestType 2 and the same seven-row layout as Today, fed by Q7 to
			// Q13.
			ClickOk = 0;
			QuestType = 2;
			QuestLeftClickBtn();

			// Same hiding as the Today branch: rows 7 to 11 of QuestObj[5] and children 1 to 6 of
			// QuestObj[4].
			for(int i =7 ; i <12;i++){
				QuestObj[5].transform.GetChild(i).gameObject.SetActive(false);
			}
			for(int j =1 ; j <7;j++){
				QuestObj[4].transform.GetChild(j).gameObject.SetActive(false);
			}
			
			
			// Here the status fields sit seven above the row indices, so Q7 drives row 0 and Q13
			// drives row 6, with the same meanings for 0, 1 and 2 as on the Today tab. For
			// example, Q9 == 2 shows only the "endsprite" of row 2.
			if(JsonFxTest.QuestExpStatus1.Q7 == 1){
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q7 == 2){
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q7 == 0){
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q8 == 1){
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q8 == 2){
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q8 == 0){
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q9 == 1){
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q9 == 2){
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q9 == 0){
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q10 == 1){
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q10 == 2){
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q10 == 0){
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q11 == 1){
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q11 == 2){
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q11 == 0){
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q12 == 1){
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q12 == 2){
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q12 == 0){
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q13 == 1){
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q13 == 2){
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q13 == 0){
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			// The same seven row objects get new titles, so switching between Today and Week only
			// swaps text and sprites on shared rows.
			QuestObj[5].transform.GetChild(0).GetComponentInChildren<UILabel>().text = "[000000]"+"더 많은 광고"+"[-]";
			QuestObj[5].transform.GetChild(1).GetComponentInChildren<UILabel>().text = "[000000]"+"깃발 브레이커"+"[-]";
			QuestObj[5].transform.GetChild(2).GetComponentInChildren<UILabel>().text = "[000000]"+"포기하지 않는자"+"[-]";
			QuestObj[5].transform.GetChild(3).GetComponentInChildren<UILabel>().text = "[000000]"+"초인"+"[-]";
			QuestObj[5].transform.GetChild(4).GetComponentInChildren<UILabel>().text = "[000000]"+"황금 추적"+"[-]";
			QuestObj[5].transform.GetChild(5).GetComponentInChildren<UILabel>().text = "[000000]"+"매일 매일 접속"+"[-]";
			QuestObj[5].transform.GetChild(6).GetComponentInChildren<UILabel>().text = "[000000]"+"주간 퀘스트 달인"+"[-]";
			


			// Lays out the grid again after this tab's visibility changes.
			QuestObj[5].GetComponent<UIGrid>().ResetPosition(QuestObj[5].GetComponent<UIGrid>().GetChildList());
			QuestObj[5].GetComponent<UIGrid>().Reposition ();
		}
		else if(this.name == "MainQuest"){
			// The Main tab uses QuestType 3 and all 12 rows.
			ClickOk = 0;
			QuestType = 3;
			QuestLeftClickBtn();

			// Only children 1 to 6 of QuestObj[4] are hidden here. No rows of QuestObj[5] are
			// hidden, so all 12 stay active from the opening loop.
			for(int j =1 ; j <7;j++){
				QuestObj[4].transform.GetChild(j).gameObject.SetActive(false);
			}
			
			// Q14 to Q24 drive rows 0 to 10, from Q14 on row 0 up to Q24 on row 10, with the same
			// rules for 0, 1 and 2. Row 11 has its own rule further down.
			if(JsonFxTest.QuestExpStatus1.Q14 == 1){
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q14 == 2){
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q14 == 0){
				QuestObj[5].transform.GetChild(0).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(0).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q15 == 1){
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q15 == 2){
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q15 == 0){
				QuestObj[5].transform.GetChild(1).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(1).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q16 == 1){
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q16 == 2){
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q16 == 0){
				QuestObj[5].transform.GetChild(2).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(2).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q17 == 1){
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q17 == 2){
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q17 == 0){
				QuestObj[5].transform.GetChild(3).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(3).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q18 == 1){
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q18 == 2){
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q18 == 0){
				QuestObj[5].transform.GetChild(4).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(4).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q19 == 1){
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q19 == 2){
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q19 == 0){
				QuestObj[5].transform.GetChild(5).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(5).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			
			if(JsonFxTest.QuestExpStatus1.Q20 == 1){
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q20 == 2){
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q20 == 0){
				QuestObj[5].transform.GetChild(6).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(6).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			// Rows 7 to 10 are used only on this tab. The opening loop has already made them
			// active again after a Today or Week view hid them.
			if(JsonFxTest.QuestExpStatus1.Q21 == 1){
				QuestObj[5].transform.GetChild(7).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(7).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q21 == 2){
				QuestObj[5].transform.GetChild(7).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(7).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q21 == 0){
				QuestObj[5].transform.GetChild(7).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(7).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			if(JsonFxTest.QuestExpStatus1.Q22 == 1){
				QuestObj[5].transform.GetChild(8).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(8).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q22 == 2){
				QuestObj[5].transform.GetChild(8).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(8).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q22 == 0){
				QuestObj[5].transform.GetChild(8).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(8).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			if(JsonFxTest.QuestExpStatus1.Q23 == 1){
				QuestObj[5].transform.GetChild(9).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(9).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q23 == 2){
				QuestObj[5].transform.GetChild(9).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(9).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q23 == 0){
				QuestObj[5].transform.GetChild(9).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(9).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			if(JsonFxTest.QuestExpStatus1.Q24 == 1){
				QuestObj[5].transform.GetChild(10).transform.FindChild("newsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(10).transform.FindChild("endsprite").gameObject.SetActive(false);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}else if(JsonFxTest.QuestExpStatus1.Q24 == 2){
				QuestObj[5].transform.GetChild(10).transform.FindChild("endsprite").gameObject.SetActive(true);
				QuestObj[5].transform.GetChild(10).transform.FindChild("newsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q24 == 0){
				QuestObj[5].transform.GetChild(10).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(10).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			// Row 11 reads only the last decimal digit of Q25. A remainder of 1 hides both
			// sprites, and a remainder of 0 shows "newsprite" and the tab badge; "endsprite" is
			// never shown for this row. For example, Q25 = 30 gives 0, so the row and the tab are
			// marked, and Q25 = 31 gives 1, so both sprites are hidden. Q25 = 32 matches neither
			// case and keeps the earlier sprite state. A negative Q25 gives a negative remainder
			// in C# (-11 gives -1), which also matches neither case.
			if(JsonFxTest.QuestExpStatus1.Q25%10 == 1){
				QuestObj[5].transform.GetChild(11).transform.FindChild("newsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(11).transform.FindChild("endsprite").gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q25%10 == 0){
				QuestObj[5].transform.GetChild(11).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(11).transform.FindChild("newsprite").gameObject.SetActive(true);
				transform.FindChild ("newsprite").gameObject.SetActive (true);
			}
			
			
			// All twelve rows get titles here. Each row is active at this point because this
			// branch hides none of them.
			QuestObj[5].transform.GetChild(0).GetComponentInChildren<UILabel>().text = "[000000]"+"일일던전(쉬움)"+"[-]";
			QuestObj[5].transform.GetChild(1).GetComponentInChildren<UILabel>().text = "[000000]"+"일일던전(보통)"+"[-]";
			QuestObj[5].transform.GetChild(2).GetComponentInChildren<UILabel>().text = "[000000]"+"일일던전(어려움)"+"[-]";
			QuestObj[5].transform.GetChild(3).GetComponentInChildren<UILabel>().text = "[000000]"+"패션의 달인1"+"[-]";
			QuestObj[5].transform.GetChild(4).GetComponentInChildren<UILabel>().text = "[000000]"+"패션의 달인2"+"[-]";
			QuestObj[5].transform.GetChild(5).GetComponentInChildren<UILabel>().text = "[000000]"+"패션의 달인3"+"[-]";
			QuestObj[5].transform.GetChild(6).GetComponentInChildren<UILabel>().text = "[000000]"+"초월적인 힘"+"[-]";
			QuestObj[5].transform.GetChild(7).GetComponentInChildren<UILabel>().text = "[000000]"+"Act1 완료"+"[-]";
			QuestObj[5].transform.GetChild(8).GetComponentInChildren<UILabel>().text = "[000000]"+"Act2 완료"+"[-]";
			QuestObj[5].transform.GetChild(9).GetComponentInChildren<UILabel>().text = "[000000]"+"Act3 완료"+"[-]";
			QuestObj[5].transform.GetChild(10).GetComponentInChildren<UILabel>().text = "[000000]"+"Act4 완료"+"[-]";
			QuestObj[5].transform.GetChild(11).GetComponentInChildren<UILabel>().text = "[000000]"+"전설로 가는길"+"[-]";

			
			// Lays out the grid again with all 12 rows active.
			QuestObj[5].GetComponent<UIGrid>().ResetPosition(QuestObj[5].GetComponent<UIGrid>().GetChildList());
			QuestObj[5].GetComponent<UIGrid>().Reposition ();
		}
		else if(this.name == "EventQuest"){
			// The Event tab uses QuestType 4. Unlike the other branches, QuestLeftClickBtn runs
			// only after ClickOk has been worked out from the status fields below.
			ClickOk = 0;
			QuestType = 4;

			// Titles are written before any row is hidden, while every row is still active from
			// the opening loop, so GetComponentInChildren can find each label. Only rows 0 to 9
			// get titles.
			QuestObj[5].transform.GetChild(0).GetComponentInChildren<UILabel>().text = "[000000]"+"인디게임의 힘"+"[-]";
			QuestObj[5].transform.GetChild(1).GetComponentInChildren<UILabel>().text = "[000000]"+"강화의 달인"+"[-]";
			QuestObj[5].transform.GetChild(2).GetComponentInChildren<UILabel>().text = "[000000]"+"보스 킬러"+"[-]";
			QuestObj[5].transform.GetChild(3).GetComponentInChildren<UILabel>().text = "[000000]"+"수호자의 길"+"[-]";
			QuestObj[5].transform.GetChild(4).GetComponentInChildren<UILabel>().text = "[000000]"+"대량 보석 소모"+"[-]";
			QuestObj[5].transform.GetChild(5).GetComponentInChildren<UILabel>().text = "[000000]"+"골드좀 주세요"+"[-]";
			QuestObj[5].transform.GetChild(6).GetComponentInChildren<UILabel>().text = "[000000]"+"버프 없인 못살아"+"[-]";
			QuestObj[5].transform.GetChild(7).GetComponentInChildren<UILabel>().text = "[000000]"+"룬 오브 갓"+"[-]";
			QuestObj[5].transform.GetChild(8).GetComponentInChildren<UILabel>().text = "[000000]"+"보물 탐색"+"[-]";
			QuestObj[5].transform.GetChild(9).GetComponentInChildren<UILabel>().text = "[000000]"+"초월의 시간"+"[-]";

			// Clears both sprites on all 12 rows so that states left by another tab do not show.
			// This tab marks rows only by hiding or keeping them, and it never switches on this
			// tab's own badge.
			for(int i =0 ; i <12 ;i++){
				QuestObj[5].transform.GetChild(i).transform.FindChild("endsprite").gameObject.SetActive(false);
				QuestObj[5].transform.GetChild(i).transform.FindChild("newsprite").gameObject.SetActive(false);
			}
			
			// Each event row is tied to a status field seven above the previous one: Q26, Q33 and
			// so on up to Q89 for rows 0 to 9. A value of 0 hides the row. A positive value keeps
			// the row and, if ClickOk is still 0, stores that field's number in ClickOk. A
			// negative value neither hides the row nor sets ClickOk.
			if(JsonFxTest.QuestExpStatus1.Q26 == 0){
				QuestObj[5].transform.GetChild(0).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q26 > 0 && ClickOk == 0){
				ClickOk = 26;
			}
			
			// Every check requires ClickOk == 0 and they run in row order, so ClickOk ends as the
			// number of the first positive field. For example, Q26 = 0, Q33 = 0, Q40 = 2 and Q47 =
			// 5 hide rows 0 and 1 and leave ClickOk at 40, and Q47 does not change it. If all ten
			// are 0, every event row is hidden and ClickOk stays 0.
			if(JsonFxTest.QuestExpStatus1.Q33 == 0){
				QuestObj[5].transform.GetChild(1).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q33 > 0 && ClickOk == 0){
				ClickOk = 33;
			}
			
			if(JsonFxTest.QuestExpStatus1.Q40 == 0){
				QuestObj[5].transform.GetChild(2).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q40 > 0 && ClickOk == 0){
				ClickOk = 40;
			}
			
			if(JsonFxTest.QuestExpStatus1.Q47 == 0){
				QuestObj[5].transform.GetChild(3).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q47 > 0 && ClickOk == 0){
				ClickOk = 47;
			}
			
			if(JsonFxTest.QuestExpStatus1.Q54 == 0){
				QuestObj[5].transform.GetChild(4).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q54 > 0 && ClickOk == 0){
				ClickOk = 54;
			}
			
			if(JsonFxTest.QuestExpStatus1.Q61 == 0){
				QuestObj[5].transform.GetChild(5).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q61 > 0 && ClickOk == 0){
				ClickOk = 61;
			}
			
			if(JsonFxTest.QuestExpStatus1.Q68 == 0){
				QuestObj[5].transform.GetChild(6).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q68 > 0 && ClickOk == 0){
				ClickOk = 68;
			}
			
			if(JsonFxTest.QuestExpStatus1.Q75 == 0){
				QuestObj[5].transform.GetChild(7).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q75 > 0 && ClickOk == 0){
				ClickOk = 75;
			}
			
			if(JsonFxTest.QuestExpStatus1.Q82 == 0){
				QuestObj[5].transform.GetChild(8).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q82 > 0 && ClickOk == 0){
				ClickOk = 82;
			}
			
			if(JsonFxTest.QuestExpStatus1.Q89 == 0){
				QuestObj[5].transform.GetChild(9).gameObject.SetActive(false);
			}else if(JsonFxTest.QuestExpStatus1.Q89 > 0 && ClickOk == 0){
				ClickOk = 89;
			}

			// Runs with QuestType 4 and the ClickOk value chosen above.
			QuestLeftClickBtn();

			
			// Rows 10 and 11 have no event title and are hidden, which leaves at most ten rows on
			// this tab. This happens after QuestLeftClickBtn has returned.
			for(int i =10 ; i <12;i++){
				QuestObj[5].transform.GetChild(i).gameObject.SetActive(false);
			}

			// Lays out the grid again so the layout reflects the zero-status rows and rows 10 and
			// 11 hidden above.
			QuestObj[5].GetComponent<UIGrid>().ResetPosition(QuestObj[5].GetComponent<UIGrid>().GetChildList());
			QuestObj[5].GetComponent<UIGrid>().Reposition ();


		}




		// Set at the end of every call, whichever branch ran, including when the name matched no
		// tab.
		ClickLeftOk = 1;
	}

}
