/*
 * Runs a round-based battle scene from a single scene object. It fades in from loading, plays a
 * prologue on a first run, then drives monster spawning, depth sorting, bonus monsters, chat tips,
 * round transitions and act-change story panels. Which parts run depends on the static SceneCheck:
 * 1 is the round battle, 2 is the timed gold-pig dungeon, and 3 only fades in and sets up the
 * joystick. CreateMonster spawns monsters: RandomMonster picks a type, a prefab is placed, and
 * PassingData copies stats from JsonFxTest.monStatuses, with the shared fields g, SemiBoss and
 * Hidden carrying the choice between these steps. Update watches flags and the live ENEMY count to
 * end rounds, reset per-round statics, pay out gold and start Network coroutines. Most timing is
 * chained through Invoke and string-named coroutines, so renaming a method silently breaks its
 * chain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// Many fields are static so other scripts and static helpers such as MonsterDie can read or set
/// them without a reference to this instance. Statics keep their values across scene loads, which
/// is why per-round values such as the champion buffs are reset by hand on every round-end path.
/// </summary>
public class GameMgr : MonoBehaviour
{
	/// <summary>
	/// True while an act change is fading and cleared when the new act's play resumes.
	/// CreateMonster and Sorting loop only while it is false, so setting it ends both loops.
	/// </summary>
	public static bool isGameOver = false;

	/// <summary>
	/// Current round number, held as an anti-cheat ObscuredInt. Its band (1–9, 10–29, 30–59, 60–99,
	/// 100+) decides the music, flag count, monster pool and spawn totals. Rounds 9, 29, 59 and 99
	/// end with an act boss.
	/// </summary>
	public static ObscuredInt Round = 1;

	/// <summary>
	/// While true, Update stops spawning and starts FadeIn every frame until the transition code
	/// sets this back to false.
	/// </summary>
	public static bool ActChange = false;

	/// <summary>
	/// Spawn positions. Normal spawns choose among all of them, but bonus monsters and the gold-pig
	/// dungeon use only indices 0–2, and CreateTodayDungeon uses 0–5, so scene 2 needs at least
	/// six.
	/// </summary>
	public Transform[] points;

	/// <summary>
	/// Flag positions by act: act 1 uses index 0, act 2 uses 1–2, act 3 uses 0–2, and act 4 and
	/// beyond use 3–6, so seven entries are required.
	/// </summary>
	public Transform[] flagpoints;
	public GameObject monsterPrefab;

	public GameObject flagPrefab;
	/// <summary>
	/// Distinct option numbers drawn from 0–14 when a round boss spawns. It is static and cleared
	/// at every round end, so it holds only the current boss's options. A value of 2 also summons
	/// two extra semi-bosses.
	/// </summary>
	public static List<int> RandomBossOption = new List<int>();

	/// <summary>
	/// Total spawns in the current round; the spawn that reaches this count is the boss. It is set
	/// on the first spawn of a round: 10, 60 or 84 by act, 60 in the dungeon, or 1 while a boss
	/// summon is active.
	/// </summary>
	public int maxMonster;

	/// <summary>
	/// Spawns made so far this round. It is compared with maxMonster to time the boss and detect
	/// round end, and reset to 0 whenever a round ends, restarts or the player dies.
	/// </summary>
	public int monsterCount;

	public static int MinoChampBuff = 0;

	private EnemyHealthBar HealthBar;

	/// <summary>
	/// a, b, c, d and h each hold a race index 0–4, rolled once per round while RandomCheck is
	/// false. a–d choose the flag materials through mat and are the races RandomMonster picks
	/// among.
	/// </summary>
	public int a;
	public int b;
	public int c;
	public int d;

	/// <summary>
	/// e selects which flag's race to use, f is that race, and g is the row of
	/// JsonFxTest.monStatuses for the next spawn. g is shared by every spawn path and read by
	/// PassingData, so it must be set right before each PassingData call.
	/// </summary>
	public int e;
	public int f;
	public int g;
	public int h;

	/// <summary>
	/// False means a–d and h are rerolled on the next spawn. It is cleared at each round end and by
	/// FlagDestroy.
	/// </summary>
	private bool RandomCheck;
	/// <summary>
	/// Prefab name under Resources/Prefab, taken from the name column of the chosen stats row.
	/// BossChatInfo and the delayed SemiBossMonsterCreate calls also read it.
	/// </summary>
	private string MonsterPrefabName;

	/// <summary>
	/// Seconds CreateMonster waits before each spawn in the round battle, including each retry
	/// while the boss is held back.
	/// </summary>
	public float createTime = 2f;

	/// <summary>
	/// When true, Update restarts the current round without changing Round, then clears the flag
	/// once handled.
	/// </summary>
	public static bool RoundInit = false;
	public static int TodayTime = 0;

	/// <summary>
	/// Gold gathered during the round. It is handed to GoldChange at every round end and then reset
	/// to 0.
	/// </summary>
	public static int stackgold = 0;
 	public static ObscuredInt FillGem = 0;

	public static ObscuredInt CostGold = 0;

	/// <summary>
	/// Most recent monster spawned on points: a normal monster, semi-boss, boss or act boss. Every
	/// normal spawn is stored here too, so PassingData can fill its stats.
	/// </summary>
	private GameObject SemiBoss;

	/// <summary>
	/// Most recent bonus or gold-pig spawn. These carry a Hidden component instead of Enemy, and
	/// PassingData writes to this one when g is 25, 26 or 27.
	/// </summary>
	private GameObject Hidden;

	/// <summary>
	/// Tag string assigned immediately before a Network coroutine is started, such as "roundend",
	/// "chardie", "buffcheck" or "bosscallend". Keep each assignment paired with its call.
	/// </summary>
	public static string Gemstr = string.Empty;

	public static string ItemUpGrade = string.Empty;

	public static float TotalExp = 0f;

	public static float RuneExp = 0f;

	/// <summary>
	/// Cap on ENEMY-tagged objects alive at once; CreateMonster waits while this many are on the
	/// field. At round clear it is set from the band of the round just cleared: 6, 8, 10, then 12.
	/// </summary>
	public static int CountMonster = 6;

	public static UILabel ChatLabel;

	public static UILabel RoundLabel;

	/// <summary>
	/// Flag objects planted on a round's first spawn. How many currently exist (1–4) tells
	/// RandomMonster how many races are in play.
	/// </summary>
	public GameObject RoundFlag1;
	public GameObject RoundFlag2;
	public GameObject RoundFlag3;
	public GameObject RoundFlag4;

	/// <summary>
	/// Per-act "flags already planted" markers. CreateMonster plants flags only while the current
	/// act's marker is false, and FlagDestroy clears the markers.
	/// </summary>
	private bool RoundFlagCheck1;
	private bool RoundFlagCheck2;
	private bool RoundFlagCheck3;
	private bool RoundFlagCheck4;

	/// <summary>
	/// True once the round's flags are dying. Update passes it into FlagDestroy so repeated calls
	/// in the same round do nothing, and CreateMonster clears it on the next spawn.
	/// </summary>
	private bool RoundFlagDestroy;

	/// <summary>
	/// Flag materials indexed by race 0–4, so at least five entries are needed.
	/// </summary>
	public Material[] mat;

	private GameObject[] Pos;

	/// <summary>
	/// Semi-boss interval: spawn numbers equal to SemiBossCount × SemiBossCountied become
	/// semi-bosses.
	/// </summary>
	private int SemiBossCount;

	/// <summary>
	/// Divisor input for the interval: SemiBossCount is maxMonster / (this + 1).
	/// </summary>
	private int SemiBossRandomCount = 1;
	/// <summary>
	/// Which multiple of SemiBossCount comes next. It starts at 1 and is reset to 1 at every round
	/// end.
	/// </summary>
	private int SemiBossCountied = 1;

	public static UILabel LevelLabel;

	public static UILabel GemLabel;

	public static UILabel GoldLabel;

	public static UILabel AchiveLabel;

	/// <summary>
	/// Overlay whose alpha FadeIn raises to 0.5 and later lowers to 0 during an act change.
	/// </summary>
	public UISprite Sprited;

	public UILabel ActClearLabel;

	/// <summary>
	/// Becomes true once the clear label has reached full alpha in FadeIn, which switches FadeIn to
	/// fading the label out.
	/// </summary>
	private bool ActClearLabelCheck = false;

	/// <summary>
	/// True after the clear label has faded out and been given the next area's name; FadeIn then
	/// fades the background and the overlay.
	/// </summary>
	private bool ActStartLabelCheck = false;

	public GameObject BackGrounds;
	public GameObject BackGround;
	public GameObject FrontGround;

	private GameObject PlayerTr;

	/// <summary>
	/// When true, Update spawns the BlackKnightTrans boss once and then clears the flag.
	/// </summary>
	public bool Act2bossTransCheck;

	public static int SkelChampBuff = 0;
	public static int OrcChampBuff = 0;
	public static int ImpChampBuff = 0;
	public static int GoblinChampBuff = 0;

	public static int GemPrev = 0;
	public static int TCPrev = 0;

	/// <summary>
	/// While true during round 59, CreateMonster adds a skel_bomb every four seconds. It is cleared
	/// on death and on act change.
	/// </summary>
	public static bool WormBossCheck = false;

	/// <summary>
	/// Seconds accumulated toward the next once-a-minute play-time update.
	/// </summary>
	private float Sec;
	/// <summary>
	/// Seconds accumulated toward the next tick of TodayTime in the dungeon scene.
	/// </summary>
	private float TodaySec;

	public static int CheckPass = 0;

	public UISlider RoundSlider;

    /// <summary>
    /// Running total that GoldChange steps toward the payout. It only paces when the gold message
    /// appears.
    /// </summary>
    private float TargetGold;

	/// <summary>
	/// Set when the intro ends, whether it finishes normally, is skipped, or is bypassed for a
	/// returning player.
	/// </summary>
	public static bool TutorialCheck = false;

	/// <summary>
	/// While true, Update does not end the round even if every monster is gone.
	/// </summary>
	public static bool HomeCheck = false;

	public static UITextList textList;

	public static float RuneAtk;
	public static float RuneAtkSpeed;
	public static float RuneCriChance;

	/// <summary>
	/// UI object holding the mobile joystick. It is hidden during the prologue and story panels and
	/// shown when play starts.
	/// </summary>
	public GameObject JOYADS;

	public UISprite[] Prologue;

	public UILabel PrologueLabel;

	/// <summary>
	/// Story panels, one per act change into acts 2–5, faded in and out by the ActN coroutines.
	/// </summary>
	public UISprite[] ActChangeTex;

	public UILabel ActChangeLabel;

	/// <summary>
	/// Background music: index 0 for scene 3, 1 for rounds up to 9, 2 for 10–29, 3 for 30–99, and 4
	/// for 100 and above.
	/// </summary>
	public AudioClip[] BGMSound;
	private GameObject QuitObj;

	/// <summary>
	/// Static copy of SFXSound1 made in Awake, so code without an instance reference can play the
	/// same clips.
	/// </summary>
	public static AudioClip[] SFXSound;
	public AudioClip[] SFXSound1;
	/// <summary>
	/// The Main Camera's AudioSource, used for background music. It is found in Awake, so that
	/// camera must exist before any other method here runs.
	/// </summary>
	public static AudioSource Audio;

	/// <summary>
	/// Music volume saved by SoundMute and restored by MusicStart and FadeIn.
	/// </summary>
	private float VolumnPrev;
    /// <summary>
    /// Set by SkipClick; every prologue step checks it and stops.
    /// </summary>
    bool SkipCheck = false;
	/// <summary>
	/// Spawn point index chosen for the current spawn.
	/// </summary>
	private int idx;

	/// <summary>
	/// Static, so it must be set before this scene's Start runs. Start, RoundCheck, Update,
	/// FlagDestroy and CreateMonster all branch on it.
	/// </summary>
	public static int SceneCheck;
	public enum Scenes { Scene1 = 1, Scene2 = 2 } // SceneCheck 값: 1 라운드 전투, 2 오늘의 던전 (3 영웅의 전당)

	/// <summary>
	/// Number of ice imps CreateTodayDungeon has spawned; it stops at 10.
	/// </summary>
	public int IceImpCheck = 0;

	public UILabel RoundTimeLabel;

	public static int BossAddDamage = 0;

	public static float BossHP = 0;

	/// <summary>
	/// Last option number drawn for RandomBossOption.
	/// </summary>
	private int k;

	public static UILabel TcLabel;
	public int ResetCount;

	public bool ResetCheck1minute = false;

	public GameObject RecallObj;
	/// <summary>
	/// AudioSources for enemy sounds: the object's own source, plus two more added in Start.
	/// </summary>
	public static AudioSource EnemyAudio;

	public static AudioSource EnemyAudio1;
	public static AudioSource EnemyAudio2;
	/// <summary>
	/// Runs before Start and prepares what AlphaStart needs: the screen stays awake, the music
	/// source is found, and the fade-in is scheduled three seconds later.
	/// </summary>
	private void Awake()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
        
		Audio = GameObject.Find("Main Camera").GetComponent<AudioSource>();
			

		// The three-second delay lets the scene finish loading before the loading sprite starts to
		// fade.
		Invoke("AlphaLoading", 3f);

		SFXSound = SFXSound1;
	}

	/// <summary>
	/// Invoke target that starts AlphaStart by name.
	/// </summary>
	private void AlphaLoading()
	{
		StartCoroutine("AlphaStart");
	}

    /// <summary>
    /// Skip button handler. Cancelling the queued Invoke calls stops steps that have not begun yet,
    /// and SkipCheck stops any fade already running. The later prologue steps queued by
    /// Prologue1–3Start are not cancelled here, so they rely on SkipCheck.
    /// </summary>
    public void SkipClick()
    {
        SkipCheck = true;

		CancelInvoke("AlphaText1");
		CancelInvoke("AlphaPrologue1");
		CancelInvoke("AlphaText2");
		CancelInvoke("AlphaText3");
		CancelInvoke("AlphaText4");
		CancelInvoke("AlphaText4");

        // GameObject.Find returns only active objects, so Prologue must still be active when this
        // runs.
        GameObject.Find("Prologue").gameObject.SetActive(false);

        // The short delay lets the prologue hide before the joystick appears.
        Invoke("joyopen", 0.1f);
        TutorialCheck = true;
    }

	/// <summary>
	/// Shows the joystick UI. In scene 3 the joystick is moved far off screen (x = 10000) instead
	/// of being disabled.
	/// </summary>
	private void joyopen()
	{
		JOYADS.SetActive(true);
		if(SceneCheck == 3)
		{
			JOYADS.transform.FindChild("MobileJoystick").GetComponent<RectTransform>().localPosition = new Vector3(10000, 0, 0);
		}
	}

	/// <summary>
	/// Picks music for the current act, then lowers the Loading sprite's alpha by 0.02 per tick,
	/// about 50 ticks from full alpha. At zero, a first-time player (ROUNDMAX 0) gets the prologue,
	/// started by AlphaText1 at 7 s and AlphaPrologue1 at 17 s. Anyone else goes straight to play.
	/// </summary>
	private IEnumerator AlphaStart()
	{
		Prologue[0].gameObject.SetActive(false);
		Prologue[1].gameObject.SetActive(false);
		Prologue[2].gameObject.SetActive(false);
		Prologue[3].gameObject.SetActive(false);
		PrologueLabel.gameObject.SetActive(false);

		// The clear label is filled in here, so it already holds the current act's name if an act
		// change begins. Rounds 100 and above leave it unchanged.
		if (Round <= 9)
		{
			if (SceneCheck == 1 || SceneCheck == 2)
			{
				ActClearLabel.text = "악몽의 숲\n클리어";
				Audio.clip = BGMSound[1];
				Audio.Play();
			}
		}
		else if (Round >= 10 && Round <= 29)
		{
			if (SceneCheck == 1 || SceneCheck == 2)
			{
				ActClearLabel.text = "암흑기사의 전당\n클리어";
				Audio.clip = BGMSound[2];
				Audio.Play();
			}
		}
		else if (Round >= 30 && Round <= 59)
		{
			if (SceneCheck == 1 || SceneCheck == 2)
			{
				ActClearLabel.text = "대괴수의 지옥\n클리어";
				Audio.clip = BGMSound[3];
				Audio.Play();
			}
		}
		else if (Round >= 60 && Round <= 99)
		{
			if (SceneCheck == 1 || SceneCheck == 2)
			{
				ActClearLabel.text = "공허한 균열\n클리어";
				Audio.clip = BGMSound[3];
				Audio.Play();
			}
		}
		else if (Round >= 100)
		{
			if (SceneCheck == 1 || SceneCheck == 2)
			{
				Audio.clip = BGMSound[4];
				Audio.Play();
			}
		}

		// Scene 3 ignores the round bands and always plays clip 0.
		if(SceneCheck == 3)
		{
			Audio.clip = BGMSound[0];
			Audio.Play();
		}

		while (true)
		{
			// WaitForSeconds(0.01f) lasts at least one frame, so the fade speed follows the frame
			// rate rather than a fixed half second.
			yield return new WaitForSeconds(0.01f);

            // For a first-time player the prologue objects are re-enabled on every tick; their
            // fade coroutines start only later.
            if (Player.PlayerSat.ROUNDMAX == 0)
			{
                Prologue[0].gameObject.SetActive(true);
                Prologue[1].gameObject.SetActive(true);
                Prologue[2].gameObject.SetActive(true);
                Prologue[3].gameObject.SetActive(true);
                PrologueLabel.gameObject.SetActive(true);

                GameObject.Find("PopupPanel").GetComponent<PopUpCtr>().GuideSprite.SetActive(true);
			}

			GameObject.Find("Loading").GetComponent<UISprite>().color -= new Color(0f, 0f, 0f, 0.02f);

			if (GameObject.Find("Loading").GetComponent<UISprite>().color.a <= 0f)
			{
                if (Player.PlayerSat.ROUNDMAX == 0)
                {
                    Invoke("AlphaText1", 7f);
                    Invoke("AlphaPrologue1", 17f);
                }
				else
				{
					JOYADS.SetActive(true);
					// Guide step 2 advances to 3 and is saved to PlayerPrefs, so the step survives
					// a restart.
					if(GuideCtr.GuideState == 2)
					{
						GuideCtr.GuideState = 3;
						PlayerPrefs.SetInt("GUIDESTATE", 3);
						PlayerPrefs.Save();
					}

					if(SceneCheck == 3)
					{
						JOYADS.transform.FindChild("MobileJoystick").GetComponent<RectTransform>().localPosition = new Vector3(10000, 0, 0);
					}

					// For returning players the spawn, sorting and tip loops start only here;
					// scene 3 has none.
					if(SceneCheck != 3)
					{
						RoundCheck();						
					}

					TutorialCheck = true;
                    GameObject.Find("Prologue").gameObject.SetActive(false);
				}

				break;
			}
		}
	}

	/// <summary>
	/// Each AlphaTextN wrapper starts its TextNStart coroutine unless the intro was skipped.
	/// Starting by string name keeps the coroutines stoppable by the same name.
	/// </summary>
	private void AlphaText1()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Text1Start");
        }
	}

	private void AlphaText1_1()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Text1_1Start");
        }
	}

	private void AlphaText2()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Text2Start");
        }
	}

	private void AlphaText2_1()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Text2_1Start");
        }
	}

	private void AlphaText3()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Text3Start");
        }
	}

	private void AlphaText3_1()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Text3_1Start");
        }
	}

	private void AlphaText4()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Text4Start");
        }
	}

	private void AlphaText4_1()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Text4_1Start");
        }
	}

	/// <summary>
	/// Lowers the label's alpha by 0.02 per tick. At zero it resets to opaque white and shows the
	/// first story line; the next line comes from Text1_1Start, started by AlphaPrologue1.
	/// </summary>
	private IEnumerator Text1Start()
	{
		while (true)
		{
            // Checked before each wait, so a skip stops the fade within one tick.
            if (SkipCheck)
            {
                yield break;
            }
            yield return new WaitForSeconds(0.01f);

			PrologueLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (PrologueLabel.color.a <= 0f)
			{
				PrologueLabel.color = new Color(1f, 1f, 1f, 1f);
				PrologueLabel.text = "신… 모든 신들은 자신만이 세상을 지배하길 원했고,\n그 후 … 모든 신들이 소멸하게 된 대전쟁이 있었다.";
				yield break;
			}
		}
	}

	/// <summary>
	/// Second line of part 1. This coroutine also schedules AlphaText2 seven seconds later, so each
	/// part's text chain is driven from its _1 coroutine.
	/// </summary>
	private IEnumerator Text1_1Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
            yield return new WaitForSeconds(0.01f);

			PrologueLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (PrologueLabel.color.a <= 0f)
			{
				PrologueLabel.color = new Color(1f, 1f, 1f, 1f);
				PrologueLabel.text = "파편화 된 신의 힘과, 희생된 피조물들의 혼들은 점차 융합되어,\n언제부터인가 세계 곳곳에서 '룬'이라 불리는 돌들이 발견되었다.";
				Invoke("AlphaText2", 7f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Shows the first line of part 2; the second line comes when AlphaPrologue2 calls
	/// AlphaText2_1.
	/// </summary>
	private IEnumerator Text2Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			PrologueLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (PrologueLabel.color.a <= 0f)
			{
				PrologueLabel.color = new Color(1f, 1f, 1f, 1f);
				PrologueLabel.text = "보잘것없던 이들도 엄청난 힘들 가질 수 있다는 것이 알려진 뒤로\n더 많은 룬을 차지하기 위한 탐욕의 씨앗이 세상에 퍼져나갔다.";
				yield break;
			}
		}
	}

	/// <summary>
	/// Shows the second line of part 2 and schedules part 3's first line seven seconds later.
	/// </summary>
	private IEnumerator Text2_1Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			PrologueLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (PrologueLabel.color.a <= 0f)
			{
				PrologueLabel.color = new Color(1f, 1f, 1f, 1f);
				PrologueLabel.text = "룬의 힘을 얻은 마물들은 군대를 이룰 지능과 힘을 얻게 되었다.\n이번엔 신이 되고자 하는 이들이 또다시 긴 전쟁을 만들어 내었다.";
				Invoke("AlphaText3", 7f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Shows the first line of part 3; AlphaPrologue3 brings the second line through AlphaText3_1.
	/// </summary>
	private IEnumerator Text3Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			PrologueLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (PrologueLabel.color.a <= 0f)
			{
				PrologueLabel.color = new Color(1f, 1f, 1f, 1f);
				PrologueLabel.text = "지루하고, 낭만이라고는 찾아볼 수 없는 살육의 날들이 시작되었다.";
				yield break;
			}
		}
	}

	/// <summary>
	/// Shows the second line of part 3 and schedules AlphaText4 seven seconds later.
	/// </summary>
	private IEnumerator Text3_1Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			PrologueLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (PrologueLabel.color.a <= 0f)
			{
				PrologueLabel.color = new Color(1f, 1f, 1f, 1f);
				PrologueLabel.text = "많은 이들은 말한다. 룬의 힘이 자신을 신으로 만들어 줄 것이라고.\n하지만, 룬의 결속은 신을 불러내어, 세상의 종말을 부를 것이다.";
				Invoke("AlphaText4", 7f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Shows the final line. After six seconds Text4_1Start fades it away, and the label stays
	/// empty.
	/// </summary>
	private IEnumerator Text4Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			PrologueLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (PrologueLabel.color.a <= 0f)
			{
				PrologueLabel.color = new Color(1f, 1f, 1f, 1f);
				PrologueLabel.text = "나는 어리석은 자들이 가져올 종말을 막을 것이다.";
				Invoke("AlphaText4_1", 6f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Only fades the last line out; nothing follows it.
	/// </summary>
	private IEnumerator Text4_1Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			PrologueLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (PrologueLabel.color.a <= 0f)
			{
				yield break;
			}
		}
	}

	/// <summary>
	/// Prologue image chain. Each AlphaPrologueN starts the next text line (except for 4) and fades
	/// image N. When image N is gone, AlphaPrologue(N+1) runs 17 seconds later, so images and text
	/// advance on separate timers.
	/// </summary>
	private void AlphaPrologue1()
	{
        if (!SkipCheck)
        {
            AlphaText1_1();
            StartCoroutine("Prologue1Start");
        }
	}

	private void AlphaPrologue2()
	{
        if (!SkipCheck)
        {
            AlphaText2_1();
            StartCoroutine("Prologue2Start");
        }
	}

	private void AlphaPrologue3()
	{
        if (!SkipCheck)
        {
            AlphaText3_1();
            StartCoroutine("Prologue3Start");
        }
	}

	private void AlphaPrologue4()
	{
        if (!SkipCheck)
        {
            StartCoroutine("Prologue4Start");
        }
	}

	/// <summary>
	/// Fades Prologue1 by 0.05 per tick, about 20 ticks. The sprite is looked up by name every
	/// tick, so it must stay active and uniquely named.
	/// </summary>
	private IEnumerator Prologue1Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			GameObject.Find("Prologue1").GetComponent<UISprite>().color -= new Color(0f, 0f, 0f, 0.05f);

			if (GameObject.Find("Prologue1").GetComponent<UISprite>().color.a <= 0f)
			{
				Invoke("AlphaPrologue2", 17f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Same fade for the second image; when done it queues AlphaPrologue3 seventeen seconds later.
	/// </summary>
	private IEnumerator Prologue2Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			GameObject.Find("Prologue2").GetComponent<UISprite>().color -= new Color(0f, 0f, 0f, 0.05f);

			if (GameObject.Find("Prologue2").GetComponent<UISprite>().color.a <= 0f)
			{
				Invoke("AlphaPrologue3", 17f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Same fade for the third image; when done it queues AlphaPrologue4 seventeen seconds later.
	/// </summary>
	private IEnumerator Prologue3Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			GameObject.Find("Prologue3").GetComponent<UISprite>().color -= new Color(0f, 0f, 0f, 0.05f);

			if (GameObject.Find("Prologue3").GetComponent<UISprite>().color.a <= 0f)
			{
				Invoke("AlphaPrologue4", 17f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Last prologue step: ends the intro and hands control to the player. In scene 3 the joystick
	/// child is disabled here, while joyopen and AlphaStart move it off screen instead.
	/// </summary>
	private IEnumerator Prologue4Start()
	{
		while (true)
		{
            if (SkipCheck)
            {
                yield break;
            }
			yield return new WaitForSeconds(0.01f);

			GameObject.Find("Prologue4").GetComponent<UISprite>().color -= new Color(0f, 0f, 0f, 0.05f);

			if (GameObject.Find("Prologue4").GetComponent<UISprite>().color.a <= 0f)
			{
				JOYADS.SetActive(true);
				if(SceneCheck == 3)
				{
					JOYADS.transform.FindChild("MobileJoystick").gameObject.SetActive(false);
				}
				TutorialCheck = true;
				GameObject.Find("Prologue").gameObject.SetActive(false);
				yield break;
			}
		}
	}

	/// <summary>
	/// Caches scene UI labels into static fields for other scripts and prepares per-scene state.
	/// Labels are found by name, so each named object must exist and be active when Start runs.
	/// </summary>
	private void Start()
	{
		// During guide step 52 the recall button is hidden; Act1TexStart shows it again when the
		// step advances.
		if(GuideCtr.GuideState == 52 && SceneCheck == 1)
		{
			RecallObj.SetActive(false);
		}

		EnemyAudio = GetComponent<AudioSource>();
		// TCLabel is looked up only in scenes 1 and 3, and RoundLabel only outside scene 3, so
		// either static can stay null in the other scenes.
		if(SceneCheck == 1 || SceneCheck == 3)
		{
			TcLabel = GameObject.Find("TCLabel").GetComponent<UILabel>();
		}
		textList = GameObject.Find("Chat Area").GetComponent<UITextList>();

		HealthBar = GameObject.Find("Panel").GetComponent<EnemyHealthBar>();

		PlayerTr = GameObject.FindWithTag("Player").gameObject;

		if(SceneCheck != 3)
		{
			RoundLabel = GameObject.Find("RoundLabel").GetComponent<UILabel>();
		}

		LevelLabel = GameObject.Find("LevelLabel").GetComponent<UILabel>();
		ChatLabel = GameObject.Find("ChatLogLabel").GetComponent<UILabel>();

		GemLabel = GameObject.Find("Gem").GetComponent<UILabel>();
		GoldLabel = GameObject.Find("Gold").GetComponent<UILabel>();
		AchiveLabel = GameObject.Find("Achive").GetComponent<UILabel>();

		// Two extra AudioSources are added so several enemy sounds can play at once.
		EnemyAudio1 = this.gameObject.AddComponent<AudioSource>();
		EnemyAudio2 = this.gameObject.AddComponent<AudioSource>();
		// Rolls the round's races now, and RandomCheck stops CreateMonster from rolling them again
		// until the round ends.
		if (SceneCheck == 1)
		{
			if (!RandomCheck)
			{
				a = UnityEngine.Random.Range(0, 5);
				b = UnityEngine.Random.Range(0, 5);
				c = UnityEngine.Random.Range(0, 5);
				d = UnityEngine.Random.Range(0, 5);
				h = UnityEngine.Random.Range(0, 5);

				RandomCheck = true;
			}
		}

		// Saved volumes default to 1 when the keys are absent.
		Audio.volume = PlayerPrefs.GetFloat("BGMVOLUME", 1f);
		Player.PlayerAudio.volume = PlayerPrefs.GetFloat("SFXVOLUME", 1f);
	}

	/// <summary>
	/// Starts the per-scene loops by name, so CoroutineStart and Update can stop them with the same
	/// names. Each call starts new copies, so calling it twice runs the loops twice.
	/// </summary>
	public void RoundCheck()
	{
		if(SceneCheck == 1)
        {
			StartCoroutine("CreateMonster");
			StartCoroutine("Sorting");
			StartCoroutine("HiddenCheck");
			StartCoroutine("TipChat");
		}
		if(SceneCheck == 2)
		{
			StartCoroutine("CreateMonster");
			StartCoroutine("Sorting");
			StartCoroutine("TipChat");
			StartCoroutine("CreateTodayDungeon");
		}
	}

	/// <summary>
	/// Every 60 seconds posts one of 26 tips to the chat list. Random.Range(0, 26) returns 0–25, so
	/// each case is equally likely.
	/// </summary>
	private IEnumerator TipChat()
	{
		while (true)
		{
			yield return new WaitForSeconds(60f);

			int RandomTip = UnityEngine.Random.Range(0, 26);
			switch (RandomTip)
			{
				case 0:
					textList.Add("팁: 공격횟수를 올리면 스킬 공격력이 증가합니다.");
					break;
				case 1:
					textList.Add("팁 : 룬은 50개 까지 소지가능합니다.");
					break;
				case 2:
					textList.Add("팁 : 상점에서 스킬포인트를 100개 까지 구매 할 수 있습니다.");
					break;
				case 3:
					textList.Add("팁 : 황금돼지는 골드, 유니콘은 경험치를 캐릭터 레벨에 비례하여 보상을 줍니다.");
					break;
				case 4:
					textList.Add("업데이트 예정 : 가이드, 퀘스트, 집 시스템");
					break;
				case 5:
					textList.Add("팁 : 임프는 회피 확률이 높습니다.");
					break;
				case 6:
					textList.Add("팁 : 광고 시청은 인디 개발자에게 큰 힘이 됩니다.");
					break;
				case 7:
					textList.Add("팁 : 룬 강화에 실패해도, 깨지지 않습니다.");
					break;
				case 8:
					textList.Add("팁 : 오크는 치명타 확률과 피해가 높습니다.");
					break;
				case 9:
					textList.Add("팁 : 미노타우로스는 피해감소가 높습니다.");
					break;
				case 10:
					textList.Add("팁 : 고블린은 적중이 높고, 속도가 빠릅니다.");
					break;
				case 11:
					textList.Add("팁 : 강해지기 위해선 장비 강화, 룬 강화, 스킬 강화, 업적 강화, 상점의 파워업 구매 등이 있습니다.");
					break;
				case 12:
					textList.Add("팁 : 보스소환서를 사용하여 성배를 빠르게 모아보세요.");
					break;
				case 13:
					textList.Add("팁 : 광고를 보면 보석 10개를 얻습니다. 3천원 이상 보석 상품을 구매하면, 광고로 얻는 보석량이 영원히 50% 상승합니다.");
					break;
				case 14:
					textList.Add("팁 : 몬스터들의 무기가 완전히 붉게 변하기 전에 피하세요.");
					break;
				case 15:
					textList.Add("팁 : 강한 몬스터는 당연히 경험치와 골드를 많이 줍니다.");
					break;
				case 16:
					textList.Add("팁 : 사망하면 이전 라운드로 돌아갑니다. 다른 패널티는 없습니다.");
					break;

				case 17:
					textList.Add("팁 : ID는 화면 우측 상단의 옵션에서 확인할 수 있습니다. 기기의 스크린 캡쳐 기능으로 꼭 보존하세요.");
					break;

				case 18:
					textList.Add("팁 : 옵션의 ID 로드 기능으로 이전에 플레이하던 기록을 불러올 수 있습니다. ID를 절대로 다른 사람에게 공유하지 마세요.");
					break;
				case 19:
					textList.Add("팁 : 10, 30, 60, 100 라운드에 새로운 지역으로 이동합니다.");
					break;
				case 20:
					textList.Add("팁 : 지역을 넘어갈 수록, 다양하고 강한 몬스터가 등장합니다.");
					break;
				case 21:
					textList.Add("팁 : 떨어지는 깃발의 종류에 따라 등장하는 몬스터 종족이 바뀝니다.");
					break;
				case 22:
					textList.Add("팁 : 화면 왼쪽 상단의 집모양 버튼으로 각 지역의 시작지점으로 이동할 수 있습니다.");
					break;
				case 23:
					textList.Add("팁 : 보너스 몬스터는 오토모드로 타겟팅 되지 않습니다.");
					break;
				case 24:
					textList.Add("팁 : 스킬은 무제한으로 배울 수 있습니다.");
					break;
				case 25:
					textList.Add("팁 : 옵션 버튼의 개발사 페이스북에서 쿠폰을 확인하세요.");
					break;
				default:
					break;
			}
		}
	}

	/// <summary>
	/// Once a minute rolls 0–99: below 50, nothing; 50–64, one goldpig; 65–79, one unicorn; 80–84,
	/// a goldpig plus another at 2 s; 85–89, a unicorn plus another at 4 s; 90–94, a goldpig plus a
	/// unicorn at 2 s; 95–99, a goldpig, then unicorn, goldpig and unicorn at 2, 4 and 6 s.
	/// </summary>
	private IEnumerator HiddenCheck()
	{
		while (true)
		{
			yield return new WaitForSeconds(60f);

			int RandomAppernce = UnityEngine.Random.Range(0, 100);
			if (RandomAppernce >= 50 && RandomAppernce < 65)
			{
				// Position and rotation come from two separate random picks among points 0–2. The
				// size comes from stats row 25, and setting g to 25 makes PassingData write to
				// Hidden.
				Hidden = Instantiate(Resources.Load("Prefab/goldpig"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
				Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size);
				HealthBar.CreateHiddenHealthBar();
				g = 25;
				PassingData();
				Player.PlayerAudio.PlayOneShot(SFXSound[18]);

				textList.Add("[EEA1FF]보너스 몬스터 출현!![-]");
			}
			else if (RandomAppernce >= 65 && RandomAppernce < 80)
			{
				Hidden = Instantiate(Resources.Load("Prefab/unicorn"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
				Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[26].mob_size, JsonFxTest.monStatuses[26].mob_size, JsonFxTest.monStatuses[26].mob_size);
				HealthBar.CreateHiddenHealthBar();
				g = 26;
				PassingData();
				Player.PlayerAudio.PlayOneShot(SFXSound[2]);

				textList.Add("[EEA1FF]보너스 몬스터 출현!![-]");
			}
			else if (RandomAppernce >= 80 && RandomAppernce < 85)
			{
				Hidden = Instantiate(Resources.Load("Prefab/goldpig"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
				Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size);
				HealthBar.CreateHiddenHealthBar();
				g = 25;
				PassingData();
				Invoke("HiddenMonsterCreate24", 2f);
				Player.PlayerAudio.PlayOneShot(SFXSound[18]);

				textList.Add("[EEA1FF]보너스 몬스터 출현!![-]");
			}
			else if (RandomAppernce >= 85 && RandomAppernce < 90)
			{
				Hidden = Instantiate(Resources.Load("Prefab/unicorn"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
				Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[26].mob_size, JsonFxTest.monStatuses[26].mob_size, JsonFxTest.monStatuses[26].mob_size);
				HealthBar.CreateHiddenHealthBar();
				g = 26;
				PassingData();
				Invoke("HiddenMonsterCreate25", 4f);
				Player.PlayerAudio.PlayOneShot(SFXSound[2]);

				textList.Add("[EEA1FF]보너스 몬스터 출현!![-]");
			}
			else if (RandomAppernce >= 90 && RandomAppernce < 95)
			{
				Hidden = Instantiate(Resources.Load("Prefab/goldpig"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
				Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size);
				HealthBar.CreateHiddenHealthBar();
				g = 25;
				PassingData();
				Invoke("HiddenMonsterCreate25", 2f);
				Player.PlayerAudio.PlayOneShot(SFXSound[18]);

				textList.Add("[EEA1FF]보너스 몬스터 출현!![-]");
			}
			else if (RandomAppernce >= 95 && RandomAppernce < 100)
			{
				Hidden = Instantiate(Resources.Load("Prefab/goldpig"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
				Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size);
				HealthBar.CreateHiddenHealthBar();
				g = 25;
				PassingData();
				Invoke("HiddenMonsterCreate25", 2f);
				Invoke("HiddenMonsterCreate24", 4f);
				Invoke("HiddenMonsterCreate25", 6f);
				Player.PlayerAudio.PlayOneShot(SFXSound[18]);

				textList.Add("[EEA1FF]보너스 몬스터 출현!![-]");
			}
		}
	}

	/// <summary>
	/// Delayed extra goldpig for HiddenCheck, using stats row 25 like the immediate spawn.
	/// </summary>
	private void HiddenMonsterCreate24()
	{
		Hidden = Instantiate(Resources.Load("Prefab/goldpig"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
		Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size);
		HealthBar.CreateHiddenHealthBar();
		g = 25;
		PassingData();
		Player.PlayerAudio.PlayOneShot(SFXSound[18]);
	}

	/// <summary>
	/// Delayed extra unicorn for HiddenCheck, using stats row 26.
	/// </summary>
	private void HiddenMonsterCreate25()
	{
		Hidden = Instantiate(Resources.Load("Prefab/unicorn"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
		Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[26].mob_size, JsonFxTest.monStatuses[26].mob_size, JsonFxTest.monStatuses[26].mob_size);
		HealthBar.CreateHiddenHealthBar();
		g = 26;
		PassingData();
		Player.PlayerAudio.PlayOneShot(SFXSound[2]);
	}

	/// <summary>
	/// Extra semi-boss spawned when a boss rolls option 2. It runs 0.1 or 0.2 s later and uses
	/// whatever g and MonsterPrefabName hold at that moment, normally the type of the boss just
	/// spawned.
	/// </summary>
	private void SemiBossMonsterCreate()
	{
		SemiBoss = Instantiate(Resources.Load("Prefab/" + MonsterPrefabName), points[UnityEngine.Random.Range(0, points.Length)].position, points[UnityEngine.Random.Range(0, points.Length)].rotation) as GameObject;

		SemiBoss.transform.localScale = new Vector3(JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size);
		HealthBar.CreateHealthBar();
		// MaterialChange 2 and the 1.25× scale mark a semi-boss, as in CreateMonster.
		SemiBoss.GetComponentInChildren<Enemy>().MaterialChange = 2;
        SemiBoss.transform.localScale = SemiBoss.transform.localScale * 1.25f;
		PassingData();

		// MonCheck counts spawned monsters alongside CreateMonster and is reset to 0 at every
		// round end.
		Player.MonCheck++;
	}

	/// <summary>
	/// Sets each enemy's and the player's sorting order to −100 × y, so lower objects draw in
	/// front: y = 1.5 gives −150, and y = −2 gives 200. The int cast truncates, so objects within
	/// 0.01 of each other in y can share an order. The loop ends once isGameOver is set.
	/// </summary>
	private IEnumerator Sorting()
	{
		while (!GameMgr.isGameOver)
		{
			// WaitForSeconds counts scaled time, so waiting timeScale × 0.1 keeps the real
			// interval near 0.1 s at any nonzero time scale.
			yield return new WaitForSeconds(Time.timeScale * 0.1f);

			Pos = GameObject.FindGameObjectsWithTag("ENEMY");
			GameObject[] Pos1 = GameObject.FindGameObjectsWithTag("HIDDEN");

			foreach (GameObject Ypos in Pos)
			{
				Ypos.GetComponent<MeshRenderer>().sortingOrder = (int)(Ypos.transform.position.y * -100);
			}
			PlayerTr.GetComponent<MeshRenderer>().sortingOrder = (int)(PlayerTr.transform.position.y * -100);
		}
        yield return null;
	}

	/// <summary>
	/// Per-frame driver. It handles the Android back key and counts play and dungeon time. In scene
	/// 1 it then resolves, in this order, a round restart, player death, an act change, the act 2
	/// boss transform, and round clear; in scene 2 it ends the dungeon run.
	/// </summary>
	private void Update()
	{
        // Android reports the back button as Escape. Each press creates a new quit popup under
        // PopupPanel at a fixed position.
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            SideUICtr.PressCheck1 = -1;

            QuitObj = Instantiate(Resources.Load("Prefab/okcancleQuitPopup 1"), new Vector3(PlayerTr.transform.position.x, PlayerTr.transform.position.y - 10.0f, PlayerTr.transform.position.z), PlayerTr.transform.rotation) as GameObject;
            QuitObj.transform.SetParent(GameObject.Find("PopupPanel").transform);
            QuitObj.transform.localScale = new Vector3(1f, 1f, 1f);
            QuitObj.transform.position = new Vector3(-17.651f, 0.159f, 0);

            QuitObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "게임을 종료 하시겠습니까?";
        }

		Sec += Time.deltaTime;

		// Dungeon time runs only once the first flag exists, that is, after the first spawn, and
		// counts whole seconds toward a 120-second limit.
		if (RoundFlag1 != null && SceneCheck == 2)
		{
			TodaySec += Time.deltaTime;
			if (TodaySec >= 1)
			{
				TodaySec = 0;
				TodayTime += 1;

				if (TodayTime >= 1 && TodayTime < 60)
				{
					// At TodayTime 15 this shows 1:45, since (120 − 15) / 60 = 1 and 105 − 60 =
					// 45. From 60 on, the next branch shows 0:(120 − TodayTime), for example 0:20
					// at 100.
					RoundTimeLabel.text = "종료까지 " + ((120 - TodayTime) / 60).ToString() + ":" + ((120 - TodayTime) - 60) + " 남음";
				}
				else if (TodayTime >= 60 && TodayTime < 120)
				{
					RoundTimeLabel.text = "종료까지 0:" + ((120 - TodayTime)) + " 남음";
				}
				// The slider fills from 0 to 1 over the 120 seconds, reaching 0.5 at 60.
				RoundSlider.value = (float)TodayTime / (120);
			}
		}

		// Once per minute, adds a minute of play time and starts Network's achievement-exp and
		// buff-time coroutines.
		if (Sec > 60)
		{
			Sec = 0;
			Player.PlayerSat.PLAYTIME += 1;
			
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp", GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);

			Gemstr = "buffcheck";
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
		}

		if (SceneCheck == 1)
		{
			// Round restart replays the same round. The spawn loop stops at once and leftover
			// MONSTER objects are removed. Music dips and returns after 3 s, and spawning resumes
			// 4 s later with counters cleared and the round's gold paid out.
			if (RoundInit)
			{
				StopCoroutine("CreateMonster");

				foreach (GameObject clone in GameObject.FindGameObjectsWithTag("MONSTER"))
				{
					Destroy(clone);
				}

				// SoundMute saves the current volume first, so MusicStart at 3 s can restore it.
				StartCoroutine("SoundMute");
				Invoke("MusicStart", 3);

				if (RoundFlag1 != null)
				{
					FlagDestroy(false);
				}

				RandomCheck = false;
				RoundLabel.text = Round.ToString() + "Round";

				monsterCount = 0;

				Invoke("CoroutineStart", 4f);
				SemiBossCountied = 1;
				Player.MonCheck = 0;

				// stackgold is passed to GoldChange by value, so it can be cleared right after.
				StartCoroutine("GoldChange", stackgold);
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);

				stackgold = 0;
				Gemstr = "roundend";
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);

				TotalExp = 0.0f;
				// A forced collection and unloading of unused assets run on every round-end path,
				// between rounds rather than mid-fight.
				System.GC.Collect();
				Resources.UnloadUnusedAssets();

				RandomBossOption.Clear();

				// Champion buff counters last one round and are zeroed on every round-end path.
				SkelChampBuff = 0;
				OrcChampBuff = 0;
				ImpChampBuff = 0;
				GoblinChampBuff = 0;
				MinoChampBuff = 0;
				ResetCount = 0;
                RoundInit = false;
			}

			// Player death works like a restart, except that Round goes back one and the player is
			// healed to full.
			if (Player.bPlayerDieMgr)
			{
				StopCoroutine("CreateMonster");

				foreach (GameObject clone in GameObject.FindGameObjectsWithTag("MONSTER"))
				{
					Destroy(clone);
				}

				StartCoroutine("SoundMute");
				Invoke("MusicStart", 3);

				if (RoundFlag1 != null)
				{
					FlagDestroy(false);
				}
				
				RandomCheck = false;

				// Stepping back must not land on an act boss round or below 1. Dying at round 30
				// gives 29, bumped back to 30, while dying at 31 gives 30; each act's first round
				// is therefore a floor.
				Round -= 1;

				if (Round == 9)
				{
					Round = 10;
				}
				else if (Round == 29)
				{
					Round = 30;
				}
				else if (Round == 59)
				{
					Round = 60;
				}
				else if (Round == 99)
				{
                    Round = 100;
				}
				else if (Round == 0)
                {
                    Round = 1;
				}

				RoundLabel.text = Round.ToString() + "Round";
				Player.PlayerSat.HP = Player.PlayerSat.MAXHP;
				PlayerTr.GetComponent<Player>().HealthBar();
				monsterCount = 0;

				Invoke("CoroutineStart", 4f);
				SemiBossCountied = 1;

				StartCoroutine("GoldChange", stackgold);
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);

				stackgold = 0;
				Player.MonCheck = 0;

				Gemstr = "chardie";
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);

				TotalExp = 0.0f;
				System.GC.Collect();
				Resources.UnloadUnusedAssets();

				RandomBossOption.Clear();

				SkelChampBuff = 0;
				OrcChampBuff = 0;
				ImpChampBuff = 0;
				GoblinChampBuff = 0;
				MinoChampBuff = 0;
				ResetCount = 0;
				WormBossCheck = false;
				Player.bPlayerDieMgr = false;
			}

			// Act change. isGameOver stops CreateMonster and Sorting, and FadeIn is started again
			// each frame, advancing one step per call, until the transition clears ActChange.
			// Returning here skips the round-clear check while the screen fades.
			if (ActChange)
			{
				isGameOver = true;
				WormBossCheck = false;
				StopCoroutine("CreateMonster");
				StartCoroutine("FadeIn");
				return;
			}

			// The transformed Black Knight spawns at the prefab's own position. The existing boss
			// bar is untagged before CreateActBossHealthBar makes the new one.
			if (Act2bossTransCheck)
			{
				GameObject.FindGameObjectWithTag("BOSSHPBAR").tag = "Untagged";
				SemiBoss = Instantiate(Resources.Load("Prefab/BlackKnightTrans")) as GameObject;

				SemiBoss.GetComponentInChildren<boss>().ActBossLiveCheck = 1;
				SemiBoss.GetComponentInChildren<boss>().MaterialChange = 3;
				HealthBar.CreateActBossHealthBar();
				// Third row from the end of the table, between the BlackKnight (Count − 4) and
				// WormBoss (Count − 2) rows used in CreateMonster.
				g = JsonFxTest.monStatuses.Count - 3;
				PassingData();
				Player.MonCheck++;
				Act2bossTransCheck = false;
			}

            // Round clear: every planned spawn has been made and no ENEMY is left. HomeCheck holds
            // the round open.
            if(monsterCount >= maxMonster && GameObject.FindGameObjectsWithTag("ENEMY").Length == 0 && !Act2bossTransCheck && !HomeCheck)
			{
				RandomCheck = false;
				FlagDestroy(RoundFlagDestroy);

				// CountMonster and the clear label follow the round being cleared, before Round
				// increments. Clearing round 9 keeps the cap at 6, and clearing round 10 raises it
				// to 8.
				if (Round <= 9)
				{
					ActClearLabel.text = "악몽의 숲\n클리어";
					CountMonster = 6;
				}
				else if (Round >= 10 && Round <= 29)
				{
					ActClearLabel.text = "암흑기사의 전당\n클리어";
					CountMonster = 8;
				}
				else if (Round >= 30 && Round <= 59)
				{
					ActClearLabel.text = "대괴수의 지옥\n클리어";
					CountMonster = 10;
				}
				else if (Round >= 60 && Round <= 99)
				{
					ActClearLabel.text = "공허한 균열\n클리어";
					CountMonster = 12;
				}
				else
				{
					CountMonster = 12;
				}

				// From round 100 on, each clear adds 0.2 to ACTKILL and reports achievement exp.
				if (Round >= 100)
				{
					Player.PlayerSat.ACTKILL += 0.2f;
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp", GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);
				}

				// The next round's spawning starts 4 s later. Its first spawn plants new flags
				// because FlagDestroy cleared the markers.
				Round += 1;
				monsterCount = 0;
				Player.MonCheck = 0;
				Invoke("CoroutineStart", 4f);
				SemiBossCountied = 1;

				StartCoroutine("GoldChange", stackgold);
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);

				stackgold = 0;
				Gemstr = "roundend";
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);

				TotalExp = 0.0f;
				System.GC.Collect();
				Resources.UnloadUnusedAssets();

				RandomBossOption.Clear();

				SkelChampBuff = 0;
				OrcChampBuff = 0;
				ImpChampBuff = 0;
				GoblinChampBuff = 0;
				MinoChampBuff = 0;
				ResetCount = 0;
			}
		}
		else if(SceneCheck == 2)
		{
			// The dungeon ends when all 60 spawns are made and either the field is empty or 120 s
			// have passed, or when the player dies. Both paths spend one try, kill what is left,
			// report the end, and play three clear effects.
			if(monsterCount >= maxMonster || Player.bPlayerDieMgr)
			{
				if((GameObject.FindGameObjectsWithTag("ENEMY").Length == 0 || TodayTime >= 120) && !Player.bPlayerDieMgr)
				{
					// The resets below (monsterCount back to 0) stop this every-frame check from
					// matching again while the player is alive, so one run spends one try.
					Network.PIGTRYOBS -= 1;

					MonsterDie();

					RandomCheck = false;
					FlagDestroy(RoundFlagDestroy);
					monsterCount = 0;
					Player.MonCheck = 0;
					SemiBossCountied = 1;

					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("daydungeonpigend", GameObject.Find("ServerNetwork").GetComponent<Network>().cDayDungeon_pig_end);

					TotalExp = 0.0f;
					System.GC.Collect();
					Resources.UnloadUnusedAssets();

					RandomBossOption.Clear();

					StopCoroutine("CreateMonster");

					// Three clear effects in a row at fixed positions, each removed after one
					// second.
					GameObject cleareff1 = Instantiate(Resources.Load("Effect/DungeonEff/cleareff1"), new Vector3(-18.624f, 0.577f, 0), PlayerTr.transform.rotation) as GameObject;
					Destroy(cleareff1, 1.0f);

					GameObject cleareff2 = Instantiate(Resources.Load("Effect/DungeonEff/cleareff1"), new Vector3(-17.565f, 0.577f, 0), PlayerTr.transform.rotation) as GameObject;
					Destroy(cleareff2, 1.0f);

					GameObject cleareff3 = Instantiate(Resources.Load("Effect/DungeonEff/cleareff1"), new Vector3(-16.563f, 0.577f, 0), PlayerTr.transform.rotation) as GameObject;
					Destroy(cleareff3, 1.0f);
				}
				else if(Player.bPlayerDieMgr)
				{
					Network.PIGTRYOBS -= 1;

					MonsterDie();
					StopCoroutine("CreateMonster");
					FlagDestroy(RoundFlagDestroy);
					monsterCount = 0;
					Player.MonCheck = 0;
					SemiBossCountied = 1;

					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("daydungeonpigend", GameObject.Find("ServerNetwork").GetComponent<Network>().cDayDungeon_pig_end);

					TotalExp = 0.0f;
					System.GC.Collect();
					Resources.UnloadUnusedAssets();

					RandomBossOption.Clear();

					StopCoroutine("CreateMonster");

					GameObject cleareff1 = Instantiate(Resources.Load("Effect/DungeonEff/cleareff1"), new Vector3(-18.624f, 0.577f, 0), PlayerTr.transform.rotation) as GameObject;
					Destroy(cleareff1, 1.0f);

					GameObject cleareff2 = Instantiate(Resources.Load("Effect/DungeonEff/cleareff1"), new Vector3(-17.565f, 0.577f, 0), PlayerTr.transform.rotation) as GameObject;
					Destroy(cleareff2, 1.0f);

					GameObject cleareff3 = Instantiate(Resources.Load("Effect/DungeonEff/cleareff1"), new Vector3(-16.563f, 0.577f, 0), PlayerTr.transform.rotation) as GameObject;
					Destroy(cleareff3, 1.0f);

					Player.bPlayerDieMgr = false;
				}
			}
		}
	}

	/// <summary>
	/// Forces every ENEMY-tagged object to die through its Enemy component, setting hp below zero
	/// before EnemyDie is called. Each such object needs an Enemy in its children.
	/// </summary>
	public static void MonsterDie()
	{
		GameObject[] Pos = GameObject.FindGameObjectsWithTag("ENEMY");

		foreach (GameObject Ypos in Pos)
		{
			Ypos.GetComponentInChildren<Enemy>().hp = -1f;
			Ypos.GetComponentInChildren<Enemy>().EnemyDie();
		}
	}

	/// <summary>
	/// Paces the end-of-round gold message. TargetGold rises by a tenth of the payout every 0.05 s
	/// until it reaches the payout, then one sound and one chat line report the amount. For 500
	/// gold starting from 0, it climbs 50, 100 … 500 over ten steps and reports on the eleventh
	/// check.
	/// </summary>
	private IEnumerator GoldChange(float GoldTarget)
	{
        while (true)
        {
            if (GoldTarget <= TargetGold)
            {
                TargetGold += GoldTarget / 10;
                string AchieveStr = "라운드가 종료되어 누적된 " + GoldTarget.ToString() + "골드를 획득 하였습니다.";

                Player.PlayerAudio.PlayOneShot(SFXSound[1]);
                textList.Add(AchieveStr);

                StopCoroutine("GoldChange");
                yield break;
            }

            TargetGold += GoldTarget / 10;

            yield return new WaitForSeconds(0.05f);
        }
	}

	/// <summary>
	/// Invoked 3 s after SoundMute. Picks the act's clip by Round and restores the volume SoundMute
	/// saved.
	/// </summary>
	void MusicStart()
	{
		if (Round <= 9)
		{
			Audio.clip = BGMSound[1];
		}
		else if (Round >= 10 && Round <= 29)
		{
			Audio.clip = BGMSound[2];
		}
		else if (Round >= 30 && Round <= 59)
		{
			Audio.clip = BGMSound[3];
		}
		else if (Round >= 60 && Round <= 99)
		{
			Audio.clip = BGMSound[3];
		}
		else if (Round >= 100)
		{
			Audio.clip = BGMSound[4];
		}
		Audio.volume = VolumnPrev;
		Audio.Play();
	}

	/// <summary>
	/// Saves the volume, then lowers it by 0.01 per tick until silent. From 1.0 that takes 100
	/// ticks, at least 100 frames.
	/// </summary>
	private IEnumerator SoundMute()
    {
		VolumnPrev = Audio.volume;
        while (true)
        {
            yield return new WaitForSeconds(0.01f);

			Audio.volume -= 0.01f;
			
            if(Audio.volume <= 0f)
            {
                yield break;
            }
        }
    }

	/// <summary>
	/// Each call does one step of the act-change transition and then ends. Update starts it again
	/// every frame while ActChange is set, and progress lives in the alpha values and the two phase
	/// flags. Order: overlay up to 0.5, clear label in and out, label switched to the new area's
	/// name, background faded, overlay faded, then setup of the new act.
	/// </summary>
	private IEnumerator FadeIn()
	{
		// At 0.005 per frame the overlay needs 100 frames to reach 0.5.
		if (Sprited.alpha < 0.5f && !ActStartLabelCheck)
        {
			Sprited.alpha += 0.005f;
        }
		else if (Sprited.alpha >= 0.5f && !ActClearLabelCheck)
        {
            ActClearLabel.alpha += 0.005f;
		}

		if(ActClearLabel.alpha >= 1.0f)
		{
			ActClearLabelCheck = true;
		}

		if (ActClearLabelCheck)
		{
			ActClearLabel.alpha -= 0.005f;

			// When the clear label is gone, its text becomes the name of the area Round now
			// belongs to and the music starts fading. ActStartLabelCheck makes this happen only
			// once.
			if (ActClearLabel.alpha <= 0f && !ActStartLabelCheck)
            {
                StartCoroutine("SoundMute");
                if (Round == 10)
                {
                    ActClearLabel.text = "암흑기사의 전당";
                }
                else if (Round == 30)
                {
                    ActClearLabel.text = "대괴수의 지옥";
                }
                else if (Round == 60)
                {
                    ActClearLabel.text = "공허한 균열";
                }
                else if (Round == 100)
                {
                    ActClearLabel.text = "시간의 틈새";
                }

				ActClearLabelCheck = false;
				ActStartLabelCheck = true;
			}

			if (ActStartLabelCheck)
			{				
				// The background fades by 0.01 per frame; once it reaches zero, the overlay fades
				// as well.
				if(BackGround.GetComponent<SpriteRenderer>().color.a > 0)
				{
					BackGround.GetComponent<SpriteRenderer>().color -= new Color(0f, 0f, 0f, 0.01f);
				}
				else if(BackGround.GetComponent<SpriteRenderer>().color.a <= 0)
				{
                    BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.0f);
                    if (Sprited.alpha >= 0f)
                    {
                        Sprited.alpha -= 0.005f;
                    }

					if (Sprited.alpha <= 0f)
					{
						// Round ≤ 29 here means the move into act 2. If ROUNDMAX equals the act's
						// first round, this is a first arrival: the story panel plays and
						// Act1TexStart later resumes spawning. Otherwise the backgrounds swap at
						// once and spawning restarts in 4 s.
						if (Round <= 29)
						{
							if(Player.PlayerSat.ROUNDMAX == 10)
							{
								ActChange = false;
								ActStartLabelCheck = false;
								ActClearLabelCheck = false;

								JOYADS.SetActive(false);

								ActChangeTex[0].gameObject.SetActive(true);

								ActChangeLabel.text = "언젠가 과거 신들의 전당이었던 곳이 점령했다고 알고 있었는데...\n그곳에서 암흑 기사라는 자가 군대를 모은다는 소식을 들었다.";

								StartCoroutine("Act1ChangeTexApperStart");
								Invoke("Act1AlphaStart", 17f);

								SideUICtr.PressCheck1 = -1;
							}
							else
							{
								BackGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[1];
								BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
								FrontGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[2];

								ActChange = false;
								ActStartLabelCheck = false;
								ActClearLabelCheck = false;
								isGameOver = false;
								Invoke("CoroutineStart", 4f);

								// A guide at step 52 moves to 53 on the direct path as well, and
								// the step is saved to PlayerPrefs.
								if(GuideCtr.GuideState == 52)
								{
									GuideCtr.GuideState = 53;
									PlayerPrefs.SetInt("GUIDESTATE", 53);
									PlayerPrefs.Save();
								}
							}
							// Music volume and clip are restored on both paths before the
							// coroutine ends.
							Audio.volume = VolumnPrev;
							Audio.clip = BGMSound[2];
							Audio.Play();
							yield break;
						}
						else if (Round >= 30 && Round <= 59)
						{
							if(Player.PlayerSat.ROUNDMAX == 30)
							{
								ActChange = false;
								ActStartLabelCheck = false;
								ActClearLabelCheck = false;

								JOYADS.SetActive(false);

								ActChangeTex[1].gameObject.SetActive(true);
								// The label may have been left fully faded by an earlier story; it
								// is made visible again before its text is set.
								if(ActChangeLabel.color.a <= 0)
								{
									ActChangeLabel.color = new Color(0f, 0f, 0f, 1f);
								}

								ActChangeLabel.text = "암흑 기사의 서고에서 룬의 힘과 관련된 일지를 발견했다.\n인근 화산의 지하 동굴에 강한 힘을 가진 대괴수가 존재한다고 한다.";

								StartCoroutine("Act2ChangeTexApperStart");
								Invoke("Act2AlphaStart", 17f);

								SideUICtr.PressCheck1 = -1;
							}
							else
							{
								BackGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[2];
								BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
								FrontGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[3];

								ActChange = false;
								ActStartLabelCheck = false;
								ActClearLabelCheck = false;
								isGameOver = false;
								Invoke("CoroutineStart", 4f);
							}
							Audio.volume = VolumnPrev;
							Audio.clip = BGMSound[3];
							Audio.Play();
							yield break;
						}
						else if (Round >= 60 && Round <= 99)
						{
							if(Player.PlayerSat.ROUNDMAX == 60)
							{
								ActChange = false;
								ActStartLabelCheck = false;
								ActClearLabelCheck = false;

								JOYADS.SetActive(false);

								ActChangeTex[2].gameObject.SetActive(true);
								if(ActChangeLabel.color.a <= 0)
								{
									ActChangeLabel.color = new Color(0f, 0f, 0f, 1f);
								}

								ActChangeLabel.text = "대괴수를 처치하고 주변을 둘러보던 중\n기이한 힘이 스며나오는 동굴을 발견했다.";

								StartCoroutine("Act3ChangeTexApperStart");
								Invoke("Act3AlphaStart", 17f);

								SideUICtr.PressCheck1 = -1;
							}
							else
							{
								BackGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[3];
								BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
								FrontGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[4];

								ActChange = false;
								ActStartLabelCheck = false;
								ActClearLabelCheck = false;
								isGameOver = false;
								Invoke("CoroutineStart", 4f);
							}
							Audio.volume = VolumnPrev;
							Audio.clip = BGMSound[3];
							Audio.Play();
							yield break;
						}
						else if (Round >= 100)
						{
							if(Player.PlayerSat.ROUNDMAX == 100)
							{
                                ActChange = false;
                                ActStartLabelCheck = false;
                                ActClearLabelCheck = false;

								JOYADS.SetActive(false);

								ActChangeTex[3].gameObject.SetActive(true);
								if(ActChangeLabel.color.a <= 0)
								{
									ActChangeLabel.color = new Color(0f, 0f, 0f, 1f);
								}

								ActChangeLabel.text = "동굴의 라이칸을 쓰러트린 후, 균열 저편에서 갑작스럽게 나타난\n마법에 의해 엄청난 폭발이 일어났다.";

								StartCoroutine("Act4ChangeTexApperStart");
								Invoke("Act4AlphaStart", 17f);

								SideUICtr.PressCheck1 = -1;
							}
							else
							{
								BackGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[4];
								BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                                FrontGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[4];

                                ActChange = false;
								ActStartLabelCheck = false;
								ActClearLabelCheck = false;
								isGameOver = false;
								Invoke("CoroutineStart", 4f);
							}
							Audio.volume = VolumnPrev;
							Audio.clip = BGMSound[4];
							Audio.Play();
							yield break;
						}
					}
				}
			}
		}
		yield return null;
	}

	/// <summary>
	/// Act 2 story chain. The panel fades in by 0.02 per tick. Seven seconds after it is opaque,
	/// the first line fades and a second appears; seven seconds later that line fades away.
	/// Act1TexStart, invoked 17 s after the panel starts, fades the panel and resumes play.
	/// </summary>
	private IEnumerator Act1ChangeTexApperStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeTex[0].color += new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeTex[0].color.a >= 1f)
			{
				Invoke("Act1AlphaLabel1Start", 7f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Fades the first story line, then shows the second at full white and schedules its fade-out
	/// seven seconds later.
	/// </summary>
	private IEnumerator Act1ChangeLabelStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeLabel.color.a <= 0f)
			{
				ActChangeLabel.color = new Color(1f, 1f, 1f, 1f);

				ActChangeLabel.text = "암흑 기사의 전당으로 서둘러 이동해야 한다.";

				Invoke("Act1AlphaLabel1_1Start", 7f);
				yield break;
			}
		}
	}

	private IEnumerator Act1ChangeLabel1_1Start()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeLabel.color.a <= 0f)
			{
				yield break;
			}
		}
	}

	private void Act1AlphaLabel1Start()
	{
		StartCoroutine("Act1ChangeLabelStart");
	}

    private void Act1AlphaLabel1_1Start()
    {
        StartCoroutine("Act1ChangeLabel1_1Start");
    }

    private void Act1AlphaStart()
	{
		StartCoroutine("Act1TexStart");
	}

	/// <summary>
	/// Ends the act 2 story. Swaps the backgrounds to back[1] and back[2], clears ActChange and
	/// isGameOver, shows the joystick, and restarts spawning 4 s later. A guide at step 52 moves to
	/// 53 here, and the recall button hidden in Start returns.
	/// </summary>
	private IEnumerator Act1TexStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeTex[0].color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeTex[0].color.a <= 0f)
			{
				BackGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[1];
				BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				FrontGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[2];

				ActChange = false;
				isGameOver = false;
				JOYADS.SetActive(true);
				if (SceneCheck == 3)
				{
					JOYADS.transform.FindChild("MobileJoystick").gameObject.SetActive(false);
				}
				Invoke("CoroutineStart", 4f);

				if (GuideCtr.GuideState == 52)
				{
					RecallObj.SetActive(true);
					GuideCtr.GuideState = 53;
					PlayerPrefs.SetInt("GUIDESTATE", 53);
					PlayerPrefs.Save();
				}

				yield break;
			}
		}
	}

	/// <summary>
	/// Same chain for act 3 using panel index 1, with the same timing as act 2.
	/// </summary>
	private IEnumerator Act2ChangeTexApperStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeTex[1].color += new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeTex[1].color.a >= 1f)
			{
				Invoke("Act2AlphaLabel2Start", 7f);
				yield break;
			}
		}
	}

	private IEnumerator Act2ChangeLabelStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeLabel.color.a <= 0f)
			{
				ActChangeLabel.color = new Color(1f, 1f, 1f, 1f);

				ActChangeLabel.text = "일지의 성격으로 추측해 볼 때,\n룬의 힘이 그 괴수를 강하게 만든 건지도 모르니 확인해야 한다.";

				Invoke("Act2AlphaLabel2_1Start", 7f);
				yield break;
			}
		}
	}

	private IEnumerator Act2ChangeLabel2_1Start()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeLabel.color.a <= 0f)
			{
				yield break;
			}
		}
	}

	private void Act2AlphaLabel2Start()
	{
		StartCoroutine("Act2ChangeLabelStart");
	}

	private void Act2AlphaLabel2_1Start()
	{
		StartCoroutine("Act2ChangeLabel2_1Start");
	}

	private void Act2AlphaStart()
	{
		StartCoroutine("Act2TexStart");
	}

	/// <summary>
	/// Swaps to back[2] and back[3] and resumes play like Act1TexStart, without the guide step.
	/// </summary>
	private IEnumerator Act2TexStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeTex[1].color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeTex[1].color.a <= 0f)
			{
				BackGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[2];
				BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				FrontGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[3];

				ActChange = false;
				isGameOver = false;
				JOYADS.SetActive(true);
				if (SceneCheck == 3)
				{
					JOYADS.transform.FindChild("MobileJoystick").gameObject.SetActive(false);
				}
				Invoke("CoroutineStart", 4f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Same chain for act 4 using panel index 2.
	/// </summary>
	private IEnumerator Act3ChangeTexApperStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeTex[2].color += new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeTex[2].color.a >= 1f)
			{
				Invoke("Act3AlphaLabel3Start", 7f);
				yield break;
			}
		}
	}

	private IEnumerator Act3ChangeLabelStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeLabel.color.a <= 0f)
			{
				ActChangeLabel.color = new Color(1f, 1f, 1f, 1f);

				ActChangeLabel.text = "아… 이것은 지금까지 본적 없는 엄청난 힘이다.\n아마도… 다른 차원으로 이어지는 차원 균열을 발견한 것 같다.";

				Invoke("Act3AlphaLabel3_1Start", 7f);
				yield break;
			}
		}
	}

	private IEnumerator Act3ChangeLabel3_1Start()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeLabel.color.a <= 0f)
			{
				yield break;
			}
		}
	}

	private void Act3AlphaLabel3Start()
	{
		StartCoroutine("Act3ChangeLabelStart");
	}

	private void Act3AlphaLabel3_1Start()
	{
		StartCoroutine("Act3ChangeLabel3_1Start");
	}

	private void Act3AlphaStart()
	{
		StartCoroutine("Act3TexStart");
	}

	/// <summary>
	/// Swaps to back[3] and back[4] and resumes play.
	/// </summary>
	private IEnumerator Act3TexStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeTex[2].color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeTex[2].color.a <= 0f)
			{
				BackGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[3];
				BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				FrontGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[4];

				ActChange = false;
				isGameOver = false;
				JOYADS.SetActive(true);
				if (SceneCheck == 3)
				{
					JOYADS.transform.FindChild("MobileJoystick").gameObject.SetActive(false);
				}
				Invoke("CoroutineStart", 4f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Same chain for the act beyond round 100 using panel index 3.
	/// </summary>
	private IEnumerator Act4ChangeTexApperStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeTex[3].color += new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeTex[3].color.a >= 1f)
			{
				Invoke("Act4AlphaLabel4Start", 7f);
				yield break;
			}
		}
	}

	private IEnumerator Act4ChangeLabelStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeLabel.color.a <= 0f)
			{
				ActChangeLabel.color = new Color(1f, 1f, 1f, 1f);

				ActChangeLabel.text = "가까스로 목숨을 부지한 것 같았다. 정신을 차려보니,\n마치 시간이 멈춘것 처럼 주변의 사물들이 정지해 있었다.";

				Invoke("Act4AlphaLabel4_1Start", 7f);
				yield break;
			}
		}
	}

	private IEnumerator Act4ChangeLabel4_1Start()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeLabel.color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeLabel.color.a <= 0f)
			{
				yield break;
			}
		}
	}

	private void Act4AlphaLabel4Start()
	{
		StartCoroutine("Act4ChangeLabelStart");
	}

	private void Act4AlphaLabel4_1Start()
	{
		StartCoroutine("Act4ChangeLabel4_1Start");
	}

	private void Act4AlphaStart()
	{
		StartCoroutine("Act4TexStart");
	}

	/// <summary>
	/// Uses back[4] for both layers and resumes play.
	/// </summary>
	private IEnumerator Act4TexStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.01f);

			ActChangeTex[3].color -= new Color(0f, 0f, 0f, 0.02f);

			if (ActChangeTex[3].color.a <= 0f)
			{
				BackGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[4];
				BackGround.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                FrontGround.GetComponent<SpriteRenderer>().sprite = BackGrounds.GetComponent<BackgorundControll>().back[4];

                ActChange = false;
				isGameOver = false;
				JOYADS.SetActive(true);
				if (SceneCheck == 3)
				{
					JOYADS.transform.FindChild("MobileJoystick").gameObject.SetActive(false);
				}
				Invoke("CoroutineStart", 4f);
				yield break;
			}
		}
	}

	/// <summary>
	/// Plays the flags' death animation and destroys them after 2 s, then clears the per-act
	/// markers so CreateMonster plants new flags on the next round's first spawn. Passing true
	/// skips the work for rounds below 100, and Update passes RoundFlagDestroy so a second call in
	/// the same round is ignored. In scene 2 it always acts on RoundFlag1, which must exist.
	/// </summary>
	public void FlagDestroy(bool i)
	{
		RandomCheck = false;

		if(SceneCheck == 1)
		{
			// Each band clears its own marker and those below it, since planting checks only the
			// current band's marker.
			if (Round <= 9 && !i)
			{
				if (RoundFlag1 != null)
				{
					RoundFlag1.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag1, 2f);
				}
				if (RoundFlag2 != null)
				{
					RoundFlag2.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag2, 2f);
				}
				if (RoundFlag3 != null)
				{
					RoundFlag3.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag3, 2f);
				}
				if (RoundFlag4 != null)
				{
					RoundFlag4.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag4, 2f);
				}

				RoundFlagCheck1 = false;
				RoundFlagDestroy = true;
			}
			else if (Round >= 10 && Round <= 29 && !i)
			{
				if (RoundFlag1 != null)
				{
					RoundFlag1.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag1, 2f);
				}
				if (RoundFlag2 != null)
				{
					RoundFlag2.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag2, 2f);
				}
				if (RoundFlag3 != null)
				{
					RoundFlag3.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag3, 2f);
				}
				if (RoundFlag4 != null)
				{
					RoundFlag4.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag4, 2f);
				}

				RoundFlagCheck1 = false;
				RoundFlagCheck2 = false;
				RoundFlagDestroy = true;
			}
			else if (Round >= 30 && Round <= 59 && !i)
			{
				if (RoundFlag1 != null)
				{
					RoundFlag1.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag1, 2f);
				}
				if (RoundFlag2 != null)
				{
					RoundFlag2.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag2, 2f);
				}
				if (RoundFlag3 != null)
				{
					RoundFlag3.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag3, 2f);
				}
				if (RoundFlag4 != null)
				{
					RoundFlag4.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag4, 2f);
				}

				RoundFlagCheck1 = false;
				RoundFlagCheck2 = false;
				RoundFlagCheck3 = false;
				RoundFlagDestroy = true;
			}
			else if (Round >= 60 && Round <= 99 && !i)
			{
				if (RoundFlag1 != null)
				{
					RoundFlag1.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag1, 2f);
				}
				if (RoundFlag2 != null)
				{
					RoundFlag2.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag2, 2f);
				}
				if (RoundFlag3 != null)
				{
					RoundFlag3.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag3, 2f);
				}
				if (RoundFlag4 != null)
				{
					RoundFlag4.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag4, 2f);
				}

				RoundFlagCheck1 = false;
				RoundFlagCheck2 = false;
				RoundFlagCheck3 = false;
				RoundFlagCheck4 = false;
				RoundFlagDestroy = true;
			}
			else if (Round >= 100)
			{
				if (RoundFlag1 != null)
				{
					RoundFlag1.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag1, 2f);
				}
				if (RoundFlag2 != null)
				{
					RoundFlag2.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag2, 2f);
				}
				if (RoundFlag3 != null)
				{
					RoundFlag3.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag3, 2f);
				}
				if (RoundFlag4 != null)
				{
					RoundFlag4.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
					Destroy(RoundFlag4, 2f);
				}

				RoundFlagCheck1 = false;
				RoundFlagCheck2 = false;
				RoundFlagCheck3 = false;
				RoundFlagCheck4 = false;
				RoundFlagDestroy = true;
			}
		}
		else if(SceneCheck == 2)
		{
			RoundFlag1.GetComponent<FlagControl>()._animator.SetTrigger("IsDie");
			Destroy(RoundFlag1, 2f);
			RoundFlagCheck1 = false;
			RoundFlagDestroy = true;
		}
	}
	/// <summary>
	/// Restarts spawning; stopping first keeps a single CreateMonster loop. It is invoked 4 s after
	/// each round end or act change, and CreateMonster loops only while isGameOver is false.
	/// </summary>
	public void CoroutineStart()
	{
		StopCoroutine("CreateMonster");
		StartCoroutine("CreateMonster");
		StartCoroutine("Sorting");
	}

	/// <summary>
	/// Main spawn loop. In scene 1, each pass waits for room (fewer than maxMonster spawned and
	/// fewer than CountMonster ENEMY objects alive), then waits createTime, picks a type, plants
	/// flags on the round's first spawn, and spawns a normal monster, semi-boss, round boss or act
	/// boss. In scene 2 it spawns 60 gold pigs with a pig king last. With no room it yields one
	/// frame and checks again.
	/// </summary>
	private IEnumerator CreateMonster()
	{
		while (!GameMgr.isGameOver)
		{
			if(SceneCheck == 1)
			{
				// During round 59's worm boss phase, each pass adds a skel_bomb (row 24) after a 4
				// s wait. These spawns do not count toward monsterCount.
				if(WormBossCheck && Round == 59)
                {
					yield return new WaitForSeconds(4.0f);
					idx = UnityEngine.Random.Range(0, points.Length);
					SemiBoss = Instantiate(Resources.Load("Prefab/skel_bomb"), points[idx].position, points[idx].rotation) as GameObject;
					g = 24;

					SemiBoss.transform.localScale = new Vector3(JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size);
					HealthBar.CreateHealthBar();
					PassingData();
					Player.MonCheck++;
				}

				if (monsterCount < maxMonster && GameObject.FindGameObjectsWithTag("ENEMY").Length < CountMonster)
				{
					yield return new WaitForSeconds(createTime);
					// Clearing RoundFlagDestroy re-arms FlagDestroy for this round.
					RoundFlagDestroy = false;
					if (!RandomCheck)
					{
						a = UnityEngine.Random.Range(0, 5);
						b = UnityEngine.Random.Range(0, 5);
						c = UnityEngine.Random.Range(0, 5);
						d = UnityEngine.Random.Range(0, 5);
						h = UnityEngine.Random.Range(0, 5);

						RandomCheck = true;
					}

					// On a round's first spawn this runs before the new flags are planted, so it
					// counts the flags as they stand at that moment.
					RandomMonster();

					// First spawn of an act 1 round: one flag, coloured by race a.
					if (Round <= 9 && !RoundFlagCheck1)
					{
						RoundLabel.text = Round.ToString() + "Round";

						Player.PlayerAudio.PlayOneShot(SFXSound[0]);

						RoundFlag1 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[0].position, flagpoints[0].rotation) as GameObject;

						RoundFlag1.gameObject.GetComponent<FlagControl>().mat = mat[a];
						RoundFlagCheck1 = true;

						// While BossSohwanState is above Round, every round has a single spawn,
						// which is the boss. When it equals Round it is cleared and reported to
						// Network, still with one spawn.
						if (Player.BossSohwanState > Round)
						{
							maxMonster = 1;
						}
						else if (Player.BossSohwanState == Round)
						{
							Player.BossSohwanState = 0;

							Gemstr = "bosscallend";
							GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);

							maxMonster = 1;
						}
						else
						{
							maxMonster = 10;
						}

						SemiBossRandomCount = 1;
						// maxMonster 10 with divisor 2 gives SemiBossCount 5, so spawn 5 is the
						// only semi-boss and spawn 10 is the boss. With maxMonster 1,
						// SemiBossCount is 0 and no semi-boss appears.
						SemiBossCount = maxMonster / (SemiBossRandomCount + 1);
					}
					else if (Round >= 10 && Round <= 29 && !RoundFlagCheck2)
					{
						RoundLabel.text = Round.ToString() + "Round";

						Player.PlayerAudio.PlayOneShot(SFXSound[0]);

						RoundFlag1 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[1].position, flagpoints[1].rotation) as GameObject;
						RoundFlag2 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[2].position, flagpoints[2].rotation) as GameObject;

						RoundFlag1.gameObject.GetComponent<FlagControl>().mat = mat[a];
						RoundFlag2.gameObject.GetComponent<FlagControl>().mat = mat[b];
						RoundFlagCheck2 = true;

						if (Player.BossSohwanState > Round)
						{
							maxMonster = 1;
						}
						else if (Player.BossSohwanState == Round)
						{
							Player.BossSohwanState = 0;

							Gemstr = "bosscallend";
							GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);

							maxMonster = 1;
						}
						else
						{
							maxMonster = 60;
						}

						// Range excludes its upper bound, so the divisor is 3–6. With 60 spawns a
						// divisor of 3 gives every 20th spawn (20 and 40), and 6 gives every 10th.
						SemiBossRandomCount = UnityEngine.Random.Range(2, 6);
						SemiBossCount = maxMonster / (SemiBossRandomCount + 1);
					}
					else if (Round >= 30 && Round <= 59 && !RoundFlagCheck3)
					{
						RoundLabel.text = Round.ToString() + "Round";

						Player.PlayerAudio.PlayOneShot(SFXSound[0]);

						RoundFlag1 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[0].position, flagpoints[0].rotation) as GameObject;
						RoundFlag2 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[1].position, flagpoints[1].rotation) as GameObject;
						RoundFlag3 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[2].position, flagpoints[2].rotation) as GameObject;

						RoundFlag1.gameObject.GetComponent<FlagControl>().mat = mat[a];
						RoundFlag2.gameObject.GetComponent<FlagControl>().mat = mat[b];
						RoundFlag3.gameObject.GetComponent<FlagControl>().mat = mat[c];
						RoundFlagCheck3 = true;

						if (Player.BossSohwanState > Round)
						{
							maxMonster = 1;
						}
						else if (Player.BossSohwanState == Round)
						{
							Player.BossSohwanState = 0;

							Gemstr = "bosscallend";
							GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);

							maxMonster = 1;
						}
						else
						{
							maxMonster = 84;
						}

						// Divisor 4–11 over 84 spawns: 84 / 4 = 21, and 84 / 11 = 7 under integer
						// division.
						SemiBossRandomCount = UnityEngine.Random.Range(3, 11);
						SemiBossCount = maxMonster / (SemiBossRandomCount + 1);
					}
					else if (Round >= 60 && Round <= 99 && !RoundFlagCheck4)
					{
						RoundLabel.text = Round.ToString() + "Round";

						Player.PlayerAudio.PlayOneShot(SFXSound[0]);

						RoundFlag1 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[3].position, flagpoints[3].rotation) as GameObject;
						RoundFlag2 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[4].position, flagpoints[4].rotation) as GameObject;
						RoundFlag3 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[5].position, flagpoints[5].rotation) as GameObject;
						RoundFlag4 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[6].position, flagpoints[6].rotation) as GameObject;

						RoundFlag1.gameObject.GetComponent<FlagControl>().mat = mat[a];
						RoundFlag2.gameObject.GetComponent<FlagControl>().mat = mat[b];
						RoundFlag3.gameObject.GetComponent<FlagControl>().mat = mat[c];
						RoundFlag4.gameObject.GetComponent<FlagControl>().mat = mat[d];
						RoundFlagCheck4 = true;

						if (Player.BossSohwanState > Round)
						{
							maxMonster = 1;
						}
						else if (Player.BossSohwanState == Round)
						{
							Player.BossSohwanState = 0;

							Gemstr = "bosscallend";
							GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);

							maxMonster = 1;
						}
						else
						{
							maxMonster = 84;
						}

						// Divisor 6–16 over 84 spawns: 84 / 6 = 14, and 84 / 16 = 5.
						SemiBossRandomCount = UnityEngine.Random.Range(5, 16);
						SemiBossCount = maxMonster / (SemiBossRandomCount + 1);
					}
					else if (Round >= 100 && !RoundFlagCheck4)
					{
						RoundLabel.text = Round.ToString() + "Round";

						Player.PlayerAudio.PlayOneShot(SFXSound[0]);

						RoundFlag1 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[3].position, flagpoints[3].rotation) as GameObject;
						RoundFlag2 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[4].position, flagpoints[4].rotation) as GameObject;
						RoundFlag3 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[5].position, flagpoints[5].rotation) as GameObject;
						RoundFlag4 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[6].position, flagpoints[6].rotation) as GameObject;

						RoundFlag1.gameObject.GetComponent<FlagControl>().mat = mat[a];
						RoundFlag2.gameObject.GetComponent<FlagControl>().mat = mat[b];
						RoundFlag3.gameObject.GetComponent<FlagControl>().mat = mat[c];
						RoundFlag4.gameObject.GetComponent<FlagControl>().mat = mat[d];
						RoundFlagCheck4 = true;

						if (Player.BossSohwanState > Round)
						{
							maxMonster = 1;
						}
						else if (Player.BossSohwanState == Round)
						{
							Player.BossSohwanState = 0;

							Gemstr = "bosscallend";
							GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);

							maxMonster = 1;
						}
						else
						{
							maxMonster = 84;
						}

						SemiBossRandomCount = UnityEngine.Random.Range(5, 16);
						SemiBossCount = maxMonster / (SemiBossRandomCount + 1);
					}

					// Flags switch to their idle animation a second after each spawn.
					Invoke("FlagIdle", 1f);
					idx = UnityEngine.Random.Range(0, points.Length);
					monsterCount++;
					RoundSlider.value = (float)monsterCount / (float)maxMonster;

					// The maxMonster-th spawn is not made here; it becomes the boss below.
					if (monsterCount < maxMonster)
					{
						SemiBoss = Instantiate(Resources.Load("Prefab/" + MonsterPrefabName), points[idx].position, points[idx].rotation) as GameObject;
						SemiBoss.transform.localScale = new Vector3(JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size);
						HealthBar.CreateHealthBar();
					}

					// A semi-boss appears at each multiple of SemiBossCount below maxMonster, for
					// example spawns 15, 30 and 45 when it is 15.
					if (monsterCount == (SemiBossCount * SemiBossCountied) && monsterCount < maxMonster)
					{
						SemiBoss.GetComponentInChildren<Enemy>().MaterialChange = 2;
                        SemiBoss.transform.localScale = SemiBoss.transform.localScale * 1.25f;
						SemiBossCountied += 1;
					}
					else if (monsterCount >= maxMonster && Round != 9 && Round != 29 && Round != 59 && Round != 99)
					{
						// Unless the guide is at step 18 (which advances to 19) or at 52 or
						// beyond, the count is rolled back and the loop retries after another
						// createTime, so the boss is held back.
						if(GuideCtr.GuideState != 18 && GuideCtr.GuideState < 52)
						{
							monsterCount--;
							continue;
						}
						else if(GuideCtr.GuideState == 18)
						{
							GuideCtr.GuideState = 19;
							PlayerPrefs.SetInt("GUIDESTATE", 19);
							PlayerPrefs.Save();
						}

						// The number of boss options grows with the act: 1, 2, 3, 4 or 5. A draw
						// from 0–14 that repeats an earlier one is removed and drawn again.
						if (Round < 9)
						{
							for (int i = 0; i < 1; i++)
							{
								k = UnityEngine.Random.Range(0, 15);

								RandomBossOption.Add(k);

								if (i >= 1)
								{
									for (int j = 0; j < i; j++)
									{
										if (RandomBossOption[i] == RandomBossOption[j])
										{
											RandomBossOption.RemoveAt(i);
											i--;
										}
									}
								}
							}

							// Option 2 adds two semi-bosses of the boss's type 0.1 s and 0.2 s
							// later. Because options are distinct, this triggers at most once.
							for (int i = 0; i < 1; i++)
							{
								if (RandomBossOption[i] == 2)
								{
									Invoke("SemiBossMonsterCreate", 0.1f);
									Invoke("SemiBossMonsterCreate", 0.2f);
								}
							}
						}
						else if (Round >= 10 && Round < 29)
						{
							for (int i = 0; i < 2; i++)
							{
								k = UnityEngine.Random.Range(0, 15);

								RandomBossOption.Add(k);

								if (i >= 1)
								{
									for (int j = 0; j < i; j++)
									{
										if (RandomBossOption[i] == RandomBossOption[j])
										{
											RandomBossOption.RemoveAt(i);
											i--;
										}
									}
								}
							}

							for (int i = 0; i < 2; i++)
							{
								if (RandomBossOption[i] == 2)
								{
									Invoke("SemiBossMonsterCreate", 0.1f);
									Invoke("SemiBossMonsterCreate", 0.2f);
								}
							}
						}
						else if (Round >= 30 && Round < 59)
						{
							for (int i = 0; i < 3; i++)
							{
								k = UnityEngine.Random.Range(0, 15);

								RandomBossOption.Add(k);

								if (i >= 1)
								{
									for (int j = 0; j < i; j++)
									{
										if (RandomBossOption[i] == RandomBossOption[j])
										{
											RandomBossOption.RemoveAt(i);
											i--;
										}
									}
								}
							}

							for (int i = 0; i < 3; i++)
							{
								if (RandomBossOption[i] == 2)
								{
									Invoke("SemiBossMonsterCreate", 0.1f);
									Invoke("SemiBossMonsterCreate", 0.2f);
								}
							}
						}
						else if (Round >= 60 && Round <= 99)
						{
							for (int i = 0; i < 4; i++)
							{
								k = UnityEngine.Random.Range(0, 15);

								RandomBossOption.Add(k);

								if (i >= 1)
								{
									for (int j = 0; j < i; j++)
									{
										if (RandomBossOption[i] == RandomBossOption[j])
										{
											RandomBossOption.RemoveAt(i);
											i--;
										}
									}
								}
							}

							for (int i = 0; i < 4; i++)
							{
								if (RandomBossOption[i] == 2)
								{
									Invoke("SemiBossMonsterCreate", 0.1f);
									Invoke("SemiBossMonsterCreate", 0.2f);
								}
							}
						}
						else if (Round >= 100)
						{
							for (int i = 0; i < 5; i++)
							{
								k = UnityEngine.Random.Range(0, 15);

								RandomBossOption.Add(k);

								if (i >= 1)
								{
									for (int j = 0; j < i; j++)
									{
										if (RandomBossOption[i] == RandomBossOption[j])
										{
											RandomBossOption.RemoveAt(i);
											i--;
										}
									}
								}
							}

							for (int i = 0; i < 5; i++)
							{
								if (RandomBossOption[i] == 2)
								{
									Invoke("SemiBossMonsterCreate", 0.1f);
									Invoke("SemiBossMonsterCreate", 0.2f);
								}
							}
						}

						// The boss is the round's normal type at 1.5× scale with MaterialChange 3,
						// plus an EnemyBossOption on its mobHp child and a chat line describing
						// the type.
						SemiBoss = null;
						SemiBoss = Instantiate(Resources.Load("Prefab/" + MonsterPrefabName), points[idx].position, points[idx].rotation) as GameObject;
						SemiBoss.transform.localScale = new Vector3(JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size);
						SemiBoss.GetComponentInChildren<Enemy>().MaterialChange = 3;
						Player.PlayerAudio.PlayOneShot(SFXSound[20]);
						BossChatInfo();
						SemiBoss.transform.FindChild("mobHp").gameObject.AddComponent<EnemyBossOption>();
                        SemiBoss.transform.localScale = SemiBoss.transform.localScale * 1.5f;
						HealthBar.CreateBossHealthBar();
					}
					else if (monsterCount >= maxMonster)
					{
						// Act boss rounds spawn a fixed prefab with a boss component. Their stats
						// rows count back from the end of the table (goblin_king −5, BlackKnight
						// −4, WormBoss −2, act4boss −1), so those rows must stay last.
						if (Round == 9 || Round == 29 || Round == 59 || Round == 99)
						{
							if(Round == 9)
							{
                                SemiBoss = Instantiate(Resources.Load("Prefab/goblin_king"), points[idx].position, points[idx].rotation) as GameObject;
                                SemiBoss.GetComponentInChildren<boss>().ActBossLiveCheck = 1;
                                SemiBoss.GetComponentInChildren<boss>().MaterialChange = 3;
                                HealthBar.CreateActBossHealthBar();
                                g = JsonFxTest.monStatuses.Count - 5;
                                Player.PlayerAudio.PlayOneShot(SFXSound[20]);
							}
							else if(Round == 29)
							{
                                SemiBoss = Instantiate(Resources.Load("Prefab/BlackKnight"), points[idx].position, points[idx].rotation) as GameObject;
                                SemiBoss.GetComponentInChildren<boss>().ActBossLiveCheck = 1;
                                SemiBoss.GetComponentInChildren<boss>().MaterialChange = 3;
                                HealthBar.CreateActBossHealthBar();
                                g = JsonFxTest.monStatuses.Count - 4;
                                Player.PlayerAudio.PlayOneShot(SFXSound[20]);
							}
							else if(Round == 59)
							{
                                SemiBoss = Instantiate(Resources.Load("Prefab/WormBoss"), points[idx].position, points[idx].rotation) as GameObject;
                                SemiBoss.GetComponentInChildren<boss>().ActBossLiveCheck = 1;
                                SemiBoss.GetComponentInChildren<boss>().MaterialChange = 3;
                                HealthBar.CreateActBossHealthBar();
                                g = JsonFxTest.monStatuses.Count - 2;
                                Player.PlayerAudio.PlayOneShot(SFXSound[20]);							
							}
							else if(Round == 99)
							{
                                SemiBoss = Instantiate(Resources.Load("Prefab/act4boss"), points[idx].position, points[idx].rotation) as GameObject;
                                SemiBoss.GetComponentInChildren<boss>().ActBossLiveCheck = 1;
                                SemiBoss.GetComponentInChildren<boss>().MaterialChange = 3;
                                HealthBar.CreateActBossHealthBar();
                                g = JsonFxTest.monStatuses.Count - 1;
                                Player.PlayerAudio.PlayOneShot(SFXSound[20]);
							}
						}
					}

					// Runs for every scene 1 spawn, including act bosses; g decides which
					// component receives the stats.
					PassingData();

					Player.MonCheck++;
				}
				else
				{
					yield return null;
				}
			}
			else if(SceneCheck == 2)
			{
				// Gold-pig dungeon: one spawn per second up to 60, all on points 0–2. The first
				// spawn plants a single flag and sets the semi-boss interval from
				// TodayDungeon.ClickPress: 0 gives every 10th spawn, 1 every 6th, and 2 every 4th.
				if (monsterCount < maxMonster)
				{
					yield return new WaitForSeconds(1.0f);

					RoundFlagDestroy = false;

					if (!RoundFlagCheck1)
                    {
						RoundLabel.text = "황금돼지의 방";

						Player.PlayerAudio.PlayOneShot(SFXSound[0]);

						RoundFlag1 = Instantiate(Resources.Load("Prefab/flag"), flagpoints[0].position, flagpoints[0].rotation) as GameObject;

						RoundFlag1.gameObject.GetComponent<FlagControl>().mat = mat[0];
						RoundFlagCheck1 = true;

						maxMonster = 60;
						if(TodayDungeon.ClickPress == 0)
						{
							SemiBossCount = 10;
						}
						else if(TodayDungeon.ClickPress == 1)
						{
							SemiBossCount = 6;
						}
						else if(TodayDungeon.ClickPress == 2)
						{
							SemiBossCount = 4;
						}
					}

					Invoke("FlagIdle", 1f);
					idx = UnityEngine.Random.Range(0, 3);
					monsterCount++;

					// Semi-boss pigs use row 27 and write to Hidden; with interval 6 they come at
					// 6, 12 … 54.
					if (monsterCount == (SemiBossCount * SemiBossCountied) && monsterCount < maxMonster)
					{
						Hidden = Instantiate(Resources.Load("Prefab/goldpigSemiBoss"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
						Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[27].mob_size, JsonFxTest.monStatuses[27].mob_size, JsonFxTest.monStatuses[27].mob_size);
						HealthBar.CreateHiddenHealthBar();
						g = 27;
						PassingData();
						SemiBossCountied += 1;
						Player.PlayerAudio.PlayOneShot(SFXSound[18]);
					}
					else if (monsterCount < maxMonster)
					{
						Hidden = Instantiate(Resources.Load("Prefab/goldpig"), points[UnityEngine.Random.Range(0, 3)].position, points[UnityEngine.Random.Range(0, 3)].rotation) as GameObject;
						Hidden.transform.localScale = new Vector3(JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size, JsonFxTest.monStatuses[25].mob_size);
						HealthBar.CreateHiddenHealthBar();
						g = 25;
						PassingData();
					}
					else if (monsterCount >= maxMonster)
					{
						// Pig king options: 3, 4 or 5 by ClickPress, never 2 or 13. The last slot
						// is always 11, and the others may not be 11. continue redraws without
						// advancing i because the loop has no increment in its header.
						if(TodayDungeon.ClickPress == 0)
						{
							for (int i = 0; i < 3; )
							{
								k = UnityEngine.Random.Range(0, 15);

								if(k == 2 || k == 13)
								{
									continue;
								}

								if(i == 2)
								{
									RandomBossOption.Add(11);
								}
								else
								{
									if(k == 11)
									{
										continue;
									}

									RandomBossOption.Add(k);
								}

								if (i >= 1)
								{
									for (int j = 0; j < i; j++)
									{
										if (RandomBossOption[i] == RandomBossOption[j])
										{
											RandomBossOption.RemoveAt(i);
											i--;
										}
									}
								}

								i++;
							}
						}
						if(TodayDungeon.ClickPress == 1)
						{
							for (int i = 0; i < 4; )
							{
								k = UnityEngine.Random.Range(0, 15);

								if(k == 2 || k == 13)
								{
									continue;
								}
								
								if (i == 3)
								{
									RandomBossOption.Add(11);
								}
								else
								{
									if(k == 11)
									{
										continue;
									}

									RandomBossOption.Add(k);
								}

								if (i >= 1)
								{
									for (int j = 0; j < i; j++)
									{
										if (RandomBossOption[i] == RandomBossOption[j])
										{
											RandomBossOption.RemoveAt(i);
											i--;
										}
									}
								}

								i++;
							}
						}
						if(TodayDungeon.ClickPress == 2)
						{
							for (int i = 0; i < 5; )
							{
								k = UnityEngine.Random.Range(0, 15);

								if(k == 2 || k == 13)
								{
									continue;
								}

								if (i == 4)
								{
									RandomBossOption.Add(11);
								}
								else
								{
									if(k == 11)
									{
										continue;
									}

									RandomBossOption.Add(k);
								}

								if (i >= 1)
								{
									for (int j = 0; j < i; j++)
									{
										if (RandomBossOption[i] == RandomBossOption[j])
										{
											RandomBossOption.RemoveAt(i);
											i--;
										}
									}
								}

								i++;
							}
						}

						SemiBoss = null;
						// Row 28 routes PassingData to the Enemy branch for the pig king.
						g = 28;
						SemiBoss = Instantiate(Resources.Load("Prefab/pigking"), points[idx].position, points[idx].rotation) as GameObject;

						SemiBoss.transform.localScale = new Vector3(JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size);
						SemiBoss.GetComponentInChildren<Enemy>().MaterialChange = 3;
						BossChatInfo();
						SemiBoss.transform.FindChild("mobHp").gameObject.AddComponent<EnemyBossOption>();
						HealthBar.CreateBossHealthBar();
						PassingData();
					}

					Player.MonCheck++;
				}
				else
				{
					yield return null;
				}
			}
		}
		yield return null;
	}

	/// <summary>
	/// Alongside the pigs, adds an ice imp (row 12) every 5 seconds at one of points 0–5. The count
	/// is checked before each wait, so at most 10 spawn.
	/// </summary>
	private IEnumerator CreateTodayDungeon()
	{
		while (!GameMgr.isGameOver)
		{
			if (IceImpCheck >= 10)
			{
				yield break;
			}

			yield return new WaitForSeconds(5.0f);
			idx = UnityEngine.Random.Range(0, 6);
			IceImpCheck++;
			g = 12;
			SemiBoss = Instantiate(Resources.Load("Prefab/imp_ice"), points[idx].position, points[idx].rotation) as GameObject;

			SemiBoss.transform.localScale = new Vector3(JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size);
			HealthBar.CreateHealthBar();
			PassingData();
			Player.MonCheck++;
		}
	}

	/// <summary>
	/// Copies stats row g from JsonFxTest.monStatuses into the newest spawn. Rows below Count − 9
	/// go to SemiBoss's Enemy, 25–27 to Hidden's Hidden, 28 to SemiBoss's Enemy, and anything else
	/// to SemiBoss's boss, which also gets its size applied. Because the first test wins, 25–28
	/// reach their branches only when the table has at most 34 rows. With 34 rows, Count − 9 is 25,
	/// and rows 29–33 are the five act-boss rows.
	/// </summary>
	public void PassingData()
	{
		if (g < JsonFxTest.monStatuses.Count - 9)
		{
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.armor_pierce = JsonFxTest.monStatuses[g].armor_pierce;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.atk_range_x = JsonFxTest.monStatuses[g].atk_range_x;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.atk_range_y = JsonFxTest.monStatuses[g].atk_range_y;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.atkspeed = JsonFxTest.monStatuses[g].atkspeed;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.atktype = JsonFxTest.monStatuses[g].atktype;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.avoid = JsonFxTest.monStatuses[g].avoid;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.bloodsteal = JsonFxTest.monStatuses[g].bloodsteal;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.crichance = JsonFxTest.monStatuses[g].crichance;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.cridmg = JsonFxTest.monStatuses[g].cridmg;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.dmg = JsonFxTest.monStatuses[g].dmg;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.dmgdown = JsonFxTest.monStatuses[g].dmgdown;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.exp = JsonFxTest.monStatuses[g].exp;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.gem_chance = JsonFxTest.monStatuses[g].gem_chance;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.gold_amount = JsonFxTest.monStatuses[g].gold_amount;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.gold_chance = JsonFxTest.monStatuses[g].gold_chance;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.hitrate = JsonFxTest.monStatuses[g].hitrate;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.maxhp = JsonFxTest.monStatuses[g].maxhp;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.missiletype = JsonFxTest.monStatuses[g].missiletype;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.name = JsonFxTest.monStatuses[g].name;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.race = JsonFxTest.monStatuses[g].race;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.relic_chance_Normal = JsonFxTest.monStatuses[g].relic_chance_Normal;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.relic_chance_Magic = JsonFxTest.monStatuses[g].relic_chance_Magic;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.runspeed = JsonFxTest.monStatuses[g].runspeed;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.superarmor = JsonFxTest.monStatuses[g].superarmor;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.attackdelay = JsonFxTest.monStatuses[g].attackdelay;
		}
		else if (g == 25 || g == 26 || g == 27)
		{
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.armor_pierce = JsonFxTest.monStatuses[g].armor_pierce;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.atk_range_x = JsonFxTest.monStatuses[g].atk_range_x;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.atk_range_y = JsonFxTest.monStatuses[g].atk_range_y;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.atkspeed = JsonFxTest.monStatuses[g].atkspeed;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.atktype = JsonFxTest.monStatuses[g].atktype;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.avoid = JsonFxTest.monStatuses[g].avoid;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.bloodsteal = JsonFxTest.monStatuses[g].bloodsteal;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.crichance = JsonFxTest.monStatuses[g].crichance;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.cridmg = JsonFxTest.monStatuses[g].cridmg;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.dmg = JsonFxTest.monStatuses[g].dmg;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.dmgdown = JsonFxTest.monStatuses[g].dmgdown;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.exp = JsonFxTest.monStatuses[g].exp;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.gem_chance = JsonFxTest.monStatuses[g].gem_chance;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.gold_amount = JsonFxTest.monStatuses[g].gold_amount;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.gold_chance = JsonFxTest.monStatuses[g].gold_chance;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.hitrate = JsonFxTest.monStatuses[g].hitrate;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.maxhp = JsonFxTest.monStatuses[g].maxhp;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.missiletype = JsonFxTest.monStatuses[g].missiletype;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.name = JsonFxTest.monStatuses[g].name;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.race = JsonFxTest.monStatuses[g].race;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.relic_chance_Normal = JsonFxTest.monStatuses[g].relic_chance_Normal;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.relic_chance_Magic = JsonFxTest.monStatuses[g].relic_chance_Magic;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.runspeed = JsonFxTest.monStatuses[g].runspeed;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.superarmor = JsonFxTest.monStatuses[g].superarmor;
			Hidden.GetComponentInChildren<Hidden>().monsterstatus.attackdelay = JsonFxTest.monStatuses[g].attackdelay;
		}
		else if (g == 28)
		{
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.armor_pierce = JsonFxTest.monStatuses[g].armor_pierce;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.atk_range_x = JsonFxTest.monStatuses[g].atk_range_x;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.atk_range_y = JsonFxTest.monStatuses[g].atk_range_y;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.atkspeed = JsonFxTest.monStatuses[g].atkspeed;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.atktype = JsonFxTest.monStatuses[g].atktype;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.avoid = JsonFxTest.monStatuses[g].avoid;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.bloodsteal = JsonFxTest.monStatuses[g].bloodsteal;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.crichance = JsonFxTest.monStatuses[g].crichance;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.cridmg = JsonFxTest.monStatuses[g].cridmg;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.dmg = JsonFxTest.monStatuses[g].dmg;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.dmgdown = JsonFxTest.monStatuses[g].dmgdown;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.exp = JsonFxTest.monStatuses[g].exp;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.gem_chance = JsonFxTest.monStatuses[g].gem_chance;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.gold_amount = JsonFxTest.monStatuses[g].gold_amount;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.gold_chance = JsonFxTest.monStatuses[g].gold_chance;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.hitrate = JsonFxTest.monStatuses[g].hitrate;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.maxhp = JsonFxTest.monStatuses[g].maxhp;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.missiletype = JsonFxTest.monStatuses[g].missiletype;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.name = JsonFxTest.monStatuses[g].name;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.race = JsonFxTest.monStatuses[g].race;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.relic_chance_Normal = JsonFxTest.monStatuses[g].relic_chance_Normal;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.relic_chance_Magic = JsonFxTest.monStatuses[g].relic_chance_Magic;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.runspeed = JsonFxTest.monStatuses[g].runspeed;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.superarmor = JsonFxTest.monStatuses[g].superarmor;
			SemiBoss.GetComponentInChildren<Enemy>().monsterstatus.attackdelay = JsonFxTest.monStatuses[g].attackdelay;
		}
		else
		{
			// Act bosses get their size here; the act boss spawns in CreateMonster and the
			// BlackKnightTrans spawn in Update do not set it.
			SemiBoss.transform.localScale = new Vector3(JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size, JsonFxTest.monStatuses[g].mob_size);
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.armor_pierce = JsonFxTest.monStatuses[g].armor_pierce;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.atk_range_x = JsonFxTest.monStatuses[g].atk_range_x;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.atk_range_y = JsonFxTest.monStatuses[g].atk_range_y;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.atkspeed = JsonFxTest.monStatuses[g].atkspeed;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.atktype = JsonFxTest.monStatuses[g].atktype;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.avoid = JsonFxTest.monStatuses[g].avoid;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.bloodsteal = JsonFxTest.monStatuses[g].bloodsteal;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.crichance = JsonFxTest.monStatuses[g].crichance;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.cridmg = JsonFxTest.monStatuses[g].cridmg;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.dmg = JsonFxTest.monStatuses[g].dmg;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.dmgdown = JsonFxTest.monStatuses[g].dmgdown;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.exp = JsonFxTest.monStatuses[g].exp;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.gem_chance = JsonFxTest.monStatuses[g].gem_chance;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.gold_amount = JsonFxTest.monStatuses[g].gold_amount;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.gold_chance = JsonFxTest.monStatuses[g].gold_chance;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.hitrate = JsonFxTest.monStatuses[g].hitrate;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.maxhp = JsonFxTest.monStatuses[g].maxhp;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.missiletype = JsonFxTest.monStatuses[g].missiletype;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.name = JsonFxTest.monStatuses[g].name;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.race = JsonFxTest.monStatuses[g].race;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.relic_chance_Normal = JsonFxTest.monStatuses[g].relic_chance_Normal;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.relic_chance_Magic = JsonFxTest.monStatuses[g].relic_chance_Magic;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.runspeed = JsonFxTest.monStatuses[g].runspeed;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.superarmor = JsonFxTest.monStatuses[g].superarmor;
			SemiBoss.GetComponentInChildren<boss>().monsterstatus.attackdelay = JsonFxTest.monStatuses[g].attackdelay;
		}
	}

	/// <summary>
	/// Switches every existing flag to its idle animation. Destroyed flags compare equal to null
	/// and are skipped.
	/// </summary>
	private void FlagIdle()
	{
		if (RoundFlag1 != null)
		{
			RoundFlag1.GetComponent<FlagControl>()._animator.SetTrigger("IsIdle");
		}
		if (RoundFlag2 != null)
		{
			RoundFlag2.GetComponent<FlagControl>()._animator.SetTrigger("IsIdle");
		}
		if (RoundFlag3 != null)
		{
			RoundFlag3.GetComponent<FlagControl>()._animator.SetTrigger("IsIdle");
		}
		if (RoundFlag4 != null)
		{
			RoundFlag4.GetComponent<FlagControl>()._animator.SetTrigger("IsIdle");
		}
	}

	/// <summary>
	/// Chooses the next monster type. The highest flag present sets how many races are possible
	/// (one flag always gives a, four give a–d), and f is the chosen race. The act then narrows the
	/// rows: race 0 uses 0–1 through round 29 and 0–4 after; race 1 uses 5–6, 5–7 or 5–9; race 2
	/// uses 10–11, 10–12 or 10–14; race 3 uses 15, 15–16 or 15–18; race 4 uses 19, 19–21 or 19–23.
	/// </summary>
	private void RandomMonster()
	{
		if (RoundFlag1 != null)
		{
			// Integer Random.Range excludes its maximum, so this is always 0. If no flag exists, e
			// keeps its last value.
			e = UnityEngine.Random.Range(0, 1);
		}
		if (RoundFlag2 != null)
		{
			e = UnityEngine.Random.Range(0, 2);
		}
		if (RoundFlag3 != null)
		{
			e = UnityEngine.Random.Range(0, 3);
		}
		if (RoundFlag4 != null)
		{
			e = UnityEngine.Random.Range(0, 4);
		}
		switch (e)
		{
			case 0:
				f = a;
				break;
			case 1:
				f = b;
				break;
			case 2:
				f = c;
				break;
			case 3:
				f = d;
				break;
			case 4:
				f = h;
				break;
		}

		if (f == 0)
		{
			if (Round <= 29)
			{
				g = UnityEngine.Random.Range(0, 2);
			}
			else
			{
				g = UnityEngine.Random.Range(0, 5);
			}
		}
		else if (f == 1)
		{
			if (Round <= 9)
			{
				g = UnityEngine.Random.Range(5, 7);
			}
			else if (Round >= 10 && Round <= 29)
			{
				g = UnityEngine.Random.Range(5, 8);
			}
			else
			{
				g = UnityEngine.Random.Range(5, 10);
			}
		}
		else if (f == 2)
		{
			if (Round <= 9)
			{
				g = UnityEngine.Random.Range(10, 12);
			}
			else if (Round >= 10 && Round <= 29)
			{
				g = UnityEngine.Random.Range(10, 13);
			}
			else
			{
				g = UnityEngine.Random.Range(10, 15);
			}
		}
		else if (f == 3)
		{
			if (Round <= 9)
            {
				g = UnityEngine.Random.Range(15, 16);
			}
			else if (Round >= 10 && Round <= 29)
			{
				g = UnityEngine.Random.Range(15, 17);
			}
			else
			{
				g = UnityEngine.Random.Range(15, 19);
			}
		}
		else if (f == 4)
		{
			if (Round <= 9)
			{
				g = UnityEngine.Random.Range(19, 20);
			}
			else if (Round >= 10 && Round <= 29)
			{
				g = UnityEngine.Random.Range(19, 22);
			}
			else
			{
				g = UnityEngine.Random.Range(19, 24);
			}
		}

		// Example: in round 35 with three flags, e = 2 picks race c; if c is 3, g falls in 15–18,
		// and that row's name becomes the prefab to load.
		MonsterPrefabName = JsonFxTest.monStatuses[g].name;
	}

	/// <summary>
	/// Posts a coloured chat line describing the boss type by its prefab name; names not listed
	/// post nothing.
	/// </summary>
	private void BossChatInfo()
	{
		if (MonsterPrefabName == "skel_normal")
		{
			textList.Add("[32FF00]해골 : 평범한 몬스터[-]");
		}
		else if (MonsterPrefabName == "skel_bomb")
		{
			textList.Add("[32FF00]해골 폭탄병 : 주의! 강력한 자폭공격을 하니 피하세요.[-]");
		}
		else if (MonsterPrefabName == "skel_archer")
		{
			textList.Add("[32FF00]해골궁수 : 직선형 원거리 공격[-]");
		}
		else if (MonsterPrefabName == "skel_sword")
		{
			textList.Add("[32FF00]해골검사 : 스킬 피해량 75% 감소[-]");
		}
		else if (MonsterPrefabName == "goblin")
		{
			textList.Add("[32FF00]고블린 : 평범한 몬스터[-]");
		}
		else if (MonsterPrefabName == "goblin_stone")
		{
			textList.Add("[32FF00]고블린 투척병 : 원거리 공격[-]");
		}
		else if (MonsterPrefabName == "goblin_shield")
		{
			textList.Add("[32FF00]고블린 방패병 : 25%확률로 피해를 0으로 받음[-]");
		}
		else if (MonsterPrefabName == "goblin_warrior")
		{
			textList.Add("[32FF00]고블린 전사 : 공격이 빗나가지 않음[-]");
		}
		else if (MonsterPrefabName == "imp")
		{
			textList.Add("[32FF00]임프 : 유도탄 공격[-]");
		}
		else if (MonsterPrefabName == "imp_fire")
		{
			textList.Add("[32FF00]파이어임프 : 범위형 폭발 공격[-]");
		}
		else if (MonsterPrefabName == "imp_ice")
		{
			textList.Add("[32FF00]아이스임프 : 이동속도, 공격횟수 50% 감소 디버프 공격[-]");
		}
		else if (MonsterPrefabName == "imp_spark")
		{
			textList.Add("[32FF00]스파크임프 : 강력한 번개 공격[-]");
		}
		else if (MonsterPrefabName == "mino")
		{
			textList.Add("[32FF00]미노타우로스 : 평범한 몬스터[-]");
		}
		else if (MonsterPrefabName == "mino_sword")
		{
			textList.Add("[32FF00]미노타우로스 검사 : 약간 강한 몬스터[-]");
		}
		else if (MonsterPrefabName == "mino_albino")
		{
			textList.Add("[32FF00]알비노 미노타우로스 : 피해감소 40%[-]");
		}
		else if (MonsterPrefabName == "orc")
		{
			textList.Add("[32FF00]오크 : 평범한 몬스터[-]");
		}
		else if (MonsterPrefabName == "orc_berserker")
		{
			textList.Add("[32FF00]광전사오크 : 죽기직전, 일시적으로 강해지고 무적[-]");
		}
		else if (MonsterPrefabName == "orc_elite")
		{
			textList.Add("[32FF00]저주받은오크 : 강하지만, 자신이 공격한 만큼 피해를 입음[-]");
		}
		else if (MonsterPrefabName == "orc_medic")
		{
			textList.Add("[32FF00]의술사오크 : 몬스터를 치유합니다.[-]");
		}
		else if (MonsterPrefabName == "skel_champ")
		{
			textList.Add("[32FF00]대장해골: 전체 몬스터 공격 딜레이 7 % 감소[-]");
		}
		else if (MonsterPrefabName == "goblin_champion")
		{
			textList.Add("[32FF00]대장고블린 : 전체 몬스터 이동,공격 속도 5% 상승[-]");
		}
		else if (MonsterPrefabName == "imp_champ")
		{
			textList.Add("[32FF00]대마법사임프 : 전체 몬스터 적중 10% 상승[-]");
		}
		else if (MonsterPrefabName == "mino_champ")
		{
			textList.Add("[32FF00]대장미노타우로스 : 전체 몬스터 피해감소 5% 상승[-]");
		}
		else if (MonsterPrefabName == "orc_champ")
		{
			textList.Add("[32FF00]오크대장 : 전체 몬스터 치명타 확률 5% 상승[-]");
		}
	}
}
