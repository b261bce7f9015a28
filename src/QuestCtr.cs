/*
 * Drives a quest popup built on NGUI. Start resets the shared selection and relabels the left
 * list. Update repaints the tab and left buttons every frame from the static QuestType and
 * QuestLeftType, so any script that changes those fields sees the change on the next frame.
 * QuestOpen hides other popups and starts the network coroutine that opens quests. Only the
 * instance named QuestPopup runs the reset and repaint steps.
 */
using UnityEngine;

public partial class QuestCtr : MonoBehaviour {
 
 public static int QuestType = 1; // 전체 = 1 , 일일 = 2 , 숙련 = 3, 이벤트 = 4.
 /// <summary>
 /// This is a 1-based index of the selected left-side entry. Update presses QuestObj[QuestLeftType
 /// + 5], so a value of 3 lights QuestObj[8].
 /// </summary>
 public static int QuestLeftType = 1;
 public GameObject QuestOpenObj;
 /// <summary>
 /// This static reference is shared by all instances, so it holds whatever Start or QuestOpen
 /// assigned last.
 /// </summary>
 public static GameObject QuestOpenstaticObj;
 public int QuestNumber;
 
 /// <summary>
 /// Indices 0 to 3 are the top tab buttons, 4 and 5 are containers whose children are toggled, and
 /// 6 onward are the left buttons.
 /// </summary>
 public GameObject [] QuestObj;
 public static int QuestRewardNum;
 
 public static int ClickOk = 0;
 public static int ClickLeftOk = 0;
 void Start ()
 {
	QuestOpenstaticObj = QuestOpenObj;
	if(this.name == "QuestPopup") {
		
		QuestOpenstaticObj = QuestOpenObj;
		ClickOk = 0;
		
		
		QuestType = 1; // 전체 = 1 , 일일 = 2 , 숙련 = 3,
		QuestLeftType = 1;

	
		// Hide children 7 to 11 of the left list and children 1 to 6 of the other container, then
		// label the first seven entries.
		for(int i =7;i<12;i++) {
			
			QuestObj[5].transform.GetChild(i).gameObject.SetActive(false);
		}
		for(int i =1;i<7;i++) {
			
			QuestObj[4].transform.GetChild(i).gameObject.SetActive(false);
		}
		// In NGUI, [000000] draws the text in black and [-] restores the previous color.
		QuestObj[5].transform.GetChild(0).GetComponentInChildren<UILabel>().text = "[000000]" + "오늘도 강화" + "[-]";
		QuestObj[5].transform.GetChild(1).GetComponentInChildren<UILabel>().text = "[000000]" + "황금의 날" + "[-]";
		QuestObj[5].transform.GetChild(2).GetComponentInChildren<UILabel>().text = "[000000]" + "오늘의 보너스" + "[-]";
		QuestObj[5].transform.GetChild(3).GetComponentInChildren<UILabel>().text = "[000000]" + "보석 소모 답례" + "[-]";
		QuestObj[5].transform.GetChild(4).GetComponentInChildren<UILabel>().text = "[000000]" + "성장의 힘" + "[-]";
		QuestObj[5].transform.GetChild(5).GetComponentInChildren<UILabel>().text = "[000000]" + "오늘의 광고" + "[-]";
		QuestObj[5].transform.GetChild(6).GetComponentInChildren<UILabel>().text = "[000000]" + "오늘 할일 끝" + "[-]";
		
		QuestLeftClickBtn();
		
		

	}
 } 
 void Update ()
 {
	if(this.name == "QuestPopup") {
		if(QuestType == 1) {
			QuestObj[0].GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed,true);
			// The left buttons span indices 6 to 12 for types 1 and 2, 6 to 15 for type 3 and 6 to
			// 17 for type 4. Buttons outside the active range keep their last state.
			for(int i=6;i<13;i++) {
				
				if(QuestLeftType == i-5) {
					
					QuestObj[i].GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed,true);
					
				}
				else {
					QuestObj[i].GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
					
				}
			} 
		}
		else {
			QuestObj[0].GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
		}
		if(QuestType == 2) {
			QuestObj[1].GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed,true);
			for(int i=6;i<13;i++) {
				
				if(QuestLeftType == i-5) {
					
					QuestObj[i].GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed,true);
					
				}
				else {
					QuestObj[i].GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
					
				}
			} 
		}
		else {
			QuestObj[1].GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
		}
		if(QuestType == 3) {
			QuestObj[2].GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed,true);
			for(int i=6;i<16;i++) {
				
				if(QuestLeftType == i-5) {
					
					QuestObj[i].GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed,true);
					
				}
				else {
					QuestObj[i].GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
					
				}
			} 
		}
		else {
			QuestObj[2].GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
		}
		if(QuestType == 4) {
			QuestObj[3].GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed,true);
			for(int i=6;i<18;i++) {
				
				if(QuestLeftType == i-5) {
					
					QuestObj[i].GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed,true);
					
				}
				else {
					QuestObj[i].GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
					
				}
			} 
		}
		else {
			QuestObj[3].GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
		}
	}
 } 
 public void QuestOpen()
 {
	SideUICtr.PressCheck1 = -1;
	QuestOpenstaticObj = QuestOpenObj;
	GameObject.Find("PopupPanel").GetComponent<PopUpCtr>().TodayDungeonObj.SetActive(false);
	GameObject.Find("Quest").GetComponentInChildren<UISprite>().spriteName = "questicon1";
	
	// The coroutine is started by name on the Network component, so it runs on that object and
	// gets cQuest as its only argument.
	GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallQuestOpen", GameObject.Find("ServerNetwork").GetComponent<Network>().cQuest);
	
	if(RediceCtr.RedicePopupObj != null) {
		RediceCtr.RedicePopupObj.SetActive(false);
		
	}
	
 } 
}
