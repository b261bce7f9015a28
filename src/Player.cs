/*
 * Runs the player character of a 2D combat scene: CheckPlayerState re-evaluates a target and a
 * PlayerState every 0.2 s, and PlayerAction turns that state into Animator triggers, facing and
 * movement every 0.01 s. Update watches which Animator clip is playing and how far it has run,
 * spawns hit and skill effects at fixed points in each clip, and counts skill cooldowns down on
 * their buttons. OnTriggerEnter2D works out incoming damage by the tag of the collider that
 * touched the player, rolls avoid and critical hits, applies damage reduction, floors HP at 1 and
 * calls PlayerDie, which fades the screen out and back in and restarts the coroutines. Stats live
 * in the static PlayerSat object shared with other classes. RuneEquipCheck folds runes placed in
 * the static staging slots into those stats and recomputes MAXHP. Static flags such as bPlayerDie,
 * PlayerSlowCheck and Skill2BuffCheck are the state that the coroutines, the damage code and
 * outside classes share.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class Player : MonoBehaviour
{
	//플레이어 상태 패널 정보
	public static PlayerStatus PlayerSat;
	/// <summary>
	/// Staging slots, one per rune colour. RuneEquipCheck applies a rune only while it sits here
	/// and its colour's main stat is above zero. It then moves the object into the matching field
	/// ending in 1 and sets this slot back to null, so each placed rune is added to the stats once.
	/// </summary>
	public static GameObject RuneRedObj = null;
	public static GameObject RuneYellowObj = null;
	public static GameObject RuneBlueObj = null;
	public static GameObject RuneGreenObj = null;
	public static GameObject RunePurpleObj = null;
	/// <summary>
	/// Holds the rune last applied for each colour. RuneEquipCheck writes these after applying a
	/// rune, and nothing in this class reads them back.
	/// </summary>
	public static GameObject RuneRedObj1 = null;
	public static GameObject RuneYellowObj1 = null;
	public static GameObject RuneBlueObj1 = null;
	public static GameObject RuneGreenObj1 = null;
	public static GameObject RunePurpleObj1 = null;
	public static bool[] RuneApplyCheck = new bool[11];
	/// <summary>
	/// Running totals built by RuneEquipCheck. RuneHP sums flat HP from runes. RuneHpPlus sums
	/// hppercent/100 and is added to CharacterUpgrade.UpgradeHP to form the MAXHP multiplier.
	/// Nothing in this class resets them, so each application adds on top of the last.
	/// </summary>
	public static float RuneHP = 0;
	public static float RuneHpPlus = 0;
	
	/// <summary>
	/// Six tables of 50 rune values, held as ObscuredInt so each value is kept encoded in memory
	/// instead of as a plain int.
	/// </summary>
	public static ObscuredInt[] RUNE_KIND = new ObscuredInt[50];	
	public static ObscuredInt[] RUNE_ENCHANT = new ObscuredInt[50];
	public static ObscuredInt[] RUNE_OPTION1_KIND = new ObscuredInt[50];
	public static ObscuredInt[] RUNE_OPTION2_KIND = new ObscuredInt[50];
    public static ObscuredInt[] RUNE_OPTION3_KIND = new ObscuredInt[50];
	public static ObscuredInt[] RUNE_TC_COUNT = new ObscuredInt[50];
	

	
	public float h = 0.0f;
	public float v = 0.0f;
	/// <summary>
	/// Cached Transform taken in Start. It is the same object as transform and is used for the
	/// arena clamping in Update and MovePlayer.
	/// </summary>
	public Transform tr = null;
	/// <summary>
	/// Facing side: 0 means right and 1 means left. AttackDirection writes it after calling Flip.
	/// Every effect spawn reads it to mirror its offset and scale.
	/// </summary>
	public int StateFlip = 0;
	
	//공격 애니 관련
    [SpineAnimation("", "")]
    public string[] attackAnims;
    
	/// <summary>
	/// While 0, CheckPlayerState ends a pass as idle whenever monsterPos is null or no ENEMY object
	/// exists. Any other value skips that early exit and lets the nearest-enemy search run.
	/// </summary>
	public static int MonCheck = 0;

	/// <summary>
	/// True from PlayerDie until the fade-out finishes. CheckPlayerState, PlayerAction and HpRegen
	/// all loop on its negation, so setting it ends each of them at its next check. Update also
	/// re-sends the die trigger every frame while it is set.
	/// </summary>
	public static bool bPlayerDie = false;
	/// <summary>
	/// Set to true once the death fade reaches full black, or at once in scene 2. Nothing in this
	/// class sets it back to false.
	/// </summary>
	public static bool bPlayerDieMgr = false;
	public static bool AttackCheck = false;


	/// <summary>
	/// States read by PlayerAction. In manual mode only skill1-4, attacking, idle, trace and attack
	/// have cases. Auto mode uses the skill states and empty. SkillDis sets empty after each skill
	/// press.
	/// </summary>
	public enum PlayerState
	{
		attacking, idle, trace, attack, die, skill1, skill2, skill3, skill4, empty
	}

	//공격처리 
	public GameObject[] EnemyboxColl = null;
	public BoxCollider2D PlayerboxColl = null;
	public float movespeed = 0.001f;
	/// <summary>
	/// AttackDist is the radius within which CheckPlayerState switches to attack. It also places
	/// MovePosition AttackDist minus 0.3 units beside the target. TraceDist is the wider radius
	/// within which the player chases.
	/// </summary>
	public float AttackDist = 1f;
	public float TraceDist = 100f;
	/// <summary>
	/// Scratch list filled during the nearest-enemy search. CheckPlayerState clears it at the end
	/// of each full pass.
	/// </summary>
	public System.Collections.Generic.List<GameObject> EnemyDistance = new System.Collections.Generic.List<GameObject>();

	/// <summary>
	/// Point beside the current target that MovePlayer walks toward. Its y value is also compared
	/// with the player's y in the attack test, which requires the two to differ by less than 0.1.
	/// </summary>
	private Vector3 MovePosition;
	public GameObject monsterPos, distance;

	//플레이어 HP
	public UISlider hpslider = null;
	public UISlider expslider = null;
	
	//플레이어의 모션 컨트롤러
	public Animator _animator = null;
	//플레이어의  상태
	public Player.PlayerState playerState = PlayerState.idle;

	/// <summary>
	/// Index into attackAnims for the four-hit combo. PlayerAction wraps it back to 0 on reaching
	/// 4, so attackAnims needs at least four entries.
	/// </summary>
	public static int attackAnimsCheck = 0;
	private GameObject HudText;

	public static bool AttackBoundboxCheck = false;

	/// <summary>
	/// 0 means this class picks targets, chases and attacks by itself. Any other value leaves only
	/// skill use and the die trigger to this class.
	/// </summary>
	public int AutoSet = 0;

	//전체적으로 사용할 현재 플레이어의 애니 콘트롤 문자열
	public static string attackanim;

	//공격에서 사용할 이펙트
	public GameObject[] Attackeff;
	/// <summary>
	/// mat[0] is the normal material, set in Start and in Restore. mat[1] is swapped in while the
	/// ice-missile slow lasts.
	/// </summary>
	public Material[] mat;

	/// <summary>
	/// Each flag is set by its detection callback below. Each of those callbacks also starts a
	/// coroutine on the Network component.
	/// </summary>
	private bool injectionDetected = false;
	private bool speedHackDetected = false;
	private bool obscuredTypeCheatDetected = false;

	/// <summary>
	/// Amounts taken off ATKSPEED and RUNSPEED by the ice slow, kept so Restore can add back
	/// exactly what was removed. For example, ATKSPEED 2 gives 0.5 here and 1.5 while slowed.
	/// </summary>
	public static float DebuffAtkSpeed = 0f;
	public static float DebuffRunSpeed = 0f;
	
	/// <summary>
	/// Last incoming damage computed by the sword branches of OnTriggerEnter2D. It keeps its value
	/// between hits, and the EXPLOSION branch reads it instead of computing its own.
	/// </summary>
	public float Enemydmg = 0f;

	public UILabel HpLabel = null;
    public UILabel ExpLabel = null;

	public float dist;

	public UILabel GoldLabel;
	public UILabel GEMLabel;
	
	/// <summary>
	/// Static so the AudioSource found in Start is reachable without a Player reference. Every
	/// attack, skill, run and death sound plays through it.
	/// </summary>
	public static AudioSource PlayerAudio = null;

	/// <summary>
	/// Handles to spawned skill effects. They double as "already spawned" guards in Update: each is
	/// null until its effect is instantiated and reads as null again once Destroy removes it 1.5 s
	/// later (8 s for the skill4 dragon), which allows the next cast to spawn again.
	/// </summary>
	private GameObject skillEff1, skillEff2, skillEff3_1, skillEff4, skillEff4_1;
	
	/// <summary>
	/// Dash destination for skill1: 2.5 units ahead of the player on the facing side, captured
	/// during the first 10% of the clip.
	/// </summary>
	Vector3 Skill1PrevPos;
	
	/// <summary>
	/// Set to 1 by SkillUseN and set back to 0 by SkillDis one second later. CheckPlayerState turns
	/// a set flag into the matching skill state. Each SkillUse refuses to start while another
	/// skill's flag is set.
	/// </summary>
	public int Skill1Use = 0;
	public int Skill2Use = 0;
	public int Skill3Use = 0;
	public int Skill4Use = 0;
	
	/// <summary>
	/// Seconds left before each skill can be used again. Update lowers them every frame while they
	/// are above zero.
	/// </summary>
	public float SkillCoolDown1 = 0;
	public float SkillCoolDown2 = 0;
	public float SkillCoolDown3 = 0;
	public float SkillCoolDown4 = 0;

	/// <summary>
	/// Full cooldown length chosen at cast time. Update divides the remaining time by it to get the
	/// button's fill, so 5 s left of 10 s shows half filled.
	/// </summary>
	public float SkillCoolDownMax1 = 0;
	public float SkillCoolDownMax2 = 0;
	public float SkillCoolDownMax3 = 0;
	public float SkillCoolDownMax4 = 0;

	/// <summary>
	/// One entry per combo hit. An entry becomes 1 when that hit's effect has been shown in the
	/// current clip, and AttackHideN sets it back to 0 after 1/ATKSPEED seconds so the hit can fire
	/// again.
	/// </summary>
	private int[] AttackEffcheck = new int[4];
	
	/// <summary>
	/// Becomes true once the second skill4 effect has been spawned for the current dragon. The
	/// skill4 branch clears it when a new dragon appears. Without it, Update would respawn skill4_1
	/// every time the previous one is destroyed while the 8 s dragon still lives.
	/// </summary>
	bool Skill4BratheCheck = false;
	
	/// <summary>
	/// Facing at the moment the dragon was spawned (0 right, 1 left). Update uses it to place and
	/// mirror skill4_1 even if the player has turned since.
	/// </summary>
	int Skill4FlipCheck = 0;

	/// <summary>
	/// Skill2Buff counts Now down from 45 while Next stays at 45. The buff ends when Now + 35
	/// (level 30 or more) or Now + 20 drops below Next, which is 35 or 20 seconds after the cast.
	/// Now is then reset to 45.
	/// </summary>
	public float Skill2BuffTimeNow = 45f;
	public float Skill2BuffTimeNext = 45f;
	/// <summary>
	/// True while the skill2 buff is applied. SkillUse2 refuses to run again until Skill2Buff
	/// clears it, so the buff never stacks.
	/// </summary>
	public static bool Skill2BuffCheck = false;
	
	GameObject SnowPlayer;
	/// <summary>
	/// Any value above zero makes PlayerDie set it to 0, set GameMgr.Gemstr and start the Network
	/// CallBuffTime coroutine.
	/// </summary>
	public static int BossSohwanState = 0;

	/// <summary>
	/// 1 when the last enemy or missile hit was critical, otherwise 0. It is passed with the damage
	/// number to Text1.text12.
	/// </summary>
	private int CollectDmg = 0;

	public System.Collections.Generic.List<RelicOption> relicoption = new System.Collections.Generic.List<RelicOption>();

	/// <summary>
	/// True while the ice slow is active. It keeps a second ice hit from subtracting the speed
	/// debuff again, and it lets Update keep the snow effect above the player.
	/// </summary>
	public static bool PlayerSlowCheck = false;


    void Start()
    {
    	// Gives the ObscuredString, ObscuredInt and ObscuredFloat types new encryption keys before
    	// any stats are read. Values that these types encode from here on use these keys.
    	ObscuredString.SetNewCryptoKey("OBSCURED_STRING_KEY");
	    ObscuredInt.SetNewCryptoKey(434523);
	    ObscuredFloat.SetNewCryptoKey(404);
    	// Takes the status object prepared by JsonFxTest. Because PlayerSat is static, every class
    	// that reads Player.PlayerSat sees this same object.
    	PlayerSat = JsonFxTest.playerStatus;
    	PlayerAudio = this.GetComponent<AudioSource>();
		tr = GetComponent<Transform>();
		PlayerboxColl = GetComponent<BoxCollider2D>();
		playerState = PlayerState.idle;
		// Both coroutines loop until bPlayerDie is true. HideScreen starts them again after a
		// death.
		StartCoroutine(CheckPlayerState());
		StartCoroutine(PlayerAction());
		_animator = GetComponent<Animator>();
		// Floating-text object that shows damage numbers and "avoid". OnTriggerEnter2D moves it
		// above the player's head on every hit.
		HudText = GameObject.FindGameObjectWithTag("PLAYERHUDTEXT").gameObject;
		
		// The combo always starts at the first attack clip, and the normal material is applied.
		attackanim = attackAnims[0];
		GetComponent<MeshRenderer>().material = mat[0];
		
		// The "0,000" format inserts a group separator but pads small numbers with zeros (5 would
		// become 0,005). So only values of 1000 or more use it: 12345 shows as 12,345 and 999
		// stays 999. GEM uses the same split.
		if(PlayerSat.GOLD >= 1000)
		{
			GoldLabel.text = PlayerSat.GOLD.ToString("0,000");
		}
		if(PlayerSat.GOLD < 1000)
		{
			GoldLabel.text = PlayerSat.GOLD.ToString();
		}
		if(PlayerSat.GEM >= 1000)
		{
			GEMLabel.text = PlayerSat.GEM.ToString("0,000");
		}
		if(PlayerSat.GEM < 1000)
		{
			GEMLabel.text = PlayerSat.GEM.ToString();
		}
		
		// Started by name, like the restart in HideScreen. The loop ends on its own once
		// bPlayerDie becomes true.
		StartCoroutine("HpRegen");
	}
	
	/// <summary>
	/// Detection callback. It records the flag and starts the Network component's CallYoudie
	/// coroutine, passing its cYoudie value. The speed-hack and obscured-type callbacks below do
	/// the same.
	/// </summary>
	public void OnInjectionDetected()
	{
	    injectionDetected = true;
		GameObject.Find ("ServerNetwork").GetComponent<Network>().StartCoroutine ("CallYoudie", GameObject.Find ("ServerNetwork").GetComponent<Network>().cYoudie);
	}
	
	public void OnSpeedHackDetected()
	{
	    speedHackDetected = true;
		GameObject.Find ("ServerNetwork").GetComponent<Network>().StartCoroutine ("CallYoudie", GameObject.Find ("ServerNetwork").GetComponent<Network>().cYoudie);
	}
	
	public void OnObscuredTypeCheatingDetected()
	{
	    obscuredTypeCheatDetected = true;
		GameObject.Find ("ServerNetwork").GetComponent<Network>().StartCoroutine ("CallYoudie", GameObject.Find ("ServerNetwork").GetComponent<Network>().cYoudie);
	}

	IEnumerator BuffOff()
	{
		yield return null;
	}

	//공격이펙트 숨기기 
	void AttackHide1()
	{
		// Invoked 1/ATKSPEED seconds after hit 1 fires, for example 0.5 s at ATKSPEED 2. It clears
		// the flag so the next loop of attack1 can show the effect again. AttackHide2-4 do the
		// same for the other hits.
		if(AttackEffcheck[0] == 1)
		{
			Attackeff[0].GetComponent<BoxCollider2D>().enabled = false;
			AttackEffcheck[0] = 0;
		}
	}
	
	/// <summary>
	/// Invoked 0.05 s after a hit effect is shown, so the effect's hitbox stays enabled for only
	/// one short window while its animation keeps playing.
	/// </summary>
	void AttackHideCol1()
	{
		Attackeff[0].GetComponent<BoxCollider2D>().enabled = false;
	}
	void AttackHideCol2()
	{
		Attackeff[1].GetComponent<BoxCollider2D>().enabled = false;
	}
	void AttackHideCol3()
	{
		Attackeff[2].GetComponent<BoxCollider2D>().enabled = false;
	}
	void AttackHideCol4()
	{
		Attackeff[3].GetComponent<BoxCollider2D>().enabled = false;
	}
	void AttackHide2()
	{
		if(AttackEffcheck[1] == 1)
		{
			AttackEffcheck[1] = 0;
			Attackeff[1].GetComponent<BoxCollider2D>().enabled = false;
		}
	}
	void AttackHide3()
	{
		if(AttackEffcheck[2] == 1)
		{
			AttackEffcheck[2] = 0;
			Attackeff[2].GetComponent<BoxCollider2D>().enabled = false;
		}
	}
	void AttackHide4()
	{
		if(AttackEffcheck[3] == 1)
		{
			AttackEffcheck[3] = 0;
			Attackeff[3].GetComponent<BoxCollider2D>().enabled = false;
		}
	}
	
	/// <summary>
	/// Turns off the hitboxes of the live skill1 and skill3 effects. For skill4_1 it alternates
	/// with ColliderOn every 0.1 s, so that hitbox is on for 0.1 s in every 0.2 s. The cycle stops
	/// once Destroy removes skill4_1 and the null checks fail.
	/// </summary>
	void ColliderOff()
	{
		if(skillEff1 != null)
		{
			skillEff1.GetComponent<BoxCollider2D>().enabled = false;
		}
		if(skillEff3_1 != null)
		{
			skillEff3_1.GetComponent<BoxCollider2D>().enabled = false;
		}
		if(skillEff4_1 != null) 
		{
			skillEff4_1.GetComponent<BoxCollider2D>().enabled = false;
			Invoke("ColliderOn", 0.1f);
		}
	}
	/// <summary>
	/// The other half of the skill4_1 pulse. It re-enables the hitbox and schedules ColliderOff
	/// again, but only while the effect still exists.
	/// </summary>
	void ColliderOn()
	{
		if(skillEff4_1 != null)
		{
			skillEff4_1.GetComponent<BoxCollider2D>().enabled = true;
			Invoke("ColliderOff", 0.1f);
		}
	}
	
	/// <summary>
	/// Runs every frame. The order is: death trigger, skill4 second stage, the clip-driven effect
	/// spawns (only one branch runs, chosen by the current base-layer state), cooldown countdowns,
	/// and finally keeping the snow effect above the player.
	/// </summary>
	void Update()
	{
		// The trigger is set on every frame while dead, so any trigger that PlayerAction or the
		// fade code consumes in the meantime does not leave the player out of the die state.
		if(bPlayerDie) 
		{
			_animator.SetTrigger("die");
		}	
		
		// Second stage of skill4: once the dragon effect's own animation has passed 22%, one
		// breath effect is spawned at a fixed world point on the side recorded in Skill4FlipCheck.
		// It is destroyed after 1.5 s, and its hitbox starts the on/off pulse 0.1 s later.
		if (skillEff4 != null && skillEff4.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime > 0.22f && skillEff4_1 == null && Skill4FlipCheck == 0 && Skill4BratheCheck == false)
		{
			Vector3 movepos = new Vector3(2.52f, -0.23f, 0f);
			skillEff4_1 = Instantiate(Resources.Load("Effect/Flanae/skill4_1"), movepos, transform.rotation) as GameObject;
			Destroy(skillEff4_1, 1.5f);
			Skill4BratheCheck = true;
			Invoke("ColliderOff", 0.1f);
		}
		else if (skillEff4 != null && skillEff4.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime > 0.22f && skillEff4_1 == null && Skill4FlipCheck == 1 && Skill4BratheCheck == false)
		{
			Vector3 movepos = new Vector3(-2.39f, -0.23f, 0f);
			skillEff4_1 = Instantiate(Resources.Load("Effect/Flanae/skill4_1"), movepos, transform.rotation) as GameObject;
			// Left-facing casts mirror skill4_1 by negating its x scale, because the prefab faces
			// right.
			skillEff4_1.transform.localScale = new Vector3(skillEff4_1.transform.localScale.x * -1f, skillEff4_1.transform.localScale.y,skillEff4_1.transform.localScale.z);
			Destroy(skillEff4_1, 1.5f);
			Skill4BratheCheck = true;
			Invoke("ColliderOff", 0.1f);
		}

#region 플레이어 공격 애니메이션 시작 지점
		//플레이어 공격 애니 재생 완료시 이펙트 팝업 하는 구간
		//애니 플레이 시간을 체크 해서 조건 체크 
		if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.attack1"))
		{	
			// Attack clips play at ATKSPEED times normal speed, so 1.5 plays them 50% faster. The
			// normalizedTime thresholds below still fall at the same fraction of each clip.
			_animator.speed = 1.0f * PlayerSat.ATKSPEED;
			// Attack1's hit effect fires once past 45% of the clip and only while its
			// AttackEffcheck entry is 0. Attackeff[0] is one reused object that is moved into
			// place, not a new instance. It appears 0.24 units ahead of the player and 0.8 up when
			// facing right.
			if((_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.45f && AttackEffcheck[0] == 0 && StateFlip == 0))
			{
				AttackEffcheck[0] = 1;
				Vector3 movepos = new Vector3(transform.position.x + 0.24f, transform.position.y + 0.8f, transform.position.z);

				// Because the same effect object is reused, its x scale only needs negating when
				// its sign disagrees with the facing. The left-facing branch below does the
				// opposite check.
				if(Attackeff[0].transform.localScale.x < 0 && StateFlip == 0)
				{
					Attackeff[0].transform.localScale = new Vector3(Attackeff[0].transform.localScale.x * -1f, Attackeff[0].transform.localScale.y, Attackeff[0].transform.localScale.z);
				}
				Attackeff[0].transform.position = movepos;
				Attackeff[0].GetComponent<BoxCollider2D>().enabled = true;

				// Play(0, 0) restarts the effect's default state from the beginning, so a reused
				// effect replays its full animation each hit.
				Attackeff[0].GetComponent<Animator>().Play(0, 0);
				// Two timers follow each hit: AttackHide1 re-arms the hit after 1/ATKSPEED
				// seconds, and AttackHideCol1 shuts the hitbox after 0.05 s. SFX index 4 belongs
				// to hit 1, and hits 2-4 use 5, 6 and 7.
				Invoke("AttackHide1", 1/PlayerSat.ATKSPEED);
				Invoke("AttackHideCol1", 0.05f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[4]);
			}
			else if((_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.45f && AttackEffcheck[0] == 0 && StateFlip == 1))
			{
				AttackEffcheck[0] = 1;
				Vector3 movepos = new Vector3(transform.position.x - 0.24f, transform.position.y + 0.76f, transform.position.z);
				// Left-facing hit 1: the offset is mirrored to -0.24, and the effect sits slightly
				// lower at +0.76.
				if (Attackeff[0].transform.localScale.x > 0)
				{
					Attackeff[0].transform.localScale = new Vector3(Attackeff[0].transform.localScale.x * -1f, Attackeff[0].transform.localScale.y, Attackeff[0].transform.localScale.z);

				}
				Attackeff[0].transform.position = movepos;
				Attackeff[0].GetComponent<BoxCollider2D>().enabled = true;
				Attackeff[0].GetComponent<Animator>().Play(0, 0);
				Invoke("AttackHide1", 1/PlayerSat.ATKSPEED);
				Invoke("AttackHideCol1", 0.05f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[4]);
			}
		}
		else if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.attack2"))
		{	
			_animator.speed = 1.0f * PlayerSat.ATKSPEED;
			// Hit 2 fires at 35% of its clip, 0.3 units ahead and 0.3 up. Each hit has its own
			// threshold (0.45, 0.35, 0.53, 0.66) and offset tuned to its clip.
			if((_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.35f && AttackEffcheck[1] == 0 && StateFlip == 0))
			{
				AttackEffcheck[1] = 1;
				Vector3 movepos = new Vector3(transform.position.x + 0.3f, transform.position.y + 0.3f, transform.position.z);

				if(Attackeff[1].transform.localScale.x < 0 && StateFlip == 0)
				{
					Attackeff[1].transform.localScale = new Vector3(Attackeff[1].transform.localScale.x * -1f, Attackeff[1].transform.localScale.y, Attackeff[1].transform.localScale.z);
				}
				Attackeff[1].transform.position = movepos;
				Attackeff[1].GetComponent<BoxCollider2D>().enabled = true;

				Attackeff[1].GetComponent<Animator>().Play(0, 0);
				Invoke("AttackHide2", 1/PlayerSat.ATKSPEED);
				Invoke("AttackHideCol2", 0.05f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[5]);
			}
			else if((_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.35f && AttackEffcheck[1] == 0 && StateFlip == 1))
			{
				AttackEffcheck[1] = 1;
				Vector3 movepos = new Vector3(transform.position.x - 0.3f, transform.position.y + 0.3f, transform.position.z);
				if (Attackeff[1].transform.localScale.x > 0)
				{
					Attackeff[1].transform.localScale = new Vector3(Attackeff[1].transform.localScale.x * -1f, Attackeff[1].transform.localScale.y, Attackeff[1].transform.localScale.z);

				}
				Attackeff[1].transform.position = movepos;
				Attackeff[1].GetComponent<BoxCollider2D>().enabled = true;
				Attackeff[1].GetComponent<Animator>().Play(0, 0);
				Invoke("AttackHide2", 1/PlayerSat.ATKSPEED);
				Invoke("AttackHideCol2", 0.05f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[5]);
			}
		}
		else if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.attack3"))
		{	
			_animator.speed = 1.0f * PlayerSat.ATKSPEED;
			// Hit 3 fires at 53% of its clip, 0.62 units ahead and 0.41 up.
			if((_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.53f && AttackEffcheck[2] == 0 && StateFlip == 0))
			{
				AttackEffcheck[2] = 1;
				Vector3 movepos = new Vector3(transform.position.x + 0.62f, transform.position.y + 0.41f, transform.position.z);
				if(Attackeff[2].transform.localScale.x < 0 && StateFlip == 0)
				{
					Attackeff[2].transform.localScale = new Vector3(Attackeff[2].transform.localScale.x * -1f, Attackeff[2].transform.localScale.y, Attackeff[2].transform.localScale.z);
				}
				Attackeff[2].transform.position = movepos;
				Attackeff[2].GetComponent<BoxCollider2D>().enabled =true;

				Attackeff[2].GetComponent<Animator>().Play(0, 0);
				Invoke("AttackHide3", 1/PlayerSat.ATKSPEED);
				Invoke("AttackHideCol3", 0.05f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[6]);
			}
			else if((_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.53f && AttackEffcheck[2] == 0 && StateFlip == 1))
			{
				AttackEffcheck[2] = 1;
				Vector3 movepos = new Vector3(transform.position.x - 0.62f, transform.position.y + 0.41f, transform.position.z);
				if (Attackeff[2].transform.localScale.x > 0)
				{
					Attackeff[2].transform.localScale = new Vector3(Attackeff[2].transform.localScale.x * -1f, Attackeff[2].transform.localScale.y, Attackeff[2].transform.localScale.z);

				}
				Attackeff[2].transform.position = movepos;
				Attackeff[2].GetComponent<BoxCollider2D>().enabled =true;

				Attackeff[2].GetComponent<Animator>().Play(0, 0);
				Invoke("AttackHide3", 1/PlayerSat.ATKSPEED);
				Invoke("AttackHideCol3", 0.05f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[6]);
			}
		}
		else if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.attack4"))
		{	
			_animator.speed = 1.0f * PlayerSat.ATKSPEED;
			// Hit 4 fires at 66%, 0.47 units ahead and 0.58 up. After hit 4, PlayerAction wraps
			// the combo index back to the first clip.
			if((_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.66f && AttackEffcheck[3] == 0 && StateFlip == 0))
			{
				AttackEffcheck[3] = 1;
				Vector3 movepos = new Vector3(transform.position.x + 0.47f, transform.position.y + 0.58f, transform.position.z);
				if(Attackeff[3].transform.localScale.x < 0f && StateFlip == 0)
				{
					Attackeff[3].transform.localScale = new Vector3(Attackeff[3].transform.localScale.x * -1f, Attackeff[3].transform.localScale.y, Attackeff[3].transform.localScale.z);
				}
				Attackeff[3].transform.position = movepos;
				Attackeff[3].GetComponent<BoxCollider2D>().enabled =true;

				Attackeff[3].GetComponent<Animator>().Play(0, 0);
				Invoke("AttackHide4", 1/PlayerSat.ATKSPEED);
				Invoke("AttackHideCol4", 0.05f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[7]);
			}
			else if((_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.66f && AttackEffcheck[3] == 0 && StateFlip == 1))
			{
				AttackEffcheck[3] = 1;
				Vector3 movepos = new Vector3(transform.position.x - 0.47f, transform.position.y + 0.58f, transform.position.z);
				if (Attackeff[3].transform.localScale.x > 0)
				{
					Attackeff[3].transform.localScale = new Vector3(Attackeff[3].transform.localScale.x * -1f, Attackeff[3].transform.localScale.y, Attackeff[3].transform.localScale.z);

				}
				Attackeff[3].transform.position = movepos;
				Attackeff[3].GetComponent<BoxCollider2D>().enabled =true;

				Attackeff[3].GetComponent<Animator>().Play(0, 0);
				Invoke("AttackHide4", 1/PlayerSat.ATKSPEED);
				Invoke("AttackHideCol4", 0.05f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[7]);
			}
		}
		else if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.skill1"))
		{
			// Skill clips ignore ATKSPEED and always run at normal speed.
			_animator.speed = 1.0f;
			// During the first 10% of the clip the dash target is recomputed every frame, 2.5
			// units toward the facing side of wherever the player stands before the dash starts.
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.1f)
			{
				if(StateFlip == 0)
				{
					Skill1PrevPos = new Vector3(transform.position.x + 2.5f, transform.position.y ,transform.position.z);
				}
				else
				{
					Skill1PrevPos = new Vector3(transform.position.x - 2.5f, transform.position.y ,transform.position.z);
				}
			}
			// From 23% of the clip on, the player slides toward the dash target at up to 15 units
			// per second.
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.23f)
			{
				transform.position = Vector3.MoveTowards(transform.position, Skill1PrevPos, Time.smoothDeltaTime * 15f);
				// The dash is clamped to the same arena x range, -5.1 to 5.18, that MovePlayer
				// enforces.
				if(tr.position.x > 5.18f)
				{
					tr.position = new Vector3(5.18f, tr.position.y, tr.position.z);
				} 
				if(tr.position.x < -5.1f)
				{
					tr.position = new Vector3(-5.1f, tr.position.y, tr.position.z);
				}
				
				// The slash effect spawns once past 40%, 0.62 units ahead, and is destroyed after
				// 1.5 s. The non-null skillEff1 keeps this branch from spawning it again until
				// then.
				if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.4f && skillEff1 == null && StateFlip == 0)
				{
					Vector3 movepos = new Vector3(transform.position.x + 0.62f, transform.position.y + 0.43f, transform.position.z);
					skillEff1 = Instantiate(Resources.Load("Effect/Flanae/skill1"), movepos, transform.rotation) as GameObject;
					Destroy(skillEff1, 1.5f);
					// After 0.05 s ColliderOff disables the slash hitbox, so it can only register
					// in that short window.
					Invoke("ColliderOff", 0.05f);
					PlayerAudio.PlayOneShot(GameMgr.SFXSound[8]);

				}else if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.4f && skillEff1 == null && StateFlip == 1)
				{
					Vector3 movepos = new Vector3(transform.position.x - 0.62f, transform.position.y + 0.43f, transform.position.z);
					skillEff1 = Instantiate(Resources.Load("Effect/Flanae/skill1"), movepos, transform.rotation) as GameObject;
					skillEff1.transform.localScale = new Vector3(skillEff1.transform.localScale.x * -1f, skillEff1.transform.localScale.y, skillEff1.transform.localScale.z);
					Destroy(skillEff1, 1.5f);
					Invoke("ColliderOff", 0.05f);
					PlayerAudio.PlayOneShot(GameMgr.SFXSound[8]);
				}
				// Near the end of the clip the state returns to idle, which lets CheckPlayerState
				// and PlayerAction take over again. This check sits inside the 23% branch, which
				// is always true by then.
				if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.99f)
				{
					playerState = PlayerState.idle;
				}
			}
		}
		else if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.skill2"))
		{
			_animator.speed = 1.0f;
			// Skill2's effect appears at 60%, near the player's centre (0.05 units back, 0.7 up).
			// It gets no hitbox timing, and the stat buff itself comes from SkillUse2 and
			// Skill2Buff.
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.6f  && skillEff2 == null && StateFlip == 0)
			{
				Vector3 movepos = new Vector3(transform.position.x - 0.05f, transform.position.y + 0.7f, transform.position.z);
				skillEff2 = Instantiate(Resources.Load("Effect/Flanae/skill2_1"), movepos, transform.rotation) as GameObject;
				Destroy(skillEff2, 1.5f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[9]);

			}else if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.6f  && skillEff2==null && StateFlip == 1)
			{
				Vector3 movepos = new Vector3(transform.position.x + 0.05f, transform.position.y + 0.7f, transform.position.z);
				skillEff2 = Instantiate(Resources.Load("Effect/Flanae/skill2_1"), movepos, transform.rotation) as GameObject;
				Destroy(skillEff2, 1.5f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[9]);
			}
			// Skill2 returns to idle at 99% of its clip, but only if the state is not idle
			// already.
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.99f && playerState != PlayerState.idle) 
			{
				playerState = PlayerState.idle;
			}
		}
		else if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.skill3"))
		{
			_animator.speed = 1.0f;
			// Skill3's effect spawns at 50%, 0.92 units ahead and 1.01 up, and its hitbox is cut
			// after 0.05 s like skill1's.
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.5f && skillEff3_1 == null && StateFlip == 0)
			{
				Vector3 movepos = new Vector3(transform.position.x + 0.92f, transform.position.y + 1.01f, transform.position.z);
				skillEff3_1 = Instantiate(Resources.Load("Effect/Flanae/skill3_2"), movepos, transform.rotation) as GameObject;
				Destroy(skillEff3_1, 1.5f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[10]);
				Invoke("ColliderOff", 0.05f);
			}else if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.5f && skillEff3_1 == null && StateFlip == 1)
			{
				Vector3 movepos = new Vector3(transform.position.x - 0.92f, transform.position.y + 1.01f, transform.position.z);
				skillEff3_1 = Instantiate(Resources.Load("Effect/Flanae/skill3_2"), movepos, transform.rotation) as GameObject;
				skillEff3_1.transform.localScale = new Vector3(skillEff3_1.transform.localScale.x * -1f, skillEff3_1.transform.localScale.y, skillEff3_1.transform.localScale.z);
				Destroy(skillEff3_1, 1.5f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[10]);
				Invoke("ColliderOff", 0.05f);

			}
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.99f)
			{
				playerState = PlayerState.idle;
			}
		}
		else if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.skill4"))
		{
			
			_animator.speed = 1.0f;
			// Skill4 spawns the dragon at 10% of the clip at a fixed world point, not relative to
			// the player. It starts at x -5 when the player faces right, or at 5.2 mirrored when
			// facing left, and it lives for 8 s.
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.1f && skillEff4 == null && StateFlip == 0)
			{
				Vector3 movepos = new Vector3(-5f, -1f, 0f);
				skillEff4 = Instantiate(Resources.Load("Effect/dragon"), movepos, transform.rotation) as GameObject;
				Destroy(skillEff4, 8f);
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[11]);
				// Re-arms the second stage in Update for this dragon and records which way it
				// faces.
				Skill4BratheCheck = false;
				Skill4FlipCheck = 0;
			}else if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.1f && skillEff4 == null && StateFlip == 1)
			{
				Vector3 movepos = new Vector3(5.2f, -1f, 0f);
				skillEff4 = Instantiate(Resources.Load("Effect/dragon"), movepos, transform.rotation) as GameObject;
				skillEff4.transform.localScale = new Vector3(skillEff4.transform.localScale.x * -1f, skillEff4.transform.localScale.y, skillEff4.transform.localScale.z);

				PlayerAudio.PlayOneShot(GameMgr.SFXSound[11]);
				Destroy(skillEff4, 8f);
				Skill4BratheCheck = false;
				Skill4FlipCheck = 1;
			}
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.99f)
			{
				playerState = PlayerState.idle;
			}
		}
		else if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.run"))
		{
			// The run cycle's speed follows the same RUNSPEED + UpgradeRUNSPEED sum that
			// MovePlayer uses for travel speed.
			_animator.speed = 1.0f * (PlayerSat.RUNSPEED + CharacterUpgrade.UpgradeRUNSPEED);
			// The footstep sound is only started while the AudioSource reports nothing playing, so
			// it does not restart on every frame.
			if(!PlayerAudio.isPlaying)
			{
				PlayerAudio.PlayOneShot(GameMgr.SFXSound[12]);
			}
		}
		else
		{
			// Any other state, such as idle or die, plays at normal speed, which undoes the
			// ATKSPEED or run scaling.
			_animator.speed = 1.0f;
		}
#endregion


		// Each cooldown ticks down while above zero and sets the button's Foreground fill to
		// remaining/max. The button's BoxCollider, disabled by SkillUse1, is re-enabled once the
		// fill reads 0, which NGUI's 0..1 clamp gives on the frame the countdown reaches or passes
		// zero.
		if(SkillCoolDown1 > 0f)
		{
			SkillCoolDown1 -= Time.deltaTime;
			GameObject.Find("Skill1").transform.FindChild("Foreground").GetComponent<UISprite>().fillAmount = SkillCoolDown1 / SkillCoolDownMax1;
			if(GameObject.Find("Skill1").transform.FindChild("Foreground").GetComponent<UISprite>().fillAmount == 0f)
			{
				GameObject.Find("Skill1").GetComponent<BoxCollider>().enabled = true;
			}
		}
		if(SkillCoolDown2 > 0f)
		{
			SkillCoolDown2 -= Time.deltaTime;
			GameObject.Find("Skill2").transform.FindChild("Foreground").GetComponent<UISprite>().fillAmount = SkillCoolDown2 / SkillCoolDownMax2;
			if(GameObject.Find("Skill2").transform.FindChild("Foreground").GetComponent<UISprite>().fillAmount == 0f)
			{
				GameObject.Find("Skill2").GetComponent<BoxCollider>().enabled = true;
			}
		}
		if(SkillCoolDown3 > 0f)
		{
			SkillCoolDown3 -= Time.deltaTime;
			GameObject.Find("Skill3").transform.FindChild("Foreground").GetComponent<UISprite>().fillAmount = SkillCoolDown3 / SkillCoolDownMax3;
			if(GameObject.Find("Skill3").transform.FindChild("Foreground").GetComponent<UISprite>().fillAmount == 0f)
			{
				GameObject.Find("Skill3").GetComponent<BoxCollider>().enabled = true;
			}
		}
		if(SkillCoolDown4 > 0f)
		{
			SkillCoolDown4 -= Time.deltaTime;
			GameObject.Find("Skill4").transform.FindChild("Foreground").GetComponent<UISprite>().fillAmount = SkillCoolDown4 / SkillCoolDownMax4;
			if(GameObject.Find("Skill4").transform.FindChild("Foreground").GetComponent<UISprite>().fillAmount == 0f)
			{
				GameObject.Find("Skill4").GetComponent<BoxCollider>().enabled = true;
			}
		}
		
		// While slowed, the snow effect is moved 1.2 units above the player every frame so it
		// follows them.
		if(PlayerSlowCheck == true && SnowPlayer != null)
		{
			SnowPlayer.transform.position = new Vector3(this.transform.position.x, this.transform.position.y + 1.2f, this.transform.position.z);
		}
	}

	/// <summary>
	/// Runs for the duration of the skill2 buff and reverses what SkillUse2 added: 0.5 + 1% per
	/// skill level of ATKSPEED, 0.3 RUNSPEED, 10 crit chance from level 10, and 1 crit damage from
	/// level 50. For example, level 20 adds and later removes 0.7 ATKSPEED. The buff lasts 35 s at
	/// level 30 or more, otherwise 20 s.
	/// </summary>
	IEnumerator Skill2Buff()
	{
		while(true)
		{
			// The timer drops before each one-frame yield, so it advances by the frame's deltaTime
			// every frame while the coroutine runs.
			Skill2BuffTimeNow -= Time.deltaTime;
			yield return null;
			if(PlayerSat.SKILL2LEVEL >= 30)
			{
				if(Skill2BuffTimeNow + 35f < Skill2BuffTimeNext)
				{
					// The removal reads SKILL2LEVEL again at expiry, so it matches what SkillUse2
					// added only if the level has not changed in between.
					PlayerSat.ATKSPEED = PlayerSat.ATKSPEED - (0.5f + PlayerSat.SKILL2LEVEL * 0.01f);
					PlayerSat.RUNSPEED = PlayerSat.RUNSPEED - 0.3f;
					if(PlayerSat.SKILL2LEVEL >= 10)
					{
						PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE - 10f;
					}
					if(PlayerSat.SKILL2LEVEL >= 50)
					{
						PlayerSat.CRI_DMG = PlayerSat.CRI_DMG - 1f;
					}
					this.GetComponent<SkeletonGhost>().ghostingEnabled = false;
					Skill2BuffCheck = false;
					// Resets the countdown for the next cast, turns off the ghost trail and clears
					// the flag that blocked SkillUse2. The status window is redrawn when
					// SideUICtr.PressCheck1 is 1.
					Skill2BuffTimeNow = 45f;

					if(SideUICtr.PressCheck1 == 1)
					{
						GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
					}
					yield break;
				}
			}
			else
			{
				if(Skill2BuffTimeNow + 20f < Skill2BuffTimeNext)
				{
					PlayerSat.ATKSPEED = PlayerSat.ATKSPEED - (0.5f + PlayerSat.SKILL2LEVEL * 0.01f);
					PlayerSat.RUNSPEED = PlayerSat.RUNSPEED - 0.3f;
					if(PlayerSat.SKILL2LEVEL >= 10)
					{
						PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE - 10f;
					}
					if(PlayerSat.SKILL2LEVEL >= 50)
					{
						PlayerSat.CRI_DMG = PlayerSat.CRI_DMG - 1f;
					}
					this.GetComponent<SkeletonGhost>().ghostingEnabled = false;
					Skill2BuffCheck = false;
					Skill2BuffTimeNow = 45f;
					if(SideUICtr.PressCheck1 == 1)
					{
						GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
					}
					yield break;
				}
			}
		}
	}
	
	/// <summary>
	/// Heals once per second until death. At or above MAXHP it only clamps and redraws the bar. HP
	/// of exactly 1, the death floor, gets no regen, so a dying player is not healed back.
	/// </summary>
	IEnumerator HpRegen()
	{
		while(!bPlayerDie)
		{
			yield return new WaitForSeconds(1f);
			if(PlayerSat.HP >= PlayerSat.MAXHP)
			{
				PlayerSat.HP = PlayerSat.MAXHP;
				HealthBar();
			}
			else if(PlayerSat.HP > 1)
			{
				// Regen per tick is 0.5% of MAXHP plus HPREGEN. With MAXHP 3000 and HPREGEN 5 that
				// is 20 HP, clamped so it never passes MAXHP.
				PlayerSat.HP = PlayerSat.HP + (PlayerSat.MAXHP * 0.005f + PlayerSat.HPREGEN);
				if(PlayerSat.HP > PlayerSat.MAXHP)
				{
					PlayerSat.HP = PlayerSat.MAXHP;
				}
				HealthBar();
			}
		}
	}
	

	/// <summary>
	/// Adds the stats of each staged rune into PlayerSat and mirrors atk, atk speed, crit chance
	/// and exp totals into GameMgr. Each colour is gated on its own main stat: red atk, yellow
	/// atkspeed, blue cooldown, green crichance, purple hp. All colours then apply the same ROL
	/// option list, and MAXHP is rebuilt at the end.
	/// </summary>
	public void RuneEquipCheck()
	{
		// Red adds both atk and atk2. The other colours add only atk2 beside their own main stat.
		if(RuneRedObj != null && RuneRedObj.GetComponent<ItemClick>().atk > 0.0f)
		{
			PlayerSat.ATK = PlayerSat.ATK + RuneRedObj.GetComponent<ItemClick>().atk + RuneRedObj.GetComponent<ItemClick>().atk2;
			GameMgr.RuneAtk += RuneRedObj.GetComponent<ItemClick>().atk + RuneRedObj.GetComponent<ItemClick>().atk2;
			// ROL options add only when positive. runspeed, atkspeed and cridmg are divided by 100
			// first. The remaining options add as they are.
			if(RuneRedObj.GetComponent<ItemClick>().ROL.atk > 0f)
			{
				PlayerSat.ATK = PlayerSat.ATK + RuneRedObj.GetComponent<ItemClick>().ROL.atk;
				GameMgr.RuneAtk += RuneRedObj.GetComponent<ItemClick>().ROL.atk;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.hp > 0f)
			{
				RuneHP += RuneRedObj.GetComponent<ItemClick>().ROL.hp;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.runspeed > 0f)
			{
				// Option run speed is stored in hundredths: an option of 20 adds 0.2 to RUNSPEED.
				PlayerSat.RUNSPEED = PlayerSat.RUNSPEED + RuneRedObj.GetComponent<ItemClick>().ROL.runspeed / 100f;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.atkspeed > 0f)
			{
				// Option attack speed is divided by 100 in both PlayerSat and
				// GameMgr.RuneAtkSpeed, unlike the yellow rune's main atkspeed, which is added as
				// it is.
				GameMgr.RuneAtkSpeed += RuneRedObj.GetComponent<ItemClick>().ROL.atkspeed  / 100f;
				PlayerSat.ATKSPEED = PlayerSat.ATKSPEED + RuneRedObj.GetComponent<ItemClick>().ROL.atkspeed / 100f;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.hitrate > 0f)
			{
				PlayerSat.HITRATE = PlayerSat.HITRATE + RuneRedObj.GetComponent<ItemClick>().ROL.hitrate;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.dmgdown > 0f)
			{
				PlayerSat.DMGDOWN = PlayerSat.DMGDOWN + RuneRedObj.GetComponent<ItemClick>().ROL.dmgdown;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.avoid > 0f)
			{
				PlayerSat.AVOID = PlayerSat.AVOID + RuneRedObj.GetComponent<ItemClick>().ROL.avoid;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.pierce > 0f)
			{
				PlayerSat.PIERCE = PlayerSat.PIERCE + RuneRedObj.GetComponent<ItemClick>().ROL.pierce;
			}	
			if(RuneRedObj.GetComponent<ItemClick>().ROL.goldamount > 0f)
			{
				PlayerSat.GOLDAMOUNT = PlayerSat.GOLDAMOUNT + RuneRedObj.GetComponent<ItemClick>().ROL.goldamount;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.hpregen > 0f)
			{
				PlayerSat.HPREGEN = PlayerSat.HPREGEN + RuneRedObj.GetComponent<ItemClick>().ROL.hpregen;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.crichance > 0f)
			{
				GameMgr.RuneCriChance += RuneRedObj.GetComponent<ItemClick>().ROL.crichance;
				PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE + RuneRedObj.GetComponent<ItemClick>().ROL.crichance;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.cridmg > 0f)
			{
				// Option crit damage is also divided by 100, so 50 adds 0.5 to the CRI_DMG
				// multiplier.
				PlayerSat.CRI_DMG = PlayerSat.CRI_DMG + RuneRedObj.GetComponent<ItemClick>().ROL.cridmg / 100f;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.cooldown > 0f)
			{
				PlayerSat.COOLDOWN = PlayerSat.COOLDOWN + RuneRedObj.GetComponent<ItemClick>().ROL.cooldown;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.atkpercent > 0f)
			{
				// Percent attack applies to a base of ACHIEVE9*3 + SkillAtk + UpgradeATK, not to
				// the whole ATK. For example, ACHIEVE9 2, SkillAtk 10 and UpgradeATK 20 give a
				// base of 36, and 50% adds 18. The amount is also stored on the rune in AtkPlus.
				RuneRedObj.GetComponent<ItemClick>().AtkPlus = ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk+ (float)CharacterUpgrade.UpgradeATK) * (RuneRedObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);
				GameMgr.RuneAtk += RuneRedObj.GetComponent<ItemClick>().AtkPlus;
				Debug.Log("on : " + RuneRedObj.GetComponent<ItemClick>().AtkPlus);
				PlayerSat.ATK = PlayerSat.ATK + ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RuneRedObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);

			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.hppercent > 0f)
			{
				// HpPlus records the bonus against the MAXHP from before the rebuild at the end of
				// this method. The fraction itself goes into RuneHpPlus.
				RuneRedObj.GetComponent<ItemClick>().HpPlus = PlayerSat.MAXHP * (RuneRedObj.GetComponent<ItemClick>().ROL.hppercent / 100f);
				RuneHpPlus += RuneRedObj.GetComponent<ItemClick>().ROL.hppercent / 100f;
			}
			if(RuneRedObj.GetComponent<ItemClick>().ROL.bossatkpercent > 0f)
			{
				PlayerSat.BOSSADDDAMAGE = PlayerSat.BOSSADDDAMAGE + RuneRedObj.GetComponent<ItemClick>().ROL.bossatkpercent;
			}
			// Experience bonus only feeds GameMgr.RuneExp. No PlayerSat field changes here.
			if(RuneRedObj.GetComponent<ItemClick>().ROL.exp > 0.0f) 
			{
				GameMgr.RuneExp += RuneRedObj.GetComponent<ItemClick>().ROL.exp;
			}
			
			// Moving the rune to RuneRedObj1 and clearing the slot keeps a second call from adding
			// the same rune again.
			RuneRedObj1 = RuneRedObj;
			RuneRedObj = null;
			
		}
		
		// Yellow's main atkspeed is added raw: a value of 0.2 raises ATKSPEED by 0.2. Its ROL
		// options follow the same rules as red's.
		if(RuneYellowObj != null && RuneYellowObj.GetComponent<ItemClick>().atkspeed > 0.0f)
		{
			// RuneEquipCheck mirrors the same amount into GameMgr.RuneAtkSpeed, like the other
			// totals.
			PlayerSat.ATKSPEED = PlayerSat.ATKSPEED +RuneYellowObj.GetComponent<ItemClick>().atkspeed;
			GameMgr.RuneAtkSpeed += RuneYellowObj.GetComponent<ItemClick>().atkspeed;

			PlayerSat.ATK = PlayerSat.ATK + RuneYellowObj.GetComponent<ItemClick>().atk2;
			GameMgr.RuneAtk += RuneYellowObj.GetComponent<ItemClick>().atk2;

			if(RuneYellowObj.GetComponent<ItemClick>().ROL.atk > 0f)
			{
				PlayerSat.ATK = PlayerSat.ATK + RuneYellowObj.GetComponent<ItemClick>().ROL.atk;
				GameMgr.RuneAtk += RuneYellowObj.GetComponent<ItemClick>().ROL.atk;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.hp > 0f)
			{
				RuneHP += RuneYellowObj.GetComponent<ItemClick>().ROL.hp;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.runspeed > 0f)
			{
				PlayerSat.RUNSPEED = PlayerSat.RUNSPEED + RuneYellowObj.GetComponent<ItemClick>().ROL.runspeed / 100f;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.atkspeed > 0f)
			{
				GameMgr.RuneAtkSpeed += RuneYellowObj.GetComponent<ItemClick>().ROL.atkspeed  / 100f;
				PlayerSat.ATKSPEED = PlayerSat.ATKSPEED + RuneYellowObj.GetComponent<ItemClick>().ROL.atkspeed / 100f;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.hitrate > 0f)
			{
				PlayerSat.HITRATE = PlayerSat.HITRATE + RuneYellowObj.GetComponent<ItemClick>().ROL.hitrate;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.dmgdown > 0f)
			{
				PlayerSat.DMGDOWN = PlayerSat.DMGDOWN + RuneYellowObj.GetComponent<ItemClick>().ROL.dmgdown;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.avoid > 0f)
			{
				PlayerSat.AVOID = PlayerSat.AVOID + RuneYellowObj.GetComponent<ItemClick>().ROL.avoid;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.pierce > 0f)
			{
				PlayerSat.PIERCE = PlayerSat.PIERCE + RuneYellowObj.GetComponent<ItemClick>().ROL.pierce;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.goldamount > 0f)
			{
				PlayerSat.GOLDAMOUNT = PlayerSat.GOLDAMOUNT + RuneYellowObj.GetComponent<ItemClick>().ROL.goldamount;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.hpregen > 0f)
			{
				PlayerSat.HPREGEN = PlayerSat.HPREGEN + RuneYellowObj.GetComponent<ItemClick>().ROL.hpregen;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.crichance > 0f)
			{
				GameMgr.RuneCriChance += RuneYellowObj.GetComponent<ItemClick>().ROL.crichance;
				PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE + RuneYellowObj.GetComponent<ItemClick>().ROL.crichance;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.cridmg > 0f)
			{
				PlayerSat.CRI_DMG = PlayerSat.CRI_DMG + RuneYellowObj.GetComponent<ItemClick>().ROL.cridmg / 100f;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.cooldown > 0f)
			{
				PlayerSat.COOLDOWN = PlayerSat.COOLDOWN + RuneYellowObj.GetComponent<ItemClick>().ROL.cooldown;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.atkpercent > 0f)
			{
				RuneYellowObj.GetComponent<ItemClick>().AtkPlus = ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RuneYellowObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);
				GameMgr.RuneAtk += RuneYellowObj.GetComponent<ItemClick>().AtkPlus;
				PlayerSat.ATK = PlayerSat.ATK + ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RuneYellowObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);

			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.hppercent > 0f)
			{
				RuneYellowObj.GetComponent<ItemClick>().HpPlus = PlayerSat.MAXHP * (RuneYellowObj.GetComponent<ItemClick>().ROL.hppercent / 100f);
				RuneHpPlus += RuneYellowObj.GetComponent<ItemClick>().ROL.hppercent / 100f;

			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.bossatkpercent > 0f)
			{
				PlayerSat.BOSSADDDAMAGE = PlayerSat.BOSSADDDAMAGE + RuneYellowObj.GetComponent<ItemClick>().ROL.bossatkpercent;
			}
			if(RuneYellowObj.GetComponent<ItemClick>().ROL.exp > 0.0f) 
			{
				GameMgr.RuneExp += RuneYellowObj.GetComponent<ItemClick>().ROL.exp;
			}
			
			RuneYellowObj1 = RuneYellowObj;
			RuneYellowObj = null;
		}
		
		
		// Blue's main stat is cooldown, added to PlayerSat.COOLDOWN only. SkillUse1-4 read that
		// total as a percentage cut to their cooldowns.
		if(RuneBlueObj != null && RuneBlueObj.GetComponent<ItemClick>().cooldown > 0.0f)
		{
			PlayerSat.COOLDOWN = PlayerSat.COOLDOWN + RuneBlueObj.GetComponent<ItemClick>().cooldown;
			

			PlayerSat.ATK = PlayerSat.ATK + RuneBlueObj.GetComponent<ItemClick>().atk2;
			GameMgr.RuneAtk += RuneBlueObj.GetComponent<ItemClick>().atk2;

			if(RuneBlueObj.GetComponent<ItemClick>().ROL.atk > 0f)
			{
				PlayerSat.ATK = PlayerSat.ATK + RuneBlueObj.GetComponent<ItemClick>().ROL.atk;
				GameMgr.RuneAtk += RuneBlueObj.GetComponent<ItemClick>().ROL.atk;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.hp > 0f)
			{
				RuneHP += RuneBlueObj.GetComponent<ItemClick>().ROL.hp;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.runspeed > 0f)
			{
				PlayerSat.RUNSPEED = PlayerSat.RUNSPEED + RuneBlueObj.GetComponent<ItemClick>().ROL.runspeed / 100f;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.atkspeed > 0f)
			{
				GameMgr.RuneAtkSpeed += RuneBlueObj.GetComponent<ItemClick>().ROL.atkspeed  / 100f;
				PlayerSat.ATKSPEED = PlayerSat.ATKSPEED + RuneBlueObj.GetComponent<ItemClick>().ROL.atkspeed / 100f;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.hitrate > 0f)
			{
				PlayerSat.HITRATE = PlayerSat.HITRATE + RuneBlueObj.GetComponent<ItemClick>().ROL.hitrate;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.dmgdown > 0f)
			{
				PlayerSat.DMGDOWN = PlayerSat.DMGDOWN + RuneBlueObj.GetComponent<ItemClick>().ROL.dmgdown;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.avoid > 0f)
			{
				PlayerSat.AVOID = PlayerSat.AVOID + RuneBlueObj.GetComponent<ItemClick>().ROL.avoid;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.pierce > 0f)
			{
				PlayerSat.PIERCE = PlayerSat.PIERCE + RuneBlueObj.GetComponent<ItemClick>().ROL.pierce;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.goldamount > 0f)
			{
				PlayerSat.GOLDAMOUNT = PlayerSat.GOLDAMOUNT + RuneBlueObj.GetComponent<ItemClick>().ROL.goldamount;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.hpregen > 0f)
			{
				PlayerSat.HPREGEN =PlayerSat.HPREGEN +  RuneBlueObj.GetComponent<ItemClick>().ROL.hpregen;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.crichance > 0f)
			{
				GameMgr.RuneCriChance += RuneBlueObj.GetComponent<ItemClick>().ROL.crichance;
				PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE + RuneBlueObj.GetComponent<ItemClick>().ROL.crichance;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.cridmg > 0f)
			{
				PlayerSat.CRI_DMG = PlayerSat.CRI_DMG + RuneBlueObj.GetComponent<ItemClick>().ROL.cridmg / 100f;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.cooldown > 0f)
			{
				PlayerSat.COOLDOWN = PlayerSat.COOLDOWN + RuneBlueObj.GetComponent<ItemClick>().ROL.cooldown;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.atkpercent > 0f)
			{
				RuneBlueObj.GetComponent<ItemClick>().AtkPlus = ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RuneBlueObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);
				GameMgr.RuneAtk += RuneBlueObj.GetComponent<ItemClick>().AtkPlus;
				PlayerSat.ATK = PlayerSat.ATK + ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RuneBlueObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);

			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.hppercent > 0f)
			{
				RuneBlueObj.GetComponent<ItemClick>().HpPlus = PlayerSat.MAXHP * (RuneBlueObj.GetComponent<ItemClick>().ROL.hppercent / 100f);
				RuneHpPlus += RuneBlueObj.GetComponent<ItemClick>().ROL.hppercent / 100f;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.bossatkpercent > 0f)
			{
				PlayerSat.BOSSADDDAMAGE = PlayerSat.BOSSADDDAMAGE + RuneBlueObj.GetComponent<ItemClick>().ROL.bossatkpercent;
			}
			if(RuneBlueObj.GetComponent<ItemClick>().ROL.exp > 0.0f) 
			{
				GameMgr.RuneExp += RuneBlueObj.GetComponent<ItemClick>().ROL.exp;
			}
			
			RuneBlueObj1 = RuneBlueObj;
			RuneBlueObj = null;
		}
		
		
		// Green's main stat is crit chance. A ROL crichance option on a green rune adds on top of
		// it.
		if(RuneGreenObj != null && RuneGreenObj.GetComponent<ItemClick>().crichance > 0.0f)
		{
			PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE + RuneGreenObj.GetComponent<ItemClick>().crichance;
			GameMgr.RuneCriChance += RuneGreenObj.GetComponent<ItemClick>().crichance;

			PlayerSat.ATK = PlayerSat.ATK + RuneGreenObj.GetComponent<ItemClick>().atk2;
			GameMgr.RuneAtk += RuneGreenObj.GetComponent<ItemClick>().atk2;

			if(RuneGreenObj.GetComponent<ItemClick>().ROL.atk > 0f)
			{
				PlayerSat.ATK = PlayerSat.ATK + RuneGreenObj.GetComponent<ItemClick>().ROL.atk;
				GameMgr.RuneAtk += RuneGreenObj.GetComponent<ItemClick>().ROL.atk;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.hp > 0f)
			{
				RuneHP += RuneGreenObj.GetComponent<ItemClick>().ROL.hp;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.runspeed > 0f)
			{
				PlayerSat.RUNSPEED = PlayerSat.RUNSPEED + RuneGreenObj.GetComponent<ItemClick>().ROL.runspeed / 100f;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.atkspeed > 0f)
			{
				GameMgr.RuneAtkSpeed += RuneGreenObj.GetComponent<ItemClick>().ROL.atkspeed  / 100f;
				PlayerSat.ATKSPEED = PlayerSat.ATKSPEED + RuneGreenObj.GetComponent<ItemClick>().ROL.atkspeed / 100f;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.hitrate > 0f)
			{
				PlayerSat.HITRATE = PlayerSat.HITRATE + RuneGreenObj.GetComponent<ItemClick>().ROL.hitrate;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.dmgdown > 0f)
			{
				PlayerSat.DMGDOWN = PlayerSat.DMGDOWN + RuneGreenObj.GetComponent<ItemClick>().ROL.dmgdown;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.avoid > 0f)
			{
				PlayerSat.AVOID = PlayerSat.AVOID + RuneGreenObj.GetComponent<ItemClick>().ROL.avoid;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.pierce > 0f)
			{
				PlayerSat.PIERCE = PlayerSat.PIERCE + RuneGreenObj.GetComponent<ItemClick>().ROL.pierce;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.goldamount > 0f)
			{
				PlayerSat.GOLDAMOUNT = PlayerSat.GOLDAMOUNT + RuneGreenObj.GetComponent<ItemClick>().ROL.goldamount;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.hpregen > 0f)
			{
				PlayerSat.HPREGEN = PlayerSat.HPREGEN +  RuneGreenObj.GetComponent<ItemClick>().ROL.hpregen;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.crichance > 0f)
			{
				GameMgr.RuneCriChance += RuneGreenObj.GetComponent<ItemClick>().ROL.crichance;
				PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE + RuneGreenObj.GetComponent<ItemClick>().ROL.crichance;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.cridmg > 0f)
			{
				PlayerSat.CRI_DMG = PlayerSat.CRI_DMG + RuneGreenObj.GetComponent<ItemClick>().ROL.cridmg / 100f;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.cooldown > 0f)
			{
				PlayerSat.COOLDOWN = PlayerSat.COOLDOWN + RuneGreenObj.GetComponent<ItemClick>().ROL.cooldown;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.atkpercent > 0f)
			{
				RuneGreenObj.GetComponent<ItemClick>().AtkPlus = ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RuneGreenObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);
				GameMgr.RuneAtk += RuneGreenObj.GetComponent<ItemClick>().AtkPlus;
				PlayerSat.ATK = PlayerSat.ATK + ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RuneGreenObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);

			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.hppercent > 0f)
			{
				RuneGreenObj.GetComponent<ItemClick>().HpPlus = PlayerSat.MAXHP * (RuneGreenObj.GetComponent<ItemClick>().ROL.hppercent / 100f);
				RuneHpPlus += RuneGreenObj.GetComponent<ItemClick>().ROL.hppercent  / 100f;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.bossatkpercent > 0f)
			{
				PlayerSat.BOSSADDDAMAGE = PlayerSat.BOSSADDDAMAGE + RuneGreenObj.GetComponent<ItemClick>().ROL.bossatkpercent;
			}
			if(RuneGreenObj.GetComponent<ItemClick>().ROL.exp > 0.0f) 
			{
				GameMgr.RuneExp += RuneGreenObj.GetComponent<ItemClick>().ROL.exp;
			}
			
			RuneGreenObj1 = RuneGreenObj;
			RuneGreenObj = null;
		}
		
		
		// Purple's main stat is flat HP. It goes into RuneHP and reaches MAXHP only through the
		// rebuild below.
		if(RunePurpleObj != null && RunePurpleObj.GetComponent<ItemClick>().hp > 0.0f)
		{
			RuneHP += RunePurpleObj.GetComponent<ItemClick>().hp;

			PlayerSat.ATK = PlayerSat.ATK + RunePurpleObj.GetComponent<ItemClick>().atk2;
			GameMgr.RuneAtk += RunePurpleObj.GetComponent<ItemClick>().atk2;

			if(RunePurpleObj.GetComponent<ItemClick>().ROL.atk > 0f)
			{
				PlayerSat.ATK = PlayerSat.ATK + RunePurpleObj.GetComponent<ItemClick>().ROL.atk;
				GameMgr.RuneAtk += RunePurpleObj.GetComponent<ItemClick>().ROL.atk;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.hp > 0f)
			{
				RuneHP += RunePurpleObj.GetComponent<ItemClick>().ROL.hp;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.runspeed > 0f)
			{
				PlayerSat.RUNSPEED = PlayerSat.RUNSPEED + RunePurpleObj.GetComponent<ItemClick>().ROL.runspeed / 100f;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.atkspeed > 0f)
			{
				GameMgr.RuneAtkSpeed += RunePurpleObj.GetComponent<ItemClick>().ROL.atkspeed  / 100f;
				PlayerSat.ATKSPEED = PlayerSat.ATKSPEED + RunePurpleObj.GetComponent<ItemClick>().ROL.atkspeed / 100f;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.hitrate > 0f)
			{
				PlayerSat.HITRATE = PlayerSat.HITRATE + RunePurpleObj.GetComponent<ItemClick>().ROL.hitrate;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.dmgdown > 0f)
			{
				PlayerSat.DMGDOWN = PlayerSat.DMGDOWN + RunePurpleObj.GetComponent<ItemClick>().ROL.dmgdown;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.avoid > 0f)
			{
				PlayerSat.AVOID = PlayerSat.AVOID + RunePurpleObj.GetComponent<ItemClick>().ROL.avoid;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.pierce > 0f)
			{
				PlayerSat.PIERCE = PlayerSat.PIERCE + RunePurpleObj.GetComponent<ItemClick>().ROL.pierce;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.goldamount > 0f)
			{
				PlayerSat.GOLDAMOUNT = PlayerSat.GOLDAMOUNT + RunePurpleObj.GetComponent<ItemClick>().ROL.goldamount;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.hpregen > 0f)
			{
				PlayerSat.HPREGEN = PlayerSat.HPREGEN + RunePurpleObj.GetComponent<ItemClick>().ROL.hpregen;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.crichance > 0f)
			{
				GameMgr.RuneCriChance += RunePurpleObj.GetComponent<ItemClick>().ROL.crichance;
				PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE + RunePurpleObj.GetComponent<ItemClick>().ROL.crichance;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.cridmg > 0f)
			{
				PlayerSat.CRI_DMG = PlayerSat.CRI_DMG + RunePurpleObj.GetComponent<ItemClick>().ROL.cridmg / 100f;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.cooldown > 0f)
			{
				PlayerSat.COOLDOWN = PlayerSat.COOLDOWN + RunePurpleObj.GetComponent<ItemClick>().ROL.cooldown;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.atkpercent > 0f)
			{
				RunePurpleObj.GetComponent<ItemClick>().AtkPlus = ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RunePurpleObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);
				GameMgr.RuneAtk += RunePurpleObj.GetComponent<ItemClick>().AtkPlus;
				PlayerSat.ATK = PlayerSat.ATK + ((PlayerSat.ACHIEVE9 * 3f)+ skillupgrade.SkillAtk + (float)CharacterUpgrade.UpgradeATK) * (RunePurpleObj.GetComponent<ItemClick>().ROL.atkpercent / 100f);

			}	
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.hppercent > 0f)
			{
				RunePurpleObj.GetComponent<ItemClick>().HpPlus = PlayerSat.MAXHP * (RunePurpleObj.GetComponent<ItemClick>().ROL.hppercent / 100f);
				RuneHpPlus += RunePurpleObj.GetComponent<ItemClick>().ROL.hppercent  / 100f;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.bossatkpercent > 0f)
			{
				PlayerSat.BOSSADDDAMAGE = PlayerSat.BOSSADDDAMAGE + RunePurpleObj.GetComponent<ItemClick>().ROL.bossatkpercent;
			}
			if(RunePurpleObj.GetComponent<ItemClick>().ROL.exp > 0.0f) 
			{
				GameMgr.RuneExp += RunePurpleObj.GetComponent<ItemClick>().ROL.exp;
			}
			
			RunePurpleObj1 = RunePurpleObj;
			RunePurpleObj = null;
		}
		// Rebuilds MAXHP from scratch: (2000 + RuneHP + UpgradeHpPLUS + LEVEL*100) * (UpgradeHP +
		// RuneHpPlus). Level 10, RuneHP 500, UpgradeHpPLUS 0, UpgradeHP 1 and RuneHpPlus 0.1 give
		// 3500 * 1.1 = 3850. HP itself is not changed here.
		PlayerSat.MAXHP = ((2000 + RuneHP + (float)CharacterUpgrade.UpgradeHpPLUS + (PlayerSat.LEVEL * 100)) * ((float)CharacterUpgrade.UpgradeHP + RuneHpPlus));
		// Redraws the status window through itemupgrade.StatusWindow when SideUICtr.PressCheck1 is
		// 1. Skill2Buff, Restore and SkillUse2 do the same after changing stats.
		if(SideUICtr.PressCheck1 == 1)
		{
			GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
		}
	}

	/// <summary>
	/// Scratch values for OnTriggerEnter2D. They are overwritten by each hit, and movepos is not
	/// used by it.
	/// </summary>
	private int hitcheck = 0;
	int RandomResult = 0;
	private int i;
	private float Atkplus = 0;
	private GameObject HitEff;
	Vector3 movepos;
	/// <summary>
	/// Handles every damage source by collider tag. Sword and missile hits first roll avoid, then
	/// compute damage, apply crit, a ±10% spread and damage reduction. Thunder and flame take a
	/// fixed share of MAXHP without any roll. Every hit floors HP at 1, calls PlayerDie once, and
	/// shows a HUD number or "avoid".
	/// </summary>
	private void OnTriggerEnter2D(Collider2D coll)
	{
		
		if(coll.gameObject.tag == "ENEMYSWORD")
		{
			// Avoid chance in percent is AVOID + UpgradeAVOID, lowered by the enemy's hitrate. For
			// example, 40 avoid against hitrate 25 gives 30. The roll is 0-99 and hits only above
			// 30, so 69 of 100 rolls hit.
			hitcheck = (int)((PlayerSat.AVOID + CharacterUpgrade.UpgradeAVOID) * (1 - coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.hitrate / 100f));
			RandomResult =  Random.Range(0,100);
			if(RandomResult > hitcheck)
			{
				HitEff = Instantiate(Resources.Load("Effect/Flanae/hiteff1") , new Vector3(transform.position.x + 0.1f , transform.position.y + 0.4f, transform.position.z) ,transform.rotation) as GameObject;
				Destroy (HitEff, 0.5f);
				// Enemy damage scales with level in bands: +5% per level up to 49, +10% up to 169,
				// +20% up to 289, +35% from 290. Dmg 100 at level 60 gives 100 * 7 = 700.
				// MaterialChange 2 triples this, and MaterialChange 3 multiplies by 5-10 depending
				// on the band.
				if(coll.gameObject.transform.parent.GetComponent<Enemy>().MaterialChange == 0)
				{
					if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 9)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.05f);
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 10  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 49)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.05f);
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 50  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 169)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.1f);
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 170  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 289)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.2f);
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 290)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.35f);
					}
					
				}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().MaterialChange == 2)
				{
					if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 9)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.05f) * 3;
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 10  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 49)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.05f) * 3;
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 50  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 169)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.1f) * 3;
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 170  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 289)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.2f) * 3;
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 290)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.35f) * 3;
					}

				}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().MaterialChange == 3)
				{
					if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 9)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.05f) * 5;
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 10  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 49)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.05f) * 6;
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 50  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 169)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.1f) * 7;
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 170  && coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel <= 289)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.2f) * 8;
					}else if(coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel >= 290)
					{
						Enemydmg = coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.dmg * ((1.0f) + coll.gameObject.transform.parent.GetComponent<Enemy>().EnemyLevel * 0.35f) * 10;
					}
				}
				// Enemies with MaterialChange 3 and bossOption1 also take 3% of MAXHP straight off
				// HP. This loss skips damage reduction and is not part of the HUD number.
				if(coll.gameObject.transform.parent.GetComponent<Enemy>().MaterialChange == 3 && coll.gameObject.transform.parent.GetComponent<EnemyBossOption>().bossOption1 == 1) 
				{
					PlayerSat.HP = PlayerSat.HP -(PlayerSat.MAXHP * 0.03f);
				}
				// bossOption6 rescales the damage by BossOption7Check percent: 150 makes it 1.5
				// times as large.
				if(coll.gameObject.transform.parent.GetComponent<Enemy>().MaterialChange == 3 && coll.gameObject.transform.parent.GetComponent<EnemyBossOption>().bossOption6 == 1)
				{
					Enemydmg = Enemydmg * (coll.gameObject.transform.parent.GetComponent<Enemy>().BossOption7Check / 100f);
				}
				
				// crichance is a percentage against a 0-99 roll, so crichance 20 crits on 20 of
				// 100 rolls. Critical damage is multiplied by cridmg with no spread. Normal hits
				// vary between 90% and 110%.
				i = Random.Range(0,100);
				if(coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.crichance > i)
				{
					Enemydmg = Enemydmg * coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.cridmg;
					CollectDmg = 1;
				}else{
					Enemydmg = Random.Range(Enemydmg * 0.9f, Enemydmg * 1.1f);
					CollectDmg = 0;
				}
				
				// Damage reduction is capped at 90%. MaterialChange 0 enemies use only DMGDOWN +
				// UpgradeDMGDOWN. All others also add ACHIEVE3*3 - 3, which is 0 at ACHIEVE3 1 and
				// 12 at 5. A total of 50 halves the hit.
				if(coll.gameObject.transform.parent.GetComponent<Enemy>().MaterialChange == 0)
				{
					if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN > 90)
					{
						Enemydmg = Enemydmg - (Enemydmg * 0.9f);
					}
					else 
					{
						Enemydmg = Enemydmg - (Enemydmg * ((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN)/ 100f));
					}
				}
				else if(coll.gameObject.transform.parent.GetComponent<Enemy>().MaterialChange == 2)
				{
					if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3)> 90)
					{
						Enemydmg = Enemydmg - (Enemydmg * 0.9f);
					}
					else 
					{
						Enemydmg = Enemydmg - (Enemydmg * ((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3))/ 100f));
					}
				}
				else if(coll.gameObject.transform.parent.GetComponent<Enemy>().MaterialChange == 3 && coll.gameObject.transform.parent.GetComponent<EnemyBossOption>().bossOption10 == 1)
				{
					if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3)> 90)
					{
						Enemydmg = Enemydmg - (Enemydmg * 0.9f);
					}
					else 
					{
						// For MaterialChange 3 enemies with bossOption10 the reduction is halved:
						// a total of 60 cuts only 30% of the damage.
						Enemydmg = Enemydmg - (Enemydmg * (((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3)) / 2)/ 100f));
					}
				}
				else
				{
					if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3) > 90)
					{
						Enemydmg = Enemydmg - (Enemydmg * 0.9f);
					}
					else 
					{
						Enemydmg = Enemydmg - (Enemydmg * ((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3) - 3) /100f));
					}
				}
				
				// An enemy whose status name is orc_elite loses hp equal to the final damage it
				// deals to the player.
				if(coll.gameObject.transform.parent.GetComponent<Enemy>().monsterstatus.name == "orc_elite")
				{
					coll.gameObject.transform.parent.GetComponent<Enemy>().hp -= Enemydmg;
				}
				
	
				// HP is floored at 1 rather than 0, so an HP of 1 is what marks death across this
				// class. HpRegen skips it, and the auto-mode die trigger checks for it.
				PlayerSat.HP = PlayerSat.HP - Enemydmg;
				HealthBar();
				if(PlayerSat.HP <= 1)
				{
					PlayerSat.HP = 1;
					HealthBar();
				}
				// The bPlayerDie check makes PlayerDie run only once, even if more hits land
				// during the death sequence.
				if(PlayerSat.HP <= 1 && bPlayerDie == false)
				{
					PlayerDie();
				}
				// The HUD shows the damage truncated to an int, together with the crit flag, and
				// is moved 1.1 units above the player.
				HudText.GetComponent<Text1>().text12((int)Enemydmg, CollectDmg);
				HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
			}
			else
			{
				HudText.GetComponent<Text1>().avoid();
				HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
			}
		}
		// Boss melee uses the boss component's stats. Its damage is the flat dmg with no level
		// scaling, and the ACHIEVE3 bonus always counts toward reduction.
		if(coll.gameObject.tag == "BOSSSWORD")
		{
			hitcheck = (int)((PlayerSat.AVOID + CharacterUpgrade.UpgradeAVOID) * (1 - coll.gameObject.transform.parent.GetComponent<boss>().monsterstatus.hitrate / 100f));
			RandomResult =  Random.Range(0,100);
			if(RandomResult > hitcheck)
			{
				HitEff = Instantiate(Resources.Load("Effect/Flanae/hiteff1") , new Vector3(transform.position.x + 0.1f , transform.position.y + 0.4f, transform.position.z) ,transform.rotation) as GameObject;
				Destroy (HitEff, 1.0f);
				Enemydmg = coll.gameObject.transform.parent.GetComponent<boss>().monsterstatus.dmg;
				i = Random.Range(0,100);
				if(coll.gameObject.transform.parent.GetComponent<boss>().monsterstatus.crichance > i)
				{
					// Unlike regular enemies, a boss crit still gets the ±10% spread afterwards,
					// and this branch leaves CollectDmg unchanged.
					Enemydmg = Enemydmg * coll.gameObject.transform.parent.GetComponent<boss>().monsterstatus.cridmg;
				}
				Enemydmg = Random.Range(Enemydmg * 0.9f, Enemydmg * 1.1f);
				if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3) > 90)
				{
					Enemydmg = Enemydmg - (Enemydmg * 0.9f);
				}
				else 
				{
					Enemydmg = Enemydmg - (Enemydmg * ((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3) - 3) /100f));
				}
	
				PlayerSat.HP = PlayerSat.HP - Enemydmg;
				HealthBar();
				if(PlayerSat.HP <= 1)
				{
					PlayerSat.HP = 1;
					HealthBar();
				}
				if(PlayerSat.HP <= 1 && bPlayerDie == false)
				{
					PlayerDie();
				}
				HudText.GetComponent<Text1>().text12((int)Enemydmg, CollectDmg);
				HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
			}
			else
			{
				HudText.GetComponent<Text1>().avoid();
				HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
			}
		}
		if(coll.gameObject.tag == "BOSSSWORD2")
		{
			hitcheck = (int)((PlayerSat.AVOID + CharacterUpgrade.UpgradeAVOID) * (1 - coll.gameObject.transform.parent.GetComponent<boss>().monsterstatus.hitrate / 100f));
			RandomResult =  Random.Range(0,100);
			if(RandomResult > hitcheck)
			{
				HitEff = Instantiate(Resources.Load("Effect/Flanae/hiteff1") , new Vector3(transform.position.x + 0.1f , transform.position.y + 0.4f, transform.position.z) ,transform.rotation) as GameObject;
				Destroy (HitEff, 1.0f);
				// Boss area strikes ignore dmg except for act4boss (dmg times 6). WormBoss deals
				// 50% of MAXHP and every other boss 20%. With MAXHP 4000 that is 800, spread to
				// 720-880, and a 25% reduction leaves 540-660.
				if(coll.gameObject.transform.parent.GetComponent<boss>().monsterstatus.name == "WormBoss")
				{
				Enemydmg = PlayerSat.MAXHP * 0.5f;
				}	
				else if(coll.gameObject.transform.parent.GetComponent<boss>().monsterstatus.name == "act4boss")
				{
					Enemydmg = coll.gameObject.transform.parent.GetComponent<boss>().monsterstatus.dmg * 6f;
				}
				else
				{
					Enemydmg = PlayerSat.MAXHP * 0.2f;
				}
				Enemydmg = Random.Range(Enemydmg * 0.9f, Enemydmg * 1.1f);
				if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3) > 90)
				{
					Enemydmg = Enemydmg - (Enemydmg * 0.9f);
				}
				else 
				{
					Enemydmg = Enemydmg - (Enemydmg * ((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3) - 3) /100f));
				}
	
				PlayerSat.HP = PlayerSat.HP - Enemydmg;
				HealthBar();
				if(PlayerSat.HP <= 1)
				{
					PlayerSat.HP = 1;
					HealthBar();
				}
				if(PlayerSat.HP <= 1 && bPlayerDie == false)
				{
					PlayerDie();
				}
				HudText.GetComponent<Text1>().text12((int)Enemydmg, CollectDmg);
				HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
			}
			else
			{
				HudText.GetComponent<Text1>().avoid();
				HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
			}
		}
		// Missile damage is stored on the Missile component and changed in place there. The stats
		// come from the Enemy on the missile's parentObj. The missile is only handled while that
		// parent still exists.
		if(coll.gameObject.tag == "MISSILE")
		{
			if(coll.gameObject != null && coll.gameObject.GetComponent<Missile>().parentObj != null)
			{
				hitcheck = (int)((PlayerSat.AVOID + CharacterUpgrade.UpgradeAVOID)* (1 - coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().monsterstatus.hitrate / 100f));
				RandomResult =  Random.Range(0,100);
				if(RandomResult > hitcheck)
				{
					HitEff = Instantiate(Resources.Load("Effect/Flanae/hiteff1") , new Vector3(transform.position.x + 0.1f , transform.position.y + 0.4f, transform.position.z) ,transform.rotation) as GameObject;
					Destroy (HitEff, 1.0f);
					i = Random.Range(0,100);
					if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().monsterstatus.crichance > i)
					{
						// A crit multiplies by cridmg and sets CollectDmg to 1. Otherwise the
						// damage gets the ±10% spread.
						coll.gameObject.GetComponent<Missile>().Enemydmg =  coll.gameObject.GetComponent<Missile>().Enemydmg * coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().monsterstatus.cridmg;
						CollectDmg = 1;
					}else{
						coll.gameObject.GetComponent<Missile>().Enemydmg =  Random.Range(coll.gameObject.GetComponent<Missile>().Enemydmg * 0.9f, coll.gameObject.GetComponent<Missile>().Enemydmg * 1.1f);
						CollectDmg = 0;
					}
					// bossOption1 and bossOption6 work as in the ENEMYSWORD branch: an extra 3% of
					// MAXHP, and a rescale by BossOption7Check percent.
					if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().MaterialChange == 3 && coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<EnemyBossOption>().bossOption1 == 1) 
					{
						PlayerSat.HP = PlayerSat.HP - (PlayerSat.MAXHP * 0.03f);
					}
					if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().MaterialChange == 3 && coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<EnemyBossOption>().bossOption6 == 1)
					{
						coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg * (coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().BossOption7Check / 100f);
					}
					
					// Reduction follows the sword rules: only MaterialChange 0 leaves out the
					// ACHIEVE3 bonus, and bossOption10 halves the reduction.
					if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().MaterialChange != 0)
					{
						if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().MaterialChange == 3 && coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<EnemyBossOption>().bossOption10 == 1)
						{
							if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3) > 90)
							{
								coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg - (coll.gameObject.GetComponent<Missile>().Enemydmg * 0.9f);
							}
							else 
							{
								coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg - (coll.gameObject.GetComponent<Missile>().Enemydmg * (((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3)) / 2)/ 100f));
							}
						}else
						{
							if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3) > 90)
							{
								coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg - (coll.gameObject.GetComponent<Missile>().Enemydmg * 0.9f);
							}
							else 
							{
								coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg - (coll.gameObject.GetComponent<Missile>().Enemydmg * ((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3))/ 100f));
							}
						}
					}
					else if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().MaterialChange == 0)
					{
						if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN > 90)
						{
							coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg - (coll.gameObject.GetComponent<Missile>().Enemydmg * 0.9f);
						}
						else 
						{
							coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg - (coll.gameObject.GetComponent<Missile>().Enemydmg * ((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN)/ 100f));
						}
					}
					PlayerSat.HP = PlayerSat.HP - coll.gameObject.GetComponent<Missile>().Enemydmg;
					HealthBar();
					if(PlayerSat.HP <= 1)
					{
						PlayerSat.HP = 1;
						HealthBar();
					}
					if(PlayerSat.HP <= 1 && bPlayerDie == false)
					{
						PlayerDie();
					}
					// A hit reduced to below 1 prints no number, but the HUD is still moved above
					// the player.
					if((int)coll.gameObject.GetComponent<Missile>().Enemydmg != 0)
					{
						HudText.GetComponent<Text1>().text12((int)coll.gameObject.GetComponent<Missile>().Enemydmg, CollectDmg);
					}
					HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
				}
				else
				{
					HudText.GetComponent<Text1>().avoid();
					HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
				}
				// Impact handling runs whether the missile hit or was avoided. missiletype 1 and 3
				// spawn explosion prefabs for 1 s, and type 5 applies the ice slow.
				if(coll.gameObject.GetComponent<Missile>().parentObj != null)
				{
					if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().monsterstatus.missiletype == 1f && coll.gameObject != null)
					{
						GameObject Bom = Instantiate(Resources.Load("Prefab/imp_explosion"), new Vector3(transform.position.x, transform.position.y + 0.2f, transform.position.z), coll.gameObject.transform.rotation) as GameObject;
						Destroy (Bom, 1f);
					}
					else if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().monsterstatus.missiletype == 3f && coll.gameObject != null)
					{
						GameObject Bom = Instantiate(Resources.Load("Prefab/goblin_stone_explosion"), new Vector3(transform.position.x, transform.position.y + 0.2f, transform.position.z), coll.gameObject.transform.rotation) as GameObject;
						Destroy (Bom, 1f);
					}
					else if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().monsterstatus.missiletype == 5f && coll.gameObject != null)
					{
						// Cancelling the pending Restore and scheduling a new one 3 s out means
						// every ice hit extends the slow. The speed cut itself is applied only
						// once.
						CancelInvoke("Restore");
						GameObject Bom = Instantiate(Resources.Load("Effect/imp_ice/exp"), new Vector3(transform.position.x, transform.position.y + 0.2f, transform.position.z), coll.gameObject.transform.rotation) as GameObject;
						GetComponent<MeshRenderer>().material = mat[1];
						if(PlayerSlowCheck == false)
						{
							SnowPlayer = Instantiate(Resources.Load("Effect/imp_ice/snow"), new Vector3(transform.position.x, transform.position.y + 0.2f, transform.position.z), coll.gameObject.transform.rotation) as GameObject;
					
							// The slow removes a quarter of the current ATKSPEED and RUNSPEED and
							// remembers each amount. ATKSPEED 2 loses 0.5 and Restore later adds
							// that 0.5 back.
							DebuffAtkSpeed = PlayerSat.ATKSPEED / 4f;
							PlayerSat.ATKSPEED -= DebuffAtkSpeed;
							DebuffRunSpeed = PlayerSat.RUNSPEED / 4f;
							PlayerSat.RUNSPEED -= DebuffRunSpeed;
							PlayerSlowCheck = true;
							
							if(SideUICtr.PressCheck1 == 1)
							{
								GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
							}
						}
						Invoke("Restore", 3f);
						Destroy (Bom, 1f);
					}
					// Missile types below 6 are made fully transparent at once. Every missile is
					// destroyed 1 s after touching the player.
					if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<Enemy>().monsterstatus.missiletype < 6f)
					{
						coll.gameObject.GetComponent<SpriteRenderer>().color = new Color(0f, 0f, 0f, 0f);
					}
					Destroy (coll.gameObject, 1f);
				}

				
			}
		}
		// Boss missiles use the boss component's stats and always include the ACHIEVE3 bonus in
		// reduction. A crit still gets the ±10% spread, and the missile is not destroyed here.
		if(coll.gameObject.tag == "BOSSMISSILE")
		{
			if(coll.gameObject != null && coll.gameObject.GetComponent<Missile>().parentObj != null)
			{
				hitcheck = (int)((PlayerSat.AVOID + CharacterUpgrade.UpgradeAVOID) * (1 - coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<boss>().monsterstatus.hitrate / 100f));
				RandomResult =  Random.Range(0,100);
				if(RandomResult > hitcheck)
				{
					HitEff = Instantiate(Resources.Load("Effect/Flanae/hiteff1") , new Vector3(transform.position.x + 0.1f , transform.position.y + 0.4f, transform.position.z) ,transform.rotation) as GameObject;
					Destroy (HitEff, 1.0f);
					i = Random.Range(0,100);
					if(coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<boss>().monsterstatus.crichance > i)
					{
						coll.gameObject.GetComponent<Missile>().Enemydmg =  coll.gameObject.GetComponent<Missile>().Enemydmg * coll.gameObject.GetComponent<Missile>().parentObj.GetComponent<boss>().monsterstatus.cridmg;
					}
					coll.gameObject.GetComponent<Missile>().Enemydmg =  Random.Range(coll.gameObject.GetComponent<Missile>().Enemydmg * 0.9f, coll.gameObject.GetComponent<Missile>().Enemydmg * 1.1f);
					if(PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3) > 90)
					{
						coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg - (coll.gameObject.GetComponent<Missile>().Enemydmg * 0.9f);
					}
					else 
					{
						coll.gameObject.GetComponent<Missile>().Enemydmg = coll.gameObject.GetComponent<Missile>().Enemydmg - (coll.gameObject.GetComponent<Missile>().Enemydmg * ((PlayerSat.DMGDOWN + CharacterUpgrade.UpgradeDMGDOWN + (PlayerSat.ACHIEVE3 * 3 - 3))/ 100f));
					}
	
					PlayerSat.HP = PlayerSat.HP - coll.gameObject.GetComponent<Missile>().Enemydmg;
					HealthBar();
					if(PlayerSat.HP <= 1)
					{
						PlayerSat.HP = 1;
						HealthBar();
					}
					if(PlayerSat.HP <= 1 && bPlayerDie == false)
					{
						PlayerDie();
					}
					
					HudText.GetComponent<Text1>().text12((int)coll.gameObject.GetComponent<Missile>().Enemydmg, CollectDmg);
					HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
				}
				else
				{
					HudText.GetComponent<Text1>().avoid();
					HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
				}
			}
		}
		
		// Explosions carry no damage of their own. They reuse Enemydmg from the last sword hit,
		// spread by ±10% and truncated, while the HUD shows the unspread value. An Enemydmg of
		// zero shows "avoid" instead.
		if(coll.gameObject.tag == "EXPLOSION")
		{
			// Disabling the explosion's collider lets it hurt only once before it is destroyed 0.2
			// s later.
			if(Enemydmg > 0f)
			{
				HitEff = Instantiate(Resources.Load("Effect/Flanae/hiteff1") , new Vector3(transform.position.x + 0.1f , transform.position.y + 0.4f, transform.position.z) ,transform.rotation) as GameObject;
				Destroy (HitEff, 1.0f);
				coll.gameObject.GetComponent<BoxCollider2D>().enabled = false;
				PlayerSat.HP = PlayerSat.HP - ((int)Random.Range(Enemydmg * 0.9f, Enemydmg * 1.1f));
				HealthBar();
				if(PlayerSat.HP <= 1)
				{
					PlayerSat.HP = 1;
					HealthBar();
				}
				if(PlayerSat.HP <= 1 && bPlayerDie == false)
				{
					PlayerDie();
				}
				HudText.GetComponent<Text1>().text12((int)Enemydmg, CollectDmg);
				HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
				Destroy (coll.gameObject, 0.2f);
			}
			else
			{
				HudText.GetComponent<Text1>().avoid();
				HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
				Destroy (coll.gameObject, 0.2f);
			}
		}

		// Thunder always takes 7% of MAXHP with no avoid roll and no reduction: 350 at MAXHP 5000.
		// Its collider is turned off so it hits once, and it is destroyed after 1 s.
		if(coll.gameObject.tag == "THUNDER")
		{
			HitEff = Instantiate(Resources.Load("Effect/Flanae/hiteff1") , new Vector3(transform.position.x + 0.1f , transform.position.y + 0.4f, transform.position.z) ,transform.rotation) as GameObject;
			Destroy (HitEff, 1.0f);
			coll.gameObject.GetComponent<BoxCollider2D>().enabled = false;
			PlayerSat.HP = PlayerSat.HP - (PlayerSat.MAXHP * 0.07f);
			HealthBar();
			if(PlayerSat.HP <= 1)
			{
				PlayerSat.HP = 1;
				HealthBar();
			}
			if(PlayerSat.HP <= 1 && bPlayerDie == false)
			{
				PlayerDie();
			}
			HudText.GetComponent<Text1>().text12((int)(PlayerSat.MAXHP * 0.07f), CollectDmg);
			HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
			Destroy (coll.gameObject, 1f);
		}
		// Flame takes 6% of MAXHP with no avoid roll and no reduction. Its collider stays enabled,
		// so each new entry into it hits again.
		if(coll.gameObject.tag == "FLAME")
		{
			HitEff = Instantiate(Resources.Load("Effect/Flanae/hiteff1") , new Vector3(transform.position.x + 0.1f , transform.position.y + 0.4f, transform.position.z) ,transform.rotation) as GameObject;
			Destroy (HitEff, 1.0f);
			PlayerSat.HP = PlayerSat.HP -(PlayerSat.MAXHP * 0.06f);
			HealthBar();
			if(PlayerSat.HP <= 1)
			{
				PlayerSat.HP = 1;
				HealthBar();
			}
			if(PlayerSat.HP <= 1 && bPlayerDie == false)
			{
				PlayerDie();
			}
			HudText.GetComponent<Text1>().text12((int)(PlayerSat.MAXHP * 0.06f), CollectDmg);
			HudText.transform.position = new Vector3(transform.position.x , transform.position.y+1.1f , transform.position.z);
		}

	}

	/// <summary>
	/// Invoked 3 s after the latest ice hit. It gives back the stored debuff amounts, restores
	/// mat[0], clears the slow flag and destroys the snow effect.
	/// </summary>
	private void Restore()
	{
		PlayerSat.ATKSPEED += DebuffAtkSpeed;
		PlayerSat.RUNSPEED += DebuffRunSpeed;
		GetComponent<MeshRenderer>().material = mat[0];
		PlayerSlowCheck = false;
		Destroy(SnowPlayer);
		if(SideUICtr.PressCheck1 == 1)
		{
			GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
		}
	}

	/// <summary>
	/// The slider gets the HP/MAXHP ratio before HP is truncated to a whole number. For example, HP
	/// 1234.7 of 3000 gives a slider of about 0.41 and the label "1234 / 3000".
	/// </summary>
	public void HealthBar()
	{
		this.hpslider.value = (float)PlayerSat.HP / (float)PlayerSat.MAXHP;
		PlayerSat.HP = (int)PlayerSat.HP;
		HpLabel.text = ((int)PlayerSat.HP).ToString() + " / " + ((int)PlayerSat.MAXHP).ToString();
	}
	
	/// <summary>
	/// Same pattern for experience. The label shows the percentage with two decimals: 450 of 1200
	/// shows "37.50%".
	/// </summary>
	public void ExpBar()
	{
		expslider.value = (float)PlayerSat.EXP / (float)PlayerSat.MAXEXP;
		PlayerSat.EXP = (int)PlayerSat.EXP;
		ExpLabel.text = (((float)PlayerSat.EXP / (float)PlayerSat.MAXEXP) * 100f).ToString("0.00") + "%";
	}

	/// <summary>
	/// Scene 1 plays the death sequence: die trigger and effect, a head effect after 1 s, and the
	/// fade-out after 3 s. Scene 2 instead refills HP at once and only raises bPlayerDieMgr. Other
	/// scenes do nothing here.
	/// </summary>
	public void PlayerDie()
	{
		if(GameMgr.SceneCheck == 1)
		{
			//애니 플레이어 블러드 이펙트 연출
			PlayerSat.HP = 1;
			HealthBar();
			GameObject.Find("GameManager").GetComponent<GameMgr>().JOYADS.SetActive(false);
			_animator.SetTrigger("die");
			GameObject playerdieeff = Instantiate(Resources.Load("Effect/Flanae/playerdie1"), new Vector3(transform.position.x, transform.position.y + 0.6f, transform.position.z), transform.rotation) as GameObject;
			Destroy (playerdieeff, 5);
	
			// Setting this flag ends CheckPlayerState, PlayerAction and HpRegen at their next loop
			// check. HideScreen starts them again.
			bPlayerDie = true;
			PlayerAudio.PlayOneShot(GameMgr.SFXSound[13]);
			Invoke ("SpeakHead", 1);
			Invoke("HideMain", 3);
			// Dying while BossSohwanState is set ends it: the state is reset, GameMgr.Gemstr gets
			// "bosscallend", and the Network CallBuffTime coroutine is started with cBuffTime.
			if(BossSohwanState > 0)
			{
				BossSohwanState = 0;
				GameMgr.Gemstr = "bosscallend";
				GameObject.Find ("ServerNetwork").GetComponent<Network>().StartCoroutine ("CallBuffTime", GameObject.Find ("ServerNetwork").GetComponent<Network>().cBuffTime);
			}
		}
		else if(GameMgr.SceneCheck == 2 )
		{
			bPlayerDieMgr = true;
			bPlayerDie = false;
			PlayerSat.HP = PlayerSat.MAXHP;
		}
	}
	
	/// <summary>
	/// Invoked 3 s after death. It only starts the fade-out coroutine by name.
	/// </summary>
	void HideMain()
	{
		StartCoroutine ("HideScreen");
	}
			
	/// <summary>
	/// Raises the overlay sprite's alpha by 0.01 each step, waiting at least 0.01 s between steps,
	/// so it takes about 100 steps to reach black. At full alpha it clears bPlayerDie and restarts
	/// the three loops that death stopped.
	/// </summary>
	IEnumerator HideScreen()
	{
		while(true)
		{
			yield return new WaitForSeconds(0.01f);
			GameObject.Find ("SpritePanel").transform.FindChild("Sprite").GetComponent<UISprite>().color += new Color(0,0,0,0.01f);
			if(GameObject.Find ("SpritePanel").transform.FindChild("Sprite").GetComponent<UISprite>().color.a >= 1 )
			{
				bPlayerDieMgr = true;
				Invoke ("ApperScreen", 3);
				bPlayerDie = false;
				_animator.SetTrigger ("wait");
				// HP is still 1 when HpRegen restarts, so it adds nothing until ApperMain refills
				// HP after the fade-in.
				StartCoroutine(CheckPlayerState());
				StartCoroutine(PlayerAction());
				StartCoroutine("HpRegen");		
				break;
			}
		}
		 
	}
		
	/// <summary>
	/// Invoked 3 s after the screen turns fully black. It stops HideScreen by name and starts the
	/// fade back in.
	/// </summary>
	void ApperScreen()
	{
		_animator.SetTrigger ("wait");
		StopCoroutine ("HideScreen");
		StartCoroutine ("ApperMain");
	}
	/// <summary>
	/// Lowers the overlay alpha by 0.01 per step until it is clear. Only then is the JOYADS object
	/// re-enabled and HP set to MAXHP.
	/// </summary>
	IEnumerator ApperMain()
	{
		while(true)
		{
			yield return new WaitForSeconds(0.01f);
			GameObject.Find ("SpritePanel").transform.FindChild("Sprite").GetComponent<UISprite>().color -= new Color(0,0,0,0.01f);
			if(GameObject.Find ("SpritePanel").transform.FindChild("Sprite").GetComponent<UISprite>().color.a <= 0 )
			{
				_animator.SetTrigger ("wait");
				GameObject.Find("GameManager").GetComponent<GameMgr>().JOYADS.SetActive(true);
				PlayerSat.HP = PlayerSat.MAXHP;
				HealthBar();
				break;
			}
		}
	}

	/// <summary>
	/// Spawns the deadspeak effect 1 unit above the player's head for 3 s, one second after death.
	/// </summary>
	void SpeakHead()
	{
		GameObject Speakr = Instantiate(Resources.Load("Effect/Flanae/deadspeak"), new Vector3(transform.position.x , transform.position.y + 1f, transform.position.z),transform.rotation)as GameObject;
		Destroy (Speakr, 3);
	}
		
	/// <summary>
	/// Invoked 1 s after any skill press. It clears all four use flags and sets the state to empty,
	/// so CheckPlayerState has about five 0.2 s passes to turn a flag into a skill state before it
	/// is gone.
	/// </summary>
	private void SkillDis()
	{
		Skill1Use = 0;
		Skill2Use = 0;
		Skill3Use = 0;
		Skill4Use = 0;
		playerState = PlayerState.empty;
	}



	/// <summary>
	/// Refused while another skill flag is set, or, with a message added to GameMgr.textList, when
	/// skill1 is level 0 or no ENEMY exists in manual mode. It moves guide step 9 to 10, sets the
	/// flag and starts a 10 s cooldown (6.7 s from level 70) cut by COOLDOWN percent. Above 50
	/// percent the cooldown is fixed at half.
	/// </summary>
	public void SkillUse1()
	{
		if(Skill2Use == 1 || Skill3Use == 1 || Skill4Use == 1)
		{
			return;
		}
		if((int)PlayerSat.SKILL1LEVEL == 0 || (GameObject.FindGameObjectsWithTag("ENEMY").Length == 0 && AutoSet == 0))
		{
			GameMgr.textList.Add("지금은 스킬을 사용 할 수 없습니다.");
			return;
		}
		// Using a skill during guide step 9 advances the guide to step 10 and saves that in
		// PlayerPrefs. SkillUse2 does the same, while SkillUse3 and SkillUse4 do not.
		if(GuideCtr.GuideState == 9)
		{
			GuideCtr.GuideState = 10;
			PlayerPrefs.SetInt("GUIDESTATE", 10);
			PlayerPrefs.Save();
		}
		
		
		Skill1Use = 1;
		GameObject.Find("Skill1").GetComponent<BoxCollider>().enabled = false;
		Invoke("SkillDis", 1.0f);
		// The cut is 1 - COOLDOWN/100 up to a COOLDOWN of 50. Anything above that uses the fixed
		// half value: 3.35 s at level 70 or more, otherwise 5 s.
		if(PlayerSat.SKILL1LEVEL >= 70)
		{
			if(PlayerSat.COOLDOWN <= 50f)
			{
				SkillCoolDownMax1 = 6.7f * (1 - PlayerSat.COOLDOWN / 100);
			}else
			{
				SkillCoolDownMax1 = 3.35f;
			}
		}else
		{
			if(PlayerSat.COOLDOWN <= 50f)
			{
				SkillCoolDownMax1 = 10f * (1 - PlayerSat.COOLDOWN / 100);
			}else
			{
				SkillCoolDownMax1 = 5f;
			}
		}
		SkillCoolDown1 = SkillCoolDownMax1;
		return;
	}
	
	/// <summary>
	/// Skill2 is a timed buff. It is also refused while the previous buff is still active, and
	/// otherwise applies the stat increases at once. Skill2Buff takes them off again after 20 or 35
	/// s. Its cooldown is 45 s, cut by COOLDOWN the same way.
	/// </summary>
	public void SkillUse2()
	{
		if(Skill1Use == 1 || Skill3Use == 1 || Skill4Use == 1 || Skill2BuffCheck == true)
		{
			return;
		}
		if((int)PlayerSat.SKILL2LEVEL == 0 || (GameObject.FindGameObjectsWithTag("ENEMY").Length == 0 && AutoSet == 0))
		{
			GameMgr.textList.Add("지금은 스킬을 사용 할 수 없습니다.");
			return;
		}
		if(GuideCtr.GuideState == 9)
		{
			GuideCtr.GuideState = 10;
			PlayerPrefs.SetInt("GUIDESTATE", 10);
			PlayerPrefs.Save();
		}


		Skill2Use = 1;
		// The coroutine starts before the stats change. It only reverses them once its timer runs
		// out, so this order does not affect the result.
		StartCoroutine("Skill2Buff");
		this.GetComponent<SkeletonGhost>().ghostingEnabled = true;
		Skill2BuffCheck = true;
		PlayerSat.ATKSPEED = PlayerSat.ATKSPEED + (0.5f + PlayerSat.SKILL2LEVEL * 0.01f);
		PlayerSat.RUNSPEED = PlayerSat.RUNSPEED + 0.3f;
		if(PlayerSat.SKILL2LEVEL >= 10)
		{
			PlayerSat.CRI_CHANCE = PlayerSat.CRI_CHANCE + 10f;
		}
		if (PlayerSat.SKILL2LEVEL >= 50)
		{
			PlayerSat.CRI_DMG = PlayerSat.CRI_DMG + 1f;
		}
		GameObject.Find("Skill2").GetComponent<BoxCollider>().enabled = false;
		Invoke("SkillDis", 1.0f);
		if(PlayerSat.COOLDOWN <= 50f)
		{
			SkillCoolDownMax2 = 45f * (1 - PlayerSat.COOLDOWN / 100);
		}
		else
		{
			SkillCoolDownMax2 = 22.5f;
		}
		SkillCoolDown2 = SkillCoolDownMax2;
		if(SideUICtr.PressCheck1 == 1)
		{
			GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
		}
	}
	
	/// <summary>
	/// Same checks and cooldown rule as skill1, with a 30 s base cooldown (20.1 s from level 70)
	/// and no guide step.
	/// </summary>
	public void SkillUse3()
	{
		if(Skill2Use == 1 || Skill1Use == 1 || Skill4Use == 1)
		{
			return;
		}
		if(PlayerSat.SKILL3LEVEL == 0 || (GameObject.FindGameObjectsWithTag("ENEMY").Length == 0 && AutoSet == 0))
		{
			GameMgr.textList.Add("지금은 스킬을 사용 할 수 없습니다.");
			return;
		}

		
		Skill3Use = 1;
		GameObject.Find("Skill3").GetComponent<BoxCollider>().enabled = false;
		Invoke("SkillDis", 1.0f);
		if(PlayerSat.SKILL3LEVEL >= 70)
		{
			if(PlayerSat.COOLDOWN <= 50f)
			{
				SkillCoolDownMax3 = 20.1f * (1 - PlayerSat.COOLDOWN / 100);
			}else
			{
				SkillCoolDownMax3 = 10.05f;
			}
		}else
		{
			if(PlayerSat.COOLDOWN <= 50f)
			{
				SkillCoolDownMax3 = 30.0f * (1 - PlayerSat.COOLDOWN / 100);
			}else
			{
				SkillCoolDownMax3 = 15.0f;
			}
		}
		SkillCoolDown3 = SkillCoolDownMax3;
	}
	
	/// <summary>
	/// Same pattern again, with a 60 s base cooldown (40.2 s from level 70). Skill4's visuals come
	/// from the dragon spawned in Update.
	/// </summary>
	public void SkillUse4()
	{
		if(Skill2Use == 1 || Skill3Use == 1 || Skill1Use == 1)
		{
			return;
		}
		if(PlayerSat.SKILL4LEVEL == 0 || (GameObject.FindGameObjectsWithTag("ENEMY").Length == 0 && AutoSet == 0))
		{
			GameMgr.textList.Add("지금은 스킬을 사용 할 수 없습니다.");
			return;
		}

		
		Skill4Use = 1;
		GameObject.Find("Skill4").GetComponent<BoxCollider>().enabled = false;
		Invoke("SkillDis", 1.0f);
		if(PlayerSat.SKILL4LEVEL >= 70)
		{
			if(PlayerSat.COOLDOWN <= 50f)
			{
				SkillCoolDownMax4 = 40.2f * (1 - PlayerSat.COOLDOWN / 100);
			}else
			{
				SkillCoolDownMax4 = 20.1f;
			}
		}else
		{
			if(PlayerSat.COOLDOWN <= 50f)
			{
				SkillCoolDownMax4 = 60f * (1 - PlayerSat.COOLDOWN / 100);
			}else
			{
				SkillCoolDownMax4 = 30f;
			}
		}
		SkillCoolDown4 = SkillCoolDownMax4;
	}

	//플레이어 상태 체크 
	IEnumerator CheckPlayerState()
	{
		// Decides the player's state every 0.2 s until death. It picks or keeps a target, then
		// sets a skill state when a use flag is up, otherwise attack, trace or idle in manual
		// mode. In auto mode it sets a skill state or empty.
		while(!bPlayerDie)
		{
			yield return new WaitForSeconds(0.2f);
			//monsterPos 값이 없거나 ENEMY태그를 갖은 적들의 유무 체크 
			//monsterPos 값이 없어지는 시점은 
			//1 => 적을 처치 했므로 
			//2 => 적이 스탑하여 값이 없어짐 
			if (MonCheck == 0)
			{
				// With MonCheck 0, a missing target ends the pass here as idle, so the
				// nearest-enemy search below only runs when MonCheck is not 0.
				if (monsterPos == null || GameObject.FindGameObjectsWithTag("ENEMY").Length == 0)
				{
					playerState = PlayerState.idle;
					continue;
				}
			}
			//값이 존재하지 않고 적이 스폰되는 시점에는 적들의 거리체크를 통해 가장 가까운 적을 타겟팅 해준다 
			if (monsterPos == null && GameObject.FindGameObjectsWithTag("ENEMY").Length > 0 )
			{
				// For each enemy the scratch list grows by one and is scanned with a fresh
				// 100-unit limit. The last outer pass sees every enemy, so the target ends up as
				// the closest one within 100 units. If none is that close, it stays the last enemy
				// in the array.
				EnemyboxColl = GameObject.FindGameObjectsWithTag("ENEMY");

				foreach (GameObject monster in EnemyboxColl)
				{	
					monsterPos = monster;

					//적과 플레이어 사이 거리체크 우선 100이란 값으로 기본값 설정 
					float dist1 = 100;
					// The scratch list is cleared only at the end of a full pass, so entries added
					// here are scanned again by the next outer iteration.
					EnemyDistance.Add(monsterPos);
					foreach (GameObject Dis in EnemyDistance)
					{
						if (Dis != null)
						{
							float dist2 = Vector3.Distance(transform.position, Dis.transform.position);
							if (dist1 > dist2)
							{
								dist1 = dist2;
								monsterPos = Dis;
								//최종 계산이 완료된 몬스터가 가장 가까운 애로 인식한다 
								MovePosition = monsterPos.transform.position;
								// The stand point is AttackDist - 0.3 units before the target when
								// it lies to the right and the player faces right, and on the
								// target's right side otherwise. With target x 3 and AttackDist 1
								// that is 2.3 or 3.7.
								if (monsterPos.transform.position.x > transform.position.x && StateFlip == 0)
								{
									MovePosition.x = monsterPos.transform.position.x - AttackDist + 0.3f;
								}
								else
								{
									MovePosition.x = monsterPos.transform.position.x + AttackDist - 0.3f;
								}

								// The stand point takes the target's y so that the attack test's
								// ±0.1 row check can be met.
								if (transform.position.y != monsterPos.transform.position.y)
								{
									MovePosition.y = monsterPos.transform.position.y;
								}
							}
						}
					}
				}
			}

			// In manual mode, skill flags take priority in the order 1, 2, 3, 4. Otherwise the
			// player attacks when within AttackDist and less than 0.1 off the stand point's row,
			// and chases when within TraceDist.
			if (AutoSet == 0)
			{
					//monsterPos 가 존재 하지 않거나 Enemy태그를 갖은 몬스터가 없을 시 Idle 상태로 전환 
				if (monsterPos == null && GameObject.FindGameObjectsWithTag("ENEMY").Length == 0)
				{
					playerState = PlayerState.idle;
			
					continue;
				}
					//몬스터와의 거리체크 
				dist = Vector3.Distance(transform.position, monsterPos.transform.position);

				if(Skill1Use == 1)
				{	
						playerState = PlayerState.skill1;
				 
				}else if(Skill2Use == 1)
				{
						playerState = PlayerState.skill2;
					
				}else if(Skill3Use == 1)
				{
						playerState = PlayerState.skill3;
					
				}else if(Skill4Use == 1)
				{
						playerState = PlayerState.skill4;
				}
				else
				{
					//몬스터와의 거리가 AttacDist 보다 작고 몬스터의 위치 y축보다 높고 일정 범위 이하일때 공격 아닐시 일정 범위 이하면 추적 모드로 전환
					if (dist <= AttackDist && 0.1f > (MovePosition.y - transform.position.y) && -0.1f < (MovePosition.y - transform.position.y) && monsterPos.tag == "ENEMY")
					{
						// Attack requires the target to still carry the ENEMY tag, so a target
						// that has changed its tag is no longer attacked.
						playerState = PlayerState.attack;
					}
					else if (dist <= TraceDist && monsterPos != null && monsterPos.tag == "ENEMY")
					{
						playerState = PlayerState.trace;
					}
					else if (monsterPos == null)
					{
						playerState = PlayerState.idle;
					}
				}
			}

			// Auto mode sets a state only while HP is above the death floor of 1.
			if(AutoSet != 0 && PlayerSat.HP > 1)
			{
	
				if(Skill1Use == 1)
				{
					playerState = PlayerState.skill1;
				}else if(Skill2Use == 1)
				{
					playerState = PlayerState.skill2;

				}else if(Skill3Use == 1)
				{
					playerState = PlayerState.skill3;
				}else if(Skill4Use == 1)
				{
					playerState = PlayerState.skill4;
				}else
				{
				playerState = PlayerState.empty;
				}
			
			}
		
			// Empties the scratch list so the next search starts fresh.
			EnemyDistance.Clear();
		}
		
		yield return new WaitForSeconds(0.01f);
	 }
	
		/// <summary>
		/// Runs every 0.01 s until death and acts on playerState. In manual mode idle re-sends the
		/// wait trigger, trace turns toward the target and moves, and attack plays the combo. In
		/// auto mode it only fires skill triggers, and die when HP has fallen to 1.
		/// </summary>
		IEnumerator PlayerAction()
		{
			while (!bPlayerDie)
			{
				//위에 설정한 각종 조건에 따른 행동 차트
				if (AutoSet == 0)
				{
					switch (playerState)
					{

						case PlayerState.skill1:
							_animator.SetTrigger("skill1");
							break;
						case PlayerState.skill2:
							_animator.SetTrigger("skill2");
							break;

						case PlayerState.skill3:
							_animator.SetTrigger("skill3");
							break;

						case PlayerState.skill4:
							_animator.SetTrigger("skill4");
							break;
						case PlayerState.attacking:
							_animator.SetBool("IsAttack", true);
							break;
						//적이 타겟팅 되어있지 않을 때는 Idle 체크 
						case PlayerState.idle:
							// The wait trigger is sent again on every loop while idle.
							_animator.SetTrigger("wait");
							break;
						//추적 범위에 들어왔을 때는 Move 체크 
						case PlayerState.trace:
							// Facing is set before moving, because MovePlayer reads StateFlip to
							// choose the side of the target to stand on.
							AttackDirection();
							MovePlayer();
							break;
						//공격 범위에 있을 때는 animState 값을 조정함 
						//int 값에 따른 스파인 애니 스테이트 변경 
						case PlayerState.attack:
							AttackDirection();

							// The trigger for the current combo clip is sent every loop. Once the
							// Animator is inside that clip, the index advances and the next clip's
							// trigger is queued, so the hits chain. At index 3 it goes to 4, wraps
							// to 0 and returns to attackAnims[0].
							_animator.SetTrigger(attackanim);
							//위에 분류한 애니 스테이트가 적용되었다면 
							if(_animator.GetCurrentAnimatorStateInfo(0).IsName(attackanim))
							{
								attackAnimsCheck++;
								if(attackAnimsCheck == 4)
								{
									attackAnimsCheck = 0;
									attackanim = attackAnims[attackAnimsCheck];
								}
								//공격체크를 늘려줌 
								
								//매 공격 체크 마다 문자열 배열에서 차례대로 다음 애니 스테이트 체크(attackAnims_ 에 저장됨)
								attackanim = attackAnims[attackAnimsCheck];

								//함수에 스틸 순서 애니 스테이트 입력해 주면 그 다음 스틸 애니 재생 
								_animator.SetTrigger(attackanim);
							} 
							// A second wrap check after the queueing step keeps the index from
							// ever staying at 4.
							if(attackAnimsCheck == 4)
							{
								attackAnimsCheck = 0;
								attackanim = attackAnims[attackAnimsCheck];
							}

							break;
					}
				}

				if(AutoSet != 0)
				{
					switch (playerState)
					{

						case PlayerState.skill1:
							_animator.SetTrigger("skill1");
							break;
						case PlayerState.skill2:
							_animator.SetTrigger("skill2");
							break;

						case PlayerState.skill3:
							_animator.SetTrigger("skill3");
							break;

						case PlayerState.skill4:
							_animator.SetTrigger("skill4");
							break;

						case PlayerState.empty:
							// In auto mode empty is the resting state, and it sends the die
							// trigger once HP has dropped to the floor of 1.
							if(PlayerSat.HP <= 1)
							{
		
								_animator.SetTrigger("die");
							}
							break;
		
					}
				}

				// The wait at the end of each loop is what sets the 0.01 s rate and keeps the loop
				// from running many times in one frame.
				yield return new WaitForSeconds(0.01f);
			}
	}
		
		//적이 등장하면 적의 방향을 플레이어가 바라보도록 하는 코드 
		void AttackDirection()
		{
			// The player faces right when the target is more than 0.01 units to the right, and
			// left otherwise, including when the target is directly above or below.
			if (monsterPos != null)
			{
				//몬스터 위치가 x축이 플레이어 x축보다 0.01f 더 크면 오른쪽 바라보기 
				if (monsterPos.transform.position.x - transform.position.x > 0.01f)
				{
					// Flip runs before StateFlip changes, because Flip compares the requested side
					// with the old StateFlip to decide whether to mirror.
					Flip(0);
					StateFlip = 0;
				}
				else
				{
					//0이 아니면 Default 설정은 왼쪽 바라보기
					Flip(1);
					StateFlip = 1;
				}
			}
		}
	
		/// <summary>
		/// Sends the run trigger and, in manual mode, moves toward the stand point only while the
		/// player is inside the arena box of x -5.1 to 5.18 and y -1.65 to 0.68. The clamps that
		/// follow pull the player back into that box.
		/// </summary>
		void MovePlayer()
		{
				//이동 모드로 전환
				_animator.SetTrigger("run");
				//한스테이지에 필드의 x축 영역 설정(Player, Enemy 둘 다 해당) 
				//한스테이지에 필드의 y축 영역 설정(Player, Enemy 둘 다 해당)
				if (monsterPos != null && AutoSet == 0)
				{
					// The nested checks are the arena bounds. The clamps at the end of this method
					// are what keep the player inside them.
					if(transform.position.x <= 5.18f)
					{
						if(transform.position.x >= -5.1f)
						{
							if(transform.position.y >= -1.65f)
							{
								if(transform.position.y <= 0.68f)
								{
									// The stand point is rebuilt from the target's current
									// position each step, so a moving target is followed.
									MovePosition = monsterPos.transform.position;
									if (monsterPos.transform.position.x > transform.position.x && StateFlip == 0)
									{
										MovePosition.x = monsterPos.transform.position.x - AttackDist + 0.3f;
									}
									else
									{
										MovePosition.x = monsterPos.transform.position.x + AttackDist - 0.3f;
									}

									if (transform.position.y != monsterPos.transform.position.y)
									{
										// Standing 0.1 below the target's y puts the player on the
										// row that the attack test in CheckPlayerState accepts.
										MovePosition.y = monsterPos.transform.position.y - 0.1f;
									}
									// Speed is RUNSPEED + UpgradeRUNSPEED units per second.
									// MoveTowards never passes the stand point.
									transform.position = Vector3.MoveTowards(transform.position, MovePosition, Time.smoothDeltaTime * (PlayerSat.RUNSPEED + CharacterUpgrade.UpgradeRUNSPEED));

								}
							}
						}
					}
				}

				// Clamps into the arena box after every move, including the run trigger alone, so
				// a player pushed outside is pulled back to the edge.
				if(tr.position.x > 5.18f)
				{
					tr.position = new Vector3(5.18f, tr.position.y,tr.position.z);
				} 
				if(tr.position.x < -5.1f)
				{
					tr.position = new Vector3(-5.1f, tr.position.y, tr.position.z);
				}

				if(tr.position.y < -1.65f)
				{
					tr.position = new Vector3(tr.position.x, -1.65f, tr.position.z);
				}
				if(tr.position.y > 0.68f)
				{
					tr.position = new Vector3(tr.position.x, 0.68f, tr.position.z);
				}
				//MovePosition 은 타게팅된 몬스터 위치를 참조하고 거리가 일정 범위 이상이면 몬스터를 향해 이동 
		}
		//방향 회전시키는 함수 
		public void Flip(int Flip)
		{
			// Mirrors only when the requested side differs from StateFlip. It does not update
			// StateFlip itself, so callers must set it after calling.
			if (StateFlip == Flip)
			{
				return;
			}

			Vector3 tmp = transform.localScale;
			//Flip 이라는 0(Right) 1(Left) 변수를 받아서 rotate 반전 시켜줌 
			tmp.x *= -1;
			// Negating the x scale mirrors the sprite and any children in one step: a scale of 1
			// becomes -1 and back again.
			transform.localScale = tmp;
		}   
}
