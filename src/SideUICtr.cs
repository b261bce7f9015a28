/*
 * Toggles a side menu that slides in and out, driven by the static flag PressCheck1, whose value
 * is -1 when closed and 1 when open. Each press in OnPress flips the flag and does the one-time
 * work for the new state: it shows or hides shared objects, advances the guide step, and picks
 * which tab content to show from itemupgrade.CheckIn. Every frame, Update reads the flag and eases
 * the parent and four scroll views toward their closed or open positions. Start must run first,
 * because it fills the open-position targets that Update uses, choosing them by screen aspect
 * ratio.
 */
using UnityEngine;

public class SideUICtr : MonoBehaviour {

	/// <summary>
	/// The player object. 플레이어 오브젝트
	/// </summary>
	public GameObject PlayerObj;

	/// <summary>
	/// The vecpos.SkillBox의 vector double클릭할떄 옵션 쪽으로 못넘어가게끔한다.
	/// </summary>
	public Vector3 vecpos;

	/// <summary>
	/// Open-position target for scrollview. vecpos2, vecpos3 and vecpos4 are the targets for the
	/// Relic, Achieve and Store views. All four are set in Start.
	/// </summary>
	public Vector3 vecpos1;

	public Vector3 vecpos2;

	public Vector3 vecpos3;

	public Vector3 vecpos4;

	/// <summary>
	/// The scrollview.옵션 창의 총괄 창.
	/// </summary>
	public GameObject scrollview;

	/// <summary>
	/// Scroll views that slide together with scrollview. Each one also needs a UIPanel and a named
	/// grid child.
	/// </summary>
	public GameObject Relicscrollview;

	public GameObject Achievescrollview;

	public GameObject Storescrollview;

	/// <summary>
	/// The scrollview check.옵션이 뜰때 이동하는 메서드가 작동하도록하는 bool type
	/// </summary>
	public bool scrollviewCheck;

	/// <summary>
	/// Latches set to true once a view reaches its open x. A latched view stops moving until
	/// closing resets the latch.
	/// </summary>
	public bool RelicscrollviewCheck;

	public bool AchievescrollviewCheck;

	public bool StorescrollviewCheck;
	/// <summary>
	/// The obj.PopUp Panel을 받아오기 위한 변수이다
	/// </summary>
	public UIPanel obj;

	public UILabel ExpLabel ;

	/// <summary>
	/// Shown only while the menu is open on tab 3, and hidden every frame while closed.
	/// </summary>
	public UILabel RelicInfoLabel;

	/// <summary>
	/// Needs at least three entries with BoxColliders, because Start disables the first three.
	/// </summary>
	public GameObject[] hidebutton;

	/// <summary>
	/// Pressing the check1.2는 다른씬에서도 수동으로 좌우 슬라이딩이 가능해야하기 때문에 씬마다 1 초기순 -1
	/// </summary>
	public static int PressCheck1 = -1 ;

	/// <summary>
	/// The width.화면의 width
	/// </summary>
	private float width;

	/// <summary>
	/// The height.화면의 height
	/// </summary>
	private float height;
	// Use this for initialization
	void Start () {
		// Screen gives ints, so storing them as floats makes width / height a real ratio instead
		// of integer division.
		width = Screen.width;
		height = Screen.height;
		// Example: 1280x768 gives 1.667 and takes the first band, and 1920x1080 gives 1.778 and
		// takes the second. Anything else, such as 4:3 (1.333), falls to the else branch. Only the
		// x targets differ between bands.
		if ((width / height) > 1.66 && (width / height) < 1.67) {
			vecpos = scrollview.transform.FindChild ("Grid").gameObject.transform.position;
			vecpos1 = new Vector3 (-18.52249f, -0.59f, 0);
			vecpos2 = new Vector3 (-18.53f, -0.05f, 0);
			vecpos3 = new Vector3 (-18.51f, -0.16f, 0);
			vecpos4 = new Vector3 (-18.51f, -0.27f, 0);
		} else if ((width / height) > 1.77 && (width / height) < 1.79) {
			vecpos = scrollview.transform.FindChild ("Grid").gameObject.transform.position;
			vecpos1 = new Vector3 (-18.64249f, -0.59f, 0);
			vecpos2 = new Vector3 (-18.65f, -0.05f, 0);
			vecpos3 = new Vector3 (-18.63f, -0.16f, 0);
			vecpos4 = new Vector3 (-18.63f, -0.27f, 0);
		} else {
			vecpos = scrollview.transform.FindChild ("Grid").gameObject.transform.position;
			vecpos1 = new Vector3 (-18.46f, -0.59f, 0);
			vecpos2 = new Vector3 (-18.48f, -0.05f, 0);
			vecpos3 = new Vector3 (-18.45f, -0.16f, 0);
			vecpos4 = new Vector3 (-18.45f, -0.27f, 0);
		}
		hidebutton [0].GetComponent<BoxCollider> ().enabled = false;
		hidebutton [1].GetComponent<BoxCollider> ().enabled = false;
		hidebutton [2].GetComponent<BoxCollider> ().enabled = false;

	}

