/*
 * Runs the skill tab of an NGUI upgrade screen and turns four saved skill levels into flat stat
 * bonuses. SkillSet reads Player.PlayerSat.SKILL1LEVEL to SKILL4LEVEL and adds one tier's bonus
 * per skill to shared static totals for attack, pierce, crit chance, crit damage and boss damage.
 * Pressing the tab button hides the item, achievement and store panels, shows the skill panel and
 * refreshes every skill's labels, leaving skill 1 selected. Each SkillNTextOutPut call records its
 * skill in the static SkillCheck and rewrites the shared info labels, and SkillUpgrade spends a
 * point on whichever skill SkillCheck names by starting a coroutine on the Network component.
 * Several steps also advance the tutorial counter GuideCtr.GuideState and save it to PlayerPrefs.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// The component sits on the skill tab button: OnPress and Update read and set that button's
/// UIButton state, and the text methods are public so other buttons can call them.
/// </summary>
public class skillupgrade : MonoBehaviour {
	/// <summary>
	/// These four tab roots are assigned in the inspector and then overwritten in Start by
	/// GameObject.Find, which only returns active objects, so each must be active when the scene
	/// starts.
	/// </summary>
	public GameObject achieup;
	public GameObject relicup;
	public GameObject itemup;
	public GameObject storeup;
	/// <summary>
	/// Static, so every instance shares the one skill panel root found in Start; OnPress turns it
	/// on.
	/// </summary>
	public static GameObject SkillObj;
	/// <summary>
	/// Holds the selected skill as "skill1" to "skill4". SkillUpgrade compares against exactly
	/// these strings, so a new skill needs a matching TextOutPut method and a branch there.
	/// </summary>
	public static string SkillCheck = string.Empty;
	/// <summary>
	/// ObscuredInt and ObscuredFloat keep the value masked in memory and convert implicitly to and
	/// from int and float, which is why the plain arithmetic in SkillSet works on them.
	/// </summary>
	public static ObscuredInt SkillAtk = 0; // 스킬로 인한 공격력 추가
	public static ObscuredInt SkillPierce = 0; // 스킬로 인한 관통력 추가
	public static ObscuredFloat SkillCrichance = 0.0f; // 스킬로 인한 치명타 확률 추가
	public static ObscuredFloat SkillCridmg = 0.0f; // 스킬로 인한 치명타 데미지 추가
	public static ObscuredInt SkillBossAddDamage = 0; // 스킬로 인한 보스 추가데미지
	/// <summary>
	/// Tier index per skill written by SkillSet: 0 below level 5, then 1 to 5 as the level crosses
	/// 5, 20, 40, 60 and 100.
	/// </summary>
	public static int Skill1Plus = 0;
	public static int Skill2Plus = 0;
	public static int Skill3Plus= 0;
	public static int Skill3_1Plus= 0;
	public static int Skill4Plus= 0;
	public int SkillPressCheck = -1;

	/// <summary>
	/// Start caches the panels and fills the skill 1 description, which also sets SkillCheck, so an
	/// upgrade press before any tab press still targets skill 1.
	/// </summary>
	void Start () {
		achieup = GameObject.Find ("achievement").gameObject;
		relicup = GameObject.Find ("relic").gameObject;
		itemup = GameObject.Find ("item").gameObject;
		storeup = GameObject.Find ("store").gameObject;
		// LockTrans is the skill panel root that OnPress shows; it has to be active at this moment
		// or Find returns null.
		SkillObj = GameObject.Find ("LockTrans").gameObject;
		// Skill1TextOutPut below assigns SkillCheck = "skill1" again itself.
		SkillCheck = "skill1";
		Skill1TextOutPut ();
		// Skill1TextOutPut already fills slot 1, so only slots 2 to 4 are new here; those are
		// otherwise refreshed only when their own text methods run.
		GameObject.Find ("SkillSlot1Label").GetComponent<UILabel> ().text = "lv. " + Player.PlayerSat.SKILL1LEVEL;
		GameObject.Find ("SkillSlot2Label").GetComponent<UILabel> ().text = "lv. " + Player.PlayerSat.SKILL2LEVEL;
		GameObject.Find ("SkillSlot3Label").GetComponent<UILabel> ().text = "lv. " + Player.PlayerSat.SKILL3LEVEL;
		GameObject.Find ("SkillSlot4Label").GetComponent<UILabel> ().text = "lv. " + Player.PlayerSat.SKILL4LEVEL;
	}
	
	/// <summary>
	/// The tier chains are exclusive, so only the highest reached tier adds its bonus and lower
	/// tiers are not summed. Every bonus is added onto the current static total rather than
	/// assigned, so each call stacks another copy; the fields start at zero only from their
	/// initializers, and nothing shown here resets them.
	/// </summary>
	public static void SkillSet() {
		// Example: SKILL1LEVEL 45 falls in 40 to 59, so SkillAtk grows by 30 and Skill1Plus
		// becomes 3. Levels 0 to 4 match no branch, so nothing is added and Skill1Plus keeps its
		// old value.
		if (Player.PlayerSat.SKILL1LEVEL >= 5 && Player.PlayerSat.SKILL1LEVEL <= 19) {
			SkillAtk = SkillAtk + 10;
			Skill1Plus = 1;
		} else if (Player.PlayerSat.SKILL1LEVEL >= 20 && Player.PlayerSat.SKILL1LEVEL <= 39) {
			SkillAtk = SkillAtk + 20;
			Skill1Plus = 2;
		} else if (Player.PlayerSat.SKILL1LEVEL >= 40 && Player.PlayerSat.SKILL1LEVEL <= 59) {
			SkillAtk = SkillAtk + 30;
			Skill1Plus = 3;
		} else if (Player.PlayerSat.SKILL1LEVEL >= 60 && Player.PlayerSat.SKILL1LEVEL <= 99) {
			SkillAtk = SkillAtk + 50;
			Skill1Plus = 4;
		} else if (Player.PlayerSat.SKILL1LEVEL >= 100) {
			// From level 100 the attack bonus jumps to 200 and the tier index reaches 5.
			SkillAtk = SkillAtk + 200;
			Skill1Plus = 5;
		}

		// Pierce follows the same bands: level 25 adds 10 and sets Skill2Plus to 2.
		if (Player.PlayerSat.SKILL2LEVEL >= 5 && Player.PlayerSat.SKILL2LEVEL <= 19) {
			SkillPierce = SkillPierce + 5;
			Skill2Plus = 1;
		} else if (Player.PlayerSat.SKILL2LEVEL >= 20 && Player.PlayerSat.SKILL2LEVEL <= 39) {
			SkillPierce = SkillPierce + 10;
			Skill2Plus = 2;
		} else if (Player.PlayerSat.SKILL2LEVEL >= 40 && Player.PlayerSat.SKILL2LEVEL <= 59) {
			SkillPierce = SkillPierce + 15;
			Skill2Plus = 3;
		} else if (Player.PlayerSat.SKILL2LEVEL >= 60 && Player.PlayerSat.SKILL2LEVEL <= 99) {
			SkillPierce = SkillPierce + 25;
			Skill2Plus = 4;
		} else if (Player.PlayerSat.SKILL2LEVEL >= 100) {
			SkillPierce = SkillPierce + 25;
			Skill2Plus = 4;
		}

		// Crit chance is a float percentage step: level 10 adds 2.5 and level 60 adds 12.5.
		if (Player.PlayerSat.SKILL3LEVEL >= 5 && Player.PlayerSat.SKILL3LEVEL <= 19) {
			SkillCrichance = SkillCrichance + 2.5f;
			Skill3Plus = 1;
		} else if (Player.PlayerSat.SKILL3LEVEL >= 20 && Player.PlayerSat.SKILL3LEVEL <= 39) {
			SkillCrichance = SkillCrichance + 5.0f;
			Skill3Plus = 2;
		} else if (Player.PlayerSat.SKILL3LEVEL >= 40 && Player.PlayerSat.SKILL3LEVEL <= 59) {
			SkillCrichance = SkillCrichance + 7.5f;
			Skill3Plus = 3;
		} else if (Player.PlayerSat.SKILL3LEVEL >= 60 && Player.PlayerSat.SKILL3LEVEL <= 99) {
			SkillCrichance = SkillCrichance + 12.5f;
			Skill3Plus = 4;
		} else if (Player.PlayerSat.SKILL3LEVEL >= 100) {
			SkillCrichance = SkillCrichance + 12.5f;
			SkillBossAddDamage = SkillBossAddDamage + 100;
			Skill3Plus = 5;
		}

		// Crit damage steps are fractions, from 0.1 at level 5 up to 3.0 at level 100 and above.
		if (Player.PlayerSat.SKILL4LEVEL >= 5 && Player.PlayerSat.SKILL4LEVEL <= 19) {
			SkillCridmg = SkillCridmg + 0.1f;
			Skill4Plus = 1;
		} else if (Player.PlayerSat.SKILL4LEVEL >= 20 && Player.PlayerSat.SKILL4LEVEL <= 39) {
			SkillCridmg = SkillCridmg + 0.2f;
			Skill4Plus = 2;
		} else if (Player.PlayerSat.SKILL4LEVEL >= 40 && Player.PlayerSat.SKILL4LEVEL <= 59) {
			SkillCridmg = SkillCridmg + 0.3f;
			Skill4Plus = 3;
		} else if (Player.PlayerSat.SKILL4LEVEL >= 60 && Player.PlayerSat.SKILL4LEVEL <= 99) {
			SkillCridmg = SkillCridmg + 0.5f;
			Skill4Plus = 4;
		} else if (Player.PlayerSat.SKILL4LEVEL >= 100) {
			SkillCridmg = SkillCridmg + 3.0f;
			Skill4Plus = 5;
		}	
	}

	/// <summary>
	/// Each frame keeps the tab button looking pressed while CheckIn is 2, the value OnPress sets,
	/// unless GameMgr.SceneCheck is 2; any other state shows it as Normal.
	/// </summary>
	void Update() {
		if(itemupgrade.CheckIn == 2 && GameMgr.SceneCheck != 2) {
			// Every child under slot 3 of Network.ObjOffStatic is switched off on every frame the
			// skill tab is active, so anything reactivated there is hidden again one frame later.
			if(Network.ObjOffStatic[3].gameObject.transform.childCount != 0) {
				foreach(Transform child in Network.ObjOffStatic[3].transform) {
					child.gameObject.SetActive(false);
				}
			}
			// The second argument makes the colour change immediate rather than tweened, since
			// this is set again every frame.
			GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
		} else {
			// Falls back to Normal whenever another value of CheckIn is set or SceneCheck equals
			// 2.
			GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
		}
	}

	/// <summary>
	/// NGUI sends OnPress with true on press down and false on release; only the press down does
	/// work.
	/// </summary>
	void OnPress (bool isPress) {
		if (isPress == true) {
			// Tutorial step 34 skips straight to 36 and is saved at once so the step survives a
			// restart.
			if(GuideCtr.GuideState == 34) {
				GuideCtr.GuideState = 36;
				PlayerPrefs.SetInt("GUIDESTATE",36);
				PlayerPrefs.Save();
			}
			// Switches the shared tab state to the skill tab; Update reads this to keep the button
			// pressed.
			itemupgrade.CheckIn = 2;
			// Each of these is looked up by name and only touched when found, since Find returns
			// null for missing or inactive objects; the lookup is repeated because the first
			// result is not kept.
			if(GameObject.Find("RelicInfoLabel") != null) {
				GameObject.Find("RelicInfoLabel").GetComponent<UILabel>().text = string.Empty;
			}
			if(GameObject.Find("NormalSell") != null) {
				GameObject.Find("NormalSell").SetActive(false);
			}
			if(GameObject.Find("ColletctRelic") != null) {
				GameObject.Find("ColletctRelic").SetActive(false);
			}
			if(GameObject.Find("Slot") != null) {
				GameObject.Find("Slot").SetActive(false);
			}
			// Only the sprite renderer is disabled, so the Inven object itself stays active and
			// findable.
			GameObject.Find("Inven").GetComponent<UISprite>().enabled = false;
			achievementupgrade.AchieveObj.SetActive(false);
			itemupgrade.ItemGrid.SetActive(false);
			// Hides the item tab's TabTrans child instead of the whole item root cached in Start.
			itemup.transform.FindChild("TabTrans").gameObject.SetActive(false);
			// The skill panel is shown before the label calls below because they reach their
			// labels with GameObject.Find, which cannot see them while the panel is inactive.
			SkillObj.SetActive(true);
			// The label uses NGUI colour tags: [ff0000] starts red text and [-] ends it, so the
			// point count is drawn in red.
			GameObject.Find ("SkillPointLabel").GetComponent<UILabel> ().text = "남은 스킬 포인트 [ff0000]" + Player.PlayerSat.SKILLPOINT.ToString () + "[-]"; 
			// Skills 4, 3 and 2 are drawn first only to refresh their slot levels; each call
			// overwrites SkillCheck and the two shared info labels, so the skill 1 call made last
			// decides what stays on screen and which skill is selected. Each call can also advance
			// its tutorial step.
			Skill2TextOutPut ();
			Skill3TextOutPut ();
			Skill4TextOutPut ();
			// Skill1TextOutPut sets SkillCheck to "skill1" as well, so this assignment has the
			// same result.
			SkillCheck = "skill1";
			Skill1TextOutPut ();
			// The store panel and its button are hidden last, after the skill panel is already
			// showing.
			storeupgrade.StoreObj.SetActive(false);
			storeupgrade.StorebtnObj.SetActive(false);
		}
	}

	/// <summary>
	/// Upgrades the skill named by SkillCheck, so the player must first select it with one of the
	/// text methods. Tutorial step 47 advances to 48 before any check, even when no point is spent.
	/// </summary>
	public void SkillUpgrade() {
		if(GuideCtr.GuideState == 47) {
			GuideCtr.GuideState = 48;
			PlayerPrefs.SetInt("GUIDESTATE",48);
			PlayerPrefs.Save();
		}
		// ClickCheck at 0 means no request is in flight; each branch sets it to 1 before starting
		// the coroutine, so further presses do nothing until it is cleared back to 0.
		if (CharacterUpgrade.ClickCheck == 0) {
			// With zero points the method returns quietly, with no message and no request.
			if (Player.PlayerSat.SKILLPOINT < 1) {
				return;
			}
			if(SkillCheck == "skill1") {
				CharacterUpgrade.ClickCheck = 1;
				// Gemstr receives the skill id immediately before the coroutine starts.
				GameMgr.Gemstr = SkillCheck;
				// StartCoroutine by name starts the Network method named CallUseSkillPoint,
				// passing cUseSkillPoint as its one argument; the name string must match that
				// method exactly.
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint",GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);
			}
			else if(SkillCheck == "skill2") {
				// Skill 2 cannot be raised while Player.Skill2BuffCheck is true; a message is
				// queued instead and ClickCheck stays 0.
				if(!Player.Skill2BuffCheck) {
					CharacterUpgrade.ClickCheck = 1;
					GameMgr.Gemstr = SkillCheck;
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint",GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);
				} else {
					// The message goes to GameMgr.textList rather than directly to a label.
					GameMgr.textList.Add("스킬 사용 중에는 배울 수 없습니다.");
				}
			}
			else if(SkillCheck == "skill3") {
				// Skill 3 needs character level 15 and skill 4 needs 35; below that the press does
				// nothing, while the info text shows the required level.
				if(Player.PlayerSat.LEVEL >= 15) {
					CharacterUpgrade.ClickCheck = 1;
					GameMgr.Gemstr = SkillCheck;
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint",GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);
				}
			}
			else if(SkillCheck == "skill4") {
				if(Player.PlayerSat.LEVEL >= 35) {
					CharacterUpgrade.ClickCheck = 1;
					GameMgr.Gemstr = SkillCheck;
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint",GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);
				}
			}
		}
	}

	/// <summary>
	/// Selects skill 1 and rewrites the slot, point, description and milestone labels from the
	/// current saved levels. Tutorial steps 37 and 45 each advance by one here and are saved
	/// immediately.
	/// </summary>
	public void Skill1TextOutPut(){
		if(GuideCtr.GuideState == 37) {
			GuideCtr.GuideState = 38;
			PlayerPrefs.SetInt("GUIDESTATE",38);
			PlayerPrefs.Save();
		}
		
		// This check runs after the first, so state 37 only becomes 38 and cannot then match 45 in
		// the same call.
		if(GuideCtr.GuideState == 45) {
			GuideCtr.GuideState = 46;
			PlayerPrefs.SetInt("GUIDESTATE",46);
			PlayerPrefs.Save();
		}
		
		// SkillCheck is set before the labels, so SkillUpgrade targets this skill even if a label
		// lookup below fails.
		SkillCheck = "skill1";
		GameObject.Find ("SkillSlot1Label").GetComponent<UILabel> ().text = "lv. " + Player.PlayerSat.SKILL1LEVEL; 
		GameObject.Find ("SkillPointLabel").GetComponent<UILabel> ().text = "남은 스킬 포인트 [ff0000]" + Player.PlayerSat.SKILLPOINT.ToString () + "[-]"; 
		// The damage percentage grows by 15 per level from a base of 300: level 10 shows 300 + 150
		// = 450.
		GameObject.Find ("SkillInfoLabel").GetComponent<UILabel> ().text = "[000000]카운터 대쉬 [-][ff0000]lv." + Player.PlayerSat.SKILL1LEVEL.ToString () + "[-]\n[000000]전방으로 돌진하여[-][ff0000] 공격력의 " + (300 + Player.PlayerSat.SKILL1LEVEL * 15).ToString () + "% X 공격\n속도의 피해를 준다.[-]\n[000000]다음레벨 : 총 피해량 15% 증가\n쿨타임 10초[-]"; 
		// The milestone list is fixed text. [000000] draws reached milestones in black and
		// [c6c6c6] draws the rest in grey, and the branch picks where the colour switches.
		// Example: level 25 lands in 20 to 29, so lv.5, lv.10 and lv.20 are black and lv.30 onward
		// is grey.
		if (Player.PlayerSat.SKILL1LEVEL < 5) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[c6c6c6]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]"; 
		} else if (Player.PlayerSat.SKILL1LEVEL >= 5 && Player.PlayerSat.SKILL1LEVEL <= 9) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10[-]\n[c6c6c6]lv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]"; 
		} else if (Player.PlayerSat.SKILL1LEVEL >= 10 && Player.PlayerSat.SKILL1LEVEL <= 19) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.[-]\n[c6c6c6]lv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]";
		} else if(Player.PlayerSat.SKILL1LEVEL >= 20 && Player.PlayerSat.SKILL1LEVEL <= 29) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10[-]\n[c6c6c6]lv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]";
		} else if(Player.PlayerSat.SKILL1LEVEL >= 30 && Player.PlayerSat.SKILL1LEVEL <= 39) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가[-]\n[c6c6c6]lv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]";
		} else if(Player.PlayerSat.SKILL1LEVEL >= 40 && Player.PlayerSat.SKILL1LEVEL <= 49) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10[-]\n[c6c6c6]lv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]";
		} else if(Player.PlayerSat.SKILL1LEVEL >= 50 && Player.PlayerSat.SKILL1LEVEL <= 59) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.[-]\n[c6c6c6]lv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]";
		} else if(Player.PlayerSat.SKILL1LEVEL >= 60 && Player.PlayerSat.SKILL1LEVEL <= 69) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20[-]\n[c6c6c6]lv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]";
		} else if(Player.PlayerSat.SKILL1LEVEL >= 70 && Player.PlayerSat.SKILL1LEVEL <= 99) {
			// Levels 70 to 99 share one branch because there is no milestone between lv.70 and
			// lv.100.
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소[-]\n[c6c6c6]lv.100 : 캐릭터 공격력 + 150[-]";
		} else if(Player.PlayerSat.SKILL1LEVEL >= 100) {
			// From level 100 every milestone is reached, so the whole list is black.
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 공격력 + 10\nlv.10 : 공격중인 적의 공격을 취소 시킨다.\nlv.20 : 캐릭터 공격력 + 10\nlv.30 : 피해량이 공격중인 적에게 3배로 증가\nlv.40 : 캐릭터 공격력 + 10\nlv.50 : 항상 치명타로 적용 된다.\nlv.60 : 캐릭터 공격력 + 20\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 공격력 + 150[-]";
		}
	}

	/// <summary>
	/// Same pattern as skill 1 for skill 2; tutorial step 39 advances to 40.
	/// </summary>
	public void Skill2TextOutPut(){
		if(GuideCtr.GuideState == 39) {
			GuideCtr.GuideState = 40;
			PlayerPrefs.SetInt("GUIDESTATE",40);
			PlayerPrefs.Save();
		}
		
		SkillCheck = "skill2";
		GameObject.Find ("SkillSlot2Label").GetComponent<UILabel> ().text = "lv. " + Player.PlayerSat.SKILL2LEVEL; 
		GameObject.Find ("SkillPointLabel").GetComponent<UILabel> ().text = "남은 스킬 포인트 [ff0000]" + Player.PlayerSat.SKILLPOINT.ToString () + "[-]"; 
		// 0.5 is a double and the level term a float, so the sum is a double; ToString("0.00")
		// rounds to two decimals. Level 20 gives 0.5 + 0.2 and shows 0.70, hiding the float error
		// in 20 * 0.01f.
		GameObject.Find ("SkillInfoLabel").GetComponent<UILabel> ().text = "[000000]블러드 퓨리 [-][ff0000]lv." + Player.PlayerSat.SKILL2LEVEL.ToString () + "[-]\n[000000]내면의 분노를 일으켜[-] [ff0000]15초 동안 공격횟수 " + (0.5 + Player.PlayerSat.SKILL2LEVEL * 0.01f).ToString ("0.00") + "\n이속 30%가 증가한다.\n[-][000000]다음레벨 : 공격횟수 0.01 증가\n쿨타임 45초[-]"; 
		// Milestones at 5 through 100 are highlighted with the same band boundaries as skill 1.
		if (Player.PlayerSat.SKILL2LEVEL < 5) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[c6c6c6]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)[-]"; 
		} else if(Player.PlayerSat.SKILL2LEVEL >= 5 && Player.PlayerSat.SKILL2LEVEL <= 9) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\n[-][c6c6c6]lv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)[-]";
		} else if(Player.PlayerSat.SKILL2LEVEL >= 10 && Player.PlayerSat.SKILL2LEVEL <= 19) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\n[-][c6c6c6]lv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)[-]";
		} else if(Player.PlayerSat.SKILL2LEVEL >= 20 && Player.PlayerSat.SKILL2LEVEL <= 29) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\n[-][c6c6c6]lv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)[-]";
		} else if(Player.PlayerSat.SKILL2LEVEL >= 30 && Player.PlayerSat.SKILL2LEVEL <= 39) {
            GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\n[-][c6c6c6]lv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)[-]";
		} else if(Player.PlayerSat.SKILL2LEVEL >= 40 && Player.PlayerSat.SKILL2LEVEL <= 49) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\n[-][c6c6c6]lv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)[-]";
		} else if(Player.PlayerSat.SKILL2LEVEL >= 50 && Player.PlayerSat.SKILL2LEVEL <= 59) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\n[-][c6c6c6]lv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)[-]";
		} else if(Player.PlayerSat.SKILL2LEVEL >= 60 && Player.PlayerSat.SKILL2LEVEL <= 69) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\n[-][c6c6c6]lv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)[-]";
		} else if(Player.PlayerSat.SKILL2LEVEL >= 70 && Player.PlayerSat.SKILL2LEVEL <= 99) {
			// These last two branches do not end the grey colour with [-]; the rest of the label
			// sits inside a colour tag either way.
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\n[-][c6c6c6]lv.100 : 50% 확률, 피해를 3배로 입힘(평타)";
		} else if(Player.PlayerSat.SKILL2LEVEL >= 100) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 피해감소 무시 + 5%\nlv.10 : 지속시간 동안 치명타 확률 10% 증가\nlv.20 : 캐릭터 피해감소 무시 + 5%\nlv.30 : 지속시간 15초 추가\nlv.40 : 캐릭터 피해감소 무시 + 5%\nlv.50 : 지속시간 동안 치명타 피해 100% 증가\nlv.60 : 캐릭터 피해감소 무시 + 10%\nlv.70 : 5% 확률, 적 현재 체력 3% 피해(평타)\nlv.100 : 50% 확률, 피해를 3배로 입힘(평타)";
		}
	}

	/// <summary>
	/// Same pattern for skill 3; tutorial step 41 advances to 42.
	/// </summary>
	public void Skill3TextOutPut(){
		if(GuideCtr.GuideState == 41) {
			GuideCtr.GuideState = 42;
			PlayerPrefs.SetInt("GUIDESTATE",42);
			PlayerPrefs.Save();
		}
		
		SkillCheck = "skill3";
		GameObject.Find ("SkillSlot3Label").GetComponent<UILabel> ().text = "lv. " + Player.PlayerSat.SKILL3LEVEL; 
		GameObject.Find ("SkillPointLabel").GetComponent<UILabel> ().text = "남은 스킬 포인트 [ff0000]" + Player.PlayerSat.SKILLPOINT.ToString () + "[-]"; 
		// Below character level 15 the description adds the required level. SkillUpgrade refuses
		// this skill under 15, while the text is still shown so the player can see it.
		if (Player.PlayerSat.LEVEL < 15) {
			GameObject.Find ("SkillInfoLabel").GetComponent<UILabel> ().text = "[000000]프레임 스트라이크 [-][ff0000]lv." + Player.PlayerSat.SKILL3LEVEL.ToString () + " (습득레벨 : 15)[-]\n[000000]자신 주변에[-] [ff0000] 공격력의" + (1500 + Player.PlayerSat.SKILL3LEVEL * 45).ToString () + "% X 공격횟수의\n피해를 준다.\n[-][000000]다음레벨 : 피해량 45% 증가\n쿨타임 30초[-]"; 
		} else {
			// The damage percentage starts at 1500 and grows by 45 per level: level 10 shows 1500
			// + 450 = 1950.
			GameObject.Find ("SkillInfoLabel").GetComponent<UILabel> ().text = "[000000]프레임 스트라이크 [-][ff0000]lv." + Player.PlayerSat.SKILL3LEVEL.ToString () + "[-]\n[000000]자신 주변에[-] [ff0000] 공격력의" + (1500 + Player.PlayerSat.SKILL3LEVEL * 45).ToString () + "% X 공격횟수의\n피해를 준다.\n[-][000000]다음레벨 : 피해량 45% 증가\n쿨타임 30초[-]"; 
		}
		// The milestone bands match the other skills; only the wording of each line differs.
		if (Player.PlayerSat.SKILL3LEVEL < 5) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[c6c6c6]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]"; 
		} else if(Player.PlayerSat.SKILL3LEVEL >= 5 && Player.PlayerSat.SKILL3LEVEL <= 9) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\n[-][c6c6c6]lv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		} else if(Player.PlayerSat.SKILL3LEVEL >= 10 && Player.PlayerSat.SKILL3LEVEL <= 19) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\n[-][c6c6c6]lv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		} else if(Player.PlayerSat.SKILL3LEVEL >= 20 && Player.PlayerSat.SKILL3LEVEL <= 29) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\n[-][c6c6c6]lv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		} else if(Player.PlayerSat.SKILL3LEVEL >= 30 && Player.PlayerSat.SKILL3LEVEL <= 39) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\n[-][c6c6c6]lv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		} else if(Player.PlayerSat.SKILL3LEVEL >= 40 && Player.PlayerSat.SKILL3LEVEL <= 49) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\n[-][c6c6c6]lv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		} else if(Player.PlayerSat.SKILL3LEVEL >= 50 && Player.PlayerSat.SKILL3LEVEL <= 59) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\n[-][c6c6c6]lv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		} else if(Player.PlayerSat.SKILL3LEVEL >= 60 && Player.PlayerSat.SKILL3LEVEL <= 69) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\n[-][c6c6c6]lv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		} else if(Player.PlayerSat.SKILL3LEVEL >= 70 && Player.PlayerSat.SKILL3LEVEL <= 99) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\n[-][c6c6c6]lv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		} else if(Player.PlayerSat.SKILL3LEVEL >= 100) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 확률 + 2.5%\nlv.10 : 맞힌 적 수 마다 생명력이 3%씩 회복\nlv.20 : 캐릭터 치명타 확률 + 2.5%\nlv.30 : 맞은 적은 3초간 기절\nlv.40 : 캐릭터 치명타 확률 + 2.5%\nlv.50 : 피해량이 보스에게 2.5배로 증가한다.\nlv.60 : 캐릭터 치명타 확률 + 5%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 정예 추가 피해 + 100%[-]";
		}
	}

	/// <summary>
	/// Same pattern for skill 4; tutorial step 43 advances to 44.
	/// </summary>
	public void Skill4TextOutPut(){
		if(GuideCtr.GuideState == 43) {
			GuideCtr.GuideState = 44;
			PlayerPrefs.SetInt("GUIDESTATE",44);
			PlayerPrefs.Save();
		}
		
		SkillCheck = "skill4";
		GameObject.Find ("SkillSlot4Label").GetComponent<UILabel> ().text = "lv. " + Player.PlayerSat.SKILL4LEVEL; 
		GameObject.Find ("SkillPointLabel").GetComponent<UILabel> ().text = "남은 스킬 포인트 [ff0000]" + Player.PlayerSat.SKILLPOINT.ToString () + "[-]"; 
		// The level-35 requirement here matches the check in SkillUpgrade.
		if (Player.PlayerSat.LEVEL < 35) {
			// The percentage grows by 4 per level from 300: level 10 shows 340, and level 100
			// shows 700.
			GameObject.Find ("SkillInfoLabel").GetComponent<UILabel> ().text = "[000000]헬 브레스 [-][ff0000]lv." + Player.PlayerSat.SKILL4LEVEL.ToString () + " (습득레벨 : 35)[-]\n[000000]캐릭터 직선상의 적들에게[-][ff0000] 공격력의 " + (300 + Player.PlayerSat.SKILL4LEVEL * 4).ToString () + "%\n x 공격횟수의 피해를 10회 준다.\n[-][000000]다음레벨 : 총 피해량 40% 증가\n쿨타임 60초[-]"; 
		} else {
			GameObject.Find ("SkillInfoLabel").GetComponent<UILabel> ().text = "[000000]헬 브레스 [-][ff0000]lv." + Player.PlayerSat.SKILL4LEVEL.ToString () + "[-]\n[000000]캐릭터 직선상의 적들에게[-][ff0000] 공격력의 " + (300 + Player.PlayerSat.SKILL4LEVEL * 4).ToString () + "%\n x 공격횟수의 피해를 10회 준다.\n[-][000000]다음레벨 : 총 피해량 40% 증가\n쿨타임 60초[-]"; 
		}
		// The milestone bands match the other skills, with the whole list black from level 100.
		if (Player.PlayerSat.SKILL4LEVEL < 5) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[c6c6c6]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]"; 
		} else if(Player.PlayerSat.SKILL4LEVEL >= 5 && Player.PlayerSat.SKILL4LEVEL <= 9) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\n[-][c6c6c6]lv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]";
		} else if(Player.PlayerSat.SKILL4LEVEL >= 10 && Player.PlayerSat.SKILL4LEVEL <= 19) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\n[-][c6c6c6]lv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]";
		} else if(Player.PlayerSat.SKILL4LEVEL >= 20 && Player.PlayerSat.SKILL4LEVEL <= 29) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\n[-][c6c6c6]lv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]";
		} else if(Player.PlayerSat.SKILL4LEVEL >= 30 && Player.PlayerSat.SKILL4LEVEL <= 39) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\n[-][c6c6c6]lv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]";
		} else if(Player.PlayerSat.SKILL4LEVEL >= 40 && Player.PlayerSat.SKILL4LEVEL <= 49) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\n[-][c6c6c6]lv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]"; 
		} else if(Player.PlayerSat.SKILL4LEVEL >= 50 && Player.PlayerSat.SKILL4LEVEL <= 59) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\n[-][c6c6c6]lv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]";
		} else if(Player.PlayerSat.SKILL4LEVEL >= 60 && Player.PlayerSat.SKILL4LEVEL <= 69) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\n[-][c6c6c6]lv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]";
		} else if(Player.PlayerSat.SKILL4LEVEL >= 70 && Player.PlayerSat.SKILL4LEVEL <= 99) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\n[-][c6c6c6]lv.100 : 캐릭터 치명타 피해 + 250%[-]";
		} else if(Player.PlayerSat.SKILL4LEVEL >= 100) {
			GameObject.Find ("SkillLevelInfoLabel").GetComponent<UILabel> ().text = "[000000]lv.5 : 캐릭터 치명타 피해 + 10%\nlv.10 : 공격중인 적의 공격을 취소시킨다.\nlv.20 : 캐릭터 치명타 피해 + 10%\nlv.30 : 치명타시, 즉사(일반몹 100%, 보스10%)\nlv.40 : 캐릭터 치명타 피해 + 10%\nlv.50 : 공격이 항상 적중하며, 피해감소를 무시\nlv.60 : 캐릭터 치명타 피해 + 20%\nlv.70 : 이 스킬의 쿨타임 33% 감소\nlv.100 : 캐릭터 치명타 피해 + 250%[-]";
		}
	}
}
