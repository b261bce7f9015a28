/*
 * Loads monster stats from the first assigned TextAsset and exposes them through the static
 * monStatuses list, next to static holders for player and game data shared across scripts. Awake
 * runs LoadAndDeserialize and then appends every entry of MonsterStatus to the static list.
 */
using Pathfinding.Serialization.JsonFx;
using System.Collections.Generic;
using UnityEngine;


public class JsonFxTest : MonoBehaviour {

    //player json 필요정보
    public static PlayerStatus playerStatus = new PlayerStatus();
    public static PlayerStatus1 playerStatus1 = new PlayerStatus1();
    public static AchieveClass AcStatus = new AchieveClass();
    public static SkillClass SPStatus = new SkillClass();
    public static CharecterClass CLStatus = new CharecterClass();
    public static BuffOptionClass BOStatus = new BuffOptionClass();
    public static GoldItemClass GIStatus = new GoldItemClass();
    public static CouponClass CPStatus = new CouponClass();
    public static LogoClass LCStatus = new LogoClass();
    public static DayDungeonOpenClass DDOStatus = new DayDungeonOpenClass();
    public static TCClass TCStatus = new TCClass();
    public static QuestExpClass QuestExpStatus = new QuestExpClass();
    public static QuestExpClass1 QuestExpStatus1 = new QuestExpClass1();
    public static PTALL PTAllStatus = new PTALL();
    public static RediceClass ReDiceStatus = new RediceClass();

    // 몬스터 스탯 정보
    public static List<MonSat> monStatuses = new List<MonSat>();

    public string fileName;

    public TextAsset[] ta;

    public MonStatuses MonsterStatus = new MonStatuses();

    string PATH = string.Empty;


    void Awake()
    {

        LoadAndDeserialize();

        for (int i = 0; i < MonsterStatus.monStatuses.Count; i++)
        {
            monStatuses.Add(MonsterStatus.monStatuses[i]);
        }
    }
	// Use this for initialization
	void Start ()
    {
        


        // Keeps the per-device writable data folder path; Application.persistentDataPath is read
        // in Start because Unity does not allow it in field initializers.
        PATH = Application.persistentDataPath;


    }

    private void LoadAndDeserialize()
    {
        // Only scenes 1 and 2 parse ta[0] and clear the static list; in other scenes Awake appends
        // MonsterStatus as it stands, without clearing, to whatever the list already holds.
        if (GameMgr.SceneCheck == (int)global::GameMgr.Scenes.Scene1
            || GameMgr.SceneCheck == (int)global::GameMgr.Scenes.Scene2)
        {
            MonsterStatus = JsonReader.Deserialize<MonStatuses>(ta[0].text);
            monStatuses.Clear();
        }
    }
}

public class LogoClass
{
    public string VERSION;
    public int BOSSSOHWANSTATE;
}
