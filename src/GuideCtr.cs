/*
 * Runs a step-by-step tutorial guide whose progress is one integer, GuideState, kept in a static
 * field and saved to PlayerPrefs under "GUIDESTATE" each time it advances. Start loads that value
 * and, while the tutorial is still open, schedules CollCheck and CollCheck1. CollCheck starts the
 * GuideStateCheck coroutine, which polls GuideState and for each state sets the animator trigger,
 * the speech label, the arrow effect position and the colliders that may be clicked. Most branches
 * then move to a waiting value that no branch handles, so the loop idles until GuideState changes.
 * Timed Invoke chains (Speak1 to Speak6, MoveEff) and moveGuide advance some states directly.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
/// <summary>
/// GuideCtr.cs는 가이드 캐릭터를 제어한다.
/// </summary>
public class GuideCtr : MonoBehaviour {
	/// <summary>
	/// _animator - GuideCtr.cs의 애니메이터
	/// GridList - 장비창 강화탭에서 이동할 수 있게 할 장비들을 저장하는 리스트
	/// MovePosition - 가이드 캐릭터가 이동 할 Vector
	/// PlayerTr - 가이드 캐릭터가 이동 할 위치
	/// GuideLabel - InGame의 GuideLabel
	/// GuideSpriteObj - 가이드 인터페이스
	/// GuideEffObj - 화살표 가이드
	/// GuideEffObj1 - 그룹 스킬창 가이드
	/// CollManager - 가이드 Collider
	/// StateFlip - 몬스터와 전투 시 바라보는 방향(flip을 위한 변수)
	/// 
	/// </summary>
	public Animator _animator;     
	/// <summary>
	/// Walk target, rebuilt by moveGuide on every call from the object it is heading to, so it
	/// never holds a stale destination for long.
	/// </summary>
	public Vector3 MovePosition;   
	/// <summary>
	/// Only read by AttackDirection, which compares its x position with the guide's own x to choose
	/// a facing.
	/// </summary>
	public GameObject PlayerTr;    
	public UILabel GuideLabel;     
	public GameObject GuideSpriteObj;    
	public GameObject GuideEffObj;        
	/// <summary>
	/// State 62 writes to indices 0 to 3 and state 64 hides them, so this array needs at least four
	/// entries.
	/// </summary>
	public GameObject[] GuideEffObj1;
	/// <summary>
	/// Indices as high as 64 are used directly, so the array must have at least 65 entries or those
	/// lines throw an index error.
	/// </summary>
	public BoxCollider[] CollManager;
	public List<Transform> GridList = new List<Transform>();   
	/// <summary>
	/// Facing last applied by AttackDirection, 0 or 1; Flip compares against it so the scale is
	/// mirrored only when the facing actually changes.
	/// </summary>
	public int StateFlip;
	/// <summary>
	/// Static, so every instance and any other class share one value; branches that advance it also
	/// write it to PlayerPrefs so the step survives a restart.
	/// </summary>
	public static int GuideState = 0;  // 가이드 인터페이스 상태 확인하는 변수
	public enum Guide { step4 = 5, step5 = 6, step9_2 = 58, step10 = 59 } // 조이스틱(5→6), 룬 선택(58→59)을 기다리는 GuideState
	/// <summary>
	/// Holds the last vertical-only gap measured by moveGuide.
	/// </summary>
	float dist;
	/// <summary>
	/// The child named "Background" under this object is the walk target in states 3, 19, 52 and
	/// 70.
	/// </summary>
	public GameObject SkillObj;
	/// <summary>
	/// Set to true by CollCheck in NORMAL tutorial mode and cleared by states 20 and 54; states 26,
	/// 55 and 70 wait for it to be true again.
	/// </summary>
	public static bool ResetCheck = false;   // 버튼 목록이 초기화 됐는지 확인하는 변수
	/// <summary>
	/// State 52 starts walking only once this flag is true.
	/// </summary>
	public static bool BossDieCheck = false; // 보스가 사냥 됐는지 확인하는 변수 (보스의 bossdie 함수에서 변경)

	/// <summary>
	/// GuideState를 PlayerPrefs에서 로드하고 
	/// GuideState와 플레이어가 진행한 게임양상을 돌려 GuideObj를 결정
	/// CollCheck는 4초후, CollCheck1은 4.5초 후 실행
	/// </summary>
	void Start () {
		// GetInt returns 0 when the key has never been saved, so a fresh install starts at state
		// 0.
		GuideState = PlayerPrefs.GetInt("GUIDESTATE");

		// 75 is the value state 74 saves on completion, so at 75 or above, or once the tutorial is
		// OVER, the guide stops here.
		if(GuideState < 75 && Player.PlayerSat.TUTORIAL != Player.PlayerSat.OVER){
			// CollCheck disables the colliders at 4 s and CollCheck1 re-enables the needed ones at
			// 4.5 s; the half-second gap makes the enable land after the blanket disable.
			Invoke("CollCheck",4);
			Invoke("CollCheck1",4.5f);
		}else{
			// Outside scene value 3 the whole parent object is removed, taking the guide and its
			// sibling UI with it; in scene 3 it remains.
			if(GameMgr.SceneCheck != 3){
				Destroy(transform.parent.gameObject);
			}
		}
	}
	/// <summary>
	/// GuideState가 52이고 GameMgr.SceneCheck가 1일 때 Collider를 On
	/// GuideState가 52이고 GameMgr.SceneCheck가 3일 때 Collider를 On
	/// </summary>
	void CollCheck1(){
		// 마을에서 GuideState가 52일 때 Collider 활성화
		if(GuideState == 52 && GameMgr.SceneCheck == 1){
			// For a save resumed at state 52 in scene 1, this reopens the colliders of the groups
			// 1 to 6, 10 to 14, 60 to 64 and 29 to 33 that CollCheck just closed.
			CollManager[1].enabled = true;
			CollManager[2].enabled = true;
			CollManager[3].enabled = true;
			CollManager[4].enabled = true;
			CollManager[5].enabled = true;
			CollManager[6].enabled = true;
			
			CollManager[10].enabled = true;
			CollManager[11].enabled = true;
			CollManager[12].enabled = true;
			CollManager[13].enabled = true;
			CollManager[14].enabled = true;
			
			CollManager[60].enabled = true;
			CollManager[61].enabled = true;
			CollManager[62].enabled = true;
			CollManager[63].enabled = true;
			CollManager[64].enabled = true;
			
			CollManager[29].enabled = true;
			CollManager[30].enabled = true;
			CollManager[31].enabled = true;
			CollManager[32].enabled = true;
			CollManager[33].enabled = true;
		}
		// 영웅의 전당에서 GuideState가 52일 때 Collider 활성화
		if(GuideState == 52 && GameMgr.SceneCheck == 3){
			// Same resume for scene 3, but without index 3 and without the 60 to 64 group.
			CollManager[1].enabled = true;
			CollManager[2].enabled = true;
			CollManager[4].enabled = true;
			CollManager[5].enabled = true;
			CollManager[6].enabled = true;
			
			CollManager[10].enabled = true;
			CollManager[11].enabled = true;
			CollManager[12].enabled = true;
			CollManager[13].enabled = true;
			CollManager[14].enabled = true;

			CollManager[29].enabled = true;
			CollManager[30].enabled = true;
			CollManager[31].enabled = true;
			CollManager[32].enabled = true;
			CollManager[33].enabled = true;
		}

	}
	/// <summary>
	/// GuideState를 확인(코루틴)하고 
	/// 플레이어가 진행한 게임양상을 돌려 GuideObj의 바닥 Collider를 결정
	/// </summary>
	void CollCheck(){
		// Started by name, so it can also be stopped by name; because CollCheck is only invoked
		// from Start, one loop runs per instance.
		StartCoroutine("GuideStateCheck");
		if(Player.PlayerSat.TUTORIAL == Player.PlayerSat.NORMAL){
			ResetCheck = true;  //버튼 목록이들 재설정되는 값
			// Runs to Length-1, so the final array entry keeps its enabled state; every other
			// entry is turned off until a guide step re-enables it.
			for(int z = 0; z < CollManager.Length-1; z++){
				CollManager[z].enabled = false;
			}
		}

	}
	/// <summary>
	/// PopupMenu - 우측 '집'모양 버튼 클릭 시 나타나는 목록
	/// PopupMenu의 Item을 클릭할 수 있게 함과 GuideState에 따른 GuideEffObj 의 위치설정
	/// </summary>
	public void PopupMenuClick1(){
		// PopupMenu Item Collider 활성화
		if(UIPopupList.mChild == null){
			// Opens the home popup only when no popup child is shown yet, so calling this every
			// tick does not reopen it repeatedly.
			GameObject.Find("HomeList").GetComponent<UIPopupList>().Show();
		}
		// Leaves exactly one item clickable: item "1" in state 69, item "0" in every other state.
		if(GuideState == 69){
			GameObject.Find("Drop-down List").transform.FindChild ("0").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Drop-down List").transform.FindChild ("2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Drop-down List").transform.FindChild ("3").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Drop-down List").transform.FindChild ("4").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Drop-down List").transform.FindChild ("5").GetComponent<BoxCollider>().enabled = false;
		}else{
			GameObject.Find("Drop-down List").transform.FindChild ("1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Drop-down List").transform.FindChild ("2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Drop-down List").transform.FindChild ("3").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Drop-down List").transform.FindChild ("4").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Drop-down List").transform.FindChild ("5").GetComponent<BoxCollider>().enabled = false;
		}

		// Places the list just up and left of the home button sprite; with the sprite at (1.0,
		// -0.8, 0) the list goes to (0.7, -0.3, 0).
		GameObject.Find("Drop-down List").transform.position = new Vector3(GameObject.Find("HomeList").transform.FindChild ("Sprite").transform.position.x-0.3f,
		                                                                   GameObject.Find("HomeList").transform.FindChild ("Sprite").transform.position.y+0.5f,
		                                                                   GameObject.Find("HomeList").transform.FindChild ("Sprite").transform.position.z);
		// Moves the list under SpritePanel so it is drawn and positioned with that panel.
		GameObject.Find("Drop-down List").transform.SetParent(GameObject.Find("SpritePanel").transform);
		// The first click during state 0 is what moves the guide to state 1; state 0 itself never
		// advances.
		if(GuideState == 0){
			GuideState = 1;
			PlayerPrefs.SetInt("GUIDESTATE",1);
			PlayerPrefs.Save();
		}
	}
	/// <summary>
	/// GuideState를 확인해 캐릭터 묘사, 이펙트 위치설정, Collider 위치설정을 한다
	/// GuideState = 75 일 때 다음 상태로 넘어감.
	/// </summary>
	IEnumerator GuideStateCheck(){
		// Loops until state 2 is reached in scene 3 or the object is destroyed; branches are
		// exclusive, so at most one step runs per tick.
		while(true){
			// A 0.01 s wait resolves no faster than the frame rate, so in practice this polls
			// about once per frame.
			yield return new WaitForSeconds(0.01f);
			// Guide관련 내용들
			if(GuideState == 0 && GameMgr.TutorialCheck){
				_animator.SetTrigger("sorry");
				GuideLabel.text = "페이렌님!\n여기서 노닥거릴 시간이\n없어요!";
				GuideSpriteObj.SetActive(true);
				GuideEffObj.transform.position = GameObject.Find("HomeList").transform.FindChild ("Sprite").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[1].enabled = true;
			}else if(GuideState == 1){
				// State 1 does not advance here; it keeps the list open, repositioned and locked
				// to item "0" on every tick, with the arrow 0.3 to the right of that item.
				PopupMenuClick1();
				GuideLabel.text = "빨리 지상으로 내려가\n세상을 구해야 해요!\nAct1 악몽의 숲으로 가요!";
				GuideEffObj.transform.position = new Vector3(GameObject.Find("Drop-down List").transform.FindChild ("0").transform.position.x+0.3f,
				                                             GameObject.Find("Drop-down List").transform.FindChild ("0").transform.position.y,
				                                             GameObject.Find("Drop-down List").transform.FindChild ("0").transform.position.z);
				GameObject.Find("Drop-down List").transform.FindChild ("1").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("2").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("3").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("4").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("5").GetComponent<BoxCollider>().enabled = false;
			}else if(GuideState == 2 && GameMgr.SceneCheck == 3){
				// Ends this coroutine, so no later state is handled by it.
				yield break;
			}else if(GuideState == 3){
				// States 3, 17, 19, 52 and 70 walk the guide a step per tick through moveGuide
				// until it reaches its target.
				moveGuide();
			}else if(GuideState == 4){
				_animator.SetTrigger("speak");
				GuideEffObj.transform.position = GameObject.Find("JoystickBackGroundSprite").transform.position;
				// Multiplies the current scale once, since state becomes 5 in the same branch;
				// state 6 later replaces it with a fixed 180.
				GuideEffObj.transform.localScale *=1.5f;
				GuideEffObj.SetActive(true);
				GuideLabel.text = "조이스틱을 움직여서\n이동해 보세요!";
				GuideSpriteObj.SetActive(true);
				// No branch handles 5, so the loop idles until GuideState becomes 6; the enum
				// above lists the states that wait in this way.
				GuideState = 5;
				PlayerPrefs.SetInt("GUIDESTATE",5);
				PlayerPrefs.Save();
			}else if(GuideState == 6){
				GuideLabel.text = "공격 버튼을 눌러 몬스터를\n공격해 보세요!";
				GuideEffObj.transform.position = GameObject.Find("Attack").transform.FindChild("Background").transform.position;
				// An absolute scale, so any earlier 1.5x multiply is discarded; 180 is used for
				// attack and auto buttons and 90 for the skill button.
				GuideEffObj.transform.localScale = new Vector3(180,180,180);
				CollManager[60].enabled = true;
				GuideState = 7;
				PlayerPrefs.SetInt("GUIDESTATE",7);
				PlayerPrefs.Save();
			}else if(GuideState == 8){
				GuideLabel.text = "스킬을 사용해 보세요!";
				GuideEffObj.transform.position = GameObject.Find("Skill1").transform.FindChild("Background").transform.position;
				GuideEffObj.transform.localScale = new Vector3(90,90,90);
				// Both colliders 62 and 63 open at this step, while attack and auto each open only
				// one.
				CollManager[62].enabled = true;
				CollManager[63].enabled = true;
				GuideState = 9;
				PlayerPrefs.SetInt("GUIDESTATE",9);
				PlayerPrefs.Save();
			}else if(GuideState == 10){
				GuideLabel.text = "자동전투 기능을 켜보세요!";
				GuideEffObj.transform.position = GameObject.Find("Auto").transform.FindChild("Background").transform.position;
				GuideEffObj.transform.localScale = new Vector3(180,180,180);
				CollManager[61].enabled = true;
				GuideState = 11;
				PlayerPrefs.SetInt("GUIDESTATE",11);
				PlayerPrefs.Save();
			}else if(GuideState == 12){
				GuideLabel.text = "조이스틱으로 이동 하면\n자동전투가 해제돼요!";
				GuideEffObj.SetActive(false);
				GuideState = 13;
				PlayerPrefs.SetInt("GUIDESTATE",13);
				PlayerPrefs.Save();
				// Starts a timed chain: Speak1 at 5 s changes the text, and Speak2 five seconds
				// after that moves straight to state 14.
				Invoke("Speak1",5);
			}else if(GuideState == 15){
				GuideLabel.text = "화면 아무곳이나 터치하세요!";
				GuideEffObj.SetActive(false);
				GuideState = 16;
				PlayerPrefs.SetInt("GUIDESTATE",16);
				PlayerPrefs.Save();
			}else if(GuideState == 17){
				moveGuide();
			}else if(GuideState == 19){
				moveGuide();
			}else if(GuideState == 20){
				_animator.SetTrigger("speak");
				GuideLabel.text = "보스 몬스터에요! 조심하세요!";
				GuideSpriteObj.SetActive(true);
				GuideState = 21;
				PlayerPrefs.SetInt("GUIDESTATE",21);
				PlayerPrefs.Save();
				// Clearing the flag makes later steps that need ResetCheck wait until CollCheck
				// sets it again.
				ResetCheck = false;
			}else if(GuideState == 22){
				_animator.SetTrigger("speak");
				GuideLabel.text = "강해지는 법을 알려드릴게요!\n집 모양 버튼을 눌러보세요!";
				GuideState = 23;
				PlayerPrefs.SetInt("GUIDESTATE",23);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("RecallBtn").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[1].enabled = true;
			}else if(GuideState == 24){
				_animator.SetTrigger("speak");
				GuideLabel.text = "강해지는 법을 알려드릴게요!\n집 모양 버튼을 눌러보세요!";
				GuideState = 25;
				PlayerPrefs.SetInt("GUIDESTATE",25);
				PlayerPrefs.Save();
				// Only the popup's ok button stays clickable, so the player cannot cancel out of
				// this tutorial step.
				GameObject.Find("okcancleHomePopup(Clone)").transform.FindChild("cancle Button").GetComponent<BoxCollider>().enabled = false;
				GuideEffObj.transform.position = GameObject.Find("okcancleHomePopup(Clone)").transform.FindChild("ok Button").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[1].enabled = true;
			}else if(GuideState == 26 && GameMgr.SceneCheck == 3 && ResetCheck){
				_animator.SetTrigger("speak");
				GuideLabel.text = "강해지는 법을 알려드릴게요!\n왼쪽에 보이는 버튼을 눌러주세요!";
				GuideSpriteObj.SetActive(true);
				GuideState = 27;
				PlayerPrefs.SetInt("GUIDESTATE",27);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("SidebuttonImage").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[4].enabled = true;
			}else if(GuideState == 28){
				_animator.SetTrigger("speak");
				GuideLabel.text = "영웅님의 현재 능력치를\n여기서 보실 수 있어요!";
				GuideState = 29;
				PlayerPrefs.SetInt("GUIDESTATE",29);
				PlayerPrefs.Save();
				// Timed chain: the arrow jumps to the status button at 0.5 s, Speak3 sets state 30
				// at 5 s, and Speak4 sets state 32 at 10 s.
				Invoke("MoveEff",0.5f);
				Invoke("Speak3",5);
				// Greys out the relic, achievement and store buttons so only the steps shown here
				// are reachable.
				GameObject.Find("relic").GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled, true);
				GameObject.Find("achievement").GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled, true);
				GameObject.Find("store").GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled, true);
			}else if(GuideState == 33){
				_animator.SetTrigger("speak");
				GuideLabel.text = "와~강해지셨네요!\n이제 스킬을 강화 해 볼까요?";
				GuideState = 34;
				PlayerPrefs.SetInt("GUIDESTATE",34);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("skill").transform.FindChild("Background").transform.position;
				CollManager[6].enabled = true;

			}else if(GuideState == 36){
				_animator.SetTrigger("speak");
				GuideLabel.text = "스킬은 4가지가 있어요!\n3, 4번째 스킬은 아직 못배워요";
				GuideState = 37;
				PlayerPrefs.SetInt("GUIDESTATE",37);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("SkillSlot1").transform.FindChild("Background").transform.position;
				// Each skill slot step opens one collider, 11 to 14 for slots 1 to 4, while the
				// arrow moves across the slots.
				CollManager[11].enabled = true;
			}else if(GuideState == 38){
				_animator.SetTrigger("speak");
				GuideLabel.text = "스킬은 4가지가 있어요!\n3, 4번째 스킬은 아직 못배워요";
				GuideState = 39;
				PlayerPrefs.SetInt("GUIDESTATE",39);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("SkillSlot2").transform.FindChild("Background").transform.position;
				CollManager[12].enabled = true;
			}else if(GuideState == 40){
				_animator.SetTrigger("happy");
				GuideLabel.text = "스킬은 4가지가 있어요!\n3, 4번째 스킬은 아직 못배워요";
				GuideState = 41;
				PlayerPrefs.SetInt("GUIDESTATE",41);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("SkillSlot3").transform.FindChild("Background").transform.position;
				CollManager[13].enabled = true;
			}else if(GuideState == 42){
				_animator.SetTrigger("speak");
				GuideLabel.text = "스킬은 4가지가 있어요!\n3, 4번째 스킬은 아직 못배워요";
				GuideState = 43;
				PlayerPrefs.SetInt("GUIDESTATE",43);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("SkillSlot4").transform.FindChild("Background").transform.position;
				CollManager[14].enabled = true;
			}else if(GuideState == 44){
				_animator.SetTrigger("speak");
				GuideLabel.text = "카운터 대쉬를 강화 해 봐요!";
				GuideState = 45;
				PlayerPrefs.SetInt("GUIDESTATE",45);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("SkillSlot1").transform.FindChild("Background").transform.position;
			}else if(GuideState == 46){
				_animator.SetTrigger("happy");
				GuideState = 47;
				PlayerPrefs.SetInt("GUIDESTATE",47);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("SkillUpgrade").transform.FindChild("Background").transform.position;
				CollManager[10].enabled = true;
			}else if(GuideState == 48){
				_animator.SetTrigger("speak");
				GuideLabel.text = "잘하셨어요!스킬 레벨이\n오르면 새 효과가 생겨요!";
				GuideState = 49;
				PlayerPrefs.SetInt("GUIDESTATE",49);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("SidebuttonImage").transform.position;
			}else if(GuideState == 50){
				_animator.SetTrigger("speak");
				GuideLabel.text = "다시 모험을 떠나 보아요";
				GuideState = 51;
				PlayerPrefs.SetInt("GUIDESTATE",51);
				PlayerPrefs.Save();
				// State 51 then repeats each tick like state 1, holding the list open on item "0".
				GuideEffObj.transform.position = GameObject.Find("HomeList").transform.FindChild ("Sprite").transform.position;
			}else if(GuideState == 51){
				PopupMenuClick1();
				GuideEffObj.transform.position = new Vector3(GameObject.Find("Drop-down List").transform.FindChild ("0").transform.position.x+0.3f,
				                                             GameObject.Find("Drop-down List").transform.FindChild ("0").transform.position.y,
				                                             GameObject.Find("Drop-down List").transform.FindChild ("0").transform.position.z);
				GameObject.Find("Drop-down List").transform.FindChild ("1").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("2").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("3").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("4").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("5").GetComponent<BoxCollider>().enabled = false;
			}else if(GuideState == 52 && BossDieCheck){
				moveGuide();
			}else if(GuideState == 53){
				// This branch does not change GuideState, so it reapplies the recall button setup
				// every tick until the value leaves 53.
				_animator.SetTrigger("speak");
				GuideLabel.text = "룬과 업적에 대해 알아보아요!";
				GameObject.Find("GameManager").GetComponent<GameMgr>().RecallObj.SetActive(true);
				GuideEffObj.transform.position = GameObject.Find("RecallBtn").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[1].enabled = true;
			}else if(GuideState == 54){
				_animator.SetTrigger("speak");
				GuideLabel.text = "룬과 업적에 대해 알아보아요!";
				GuideState = 55;
				PlayerPrefs.SetInt("GUIDESTATE",55);
				PlayerPrefs.Save();
				GameObject.Find("okcancleHomePopup(Clone)").transform.FindChild("cancle Button").GetComponent<BoxCollider>().enabled = false;
				GuideEffObj.transform.position = GameObject.Find("okcancleHomePopup(Clone)").transform.FindChild("ok Button").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[1].enabled = true;
				// Cleared here so the following state 55 waits until CollCheck sets the flag
				// again.
				ResetCheck = false;
			}else if(GuideState == 55 && ResetCheck && GameMgr.SceneCheck == 3){
				_animator.SetTrigger("speak");
				GuideLabel.text = "룬과 업적에 대해 알아보아요!";
				GuideSpriteObj.SetActive(true);
				GuideEffObj.transform.position = GameObject.Find("SidebuttonImage").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[4].enabled = true;
			}else if(GuideState == 56){
				_animator.SetTrigger("speak");
				GuideLabel.text = "룬과 업적에 대해 알아보아요!";
				GuideSpriteObj.SetActive(true);
				GuideEffObj.transform.position = GameObject.Find("relic").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[7].enabled = true;
			}else if(GuideState == 57){
				_animator.SetTrigger("speak");
				GuideLabel.text = "룬을 선택하세요!";
				GuideSpriteObj.SetActive(true);
				GuideState = 58;
				PlayerPrefs.SetInt("GUIDESTATE",58);
				PlayerPrefs.Save();
				// Puts the arrow 0.52 left of the relic grid's position.
				GuideEffObj.transform.position = new Vector3(GameObject.Find("RelicGrid").transform.position.x-0.52f,GameObject.Find("RelicGrid").transform.position.y,GameObject.Find("RelicGrid").transform.position.z);
				GuideEffObj.SetActive(true);
			}else if(GuideState == 59){
				_animator.SetTrigger("speak");
				GuideLabel.text = "룬을 강화해 보세요!";
				GuideSpriteObj.SetActive(true);
				GuideState = 60;
				PlayerPrefs.SetInt("GUIDESTATE",60);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("Inchent").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[26].enabled = true;
			}else if(GuideState == 61){
				_animator.SetTrigger("happy");
				GuideLabel.text = "룬 강화를 부지런히 \n해야합니다!\n룬을 장착해 보세요";
				GuideSpriteObj.SetActive(true);
				GuideEffObj.transform.position = GameObject.Find("equip").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[27].enabled = true;
			}else if(GuideState == 62){
				_animator.SetTrigger("speak");
				GuideLabel.text = "이곳을 터치하면 장착한\n룬을 선택 할 수 있어요!";
				GuideSpriteObj.SetActive(true);
				GuideState = 63;
				PlayerPrefs.SetInt("GUIDESTATE",63);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("1").transform.FindChild("Sprite").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[20].enabled = true;
				// Four extra markers and colliders 21 to 24 cover slots "2" to "5", next to the
				// main arrow and collider 20 on slot "1".
				GuideEffObj1[0].transform.position = GameObject.Find("2").transform.FindChild("Sprite").transform.position;
				GuideEffObj1[0].SetActive(true);
				CollManager[21].enabled = true;
				GuideEffObj1[1].transform.position = GameObject.Find("3").transform.FindChild("Sprite").transform.position;
				GuideEffObj1[1].SetActive(true);
				CollManager[22].enabled = true;
				GuideEffObj1[2].transform.position = GameObject.Find("4").transform.FindChild("Sprite").transform.position;
				GuideEffObj1[2].SetActive(true);
				CollManager[23].enabled = true;
				GuideEffObj1[3].transform.position = GameObject.Find("5").transform.FindChild("Sprite").transform.position;
				GuideEffObj1[3].SetActive(true);
				CollManager[24].enabled = true;
			}else if(GuideState == 64){
				// Hides the four extra markers from state 62 before the achievement step.
				GuideEffObj1[0].SetActive(false);
				GuideEffObj1[1].SetActive(false);
				GuideEffObj1[2].SetActive(false);
				GuideEffObj1[3].SetActive(false);
				_animator.SetTrigger("speak");
				GuideLabel.text = "업적을 강화해 봐요\n업적강화는 성배를 소모해요";
				GuideSpriteObj.SetActive(true);
				GuideState = 65;
				PlayerPrefs.SetInt("GUIDESTATE",65);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("achievement").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[8].enabled = true;
			}else if(GuideState == 66){
				_animator.SetTrigger("speak");
				GuideLabel.text = "성배는 지역(액트)를 깰 때와\n지역을 변경할 때 획득해요";
				GuideSpriteObj.SetActive(true);
				GuideState = 67;
				PlayerPrefs.SetInt("GUIDESTATE",67);
				PlayerPrefs.Save();
				GuideEffObj.transform.position = GameObject.Find("Destroyer").transform.FindChild("Texture").transform.position;
				GuideEffObj.SetActive(true);
				// State 66 reopens collider 8, and Speak5 opens the upgrade button collider 59
				// five seconds later.
				CollManager[8].enabled = true;
				Invoke("Speak5",5);
			}else if(GuideState == 68){
				_animator.SetTrigger("happy");
				GuideLabel.text = "다시 모험을 떠나 보아요!\n이제 새로운 지역에 갈 수\n있어요!";
				GuideSpriteObj.SetActive(true);
				GuideEffObj.transform.position = GameObject.Find("HomeList").transform.FindChild ("Sprite").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[1].enabled = true;
			}else if(GuideState == 69){
				_animator.SetTrigger("happy");
				PopupMenuClick1();
				// Targets item "1" instead of "0"; PopupMenuClick1 also keeps item "1" clickable
				// in state 69.
				GuideEffObj.transform.position = new Vector3(GameObject.Find("Drop-down List").transform.FindChild ("1").transform.position.x+0.3f,
				                                             GameObject.Find("Drop-down List").transform.FindChild ("1").transform.position.y,
				                                             GameObject.Find("Drop-down List").transform.FindChild ("1").transform.position.z);
				GameObject.Find("Drop-down List").transform.FindChild ("0").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("2").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("3").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("4").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Drop-down List").transform.FindChild ("5").GetComponent<BoxCollider>().enabled = false;
			}else if(GuideState == 70 && ResetCheck && GameMgr.SceneCheck == 1){
				moveGuide();
			}else if(GuideState == 71){
				_animator.SetTrigger("speak");
				GuideLabel.text = "참! 꼭 알려 드려야 할게 있어요\nID 확인을 가르쳐 드릴게요!";
				GuideSpriteObj.SetActive(true);
				GuideEffObj.transform.position = GameObject.Find("Option").transform.FindChild("Background").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[3].enabled = true;
			}else if(GuideState == 72){
				_animator.SetTrigger("speak");
				GuideState = 73;
				PlayerPrefs.SetInt("GUIDESTATE",73);
				PlayerPrefs.Save();
				GuideLabel.text = "영웅님의 소중한 ID에요!\n꼭 스크린샷을 찍어\n기록하세요!";
				GuideSpriteObj.SetActive(true);
				GuideEffObj.transform.position = GameObject.Find("ID").transform.FindChild("IDLabel").transform.position;
				GuideEffObj.SetActive(true);
				CollManager[3].enabled = true;
				// Speak6 runs after 5 s and changes the text only if the state is still 73 at that
				// moment.
				Invoke("Speak6",5);
			}else if(GuideState == 74){
				GuideEffObj.SetActive(false);
				_animator.SetTrigger("happy");
				GuideLabel.text = "저는 이제 영웅의 전당으로 가요!\n세상을 구해주세요!";
				GuideSpriteObj.SetActive(true);
				CollManager[3].enabled = true;
				// Deletion waits 5 s so the farewell text stays visible; 75 matches no branch, so
				// the loop idles until then.
				Destroy(transform.parent.gameObject,5);
				GuideState = 75;
				PlayerPrefs.SetInt("GUIDESTATE",75);
				PlayerPrefs.Save();
				// Starts the tutorial and gem coroutines on the Network component by name, passing
				// its own cTutorial and cGetGem fields.
				GameObject.Find("ServerNetwork").GetComponent<Network> ().StartCoroutine ("CallTutorial", GameObject.Find("ServerNetwork").GetComponent<Network>().cTutorial);
				// Set before CallGetGem starts, since that value is written into a static on
				// GameMgr.
				GameMgr.Gemstr = "tutorialgem";
				GameObject.Find("ServerNetwork").GetComponent<Network> ().StartCoroutine ("CallGetGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGem);
				GameMgr.textList.Add("튜토리얼 보상을 획득 하였습니다.");
				// Reopens every collider except the final entry, the same bound CollCheck uses.
				for(int z = 0; z < CollManager.Length-1; z++){
					CollManager[z].enabled = true;
				}
			}
		}
	}
	/// <summary>
	/// GuideEffObj 위치를 상태 버튼으로 옮김.
	/// </summary>
	public void MoveEff(){
		// Called 0.5 s into state 29 to point the arrow at the status button.
		GuideEffObj.transform.position = GameObject.Find("Status").transform.position;
	}
	/// <summary>
	/// 설명
	/// </summary>
	public void Speak1(){
		// Second step of the chain started in state 12; five seconds later Speak2 runs.
		GuideLabel.text = "10초 동안 조작이 없으면\n자동전투가 활성화 돼요!";
		Invoke("Speak2",5);
	}
	/// <summary>
	/// 설명  GuideState 변경
	/// </summary>
	void Speak2(){
		// Moves the state straight to 14 from the timer, without a branch in the coroutine.
		GuideState = 14;
		PlayerPrefs.SetInt("GUIDESTATE",14);
		PlayerPrefs.Save();
		GuideLabel.text = "게임 인터페이스의\n전반적인 설명을 살펴봐요!";
		GuideEffObj.transform.position = GameObject.Find("Guide").transform.FindChild("Background").transform.position;
		GuideEffObj.transform.localScale = new Vector3(180,180,180);
		GuideEffObj.SetActive(true);
		// Opens collider 64, one of the 60 to 64 group that CollCheck1 also restores at state 52.
		CollManager[64].enabled = true;
	}
	/// <summary>
	/// 설명  GuideState 변경
	/// </summary>
	void Speak3(){
		// Runs 5 s into state 29 and starts Speak4 five seconds later.
		GuideState = 30;
		PlayerPrefs.SetInt("GUIDESTATE",30);
		PlayerPrefs.Save();
		GuideLabel.text = "장비강화를 해봐요!\n드래그로 목록을 볼 수 있어요!";
		GuideEffObj.transform.position = GameObject.Find("Grid").transform.position;
		Invoke("Speak4",5);
	}
	/// <summary>
	/// 설명  GuideState 변경
	/// </summary>
	void Speak4(){
		GuideState = 32;
		PlayerPrefs.SetInt("GUIDESTATE",32);
		PlayerPrefs.Save();
		GuideLabel.text = "어서 장비를 강화해서\n더 강해져 보세요!";
		// Shifts the arrow 0.5 right of the grid, while Speak3 pointed at the grid position
		// itself.
		GuideEffObj.transform.position = new Vector3(GameObject.Find("Grid").transform.position.x+0.5f,GameObject.Find("Grid").transform.position.y,GameObject.Find("Grid").transform.position.z);
		CollManager[29].enabled = true;
	}
	/// <summary>
	/// 설명
	/// </summary>
	void Speak5(){
		GuideLabel.text = "업적도 부지런히 강화해야\n강해질 수 있어요!";
		GuideEffObj.transform.position = GameObject.Find("Destroyer").transform.FindChild("UpgradeButton").transform.FindChild("Background").transform.position;
		GuideEffObj.SetActive(true);
		// Opens collider 59 for the upgrade button that the arrow now marks.
		CollManager[59].enabled = true;
	}
	/// <summary>
	/// 설명
	/// </summary>
	void Speak6(){
		// Skips the update if the state has left 73 during the 5 s delay.
		if(GuideState == 73){
			GuideLabel.text = "ID는 절대 다른 사람에게\n가르쳐 주면 안되요!";
			GuideEffObj.transform.position = GameObject.Find("OptionPopup").transform.FindChild("ok Button").transform.FindChild("Background").transform.position;
			GuideEffObj.SetActive(true);
		}
	}
	/// <summary>
	/// 가이드 캐릭터의  애니메이션과 이동을 제어
	/// GuideState에 따라 화면과의 충돌을 체크하고
	/// 충돌 시 GuideState를 증가 시킴
	/// </summary>
	void moveGuide(){
		// These four states share one walk target, the Background child of SkillObj.
		if(GuideState == 3 || GuideState == 19 || GuideState == 70 || GuideState == 52){
			// Both vectors have x set to 0, so dist is just the vertical gap; a target y of 1.0
			// and a guide at 0.85 give 0.15, below the 0.2 threshold.
			dist = Vector2.Distance(new Vector2(SkillObj.transform.FindChild("Background").transform.position.y,0), new Vector2(transform.position.y,0));
			if(dist < 0.2f){
				// Each arriving state moves to the next number and saves it.
				if(GuideState == 3){
					GuideState = 4;
					PlayerPrefs.SetInt("GUIDESTATE",4);
					PlayerPrefs.Save();
				}else if(GuideState == 19){
					GuideState = 20;
					PlayerPrefs.SetInt("GUIDESTATE",20);
					PlayerPrefs.Save();
				}else if(GuideState == 70){
					GuideState = 71;
					PlayerPrefs.SetInt("GUIDESTATE",71);
					PlayerPrefs.Save();
				}else if(GuideState == 52){
					GuideLabel.text = "룬과 업적에 대해 알아보아요!";
					GuideSpriteObj.SetActive(true);
				}
				// Keeps the speech bubble 0.4 above the guide once it is close.
				GuideSpriteObj.transform.position = new Vector3(transform.position.x,transform.position.y+0.4f,transform.position.z);
			}
			// The run trigger and the step run every tick even after arrival, because this part
			// does not check the distance.
			_animator.SetTrigger("run");
			// The walk target sits 0.2 above the Background, while the distance check uses the
			// Background's own y.
			MovePosition = new Vector3(SkillObj.transform.FindChild("Background").transform.position.x,SkillObj.transform.FindChild("Background").transform.position.y+0.2f,SkillObj.transform.FindChild("Background").transform.position.z);
			// Moves at most one unit per second and never overshoots the target.
			transform.position = Vector3.MoveTowards(transform.position, MovePosition, Time.smoothDeltaTime * 1);
		}else if(GuideState == 17){
			// State 17 heads for "Pan" instead, arrives within 0.3 or less, and aims 0.3 below it.
			dist = Vector2.Distance(new Vector2(GameObject.Find("Pan").transform.position.y,0), new Vector2(transform.position.y,0));
			if(dist <= 0.3f){
				GuideState = 18;
				PlayerPrefs.SetInt("GUIDESTATE",18);
				PlayerPrefs.Save();
			}
			_animator.SetTrigger("run");
			MovePosition = new Vector3(GameObject.Find("Pan").transform.position.x,GameObject.Find("Pan").transform.position.y-0.3f,GameObject.Find("Pan").transform.position.z);
			transform.position = Vector3.MoveTowards(transform.position, MovePosition, Time.smoothDeltaTime * 1);	
		}
	}
	/// <summary>
	/// 전투 화면에서 몬스터와 교전 할 때 몬스터를 바라보도록 구현이 됨.
	/// (적 몬스터가 플레이어 좌방향 방향이면 캐릭터는 오른쪽으로 바라보게... 
	/// 이펙트 대신 애니메이션으로 구현)
	/// </summary>
	/// <param name="Flip">Flip.</param>
	void Flip(int Flip){
		// Returns early if the requested facing matches StateFlip, so repeated calls with the same
		// value do not flip the scale back and forth.
		if(StateFlip == Flip){
			return;
		}
		Vector3 tScale = transform.localScale;
		// Mirrors the sprite by negating x scale; the caller must record the new StateFlip right
		// after, as AttackDirection does.
		tScale.x *= -1;
		transform.localScale = tScale;
	}
	/// <summary>
	/// after Flip
	/// </summary>
	void AttackDirection(){
		// A player more than 0.01 to the right gives facing 0; equal or to the left gives facing
		// 1.
		if(PlayerTr.transform.position.x - transform.position.x> 0.01f){
			Flip(0);
			StateFlip = 0;
		}else{
			Flip(1);
			StateFlip = 1;
		}
	}
	/// <summary>
	/// 사용안함
	/// </summary>
	void Update () {
		
	}
}
