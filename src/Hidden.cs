/*
 * Runs one hidden monster: it has a small hit-point pool, loses exactly one point per player sword
 * or skill contact, and rewards gold or experience when that pool empties. Start sets max HP from
 * GameMgr.SceneCheck and TodayDungeon.ClickPress and launches two loops. CheckMonsterState
 * switches to trace once the player is within TraceDist, and MonsterAction then runs the monster
 * toward x = 6.5. OnTriggerEnter2D lowers hp, sets attackhit (which LateUpdate turns into a
 * material swap) and reports the hit to the health bar's HiddenPosition. EnemyDie pays the reward
 * once and schedules EnemyDestroy two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// A set of obscured float stat values, one field per stat, kept in anti-cheat ObscuredFloat form.
/// </summary>
public class RandomOptionList
{
	public ObscuredFloat atk;
	public ObscuredFloat hp;
	public ObscuredFloat runspeed;
	public ObscuredFloat atkspeed;
	public ObscuredFloat hitrate;
	public ObscuredFloat dmgdown;
	public ObscuredFloat avoid;
	public ObscuredFloat pierce;
	public ObscuredFloat goldamount;
	public ObscuredFloat hpregen;
	public ObscuredFloat crichance;
	public ObscuredFloat cridmg;
	public ObscuredFloat cooldown;
	public ObscuredFloat atkpercent;
	public ObscuredFloat hppercent;
	public ObscuredFloat bossatkpercent;
	public ObscuredFloat exp;
}

public class Hidden : MonoBehaviour
{
	public MonSat monsterstatus;
	private GameObject PlayerTr;
	private GameObject obj;

	private UILabel LevelLabel;


	private int StateFlip;
	public bool isDie;

	public Vector3 MovePosition;
	private GameObject GoldLabel;

	public UISlider slider;
	public float hp;
	public float RandomAttackMinDist;
	public float RandomAttackMaxDist;
	public float RandomAttackDist;
	private GameObject[] HealthBar;
	private GameObject HealthObj;
	public Material[] mat;
	bool attackhit;


	public Animator _animator;
	public int attackcheck;
	public int MaterialChange;
	public float dist;

	int FinalDmg;
	int CollectDmg;


	public AnimatorStateInfo stateInfo;

	public enum MonsterState { attacking, idle, trace, attack, die, hit, stun };
	public MonsterState monsterState = MonsterState.idle;
	public float TraceDist = 5.0f;
	public float EnemyLevel = 1;
	public float EnemyDamege;
	GameObject GoldEff;

	void Start()
	{
		// Lower objects draw on top: y = -2 gives sortingOrder 200, while y = 1.5 gives -150.
		GetComponent<MeshRenderer>().sortingOrder = (int)(transform.position.y * -100);
		GoldLabel = GameObject.Find("Gold").gameObject;
		LevelLabel = GameObject.FindGameObjectWithTag("LEVELUP").GetComponent<UILabel>();
		stateInfo = _animator.GetCurrentAnimatorStateInfo(0);
		PlayerTr = GameObject.FindWithTag("Player").gameObject;
		StartCoroutine(CheckMonsterState());
		StartCoroutine(MonsterAction());
		HealthBar = GameObject.FindGameObjectsWithTag("HIDDENHEALTHBAR");
		// Only the last object found with the tag is kept. If none is found, HealthObj stays null,
		// and hits then skip the damage text and the flash.
		foreach (var i in HealthBar)
			HealthObj = i;
		// Scene 1 always uses 10 HP. Scene 2 picks 10/13/15 for "goldpig" and 20/26/30 for
		// "goldpigSemiBoss" by ClickPress 0/1/2; any other combination keeps the inspector maxhp.
		// In other scenes hp is not set here.
		if (GameMgr.SceneCheck == 1)
		{
			monsterstatus.maxhp = 10;
			hp = monsterstatus.maxhp;
		}
		else if (GameMgr.SceneCheck == 2)
		{
			if (TodayDungeon.ClickPress == 0)
			{
				if (monsterstatus.name == "goldpig")
				{
					monsterstatus.maxhp = 10;
				}
				else if (monsterstatus.name == "goldpigSemiBoss")
				{
					monsterstatus.maxhp = 20;
				}
			}
			else if (TodayDungeon.ClickPress == 1)
			{
				if (monsterstatus.name == "goldpig")
				{
					monsterstatus.maxhp = 13;
				}
				else if (monsterstatus.name == "goldpigSemiBoss")
				{
					monsterstatus.maxhp = 26;
				}
			}
			else if (TodayDungeon.ClickPress == 2)
			{
				if (monsterstatus.name == "goldpig")
				{
					monsterstatus.maxhp = 15;
				}
				else if (monsterstatus.name == "goldpigSemiBoss")
				{
					monsterstatus.maxhp = 30;
				}
			}
			hp = monsterstatus.maxhp;
		}
	}

	void OnTriggerEnter2D(Collider2D coll)
	{

		if (coll.gameObject.tag == "PLAYERSWORD" || coll.gameObject.tag == "SKILLATTACK1" || coll.gameObject.tag == "SKILLATTACK2" || coll.gameObject.tag == "SKILLATTACK3")
		{
			if (isDie == false)
			{
				// Uses the first of the three shared enemy audio sources that is idle; if all
				// three are busy, the hit plays no sound.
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
				// Damage is fixed at one point, whatever the player's attack, so a 10 HP monster
				// always takes ten hits.
				hp -= 1;
				FinalDmg = 1;
				CollectDmg = 0;
				if (isDie == false && HealthObj != null)
				{
					if (gameObject != null)
					{
						HealthObj.transform.GetComponent<HiddenPosition>().Damage(FinalDmg, CollectDmg);
					}
					attackhit = true;
					// Restarting by name resets the 0.2 s flash timer on every new hit.
					StopCoroutine("DamageEffect");
					StartCoroutine("DamageEffect");
				}
				if (hp <= 0)
				{
					EnemyDie();
				}
			}
		}

	}


	/// <summary>
	/// Waits 0.2 s, clears attackhit so LateUpdate restores mat[0], and then stops itself, so the
	/// loop body runs once.
	/// </summary>
	IEnumerator DamageEffect()
	{
		while (isDie == false)
		{
			yield return new WaitForSeconds(0.2f);
			attackhit = false;
			StopCoroutine("DamageEffect");
		}
		yield return null;
	}

	void GoldChange(float Target)
	{
		// The cast truncates, so a reward of 1499.9 adds 1499 to stackgold.
		GameMgr.stackgold += (int)Target;
	}

	public void EnemyDie()
	{
		// Guards against paying the reward twice if another hit arrives before the death animation
		// removes the object.
		if (isDie)
			return;
		if (hp <= 0)
		{
			Player.PlayerSat.HIDDENKILL += 1;

			// Scene 1 kills also start the network's bonus-mob call.
			if (GameMgr.SceneCheck == 1)
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBonusMob",
					GameObject.Find("ServerNetwork").GetComponent<Network>().cBonusMob);



			if (monsterstatus.name == "unicorn")
			{
				PlayerGetExp();
			}
			if (monsterstatus.name == "goldpig")
			{
				if (GameMgr.SceneCheck == 1)
				{
					Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[1]);
					// Base gold is 50 per level, capped at 5000 here and at 2500 in scene 2. It is
					// then multiplied by (1 + GOLDAMOUNT/100), (1 + (ACHIEVE1*5 - 5)/100) and (1 +
					// (ACHIEVE5*10 - 10)/100). For example, LEVEL 20, GOLDAMOUNT 50 and both
					// achievements at 1 give 1000 * 1.5 * 1 * 1 = 1500.
					if (50 * (float)Player.PlayerSat.LEVEL < 5000)
					{
						GoldChange(50 * (float)Player.PlayerSat.LEVEL * (1 + ((float)Player.PlayerSat.GOLDAMOUNT / 100)) * (1 + (((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f)) * (1 + (((float)Player.PlayerSat.ACHIEVE5 * 10f - 10f) / 100f)));
					}
					else
					{
						GoldChange(5000 * (1 + ((float)Player.PlayerSat.GOLDAMOUNT / 100)) * (1 + (((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f)) * (1 + (((float)Player.PlayerSat.ACHIEVE5 * 10f - 10f) / 100f)));
					}
					Vector3 pos = new Vector3(transform.position.x, transform.position.y + 0.1f, transform.position.z);
					GoldEff = Instantiate(Resources.Load("Prefab/Gold"), pos, transform.rotation) as GameObject;
					StartCoroutine("GoldMove");
				}
				if (GameMgr.SceneCheck == 2)
				{
					Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[1]);
					if (50 * (float)Player.PlayerSat.LEVEL < 2500)
					{
						GoldChange(50 * (float)Player.PlayerSat.LEVEL * (1 + ((float)Player.PlayerSat.GOLDAMOUNT / 100)) * (1 + (((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f)) * (1 + (((float)Player.PlayerSat.ACHIEVE5 * 10f - 10f) / 100f)));
					}
					else
					{
						GoldChange(2500 * (1 + ((float)Player.PlayerSat.GOLDAMOUNT / 100)) * (1 + (((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f)) * (1 + (((float)Player.PlayerSat.ACHIEVE5 * 10f - 10f) / 100f)));
					}
					Vector3 pos = new Vector3(transform.position.x, transform.position.y + 0.1f, transform.position.z);
					GoldEff = Instantiate(Resources.Load("Prefab/Gold"), pos, transform.rotation) as GameObject;
					StartCoroutine("GoldMove");
				}
			}
			else if (monsterstatus.name == "goldpigSemiBoss")
			{
				// The semi-boss pays a flat 10000, 15000 or 20000 by ClickPress, scaled only by
				// the same three multipliers and not by level.
				if (TodayDungeon.ClickPress == 0)
				{
					Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[1]);
					GoldChange(10000 * (1 + ((float)Player.PlayerSat.GOLDAMOUNT / 100)) * (1 + (((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f)) * (1 + (((float)Player.PlayerSat.ACHIEVE5 * 10f - 10f) / 100f)));
					Vector3 pos = new Vector3(transform.position.x, transform.position.y + 0.1f, transform.position.z);
					GoldEff = Instantiate(Resources.Load("Prefab/Gold"), pos, transform.rotation) as GameObject;
					StartCoroutine("GoldMove");
				}
				if (TodayDungeon.ClickPress == 1)
				{
					Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[1]);
					GoldChange(15000 * (1 + ((float)Player.PlayerSat.GOLDAMOUNT / 100)) * (1 + (((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f)) * (1 + (((float)Player.PlayerSat.ACHIEVE5 * 10f - 10f) / 100f)));
					Vector3 pos = new Vector3(transform.position.x, transform.position.y + 0.1f, transform.position.z);
					GoldEff = Instantiate(Resources.Load("Prefab/Gold"), pos, transform.rotation) as GameObject;
					StartCoroutine("GoldMove");
				}
				if (TodayDungeon.ClickPress == 2)
				{
					Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[1]);
					GoldChange(20000 * (1 + ((float)Player.PlayerSat.GOLDAMOUNT / 100)) * (1 + (((float)Player.PlayerSat.ACHIEVE1 * 5f - 5f) / 100f)) * (1 + (((float)Player.PlayerSat.ACHIEVE5 * 10f - 10f) / 100f)));
					Vector3 pos = new Vector3(transform.position.x, transform.position.y + 0.1f, transform.position.z);
					GoldEff = Instantiate(Resources.Load("Prefab/Gold"), pos, transform.rotation) as GameObject;
					StartCoroutine("GoldMove");
				}
			}
			// Setting isDie ends the CheckMonsterState, MonsterAction and DamageEffect loops.
			// Clearing the tag removes the object from tag-based lookups.
			isDie = true;
			Player.AttackCheck = false;
			transform.gameObject.tag = "Untagged";
			_animator.SetTrigger("die");
			Invoke("EnemyDestroy", 2.0f);
		}
	}
	/// <summary>
	/// Each frame lifts the coin effect toward a point 0.05 above itself at up to 0.7 units per
	/// second and fades its alpha by 0.001. A GoldStop is queued on every frame, and the earliest
	/// one fires 0.5 s after the first frame and ends the effect.
	/// </summary>
	IEnumerator GoldMove()
	{
		while(GoldEff != null)
		{
			yield return null;
			if (GoldEff != null)
			{
				GoldEff.transform.position = Vector3.MoveTowards(GoldEff.transform.position, new Vector3(GoldEff.transform.position.x, GoldEff.transform.position.y + 0.05f, GoldEff.transform.position.z), Time.smoothDeltaTime * 0.7f);
			}
			GoldEff.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 0.001f);
			Invoke("GoldStop", 0.5f);
		}
		yield return null;
	}
	void GoldStop()
	{
		StopCoroutine("GoldMove");
		Destroy(GoldEff);
	}


	void EnemyDestroy()
	{
		// Destroys the parent, which removes the whole monster together with this component.
		Destroy(gameObject.transform.parent.gameObject);
		StopAllCoroutines();
	}

	void PlayerGetExp()
	{
		// The gain is 2.5% of MAXEXP, capped at 100000, times (1 + (ADDEXP + RuneExp)/100). For
		// example, MAXEXP 4000 with ADDEXP 20 and RuneExp 0 gives 100 * 1.2 = 120.
		if ((float)Player.PlayerSat.MAXEXP * 0.025f < 100000)
		{
			Player.PlayerSat.EXP += Player.PlayerSat.MAXEXP * 0.025f * (1 + (float)(Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100);
		}
		else
		{
			Player.PlayerSat.EXP += 100000 * (1 + (float)(Player.PlayerSat.ADDEXP + GameMgr.RuneExp) / 100);
		}

		if (Player.PlayerSat.EXP >= Player.PlayerSat.MAXEXP)
		{
			GameMgr.textList.Add("축하합니다. 레벨업 하셨습니다.");
			Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[14]);
			// Gemstr is reassigned right before each network coroutine is started, so the two
			// calls are made with different values.
			GameMgr.Gemstr = "levelupskillpoint";
			skillupgrade.SkillCheck = string.Empty;
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint",
				GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);
			GameMgr.Gemstr = "levelup";
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup",
				GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);

			LevelLabel.text = Player.PlayerSat.LEVEL.ToString();
			// The level-up effect spawns 10 units below the player and is destroyed after one
			// second.
			obj = Instantiate(Resources.Load("Prefab/levelup"), new Vector3(PlayerTr.transform.position.x, PlayerTr.transform.position.y - 10, PlayerTr.transform.position.z), PlayerTr.transform.rotation) as GameObject;
			Destroy(obj, 1);
			Player.PlayerSat.HP = Player.PlayerSat.MAXHP;
			PlayerTr.GetComponent<Player>().HealthBar();
			// Only one MAXEXP is subtracted, so a single kill raises at most one level here, and
			// any surplus carries over.
			Player.PlayerSat.EXP -= Player.PlayerSat.MAXEXP;
			if (Player.PlayerSat.LEVEL == 2)
			{
				Player.PlayerSat.MAXEXP = 200;

			}
			else if (Player.PlayerSat.LEVEL >= 3)
			{
				// For level 3 and up this equals 10 * LEVEL³; for example, level 10 needs 10000.
				Player.PlayerSat.MAXEXP = 200 * (Player.PlayerSat.LEVEL * Player.PlayerSat.LEVEL * (Player.PlayerSat.LEVEL * 0.05f));
			}
		}
		PlayerTr.GetComponent<Player>().ExpBar();
	}


	IEnumerator CheckMonsterState()
	{
		while (!isDie)
		{
			yield return null;
			// Distance is measured from the parent, which is the object that actually moves.
			dist = Vector3.Distance(PlayerTr.transform.position, transform.parent.transform.position);

			if (dist <= TraceDist)
			{
				// The state never switches back, so once the player comes within range the monster
				// keeps running.
				monsterState = MonsterState.trace;
			}
		}
		yield return null;
	}

	IEnumerator MonsterAction()
	{
		while (!isDie)
		{
			switch (monsterState)
			{
				case MonsterState.trace:

					MoveEnemy();
					break;
			}
			yield return new WaitForSeconds(0.01f);
		}
		yield return null;
	}


	void LateUpdate()
	{
		if (attackhit == false)
		{
			// mat[0] is the normal look and mat[1] the hit flash shown while attackhit is set.
			GetComponent<MeshRenderer>().material = mat[0];
		}
		else
		{
			GetComponent<MeshRenderer>().material = mat[1];
		}
	}

	void Flip(int Flip)
	{
		if (StateFlip == Flip)
			return; //같은 방향이면 뒤집기 안함

		Vector3 scale = transform.localScale;
		// Negating x mirrors the sprite horizontally.
		scale.x *= -1;
		transform.localScale = scale;
	}

	void MoveEnemy()
	{

		_animator.SetTrigger("run");
		// Only x changes: the monster runs along its current row toward x = 6.5 at
		// monsterstatus.runspeed units per second.
		MovePosition = new Vector3(6.5f, transform.parent.transform.position.y, transform.parent.transform.position.z);
		transform.parent.transform.position = (Vector3.MoveTowards(transform.parent.transform.position, MovePosition, Time.smoothDeltaTime * monsterstatus.runspeed));
		if (transform.parent.transform.position.x >= 6.5f)
		{
			// Reaching the edge removes the monster without calling EnemyDie, so no reward is
			// paid.
			Destroy(transform.parent.gameObject);
		}
	}

}
