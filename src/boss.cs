/*
 * Drives one boss from spawn to death. Start scales its level from the round, places it, and
 * launches two coroutines that run until isDie is set: CheckMonsterState picks monsterState every
 * frame from the player's distance and the phase flags, and MonsterAction acts on that state every
 * 0.01 seconds by firing animator triggers, moving the parent transform and starting attack
 * coroutines. Update watches the health ratio and starts each boss's phase patterns, whose timed
 * coroutines flip the shared PatternN flags and set attackcheck back to 0 so normal attacks can
 * resume. OnTriggerEnter2D rolls hit, critical and pierce for each player weapon or skill tag, and
 * EnemyDie pays out rewards, starts server calls and slows time before the parent object is
 * destroyed.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The script sits on a child object: MonsterTr is the parent's transform, all movement is applied
/// to the parent, and death destroys the parent, so the whole boss goes with it.
/// </summary>
public class boss : MonoBehaviour {
	/// <summary>
	/// MonsterAction only acts on awake, idle, trace, attack, attack2 and attack3; any other value
	/// makes it do nothing that step.
	/// </summary>
	public enum MonsterState {attacking, idle, trace,attack,die,attack2,attack3,attack4,awake};

	public MonsterState monsterState= MonsterState.idle;
	/// <summary>
	/// CheckMonsterState switches to trace inside this distance when no attack is running; WormBoss
	/// never traces.
	/// </summary>
	public float TraceDist=5.0f;

	/// <summary>
	/// monsterstatus.name is compared against fixed boss names throughout the class to choose
	/// positions, patterns, thresholds and rewards, so it must match one of those strings exactly.
	/// </summary>
	public MonSat monsterstatus;
	public float EnemyLevel=1;
	public string monsterName = string.Empty;
	private Transform MonsterTr;
	private GameObject PlayerTr;
	/// <summary>
	/// 0 means facing right (player to the right), 1 means facing left; only AttackDirection
	/// updates it, right after calling Flip.
	/// </summary>
	int StateFlip;
	public bool isDie=false;
	
	public Vector3 MovePosition;
	
	public  UISlider slider;
	public float hp;

	public float RandomAttackMinDist = 0.0f;
	public float RandomAttackMaxDist = 0.0f;
	/// <summary>
	/// Drawn once in Start between the min and max; 5% of it is added to the player's y when
	/// picking a chase target, so bosses line up at slightly different heights.
	/// </summary>
	public float RandomAttackDist = 0.0f;

	GameObject BossHealthObj;

	public Material[] mat;

	/// <summary>
	/// True for 0.2 seconds after each landed hit; LateUpdate swaps in the flash material while it
	/// is set.
	/// </summary>
	bool attackhit = false;

	public Animator _animator;

	/// <summary>
	/// 0 means free to choose a new action, 2 means a basic attack cycle is running, and 1 makes
	/// CheckMonsterState force idle. Pattern coroutines and Attacking1 set it back to 0 when they
	/// finish.
	/// </summary>
	public int attackcheck=0;
	/// <summary>
	/// Index into mat used by LateUpdate when no hit flash is showing.
	/// </summary>
	public int MaterialChange;

	/// <summary>
	/// Pattern2Check is 0 before the second-phase pattern, 1 while it runs (which forces attack2)
	/// and 3 when it has finished; Pattern2Check2 is 1 during goblin_king's dash window;
	/// Pattern2Check3 counts how many times the pattern has been started (0, 1 or 2).
	/// </summary>
	public int Pattern2Check2=0;
	public int Pattern2Check=0;
	public int Pattern2Check3=0;
	public int Pattern2Check4=0;
	/// <summary>
	/// Goblin_king's charge step: 0 or 1 means run to the right or left wall, 3 means charging, 4
	/// means done. It starts at 5, which none of those checks test, so the boss is neither
	/// invulnerable nor marked done before its first charge.
	/// </summary>
	int Pattern3Check2 = 5;
	/// <summary>
	/// Pattern3Check is 0 before the third pattern, 1 or 2 while one is pending or running, and 3
	/// once a run has finished.
	/// </summary>
	public int Pattern3Check=0;
	/// <summary>
	/// For goblin_king this remembers which wall it ran to (0 right, 1 left); for the BlackKnight
	/// bosses it counts third-pattern uses.
	/// </summary>
	public int Pattern3Check3=0;
	/// <summary>
	/// Goblin_king only moves during its charge while this is 1; BlackKnight sets it to 1 once its
	/// dash target has been fixed, so the target is not recomputed mid-dash.
	/// </summary>
	public int Pattern3Check4=0;
	public int Pattern4Check;
	public GameObject missile;

	/// <summary>
	/// BlackKnightTrans uses only the first six slots, one per magic circle.
	/// </summary>
	private GameObject[] magiczinPattern3 = new GameObject[18];


	/// <summary>
	/// Fixed destination for dashes and charges, captured before the move so the boss does not
	/// steer toward the player during it.
	/// </summary>
	Vector3 PrevPlayer;
	bool BlackKnightDie = false;
	/// <summary>
	/// Set while BlackKnightTrans's single magic-circle attack is pending, so only one circle is
	/// spawned; BlackKnightTranspattern2 clears it after 2 seconds.
	/// </summary>
	bool BlackKnightAtkCheck = false;
	/// <summary>
	/// While true the boss ignores every player hit; BlackKnightTranspattern3 clears it 6 seconds
	/// after the pattern starts.
	/// </summary>
	bool BlackKnightAtk3Check = false;
	GameObject magiczin;

	GameObject ATK3Eff;

	/// <summary>
	/// Set by Update when WormBoss's awake animation is 99% played; until then CheckMonsterState
	/// keeps it in the awake state.
	/// </summary>
	bool AwakeCheck = false;


	
	Vector3 movepos;
	
	public bool StopAttack=false;
	
	public GameObject BombObj;
	/// <summary>
	/// Basic attacks landed by act4boss since its last special; once it reaches
	/// Act4BossAtkCountRandom (2 to 4), CheckMonsterState switches to attack2.
	/// </summary>
	int Act4BossAtkCount=0;

	int Act4BossAtkCountRandom;

	/// <summary>
	/// dist is the full distance to the player; dist1 compares only the y coordinates and is what
	/// the BlackKnight bosses use for attack range.
	/// </summary>
	public float dist;
	public float dist1;

	/// <summary>
	/// 0 means no special is running; 1 to 3 select the dash, the attack3 animation or the attack4
	/// lunge in MonsterAction.
	/// </summary>
	public int Act4BossPattern = 0;
	/// <summary>
	/// Keeps Update from scheduling AtkCheck more than once per attack1 animation; AtkCheck clears
	/// it.
	/// </summary>
	bool Act4BossAtk1Check=false;
	int Act4Boss1Pattern=0;
	int Act4Boss3Pattern=0;
	GameObject Act4BossSkillEff;
	GameObject obj;

	/// <summary>
	/// Miss threshold out of 100 for the current hit roll.
	/// </summary>
	int hitcheck = 0;

	int RandomResult=0;

	/// <summary>
	/// FinalDmg is the damage of the last hit; CollectDmg is 1 for a critical and 0 otherwise, and
	/// both go to the boss health bar.
	/// </summary>
	int FinalDmg=0;
	int CollectDmg = 0;

	/// <summary>
	/// Per-hit rolls in 0 to 99: i decides critical, j the bonus based on current hp, l the triple
	/// damage.
	/// </summary>
	int i=0;
	int j=0;
	int l=0;
	float Atkplus;
	/// <summary>
	/// Drop roll in 0 to 9999, compared against the relic chances in hundredths of a percent.
	/// </summary>
	int RandomDropChance;
	UILabel LevelLabel;
	/// <summary>
	/// Set to 2 when the boss dies.
	/// </summary>
	public int ActBossLiveCheck;
	GameObject CameraZoomIn;
	SpriteRenderer spback;
	SpriteRenderer spfront;
	
	public AnimatorStateInfo stateInfo;

	public float EnemyDamege=0;

	GameObject GoldLabel;
	GameObject GemLabel;
	private GameObject GoldEff;
	/// <summary>
	/// WormBoss starts in the awake state before Start runs, so its first MonsterAction step plays
	/// the awake animation.
	/// </summary>
	void Awake() {
		if(monsterstatus.name == "WormBoss") {
			monsterState = MonsterState.awake;
		}

	}

	/// <summary>
	/// Finds scene objects by name and tag, so the Gold, Gem, background, camera, level-up label,
	/// player and boss health bar objects must already exist. Both state coroutines start here and
	/// stop on their own once isDie is true.
	/// </summary>
	void Start () {
		stateInfo = _animator.GetCurrentAnimatorStateInfo(0);
		GoldLabel = GameObject.Find("Gold").gameObject;
		GemLabel= GameObject.Find("Gem").gameObject;
		spback = GameObject.FindGameObjectWithTag("BACKGROUND").GetComponent<SpriteRenderer>();
		spfront = GameObject.FindGameObjectWithTag("FRONTGROUND").GetComponent<SpriteRenderer>();
		CameraZoomIn = GameObject.FindGameObjectWithTag("MainCamera").gameObject;
		LevelLabel = GameObject.FindGameObjectWithTag("LEVELUP").GetComponent<UILabel> ();
		MonsterTr = this.gameObject.transform.parent.gameObject.GetComponent<Transform> ();
		PlayerTr = GameObject.FindWithTag("Player").gameObject;
		StartCoroutine(this.CheckMonsterState());
		StartCoroutine(this.MonsterAction());
		BossHealthObj = GameObject.FindGameObjectWithTag("BOSSHPBAR");
		RandomAttackDist = UnityEngine.Random.Range (RandomAttackMinDist , RandomAttackMaxDist);

		// Starts with the normal material; LateUpdate takes over from the first frame.
		GetComponent<MeshRenderer>().material = mat[0];

		// Level rises faster in later rounds: round 15 gives 15×2−10 = 20, round 45 gives 45×3−40
		// = 95, round 70 gives 70×4−110 = 170. Rounds of 100 or more keep the previous EnemyLevel.
		if((int)GameMgr.Round<=9) {
			EnemyLevel=(int)GameMgr.Round;
		}
		else if((int)GameMgr.Round>=10 && (int)GameMgr.Round<=29) {
			EnemyLevel=(int)GameMgr.Round*2-10;
		}
		else if((int)GameMgr.Round>=30 && (int)GameMgr.Round<=59) {
			EnemyLevel=(int)GameMgr.Round*3-40;
		}
		else if((int)GameMgr.Round>=60 && (int)GameMgr.Round<=99) {
			EnemyLevel=(int)GameMgr.Round*4-110;
		}
		// hp starts full; the phase thresholds in Update are fractions of maxhp.
		hp = monsterstatus.maxhp ;
		// These two bosses are moved to fixed spots, and WormBoss also sets GameMgr.WormBossCheck.
		if(monsterstatus.name == "BlackKnightTrans") {
			MonsterTr.transform.position = new Vector3(0,-0.7f,0);
		}
		else if(monsterstatus.name == "WormBoss") {
			MonsterTr.transform.position = new Vector3(-5.15f,-1.4f,0);
			GameMgr.WormBossCheck = true;
		}
		// Appends a display name for the matching boss; names not listed leave monsterName
		// unchanged.
		if(monsterstatus.name  == "goblin_king") {
			monsterName += "고블린킹";
		}
		else if(monsterstatus.name  == "BlackKnight") {
			monsterName += "암흑기사";
		}
		else if(monsterstatus.name  == "BlackKnightTrans") {
			monsterName += "악의화신";
		}
		else if(monsterstatus.name  == "WormBoss") {
			monsterName += "대괴수";
		}
		else if(monsterstatus.name  == "act4boss") {
			monsterName += "라이칸";
			// Random.Range with ints excludes the maximum, so act4boss makes 2, 3 or 4 basic
			// attacks before its first special.
			Act4BossAtkCountRandom =  UnityEngine.Random.Range(2,5);
		}

	}
	/// <summary>
	/// Adds 10% of maxhp and posts a message while hp is below maxhp. Each call schedules the next
	/// one 10 seconds later, so the check keeps repeating, and OnTriggerEnter2D pushes it back with
	/// every contact.
	/// </summary>
	void HpRegenWorm() {
		if(monsterstatus.maxhp > hp)
		{
			hp = Mathf.Min(hp + monsterstatus.maxhp * 0.1f, monsterstatus.maxhp);
			GameMgr.textList.Add("웜보스가 10초간 피해받지 않아, 체력을 회복합니다.");
		}
		else {
			CancelInvoke("HpRegenWorm");
		}

		Invoke("HpRegenWorm",10.0f);
		
	}

	/// <summary>
	/// Handles four player hit tags the same way: return early while the boss is untouchable, roll
	/// to hit, play a hit sound, compute damage, subtract it from hp, then update the health bar or
	/// show a miss. The tag branches differ only in the damage multiplier and in their skill-level
	/// extras.
	/// </summary>
	void OnTriggerEnter2D(Collider2D coll) {
		// Any trigger contact, not only a player hit, restarts WormBoss's 10-second regeneration
		// countdown.
		if (monsterstatus.name == "WormBoss") {
			CancelInvoke("HpRegenWorm");
			Invoke("HpRegenWorm",10.0f);
		}
		if(coll.gameObject.tag == "PLAYERSWORD" && isDie == false ) {
			// Goblin_king cannot be hit during its dash window or while running to a wall and
			// charging (Pattern3Check2 0, 1 or 3).
			if(Pattern2Check2==1 || Pattern3Check2==0 || Pattern3Check2==1 || Pattern3Check2==3 ) {
				if(monsterstatus.name  == "goblin_king") {
					return;
				}
			}
			// The boss ignores every hit while BlackKnightTrans's six-circle attack is active.
			if(BlackKnightAtk3Check == true) {
				return;
			}
			// Hit rate scales the boss's avoid down: avoid 20 with a combined hit rate of 50 gives
			// a threshold of 10, so rolls 11 to 99 hit, 89%.
			hitcheck = (int)(monsterstatus.avoid *  (1f-(Player.PlayerSat.HITRATE+CharacterUpgrade.UpgradeHITRATE)/100f));
			RandomResult = (int)UnityEngine.Random.Range(0,100);
			if(RandomResult>hitcheck)
			{
				// Uses the first of the three enemy audio sources that is idle; if all are busy,
				// no hit sound plays.
				if (!GameMgr.EnemyAudio.isPlaying)
				{
					GameMgr.EnemyAudio.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio.Play();
				}
				else if (!GameMgr.EnemyAudio1.isPlaying)
				{
					GameMgr.EnemyAudio1.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio1.Play();
				}
				else if (!GameMgr.EnemyAudio2.isPlaying)
				{
					GameMgr.EnemyAudio2.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio2.Play();
				}
				i = UnityEngine.Random.Range(0, 100);
				j = 0;
				// j and l stay 0 unless the skill 2 buff is active at level 70 or 100, which keeps
				// their bonuses from ever triggering.
				if (Player.PlayerSat.SKILL2LEVEL >=70 && Player.Skill2BuffCheck==true)
				{
					j=UnityEngine.Random.Range(0,100);
				}
				
				l = 0;
				if (Player.PlayerSat.SKILL2LEVEL >=100 && Player.Skill2BuffCheck==true)
				{
					l=UnityEngine.Random.Range(0,100);
				}


				// Base damage is attack plus upgrade and skill attack, plus attack scaled by the
				// three boss-damage percentages, all multiplied by the normal-attack upgrade.
				Atkplus = (Player.PlayerSat.ATK+CharacterUpgrade.UpgradeATK+skillupgrade.SkillAtk+Player.PlayerSat.ATK*(Player.PlayerSat.BOSSADDDAMAGE/100+skillupgrade.SkillBossAddDamage/100+CharacterUpgrade.UpgradeBOSSADDDAMAGE/100))*CharacterUpgrade.UpgradeNORMALATK;
				// Critical when the roll does not exceed the chance: a chance of 20 accepts rolls
				// 0 to 20, which is 21 of 100.
				if (Player.PlayerSat.CRI_CHANCE >= i)
				{
					// A critical multiplies the base by the sum of all critical-damage bonuses.
					FinalDmg = (int)(Atkplus*(Player.PlayerSat.CRI_DMG+CharacterUpgrade.UpgradeCRIDMG+skillupgrade.SkillCridmg+CharacterUpgrade.UpgradeEARRINGCRIDMG));
					// ±10% spread, cast back to int: 1000 becomes anything from 900 to 1100.
					FinalDmg = (int)UnityEngine.Random.Range(FinalDmg*0.9f,FinalDmg*1.1f);
					// Rolls 95 to 99 (5%) add 3% of the boss's current hp, so this bonus shrinks
					// as the boss weakens.
					if(j>94) {
						FinalDmg+=(int)(hp*0.03f);
						// Any negative result is raised to 1; a result of exactly 0 stays 0.
						if(FinalDmg<0) {
							FinalDmg=1;
						}
					}
					else {
						if(FinalDmg<0)
						{
							FinalDmg = 1;
						}
					}
					// Rolls 51 to 99 (49%) triple the damage.
					if(l>50) {
						FinalDmg=FinalDmg*3;
						if(FinalDmg<0) {
							FinalDmg=1;
						}
					}
					else {
						if(FinalDmg<0)
						{
							FinalDmg = 1;
						}
					}
					// Damage reduction is weakened by pierce: dmgdown 0.3 with 50 pierce gives 1 −
					// 0.3×0.5 = 0.85, so 1000 becomes 850; 100 pierce cancels the reduction.
					FinalDmg =(int)(FinalDmg * (1-(monsterstatus.dmgdown)*(1f-(Player.PlayerSat.PIERCE+skillupgrade.SkillPierce)/100f)));
					hp -= FinalDmg;
					CollectDmg = 1;
				}
				else
				{
					FinalDmg = (int)Atkplus;
					FinalDmg = (int)UnityEngine.Random.Range(FinalDmg*0.9f,FinalDmg*1.1f);
					if(j>94) {
						FinalDmg+=(int)(hp*0.03f);
						if(FinalDmg<0) {
							FinalDmg=1;
						}
					}
					else {
						if(FinalDmg<0)
						{
							FinalDmg = 1;
						}
					}
					if(l>50) {
						FinalDmg=FinalDmg*3;
						if(FinalDmg<0) {
							FinalDmg=1;
						}
					}
					else {
						if(FinalDmg<0)
						{
							FinalDmg = 1;
						}
					}
					FinalDmg =(int)(FinalDmg * (1-(monsterstatus.dmgdown)*(1f-(Player.PlayerSat.PIERCE+skillupgrade.SkillPierce)/100f)));
					hp -= FinalDmg;
					CollectDmg = 0;
				}

				// For sword hits death is checked before the health bar update, and since EnemyDie
				// sets isDie the killing blow never reaches the bar.
				if (hp <= 0)
				{
					EnemyDie();
				}

				if (isDie == false  && BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<actbosshealthPosition>().Damage(FinalDmg,CollectDmg);
					attackhit = true;
					StopCoroutine("DamageEffect");
					StartCoroutine("DamageEffect");
				}
			}
			else {
				// A miss shows the avoid display and leaves hp unchanged.
				if (BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<actbosshealthPosition>().avoid();

				}
			}

		}
		// Skill 1 hits use (3 + 0.15 × skill level) × attack speed as the multiplier; level 20
		// gives 6 × attack speed.
		if (coll.gameObject.tag == "SKILLATTACK1" && isDie == false )
		{
			if(Pattern2Check2==1 || Pattern3Check2==0 || Pattern3Check2==1 || Pattern3Check2==3 ) {
				if(monsterstatus.name  == "goblin_king") {
					return;
				}
			}
			if(BlackKnightAtk3Check == true) {
				return;
			}
			hitcheck = (int)(monsterstatus.avoid * (1f-(Player.PlayerSat.HITRATE+CharacterUpgrade.UpgradeHITRATE)/100f));
			RandomResult = (int)UnityEngine.Random.Range(0,100);
			if(RandomResult>hitcheck)
			{
				if (!GameMgr.EnemyAudio.isPlaying)
				{
					GameMgr.EnemyAudio.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio.Play();
				}
				else if (!GameMgr.EnemyAudio1.isPlaying)
				{
					GameMgr.EnemyAudio1.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio1.Play();
				}
				else if (!GameMgr.EnemyAudio2.isPlaying)
				{
					GameMgr.EnemyAudio2.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio2.Play();
				}
				i = UnityEngine.Random.Range(0, 100);
				Atkplus = 0;
				// Tripled when skill 1 is level 30 or more and the boss is in its basic attack
				// state.
				if(Player.PlayerSat.SKILL1LEVEL>=30 && monsterState == MonsterState.attack) {
					Atkplus = (Player.PlayerSat.ATK+CharacterUpgrade.UpgradeATK+skillupgrade.SkillAtk+Player.PlayerSat.ATK*(Player.PlayerSat.BOSSADDDAMAGE/100+skillupgrade.SkillBossAddDamage/100+CharacterUpgrade.UpgradeBOSSADDDAMAGE/100))*((3f+Player.PlayerSat.SKILL1LEVEL*0.15f)*Player.PlayerSat.ATKSPEED)*3;
				}
				else {
					Atkplus = (Player.PlayerSat.ATK+CharacterUpgrade.UpgradeATK+skillupgrade.SkillAtk+Player.PlayerSat.ATK*(Player.PlayerSat.BOSSADDDAMAGE/100+skillupgrade.SkillBossAddDamage/100+CharacterUpgrade.UpgradeBOSSADDDAMAGE/100))*((3f+Player.PlayerSat.SKILL1LEVEL*0.15f)*Player.PlayerSat.ATKSPEED);
				}
				// At level 50 the critical roll is forced to 0, so every hit with a non-negative
				// critical chance is a critical.
				if(Player.PlayerSat.SKILL1LEVEL>=50) {
					i = 0;
				}
				if (Player.PlayerSat.CRI_CHANCE >= i)
				{
					FinalDmg = (int)(Atkplus*(Player.PlayerSat.CRI_DMG+CharacterUpgrade.UpgradeCRIDMG+skillupgrade.SkillCridmg+CharacterUpgrade.UpgradeEARRINGCRIDMG));
					FinalDmg = (int)UnityEngine.Random.Range(FinalDmg*0.9f,FinalDmg*1.1f);
					FinalDmg =(int)(FinalDmg * (1-(monsterstatus.dmgdown)*(1f-(Player.PlayerSat.PIERCE+skillupgrade.SkillPierce)/100f)));
					hp -= FinalDmg;
					CollectDmg = 1;
				}
				else
				{
					FinalDmg = (int)Atkplus;
					FinalDmg = (int)UnityEngine.Random.Range(FinalDmg*0.9f,FinalDmg*1.1f);
					FinalDmg =(int)(FinalDmg * (1-(monsterstatus.dmgdown)*(1f-(Player.PlayerSat.PIERCE+skillupgrade.SkillPierce)/100f)));
					hp -= FinalDmg;
					CollectDmg = 0;
				}

				// Skill branches update the health bar before the death check, so the killing blow
				// is shown on the bar.
				if (isDie == false  && BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<actbosshealthPosition>().Damage(FinalDmg,CollectDmg);
					attackhit = true;
					StopCoroutine("DamageEffect");
					StartCoroutine("DamageEffect");
				}
				if (hp <= 0)
				{
					// Skill kills also raise the player's SKILLKILL count.
					Player.PlayerSat.SKILLKILL += 1;
					EnemyDie();
				}

			}
			else {
				if (BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<actbosshealthPosition>().avoid();
					
				}
			}
		}
		// Skill 2 hits use (15 + 0.45 × skill 3 level) × attack speed; level 20 gives 24 × attack
		// speed, and level 50 or more multiplies that by 2.5.
		if(coll.gameObject.tag == "SKILLATTACK2" && isDie == false ) {
			if(Pattern2Check2==1 || Pattern3Check2==0 || Pattern3Check2==1 || Pattern3Check2==3 ) {
				if(monsterstatus.name  == "goblin_king") {
					return;
				}
			}
			if(BlackKnightAtk3Check == true) {
				return;
			}
			hitcheck = (int)(monsterstatus.avoid * (1f-(Player.PlayerSat.HITRATE+CharacterUpgrade.UpgradeHITRATE)/100f));
			RandomResult = (int)UnityEngine.Random.Range(0,100);
			if(RandomResult>hitcheck)
			{
				i = UnityEngine.Random.Range(0, 100);
				if (!GameMgr.EnemyAudio.isPlaying)
				{
					GameMgr.EnemyAudio.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio.Play();
				}
				else if (!GameMgr.EnemyAudio1.isPlaying)
				{
					GameMgr.EnemyAudio1.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio1.Play();
				}
				else if (!GameMgr.EnemyAudio2.isPlaying)
				{
					GameMgr.EnemyAudio2.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio2.Play();
				}
				// From skill 3 level 10 each landed hit restores 3% of the player's maximum HP and
				// refreshes the player's health bar.
				if(Player.PlayerSat.SKILL3LEVEL>=10) {
					Player.PlayerSat.HP += Player.PlayerSat.MAXHP*0.03f;	
					GameObject.Find("flanae").GetComponent<Player>().HealthBar();
				}
				if(Player.PlayerSat.SKILL3LEVEL>=50) {
					Atkplus = (Player.PlayerSat.ATK+CharacterUpgrade.UpgradeATK+skillupgrade.SkillAtk+Player.PlayerSat.ATK*(Player.PlayerSat.BOSSADDDAMAGE/100+skillupgrade.SkillBossAddDamage/100+CharacterUpgrade.UpgradeBOSSADDDAMAGE/100))*((15f+Player.PlayerSat.SKILL3LEVEL*0.45f)*Player.PlayerSat.ATKSPEED)*2.5f;
				}
				else {
					Atkplus = (Player.PlayerSat.ATK+CharacterUpgrade.UpgradeATK+skillupgrade.SkillAtk+Player.PlayerSat.ATK*(Player.PlayerSat.BOSSADDDAMAGE/100+skillupgrade.SkillBossAddDamage/100+CharacterUpgrade.UpgradeBOSSADDDAMAGE/100))*((15f+Player.PlayerSat.SKILL3LEVEL*0.45f)*Player.PlayerSat.ATKSPEED);
				}
				if (Player.PlayerSat.CRI_CHANCE >= i)
				{
					FinalDmg = (int)(Atkplus*(Player.PlayerSat.CRI_DMG+CharacterUpgrade.UpgradeCRIDMG+skillupgrade.SkillCridmg+CharacterUpgrade.UpgradeEARRINGCRIDMG));
					FinalDmg = (int)UnityEngine.Random.Range(FinalDmg*0.9f,FinalDmg*1.1f);
					FinalDmg =(int)(FinalDmg * (1-(monsterstatus.dmgdown)*(1f-(Player.PlayerSat.PIERCE+skillupgrade.SkillPierce)/100f)));
					hp -= FinalDmg;
					CollectDmg = 1;
				}
				else
				{
					FinalDmg = (int)Atkplus;
					FinalDmg = (int)UnityEngine.Random.Range(FinalDmg*0.9f,FinalDmg*1.1f);
					FinalDmg =(int)(FinalDmg * (1-(monsterstatus.dmgdown)*(1f-(Player.PlayerSat.PIERCE+skillupgrade.SkillPierce)/100f)));
					hp -= FinalDmg;
					CollectDmg = 0;
				}

				if (isDie == false  && BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<actbosshealthPosition>().Damage(FinalDmg,CollectDmg);
					attackhit = true;
					StopCoroutine("DamageEffect");
					StartCoroutine("DamageEffect");
				}
				if (hp <= 0)
				{
					Player.PlayerSat.SKILLKILL += 1;
					EnemyDie();
				}

			}
			else {
				if (BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<actbosshealthPosition>().avoid();
					
				}
			}
		}
		
		// Skill 3 hits use (3 + 0.07 × skill 3 level) × attack speed, while the skill 4 level
		// controls accuracy and pierce.
		if (coll.gameObject.tag == "SKILLATTACK3" && isDie == false  )
		{
			if(Pattern2Check2==1 || Pattern3Check2==0 || Pattern3Check2==1 || Pattern3Check2==3) {
				if(monsterstatus.name  == "goblin_king") {
					return;
				}
			}
			if(BlackKnightAtk3Check == true) {
				return;
			}
			hitcheck = (int)(monsterstatus.avoid * (1f-(Player.PlayerSat.HITRATE+CharacterUpgrade.UpgradeHITRATE)/100f));
			RandomResult = (int)UnityEngine.Random.Range(0,100);
			// At skill 4 level 50 the miss threshold drops to 0, so every roll above zero hits.
			if(Player.PlayerSat.SKILL4LEVEL>=50 ) {
				hitcheck = 0;
			}
			if(RandomResult>hitcheck)
			{
				i = UnityEngine.Random.Range(0, 100);
				Atkplus = (Player.PlayerSat.ATK+CharacterUpgrade.UpgradeATK+skillupgrade.SkillAtk+Player.PlayerSat.ATK*(Player.PlayerSat.BOSSADDDAMAGE/100+skillupgrade.SkillBossAddDamage/100+CharacterUpgrade.UpgradeBOSSADDDAMAGE/100))*((3f+Player.PlayerSat.SKILL4LEVEL*0.07f)*Player.PlayerSat.ATKSPEED);
				
				if (!GameMgr.EnemyAudio.isPlaying)
				{
					GameMgr.EnemyAudio.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio.Play();
				}
				else if (!GameMgr.EnemyAudio1.isPlaying)
				{
					GameMgr.EnemyAudio1.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio1.Play();
				}
				else if (!GameMgr.EnemyAudio2.isPlaying)
				{
					GameMgr.EnemyAudio2.clip = GameMgr.SFXSound[3];
					GameMgr.EnemyAudio2.Play();
				}
				if (Player.PlayerSat.CRI_CHANCE >= i)
				{
					FinalDmg = (int)(Atkplus*(Player.PlayerSat.CRI_DMG+CharacterUpgrade.UpgradeCRIDMG+skillupgrade.SkillCridmg+CharacterUpgrade.UpgradeEARRINGCRIDMG));
					FinalDmg = (int)UnityEngine.Random.Range(FinalDmg*0.9f,FinalDmg*1.1f);
					// Below skill 4 level 50 the usual damage reduction applies; from level 50 on
					// it is skipped entirely.
					if(Player.PlayerSat.SKILL4LEVEL<=49) {
						FinalDmg =(int)(FinalDmg * (1-(monsterstatus.dmgdown)*(1f-(Player.PlayerSat.PIERCE+skillupgrade.SkillPierce)/100f)));
					}

					hp -= FinalDmg;
					CollectDmg = 1;
				}
				else
				{
					FinalDmg = (int)Atkplus;
					FinalDmg = (int)UnityEngine.Random.Range(FinalDmg*0.9f,FinalDmg*1.1f);
					if(Player.PlayerSat.SKILL4LEVEL<=49) {
						FinalDmg =(int)(FinalDmg * (1-(monsterstatus.dmgdown)*(1f-(Player.PlayerSat.PIERCE+skillupgrade.SkillPierce)/100f)));
					}

					hp -= FinalDmg;
					CollectDmg = 0;
				}
				
				if (isDie == false  && BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<actbosshealthPosition>().Damage(FinalDmg,CollectDmg);
					attackhit = true;
					StopCoroutine("DamageEffect");
					StartCoroutine("DamageEffect");
				}
				if (hp <= 0)
				{
					Player.PlayerSat.SKILLKILL += 1;
					EnemyDie();
				}
				
			}
			else {
				if (BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<actbosshealthPosition>().avoid();
					
				}
			}
		}
	}
	/// <summary>
	/// Each landed hit starts one instance that clears attackhit 0.2 seconds later, ending the
	/// flash; the loop body runs at most once.
	/// </summary>
	IEnumerator DamageEffect()
	{
		while (isDie == false)
		{
			yield return new WaitForSeconds(0.2f);
			attackhit = false;
			yield break;
		}
		yield return null;
	}

	/// <summary>
	/// The reward is cut to an int before it is added to the gold stack, so fractions are dropped.
	/// </summary>
	void GoldChange(float Target) {
		GameMgr.stackgold += (int)Target; 
	}
	/// <summary>
	/// Runs once per boss: the isDie guard makes later calls return. Hp must be 0 or less for
	/// anything to happen.
	/// </summary>
	public void EnemyDie()
	{
		if (isDie == true)
		{
			return;
		}

		
		if (hp <= 0)
		{
			// BlackKnight gets no rewards here; it only plays die and stops its coroutines, and
			// Update later destroys it when its transform animation ends.
			if(monsterstatus.name  == "BlackKnight") {
				isDie = true;
				_animator.SetTrigger("die");
				StopAllCoroutines();
			}
			else {
				// Tells the tutorial the boss died when it is on guide step 52.
				if(monsterstatus.name == "goblin_king" && GuideCtr.GuideState == 52) {
					GuideCtr.BossDieCheck = true;
				}
				PlayerGetExp();
				// One roll serves both rune chances, so the magic chance is checked first and the
				// normal chance only covers rolls above it: magic 100 and normal 500 give 1% rare
				// and 4% normal.
				RandomDropChance = UnityEngine.Random.Range(0,10000);
				// The ACHIEVE1 term adds 5% per level above 1: ACHIEVE1 3 multiplies the gold by
				// 1.10, ACHIEVE1 1 adds nothing.
				GoldChange(monsterstatus.gold_amount*(1+Player.PlayerSat.GOLDAMOUNT/100)*(1+((Player.PlayerSat.ACHIEVE1 * 5f - 5f)/100f)));
				Vector3 Eff_pos = new Vector3(transform.position.x,transform.position.y+0.1f,transform.position.z);
				// GoldMove floats this effect upward and fades it, and GoldStop removes it.
				GoldEff = (GameObject)Instantiate(Resources.Load("Prefab/Gold"), Eff_pos,transform.rotation);
				StartCoroutine("GoldMove");
				Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[1]);
				// Gemstr is set before the server coroutine starts, so the gem call is made in
				// drop mode.
				GameMgr.Gemstr="dropgem";
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGem",GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGem);
				if(monsterstatus.relic_chance_Magic > RandomDropChance) {
					// The rune code is three digits: grade (2 rare, 1 normal), then first and last
					// each 1 to 5, for example "234"; first also chooses the message.
					int first = UnityEngine.Random.Range(1,6);
					int grade = 2;
					int last = UnityEngine.Random.Range(1,6);
					string runeCode = grade.ToString() + first.ToString() + last.ToString();
					// The rune bag holds 50 entries as children of the grid; at 50 the rune is not
					// added and a message is shown.
					if(Network.ObjOffStatic[3].transform.childCount!=50) {
						Network.ObjOffStatic[3].GetComponent<RelicGrid>().UpdateItem(runeCode);
						GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune",GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);
						Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[17]);
						if(first==1) {
							GameMgr.textList.Add("레어 해골 룬 획득");
						}
						else if(first==2) {
							GameMgr.textList.Add("레어 고블린 룬 획득");
						}
						else if(first==3) {
							GameMgr.textList.Add("레어 임프 룬 획득");
						}
						else if(first==4) {
							GameMgr.textList.Add("레어 미노타우로스 룬 획득");
						}
						else if(first==5) {
							GameMgr.textList.Add("레어 오크 룬 획득");
						}
					}else {
						GameMgr.textList.Add("룬 가방이 가득차서 룬을 획득할 수 없습니다.");
					}

				}
				else if(monsterstatus.relic_chance_Normal > RandomDropChance) {
					int first1 = UnityEngine.Random.Range(1,6);
					int grade1 = 1;
					int last1 = UnityEngine.Random.Range(1,6);
					string runeCode1 = grade1.ToString() + first1.ToString() + last1.ToString();
					if(Network.ObjOffStatic[3].transform.childCount!=50) {
						Network.ObjOffStatic[3].GetComponent<RelicGrid>().UpdateItem(runeCode1);
						GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune",GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);
						Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[17]);
						if(first1==1) {
							GameMgr.textList.Add("일반 해골 룬 획득");
						}
						else if(first1==2) {
							GameMgr.textList.Add("일반 고블린 룬 획득");
						}
						else if(first1==3) {
							GameMgr.textList.Add("일반 임프 룬 획득");
						}
						else if(first1==4) {
							GameMgr.textList.Add("일반 미노타우로스 룬 획득");
						}
						else if(first1==5) {
							GameMgr.textList.Add("일반 오크 룬 획득");
						}
					}else {
						GameMgr.textList.Add("룬 가방이 가득차서 룬을 획득할 수 없습니다.");
					}
				}
				// Setting isDie here ends both state coroutines at their next check and blocks
				// further hits and deaths.
				isDie = true;
				// The reward grows 10% per ACHIEVE8 level above 1: with ACHIEVE8 2 goblin_king's 9
				// becomes 9.9, shown as 9. ACTKILL rises by 1, 3, 5 or 10 depending on the boss.
				if(monsterstatus.name  == "goblin_king") {
					PopUpCtr.achieve = 9 * (1f + (Player.PlayerSat.ACHIEVE8 * 10f - 10f)/100f);
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve",GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
					GameMgr.textList.Add("[00FFFF]성배 "+((int)PopUpCtr.achieve).ToString()+"개를 획득하였습니다.[-]");

					Player.PlayerSat.ACTKILL += 1;
				}
				else if(monsterstatus.name  == "BlackKnightTrans") {
					PopUpCtr.achieve = 40 * (1f + (Player.PlayerSat.ACHIEVE8 * 10f - 10f)/100f);
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve",GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
					GameMgr.textList.Add("[00FFFF]성배 "+((int)PopUpCtr.achieve).ToString()+"개를 획득하였습니다.[-]");
					Player.PlayerSat.ACTKILL += 3;
				}
				else if(monsterstatus.name  == "WormBoss") {
					PopUpCtr.achieve = 90 * (1f + (Player.PlayerSat.ACHIEVE8 * 10f - 10f)/100f);
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve",GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
					GameMgr.textList.Add("[00FFFF]성배 "+((int)PopUpCtr.achieve).ToString()+"개를 획득하였습니다.[-]");
					Player.PlayerSat.ACTKILL += 5;
				}
				else if(monsterstatus.name  == "act4boss") {
					PopUpCtr.achieve = 160 * (1f + (Player.PlayerSat.ACHIEVE8 * 10f - 10f)/100f);
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve",GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
					GameMgr.textList.Add("[00FFFF]성배 "+((int)PopUpCtr.achieve).ToString()+"개를 획득하였습니다.[-]");
					Player.PlayerSat.ACTKILL += 10;
				}
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp",GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);
				// Frees the player from the encounter: the monster count drops and the player's
				// attack flag is cleared.
				Player.MonCheck -= 1;
				Player.AttackCheck = false;
				// Retagging happens before MonsterDie searches for ENEMY objects.
				transform.gameObject.tag = "Untagged";
				_animator.SetTrigger("die");
				MonsterDie();
				Camerazoom();
				ActBossLiveCheck = 2;
				// Slow motion at 0.2 speed; Invoke and Destroy delays run on scaled time, so the
				// 0.8-second destroy takes about 4 real seconds.
				Time.timeScale = 0.2f;
				Invoke("EnemyDestroy",0.8f);
				GameObject DieEff = (GameObject)Instantiate(Resources.Load("Effect/BossDie/bossdie1"),new Vector3(transform.position.x,transform.position.y+0.2f,transform.position.z),transform.rotation);
				Destroy(DieEff,0.5f);
				// Both the background and foreground sprites are turned black and doubled in size.
				spback.GetComponent<SpriteRenderer>().color = new Color(0,0,0,1);
				spback.GetComponent<SpriteRenderer>().transform.localScale = spback.GetComponent<SpriteRenderer>().transform.localScale*2;
				spfront.GetComponent<SpriteRenderer>().color = new Color(0,0,0,1);
				spfront.GetComponent<SpriteRenderer>().transform.localScale = spfront.GetComponent<SpriteRenderer>().transform.localScale*2;
			}
		}
	}
	/// <summary>
	/// Moves the gold effect toward a point 0.05 units above itself and lowers its alpha by 0.001
	/// each frame; the GoldStop call it schedules ends it after 0.5 seconds.
	/// </summary>
	IEnumerator GoldMove() {
		while (GoldEff != null) {
			yield return null;
			if(GoldEff != null) {
				GoldEff.transform.position = Vector3.MoveTowards(GoldEff.transform.position, new Vector3(GoldEff.transform.position.x,GoldEff.transform.position.y+0.05f,GoldEff.transform.position.z), Time.smoothDeltaTime *0.7f);
			}
			GoldEff.GetComponent<SpriteRenderer>().color -=  new Color(0,0,0,0.001f);
			Invoke("GoldStop",0.5f);
		}
		yield return null ;
		
	}
	void GoldStop() {
		StopCoroutine("GoldMove");
		Destroy(GoldEff);
	}
	/// <summary>
	/// Destroying the parent removes the boss and this component together.
	/// </summary>
	void EnemyDestroy(){
		Destroy(this.gameObject.transform.parent.gameObject);
		StopAllCoroutines();
	}
	
	/// <summary>
	/// Every object tagged ENEMY gets hp −1 and an EnemyDie call, which clears the remaining
	/// minions when the boss falls.
	/// </summary>
	void MonsterDie(){
		GameObject[] monsters = GameObject.FindGameObjectsWithTag("ENEMY");
		foreach(GameObject monster in monsters){
			monster.GetComponentInChildren<Enemy>().hp=-1;
			monster.GetComponentInChildren<Enemy>().EnemyDie();
		}
	}
	/// <summary>
	/// Points the follow camera at the boss and zooms in to an orthographic size of 1.35.
	/// </summary>
	void Camerazoom() {
		
		CameraZoomIn.GetComponent<FollowCam>().Actbossdie = true;
		CameraZoomIn.GetComponent<FollowCam>().target = this.gameObject.transform;
		CameraZoomIn.GetComponent<Camera>().orthographicSize = 1.35f;
	}

	/// <summary>
	/// Experience is the monster's value scaled up by the player's and the runes' bonus
	/// percentages, added to both the current and the session total.
	/// </summary>
	void PlayerGetExp() {
		Player.PlayerSat.EXP += (1+(Player.PlayerSat.ADDEXP+GameMgr.RuneExp)/100)*monsterstatus.exp;
		GameMgr.TotalExp += (1+(Player.PlayerSat.ADDEXP+GameMgr.RuneExp)/100)*monsterstatus.exp;
		// Crossing MAXEXP starts the level-up and skill-point server calls, refills HP and resets
		// EXP to 0.
		if (Player.PlayerSat.EXP >= Player.PlayerSat.MAXEXP)
		{
			GameMgr.Gemstr = "levelup";
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup",GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);
			GameMgr.textList.Add("축하합니다. 레벨업 하셨습니다.");
			Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[14]);
			GameMgr.Gemstr="levelupskillpoint";
			skillupgrade.SkillCheck = string.Empty;
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint",GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);
			LevelLabel.text = Player.PlayerSat.LEVEL.ToString();
			obj = (GameObject)Instantiate(Resources.Load("Prefab/levelup"), new Vector3(PlayerTr.transform.position.x, PlayerTr.transform.position.y-10, PlayerTr.transform.position.z), PlayerTr.transform.rotation);
			Destroy(obj, 1);

			Player.PlayerSat.HP = Player.PlayerSat.MAXHP ;
			PlayerTr.GetComponent<Player>().HealthBar();
			Player.PlayerSat.EXP = 0;
			// Level 2 needs 200; from level 3 the need is 200 × L² × 0.05L = 10L³, so level 3
			// needs 270 and level 10 needs 10000.
			if(Player.PlayerSat.LEVEL==2) {
				Player.PlayerSat.MAXEXP = 200;
			}
			else if(Player.PlayerSat.LEVEL>=3) {
				Player.PlayerSat.MAXEXP = 200*(Player.PlayerSat.LEVEL * Player.PlayerSat.LEVEL*(Player.PlayerSat.LEVEL*0.05f));
			}
		}
		PlayerTr.GetComponent<Player>().ExpBar();
	}

	/// <summary>
	/// Runs 1.5 seconds after the circle spawns, before its 2-second lifetime ends, so magiczin
	/// still exists; it sets the player's pending damage to 25% of maximum HP and drops a thunder
	/// 1.2 units above the circle.
	/// </summary>
	void BlackKnightTransAtk1() {
		PlayerTr.GetComponent<Player>().Enemydmg = Player.PlayerSat.MAXHP*0.25f;
		GameObject Magic = null;
		Magic = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/act2thunder"), new Vector3(magiczin.transform.position.x,magiczin.transform.position.y+1.2f,magiczin.transform.position.z),magiczin.transform.rotation);
		Destroy(Magic,0.5f);
	}
	/// <summary>
	/// Runs 3.2 seconds after the six circles spawn, before they are destroyed at 3.5 seconds. It
	/// sets pending player damage to 30% of maximum HP, strikes each circle, and sets Pattern3Check
	/// to 3, which ends attack3 in CheckMonsterState.
	/// </summary>
	void BlackKnightTransAtk2() {
		PlayerTr.GetComponent<Player>().Enemydmg = Player.PlayerSat.MAXHP*0.3f;
		GameObject Magic = null;
		GameObject Magic1 = null;
		GameObject Magic2 = null;
		GameObject Magic3 = null;
		GameObject Magic4 = null;
		GameObject Magic5 = null;
		Magic = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/act2thunder"), new Vector3(magiczinPattern3[0].transform.position.x,magiczinPattern3[0].transform.position.y+1.2f,magiczinPattern3[0].transform.position.z),magiczinPattern3[0].transform.rotation);
		Magic1 = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/act2thunder"), new Vector3(magiczinPattern3[1].transform.position.x,magiczinPattern3[1].transform.position.y+1.2f,magiczinPattern3[1].transform.position.z),magiczinPattern3[1].transform.rotation);
		Magic2 = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/act2thunder"), new Vector3(magiczinPattern3[2].transform.position.x,magiczinPattern3[2].transform.position.y+1.2f,magiczinPattern3[2].transform.position.z),magiczinPattern3[2].transform.rotation);
		Magic3 = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/act2thunder"), new Vector3(magiczinPattern3[3].transform.position.x,magiczinPattern3[3].transform.position.y+1.2f,magiczinPattern3[3].transform.position.z),magiczinPattern3[3].transform.rotation);
		Magic4 = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/act2thunder"), new Vector3(magiczinPattern3[4].transform.position.x,magiczinPattern3[4].transform.position.y+1.2f,magiczinPattern3[4].transform.position.z),magiczinPattern3[4].transform.rotation);
		Magic5 = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/act2thunder"), new Vector3(magiczinPattern3[5].transform.position.x,magiczinPattern3[5].transform.position.y+1.2f,magiczinPattern3[5].transform.position.z),magiczinPattern3[5].transform.rotation);
		Destroy(Magic,0.5f);
		Destroy(Magic1,0.5f);
		Destroy(Magic2,0.5f);
		Destroy(Magic3,0.5f);
		Destroy(Magic4,0.5f);
		Destroy(Magic5,0.5f);
		Pattern3Check = 3;
		attackcheck = 0;
	}
	/// <summary>
	/// Picks monsterState each frame from a priority chain where the first matching test wins:
	/// act4boss special, WormBoss awake, phase 2, phase 3, basic attack in range, trace, forced
	/// idle. When attackcheck is 2 none of the range tests match, so the state set by MonsterAction
	/// or Attacking1 stays in place.
	/// </summary>
	IEnumerator CheckMonsterState()
	{
		while (!isDie)
		{
			yield return null;
			dist = Vector3.Distance(PlayerTr.transform.position, MonsterTr.position);
			dist1 = Vector2.Distance(new Vector2(0,PlayerTr.transform.position.y),new Vector2(0,MonsterTr.position.y));
			if(Act4BossAtkCount >=Act4BossAtkCountRandom && monsterstatus.name  == "act4boss") {
				monsterState = MonsterState.attack2;
			}
			else if(AwakeCheck == false && monsterstatus.name == "WormBoss") {
				monsterState = MonsterState.awake;
			}
			else if(Pattern2Check>=1 && Pattern2Check!=3) {
				monsterState = MonsterState.attack2;
			}
			else if (Pattern3Check>=1 && Pattern3Check2!=4 && monsterstatus.name  == "goblin_king") {
				monsterState = MonsterState.attack3;
			}
			else if (Pattern3Check>=1 && Pattern3Check!=3 && (monsterstatus.name  == "BlackKnight" || monsterstatus.name  == "BlackKnightTrans")) {
				monsterState = MonsterState.attack3;
			}
			else if (Pattern3Check>=1 && Pattern3Check!=3 && monsterstatus.name == "WormBoss") {
				monsterState = MonsterState.attack3;
			}
			else if(dist1 <= monsterstatus.atk_range_y  &&attackcheck == 0 && (monsterstatus.name  == "BlackKnight" || monsterstatus.name  == "BlackKnightTrans")) {
				monsterState = MonsterState.attack;
			}
			else if (dist <= monsterstatus.atk_range_x && attackcheck == 0 && monsterstatus.name != "BlackKnight" && monsterstatus.name  != "BlackKnightTrans") {
				monsterState = MonsterState.attack;
			}
			else if (dist <= TraceDist  && attackcheck == 0 && monsterstatus.name != "WormBoss") {
				monsterState = MonsterState.trace;
			}
			else if (attackcheck == 1) {
				monsterState = MonsterState.idle;
			}
			else if(monsterstatus.name == "WormBoss" && dist>monsterstatus.atk_range_x) {
				if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash != Animator.StringToHash("Base Layer.attack1")) {
					monsterState = MonsterState.idle;
				}
			}
		}
		yield return null;
	}
	/// <summary>
	/// Runs one action per 0.01-second step for the current state. Movement uses smoothDeltaTime
	/// times a speed, so it moves about that many units per second when steps match frames.
	/// </summary>
	IEnumerator MonsterAction()
	{
		
		while (!isDie)
		{
			switch (monsterState)
			{
			// The trigger is set every step until CheckMonsterState leaves the awake state.
			case MonsterState.awake:
				_animator.SetTrigger("awake");
				break;

			case MonsterState.idle:
				_animator.SetTrigger("wait");
				break;

			case MonsterState.trace:
				AttackDirection();
				MoveEnemy();
				break;
				
			// Setting attackcheck to 2 stops CheckMonsterState from choosing attack or trace again
			// until Attacking1 or a pattern coroutine sets it back to 0.
			case MonsterState.attack:
				if(attackcheck == 0) {
					_animator.SetTrigger("attack");
					attackcheck = 2;
					StartCoroutine("Attacking1");
				}
				break;
			case MonsterState.attack2:
				// act4boss specials follow timing flags set by its pattern coroutines: pattern 1
				// is a dash, 2 only plays attack3, and 3 is a slower lunge.
				if(monsterstatus.name == "act4boss") {
					if(Act4BossPattern==1){
						_animator.SetTrigger("attack2");
						if(Act4Boss1Pattern==0)
						{
							// During the wind-up the dash target is fixed 5 units ahead in the
							// facing direction.
							if (StateFlip == 0)
							{
								PrevPlayer = new Vector3(transform.position.x + 5.0f, transform.position.y, transform.position.z);
							}
							else
							{
								PrevPlayer = new Vector3(transform.position.x - 5.0f, transform.position.y, transform.position.z);
							}
						}
						else if(Act4Boss1Pattern==1) {
							// The effect spawns only when none is alive, at most one per second
							// given its 1-second lifetime, and is mirrored when the boss faces
							// left.
							if(Act4BossSkillEff == null){
								if (StateFlip == 0)
								{
									Act4BossSkillEff = (GameObject)Instantiate(Resources.Load("Effect/act4boss/act4bossattack1"), new Vector3(transform.position.x + 2.5f, transform.position.y + 0.75f, transform.position.z),transform.rotation);
								}
								else{
									Act4BossSkillEff = (GameObject)Instantiate(Resources.Load("Effect/act4boss/act4bossattack1"), new Vector3(transform.position.x - 2.5f, transform.position.y + 0.75f, transform.position.z),transform.rotation);
									Act4BossSkillEff.transform.localScale = new Vector3(Act4BossSkillEff.transform.localScale.x*-1,Act4BossSkillEff.transform.localScale.y,Act4BossSkillEff.transform.localScale.z);
								}
								Destroy(Act4BossSkillEff,1f);
							}
							// At speed 15 over the 0.232-second window the dash covers about 3.5
							// of the 5 units, clamped to x ±4.8.
							transform.parent.transform.position = Vector3.MoveTowards(transform.parent.transform.position , PrevPlayer, Time.smoothDeltaTime * 15);
							if(MonsterTr.position.x >=4.8f) {
								MonsterTr.position = new Vector3(4.8f,MonsterTr.position.y,MonsterTr.position.z);
							}
							if(MonsterTr.position.x <=-4.8f) {
								MonsterTr.position = new Vector3(-4.8f,MonsterTr.position.y,MonsterTr.position.z);
							}
						}
					}
					else if(Act4BossPattern==2) {
						_animator.SetTrigger("attack3");
					}
					else if(Act4BossPattern==3) {
						_animator.SetTrigger("attack4");
						// The first else belongs to the StateFlip test: pattern 0 fixes a target 5
						// units ahead, and pattern 1 lunges toward it at speed 5.
						if(Act4Boss3Pattern==0)
						if (StateFlip == 0)
						{
							PrevPlayer = new Vector3(transform.position.x + 5.0f, transform.position.y, transform.position.z);
						}
						else
						{
							PrevPlayer = new Vector3(transform.position.x - 5.0f, transform.position.y, transform.position.z);
						}
						else if(Act4Boss3Pattern==1) {
							transform.parent.transform.position = Vector3.MoveTowards(transform.parent.transform.position , PrevPlayer, Time.smoothDeltaTime * 5);
						}
					}
				}
				// During goblin_king's dash window it creeps toward the player's current position
				// at speed 1.
				if(Pattern2Check2 >= 1 && monsterstatus.name  == "goblin_king") {
					_animator.SetTrigger("attack2");
					PrevPlayer = PlayerTr.transform.position;
					MonsterTr.position = Vector3.MoveTowards(MonsterTr.position , PrevPlayer, Time.smoothDeltaTime * 1);
				}
				else if(monsterstatus.name  == "BlackKnight") {
					_animator.SetTrigger("attack3");
				}
				else if(monsterstatus.name  == "BlackKnightTrans") {
					// Spawns one magic circle at the player's feet and schedules the strike 1.5
					// seconds later.
					if(!BlackKnightAtkCheck) {
						magiczin = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/BlackKnightTransAtk1MagicZin"), PlayerTr.transform.position,PlayerTr.transform.rotation);
						Destroy(magiczin,2.0f);
						BlackKnightAtkCheck = true;
						Invoke("BlackKnightTransAtk1",1.5f);
					}
				}
				else if (monsterstatus.name == "WormBoss") {
					_animator.SetTrigger("attack2");
				}
				// While the circle attack is pending its alpha rises by 0.008 per step.
				if(BlackKnightAtkCheck ) {
					_animator.SetTrigger("attack2");
					if(magiczin !=null) {
						magiczin.GetComponent<SpriteRenderer>().color +=new Color(0,0,0,0.008f);
						
					}
				}
				break;
			// Stopping Attacking1 first keeps the basic attack loop from switching the state back
			// to idle or trace mid-pattern.
			case MonsterState.attack3:
				StopCoroutine("Attacking1");
				if(monsterstatus.name == "WormBoss") {
					_animator.SetTrigger("attack3");
				}
				if(monsterstatus.name  == "goblin_king") {
					// Goblin_king first runs at speed 2 to the wall on its own side, at x 5.5 or
					// −5.5 as chosen in Update, and then switches to the charge step.
					if(Pattern3Check2==0)
					{
						_animator.SetTrigger("run");
						Pattern3Check3 = 0;
						PrevPlayer = new Vector3(5.5f,PlayerTr.transform.position.y,PlayerTr.transform.position.z);
						MonsterTr.position = Vector3.MoveTowards(MonsterTr.position, PrevPlayer, Time.smoothDeltaTime * 2);
						if(MonsterTr.position.x>=5.5f) {
							Pattern3Check2 = 3;
							StartCoroutine("goblinkingpattern3");
						}
					}
					else if(Pattern3Check2==1)
					{
						_animator.SetTrigger("run");
						Pattern3Check3 = 1;
						PrevPlayer = new Vector3(-5.5f,PlayerTr.transform.position.y,PlayerTr.transform.position.z);
						MonsterTr.position = Vector3.MoveTowards(MonsterTr.position, PrevPlayer, Time.smoothDeltaTime * 2);
						if(MonsterTr.position.x <=-5.5f) {
							Pattern3Check2 = 3;
							StartCoroutine("goblinkingpattern3");
						}
					}
					// At the wall it charges toward the opposite wall at 5 × 4.333 × 0.3 ≈ 6.5,
					// but only while goblinkingpattern3 holds Pattern3Check4 at 1, and turns to
					// face the player on arrival.
					if(Pattern3Check2 == 3) {
						_animator.SetTrigger("attack3");
						if(Pattern3Check3==0) {
							PrevPlayer = new Vector3(-5.5f,PrevPlayer.y,PrevPlayer.z);
							if(Pattern3Check4 == 1)
								MonsterTr.position = Vector3.MoveTowards(MonsterTr.position , PrevPlayer, Time.smoothDeltaTime * 5*4.333f*0.3f);
							if(MonsterTr.position.x <=-5.5f) {
								AttackDirection();
							}
						}
						else if (Pattern3Check3==1) {
							PrevPlayer = new Vector3(5.5f,PrevPlayer.y,PrevPlayer.z);
							if(Pattern3Check4 == 1)
								MonsterTr.position = Vector3.MoveTowards(MonsterTr.position , PrevPlayer, Time.smoothDeltaTime * 5*4.333f*0.3f);
							if(MonsterTr.position.x >=5.5f) {
								AttackDirection();
							}
						}
					}
				}
				// BlackKnight fixes a dash target 3 units toward the player's side once, then
				// dashes at speed 10 only while BlackKnightpattern3 holds Pattern3Check2 at 1,
				// which covers the 3 units in its 0.333-second window.
				if(monsterstatus.name  == "BlackKnight") {
					_animator.SetTrigger("attack2");
					if(MonsterTr.position.x>PlayerTr.transform.position.x && Pattern3Check4 == 0) {
						Pattern3Check4 = 1;
						PrevPlayer = new Vector3(MonsterTr.position.x -3.0f,MonsterTr.position.y,MonsterTr.position.z);
					}
					else if(MonsterTr.position.x<PlayerTr.transform.position.x && Pattern3Check4 == 0) {
						Pattern3Check4 = 1;
						PrevPlayer = new Vector3(MonsterTr.position.x +3.0f,MonsterTr.position.y,MonsterTr.position.z);
					}
					if(Pattern3Check2==1)
						MonsterTr.position = Vector3.MoveTowards(MonsterTr.position , PrevPlayer, Time.smoothDeltaTime * 10);
					
					if(MonsterTr.position.x >=4.8f) {
						MonsterTr.position = new Vector3(4.8f,MonsterTr.position.y,MonsterTr.position.z);
					}
					if(MonsterTr.position.x <=-4.8f) {
						MonsterTr.position = new Vector3(-4.8f,MonsterTr.position.y,MonsterTr.position.z);
					}
				}
				if(monsterstatus.name  == "BlackKnightTrans") {
					_animator.SetTrigger("attack3");
					// Six circles at ±1.5, ±3 and ±4.5 along x from the boss, each fading in by
					// 0.05 alpha per step, with the strike scheduled at 3.2 seconds.
					if(!BlackKnightAtk3Check && Pattern3Check!=3) {
						magiczinPattern3[0] = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/BlackKnightTransAtk1MagicZin"), new Vector3(transform.position.x + 1.5f,transform.position.y,transform.position.z),transform.rotation);
						magiczinPattern3[1] = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/BlackKnightTransAtk1MagicZin"), new Vector3(transform.position.x + 3.0f,transform.position.y,transform.position.z),transform.rotation);
						magiczinPattern3[2] = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/BlackKnightTransAtk1MagicZin"), new Vector3(transform.position.x + 4.5f,transform.position.y,transform.position.z),transform.rotation);
						magiczinPattern3[3] = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/BlackKnightTransAtk1MagicZin"), new Vector3(transform.position.x - 1.5f,transform.position.y,transform.position.z),transform.rotation);
						magiczinPattern3[4] = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/BlackKnightTransAtk1MagicZin"), new Vector3(transform.position.x - 3.0f,transform.position.y,transform.position.z),transform.rotation);
						magiczinPattern3[5] = (GameObject)Instantiate(Resources.Load("Effect/BlackKnightTrans/BlackKnightTransAtk1MagicZin"), new Vector3(transform.position.x - 4.5f,transform.position.y,transform.position.z),transform.rotation);

						Destroy(magiczinPattern3[0],3.5f);
						Destroy(magiczinPattern3[1],3.5f);
						Destroy(magiczinPattern3[2],3.5f);
						Destroy(magiczinPattern3[3],3.5f);
						Destroy(magiczinPattern3[4],3.5f);
						Destroy(magiczinPattern3[5],3.5f);
						BlackKnightAtk3Check = true;
						Invoke("BlackKnightTransAtk2",3.2f);
					}
					if(BlackKnightAtk3Check) {
						if(magiczinPattern3[0] != null) {
							magiczinPattern3[0].GetComponent<SpriteRenderer>().color +=new Color(0,0,0,0.05f);
						}
						if(magiczinPattern3[1] != null) {
							magiczinPattern3[1].GetComponent<SpriteRenderer>().color +=new Color(0,0,0,0.05f);
						}
						if(magiczinPattern3[2] != null) {
							magiczinPattern3[2].GetComponent<SpriteRenderer>().color +=new Color(0,0,0,0.05f);
						}
						if(magiczinPattern3[3] != null) {
							magiczinPattern3[3].GetComponent<SpriteRenderer>().color +=new Color(0,0,0,0.05f);
						}
						if(magiczinPattern3[4] != null) {
							magiczinPattern3[4].GetComponent<SpriteRenderer>().color +=new Color(0,0,0,0.05f);
						}
						if(magiczinPattern3[5] != null) {
							magiczinPattern3[5].GetComponent<SpriteRenderer>().color +=new Color(0,0,0,0.05f);
						}
					}
				}
				break;
			}
			// WaitForSeconds uses scaled time, so the boss's actions slow down with
			// Time.timeScale.
			yield return new WaitForSeconds(0.01f);
		}
		yield return null;
	}

	/// <summary>
	/// The while loop runs its body once and ends with yield break. Timing: 1.166 s wind-up, 0.232
	/// s dash, 0.602 s recovery, then the attack counter resets and a new 2–4 threshold is drawn.
	/// </summary>
	IEnumerator act4BossPattern1() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			Act4Boss1Pattern =0;
			yield return new WaitForSeconds(1.166f);
			Act4Boss1Pattern=1;
			yield return new WaitForSeconds(0.232f);
			Act4Boss1Pattern=0;
			yield return new WaitForSeconds(0.602f);
			attackcheck = 0;
			Act4BossAtkCount=0;
			Act4BossPattern=0;
			Act4BossAtkCountRandom =  UnityEngine.Random.Range(2,5);
			yield break;
		}
	}
	/// <summary>
	/// Holds the boss in attack3 for 3 seconds, then faces the player and resets the special
	/// counter.
	/// </summary>
	IEnumerator act4BossPattern2() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(3f);
			attackcheck = 0;
			AttackDirection();
			Act4BossAtkCount=0;
			Act4BossPattern=0;
			Act4BossAtkCountRandom =  UnityEngine.Random.Range(2,5);
			yield break;
		}
	}
	/// <summary>
	/// 1 s wind-up, 0.332 s lunge, 0.668 s recovery, then the counter resets like the other
	/// specials.
	/// </summary>
	IEnumerator act4BossPattern3() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(1f);
			Act4Boss3Pattern=1;
			yield return new WaitForSeconds(0.332f);
			Act4Boss3Pattern=0;
			yield return new WaitForSeconds(0.668f);
			attackcheck = 0;
			Act4BossAtkCount=0;
			Act4BossPattern=0;
			Act4BossAtkCountRandom =  UnityEngine.Random.Range(2,5);
			yield break;
		}
	}
	/// <summary>
	/// After 1.662 s it opens a 3.666 s dash window in which goblin_king is untouchable, then faces
	/// the player and, 0.72 s later, marks the pattern done with Pattern2Check 3.
	/// </summary>
	IEnumerator goblinkingpattern2() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(1.662f);
			Pattern2Check2 = 1;
			yield return new WaitForSeconds(3.666f);
			Pattern2Check2 = 0;
			AttackDirection();
			yield return new WaitForSeconds(0.72f);
			attackcheck = 0;
			Pattern2Check = 3;
			StopCoroutine("goblinkingpattern2");
			yield return new WaitForSeconds(0.01f);

		}
	}

	/// <summary>
	/// Faces the player if no charge is active, waits about 2 s, opens a 1.34 s charge window, and
	/// about 1 s later marks the charge done with Pattern3Check2 4.
	/// </summary>
	IEnumerator goblinkingpattern3() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			if(Pattern3Check4 == 0) {
				AttackDirection();
			}
			yield return new WaitForSeconds(1.997513f);
			Pattern3Check4 = 1;
			yield return new WaitForSeconds(1.34323f);
			Pattern3Check4 = 0;
			yield return new WaitForSeconds(0.9965901f);
			attackcheck = 0;
			Pattern3Check4 = 0;
			Pattern3Check2 = 4;
			StopCoroutine("goblinkingpattern3");
			
		}
	}
	
	/// <summary>
	/// Holds the BlackKnight in attack2 for 5.3 s, then marks phase 2 done and faces the player.
	/// </summary>
	IEnumerator BlackKnightpattern2() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(5.3f);
			Pattern2Check = 3;
			attackcheck = 0;
			AttackDirection();
			StopCoroutine("BlackKnightpattern2");
		}
	}
	/// <summary>
	/// After 2 s it clears BlackKnightAtkCheck so the next phase-2 run can spawn a new circle.
	/// </summary>
	IEnumerator BlackKnightTranspattern2() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(2f);
			attackcheck = 0;
			Pattern2Check = 3;
			BlackKnightAtkCheck = false;
			StopCoroutine("BlackKnightTranspattern2");
		}
	}
	/// <summary>
	/// Keeps BlackKnightTrans untouchable for 6 s from the start of its circle attack.
	/// </summary>
	IEnumerator BlackKnightTranspattern3() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(6f);
			BlackKnightAtk3Check = false;
			StopCoroutine("BlackKnightTranspattern3");
		}
	}
	/// <summary>
	/// Opens the 0.333 s dash window at 1.899 s, faces the player 0.768 s after it closes, and
	/// resets the dash latch for the next use.
	/// </summary>
	IEnumerator BlackKnightpattern3() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(1.899f);
			Pattern3Check2 = 1;
			yield return new WaitForSeconds(0.333f);
			Pattern3Check2 = 0;
			yield return new WaitForSeconds(0.768f);
			attackcheck = 0;
			AttackDirection();
			Pattern3Check = 3;
			Pattern3Check4 = 0;
			StopCoroutine("BlackKnightpattern3");
		}
	}
	/// <summary>
	/// Both WormBoss patterns are plain 3-second timers that mark their phase done and free
	/// attackcheck.
	/// </summary>
	IEnumerator WormBosspattern2() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(3f);
			attackcheck = 0;
			Pattern2Check = 3;
			StopCoroutine("WormBosspattern2");
		}
	}
	IEnumerator WormBosspattern3() {
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			yield return new WaitForSeconds(3f);
			attackcheck = 0;
			Pattern3Check = 3;
			StopCoroutine("WormBosspattern3");
		}
	}
	/// <summary>
	/// Started by name so pattern coroutines can stop it with StopCoroutine("Attacking1"). Each
	/// cycle waits the attack interval, faces the player, and if still in range waits for the
	/// current animation to finish, idles for attackdelay and frees attackcheck; out of range it
	/// switches to trace.
	/// </summary>
	IEnumerator Attacking1()
	{
			while (attackcheck != 0)
			{
			if(monsterstatus.name != "WormBoss") {
				MovePosition = PlayerTr.transform.position;
				if (PlayerTr.transform.position.x > MonsterTr.transform.position.x  && StateFlip == 0)
				{
					MovePosition.x = PlayerTr.transform.position.x - monsterstatus.atk_range_x+0.1f;
				}
				else
				{
					MovePosition.x = PlayerTr.transform.position.x + monsterstatus.atk_range_x-0.1f;
				}
				if (PlayerTr.transform.position.y != MonsterTr.transform.position.y) {
					MovePosition.y = PlayerTr.transform.position.y + RandomAttackDist * 0.05f;
				}
			}
			else {
				MovePosition = new Vector3(0,0,0);
			}
			// The interval shrinks as atkspeed grows: atkspeed 1.25 gives 2 / 1.25 = 1.6 s, and
			// WormBoss and act4boss use 3 and 1 as the numerator instead.
			float waitseconds = 2.0f / monsterstatus.atkspeed;
			if(monsterstatus.name  == "WormBoss") {
				waitseconds = 3.0f / monsterstatus.atkspeed;
			}
			else if(monsterstatus.name  == "act4boss") {
				waitseconds = 1.0f / monsterstatus.atkspeed;
			}
				yield return new WaitForSeconds(waitseconds);
				AttackDirection();
				// Either range counts for every boss, and WormBoss is always treated as in range.
				if(dist <= monsterstatus.atk_range_x || dist <= monsterstatus.atk_range_y || monsterstatus.name  == "WormBoss")
				{
					// normalizedTime reaching 1 means the current clip has played through at least
					// once.
					if(attackcheck != 0)
						if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
						{
							monsterState = MonsterState.idle;
							yield return new WaitForSeconds(monsterstatus.attackdelay);
							attackcheck = 0;
						}
				}
				else
				{
					monsterState = MonsterState.trace;
				}
			}
		StopCoroutine("Attacking1");
		yield return null;
	}
	/// <summary>
	/// Scheduled by Update 1.1 s into each act4boss attack1. Each call counts one basic attack; at
	/// the threshold it picks special 1, 2 or 3 (Range(1,4)) and starts its coroutine, and
	/// CheckMonsterState moves to attack2 because the count has reached the threshold.
	/// </summary>
	void AtkCheck() {
		Act4BossAtkCount++;
		if(Act4BossAtkCount >=Act4BossAtkCountRandom){
			Act4BossPattern = UnityEngine.Random.Range(1,4);
			if(Act4BossPattern==1) {
				StartCoroutine("act4BossPattern1");
			}
			else if(Act4BossPattern==2) {
				StartCoroutine("act4BossPattern2");
			}
			else if(Act4BossPattern==3) {
				StartCoroutine("act4BossPattern3");
			}
		}
		Act4BossAtk1Check =false;
	}
	/// <summary>
	/// Runs per-frame animation checks, then the health-ratio phase triggers for every boss except
	/// act4boss, then WormBoss's flame sweep.
	/// </summary>
	void Update()
	{
		// Keeps the level-up effect pinned just below the player each frame.
		if(obj != null ) {
			obj.transform.position = new Vector3(PlayerTr.transform.position.x+0.05f,PlayerTr.transform.position.y-0.15f,PlayerTr.transform.position.z);
			Destroy(obj, 2);
		}
		if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash  == Animator.StringToHash("Base Layer.awake") && monsterstatus.name == "WormBoss") {
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.99f && AwakeCheck == false) {
				AwakeCheck = true;
				attackcheck = 0;
			}
		}
		// When the animator's transform state is 99% played, GameMgr is flagged and the whole boss
		// is removed.
		if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash  == Animator.StringToHash("Base Layer.transform")) {
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.99f && BlackKnightDie == false) {
				GameObject.Find("GameManager").GetComponent<GameMgr>().Act2bossTransCheck = true;
				Destroy(this.gameObject.transform.parent.gameObject);
				
			}
		}

		// The attack1 clip plays at atkspeed (1.5 plays it 1.5 times faster); every other state
		// runs at normal speed.
		if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.attack1")) {
			_animator.speed = 1f*monsterstatus.atkspeed;
			if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.1f) {
				if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.99f && Act4BossAtk1Check == false && monsterstatus.name  == "act4boss") {
					Act4BossAtk1Check = true;
					Invoke("AtkCheck",1.1f);
				}
			}
		}
		else {
			_animator.speed = 1f;
		}

		if(monsterstatus.name != "act4boss") {
			// Phase 2 starts the first time hp is between 20% and 60% of max, but only when no
			// phase-3 run is active; with maxhp 10000 it fires once hp is 6000 or less.
			if (hp / monsterstatus.maxhp <= 0.6f && hp / monsterstatus.maxhp >= 0.2f && Pattern2Check == 0 && Pattern2Check2== 0 && Pattern2Check3==0 && monsterstatus.name != "WormBoss") {
				if(Pattern3Check == 0 || Pattern3Check ==3 || Pattern3Check2 == 4) {
					if (monsterstatus.name  == "goblin_king") {
						StartCoroutine("goblinkingpattern2");
					}
					else if (monsterstatus.name  == "BlackKnight") {
						StartCoroutine("BlackKnightpattern2");
					}
					else if (monsterstatus.name  == "BlackKnightTrans") {
						StartCoroutine("BlackKnightTranspattern2");
					}
					Pattern2Check = 1;
					Pattern2Check3 = 1;
				}
			}
			else if (hp / monsterstatus.maxhp <= 0.2f && Pattern2Check == 3 && Pattern2Check2 == 0 && Pattern2Check3 == 1 && monsterstatus.name != "WormBoss") {
				// The second phase 2 needs hp at 20% or less and the first run finished
				// (Pattern2Check 3); Pattern2Check3 then becomes 2 so it never repeats.
				if(Pattern3Check == 0 || Pattern3Check ==3 || Pattern3Check2 == 4) {
					if (monsterstatus.name  == "goblin_king") {
						StartCoroutine("goblinkingpattern2");
					}
					else if (monsterstatus.name  == "BlackKnight") {
						StartCoroutine("BlackKnightpattern2");
					}
					else if (monsterstatus.name  == "BlackKnightTrans") {
						StartCoroutine("BlackKnightTranspattern2");
					}
					Pattern2Check = 1;
					Pattern2Check3 = 2;
				}
			}

			else if (hp / monsterstatus.maxhp <= 0.8f && hp / monsterstatus.maxhp >= 0.4f && Pattern2Check == 0 && Pattern2Check2== 0 && Pattern2Check3==0 && monsterstatus.name == "WormBoss") {
				// WormBoss uses 80%–40% and 40% thresholds for its two phase-2 runs.
				if(Pattern3Check == 0 || Pattern3Check ==3 || Pattern3Check2 == 4) {
					StartCoroutine("WormBosspattern2");
					Pattern2Check = 1;
					Pattern2Check3 = 1;
				}
			}
			else if (hp / monsterstatus.maxhp <= 0.4f && Pattern2Check == 3 && Pattern2Check2 == 0 && Pattern2Check3 == 1 && monsterstatus.name == "WormBoss") {
				if(Pattern3Check == 0 || Pattern3Check ==3 || Pattern3Check2 == 4) {
					StartCoroutine("WormBosspattern2");
					Pattern2Check = 1;
					Pattern2Check3 = 2;
				}
			}
			else if (hp / monsterstatus.maxhp <= 0.1f && Pattern3Check == 0 && monsterstatus.name == "WormBoss") {
				// Phase 3 waits while phase 2 runs, and this return also skips the flame handling
				// below for that frame.
				if(Pattern2Check==1) {
					return;
				}
				Pattern3Check = 1;
				StartCoroutine("WormBosspattern3");
			}
			else if (hp / monsterstatus.maxhp <= 0.8f && hp / monsterstatus.maxhp >= 0.4f && Pattern3Check == 0 && monsterstatus.name  == "goblin_king") {
				// Goblin_king's first charge comes between 80% and 40% hp; Pattern3Check2 picks
				// the wall on the side where the boss stands.
				if(Pattern2Check==1) {
					return;
				}
				Pattern3Check = 1;
				if(this.transform.position.x >0)
					Pattern3Check2 = 0;
				else
					Pattern3Check2 = 1;
			}
			else if (hp / monsterstatus.maxhp <= 0.4f && Pattern3Check == 1 && monsterstatus.name  == "goblin_king") {
				// The second charge at 40% hp or less waits until phase 2 has finished.
				if(Pattern2Check!=3) {
					return;
				}
				Pattern3Check = 2;
				if(this.transform.position.x >0)
					Pattern3Check2 = 0;
				else
					Pattern3Check2 = 1;
			}
			else if (hp / monsterstatus.maxhp <= 0.8f && hp / monsterstatus.maxhp >= 0.4f && Pattern3Check == 0 && Pattern3Check3 == 0 && (monsterstatus.name  == "BlackKnight" || monsterstatus.name  == "BlackKnightTrans")) {
				// The BlackKnight bosses run phase 3 once between 80% and 40% hp and again at 40%
				// or less after the first run has finished.
				if(Pattern2Check==1) {
					return;
				}
				if(monsterstatus.name  == "BlackKnight") {
					StartCoroutine("BlackKnightpattern3");
				}
				if(monsterstatus.name  == "BlackKnightTrans") {
					StartCoroutine("BlackKnightTranspattern3");
				}
				Pattern3Check = 1;
				Pattern3Check3 = 1;
			}
			else if (hp / monsterstatus.maxhp <= 0.4f && Pattern3Check == 3 && Pattern3Check3 == 1 && (monsterstatus.name  == "BlackKnight" || monsterstatus.name  == "BlackKnightTrans")) {
				if(Pattern2Check==1) {
					return;
				}
				Pattern3Check = 1;
				Pattern3Check3 = 2;
				if(monsterstatus.name  == "BlackKnight") {
					StartCoroutine("BlackKnightpattern3");
				}
				if(monsterstatus.name  == "BlackKnightTrans") {
					StartCoroutine("BlackKnightTranspattern3");
				}
			}
			// Once WormBoss's attack2 clip is 70% played, one flame spawns at x −5 and 1.1 units
			// above the player, lives 5 seconds, and starts the collider toggling.
			if(_animator.GetCurrentAnimatorStateInfo(0).fullPathHash  == Animator.StringToHash("Base Layer.attack2") && monsterstatus.name == "WormBoss") {
				if(_animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.7f && ATK3Eff == null) {
					movepos = new Vector3(-5,PlayerTr.transform.position.y+1.1f,0);
					ATK3Eff = (GameObject)Instantiate(Resources.Load("Effect/WormBossSkill/Flame1"), movepos,transform.rotation);
					Destroy(ATK3Eff,5.0f);
					Invoke("ColliderOff",0.1f);
				}
			}
			// The flame sweeps right toward x 9 at about 2 units per second until it is destroyed.
			if(ATK3Eff != null) {
				Vector3 ATK3EffEndPos = new Vector3(9.0f,movepos.y,0);
				ATK3Eff.transform.position = Vector3.MoveTowards(ATK3Eff.transform.position, ATK3EffEndPos, Time.smoothDeltaTime *2);
			}
		}
	}


	/// <summary>
	/// ColliderOff and ColliderOn schedule each other every 0.1 s while the flame exists;
	/// re-enabling the collider makes Unity report a new trigger enter for anything still
	/// overlapping it.
	/// </summary>
	void ColliderOff() {
		if(ATK3Eff!=null) {
			ATK3Eff.GetComponent<BoxCollider2D>().enabled = false;
			Invoke("ColliderOn",0.1f);
		}
	}
	void ColliderOn() {
		if(ATK3Eff!=null) {
			ATK3Eff.GetComponent<BoxCollider2D>().enabled = true;
			Invoke("ColliderOff",0.1f);
		}
	}
	/// <summary>
	/// Runs after Update so the flash material overrides any material change made earlier in the
	/// frame.
	/// </summary>
	void LateUpdate()
	{
		if(attackhit == false) {
			GetComponent<MeshRenderer>().material = mat[MaterialChange];
		}
		else {
			GetComponent<MeshRenderer>().material = mat[1];
		}
	}
	/// <summary>
	/// Mirrors the sprite only when the requested facing differs from StateFlip, so the caller must
	/// update StateFlip afterwards or the next call flips it again.
	/// </summary>
	void Flip(int Flip)
	{
		if (StateFlip == Flip)
			return;
		else
		{
			Vector3 local = transform.localScale;
			local.x *= -1;
			transform.localScale = local;
		}
	}
	/// <summary>
	/// The player must be more than 0.01 units to the right for the boss to face right; directly
	/// above or below counts as left.
	/// </summary>
	void AttackDirection()
	{
		Vector3 playerdir = PlayerTr.transform.position - MonsterTr.position;
		if(playerdir.x > 0.01f)
		{
			Flip(0);
			StateFlip = 0;
		}
		else
		{
			Flip(1);
			StateFlip = 1;
		}
	}

	/// <summary>
	/// Chases to a point atk_range_x − 0.1 from the player on the boss's side: player x 2 with
	/// range 1.5 and the boss on the left facing right gives target x 0.6.
	/// </summary>
	void MoveEnemy()
	{
		_animator.SetTrigger("run");
		MovePosition = PlayerTr.transform.position;
		if (PlayerTr.transform.position.x > MonsterTr.transform.position.x  && StateFlip == 0)
		{
			//x좌표 = 주인공의 x좌표 + (-(일반 공격 사정거리 - 0.1))
			MovePosition.x = PlayerTr.transform.position.x - monsterstatus.atk_range_x+0.1f;
		}
		else
		{
			//x좌표 = 주인공의 x좌표 + (일반 공격 사정거리 - 0.1)
			MovePosition.x = PlayerTr.transform.position.x + monsterstatus.atk_range_x-0.1f;
		}
		if (PlayerTr.transform.position.y != MonsterTr.transform.position.y) {
			MovePosition.y = PlayerTr.transform.position.y + RandomAttackDist * 0.05f;
		}
		// Keeps the boss's position within x ±4.8 and y between −1.65 and 0.68 before it moves.
		if(MonsterTr.position.x >=4.8f) {
			MonsterTr.position = new Vector3(4.8f,MonsterTr.position.y,MonsterTr.position.z);
		}
		if(MonsterTr.position.x <=-4.8f) {
			MonsterTr.position = new Vector3(-4.8f,MonsterTr.position.y,MonsterTr.position.z);
		}
		if(MonsterTr.position.y <=-1.65f) {
			MonsterTr.position = new Vector3(MonsterTr.position.x,-1.65f,MonsterTr.position.z);
		}
		if(MonsterTr.position.y >=0.68f) {
			MonsterTr.position = new Vector3(MonsterTr.position.x,0.68f,MonsterTr.position.z);
		}

		//z축 이동은 없으므로 일단 주인공의 z좌표로 한다

		//이동
		MonsterTr.position = Vector3.MoveTowards(MonsterTr.position , MovePosition, Time.smoothDeltaTime * monsterstatus.runspeed);//추적속도
	}

}