	/// <summary>
	/// Runs every frame, so each branch keeps pushing positions until the flag changes.
	/// </summary>
	private void Update()
	{

		// 버튼이 눌리지 않았다면 PressCheck는 -1이다. 눌렸으면 1로 바꿔준다.
		if (PressCheck1 == -1) {
			GetComponent<UIButton> ().SetState (UIButtonColor.State.Normal, true);

			// The parent snaps back at once, while the views ease back. MoveTowards with
			// Time.deltaTime * 6 moves at 6 units per second and never overshoots.
			this.transform.parent.transform.position = new Vector3 (-17.58004f, 0, 0);
			Relicscrollview.transform.position = Vector3.MoveTowards (Relicscrollview.transform.position, new Vector3 (-20.087f, -0.055f, 0), Time.deltaTime * 6);
			Achievescrollview.transform.position = Vector3.MoveTowards (Achievescrollview.transform.position, new Vector3 (-20.087f, -0.055f, 0), Time.deltaTime * 6);
			Storescrollview.transform.position = Vector3.MoveTowards (Storescrollview.transform.position, new Vector3 (-20.087f, -0.055f, 0), Time.deltaTime * 6);
			// Resetting clipOffset every frame while closed means each view opens scrolled to its
			// start.
			Relicscrollview.GetComponent<UIPanel> ().clipOffset = Vector2.zero;
			Achievescrollview.GetComponent<UIPanel> ().clipOffset = Vector2.zero;
			Storescrollview.GetComponent<UIPanel> ().clipOffset = Vector2.zero;
			// scrollview 의 과정
			if (scrollview.transform.position.x > -20.0725f) {
				scrollview.transform.position = Vector3.MoveTowards (scrollview.transform.position, new Vector3 (-20.0725f, -0.53f, 0), Time.deltaTime * 6);
			} else {
				scrollview.GetComponent<UIPanel> ().clipOffset = Vector2.zero;
			}
			// Clearing the latches lets the next opening slide every view again.
			scrollviewCheck = false;
			RelicscrollviewCheck = false;
			AchievescrollviewCheck = false;
			StorescrollviewCheck = false;
			RelicInfoLabel.gameObject.SetActive (false);
		} else if (PressCheck1 == 1) {
			GetComponent<UIButton> ().SetState (UIButtonColor.State.Pressed, true);

			// The relic info label appears only when the relic tab (CheckIn 3) is selected.
			if (itemupgrade.CheckIn == 3) {
				RelicInfoLabel.gameObject.SetActive (true);

			}
			// WS 의 위치를 변경
			this.transform.parent.transform.position = Vector3.MoveTowards (this.transform.parent.transform.position, new Vector3 (-16.13001f, 0, 0), Time.deltaTime * 6);
			// SideMainUI follows the current position of the object named Sidebutton. Both are
			// found by name each frame.
			this.transform.parent.transform.FindChild ("SideMainUI").transform.position = Vector3.MoveTowards (this.transform.parent.transform.FindChild ("SideMainUI").transform.position, GameObject.Find ("Sidebutton").transform.position, Time.deltaTime * 6);
			// scrollview 의 위치를 변경. 만약 scrollview 의 위치가 0 근방의 움직임이 멈추지 않을 경우 위치를 조정.
			if (Relicscrollview.transform.position.x < vecpos2.x && RelicscrollviewCheck == false) {
				Relicscrollview.transform.position = Vector3.MoveTowards (Relicscrollview.transform.position, vecpos2, Time.deltaTime * 6);
				Relicscrollview.transform.FindChild ("RelicGrid").gameObject.transform.position = Relicscrollview.transform.FindChild ("RelicGrid").gameObject.transform.position;
			} else {
				Relicscrollview.transform.FindChild ("RelicGrid").gameObject.transform.position 
					= new Vector3 (Relicscrollview.transform.FindChild ("RelicGrid").gameObject.transform.position.x,
					               Relicscrollview.transform.FindChild ("RelicGrid").gameObject.transform.position.y,
					               Relicscrollview.transform.FindChild ("RelicGrid").gameObject.transform.position.z);
				// After latching, the view is left where it is even if it is moved later.
				RelicscrollviewCheck = true;
			}
			// scrollview 의 위치를 변경. 만약 scrollview 의 위치가 0 근방의 움직임이 멈추지 않을 경우 위치를 조정.
			if (scrollview.transform.position.x < vecpos1.x && scrollviewCheck == false) {
				scrollview.transform.position = Vector3.MoveTowards (scrollview.transform.position, vecpos1, Time.deltaTime * 6);
				scrollview.transform.FindChild ("Grid").gameObject.transform.position = scrollview.transform.FindChild ("Grid").gameObject.transform.position;
			} else {
				scrollviewCheck = true;
			}
			// scrollview 의 위치를 변경. 만약 scrollview 의 위치가 0 근방의 움직임이 멈추지 않을 경우 위치를 조정.
			if (Achievescrollview.transform.position.x < vecpos3.x && AchievescrollviewCheck == false) {
				Achievescrollview.transform.position = Vector3.MoveTowards (Achievescrollview.transform.position, vecpos3, Time.deltaTime * 6);
				Achievescrollview.transform.FindChild ("AchieveGrid").gameObject.transform.position = Achievescrollview.transform.FindChild ("AchieveGrid").gameObject.transform.position;
			} else {
				AchievescrollviewCheck = true;
			}
			// Same slide and latch for the Store view toward vecpos4.
			if (Storescrollview.transform.position.x < vecpos4.x && StorescrollviewCheck == false) {
				Storescrollview.transform.position = Vector3.MoveTowards (Storescrollview.transform.position, vecpos4, Time.deltaTime * 6);
				Storescrollview.transform.FindChild ("StoreGrid").gameObject.transform.position = Storescrollview.transform.FindChild ("StoreGrid").gameObject.transform.position;
			} else {
				StorescrollviewCheck = true;
			}

		}
	}
	/// <summary>
	/// 버튼을 눌렀을때 실행되는 메서드이다
	/// </summary>
	/// <param name="isPress">If set to <c>true</c> is press.</param>
	void OnPress (bool isPress)
	{
		// 버튼이 눌리면 실행된다.
		if(isPress)
		{
			//눌렸으면 PressCheck 의 부호를 바꿔준다.
			PressCheck1 = PressCheck1 * -1;
			//버튼을 비활성화 시킨 상태이다.
			if (PressCheck1 == -1) {
				
				// Closing turns off the first five shared Network.ObjOffStatic objects, so that
				// array needs at least five entries.
				for (int i = 0; i < 5; i ++)
				{
					Network.ObjOffStatic [i].SetActive (false);
				}
				// Guide step 49 advances to 50 on closing. PlayerPrefs.Save writes it out right
				// away, so the step survives the app quitting.
				if (GuideCtr.GuideState == 49) {
					GuideCtr.GuideState = 50;
					PlayerPrefs.SetInt("GUIDESTATE", 50);
					PlayerPrefs.Save();
				}
				// The early return means StatusWindow at the end runs only when opening.
				return;
				
			} else if(PressCheck1 == 1) {
				
				// Opening hides the quest and daily dungeon popups held by PopUpCtr on PopupPanel.
				GameObject.Find ("PopupPanel").GetComponent<PopUpCtr> ().QuestObj.SetActive (false);
				GameObject.Find ("PopupPanel").GetComponent<PopUpCtr> ().TodayDungeonObj.SetActive (false);
				// Both guide checks run in order, but 28 is not 55, so at most one step advances
				// per press.
				if (GuideCtr.GuideState == 27) {
					GuideCtr.GuideState = 28;
					PlayerPrefs.SetInt("GUIDESTATE", 28);
					PlayerPrefs.Save();
				}
				if (GuideCtr.GuideState == 55) {
					GuideCtr.GuideState = 56;
					PlayerPrefs.SetInt("GUIDESTATE", 56);
					PlayerPrefs.Save();
				}
				for (int i = 0; i < 5; i ++)
				{
					Network.ObjOffStatic [i].SetActive (true);
				}
				
				// CheckIn chooses the visible tab: 1 item grid, 2 skills, 3 relics, 4
				// achievements, 5 store. Any other value shows no tab content but still calls
				// StatusWindow.
				if (itemupgrade.CheckIn == 1) // 아이템을 눌렀다면 아이템을 불러온다. 
				{
					// GameObject.Find returns only active objects. These null guards stop a
					// NullReferenceException once an object has already been turned off.
					if (GameObject.Find ("RelicInfoLabel") != null)
						GameObject.Find ("RelicInfoLabel").GetComponent<UILabel> ().text = "";

					if (GameObject.Find ("NormalSell") != null)
						GameObject.Find ("NormalSell").SetActive (false);

					if (GameObject.Find ("ColletctRelic") != null)
						GameObject.Find ("ColletctRelic").SetActive (false);

					if (GameObject.Find ("Slot") != null)
						GameObject.Find ("Slot").SetActive (false);

					GameObject.Find ("Inven").GetComponent<UISprite> ().enabled = false;
					achievementupgrade.AchieveObj.SetActive (false);
					skillupgrade.SkillObj.SetActive (false);
					storeupgrade.StoreObj.SetActive (false);
					itemupgrade.ItemGrid.SetActive (true);
					GameObject.Find ("item").transform.FindChild ("TabTrans").gameObject.SetActive (true);
				} else if (itemupgrade.CheckIn == 2) 
				{

					if (GameObject.Find ("RelicInfoLabel") != null)
						GameObject.Find ("RelicInfoLabel").GetComponent<UILabel> ().text = "";

					if (GameObject.Find ("NormalSell") != null)
						GameObject.Find ("NormalSell").SetActive (false);

					if (GameObject.Find ("ColletctRelic") != null)
						GameObject.Find ("ColletctRelic").SetActive (false);
					
					if (GameObject.Find ("Slot") != null)
						GameObject.Find ("Slot").SetActive (false);
					
					GameObject.Find ("Inven").GetComponent<UISprite> ().enabled = false;
					achievementupgrade.AchieveObj.SetActive (false);
					itemupgrade.ItemGrid.SetActive (false);
					GameObject.Find ("item").transform.FindChild ("TabTrans").gameObject.SetActive (false);
					skillupgrade.SkillObj.SetActive (true);
					// NGUI [ff0000]...[-] markup draws the remaining skill points in red.
					GameObject.Find ("SkillPointLabel").GetComponent<UILabel>().text = "남은 스킬 포인트 [ff0000]" + Player.PlayerSat.SKILLPOINT.ToString() + "[-]";
					// SkillCheck is set to skill1 before Skill1TextOutPut, so the skill tab opens
					// on its first skill.
					skillupgrade.SkillCheck = "skill1";
					GameObject.Find("skill").GetComponent<skillupgrade>().Skill1TextOutPut();
					storeupgrade.StoreObj.SetActive (false);
				} else if (itemupgrade.CheckIn == 3) 
				{
					// Reactivates every child of RelicGrid. RelicGrid itself must be active for
					// Find to reach it.
					foreach(Transform child in GameObject.Find("RelicGrid").gameObject.transform)
						child.gameObject.SetActive(true);

					// This is the reverse of the other tabs: a null Find means the object is
					// inactive. It is reactivated through the RelicOpen references at indices 1, 0
					// and 2, since Find cannot reach inactive objects.
					if (GameObject.Find ("NormalSell") == null)
						GameObject.Find ("relic").GetComponent<relicupgrade> ().RelicOpen [1].SetActive (true);

					if (GameObject.Find ("ColletctRelic") == null)
						GameObject.Find ("relic").GetComponent<relicupgrade> ().RelicOpen [0].SetActive (true);


					if (GameObject.Find ("Slot") == null)
						GameObject.Find ("relic").GetComponent<relicupgrade> ().RelicOpen [2].SetActive (true);

					// The five equip colliders are disabled, and relicupgrade's BoxColliderInvoke
					// is scheduled for two seconds later.
					for(int i =0;i<5;i++)
					GameObject.Find ("relic").GetComponent<relicupgrade> ().RelicOffEquip[i].GetComponent<BoxCollider> ().enabled = false;
					GameObject.Find ("relic").GetComponent<relicupgrade> ().Invoke("BoxColliderInvoke",2);
					GameObject.Find ("Inven").GetComponent<UISprite> ().enabled = true;
					itemupgrade.ItemGrid.SetActive (false);
					GameObject.Find ("item").transform.FindChild ("TabTrans").gameObject.SetActive (false);
					skillupgrade.SkillObj.SetActive (false);
					achievementupgrade.AchieveObj.SetActive (false);
					storeupgrade.StoreObj.SetActive (false);
				}  else if (itemupgrade.CheckIn == 4) 
				{
					achievementupgrade.AchieveObj.SetActive (true);
					if (GameObject.Find("RelicInfoLabel") != null)
						GameObject.Find ("RelicInfoLabel").GetComponent<UILabel> ().text = "";

					if (GameObject.Find ("NormalSell") != null)
						GameObject.Find ("NormalSell").SetActive (false);
					
					if (GameObject.Find ("ColletctRelic") != null)
						GameObject.Find ("ColletctRelic").SetActive (false);
					
					if (GameObject.Find ("Slot") != null)
						GameObject.Find ("Slot").SetActive (false);
					
					GameObject.Find ("Inven").GetComponent<UISprite> ().enabled = false;
					itemupgrade.ItemGrid.SetActive (false);
					// In NGUI, a panel with a higher depth draws over lower ones. Setting this one
					// to 5 orders the achievement panel among the others.
					GameObject.Find ("AchieveScrollView").GetComponent<UIPanel> ().depth = 5;
					GameObject.Find ("item").transform.FindChild ("TabTrans").gameObject.SetActive (false);
					skillupgrade.SkillObj.SetActive (false);
					storeupgrade.StoreObj.SetActive (false);
					// GrailLabelCheck runs after the achievement content is shown.
					AchieveCtr.GrailLabelCheck();
				} else if (itemupgrade.CheckIn == 5)
				{
					if (GameObject.Find ("RelicInfoLabel") != null)
						GameObject.Find ("RelicInfoLabel").GetComponent<UILabel> ().text = "";
					
					if (GameObject.Find ("NormalSell") != null)
						GameObject.Find ("NormalSell").SetActive (false);
					
					if (GameObject.Find ("ColletctRelic") != null)
						GameObject.Find ("ColletctRelic").SetActive (false);
					
					if (GameObject.Find ("Slot") != null)
						GameObject.Find ("Slot").SetActive (false);
					
					GameObject.Find ("Inven").GetComponent<UISprite> ().enabled = false;
					achievementupgrade.AchieveObj.SetActive (false);
					itemupgrade.ItemGrid.SetActive (false);
					GameObject.Find ("item").transform.FindChild ("TabTrans").gameObject.SetActive (false);
					skillupgrade.SkillObj.SetActive (false);
					storeupgrade.StoreObj.SetActive (true);
				}
				// Runs on every opening, whichever tab was chosen.
				GameObject.Find ("item").GetComponent<itemupgrade> ().StatusWindow ();

			}
		}
	}
}
