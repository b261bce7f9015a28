/*
 * Runs one monster from spawn to death. Start applies champion buffs, which are counted in GameMgr
 * and shared by every enemy spawned while a champion lives. It also works out the level and max HP
 * from the round or the dungeon difficulty, then starts two loops: CheckMonsterState picks
 * monsterState each frame, and MonsterAction acts on it every 0.01 s. The attackcheck field,
 * together with the Attacking1 coroutine, controls how often attacks repeat. OnTriggerEnter2D
 * turns player hits into damage, and EnemyDie pays out EXP, gold, gems and runes. MaterialChange
 * is both the material index and the tier: 0 is a normal monster, 2 and 3 are stronger, and 3 also
 * reads EnemyBossOption flags.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.UI;

public class Enemy : MonoBehaviour
{
	/// <summary>
	/// Status block read for every stat. Start, the champion buffs, boss options and EnemyDie all
	/// change its fields in place; for example, EnemyDie overwrites gold_chance and gem_chance.
	/// </summary>
	public MonSat monsterstatus;

	/// <summary>
	/// Parent transform of this component. Movement, clamping and distance checks all act on this
	/// parent rather than on this child object.
	/// </summary>
	private Transform MonsterTr;

	/// <summary>
	/// Player object, found by tag in Start. Every distance, facing and targeting calculation reads
	/// its position.
	/// </summary>
	private GameObject PlayerTr;

	/// <summary>
	/// Facing direction, set only by AttackDirection: 0 when the player is to the right, 1
	/// otherwise. Missile spawn points and the pigking charge direction follow it.
	/// </summary>
	private int StateFlip;
	/// <summary>
	/// Set once in EnemyDie. It blocks further damage, stops the state loops and prevents rewards
	/// from being paid twice.
	/// </summary>
	public bool isDie;

	/// <summary>
	/// Point that MoveEnemy steps toward, recomputed on every call.
	/// </summary>
	public Vector3 MovePosition;

	public UISlider slider;

	/// <summary>
	/// Current HP. Damage can push it below zero, and the death checks compare it with 0.
	/// </summary>
	public float hp;
	/// <summary>
	/// Bounds for RandomAttackDist, which Start picks once between them.
	/// </summary>
	public float RandomAttackMinDist;
	public float RandomAttackMaxDist;



	/// <summary>
	/// Per-monster vertical offset factor: the approach target sits RandomAttackDist * 0.05 above
	/// the player. A value of 4 gives 0.2, so monsters spread out vertically instead of stacking.
	/// </summary>
	public float RandomAttackDist;

	/// <summary>
	/// Every object tagged HEALTHBAR found at Start. Only the last one is kept, in HealthObj.
	/// </summary>
	private GameObject[] HealthBar;

	/// <summary>
	/// Receives Damage, avoid and block popups when this monster is not tier 3.
	/// </summary>
	private GameObject HealthObj;

	/// <summary>
	/// Boss health bar. It replaces HealthObj for tier-3 monsters.
	/// </summary>
	private GameObject BossHealthObj;

	/// <summary>
	/// Materials chosen by LateUpdate: mat[MaterialChange] normally, and mat[1] during the hit
	/// flash.
	/// </summary>
	public Material[] mat;

	/// <summary>
	/// True for 0.2 s after a hit is shown, which makes LateUpdate swap in the flash material.
	/// </summary>
	private bool attackhit;


	public Animator _animator;

	/// <summary>
	/// Attack gate. 0 means an attack may be chosen, 2 means an attack is in progress (set by
	/// MonsterAction), and 1 is set by Attacking and switches CheckMonsterState to idle.
	/// </summary>
	public int attackcheck;

	/// <summary>
	/// Tier and material index in one: 0 is normal, 2 and 3 add HP, damage and rewards, and 3 also
	/// uses the boss bar and EnemyBossOption.
	/// </summary>
	public int MaterialChange;

	/// <summary>
	/// Full 3D distance between the player and MonsterTr, refreshed every frame by
	/// CheckMonsterState.
	/// </summary>
	public float dist;

	/// <summary>
	/// Vertical-only distance, used to check atk_range_y for melee attacks.
	/// </summary>
	public float dist1;

	private bool MinoBossYCheck;

	/// <summary>
	/// Damage of the hit currently being processed. It is shared by all four hit paths and passed
	/// on to the health bar.
	/// </summary>
	private int FinalDmg;

	/// <summary>
	/// 1 when the current hit was a critical, 0 otherwise. Passed to Damage so the bar can style
	/// the number.
	/// </summary>
	private int CollectDmg;

	/// <summary>
	/// Level-up effect. Update keeps it pinned to the player.
	/// </summary>
	private GameObject obj;
	private UILabel LevelLabel;

	public int ActBossLiveCheck;

	/// <summary>
	/// Main camera object, used only by Camerazoom.
	/// </summary>
	private GameObject CameraZoomIn;

	private SpriteRenderer spback;
	private SpriteRenderer spfront;
	/// <summary>
	/// Set once ImpMissile has been scheduled, so MonsterAction does not schedule a second shot.
	/// Attacking1 clears it after its wait.
	/// </summary>
	private bool impAttackCheck;

	/// <summary>
	/// Last projectile this monster launched. While it still exists, ranged monsters skip the
	/// attack state entirely.
	/// </summary>
	public GameObject missile;

	public AnimatorStateInfo stateInfo;

	/// <summary>
	/// Projectile damage, computed just before it is handed to a Missile.
	/// </summary>
	public float EnemyDamege;

	/// <summary>
	/// bombcheck ensures the bomb countdown is scheduled once; bombdiecheck tells EnemyDie to skip
	/// the die animation after a self-destruct.
	/// </summary>
	private bool bombcheck;
	private bool bombdiecheck;

	private GameObject GoldLabel;

	private GameObject GemLabel;

	private GameObject GoldEff;

	/// <summary>
	/// Set by boss option 4; doubles the boss gold drop in EnemyDie.
	/// </summary>
	private bool BossOption4Check;

    /// <summary>
    /// While true, every sword, skill 1 or skill 2 contact costs the player 1% of max HP.
    /// BossOption15Start keeps it true, and ThornsOff clears it 2 s after that loop stops
    /// refreshing it.
    /// </summary>
    public bool BossOption15Check;
    /// <summary>
    /// Number of regeneration ticks BossOption6Start has applied, up to 10.
    /// </summary>
    private int BossOption6Check = 0;

	/// <summary>
	/// Shield step counter for BossOption16Start: 0, 2, 4, 6, 8 as shields are granted at 80, 60,
	/// 40 and 20 % HP.
	/// </summary>
	private int BossOption16Check = 0;

	/// <summary>
	/// Set by BossOption7Start from the HP fraction: 110 above 90 % up to 210 below 10 %. An exact
	/// boundary value keeps the previous setting.
	/// </summary>
	public int BossOption7Check = 0;

	private Vector3 PlayerPrevPos;

	/// <summary>
	/// Thorns effect instance, kept above the boss by BossOption15Start and destroyed in OnDestroy.
	/// </summary>
	private GameObject thorns;

	/// <summary>
	/// Shield effect instance. While it exists on a tier-3 monster, every player hit is ignored.
	/// </summary>
	public GameObject imotal;

	/// <summary>
	/// Set to 1 by skills that stagger. CheckMonsterState then forces the hit state until
	/// monsterHit clears it 1 s later.
	/// </summary>
	public int monsterHitCheck;

	/// <summary>
	/// Set to 1 by skill 2 at level 30 or higher. It forces the stun state until monsterStun clears
	/// it 3 s later.
	/// </summary>
	public float monsterStunCheck;

	/// <summary>
	/// True during the berserker's last stand: the berserker takes no damage until BerserkerDIe
	/// kills it.
	/// </summary>
	private bool BerserkerGodCheck;

	private GameObject BerserkerEff;

	private float waitseconds;
	/// <summary>
	/// BossPattern is 1 while the pigking special pattern runs; BossPattern1 is 1 only during the
	/// charge window of that pattern.
	/// </summary>
	private int BossPattern;
	private int BossPattern1;

	/// <summary>
	/// Charge target, 5 units ahead of the pigking in its facing direction.
	/// </summary>
	private Vector3 PrevPos;
	private int RandomShield;

	/// <summary>
	/// Evasion threshold. A hit lands only when a 0–99 roll is greater than it.
	/// </summary>
	private int hitcheck;
	private int RandomResult;
	/// <summary>
	/// Random rolls from 0 to 99: i decides criticals, j the 3 % current-HP bonus or the execute,
	/// and l the tripling.
	/// </summary>
	private int i;
	private int j;
	private int l;
	/// <summary>
	/// Attack value before the critical multiplier, spread and damage reduction are applied.
	/// </summary>
	private float Atkplus;
	private GameObject HealObj;
	/// <summary>
	/// One roll from 0 to 9999 shared by the gold, gem and rune checks, so drop chances are
	/// expressed per 10000.
	/// </summary>
	private int RandomDropChance;
	/// <summary>
	/// Champion stacks this monster received in Start. When a champion dies, EnemyDie removes
	/// exactly one stack per living enemy.
	/// </summary>
	private int MinoBuffGot;
	private int GoblinBuffGot;
	private int ImpBuffGot;
	private int OrcBuffGot;
	/// <summary>
	/// Current behaviour state, written by CheckMonsterState, the skill hits and Attacking1, and
	/// read by MonsterAction.
	/// </summary>
	public MonsterState monsterState = MonsterState.idle;

	/// <summary>
	/// Distance within which the monster chases the player.
	/// </summary>
	public float TraceDist = 5f;

	/// <summary>
	/// Drives HP, damage, EXP and gold. It is set in Start and raised by boss option 2.
	/// </summary>
	public float EnemyLevel = 1f;


	public string monsterName = string.Empty;
    
	public enum MonsterState
	{
		attacking,
		idle,
		trace,
		attack,
		die,
		hit,
		stun,
		attack2
	}

	/// <summary>
	/// Sets up stats, buffs and loops. Each champion bumps its GameMgr counter before the buff
	/// checks, so it also buffs itself: the first goblin_champion takes the counter from 0 to 1 and
	/// gains +0.05 atkspeed. Buffs are read only here, so enemies already on the field when a
	/// champion spawns do not get its bonus.
	/// </summary>
	private void Start()
	{
       

		if (monsterstatus.name == "skel_champ")
		{
			GameMgr.SkelChampBuff++;
		}

		if (monsterstatus.name == "orc_medic")
		{
			// The medic heal loop runs for this monster's whole lifetime but acts only while it is
			// in the attack state.
			StartCoroutine("medicheal");
		}

		if (monsterstatus.name == "mino_champ")
		{
			GameMgr.MinoChampBuff++;
		}

		if (GameMgr.MinoChampBuff > 0)
		{
			// Each living mino champion adds 0.05 damage reduction. With 2 champions, dmgdown
			// rises by 0.1.
			monsterstatus.dmgdown = monsterstatus.dmgdown + (float)GameMgr.MinoChampBuff * 0.05f;
			MinoBuffGot = (int)GameMgr.MinoChampBuff;
		}

		if (monsterstatus.name == "goblin_champion")
		{
			GameMgr.GoblinChampBuff++;
		}

		if (GameMgr.GoblinChampBuff > 0)
		{
			monsterstatus.atkspeed = monsterstatus.atkspeed + (float)GameMgr.GoblinChampBuff * 0.05f;
			monsterstatus.runspeed = monsterstatus.runspeed + (float)GameMgr.GoblinChampBuff * 0.05f;
			GoblinBuffGot = (int)GameMgr.GoblinChampBuff;
		}

		if (monsterstatus.name == "imp_champ")
		{
			GameMgr.ImpChampBuff++;
		}

		if (GameMgr.ImpChampBuff > 0)
		{
			monsterstatus.hitrate = monsterstatus.hitrate + (float)GameMgr.ImpChampBuff * 10f;
			ImpBuffGot = (int)GameMgr.ImpChampBuff;
		}

		if (monsterstatus.name == "orc_champ")
		{
			GameMgr.OrcChampBuff++;
		}

		if (GameMgr.OrcChampBuff > 0)
		{
			monsterstatus.crichance = monsterstatus.crichance + (float)GameMgr.OrcChampBuff * 5f;
			OrcBuffGot = (int)GameMgr.OrcChampBuff;
		}

		// Snapshot of the animator state at spawn. Update reads the animator directly rather than
		// this field.
		stateInfo = _animator.GetCurrentAnimatorStateInfo(0);
		
		GoldLabel = GameObject.Find("Gold").gameObject;
		GemLabel = GameObject.Find("Gem").gameObject;
		
		spback = GameObject.FindGameObjectWithTag("BACKGROUND").GetComponent<SpriteRenderer>();
		spfront = GameObject.FindGameObjectWithTag("FRONTGROUND").GetComponent<SpriteRenderer>();

		CameraZoomIn = GameObject.FindGameObjectWithTag("MainCamera").gameObject;

		LevelLabel = GameObject.FindGameObjectWithTag("LEVELUP").GetComponent<UILabel>();


		// The Enemy component sits on a child object, so all movement uses the parent transform.
		MonsterTr = transform.parent.gameObject.GetComponent<Transform>();
		PlayerTr = GameObject.FindWithTag("Player").gameObject;
		// Both state loops start here and run until isDie is set.
		StartCoroutine(CheckMonsterState());
		StartCoroutine(MonsterAction());

		HealthBar = GameObject.FindGameObjectsWithTag("HEALTHBAR");
		BossHealthObj = GameObject.FindGameObjectWithTag("BOSSHPBAR");
		
		// Only the last object tagged HEALTHBAR is kept.
		foreach (GameObject HealthObj1 in HealthBar)
		{
			HealthObj = HealthObj1;
		}

		// Picked once, so this monster keeps a fixed vertical offset from the player for its whole
		// life.
		RandomAttackDist = Random.Range(RandomAttackMinDist, RandomAttackMaxDist);
		GetComponent<MeshRenderer>().material = mat[0];

		// Level from the round in the normal scene. Round 9 gives 9, 10 gives 10, 29 gives 48, 30
		// gives 50, 59 gives 137, 60 gives 130, 99 gives 286 and 100 gives 290.
		if (GameMgr.SceneCheck == 1)
		{
			if(GameMgr.Round <=9) { EnemyLevel = GameMgr.Round; }
			else if (GameMgr.Round >= 10 && GameMgr.Round <= 29) { EnemyLevel = GameMgr.Round * 2 - 10; }
			else if (GameMgr.Round >= 30 && GameMgr.Round <= 59) { EnemyLevel = GameMgr.Round * 3 - 40; }
			else if (GameMgr.Round >= 60 && GameMgr.Round <= 99) { EnemyLevel = GameMgr.Round * 4 - 110; }
			else if (GameMgr.Round >= 100) { EnemyLevel = GameMgr.Round * 5 - 210; }




		}
		else if (GameMgr.SceneCheck == 2)
		{

			// Dungeon difficulty 0, 1 or 2 sets fixed levels for imp_ice. Pigking gets twice the
			// player level, capped at 200 and 600 on the first two difficulties and uncapped on
			// the third.
			if (TodayDungeon.ClickPress == 0)
			{
				if (monsterstatus.name == "imp_ice") { EnemyLevel = 20f; }
				if (monsterstatus.name == "pigking")
				{
					EnemyLevel = (float)Player.PlayerSat.LEVEL * 2f;
					if (EnemyLevel > 200f) { EnemyLevel = 200f; }
					monsterstatus.dmgdown = 0f;
				}
			}
			else if (TodayDungeon.ClickPress == 1)
			{
                if (monsterstatus.name == "imp_ice") { EnemyLevel = 100f; }
				if (monsterstatus.name == "pigking")
				{
					EnemyLevel = (float)Player.PlayerSat.LEVEL * 2f;
					if (EnemyLevel > 600f) { EnemyLevel = 600f; }
					monsterstatus.dmgdown = 0.15f;
				}
			}
			else if (TodayDungeon.ClickPress == 2)
			{
                if (monsterstatus.name == "imp_ice") { EnemyLevel = 300f; }
				if (monsterstatus.name == "pigking")
				{
					EnemyLevel = (float)Player.PlayerSat.LEVEL * 2f;
					monsterstatus.dmgdown = 0.25f;
				}
			}
			
		}

		// The incoming maxhp acts as a per-monster factor that is replaced by the result. For
		// example, level 5 with factor 2 gives 200 + 5 * 5 * 3 * 2 = 350, and level 50 with factor
		// 2 gives 50 * 50 * 4 * 2 = 20000.
		if (GameMgr.SceneCheck == 1)
		{
			if (EnemyLevel < 10f) { monsterstatus.maxhp = 200f + EnemyLevel*EnemyLevel*3f * monsterstatus.maxhp; }
      else if (EnemyLevel >= 10 && EnemyLevel <= 49f) { monsterstatus.maxhp = 200f +EnemyLevel*EnemyLevel*3f * monsterstatus.maxhp; }
			else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { monsterstatus.maxhp = EnemyLevel * EnemyLevel * 4f * monsterstatus.maxhp; }
			else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { monsterstatus.maxhp = EnemyLevel * EnemyLevel * 6f * monsterstatus.maxhp; }
			else if (EnemyLevel >= 290f) { monsterstatus.maxhp = EnemyLevel * EnemyLevel * 10f * monsterstatus.maxhp; }
			hp = monsterstatus.maxhp;



			// Tier 3 multiplies the already scaled HP again, by 5 up to 10 depending on level, and
			// hp is reset to match.
			if (MaterialChange == 3)
			{
                if (EnemyLevel < 10f) { monsterstatus.maxhp = monsterstatus.maxhp * 5f; }
				else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { monsterstatus.maxhp = monsterstatus.maxhp * 6f; }
				else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { monsterstatus.maxhp = monsterstatus.maxhp * 7f; }
				else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { monsterstatus.maxhp = monsterstatus.maxhp * 8f; }
				else if (EnemyLevel >= 290f) { monsterstatus.maxhp = monsterstatus.maxhp * 10f; }
				hp = monsterstatus.maxhp;
			}

			else if (MaterialChange == 2)
			{
				monsterstatus.maxhp = monsterstatus.maxhp * 3f;
				hp = monsterstatus.maxhp;
			}


		}
		else if (GameMgr.SceneCheck == 2)
		{
			// The 10-second pattern timer starts for every dungeon enemy, but only pigking turns
			// BossPattern into the attack2 state.
			StartCoroutine("BossMobTimeCtr");

			if (TodayDungeon.ClickPress == 0)
			{
				if (monsterstatus.name == "imp_ice") { monsterstatus.maxhp = 200f + EnemyLevel * EnemyLevel * 3f * monsterstatus.maxhp; hp = monsterstatus.maxhp; }
                // Pigking HP is fixed per difficulty and mirrored into GameMgr.BossHP.
                if (monsterstatus.name == "pigking") { monsterstatus.maxhp = 1000000f; hp = monsterstatus.maxhp; GameMgr.BossHP = monsterstatus.maxhp; }
			}
			else if (TodayDungeon.ClickPress == 1)
			{
				if (monsterstatus.name == "imp_ice") { monsterstatus.maxhp = 200f + EnemyLevel * EnemyLevel * 3f * monsterstatus.maxhp; hp = monsterstatus.maxhp; }
				if (monsterstatus.name == "pigking") { monsterstatus.maxhp = 25000000f; hp = monsterstatus.maxhp; GameMgr.BossHP = monsterstatus.maxhp; }
			}
			else if (TodayDungeon.ClickPress == 2)
			{
				if (monsterstatus.name == "imp_ice") { monsterstatus.maxhp = 200f + EnemyLevel * EnemyLevel * 3f * monsterstatus.maxhp; hp = monsterstatus.maxhp; }
				if (monsterstatus.name == "pigking") { monsterstatus.maxhp = 300000000f; hp = monsterstatus.maxhp; GameMgr.BossHP = monsterstatus.maxhp; }
				
			}


		}


		if (MaterialChange == 3)
		{
			// Starts the HP-band tracker that updates BossOption7Check for tier-3 monsters.
			StartCoroutine("BossOption7Start");
		}


		// Appends a display name chosen by monsterstatus.name; unlisted names leave monsterName
		// unchanged.
		if (monsterstatus.name == "skel_normal")
		{
			monsterName = monsterName + "해골";
		}
		else if (monsterstatus.name == "skel_bomb")
		{
			monsterName = monsterName + "해골 폭탄병";
		}
		else if (monsterstatus.name == "skel_archer")
		{
			monsterName = monsterName + "해골궁수";
		}
		else if (monsterstatus.name == "skel_sword")
		{
			monsterName = monsterName + "해골검사";
		}
		else if (monsterstatus.name == "skel_champ")
		{
			monsterName = monsterName + "해골대장";
		}
		else if (monsterstatus.name == "goblin")
		{
			monsterName = monsterName + "고블린";
		}
		else if (monsterstatus.name == "goblin_stone")
		{
			monsterName = monsterName + "고블린 투척병";
		}
		else if (monsterstatus.name == "goblin_warrior")
		{
			monsterName = monsterName + "고블린 전사";
		}
		else if (monsterstatus.name == "goblin_shield")
		{
			monsterName = monsterName + "고블린 방패병";
		}
		else if (monsterstatus.name == "goblin_champion")
		{
			monsterName = monsterName + "고블린 족장";
		}
		else if (monsterstatus.name == "imp")
		{
			monsterName = monsterName + "임프";
		}
		else if (monsterstatus.name == "imp_fire")
		{
			monsterName = monsterName + "파이어 임프";
		}
		else if (monsterstatus.name == "imp_ice")
		{
			monsterName = monsterName + "아이스 임프";
		}
		else if (monsterstatus.name == "imp_spark")
		{
			monsterName = monsterName + "스파크 임프";
		}
		else if (monsterstatus.name == "imp_champ")
		{
			monsterName = monsterName + "대마법사 임프";
		}
		else if (monsterstatus.name == "mino")
		{
			monsterName = monsterName + "미노타우로스";
		}
		else if (monsterstatus.name == "mino_sword")
		{
			monsterName = monsterName + "미노타우로스 검사";
		}

		else if (monsterstatus.name == "mino_albino")
		{
			monsterName = monsterName + "알비노 미노타우로스";
		}
		else if (monsterstatus.name == "mino_champ")
		{
			monsterName = monsterName + "미노타우로스 대장";
		}
		else if (monsterstatus.name == "orc")
		{
			monsterName = monsterName + "오크";
		}
		else if (monsterstatus.name == "orc_berserker")
		{
			monsterName = monsterName + "광전사 오크";
		}
		else if (monsterstatus.name == "orc_elite")
		{
			monsterName = monsterName + "저주받은오크";
		}
		
		else if (monsterstatus.name == "orc_champ")
		{
			monsterName = monsterName + "오크대장";
		}
		else if (monsterstatus.name == "orc_medic")
		{
			monsterName = monsterName + "의술사오크";
		}
		else if (monsterstatus.name == "pigking")
		{
			monsterName = monsterName + "왕돼지";
		}
		
		
		// Faces the player at once, so StateFlip is valid before the first attack or missile.
		AttackDirection();
	}

	/// <summary>
	/// Every 0.1 s while this medic is attacking, heals the first ENEMY under one of the four named
	/// boss parents that is below 80 % HP by 5 % of its max HP plus the medic's own dmg. A boss
	/// with 1,000,000 max HP healed by a medic with 50 dmg gains 50,050. The break limits this to
	/// one target per cycle.
	/// </summary>
	private IEnumerator medicheal()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.1f);
			if (monsterState == MonsterState.attack)
			{
				foreach (GameObject Monster in GameObject.FindGameObjectsWithTag("ENEMY"))
				{
					if (Monster.transform.parent.name == "BlackKnight(Clone)" || Monster.transform.parent.name == "BlackKnightTrans(Clone)" || Monster.transform.parent.name == "act4boss(Clone)" || Monster.transform.parent.name == "WormBoss(Clone)")
					{
						if (Monster != null && Monster.GetComponent<Enemy>().hp / Monster.GetComponent<Enemy>().monsterstatus.maxhp < 0.8f)
						{
							Monster.GetComponent<Enemy>().hp += Monster.GetComponent<Enemy>().monsterstatus.maxhp * 0.05f + monsterstatus.dmg;
							
							

							HealObj = Instantiate(Resources.Load("Effect/orc/heal"), new Vector3(Monster.transform.position.x, Monster.transform.position.y + 0.3f, Monster.transform.position.z), Monster.transform.rotation) as GameObject;
							Destroy(HealObj, 2f);
							break;
						}
					}
				}

				// The cooldown shrinks by 0.3 s per living skel champion: attackdelay 1.5 with 2
				// champions waits 0.9 s.
				yield return new WaitForSeconds(monsterstatus.attackdelay - (GameMgr.SkelChampBuff * 0.3f));
			}
		}
	}

	/// <summary>
	/// Handles the four player hit tags in turn. Each path checks invulnerability, rolls the hit,
	/// computes and reduces damage, updates the bar and handles death.
	/// </summary>
	private void OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "PLAYERSWORD" && !isDie)
		{
			if (monsterstatus.name == "goblin_shield")
			{
                // Rolls of 75 to 99 block the hit, which is 25 of the 100 values. A block returns
                // before the hit roll, so it causes neither damage nor the thorns penalty.
                RandomShield = Random.Range(0, 100);
				
				if (RandomShield > 74)
				{
					if (MaterialChange == 3 && BossHealthObj != null)
					{
						BossHealthObj.transform.GetComponent<bosshealthPosition>().block();
					}
					else if (HealthObj != null)
					{
						HealthObj.transform.GetComponent<EnemyPosition>().block();
					}
					return;
				}
			}

			// A berserker in its last stand ignores sword hits.
			if (BerserkerGodCheck && monsterstatus.name == "orc_berserker")
			{
				return;
			}

			// An active shield makes a tier-3 monster ignore the sword.
			if (MaterialChange == 3 && imotal != null)
			{
				return;
			}
			
			// Evasion is scaled down by the player's hit rate. With avoid 30 and hit rate 40,
			// hitcheck = 30 * 0.6 = 18, so rolls 19 to 99 hit, a chance of 81 %. A hit rate of 100
			// or more makes hitcheck 0 or below, so every roll hits.
			hitcheck = (int)(monsterstatus.avoid * (1f - ((float)Player.PlayerSat.HITRATE + (float)CharacterUpgrade.UpgradeHITRATE)/ 100f));
			RandomResult = Random.Range(0, 100);

			if (RandomResult > hitcheck)
			{
				// Plays the hit sound on the first of three idle sources; if all three are busy,
				// no sound plays.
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
				// j and l stay 0 unless skill 2 is buffed at level 70 or 100, so the bonuses below
				// can only fire with the buff active.
				i = Random.Range(0, 100);
                j = 0;
				if ((int)Player.PlayerSat.SKILL2LEVEL >= 70 && Player.Skill2BuffCheck)
                {
                    j = Random.Range(0, 100);
                }
                l = 0;
                if ((int)Player.PlayerSat.SKILL2LEVEL >= 100 && Player.Skill2BuffCheck)
                {
                    l = Random.Range(0, 100);
                }
				
				// Tiers 2 and 3 add the player's boss damage percentages to the base attack before
				// the normal-attack upgrade multiplier.
				if (MaterialChange == 2 || MaterialChange == 3)
				{
					Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk + (float)Player.PlayerSat.ATK * ((float)Player.PlayerSat.BOSSADDDAMAGE / 100) + (float)Player.PlayerSat.ATK * ((int)skillupgrade.SkillBossAddDamage / 100)) * (float)CharacterUpgrade.UpgradeNORMALATK;
				}
				else
				{
					Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk) * (float)CharacterUpgrade.UpgradeNORMALATK;
				}

				// A critical lands when the roll is at most CRI_CHANCE: a chance of 20 covers
				// rolls 0 to 20, which is 21 of 100.
				if ((float)Player.PlayerSat.CRI_CHANCE >= i)
				{
					FinalDmg = (int)(Atkplus * ((float)Player.PlayerSat.CRI_DMG + (float)CharacterUpgrade.UpgradeCRIDMG + (float)skillupgrade.SkillCridmg + (float)CharacterUpgrade.UpgradeEARRINGCRIDMG));
					// Adds a ±10 % spread. A critical of 1000 becomes something between 900 and
					// 1100.
					FinalDmg = (int)Random.Range(FinalDmg * 0.9f, FinalDmg * 1.1f);
                    // j above 94 (5 of 100 rolls) adds 3 % of the monster's current HP; on a boss
                    // with 1,000,000 HP left that is +30,000.
                    if (j > 94)
                    {
                        FinalDmg += (int)(hp * 0.03f);
						// Any negative result, such as from integer overflow on a huge hit, is
						// forced to 1.
						if (FinalDmg < 0)
						{
							FinalDmg = 1;
						}
                    }
					else if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}
                    // l above 50 (49 of 100 rolls) triples the hit.
                    if (l > 50)
                    {
                        FinalDmg = FinalDmg * 3;
						if (FinalDmg < 0)
						{
							FinalDmg = 1;
						}
                    }
					else if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}
					// Boss option 12 halves every hit taken.
					if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption12 == 1)
					{
						FinalDmg = FinalDmg / 2 ;
					}

                    // Damage reduction is weakened by pierce: multiplier = 1 - dmgdown * (1 -
                    // pierce / 100). With dmgdown 0.25 and pierce 40 this is 0.85, so 1000 becomes
                    // 850.
                    FinalDmg = (int)(FinalDmg * (1f - (monsterstatus.dmgdown * (1f - ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce) / 100))));


					// Dungeon bosses add each hit to a running total in GameMgr.
					if (GameMgr.SceneCheck == 2 && MaterialChange == 3)
					{
						GameMgr.BossAddDamage += FinalDmg;
					}


					hp -= FinalDmg;
					CollectDmg = 1;
				}
				else
				{
					// The non-critical path applies the same spread, bonuses, floor and reduction,
					// without the critical multiplier.
					FinalDmg = (int)Atkplus;
					FinalDmg = (int)Random.Range(FinalDmg * 0.9f, FinalDmg * 1.1f);

                    if (j > 94)
                    {
                        FinalDmg += (int)(hp * 0.03f);
						if (FinalDmg < 0)
						{
							FinalDmg = 1;
						}
                    }
					else if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}
                    if (l > 50)
                    {
                        FinalDmg = FinalDmg * 3;
						if (FinalDmg < 0)
						{
							FinalDmg = 1;
						}
                    }
					else if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}
					if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption12 == 1)
					{
						FinalDmg = FinalDmg / 2;
					}
                    FinalDmg = (int)(FinalDmg * (1f - (monsterstatus.dmgdown * (1f - ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce) / 100))));
					if (GameMgr.SceneCheck == 2 && MaterialChange == 3)
					{
						GameMgr.BossAddDamage += FinalDmg;
					}

					hp -= FinalDmg;
					CollectDmg = 0;
				}

				// No bar update or flash while the berserker is invulnerable.
				if (!isDie && !BerserkerGodCheck)
				{
					if (MaterialChange == 3 && BossHealthObj != null)
					{
						BossHealthObj.transform.GetComponent<bosshealthPosition>().Damage(FinalDmg, CollectDmg);
					}

					else if (HealthObj != null)
					{
						HealthObj.transform.GetComponent<EnemyPosition>().Damage(FinalDmg, CollectDmg);
					}

					attackhit = true;
					// Restarting the coroutine resets the 0.2 s flash, so a second hit keeps the
					// monster flashing.
					StopCoroutine("DamageEffect");
					StartCoroutine("DamageEffect");
				}

				// A berserker at zero HP starts its last stand instead of dying; on this path its
				// parent is also scheduled for destruction 5.5 s later.
				if (hp <= 0f)
				{
					if (monsterstatus.name != "orc_berserker")
					{
						EnemyDie();
					}
					else if (monsterstatus.name == "orc_berserker" && !BerserkerGodCheck)
					{
						Destroy(transform.parent.gameObject, 5.5f);
						BerserkerGod();
					}
				}
				
			}

			else
			{
				// A missed attack shows an avoid popup on whichever bar this tier uses.
				if (MaterialChange == 3 && BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<bosshealthPosition>().avoid();
				}

				else if (HealthObj != null)
				{
					HealthObj.transform.GetComponent<EnemyPosition>().avoid();
				}

			}

			// Thorns: every sword contact, hit or miss, costs the player 1 % of max HP, clamped at
			// 1. With max HP 1000 and HP 8, HP falls to -2, is clamped to 1, and the player dies.
			if (BossOption15Check)
			{
				
				Player.PlayerSat.HP = Player.PlayerSat.HP - (float)Player.PlayerSat.MAXHP * 0.01f;
				PlayerTr.GetComponent<Player>().HealthBar();
				
				if ((float)Player.PlayerSat.HP <= 1)
				{
					Player.PlayerSat.HP = 1;
					PlayerTr.GetComponent<Player>().HealthBar();
				}
				
				if ((float)Player.PlayerSat.HP <= 1 && !Player.bPlayerDie)
				{
					PlayerTr.GetComponent<Player>().PlayerDie();
				}
			}

		}



		// Skill 1 has no shield block and no hit sound.
		if (coll.gameObject.tag == "SKILLATTACK1" && !isDie)
		{
			if (MaterialChange == 3 && imotal != null)
			{
				return;
			}

			if (BerserkerGodCheck && monsterstatus.name == "orc_berserker")
			{
				return;
			}


			// Same evasion formula as the sword.
			hitcheck = (int)(monsterstatus.avoid * (1f - ((float)Player.PlayerSat.HITRATE + (float)CharacterUpgrade.UpgradeHITRATE) / 100f));
			RandomResult = Random.Range(0, 100);

			if (RandomResult > hitcheck)
			{
				i = Random.Range(0, 100);
				// Skill 1 scales by 3 + 0.15 * level and by attack speed. At level 30 or higher
				// against an attacking monster it is tripled again: level 40 gives 9 * 3 = 27
				// times attack speed.
				if ((int)Player.PlayerSat.SKILL1LEVEL >= 30 && monsterState == MonsterState.attack)
				{
					if (MaterialChange == 2 || MaterialChange == 3)
					{
						Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk + (float)Player.PlayerSat.ATK * ((float)Player.PlayerSat.BOSSADDDAMAGE / 100) + (float)Player.PlayerSat.ATK * ((int)skillupgrade.SkillBossAddDamage / 100)) * (((float)(3f + ((float)Player.PlayerSat.SKILL1LEVEL * 0.15f)))) * (float)Player.PlayerSat.ATKSPEED * 3f;
					}
					else
					{

						Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk) * ((float)(3f + ((float)Player.PlayerSat.SKILL1LEVEL * 0.15f))) * (float)Player.PlayerSat.ATKSPEED * 3f;
					}
				}
				else
				{
					if (MaterialChange == 2 || MaterialChange == 3)
					{
						Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk + (float)Player.PlayerSat.ATK * ((float)Player.PlayerSat.BOSSADDDAMAGE / 100f) + (float)Player.PlayerSat.ATK * ((int)skillupgrade.SkillBossAddDamage / 100)) * ((((float)(3f + ((float)Player.PlayerSat.SKILL1LEVEL * 0.15f))))) * (float)Player.PlayerSat.ATKSPEED;
					}
					else
					{
						Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk) * ((float)(3f + ((float)Player.PlayerSat.SKILL1LEVEL * 0.15f))) * (float)Player.PlayerSat.ATKSPEED;
					}
				}

				// From level 10, skill 1 staggers the monster for 1 s; skel_bomb is exempt, so its
				// countdown is not broken.
				if ((int)Player.PlayerSat.SKILL1LEVEL >= 10 && monsterstatus.name != "skel_bomb")
				{
					monsterState = MonsterState.hit;
					monsterHitCheck = 1;
					Invoke("monsterHit", 1f);
				}
                // From level 50, i is 0, so every skill 1 hit is a critical whenever CRI_CHANCE is
                // 0 or more.
                if ((int)Player.PlayerSat.SKILL1LEVEL >= 50)
                {
                    i = 0;
                }
				if ((float)Player.PlayerSat.CRI_CHANCE >= i)
				{
					FinalDmg = (int)(Atkplus * ((float)Player.PlayerSat.CRI_DMG + (float)CharacterUpgrade.UpgradeCRIDMG + (float)skillupgrade.SkillCridmg + (float)CharacterUpgrade.UpgradeEARRINGCRIDMG));
					FinalDmg = (int)Random.Range(FinalDmg * 0.9f, FinalDmg * 1.1f);
					// Here the reduction comes before halving and the skel_sword quarter, unlike
					// the sword path.
					FinalDmg = (int)(FinalDmg * (1f - (monsterstatus.dmgdown * (1 - ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce) / 100))));
					if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption12 == 1)
					{
						FinalDmg = FinalDmg / 2 ;
					}

					// skel_sword takes only a quarter of skill damage.
					if (monsterstatus.name == "skel_sword")
					{
						FinalDmg = (int)(FinalDmg * 0.25f);
					}
					if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}

					if (GameMgr.SceneCheck == 2 && MaterialChange == 3)
					{
						GameMgr.BossAddDamage += FinalDmg;
					}

					hp -= FinalDmg;
					CollectDmg = 1;
				}
				else
				{
					FinalDmg = (int)Atkplus;
					FinalDmg = (int)Random.Range(FinalDmg * 0.9f, FinalDmg * 1.1f);
					FinalDmg = (int)(FinalDmg * (1f - (monsterstatus.dmgdown * (1f - ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce) / 100))));
					if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption12 == 1)
					{
						FinalDmg = FinalDmg / 2 ;
					}
					if (monsterstatus.name == "skel_sword")
					{
						FinalDmg = (int)(FinalDmg * 0.25f);
					}
					if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}

					if (GameMgr.SceneCheck == 2 && MaterialChange == 3)
					{
						GameMgr.BossAddDamage += FinalDmg;
					}


					hp -= FinalDmg;
					CollectDmg = 0;
				}

                if (!isDie)
                {
                    if (MaterialChange == 3 && BossHealthObj != null)
                    {
                        BossHealthObj.transform.GetComponent<bosshealthPosition>().Damage(FinalDmg, CollectDmg);
                    }
                    else if (HealthObj != null)
                    {
                        HealthObj.transform.GetComponent<EnemyPosition>().Damage(FinalDmg, CollectDmg);
                    }
                    attackhit = true;
                    StopCoroutine("DamageEffect");
                    StartCoroutine("DamageEffect");
                }

				if (hp <= 0f)
				{
					// Skill kills are counted on the player stats before the berserker check.
					PlayerStatus SkillKillCheck = Player.PlayerSat;
					SkillKillCheck.SKILLKILL = SkillKillCheck.SKILLKILL + 1f;

					if (monsterstatus.name != "orc_berserker")
					{
						EnemyDie();
					}
					else if (monsterstatus.name == "orc_berserker" && !BerserkerGodCheck)
					{
						BerserkerGod();
					}
				}
			}
			else
			{
				if (MaterialChange == 3 && BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<bosshealthPosition>().avoid();
				}

				else if (HealthObj != null)
				{
					HealthObj.transform.GetComponent<EnemyPosition>().avoid();
				}
			}



			if (BossOption15Check)
			{
				Player.PlayerSat.HP = Player.PlayerSat.HP - (float)Player.PlayerSat.MAXHP * 0.01f;
				PlayerTr.GetComponent<Player>().HealthBar();

				if ((float)Player.PlayerSat.HP <= 1)
				{
					Player.PlayerSat.HP = 1;
					PlayerTr.GetComponent<Player>().HealthBar();
				}

				if ((float)Player.PlayerSat.HP <= 1 && !Player.bPlayerDie)
				{
					PlayerTr.GetComponent<Player>().PlayerDie();
				}
			}




		}

		// Skill 2 hits scale with SKILL3LEVEL.
		if (coll.gameObject.tag == "SKILLATTACK2" && !isDie)
		{
			if (MaterialChange == 3 && imotal != null)
			{
				return;
			}
			if (BerserkerGodCheck && monsterstatus.name == "orc_berserker")
			{
				return;
			}
			hitcheck = (int)(monsterstatus.avoid * (1f - ((float)Player.PlayerSat.HITRATE + (float)CharacterUpgrade.UpgradeHITRATE)/ 100f));
			RandomResult = Random.Range(0, 100);

			if (RandomResult > hitcheck)
			{
				i = Random.Range(0, 100);
                // From level 10, each skill 2 hit heals the player 3 % of max HP and refreshes the
                // player's health bar.
                if ((int)Player.PlayerSat.SKILL3LEVEL >= 10)
                {
                    Player.PlayerSat.HP = Player.PlayerSat.HP + (float)Player.PlayerSat.MAXHP * 0.03f;
                    GameObject.Find("flanae").GetComponent<Player>().HealthBar();
                }
				
				
				
				// Skill 2 multiplier is 15 + 0.45 * level times attack speed; level 20 gives 24.
				// Against tiers 2 and 3 at level 50 or higher it is multiplied by 2.5 more.
				if (MaterialChange == 2 || MaterialChange == 3)
				{
					if ((int)Player.PlayerSat.SKILL3LEVEL >= 50)
					{
						Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk + (float)Player.PlayerSat.ATK * ((float)Player.PlayerSat.BOSSADDDAMAGE / 100) + (float)Player.PlayerSat.ATK * ((int)skillupgrade.SkillBossAddDamage / 100)) * ((float)(15f + ((float)Player.PlayerSat.SKILL3LEVEL * 0.45f))) * (float)Player.PlayerSat.ATKSPEED * 2.5f;
					}
					else
					{
						Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk + (float)Player.PlayerSat.ATK * ((float)Player.PlayerSat.BOSSADDDAMAGE / 100) + (float)Player.PlayerSat.ATK * ((int)skillupgrade.SkillBossAddDamage / 100)) * ((float)(15f + ((float)Player.PlayerSat.SKILL3LEVEL * 0.45f))) * (float)Player.PlayerSat.ATKSPEED;
					}
				}

				else
				{
					Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk) * ((float)(15f + ((float)Player.PlayerSat.SKILL3LEVEL * 0.45f))) * (float)Player.PlayerSat.ATKSPEED;
				}




				if ((float)Player.PlayerSat.CRI_CHANCE >= i)
				{
					FinalDmg = (int)(Atkplus * ((float)Player.PlayerSat.CRI_DMG + (float)CharacterUpgrade.UpgradeCRIDMG + (float)skillupgrade.SkillCridmg + (float)CharacterUpgrade.UpgradeEARRINGCRIDMG));
					FinalDmg = (int)Random.Range(FinalDmg * 0.9f, FinalDmg * 1.1f);
					FinalDmg = (int)(FinalDmg * (1f - (monsterstatus.dmgdown * (1 - ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce) / 100))));
					if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption12 == 1)
					{
						FinalDmg = FinalDmg / 2;
					}
					if (monsterstatus.name == "skel_sword")
					{
						FinalDmg = (int)(FinalDmg * 0.25f);
					}
					if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}

					if (GameMgr.SceneCheck == 2 && MaterialChange == 3)
					{
						GameMgr.BossAddDamage += FinalDmg;
					}

					hp -= FinalDmg;
					CollectDmg = 1;
				}
				else
				{
					FinalDmg = (int)Atkplus;
					FinalDmg = (int)Random.Range(FinalDmg * 0.9f, FinalDmg * 1.1f);
					FinalDmg = (int)(FinalDmg * (1f - (monsterstatus.dmgdown * (1 - ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce) / 100))));
					if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption12 == 1)
					{
						FinalDmg = FinalDmg / 2 ;
					}
					if (monsterstatus.name == "skel_sword")
					{
						FinalDmg = (int)(FinalDmg * 0.25f);
					}
					if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}

					if (GameMgr.SceneCheck == 2 && MaterialChange == 3)
					{
						GameMgr.BossAddDamage += FinalDmg;
					}

					hp -= FinalDmg;
					CollectDmg = 0;
				}




				// From level 30, skill 2 stuns for 3 s after dealing damage, including skel_bomb.
				if ((int)Player.PlayerSat.SKILL3LEVEL >= 30)
				{
					monsterState = MonsterState.stun;
					monsterStunCheck = 1;
					Invoke("monsterStun", 3f);
				}

                if (!isDie)
                {
                    if (MaterialChange == 3 && BossHealthObj != null)
                    {
                        BossHealthObj.transform.GetComponent<bosshealthPosition>().Damage(FinalDmg, CollectDmg);
                    }
                    else if (HealthObj != null)
                    {
                        HealthObj.transform.GetComponent<EnemyPosition>().Damage(FinalDmg, CollectDmg);
                    }
                    attackhit = true;
                    StopCoroutine("DamageEffect");
                    StartCoroutine("DamageEffect");
                }

				// Kill handling is the same as for skill 1.
				if (hp <= 0f)
				{
					PlayerStatus SkillKillCheck1 = Player.PlayerSat;
					SkillKillCheck1.SKILLKILL = SkillKillCheck1.SKILLKILL + 1f;

					if (monsterstatus.name != "orc_berserker")
					{
						EnemyDie();
					}
					else if (monsterstatus.name == "orc_berserker" && !BerserkerGodCheck)
					{
						BerserkerGod();
					}
				}
			}
			else
			{

				if (MaterialChange == 3 && BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<bosshealthPosition>().avoid();
				}

				else if (HealthObj != null)
				{
					HealthObj.transform.GetComponent<EnemyPosition>().avoid();
				}

			}


			if (BossOption15Check)
			{
				Player.PlayerSat.HP = Player.PlayerSat.HP - (float)Player.PlayerSat.MAXHP * 0.01f;
				PlayerTr.GetComponent<Player>().HealthBar();

				if ((float)Player.PlayerSat.HP <= 1)
				{
					Player.PlayerSat.HP = 1;
					PlayerTr.GetComponent<Player>().HealthBar();
				}

				if ((float)Player.PlayerSat.HP <= 1 && !Player.bPlayerDie)
				{
					PlayerTr.GetComponent<Player>().PlayerDie();
				}
			}

		}

		// Skill 3 scales with SKILL4LEVEL and has no thorns penalty.
		if (coll.gameObject.tag == "SKILLATTACK3" && !isDie)
		{
			if (MaterialChange == 3 && imotal != null)
			{
				return;
			}
			if (BerserkerGodCheck && monsterstatus.name == "orc_berserker")
			{
				return;
			}

            hitcheck = (int)(monsterstatus.avoid * (1f - ((float)Player.PlayerSat.HITRATE + (float)CharacterUpgrade.UpgradeHITRATE) / 100f));
      RandomResult = Random.Range(0, 100);
			// At level 50 or higher hitcheck is 0, so only a roll of 0 misses.
			if ((int)Player.PlayerSat.SKILL4LEVEL >= 50)
			{
				hitcheck = 0;
			}

			if (RandomResult > hitcheck)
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
				i = Random.Range(0, 100);
				j = Random.Range(0, 100);
				

				// Skill 3 multiplier is 3 + 0.04 * level times attack speed; level 50 gives 5.
				if (MaterialChange == 2 || MaterialChange == 3)
				{
					Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk + (float)Player.PlayerSat.ATK * ((float)Player.PlayerSat.BOSSADDDAMAGE / 100) + (float)Player.PlayerSat.ATK * ((int)skillupgrade.SkillBossAddDamage / 100)) * (((float)(3f + ((float)Player.PlayerSat.SKILL4LEVEL * 0.04f)))) * (float)Player.PlayerSat.ATKSPEED;
				}
				else
				{
					Atkplus = ((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK + (int)skillupgrade.SkillAtk) * ((float)(3f + ((float)Player.PlayerSat.SKILL4LEVEL * 0.04f))) * (float)Player.PlayerSat.ATKSPEED;
				}

				// From level 10, skill 3 staggers the monster for 1 s, except skel_bomb.
				if ((int)Player.PlayerSat.SKILL4LEVEL >= 10 && monsterstatus.name != "skel_bomb")
				{
					monsterState = MonsterState.hit;
					monsterHitCheck = 1;
					Invoke("monsterHit", 1f);
				}

				if ((float)Player.PlayerSat.CRI_CHANCE >= i)
				{
					FinalDmg = (int)(Atkplus * ((float)Player.PlayerSat.CRI_DMG + (float)CharacterUpgrade.UpgradeCRIDMG + (float)skillupgrade.SkillCridmg + (float)CharacterUpgrade.UpgradeEARRINGCRIDMG));
					FinalDmg = (int)Random.Range(FinalDmg * 0.9f, FinalDmg * 1.1f);
					// From level 50, skill 3 ignores damage reduction.
					if ((int)Player.PlayerSat.SKILL4LEVEL <= 49)
					{
						FinalDmg = (int)(FinalDmg * (1f - (monsterstatus.dmgdown * (1f - ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce) / 100))));

					}

					if (MaterialChange == 3 &&  this.GetComponent<EnemyBossOption>().bossOption12 == 1)
					{
						FinalDmg = FinalDmg / 2;
					}

					if (monsterstatus.name == "skel_sword")
					{
						FinalDmg = (int)(FinalDmg * 0.25f);
					}

					// Execute: at level 30 or higher, a critical removes the monster's full max
					// HP. Tier 0 monsters are executed on every critical, tiers 2 and 3 only when
					// j is 99 (1 in 100), and pigking never. An executed hit does not add FinalDmg
					// to hp or BossAddDamage.
					if ((int)Player.PlayerSat.SKILL4LEVEL >= 30 && monsterstatus.name != "pigking" && (j > 98 || (MaterialChange != 2 && MaterialChange != 3)))
					{
						if (MaterialChange == 2 || MaterialChange == 3 && monsterstatus.name != "pigking")
						{
							if (j > 98)
							{
								hp -= monsterstatus.maxhp;
							}
						}
						else if(monsterstatus.name != "pigking")
						{
							hp -= monsterstatus.maxhp;
						}
					}
					else
					{
						if (FinalDmg < 0)
						{
							FinalDmg = 1;
						}

						if (GameMgr.SceneCheck == 2 && MaterialChange == 3)
						{
							GameMgr.BossAddDamage += FinalDmg;
						}

						hp -= FinalDmg;
					}

					// Still flagged as a critical, so the bar shows FinalDmg even when the execute
					// removed all HP.
					CollectDmg = 1;

				}
				else
				{
					// The non-critical path has no execute and no skel_sword reduction.
					FinalDmg = (int)Atkplus;
					FinalDmg = (int)Random.Range(FinalDmg * 0.9f, FinalDmg * 1.1f);
					if ((int)Player.PlayerSat.SKILL4LEVEL <= 49)
					{
						FinalDmg = (int)(FinalDmg * (1f - (monsterstatus.dmgdown * (1f - ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce) / 100))));
					}

					if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption12 == 1)
					{
						FinalDmg = FinalDmg / 2 ;
					}

					if (FinalDmg < 0)
					{
						FinalDmg = 1;
					}

					if (GameMgr.SceneCheck == 2 && MaterialChange == 3)
					{
						GameMgr.BossAddDamage += FinalDmg;
					}

					hp -= FinalDmg;
					CollectDmg = 0;
				}

                if (!isDie)
                {
                    if (MaterialChange == 3 && BossHealthObj != null)
                    {
                        BossHealthObj.transform.GetComponent<bosshealthPosition>().Damage(FinalDmg, CollectDmg);
                    }
                    else if (HealthObj != null)
                    {
                        HealthObj.transform.GetComponent<EnemyPosition>().Damage(FinalDmg, CollectDmg);
                    }
                    attackhit = true;
                    StopCoroutine("DamageEffect");
                    StartCoroutine("DamageEffect");
                }

				if (hp <= 0f)
				{
					PlayerStatus SkillKillCheck2 = Player.PlayerSat;
					SkillKillCheck2.SKILLKILL = SkillKillCheck2.SKILLKILL + 1f;

					if (monsterstatus.name != "orc_berserker")
					{
						EnemyDie();
					}
					else if (monsterstatus.name == "orc_berserker" && !BerserkerGodCheck)
					{
						BerserkerGod();
					}
				}
			}

			else
			{
				if (MaterialChange == 3 && BossHealthObj != null)
				{
					BossHealthObj.transform.GetComponent<bosshealthPosition>().avoid();
				}

				else if (HealthObj != null)
				{
					HealthObj.transform.GetComponent<EnemyPosition>().avoid();
				}
			}
			
		}
	}

	/// <summary>
	/// Invoked 1 s after a stagger. It clears the forced hit state, restarts Attacking1 and resets
	/// attackcheck so a new attack can be chosen.
	/// </summary>
	private void monsterHit()
	{
		monsterHitCheck = 0;
		StartCoroutine("Attacking1");
		attackcheck = 0;
	}

	/// <summary>
	/// Same as monsterHit, but ends a 3 s stun.
	/// </summary>
	private void monsterStun()
	{
		monsterStunCheck = 0;
		StartCoroutine("Attacking1");
		attackcheck = 0;
	}

	/// <summary>
	/// Berserker last stand: damage rises by 50 %, hits are ignored, an aura is spawned, and the
	/// berserker dies after 5 s.
	/// </summary>
	private void BerserkerGod()
	{
		monsterstatus.dmg = monsterstatus.dmg * 1.5f;
		BerserkerGodCheck = true;
		BerserkerEff = Instantiate(Resources.Load("Effect/orc/berserker2"), new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.rotation) as GameObject;
		Invoke("BerserkerDIe", 5f);
	}

	/// <summary>
	/// hp is still at or below zero, so EnemyDie pays the normal rewards.
	/// </summary>
	private void BerserkerDIe()
	{
		EnemyDie();
		Destroy(BerserkerEff);
	}

	/// <summary>
	/// Ends the hit flash after 0.2 s; if the monster is already dead, it ends at once without
	/// clearing the flag.
	/// </summary>
	private IEnumerator DamageEffect()
	{
		if (!isDie)
		{
			yield return new WaitForSeconds(0.2f);
			attackhit = false;
		}
	}

	/// <summary>
	/// Chooses the material every frame after animation: the flash material while attackhit is set,
	/// the tier material otherwise.
	/// </summary>
	private void LateUpdate()
	{
		if (!attackhit)
		{
			GetComponent<MeshRenderer>().material = mat[MaterialChange];
		}
		else
		{
			GetComponent<MeshRenderer>().material = mat[1];
		}
	}

	/// <summary>
	/// Truncates the amount to an int and adds it to the stacked gold.
	/// </summary>
	private void GoldChange(float Target)
	{
		
		GameMgr.stackgold += (int)Target;
		
	}

	/// <summary>
	/// Pays out rewards and starts removal. The isDie guard makes repeated calls harmless. Rewards
	/// need hp at or below 0, or a tier-3 berserker, so MonsterDie and bombDie set hp to -1 first.
	/// </summary>
	public void EnemyDie()
	{
		if (!isDie)
		{
			if (hp <= 0f || monsterstatus.name == "orc_berserker" && MaterialChange == 3)
			{
				PlayerGetExp();

				// A single roll, 0 to 9999, is reused below for gold, gems and both rune grades.
				RandomDropChance = Random.Range(0, 10000);

				// Killing a tier-3 monster at guide step 21 advances the guide to step 22 and
				// saves it.
				if (MaterialChange == 3 && GuideCtr.GuideState == 21)
				{
					GuideCtr.GuideState = 22;
					PlayerPrefs.SetInt("GUIDESTATE", 22);
					PlayerPrefs.Save();
				}

				// A gold chance of 10000 is above every possible roll, so tiers 2 and 3 always
				// drop gold. Their gem chance is multiplied by 20 or 750.
				if (MaterialChange == 2)
				{
					monsterstatus.gold_chance = 10000f;
					monsterstatus.gem_chance = monsterstatus.gem_chance * 20;
				}
				if (MaterialChange == 3)
				{
					// Counts boss kills made with the player above 75 % HP.
					if ((float)Player.PlayerSat.HP / (float)Player.PlayerSat.MAXHP > 0.75f)
					{
						Player.PlayerSat.BOSS75PER = Player.PlayerSat.BOSS75PER + 1f;
					}
					monsterstatus.gold_chance = 10000f;
					monsterstatus.gem_chance = monsterstatus.gem_chance * 750;
				}

				if (monsterstatus.gold_chance > RandomDropChance)
				{
					Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[1]);
					if (MaterialChange == 0)
					{
                        // EnemyLevel / sqrt(EnemyLevel) equals sqrt(EnemyLevel). With level 16,
                        // gold_amount 5, GOLDAMOUNT 0 and ACHIEVE1 1: 5 * 4 * 10 = 200. Each
                        // ACHIEVE1 step above 1 adds 5 %.
                        GoldChange(monsterstatus.gold_amount * (EnemyLevel/Mathf.Pow(EnemyLevel, 0.5f)) * 10  * (1f + (float)Player.PlayerSat.GOLDAMOUNT / 100f) * (1f + ((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f));
					}
					else if (MaterialChange == 2)
					{
                        GoldChange(monsterstatus.gold_amount * (EnemyLevel / Mathf.Pow(EnemyLevel, 0.5f)) * 10 * 1.5f * (1f + (float)Player.PlayerSat.GOLDAMOUNT / 100f) * (1f + ((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f));
					}
					else if (MaterialChange == 3)
					{
                        // Boss gold is 30 times the normal amount, doubled again with boss option
                        // 4.
                        if(BossOption4Check)
                        {
                            GoldChange(monsterstatus.gold_amount * (EnemyLevel / Mathf.Pow(EnemyLevel, 0.5f)) * 10f * 30f * 2 * (1f + (float)Player.PlayerSat.GOLDAMOUNT / 100f) * (1f + ((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f));

                        }
                        else
                        {
                            GoldChange(monsterstatus.gold_amount * (EnemyLevel / Mathf.Pow(EnemyLevel, 0.5f)) * 10f * 30f * (1f + (float)Player.PlayerSat.GOLDAMOUNT / 100f) * (1f + ((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f));
                        }
					}

					Vector3 pos = new Vector3(transform.position.x, transform.position.y + 0.1f, transform.position.z);
					// Spawns the coin sprite that GoldMove floats up and removes.
					GoldEff = Instantiate(Resources.Load("Prefab/Gold"), pos, transform.rotation) as GameObject;
					StartCoroutine("GoldMove");

				}

				// Each ACHIEVE7 step above 1 adds 10 % to the gem chance. The roll is shared with
				// gold, so a low roll can pass both checks.
				if ((float)monsterstatus.gem_chance * (1f + ((float)Player.PlayerSat.ACHIEVE7 * 10f - 10f)/ 100f) > RandomDropChance)
				{
					GameMgr.Gemstr = "dropgem";
					// The gem is granted through the network coroutine, tagged with Gemstr.
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGem);
				}

				if (monsterstatus.relic_chance_Normal > RandomDropChance)
				{
					// Rune code is grade, race and a number from 1 to 5 joined as digits: grade 1,
					// race 3, number 4 gives "134".
					int race = ((int)monsterstatus.race);
					int grade = 1;
					int number = Random.Range(1, 6);

					string Relic = grade.ToString() + race.ToString() + number.ToString();

					// The rune bag holds 50 children; when it is full the rune is dropped and a
					// message is queued instead.
					if (Network.ObjOffStatic[3].transform.childCount != 50)
					{
						Network.ObjOffStatic[3].GetComponent<RelicGrid>().UpdateItem(Relic);

						GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune", GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);

						Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[17]);

						// Queues a pickup message for races 1 to 5; other races add a rune without
						// a message.
						if (race == 1)
						{
							GameMgr.textList.Add("노말 해골 룬 획득");
						}
						else if (race == 2)
						{
							GameMgr.textList.Add("노말 고블린 룬 획득");
						}
						else if (race == 3)
						{
							GameMgr.textList.Add("노말 임프 룬 획득");
						}
						else if (race == 4)
						{
							GameMgr.textList.Add("노말 미노타우로스 룬 획득");
						}
						else if (race == 5)
						{
							GameMgr.textList.Add("노말 오크 룬 획득");
						}
					}
					else
					{
						GameMgr.textList.Add("룬 가방이 가득차서 룬을 획득할 수 없습니다.");
					}


				}
				else if (monsterstatus.relic_chance_Magic > RandomDropChance)
				{
					int race = ((int)monsterstatus.race);
					int grade = 2;
					int number = Random.Range(1, 6);

					string Relic = grade.ToString() + race.ToString() + number.ToString();

					if (Network.ObjOffStatic[3].transform.childCount != 50)
					{
						Network.ObjOffStatic[3].GetComponent<RelicGrid>().UpdateItem(Relic);

						GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune", GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);

						Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[17]);

						if (race == 1)
						{
							GameMgr.textList.Add("레어 해골 룬 획득");
						}
						else if (race == 2)
						{
							GameMgr.textList.Add("레어 고블린 룬 획득");
						}
						else if (race == 3)
						{
							GameMgr.textList.Add("레어 임프 룬 획득");
						}
						else if (race == 4)
						{
							GameMgr.textList.Add("레어 미노타우로스 룬 획득");
						}
						else if (race == 5)
						{
							GameMgr.textList.Add("레어 오크 룬 획득");
						}
					}
					else
					{
						GameMgr.textList.Add("룬 가방이 가득차서 룬을 획득할 수 없습니다.");
					}
				}
				
				
				// Marks the monster dead and untags it so tag searches skip it, then releases the
				// player's target and attack lock.
				isDie = true;
				Player.MonCheck = Player.MonCheck - 1;
				Player.AttackCheck = false;
				transform.gameObject.tag = "Untagged";
				PlayerTr.GetComponent<Player>().monsterPos = null;
                // A skel_bomb that exploded already played its effect, so the die trigger is
                // skipped.
                if (monsterstatus.name == "skel_bomb" && bombdiecheck)
                {
                    
                }
                else
                {
                	_animator.SetTrigger("die");
                }
				// The parent is removed 2 s later, after the die animation.
				Invoke("EnemyDestroy", 2f);
				
				// Only the counter changes here: skel champion bonuses are read live in medicheal
				// and Attacking1, so nothing needs to be removed per enemy.
				if (monsterstatus.name == "skel_champ")
				{
					GameMgr.SkelChampBuff--;
				}

				// Removes one crit stack from each living enemy that has one. Enemies under the
				// four boss-named parents are skipped, so they keep any stacks they received.
				if (monsterstatus.name == "orc_champ")
				{
					GameMgr.OrcChampBuff--;

					foreach (GameObject Mon in GameObject.FindGameObjectsWithTag("ENEMY"))
					{
						if (Mon.transform.parent.name != "BlackKnight(Clone)" && Mon.transform.parent.name != "BlackKnightTrans(Clone)" && Mon.transform.parent.name != "act4boss(Clone)" && Mon.transform.parent.name != "WormBoss(Clone)")
						{
							if (Mon != null && !Mon.GetComponent<Enemy>().isDie && Mon.GetComponent<Enemy>().OrcBuffGot > 0)
							{
								Mon.GetComponent<Enemy>().OrcBuffGot--;
								Mon.GetComponent<Enemy>().monsterstatus.crichance -= 5f;
							}
						}
					}
				}

				if (monsterstatus.name == "imp_champ")
				{
					GameMgr.ImpChampBuff--;
					foreach (GameObject Mon in GameObject.FindGameObjectsWithTag("ENEMY"))
					{
						if (Mon.transform.parent.name != "BlackKnight(Clone)" && Mon.transform.parent.name != "BlackKnightTrans(Clone)" && Mon.transform.parent.name != "act4boss(Clone)" && Mon.transform.parent.name != "WormBoss(Clone)")
						{
							if (Mon != null && !Mon.GetComponent<Enemy>().isDie && Mon.GetComponent<Enemy>().ImpBuffGot > 0)
							{
								Mon.GetComponent<Enemy>().ImpBuffGot--;
								Mon.GetComponent<Enemy>().monsterstatus.hitrate -= 10f;
							}
						}
					}
				}

				if (monsterstatus.name == "goblin_champion")
				{
					GameMgr.GoblinChampBuff--;

					foreach (GameObject Mon in GameObject.FindGameObjectsWithTag("ENEMY"))
					{
						if (Mon.transform.parent.name != "BlackKnight(Clone)" && Mon.transform.parent.name != "BlackKnightTrans(Clone)" && Mon.transform.parent.name != "act4boss(Clone)" && Mon.transform.parent.name != "WormBoss(Clone)")
						{
							if (Mon != null && !Mon.GetComponent<Enemy>().isDie && Mon.GetComponent<Enemy>().GoblinBuffGot > 0)
							{
								Mon.GetComponent<Enemy>().GoblinBuffGot--;
								Mon.GetComponent<Enemy>().monsterstatus.atkspeed -= 0.05f;
								Mon.GetComponent<Enemy>().monsterstatus.runspeed -= 0.05f;
							}
						}
					}
				}

				if (monsterstatus.name == "mino_champ")
				{
					GameMgr.MinoChampBuff--;
					foreach (GameObject Mon in GameObject.FindGameObjectsWithTag("ENEMY"))
					{
						if (Mon.transform.parent.name != "BlackKnight(Clone)" && Mon.transform.parent.name != "BlackKnightTrans(Clone)" && Mon.transform.parent.name != "act4boss(Clone)" && Mon.transform.parent.name != "WormBoss(Clone)")
						{
							if (Mon != null && !Mon.GetComponent<Enemy>().isDie && Mon.GetComponent<Enemy>().MinoBuffGot > 0)
							{
								Mon.GetComponent<Enemy>().MinoBuffGot--;
								Mon.GetComponent<Enemy>().monsterstatus.dmgdown -= 0.05f;
							}
						}
					}
				}


			}
		}
	}


	/// <summary>
	/// Each frame, moves the coin up toward y + 0.05 at 0.7 * smoothDeltaTime, fades it slightly
	/// and queues GoldStop. The first queued call fires about 0.5 s in and ends the effect.
	/// </summary>
	private IEnumerator GoldMove()
	{
		while (GoldEff != null)
		{
			yield return null;

			if (GoldEff != null)
			{
				GoldEff.transform.position = Vector3.MoveTowards(GoldEff.transform.position, new Vector3(GoldEff.transform.position.x, GoldEff.transform.position.y + 0.05f, GoldEff.transform.position.z), Time.smoothDeltaTime * 0.7f);
			}

			GoldEff.GetComponent<SpriteRenderer>().color = GoldEff.GetComponent<SpriteRenderer>().color - new Color(0, 0, 0, 0.001f);
			Invoke("GoldStop", 0.5f);
		}
		yield return null;
	}

	/// <summary>
	/// Stops the float and destroys the coin.
	/// </summary>
	private void GoldStop()
	{
		StopCoroutine("GoldMove");
		Destroy(GoldEff);

	}

	/// <summary>
	/// Destroys the parent (and this monster with it) and ends any remaining coroutines.
	/// </summary>
	private void EnemyDestroy()
	{
		Destroy(gameObject.transform.parent.gameObject);
		
		StopAllCoroutines();
	}

	/// <summary>
	/// Forces every object tagged MONSTER to die with rewards: setting hp to -1 passes the EnemyDie
	/// check.
	/// </summary>
	private void MonsterDie()
	{
		GameObject[] MonsterObj = GameObject.FindGameObjectsWithTag("MONSTER");
		foreach (GameObject Monster in MonsterObj)
		{
			Monster.GetComponentInChildren<Enemy>().hp = -1f;
			Monster.GetComponentInChildren<Enemy>().EnemyDie();
		}
	}

	/// <summary>
	/// Points the follow camera at this monster and zooms in to an orthographic size of 1.35.
	/// </summary>
	private void Camerazoom()
	{
		CameraZoomIn.GetComponent<FollowCam>().Actbossdie = true;
		CameraZoomIn.GetComponent<FollowCam>().target = transform;
		CameraZoomIn.GetComponent<Camera>().orthographicSize = 1.35f;
	}

	/// <summary>
	/// EXP = EnemyLevel * (1 + (ADDEXP + RuneExp) / 100) * exp, times a round-based multiplier for
	/// tier 2 (20 to 60) and tier 3 (100 to 1000). Level 10, ADDEXP 20 and exp 2 at tier 0 give 24.
	/// The same amount is added to GameMgr.TotalExp.
	/// </summary>
	private void PlayerGetExp()
	{
        if (MaterialChange == 0)
		{
			
			PlayerStatus ext = Player.PlayerSat;
			ext.EXP = ext.EXP + EnemyLevel * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
			GameMgr.TotalExp += EnemyLevel * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
		}
		else if(MaterialChange == 2)
		{
            if (GameMgr.Round <= 9)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 20 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 20 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
            else if (GameMgr.Round >= 10 && GameMgr.Round <= 29)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 30 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 30 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
            else if (GameMgr.Round >= 30 && GameMgr.Round <= 59)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 40 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 40 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
            else if (GameMgr.Round >= 60 && GameMgr.Round <= 99)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 50 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 50 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
            else if (GameMgr.Round >= 100)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 60 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 60 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
		}
		else if (MaterialChange == 3)
		{
            if (GameMgr.Round <= 9)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 100 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 100 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
            else if (GameMgr.Round >= 10 && GameMgr.Round <= 29)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 250 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 250 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
            else if (GameMgr.Round >= 30 && GameMgr.Round <= 59)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 500 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 500 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
            else if (GameMgr.Round >= 60 && GameMgr.Round <= 99)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 750 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 750 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
            else if (GameMgr.Round >= 100)
            {
                PlayerStatus ext1 = Player.PlayerSat;
                ext1.EXP = ext1.EXP + EnemyLevel * 1000 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
                GameMgr.TotalExp += EnemyLevel * 1000 * (1f + ((float)Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100f) * monsterstatus.exp;
            }
		}

		// Level up: EXP is set to 0, so any surplus is lost. The level-up and skill-point server
		// calls start, HP is refilled and the next threshold is set.
		if ((float)Player.PlayerSat.EXP >= (float)Player.PlayerSat.MAXEXP)
		{
			GameMgr.Gemstr = "levelup";
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);

			Player.PlayerSat.EXP = 0;
			GameMgr.textList.Add("축하합니다. 레벨업 하셨습니다.");

			Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[14]);

			GameMgr.Gemstr = "levelupskillpoint";
            skillupgrade.SkillCheck = string.Empty;
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);

			// Shows PlayerSat.LEVEL as it stands at this point in the level-up.
			LevelLabel.text = Player.PlayerSat.LEVEL.ToString();

			obj = Instantiate(Resources.Load("Prefab/levelup"), new Vector3(PlayerTr.transform.position.x, PlayerTr.transform.position.y - 10f, PlayerTr.transform.position.z), PlayerTr.transform.rotation) as GameObject;
			Destroy(obj, 1f);

			Player.PlayerSat.HP = Player.PlayerSat.MAXHP;
			PlayerTr.GetComponent<Player>().HealthBar();
			Player.PlayerSat.EXP = 0;

			// Threshold is 200 at level 2, and 200 * L * L * 0.05 * L = 10 * L^3 from level 3:
			// level 5 needs 1250.
			if ((float)Player.PlayerSat.LEVEL == 2f)
			{
				Player.PlayerSat.MAXEXP = 200f;
			}
			else if ((float)Player.PlayerSat.LEVEL >= 3f)
			{
				Player.PlayerSat.MAXEXP = 200f * ((float)Player.PlayerSat.LEVEL * (float)Player.PlayerSat.LEVEL * ((float)Player.PlayerSat.LEVEL * 0.05f));
			}
		}

		PlayerTr.GetComponent<Player>().ExpBar();
	}

	/// <summary>
	/// Every 10 s while alive, starts the special pattern and raises BossPattern, which makes
	/// pigking switch to attack2.
	/// </summary>
	private IEnumerator BossMobTimeCtr()
	{
		while (!isDie)
		{
			yield return new WaitForSeconds(10f);
			StartCoroutine("BossMobPattern1");
			BossPattern = 1;
		}
	}

	/// <summary>
	/// Runs once (the loop ends in break). It cancels the current attack and faces the player, then
	/// after 1.566 s opens a 0.831 s charge window. After another 0.6 s it allows attacks again,
	/// and clears BossPattern 0.3 s later.
	/// </summary>
	private IEnumerator BossMobPattern1()
	{
		while (!isDie)
		{
			StopCoroutine("Attacking1");
			AttackDirection();
			yield return new WaitForSeconds(1.566f);
			BossPattern1 = 1;
			yield return new WaitForSeconds(0.831f);
			BossPattern1 = 0;
			yield return new WaitForSeconds(0.6f);
			Invoke("pattenReset", 0.3f);
			attackcheck = 0;
			break;
		}
	}

	private void pattenReset()
	{
		BossPattern = 0;

	}



	/// <summary>
	/// Chooses the state every frame in priority order: pigking pattern, stun, hit, melee attack,
	/// ranged attack, trace, idle. It also applies boss options 2 and 4 once each, then clears
	/// their flags.
	/// </summary>
	private IEnumerator CheckMonsterState()
	{
        
		while (!isDie)
		{
			yield return null;

			// Option 2 raises level and max HP by 20 %: level 50 becomes 60, and hp refills.
			if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption2 == 1)
			{
				EnemyLevel = (int)(EnemyLevel * 1.2f);
				monsterstatus.maxhp = (int)(monsterstatus.maxhp * 1.2f);
				BossHealthObj.transform.GetComponent<bosshealthPosition>().Label.text = EnemyLevel.ToString();
				hp = monsterstatus.maxhp;
				this.GetComponent<EnemyBossOption>().bossOption2 = 0;
				GameMgr.BossHP = monsterstatus.maxhp;
			}
			// Option 4 speeds up attacks and movement and raises damage by 30 %, raises HP by 50
			// %, and doubles gold on death.
			if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption4 == 1)
			{
				monsterstatus.atkspeed = monsterstatus.atkspeed * 1.3f;
				monsterstatus.runspeed = monsterstatus.runspeed * 1.3f;
				monsterstatus.dmg = monsterstatus.dmg * 1.3f;
				monsterstatus.maxhp = (int)(monsterstatus.maxhp * 1.5f);
				hp = monsterstatus.maxhp;
				BossOption4Check = true;
				this.GetComponent<EnemyBossOption>().bossOption4 = 0;
				GameMgr.BossHP = monsterstatus.maxhp;
			}

			dist = Vector3.Distance(PlayerTr.transform.position, MonsterTr.position);
			dist1 = Vector2.Distance(new Vector2(0, PlayerTr.transform.position.y), new Vector2(0, MonsterTr.position.y));
			
			if (BossPattern == 1 && monsterstatus.name == "pigking")
			{
				monsterState = MonsterState.attack2;
			}
			else if (monsterStunCheck == 1)
			{
				monsterState = MonsterState.stun;
			}
			else if (monsterHitCheck == 1)
			{
				monsterState = MonsterState.hit;
			}

			else if (dist <= monsterstatus.atk_range_x && dist1 <= monsterstatus.atk_range_y && attackcheck == 0 && monsterstatus.atktype == 0)
			{
				monsterState = MonsterState.attack;
			}

			else
			{
				// Ranged monsters attack if the distance is within either range; continue skips
				// the trace and idle choices for this frame.
				if (dist <= monsterstatus.atk_range_x || dist <= monsterstatus.atk_range_y)
				{
					if (attackcheck == 0 && monsterstatus.atktype == 1)
					{
						monsterState = MonsterState.attack;

						continue;

					}
				}

				// When none of these branches match, for example with attackcheck 2 outside
				// TraceDist, the previous state is kept.
				if (dist <= TraceDist && attackcheck == 0)
				{
					monsterState = MonsterState.trace;
				}
				else if (attackcheck == 1)
				{
					monsterState = MonsterState.idle;
				}
			}



		}
		yield return null;
	}

	/// <summary>
	/// Every 0.01 s, acts on monsterState: animation triggers for hit, stun and idle, movement for
	/// trace, starting attacks, and the pigking charge.
	/// </summary>
	private IEnumerator MonsterAction()
	{
		while (!isDie)
		{

			switch (monsterState)
			{
				case MonsterState.hit:
					// Pigking ignores hit and stun animations and keeps its current attack.
					if (monsterstatus.name != "pigking")
					{
						StopCoroutine("Attacking1");
						_animator.SetTrigger("hit");
					}
					break;
				case MonsterState.stun:
					if (monsterstatus.name != "pigking")
					{
						StopCoroutine("Attacking1");
						_animator.SetTrigger("stun");
					}
					break;
				case MonsterState.idle:
					AttackDirection();
					_animator.SetTrigger("wait");
					break;
				case MonsterState.trace:
					AttackDirection();
					MoveEnemy();
					break;
				case MonsterState.attack:
					// A skel_bomb's first attack starts a self-destruct after 1.83 / atkspeed s;
					// at atkspeed 1 that is 1.83 s.
					if (monsterstatus.name == "skel_bomb" && !bombcheck)
					{
						Invoke("bombDie", 1.83f / monsterstatus.atkspeed);
						bombcheck = true;
					}

					// Ranged attacks fire after 1.33 / atkspeed s. While the previous missile
					// still exists, the attack is skipped.
					if (monsterstatus.atktype == 1 && !impAttackCheck && missile == null)
					{
						AttackDirection();
						if (!impAttackCheck)
						{
							Invoke("ImpMissile", 1.33f / monsterstatus.atkspeed);
						}
						impAttackCheck = true;

					}
					else if (monsterstatus.atktype == 1 && !impAttackCheck && missile != null)
					{
						break;
					}

					// attackcheck 2 means an attack is already running, so the trigger is not
					// repeated.
					if (attackcheck == 2)
					{
						break;
					}
					_animator.SetTrigger("attack");
					attackcheck = 2;
					// skel_bomb never starts Attacking1, so it stays at attackcheck 2 until it
					// explodes.
					if (monsterstatus.name != "skel_bomb")
					{
						StartCoroutine("Attacking1");
					}

					break;
				case MonsterState.attack2:

					_animator.SetTrigger("attack2");
					
					// Before the charge window, the target is recomputed each tick 5 units ahead
					// in the facing direction.
					if (BossPattern1 == 0)
					{
						if (StateFlip == 0)
						{
							PrevPos = new Vector3(transform.position.x + 5f , transform.position.y , transform.position.z );

						}
						else
						{
							PrevPos = new Vector3(transform.position.x - 5f, transform.position.y, transform.position.z);
						}

					}

					if (BossPattern1 == 1)
					{
						// During the window, moves the parent toward the target at 6 *
						// smoothDeltaTime per tick, clamped to x between -4.8 and 4.8.
						transform.parent.transform.position = Vector3.MoveTowards(transform.parent.transform.position, PrevPos, Time.smoothDeltaTime * 6f);

						if (transform.parent.transform.position.x > 4.8f)
						{
							transform.parent.transform.position = new Vector3(4.8f, transform.parent.transform.position.y, transform.parent.transform.position.z);
						}

						if (transform.parent.transform.position.x < -4.8f)
						{
							transform.parent.transform.position = new Vector3(-4.8f, transform.parent.transform.position.y, transform.parent.transform.position.z);
						}


					}




					break;
			}
            yield return new WaitForSeconds(0.01f);
			
		}
        yield return null;
	}

	/// <summary>
	/// Spawns the blast, then dies through EnemyDie with rewards; bombdiecheck skips the die
	/// animation.
	/// </summary>
	private void bombDie()
	{
		GameObject Eff = Instantiate(Resources.Load("Prefab/skel_bombeffect"), transform.position, transform.rotation) as GameObject;

		Destroy(Eff, 1f);

		hp = -1f;
		bombdiecheck = true;
		EnemyDie();
	}

	/// <summary>
	/// Fires the ranged attack. Types 1 to 5 spawn a homing projectile at the spell point on the
	/// facing side; types 6 and 7 hand off to delayed strikes at the player's position. Dead
	/// monsters and type 0 fire nothing.
	/// </summary>
	private void ImpMissile()
	{
		if (this.gameObject == null || isDie || monsterstatus.missiletype == 0)
		{
			return;
		}

		AttackDirection();
		
		
		if (StateFlip == 1)
		{
			if (monsterstatus.missiletype == 1)
			{

				missile = Instantiate(Resources.Load("Prefab/imp_missile"), transform.parent.FindChild("LeftSpellPosition").transform.position, transform.parent.FindChild("LeftSpellPosition").transform.rotation) as GameObject;
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;

			}
			else if (monsterstatus.missiletype == 2)
			{
				missile = Instantiate(Resources.Load("Prefab/imp_fire_missile"), transform.parent.FindChild("LeftSpellPosition").transform.position, transform.parent.FindChild("LeftSpellPosition").transform.rotation) as GameObject;
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;
			}
			else if (monsterstatus.missiletype == 3)
			{
				missile = Instantiate(Resources.Load("Prefab/goblin_stone_shot"), transform.parent.FindChild("LeftSpellPosition").transform.position, transform.parent.FindChild("LeftSpellPosition").transform.rotation) as GameObject;
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;
			}
			else if (monsterstatus.missiletype == 4)
			{
				missile = Instantiate(Resources.Load("Prefab/arrow"), transform.parent.FindChild("LeftSpellPosition").transform.position, transform.parent.FindChild("LeftSpellPosition").transform.rotation) as GameObject;
				// The arrow sprite is mirrored for left shots, while the ice shot is mirrored for
				// right shots.
				missile.transform.localScale = new Vector3(missile.transform.localScale.x * -1f, missile.transform.localScale.y, missile.transform.localScale.z);
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;
			}
			else if (monsterstatus.missiletype == 5)
			{
				missile = Instantiate(Resources.Load("Effect/imp_ice/shoot"), transform.parent.FindChild("LeftSpellPosition").transform.position, transform.parent.FindChild("LeftSpellPosition").transform.rotation) as GameObject;
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;
			}
			else if (monsterstatus.missiletype == 6)
			{
				ImpSpark();
				return;
			}
			else if (monsterstatus.missiletype == 7)
			{
				ImpChamp();
				return;
			}
		}
		else
		{
			if (monsterstatus.missiletype == 1)
			{

				missile = Instantiate(Resources.Load("Prefab/imp_missile"), transform.parent.FindChild("RightSpellPosition").transform.position, transform.parent.FindChild("RightSpellPosition").transform.rotation) as GameObject;
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;

			}
			else if (monsterstatus.missiletype == 2)
			{
				missile = Instantiate(Resources.Load("Prefab/imp_fire_missile"), transform.parent.FindChild("RightSpellPosition").transform.position, transform.parent.FindChild("RightSpellPosition").transform.rotation) as GameObject;
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;
			}
			else if (monsterstatus.missiletype == 3)
			{
				missile = Instantiate(Resources.Load("Prefab/goblin_stone_shot"), transform.parent.FindChild("RightSpellPosition").transform.position, transform.parent.FindChild("RightSpellPosition").transform.rotation) as GameObject;
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;
			}
			else if (monsterstatus.missiletype == 4)
			{
				missile = Instantiate(Resources.Load("Prefab/arrow"), transform.parent.FindChild("RightSpellPosition").transform.position, transform.parent.FindChild("RightSpellPosition").transform.rotation) as GameObject;
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;
			}
			else if (monsterstatus.missiletype == 5)
			{
				missile = Instantiate(Resources.Load("Effect/imp_ice/shoot"), transform.parent.FindChild("RightSpellPosition").transform.position, transform.parent.FindChild("RightSpellPosition").transform.rotation) as GameObject;
				missile.transform.localScale = new Vector3(missile.transform.localScale.x * -1f, missile.transform.localScale.y, missile.transform.localScale.z);
				missile.GetComponent<Missile>().ObjectTr = PlayerTr.transform;
			}
			else if (monsterstatus.missiletype == 6)
			{
				ImpSpark();
				return;
			}
			else if (monsterstatus.missiletype == 7)
			{
				ImpChamp();
				return;
			}
		}

		// Damage = dmg * (1 + level * k) * tier factor. At tier 0 and level 100, k is 0.1, so
		// damage is 11 * dmg; at tier 3 the factor 7 makes it 77 * dmg.
		missile.GetComponent<Missile>().parentObj = this.gameObject;
        if (MaterialChange == 0)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)); }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)); }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)); }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)); }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)); }
           
        }
        else if (MaterialChange == 2)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 3f; }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 3f; }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)) * 3f; }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)) * 3f; }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)) * 3f; }
           
            
        }
        else if (MaterialChange == 3)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 5f; }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 6f; }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)) * 7f; }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)) * 8f; }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)) * 10f; }
      }

		missile.GetComponent<Missile>().Enemydmg = EnemyDamege;
		
		// The missile fades after 3 s and is removed at 5 s, which also lets this monster fire
		// again.
		Destroy(missile, 5f);
		Invoke("AlphaMissile", 3f);
	}

	/// <summary>
	/// Tells a live missile to start fading.
	/// </summary>
	private void AlphaMissile()
	{
		if (missile != null)
		{
			missile.GetComponent<Missile>().AlphaMissile = true;
		}
	}

	/// <summary>
	/// Repeats while attackcheck is non-zero. It waits 2 / atkspeed s (1.6 s at 1.25), faces the
	/// player and re-enables the ranged shot. In range, it idles for attackdelay and then sets
	/// attackcheck to 0; out of range, it traces and loops again.
	/// </summary>
	private IEnumerator Attacking1()
	{
		while (attackcheck != 0)
		{

			if (monsterstatus.atktype == 0)
			{
				// Melee monsters are clamped to the arena here: x between -5.1 and 5.18, y between
				// -1.65 and 0.68.
				MovePosition = PlayerTr.transform.position;

				if (PlayerTr.transform.position.x > MonsterTr.position.x && StateFlip == 0)
				{
					MovePosition.x = PlayerTr.transform.position.x - monsterstatus.atk_range_x + 0.1f;
				}
				else
				{
					MovePosition.x = PlayerTr.transform.position.x + monsterstatus.atk_range_x - 0.1f;
				}

				if (PlayerTr.transform.position.y != MonsterTr.position.y)
				{
					MovePosition.y = PlayerTr.transform.position.y + RandomAttackDist * 0.05f;
				}

				if (MonsterTr.position.x > 5.18f)
				{
					MonsterTr.position = new Vector3(5.18f, MonsterTr.position.y, MonsterTr.position.z);
				}

				if (MonsterTr.position.x < -5.1f)
				{
					MonsterTr.position = new Vector3(-5.1f, MonsterTr.position.y, MonsterTr.position.z);
				}

				if (MonsterTr.position.y < -1.65f)
				{
					MonsterTr.position = new Vector3(MonsterTr.position.x, -1.65f, MonsterTr.position.z);
				}

				if (MonsterTr.position.y > 0.68f)
				{
					MonsterTr.position = new Vector3(MonsterTr.position.x, 0.68f, MonsterTr.position.z);
				}
			}

			waitseconds = 2f / monsterstatus.atkspeed;
			yield return new WaitForSeconds(waitseconds);
            AttackDirection();

			impAttackCheck = false;

            if (dist <= monsterstatus.atk_range_x || dist <= monsterstatus.atk_range_y)
            {
                monsterState = MonsterState.idle;
                if (MaterialChange == 3 && this.GetComponent<EnemyBossOption>().bossOption7 == 1)
                {
                    yield return new WaitForSeconds(monsterstatus.attackdelay / 2f);
                }
                else
                {
                    // Each living skel champion cuts the cooldown by 0.3 s.
                    yield return new WaitForSeconds(monsterstatus.attackdelay - (GameMgr.SkelChampBuff * 0.3f));
                }
                attackcheck = 0;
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
	/// Sets attackcheck to 1, which makes CheckMonsterState choose idle.
	/// </summary>
	private void Attacking()
	{
		attackcheck = 1;
	}

	/// <summary>
	/// Releases the attack gate only while the player is still within range.
	/// </summary>
	private void AttackTime()
	{
		if (dist <= monsterstatus.atk_range_x || dist <= monsterstatus.atk_range_y)
		{
			attackcheck = 0;
		}
	}

	/// <summary>
	/// Releases the attack gate only once the player is outside both ranges.
	/// </summary>
	private void Tracego()
	{
		if (dist > monsterstatus.atk_range_x && dist > monsterstatus.atk_range_y)
		{
			attackcheck = 0;
		}
	}

	/// <summary>
	/// Each frame: keeps the level-up effect on the player, scales animation speed by atkspeed
	/// during attack1, applies one-shot boss options, and moves the berserker aura.
	/// </summary>
	private void Update()
	{
		if (obj != null)
		{
			obj.transform.position = new Vector3(PlayerTr.transform.position.x + 0.05f, PlayerTr.transform.position.y - 0.15f, PlayerTr.transform.position.z);
			Destroy(obj, 2f);
		}
		if (_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Base Layer.attack1"))
		{
			_animator.speed = 1f * monsterstatus.atkspeed;
		}
		else
		{
			_animator.speed = 1f;
		}
		if (MaterialChange == 3)
		{
			// Each boss flag is applied once, then cleared. Flag 5 starts regeneration below 50 %
			// HP; flags 13, 14 and 15 start the thunder, thorns and shield loops.
			if (this.GetComponent<EnemyBossOption>().bossOption5 == 1 && hp < monsterstatus.maxhp * 0.5f)
			{
				StartCoroutine("BossOption6Start");
				this.GetComponent<EnemyBossOption>().bossOption5 = 0;
			}
			if (this.GetComponent<EnemyBossOption>().bossOption7 == 1)
			{
				// Option 7 makes attacks and movement 30 % faster.
				monsterstatus.atkspeed = monsterstatus.atkspeed * 1.3f;
				monsterstatus.runspeed = monsterstatus.runspeed * 1.3f;
				this.GetComponent<EnemyBossOption>().bossOption7 = 0;
			}
			if (this.GetComponent<EnemyBossOption>().bossOption8 == 1)
			{
				monsterstatus.maxhp = monsterstatus.maxhp * 2f;
				hp = monsterstatus.maxhp;
				this.GetComponent<EnemyBossOption>().bossOption8 = 0;
				GameMgr.BossHP = monsterstatus.maxhp;
			}
			if (this.GetComponent<EnemyBossOption>().bossOption9 == 1)
			{
				// Option 9 sets monster hit rate to 10000.
				monsterstatus.hitrate = 10000f;
				this.GetComponent<EnemyBossOption>().bossOption9 = 0;
			}
			if (this.GetComponent<EnemyBossOption>().bossOption11 == 1)
			{
				monsterstatus.crichance = monsterstatus.crichance + 30f;
				monsterstatus.cridmg = monsterstatus.cridmg + 0.5f;
				this.GetComponent<EnemyBossOption>().bossOption11 = 0;
			}
			if (this.GetComponent<EnemyBossOption>().bossOption13 == 1)
			{
				StartCoroutine("BossOption14Start");
				this.GetComponent<EnemyBossOption>().bossOption13 = 0;
			}
			if (this.GetComponent<EnemyBossOption>().bossOption14 == 1)
			{
				StartCoroutine("BossOption15Start");
				this.GetComponent<EnemyBossOption>().bossOption14 = 0;
			}
			if (this.GetComponent<EnemyBossOption>().bossOption15 == 1)
			{
				StartCoroutine("BossOption16Start");
				this.GetComponent<EnemyBossOption>().bossOption15 = 0;
			}
		}

		if (BerserkerGodCheck && BerserkerEff != null)
		{
			BerserkerEff.transform.position = new Vector3(transform.position.x, transform.position.y + 1.2f, transform.position.z);
		}

	}

	/// <summary>
	/// Removes effects this monster spawned, so they do not outlive it.
	/// </summary>
	private void OnDestroy()
	{
		if (BerserkerEff != null)
		{
			Destroy(BerserkerEff);
		}

		if (thorns != null)
		{
			Destroy(thorns);
		}

		if (GoldEff != null)
		{
			Destroy(GoldEff);
		}

		if (imotal != null)
		{
			Destroy(imotal);
		}
	}

	

	/// <summary>
	/// Every 6.5 s, marks the player's current spot and strikes 1.5 units above it 1.5 s later. It
	/// runs until this object is destroyed.
	/// </summary>
	private IEnumerator BossOption14Start()
	{
		while (true)
		{
			yield return new WaitForSeconds(6.5f);
			PlayerPrevPos = PlayerTr.transform.position;
			GameObject thunder = Instantiate(Resources.Load("Effect/Bossskill/thunderzin1"), PlayerPrevPos, PlayerTr.transform.rotation) as GameObject;
			Destroy(thunder, 0.5f);
			Invoke("ThunderFire", 1.5f);
		}
	}

	/// <summary>
	/// Marks the player's spot; SparkFire hits 0.75 above it 2 s later. PlayerPrevPos is shared
	/// with ImpChamp and the thunder loop.
	/// </summary>
	private void ImpSpark()
	{
		PlayerPrevPos = PlayerTr.transform.position;
		GameObject SparkOd = Instantiate(Resources.Load("Effect/imp_spark/zin"), PlayerPrevPos, PlayerTr.transform.rotation) as GameObject;
		Destroy(SparkOd, 2f);
		Invoke("SparkFire", 2f);
	}

	/// <summary>
	/// Marks the player's spot; ExpFire hits 0.75 above it 2 s later.
	/// </summary>
	private void ImpChamp()
	{
		PlayerPrevPos = PlayerTr.transform.position;
		GameObject ChampOd = Instantiate(Resources.Load("Effect/imp_champ/zin1"), PlayerPrevPos, PlayerTr.transform.rotation) as GameObject;
		Destroy(ChampOd, 2f);
		Invoke("ExpFire", 2f);

	}

	/// <summary>
	/// Every 0.01 s, keeps the thorns above the boss, respawns them while alive, sets
	/// BossOption15Check and pushes ThornsOff 2 s ahead, so the flag stays set while the loop runs.
	/// </summary>
	private IEnumerator BossOption15Start()
	{
		while (true)
		{
			
			if (thorns != null)
			{
				thorns.transform.position = new Vector3(transform.position.x, transform.position.y + 0.8f, transform.position.z);
			}
			yield return new WaitForSeconds(0.01f);

			if (thorns == null && !isDie)
			{
				thorns = Instantiate(Resources.Load("Effect/Bossskill/thorns1"), transform.position, transform.rotation) as GameObject;
			}
			else if (this.gameObject == null)
			{
				Destroy(thorns);
			}

			BossOption15Check = true;
			if (isDie)
			{
				Destroy(thorns);
			}
			
			CancelInvoke("ThornsOff");
			Invoke("ThornsOff", 2f);
			
		}
	}

	/// <summary>
	/// Grants a 5 s shield at 80, 60, 40 and 20 % HP, one step per tick. A drop from 90 % to 30 %
	/// in one hit gives the 80 % shield first and the 60 % shield on the next tick.
	/// </summary>
	private IEnumerator BossOption16Start()
	{
		while (true)
		{
			if (imotal != null)
			{
				imotal.transform.position = new Vector3(transform.position.x, transform.position.y + 0.7f, transform.position.z);
				imotal.GetComponent<SpriteRenderer>().color = imotal.GetComponent<SpriteRenderer>().color - new Color(0f, 0f, 0f, 0.001f);
			}

			yield return new WaitForSeconds(0.01f);

			
			
			if (hp / monsterstatus.maxhp < 0.8f && BossOption16Check == 0)
			{
				BossOption16Check = BossOption16Check + 2;
				imotal = Instantiate(Resources.Load("Effect/Bossskill/shield1"), transform.position, transform.rotation) as GameObject;
				Destroy(imotal, 5f);
			}
			else if (hp / monsterstatus.maxhp < 0.6f && BossOption16Check == 2)
			{
				BossOption16Check = BossOption16Check + 2;
				imotal = Instantiate(Resources.Load("Effect/Bossskill/shield1"), transform.position, transform.rotation) as GameObject;
				Destroy(imotal, 5f);
			}
			else if (hp / monsterstatus.maxhp < 0.4f && BossOption16Check == 4)
			{
				BossOption16Check = BossOption16Check + 2;
				imotal = Instantiate(Resources.Load("Effect/Bossskill/shield1"), transform.position, transform.rotation) as GameObject;
				Destroy(imotal, 5f);
			}
			else if (hp / monsterstatus.maxhp < 0.2f && BossOption16Check == 6)
			{
				BossOption16Check = BossOption16Check + 2;
				imotal = Instantiate(Resources.Load("Effect/Bossskill/shield1"), transform.position, transform.rotation) as GameObject;
				Destroy(imotal, 5f);
			}


		}
	}

	private void ThornsOff()
	{
		BossOption15Check = false;
	}

	/// <summary>
	/// Spawns the lightning 1.5 above the saved spot.
	/// </summary>
	private void ThunderFire()
	{
		PlayerPrevPos.y = PlayerPrevPos.y + 1.5f;
		GameObject thunder1 = Instantiate(Resources.Load("Effect/Bossskill/thunder1"), PlayerPrevPos, PlayerTr.transform.rotation) as GameObject;
		Destroy(thunder1, 0.5f);
	}

	/// <summary>
	/// Spawns a damaging spark 0.75 above the saved spot, with the same damage table as ImpMissile,
	/// and removes it after 0.5 s.
	/// </summary>
	private void SparkFire()
	{
		PlayerPrevPos.y = PlayerPrevPos.y + 0.75f;
		GameObject SparkOd1 = Instantiate(Resources.Load("Effect/imp_spark/shoot"), PlayerPrevPos, PlayerTr.transform.rotation) as GameObject;
		SparkOd1.GetComponent<Missile>().parentObj = this.gameObject;
        if (MaterialChange == 0)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)); }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)); }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)); }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)); }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)); }
           

        }
        else if (MaterialChange == 2)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 3f; }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 3f; }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)) * 3f; }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)) * 3f; }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)) * 3f; }
         
        }
        else if (MaterialChange == 3)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 5f; }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 6f; }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)) * 7f; }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)) * 8f; }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)) * 10f; }
        }
		SparkOd1.GetComponent<Missile>().Enemydmg = EnemyDamege;
		Destroy(SparkOd1, 0.5f);
	}

	/// <summary>
	/// Champion variant of SparkFire, using its own explosion effect.
	/// </summary>
	private void ExpFire()
	{
		PlayerPrevPos.y = PlayerPrevPos.y + 0.75f;
		GameObject ChampOd1 = Instantiate(Resources.Load("Effect/imp_champ/exp1"), PlayerPrevPos, PlayerTr.transform.rotation) as GameObject;
		ChampOd1.GetComponent<Missile>().parentObj = this.gameObject;
        if (MaterialChange == 0)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)); }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)); }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)); }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)); }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)); }
           
        }
        else if (MaterialChange == 2)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 3f; }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 3f; }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)) * 3f; }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)) * 3f; }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)) * 3f; }
            
        }
        else if (MaterialChange == 3)
        {
            if (EnemyLevel <= 9) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 5f; }
            else if (EnemyLevel >= 10f && EnemyLevel <= 49f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.05f)) * 6f; }
            else if (EnemyLevel >= 50f && EnemyLevel <= 169f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.1f)) * 7f; }
            else if (EnemyLevel >= 170f && EnemyLevel <= 289f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.2f)) * 8f; }
            else if (EnemyLevel >= 290f) { EnemyDamege = monsterstatus.dmg * (1f + (EnemyLevel * 0.35f)) * 10f; }
        }

		ChampOd1.GetComponent<Missile>().Enemydmg = EnemyDamege;
		Destroy(ChampOd1, 0.5f);
	}

	/// <summary>
	/// Heals 5 % of max HP every 5 s, ten times: up to 50 % over 50 s.
	/// </summary>
	private IEnumerator BossOption6Start()
	{
		while (BossOption6Check < 10)
		{
			yield return new WaitForSeconds(5f);
			BossOption6Check++;
			GameObject ooo = Instantiate(Resources.Load("Effect/orc/heal"), new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation) as GameObject;
			Destroy(ooo, 1f);
			hp += monsterstatus.maxhp * 0.05f;

		}
		yield return null;

	}

	
    
	/// <summary>
	/// Every 0.1 s, maps the HP fraction to BossOption7Check.
	/// </summary>
	private IEnumerator BossOption7Start()
	{
        
		while (true)
		{
			yield return new WaitForSeconds(0.1f);


			if (hp / monsterstatus.maxhp > 0.9f)
			{
				BossOption7Check = 110;
			}


			if (hp / monsterstatus.maxhp < 0.9f && hp / monsterstatus.maxhp > 0.8f)
			{
				BossOption7Check = 120;
			}

			else if (hp / monsterstatus.maxhp < 0.9f && hp / monsterstatus.maxhp > 0.8f)
			{
				BossOption7Check = 130;
			}

			else if (hp / monsterstatus.maxhp < 0.8f && hp / monsterstatus.maxhp > 0.7f)
			{
				BossOption7Check = 140;
			}

			else if (hp / monsterstatus.maxhp < 0.7f && hp / monsterstatus.maxhp > 0.6f)
			{
				BossOption7Check = 150;
			}

			else if (hp / monsterstatus.maxhp < 0.6f && hp / monsterstatus.maxhp > 0.5f)
			{
				BossOption7Check = 160;
			}

			else if (hp / monsterstatus.maxhp < 0.5f && hp / monsterstatus.maxhp > 0.4f)
			{
				BossOption7Check = 170;
			}

			else if (hp / monsterstatus.maxhp < 0.4f && hp / monsterstatus.maxhp > 0.3f)
			{
				BossOption7Check = 180;
			}

			else if (hp / monsterstatus.maxhp < 0.3f && hp / monsterstatus.maxhp > 0.2f)
			{
				BossOption7Check = 190;
			}
			else if (hp / monsterstatus.maxhp < 0.2f && hp / monsterstatus.maxhp > 0.1f)
			{
				BossOption7Check = 200;
			}
			else if (hp / monsterstatus.maxhp < 0.1f)
			{
				BossOption7Check = 210;
			}

		}
	}


	/// <summary>
	/// Mirrors the scale only when the requested side differs from StateFlip. The caller must then
	/// set StateFlip, as AttackDirection does, or the next call would flip again.
	/// </summary>
	private void Flip(int Flip)
	{
		if (StateFlip == Flip)
		{
			return;
		}
		Vector3 Scale = transform.localScale;
		Scale.x *= -1f;
		transform.localScale = Scale;

	}

	private void AttackDirection()
	{
		if (!isDie)
		{
			// Faces right (0) only when the player is more than 0.01 to the right.
			if (PlayerTr.transform.position.x - MonsterTr.position.x > 0.01f)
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
	}

	/// <summary>
	/// Runs toward a point beside the player, atk_range_x - 0.1 away on the near side. With the
	/// player at x 2, atk_range_x 0.8, and the monster on the left facing right, the target x is
	/// 1.3. Clamping happens before the step of runspeed * smoothDeltaTime.
	/// </summary>
	private void MoveEnemy()
	{
		_animator.SetTrigger("run");

		MovePosition = PlayerTr.transform.position;

		if (PlayerTr.transform.position.x > MonsterTr.position.x && StateFlip == 0)
		{
			MovePosition.x = PlayerTr.transform.position.x - monsterstatus.atk_range_x + 0.1f;
		}
		else
		{
			MovePosition.x = PlayerTr.transform.position.x + monsterstatus.atk_range_x - 0.1f;
		}

		if (PlayerTr.transform.position.y != MonsterTr.position.y)
		{
			MovePosition.y = PlayerTr.transform.position.y + RandomAttackDist * 0.05f;
		}

		if (MonsterTr.position.x > 5.2f)
		{
			MonsterTr.position = new Vector3(5.2f, MonsterTr.position.y, MonsterTr.position.z);
		}

		if (MonsterTr.position.x < -5.2f)
		{
			MonsterTr.position = new Vector3(-5.2f, MonsterTr.position.y, MonsterTr.position.z);
		}

		if (MonsterTr.position.y < -1.6f)
		{
			MonsterTr.position = new Vector3(MonsterTr.position.x, -1.6f, MonsterTr.position.z);
		}

		if (MonsterTr.position.y > 0.6f)
		{
			MonsterTr.position = new Vector3(MonsterTr.position.x, 0.6f, MonsterTr.position.z);
		}


		MonsterTr.position = Vector3.MoveTowards(MonsterTr.position, MovePosition, Time.smoothDeltaTime * monsterstatus.runspeed);
	}
}
