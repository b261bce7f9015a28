/*
 * Loads the logged-in player's saved record from the server and pushes it into the running game.
 * CallCreateAccount posts LogInID and then hands off to RandomKey. RandomKey posts ConRandom,
 * fetches the record from cLoadAddres and parses it into the staging object
 * JsonFxTest.playerStatus1. SatSet copies that object field by field into JsonFxTest.playerStatus
 * and resets it. RandomKey then adopts the saved round once per app run, re-runs equipment, skill,
 * achievement and relic setup, rewrites the HUD labels, redraws the player bars and starts
 * CallBuffTime. Each request waits on its WWW before the next one starts, so the steps always run
 * in this order.
 */
using UnityEngine;
using Pathfinding.Serialization.JsonFx;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.UI;
using System.Security.Cryptography;

public partial class Network : MonoBehaviour{
	/// <summary>
	/// Being static, the flag is shared by every Network instance and is not reset when a new
	/// Network starts, so only the first RandomKey of the whole run can take over the saved round.
	/// </summary>
	static bool RoundLoadCheck = false; // 앱을 켠 뒤 처음 로드할 때만 서버에 저장된 라운드에서 시작한다

	// 새 계정: 서버에 LogInID 계정을 만든 뒤 접속 키를 보내고 로드한다.
	System.Collections.IEnumerator CallCreateAccount(string _addres){
		// Posts the fixed EXECUTE_SERVER value and LogInID to _addres. The reply is only logged,
		// with no check of its error or text. RandomKey is started once the request finishes,
		// whatever the server answered, and it is given cRandomKey rather than _addres.
		WWWForm cForm = new WWWForm();
		cForm.AddField( "EXECUTE_SERVER", "syrorelgame1" );
		cForm.AddField( "USERNAME", LogInID );
		WWW wwwUrl = new WWW(_addres, cForm);

		// Yielding the WWW suspends the coroutine until the request completes, so the log line and
		// the next step never see a half-finished download.
		yield return wwwUrl;
		Debug.Log(wwwUrl.text);
		// RandomKey runs as its own coroutine and this one ends right after starting it, so a
		// caller that waits on CallCreateAccount does not wait for the load.
		StartCoroutine(RandomKey(cRandomKey));
	}
	// 이번 접속의 키(ConRandom)를 서버에 보내고 (CallBuffTime 의 CONKEY, CallCheckConKey 로 돌아온다) 플레이어를 로드한다.
	System.Collections.IEnumerator RandomKey(string _addres){
		// First request: LogInID plus ConRandom under RANDOMKEY, sent to _addres. Its reply is
		// only logged, and the load below is sent only after this request has completed.
		WWWForm cForm = new WWWForm();
		cForm.AddField( "EXECUTE_SERVER", "syrorelgame1" );
		cForm.AddField( "USERNAME", LogInID );
		cForm.AddField( "RANDOMKEY", ConRandom );
		WWW wwwUrl = new WWW(_addres, cForm);

		yield return wwwUrl;
		Debug.Log(wwwUrl.text);

		// Second request: the variables are reused for a fresh form that holds only EXECUTE_SERVER
		// and USERNAME, sent to cLoadAddres. Its text is the player record parsed below.
		cForm = new WWWForm();
		cForm.AddField( "EXECUTE_SERVER", "syrorelgame1" );
		cForm.AddField( "USERNAME", LogInID );
		wwwUrl = new WWW(cLoadAddres, cForm);

		yield return wwwUrl;
		Debug.Log(wwwUrl.text);
		// The record goes into the staging object playerStatus1, not straight into playerStatus.
		// If parsing throws, the coroutine ends here and none of the refresh below runs, so the
		// previous playerStatus and the on-screen labels stay as they were.
		JsonFxTest.playerStatus1 = JsonReader.Deserialize<PlayerStatus1>(wwwUrl.text);
		// SatSet copies playerStatus1 into playerStatus, adds the current GameMgr.RuneExp to
		// ADDEXP and then resets playerStatus1. From here on playerStatus1 holds only default
		// values.
		SatSet();
		RuneFillOption();
		// The flag is set before the round test, so the first load of the run uses up the takeover
		// even when the saved round is 0. Example: a saved CURRENTROUND of 7 on the first load
		// sets Round to 7, while a saved 0 keeps the current Round. Later loads in the same run
		// leave GameMgr.Round alone.
		if(!RoundLoadCheck){
			RoundLoadCheck = true;
			if((int)Player.PlayerSat.CURRENTROUND > 0){
				GameMgr.Round = Player.PlayerSat.CURRENTROUND;
			}
		}
		// 장비(CharacterUpgrade.Start1/Start2), 스킬(skillupgrade.SkillSet), 룬의 능력치와 업적 줄(AchieveCtr.Start)을 로드한 값으로 다시 계산한다.
		foreach(GameObject item in Items){
			// Items with no CharacterUpgrade anywhere in their hierarchy are skipped instead of
			// failing.
			CharacterUpgrade upgrade = item.GetComponentInChildren<CharacterUpgrade>();
			if(upgrade == null){
				continue;
			}
			// The three accessory tags take Start2, and every other item, untagged ones included,
			// takes Start1. A new accessory tag that is not added here goes through Start1.
			if(upgrade.tag == "RINGITEM" || upgrade.tag == "EARRINGITEM" || upgrade.tag == "NECKLACEITEM"){
				upgrade.Start2();
			}else{
				upgrade.Start1();
			}
		}
		// Skill setup runs after the item loop and before the achievement rows and relics, so it
		// sees the item state that loop has just rebuilt.
		skillupgrade.SkillSet();
		if(AchieveGrid != null){
			// When AchieveGrid is unassigned, no achievement rows are refreshed. Passing true
			// includes inactive rows, so hidden rows are recalculated as well as the ones on
			// screen.
			foreach(AchieveCtr row in AchieveGrid.GetComponentsInChildren<AchieveCtr>(true)){
				row.Start();
			}
		}
		// Element 3 of ObjOffStatic must carry a RelicGrid. Otherwise GetComponent returns null,
		// LoadItem throws, and the labels, bars and buff check below are not reached.
		ObjOffStatic[3].GetComponent<RelicGrid>().LoadItem();

		// Values above 1000 use the custom format 0,000 to get a group separator: 12345 becomes
		// 12,345. Smaller values use plain ToString because the four zero placeholders would pad
		// them, so 5 would show as 0,005. Exactly 1000 takes the plain branch and shows 1000.
		if((int)Player.PlayerSat.GOLD>1000){
			GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString("0,000");
		}else{
			GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString();
		}
		// Gems follow the same threshold: 999 shows 999 and 2500 shows 2,500.
		if((int)Player.PlayerSat.GEM>1000){
			GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString("0,000");
		}else{
			GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString();
		}
		// Achievement points use the same threshold and format, but the value is cast to float
		// instead of int for the comparison.
		if((float)Player.PlayerSat.ACHIEVE > 1000){
			GameMgr.AchiveLabel.text = Player.PlayerSat.ACHIEVE.ToString("0,000");
		}else{
			GameMgr.AchiveLabel.text = Player.PlayerSat.ACHIEVE.ToString();
		}
		// GameMgr.TcLabel is written only when SceneCheck is 1 or 3, with the counter suffix 개
		// after the number. Every other scene leaves that label unchanged.
		if(GameMgr.SceneCheck == 1 || GameMgr.SceneCheck == 3){
			GameMgr.TcLabel.text = Player.PlayerSat.TC.ToString()+" 개";
		}
		// LEVEL is written in every scene with plain ToString and no separator, whatever its size.
		GameMgr.LevelLabel.text = Player.PlayerSat.LEVEL.ToString();
		// RoundLabel is written after the round takeover above, so on the first load it shows the
		// saved round. Example: Round 7 gives 7Round, with no space. Scene 3 skips it.
		if(GameMgr.SceneCheck != 3){
			GameMgr.RoundLabel.text = GameMgr.Round.ToString() + "Round";
		}
		// GameObject.Find searches by name on each call and only finds active objects. An active
		// object named flanae with a Player component must exist, or these lines throw. Both bars
		// are redrawn only after every label above has been set.
		GameObject.Find("flanae").GetComponent<Player>().HealthBar();
		GameObject.Find("flanae").GetComponent<Player>().ExpBar();
		// 남은 버프(BUFFENDTIME1~3)의 아이콘과 효과는 CallBuffTime 이 켠다 (GameMgr.Update 는 1분 뒤에야 부른다).
		GameMgr.Gemstr = "buffcheck";
		// Starting the coroutine by name, with the address as its one argument, is what lets
		// StopCoroutine("CallBuffTime") stop it. A coroutine started from an IEnumerator cannot be
		// stopped by name.
		StartCoroutine("CallBuffTime", cBuffTime);
	}
	/// <summary>
	/// Copies each listed field of the staging object playerStatus1 into playerStatus, then
	/// replaces playerStatus1 with a new instance. ADDEXP is the one field changed on the way. A
	/// field added to the status classes but not listed here keeps its old value in playerStatus
	/// after a load, so each new field needs a line here. SatSet must be called after playerStatus1
	/// has been filled, as RandomKey does right after parsing.
	/// </summary>
	private void SatSet(){
		// The order of these assignments does not matter: each reads only playerStatus1, which
		// nothing here changes until the final reset, and none reads a field already written to
		// playerStatus.
		JsonFxTest.playerStatus.USERNAME = JsonFxTest.playerStatus1.USERNAME;
		JsonFxTest.playerStatus.LEVEL = JsonFxTest.playerStatus1.LEVEL;
		JsonFxTest.playerStatus.EXP = JsonFxTest.playerStatus1.EXP;
		JsonFxTest.playerStatus.MAXEXP = JsonFxTest.playerStatus1.MAXEXP;
		JsonFxTest.playerStatus.HP = JsonFxTest.playerStatus1.HP;
		JsonFxTest.playerStatus.MAXHP = JsonFxTest.playerStatus1.MAXHP;
		JsonFxTest.playerStatus.HPREGEN = JsonFxTest.playerStatus1.HPREGEN;
		JsonFxTest.playerStatus.ATK = JsonFxTest.playerStatus1.ATK;
		JsonFxTest.playerStatus.ATKSPEED = JsonFxTest.playerStatus1.ATKSPEED;
		JsonFxTest.playerStatus.RUNSPEED = JsonFxTest.playerStatus1.RUNSPEED;
		JsonFxTest.playerStatus.DMGDOWN = JsonFxTest.playerStatus1.DMGDOWN;
		JsonFxTest.playerStatus.NORDMGDOWN = JsonFxTest.playerStatus1.NORDMGDOWN;
		JsonFxTest.playerStatus.ELITEDMGDOWN = JsonFxTest.playerStatus1.ELITEDMGDOWN;
		JsonFxTest.playerStatus.CRI_CHANCE = JsonFxTest.playerStatus1.CRI_CHANCE;
		JsonFxTest.playerStatus.CRI_DMG = JsonFxTest.playerStatus1.CRI_DMG;
		JsonFxTest.playerStatus.HITRATE = JsonFxTest.playerStatus1.HITRATE;
		JsonFxTest.playerStatus.COOLDOWN = JsonFxTest.playerStatus1.COOLDOWN;
		JsonFxTest.playerStatus.PIERCE = JsonFxTest.playerStatus1.PIERCE;
		JsonFxTest.playerStatus.GOLDAMOUNT = JsonFxTest.playerStatus1.GOLDAMOUNT;
		JsonFxTest.playerStatus.BOSSADDDAMAGE = JsonFxTest.playerStatus1.BOSSADDDAMAGE;
		// ADDEXP is rebuilt from the server value on every load, so GameMgr.RuneExp is added once,
		// not stacked. A server ADDEXP of 10 with RuneExp 5 gives 15, and a second load gives 15
		// again. RuneExp is read at this moment, and SatSet does not pick up later changes to it.
		JsonFxTest.playerStatus.ADDEXP = JsonFxTest.playerStatus1.ADDEXP+GameMgr.RuneExp;
		JsonFxTest.playerStatus.GEM = JsonFxTest.playerStatus1.GEM;
		JsonFxTest.playerStatus.GOLD = JsonFxTest.playerStatus1.GOLD;
		JsonFxTest.playerStatus.ACHIEVE = JsonFxTest.playerStatus1.ACHIEVE;
		JsonFxTest.playerStatus.PLAYTIME = JsonFxTest.playerStatus1.PLAYTIME;
		JsonFxTest.playerStatus.INCHENTTRY = JsonFxTest.playerStatus1.INCHENTTRY;
		JsonFxTest.playerStatus.BOSS75PER = JsonFxTest.playerStatus1.BOSS75PER;
		JsonFxTest.playerStatus.SKILLKILL = JsonFxTest.playerStatus1.SKILLKILL;
		JsonFxTest.playerStatus.HIDDENKILL = JsonFxTest.playerStatus1.HIDDENKILL;
		JsonFxTest.playerStatus.BUFFITEMUSE = JsonFxTest.playerStatus1.BUFFITEMUSE;
		JsonFxTest.playerStatus.ADSMANIAC = JsonFxTest.playerStatus1.ADSMANIAC;
		JsonFxTest.playerStatus.ACTKILL = JsonFxTest.playerStatus1.ACTKILL;
		JsonFxTest.playerStatus.QUESTEXP = JsonFxTest.playerStatus1.QUESTEXP;
        JsonFxTest.playerStatus.AVOID = JsonFxTest.playerStatus1.AVOID;
        JsonFxTest.playerStatus.SWORD = JsonFxTest.playerStatus1.SWORD;
        JsonFxTest.playerStatus.HELMET = JsonFxTest.playerStatus1.HELMET;
        JsonFxTest.playerStatus.ARMOR = JsonFxTest.playerStatus1.ARMOR;
        JsonFxTest.playerStatus.GLOVE = JsonFxTest.playerStatus1.GLOVE;
        JsonFxTest.playerStatus.BOOTS = JsonFxTest.playerStatus1.BOOTS;
        JsonFxTest.playerStatus.NECKLACE = JsonFxTest.playerStatus1.NECKLACE;
        JsonFxTest.playerStatus.EARRING = JsonFxTest.playerStatus1.EARRING;
        JsonFxTest.playerStatus.RING = JsonFxTest.playerStatus1.RING;
        JsonFxTest.playerStatus.ACHIEVE1 = JsonFxTest.playerStatus1.ACHIEVE1;
        JsonFxTest.playerStatus.ACHIEVE2 = JsonFxTest.playerStatus1.ACHIEVE2;
        JsonFxTest.playerStatus.ACHIEVE3 = JsonFxTest.playerStatus1.ACHIEVE3;
        JsonFxTest.playerStatus.ACHIEVE4 = JsonFxTest.playerStatus1.ACHIEVE4;
        JsonFxTest.playerStatus.ACHIEVE5 = JsonFxTest.playerStatus1.ACHIEVE5;
        JsonFxTest.playerStatus.ACHIEVE6 = JsonFxTest.playerStatus1.ACHIEVE6;
        JsonFxTest.playerStatus.ACHIEVE7 = JsonFxTest.playerStatus1.ACHIEVE7;
        JsonFxTest.playerStatus.ACHIEVE8 = JsonFxTest.playerStatus1.ACHIEVE8;
        JsonFxTest.playerStatus.SKILLPOINT = JsonFxTest.playerStatus1.SKILLPOINT;
        JsonFxTest.playerStatus.SKILL1LEVEL = JsonFxTest.playerStatus1.SKILL1LEVEL;
        JsonFxTest.playerStatus.SKILL2LEVEL = JsonFxTest.playerStatus1.SKILL2LEVEL;
        JsonFxTest.playerStatus.SKILL3LEVEL = JsonFxTest.playerStatus1.SKILL3LEVEL;
        JsonFxTest.playerStatus.SKILL4LEVEL = JsonFxTest.playerStatus1.SKILL4LEVEL;
        JsonFxTest.playerStatus.GOLDUP = JsonFxTest.playerStatus1.GOLDUP;
        JsonFxTest.playerStatus.SKILLUP = JsonFxTest.playerStatus1.SKILLUP;
        JsonFxTest.playerStatus.ROUNDMAX = JsonFxTest.playerStatus1.ROUNDMAX;
        JsonFxTest.playerStatus.BUFFENDTIME1 = JsonFxTest.playerStatus1.BUFFENDTIME1;
        JsonFxTest.playerStatus.BUFFENDTIME2 = JsonFxTest.playerStatus1.BUFFENDTIME2;
        JsonFxTest.playerStatus.BUFFENDTIME3 = JsonFxTest.playerStatus1.BUFFENDTIME3;
        // The R1 to R50 groups are copied in three passes. The first pass copies each number with
        // its _E, _O1 and _O2 fields, the second all _O3 fields, and the third all _TC fields. A
        // 51st group, or a new suffix, needs its own line in each pass where it belongs.
        JsonFxTest.playerStatus.R1 = JsonFxTest.playerStatus1.R1;
        JsonFxTest.playerStatus.R1_E = JsonFxTest.playerStatus1.R1_E;
        JsonFxTest.playerStatus.R1_O1 = JsonFxTest.playerStatus1.R1_O1;
        JsonFxTest.playerStatus.R1_O2 = JsonFxTest.playerStatus1.R1_O2;
        JsonFxTest.playerStatus.R2 = JsonFxTest.playerStatus1.R2;
        JsonFxTest.playerStatus.R2_E = JsonFxTest.playerStatus1.R2_E;
        JsonFxTest.playerStatus.R2_O1 = JsonFxTest.playerStatus1.R2_O1;
        JsonFxTest.playerStatus.R2_O2 = JsonFxTest.playerStatus1.R2_O2;
        JsonFxTest.playerStatus.R3 = JsonFxTest.playerStatus1.R3;
        JsonFxTest.playerStatus.R3_E = JsonFxTest.playerStatus1.R3_E;
        JsonFxTest.playerStatus.R3_O1 = JsonFxTest.playerStatus1.R3_O1;
        JsonFxTest.playerStatus.R3_O2 = JsonFxTest.playerStatus1.R3_O2;
        JsonFxTest.playerStatus.R4 = JsonFxTest.playerStatus1.R4;
        JsonFxTest.playerStatus.R4_E = JsonFxTest.playerStatus1.R4_E;
        JsonFxTest.playerStatus.R4_O1 = JsonFxTest.playerStatus1.R4_O1;
        JsonFxTest.playerStatus.R4_O2 = JsonFxTest.playerStatus1.R4_O2;
        JsonFxTest.playerStatus.R5 = JsonFxTest.playerStatus1.R5;
        JsonFxTest.playerStatus.R5_E = JsonFxTest.playerStatus1.R5_E;
        JsonFxTest.playerStatus.R5_O1 = JsonFxTest.playerStatus1.R5_O1;
        JsonFxTest.playerStatus.R5_O2 = JsonFxTest.playerStatus1.R5_O2;
        JsonFxTest.playerStatus.R6 = JsonFxTest.playerStatus1.R6;
        JsonFxTest.playerStatus.R6_E = JsonFxTest.playerStatus1.R6_E;
        JsonFxTest.playerStatus.R6_O1 = JsonFxTest.playerStatus1.R6_O1;
        JsonFxTest.playerStatus.R6_O2 = JsonFxTest.playerStatus1.R6_O2;
        JsonFxTest.playerStatus.R7 = JsonFxTest.playerStatus1.R7;
        JsonFxTest.playerStatus.R7_E = JsonFxTest.playerStatus1.R7_E;
        JsonFxTest.playerStatus.R7_O1 = JsonFxTest.playerStatus1.R7_O1;
        JsonFxTest.playerStatus.R7_O2 = JsonFxTest.playerStatus1.R7_O2;
        JsonFxTest.playerStatus.R8 = JsonFxTest.playerStatus1.R8;
        JsonFxTest.playerStatus.R8_E = JsonFxTest.playerStatus1.R8_E;
        JsonFxTest.playerStatus.R8_O1 = JsonFxTest.playerStatus1.R8_O1;
        JsonFxTest.playerStatus.R8_O2 = JsonFxTest.playerStatus1.R8_O2;
        JsonFxTest.playerStatus.R9 = JsonFxTest.playerStatus1.R9;
        JsonFxTest.playerStatus.R9_E = JsonFxTest.playerStatus1.R9_E;
        JsonFxTest.playerStatus.R9_O1 = JsonFxTest.playerStatus1.R9_O1;
        JsonFxTest.playerStatus.R9_O2 = JsonFxTest.playerStatus1.R9_O2;
        JsonFxTest.playerStatus.R10 = JsonFxTest.playerStatus1.R10;
        JsonFxTest.playerStatus.R10_E = JsonFxTest.playerStatus1.R10_E;
        JsonFxTest.playerStatus.R10_O1 = JsonFxTest.playerStatus1.R10_O1;
        JsonFxTest.playerStatus.R10_O2 = JsonFxTest.playerStatus1.R10_O2;
        JsonFxTest.playerStatus.R11 = JsonFxTest.playerStatus1.R11;
        JsonFxTest.playerStatus.R11_E = JsonFxTest.playerStatus1.R11_E;
        JsonFxTest.playerStatus.R11_O1 = JsonFxTest.playerStatus1.R11_O1;
        JsonFxTest.playerStatus.R11_O2 = JsonFxTest.playerStatus1.R11_O2;
        JsonFxTest.playerStatus.R12 = JsonFxTest.playerStatus1.R12;
        JsonFxTest.playerStatus.R12_E = JsonFxTest.playerStatus1.R12_E;
        JsonFxTest.playerStatus.R12_O1 = JsonFxTest.playerStatus1.R12_O1;
        JsonFxTest.playerStatus.R12_O2 = JsonFxTest.playerStatus1.R12_O2;
        JsonFxTest.playerStatus.R13 = JsonFxTest.playerStatus1.R13;
        JsonFxTest.playerStatus.R13_E = JsonFxTest.playerStatus1.R13_E;
        JsonFxTest.playerStatus.R13_O1 = JsonFxTest.playerStatus1.R13_O1;
        JsonFxTest.playerStatus.R13_O2 = JsonFxTest.playerStatus1.R13_O2;
        JsonFxTest.playerStatus.R14 = JsonFxTest.playerStatus1.R14;
        JsonFxTest.playerStatus.R14_E = JsonFxTest.playerStatus1.R14_E;
        JsonFxTest.playerStatus.R14_O1 = JsonFxTest.playerStatus1.R14_O1;
        JsonFxTest.playerStatus.R14_O2 = JsonFxTest.playerStatus1.R14_O2;
        JsonFxTest.playerStatus.R15 = JsonFxTest.playerStatus1.R15;
        JsonFxTest.playerStatus.R15_E = JsonFxTest.playerStatus1.R15_E;
        JsonFxTest.playerStatus.R15_O1 = JsonFxTest.playerStatus1.R15_O1;
        JsonFxTest.playerStatus.R15_O2 = JsonFxTest.playerStatus1.R15_O2;
        JsonFxTest.playerStatus.R16 = JsonFxTest.playerStatus1.R16;
        JsonFxTest.playerStatus.R16_E = JsonFxTest.playerStatus1.R16_E;
        JsonFxTest.playerStatus.R16_O1 = JsonFxTest.playerStatus1.R16_O1;
        JsonFxTest.playerStatus.R16_O2 = JsonFxTest.playerStatus1.R16_O2;
        JsonFxTest.playerStatus.R17 = JsonFxTest.playerStatus1.R17;
        JsonFxTest.playerStatus.R17_E = JsonFxTest.playerStatus1.R17_E;
        JsonFxTest.playerStatus.R17_O1 = JsonFxTest.playerStatus1.R17_O1;
        JsonFxTest.playerStatus.R17_O2 = JsonFxTest.playerStatus1.R17_O2;
        JsonFxTest.playerStatus.R18 = JsonFxTest.playerStatus1.R18;
        JsonFxTest.playerStatus.R18_E = JsonFxTest.playerStatus1.R18_E;
        JsonFxTest.playerStatus.R18_O1 = JsonFxTest.playerStatus1.R18_O1;
        JsonFxTest.playerStatus.R18_O2 = JsonFxTest.playerStatus1.R18_O2;
        JsonFxTest.playerStatus.R19 = JsonFxTest.playerStatus1.R19;
        JsonFxTest.playerStatus.R19_E = JsonFxTest.playerStatus1.R19_E;
        JsonFxTest.playerStatus.R19_O1 = JsonFxTest.playerStatus1.R19_O1;
        JsonFxTest.playerStatus.R19_O2 = JsonFxTest.playerStatus1.R19_O2;
        JsonFxTest.playerStatus.R20 = JsonFxTest.playerStatus1.R20;
        JsonFxTest.playerStatus.R20_E = JsonFxTest.playerStatus1.R20_E;
        JsonFxTest.playerStatus.R20_O1 = JsonFxTest.playerStatus1.R20_O1;
        JsonFxTest.playerStatus.R20_O2 = JsonFxTest.playerStatus1.R20_O2;
        JsonFxTest.playerStatus.R21 = JsonFxTest.playerStatus1.R21;
        JsonFxTest.playerStatus.R21_E = JsonFxTest.playerStatus1.R21_E;
        JsonFxTest.playerStatus.R21_O1 = JsonFxTest.playerStatus1.R21_O1;
        JsonFxTest.playerStatus.R21_O2 = JsonFxTest.playerStatus1.R21_O2;
        JsonFxTest.playerStatus.R22 = JsonFxTest.playerStatus1.R22;
        JsonFxTest.playerStatus.R22_E = JsonFxTest.playerStatus1.R22_E;
        JsonFxTest.playerStatus.R22_O1 = JsonFxTest.playerStatus1.R22_O1;
        JsonFxTest.playerStatus.R22_O2 = JsonFxTest.playerStatus1.R22_O2;
        JsonFxTest.playerStatus.R23 = JsonFxTest.playerStatus1.R23;
        JsonFxTest.playerStatus.R23_E = JsonFxTest.playerStatus1.R23_E;
        JsonFxTest.playerStatus.R23_O1 = JsonFxTest.playerStatus1.R23_O1;
        JsonFxTest.playerStatus.R23_O2 = JsonFxTest.playerStatus1.R23_O2;
        JsonFxTest.playerStatus.R24 = JsonFxTest.playerStatus1.R24;
        JsonFxTest.playerStatus.R24_E = JsonFxTest.playerStatus1.R24_E;
        JsonFxTest.playerStatus.R24_O1 = JsonFxTest.playerStatus1.R24_O1;
        JsonFxTest.playerStatus.R24_O2 = JsonFxTest.playerStatus1.R24_O2;
        JsonFxTest.playerStatus.R25 = JsonFxTest.playerStatus1.R25;
        JsonFxTest.playerStatus.R25_E = JsonFxTest.playerStatus1.R25_E;
        JsonFxTest.playerStatus.R25_O1 = JsonFxTest.playerStatus1.R25_O1;
        JsonFxTest.playerStatus.R25_O2 = JsonFxTest.playerStatus1.R25_O2;
        JsonFxTest.playerStatus.R26 = JsonFxTest.playerStatus1.R26;
        JsonFxTest.playerStatus.R26_E = JsonFxTest.playerStatus1.R26_E;
        JsonFxTest.playerStatus.R26_O1 = JsonFxTest.playerStatus1.R26_O1;
        JsonFxTest.playerStatus.R26_O2 = JsonFxTest.playerStatus1.R26_O2;
        JsonFxTest.playerStatus.R27 = JsonFxTest.playerStatus1.R27;
        JsonFxTest.playerStatus.R27_E = JsonFxTest.playerStatus1.R27_E;
        JsonFxTest.playerStatus.R27_O1 = JsonFxTest.playerStatus1.R27_O1;
        JsonFxTest.playerStatus.R27_O2 = JsonFxTest.playerStatus1.R27_O2;
        JsonFxTest.playerStatus.R28 = JsonFxTest.playerStatus1.R28;
        JsonFxTest.playerStatus.R28_E = JsonFxTest.playerStatus1.R28_E;
        JsonFxTest.playerStatus.R28_O1 = JsonFxTest.playerStatus1.R28_O1;
        JsonFxTest.playerStatus.R28_O2 = JsonFxTest.playerStatus1.R28_O2;
        JsonFxTest.playerStatus.R29 = JsonFxTest.playerStatus1.R29;
        JsonFxTest.playerStatus.R29_E = JsonFxTest.playerStatus1.R29_E;
        JsonFxTest.playerStatus.R29_O1 = JsonFxTest.playerStatus1.R29_O1;
        JsonFxTest.playerStatus.R29_O2 = JsonFxTest.playerStatus1.R29_O2;
        JsonFxTest.playerStatus.R30 = JsonFxTest.playerStatus1.R30;
        JsonFxTest.playerStatus.R30_E = JsonFxTest.playerStatus1.R30_E;
        JsonFxTest.playerStatus.R30_O1 = JsonFxTest.playerStatus1.R30_O1;
        JsonFxTest.playerStatus.R30_O2 = JsonFxTest.playerStatus1.R30_O2;
        JsonFxTest.playerStatus.R31 = JsonFxTest.playerStatus1.R31;
        JsonFxTest.playerStatus.R31_E = JsonFxTest.playerStatus1.R31_E;
        JsonFxTest.playerStatus.R31_O1 = JsonFxTest.playerStatus1.R31_O1;
        JsonFxTest.playerStatus.R31_O2 = JsonFxTest.playerStatus1.R31_O2;
        JsonFxTest.playerStatus.R32 = JsonFxTest.playerStatus1.R32;
        JsonFxTest.playerStatus.R32_E = JsonFxTest.playerStatus1.R32_E;
        JsonFxTest.playerStatus.R32_O1 = JsonFxTest.playerStatus1.R32_O1;
        JsonFxTest.playerStatus.R32_O2 = JsonFxTest.playerStatus1.R32_O2;
        JsonFxTest.playerStatus.R33 = JsonFxTest.playerStatus1.R33;
        JsonFxTest.playerStatus.R33_E = JsonFxTest.playerStatus1.R33_E;
        JsonFxTest.playerStatus.R33_O1 = JsonFxTest.playerStatus1.R33_O1;
        JsonFxTest.playerStatus.R33_O2 = JsonFxTest.playerStatus1.R33_O2;
        JsonFxTest.playerStatus.R34 = JsonFxTest.playerStatus1.R34;
        JsonFxTest.playerStatus.R34_E = JsonFxTest.playerStatus1.R34_E;
        JsonFxTest.playerStatus.R34_O1 = JsonFxTest.playerStatus1.R34_O1;
        JsonFxTest.playerStatus.R34_O2 = JsonFxTest.playerStatus1.R34_O2;
        JsonFxTest.playerStatus.R35 = JsonFxTest.playerStatus1.R35;
        JsonFxTest.playerStatus.R35_E = JsonFxTest.playerStatus1.R35_E;
        JsonFxTest.playerStatus.R35_O1 = JsonFxTest.playerStatus1.R35_O1;
        JsonFxTest.playerStatus.R35_O2 = JsonFxTest.playerStatus1.R35_O2;
        JsonFxTest.playerStatus.R36 = JsonFxTest.playerStatus1.R36;
        JsonFxTest.playerStatus.R36_E = JsonFxTest.playerStatus1.R36_E;
        JsonFxTest.playerStatus.R36_O1 = JsonFxTest.playerStatus1.R36_O1;
        JsonFxTest.playerStatus.R36_O2 = JsonFxTest.playerStatus1.R36_O2;
        JsonFxTest.playerStatus.R37 = JsonFxTest.playerStatus1.R37;
        JsonFxTest.playerStatus.R37_E = JsonFxTest.playerStatus1.R37_E;
        JsonFxTest.playerStatus.R37_O1 = JsonFxTest.playerStatus1.R37_O1;
        JsonFxTest.playerStatus.R37_O2 = JsonFxTest.playerStatus1.R37_O2;
        JsonFxTest.playerStatus.R38 = JsonFxTest.playerStatus1.R38;
        JsonFxTest.playerStatus.R38_E = JsonFxTest.playerStatus1.R38_E;
        JsonFxTest.playerStatus.R38_O1 = JsonFxTest.playerStatus1.R38_O1;
        JsonFxTest.playerStatus.R38_O2 = JsonFxTest.playerStatus1.R38_O2;
        JsonFxTest.playerStatus.R39 = JsonFxTest.playerStatus1.R39;
        JsonFxTest.playerStatus.R39_E = JsonFxTest.playerStatus1.R39_E;
        JsonFxTest.playerStatus.R39_O1 = JsonFxTest.playerStatus1.R39_O1;
        JsonFxTest.playerStatus.R39_O2 = JsonFxTest.playerStatus1.R39_O2;
        JsonFxTest.playerStatus.R40 = JsonFxTest.playerStatus1.R40;
        JsonFxTest.playerStatus.R40_E = JsonFxTest.playerStatus1.R40_E;
        JsonFxTest.playerStatus.R40_O1 = JsonFxTest.playerStatus1.R40_O1;
        JsonFxTest.playerStatus.R40_O2 = JsonFxTest.playerStatus1.R40_O2;
        JsonFxTest.playerStatus.R41 = JsonFxTest.playerStatus1.R41;
        JsonFxTest.playerStatus.R41_E = JsonFxTest.playerStatus1.R41_E;
        JsonFxTest.playerStatus.R41_O1 = JsonFxTest.playerStatus1.R41_O1;
        JsonFxTest.playerStatus.R41_O2 = JsonFxTest.playerStatus1.R41_O2;
        JsonFxTest.playerStatus.R42 = JsonFxTest.playerStatus1.R42;
        JsonFxTest.playerStatus.R42_E = JsonFxTest.playerStatus1.R42_E;
        JsonFxTest.playerStatus.R42_O1 = JsonFxTest.playerStatus1.R42_O1;
        JsonFxTest.playerStatus.R42_O2 = JsonFxTest.playerStatus1.R42_O2;
        JsonFxTest.playerStatus.R43 = JsonFxTest.playerStatus1.R43;
        JsonFxTest.playerStatus.R43_E = JsonFxTest.playerStatus1.R43_E;
        JsonFxTest.playerStatus.R43_O1 = JsonFxTest.playerStatus1.R43_O1;
        JsonFxTest.playerStatus.R43_O2 = JsonFxTest.playerStatus1.R43_O2;
        JsonFxTest.playerStatus.R44 = JsonFxTest.playerStatus1.R44;
        JsonFxTest.playerStatus.R44_E = JsonFxTest.playerStatus1.R44_E;
        JsonFxTest.playerStatus.R44_O1 = JsonFxTest.playerStatus1.R44_O1;
        JsonFxTest.playerStatus.R44_O2 = JsonFxTest.playerStatus1.R44_O2;
        JsonFxTest.playerStatus.R45 = JsonFxTest.playerStatus1.R45;
        JsonFxTest.playerStatus.R45_E = JsonFxTest.playerStatus1.R45_E;
        JsonFxTest.playerStatus.R45_O1 = JsonFxTest.playerStatus1.R45_O1;
        JsonFxTest.playerStatus.R45_O2 = JsonFxTest.playerStatus1.R45_O2;
        JsonFxTest.playerStatus.R46 = JsonFxTest.playerStatus1.R46;
        JsonFxTest.playerStatus.R46_E = JsonFxTest.playerStatus1.R46_E;
        JsonFxTest.playerStatus.R46_O1 = JsonFxTest.playerStatus1.R46_O1;
        JsonFxTest.playerStatus.R46_O2 = JsonFxTest.playerStatus1.R46_O2;
        JsonFxTest.playerStatus.R47 = JsonFxTest.playerStatus1.R47;
        JsonFxTest.playerStatus.R47_E = JsonFxTest.playerStatus1.R47_E;
        JsonFxTest.playerStatus.R47_O1 = JsonFxTest.playerStatus1.R47_O1;
        JsonFxTest.playerStatus.R47_O2 = JsonFxTest.playerStatus1.R47_O2;
        JsonFxTest.playerStatus.R48 = JsonFxTest.playerStatus1.R48;
        JsonFxTest.playerStatus.R48_E = JsonFxTest.playerStatus1.R48_E;
        JsonFxTest.playerStatus.R48_O1 = JsonFxTest.playerStatus1.R48_O1;
        JsonFxTest.playerStatus.R48_O2 = JsonFxTest.playerStatus1.R48_O2;
        JsonFxTest.playerStatus.R49 = JsonFxTest.playerStatus1.R49;
        JsonFxTest.playerStatus.R49_E = JsonFxTest.playerStatus1.R49_E;
        JsonFxTest.playerStatus.R49_O1 = JsonFxTest.playerStatus1.R49_O1;
        JsonFxTest.playerStatus.R49_O2 = JsonFxTest.playerStatus1.R49_O2;
        JsonFxTest.playerStatus.R50 = JsonFxTest.playerStatus1.R50;
        JsonFxTest.playerStatus.R50_E = JsonFxTest.playerStatus1.R50_E;
        JsonFxTest.playerStatus.R50_O1 = JsonFxTest.playerStatus1.R50_O1;
        JsonFxTest.playerStatus.R50_O2 = JsonFxTest.playerStatus1.R50_O2;
        // Second pass: the _O3 field of R1 through R50.
        JsonFxTest.playerStatus.R1_O3 = JsonFxTest.playerStatus1.R1_O3;
        JsonFxTest.playerStatus.R2_O3 = JsonFxTest.playerStatus1.R2_O3;
        JsonFxTest.playerStatus.R3_O3 = JsonFxTest.playerStatus1.R3_O3;
        JsonFxTest.playerStatus.R4_O3 = JsonFxTest.playerStatus1.R4_O3;
        JsonFxTest.playerStatus.R5_O3 = JsonFxTest.playerStatus1.R5_O3;
        JsonFxTest.playerStatus.R6_O3 = JsonFxTest.playerStatus1.R6_O3;
        JsonFxTest.playerStatus.R7_O3 = JsonFxTest.playerStatus1.R7_O3;
        JsonFxTest.playerStatus.R8_O3 = JsonFxTest.playerStatus1.R8_O3;
        JsonFxTest.playerStatus.R9_O3 = JsonFxTest.playerStatus1.R9_O3;
        JsonFxTest.playerStatus.R10_O3 = JsonFxTest.playerStatus1.R10_O3;
        JsonFxTest.playerStatus.R11_O3 = JsonFxTest.playerStatus1.R11_O3;
        JsonFxTest.playerStatus.R12_O3 = JsonFxTest.playerStatus1.R12_O3;
        JsonFxTest.playerStatus.R13_O3 = JsonFxTest.playerStatus1.R13_O3;
        JsonFxTest.playerStatus.R14_O3 = JsonFxTest.playerStatus1.R14_O3;
        JsonFxTest.playerStatus.R15_O3 = JsonFxTest.playerStatus1.R15_O3;
        JsonFxTest.playerStatus.R16_O3 = JsonFxTest.playerStatus1.R16_O3;
        JsonFxTest.playerStatus.R17_O3 = JsonFxTest.playerStatus1.R17_O3;
        JsonFxTest.playerStatus.R18_O3 = JsonFxTest.playerStatus1.R18_O3;
        JsonFxTest.playerStatus.R19_O3 = JsonFxTest.playerStatus1.R19_O3;
        JsonFxTest.playerStatus.R20_O3 = JsonFxTest.playerStatus1.R20_O3;
        JsonFxTest.playerStatus.R21_O3 = JsonFxTest.playerStatus1.R21_O3;
        JsonFxTest.playerStatus.R22_O3 = JsonFxTest.playerStatus1.R22_O3;
        JsonFxTest.playerStatus.R23_O3 = JsonFxTest.playerStatus1.R23_O3;
        JsonFxTest.playerStatus.R24_O3 = JsonFxTest.playerStatus1.R24_O3;
        JsonFxTest.playerStatus.R25_O3 = JsonFxTest.playerStatus1.R25_O3;
        JsonFxTest.playerStatus.R26_O3 = JsonFxTest.playerStatus1.R26_O3;
        JsonFxTest.playerStatus.R27_O3 = JsonFxTest.playerStatus1.R27_O3;
        JsonFxTest.playerStatus.R28_O3 = JsonFxTest.playerStatus1.R28_O3;
        JsonFxTest.playerStatus.R29_O3 = JsonFxTest.playerStatus1.R29_O3;
        JsonFxTest.playerStatus.R30_O3 = JsonFxTest.playerStatus1.R30_O3;
        JsonFxTest.playerStatus.R31_O3 = JsonFxTest.playerStatus1.R31_O3;
        JsonFxTest.playerStatus.R32_O3 = JsonFxTest.playerStatus1.R32_O3;
        JsonFxTest.playerStatus.R33_O3 = JsonFxTest.playerStatus1.R33_O3;
        JsonFxTest.playerStatus.R34_O3 = JsonFxTest.playerStatus1.R34_O3;
        JsonFxTest.playerStatus.R35_O3 = JsonFxTest.playerStatus1.R35_O3;
        JsonFxTest.playerStatus.R36_O3 = JsonFxTest.playerStatus1.R36_O3;
        JsonFxTest.playerStatus.R37_O3 = JsonFxTest.playerStatus1.R37_O3;
        JsonFxTest.playerStatus.R38_O3 = JsonFxTest.playerStatus1.R38_O3;
        JsonFxTest.playerStatus.R39_O3 = JsonFxTest.playerStatus1.R39_O3;
        JsonFxTest.playerStatus.R40_O3 = JsonFxTest.playerStatus1.R40_O3;
        JsonFxTest.playerStatus.R41_O3 = JsonFxTest.playerStatus1.R41_O3;
        JsonFxTest.playerStatus.R42_O3 = JsonFxTest.playerStatus1.R42_O3;
        JsonFxTest.playerStatus.R43_O3 = JsonFxTest.playerStatus1.R43_O3;
        JsonFxTest.playerStatus.R44_O3 = JsonFxTest.playerStatus1.R44_O3;
        JsonFxTest.playerStatus.R45_O3 = JsonFxTest.playerStatus1.R45_O3;
        JsonFxTest.playerStatus.R46_O3 = JsonFxTest.playerStatus1.R46_O3;
        JsonFxTest.playerStatus.R47_O3 = JsonFxTest.playerStatus1.R47_O3;
        JsonFxTest.playerStatus.R48_O3 = JsonFxTest.playerStatus1.R48_O3;
        JsonFxTest.playerStatus.R49_O3 = JsonFxTest.playerStatus1.R49_O3;
        JsonFxTest.playerStatus.R50_O3 = JsonFxTest.playerStatus1.R50_O3;
        // Third pass: the _TC field of R1 through R50.
        JsonFxTest.playerStatus.R1_TC = JsonFxTest.playerStatus1.R1_TC;
        JsonFxTest.playerStatus.R2_TC = JsonFxTest.playerStatus1.R2_TC;
        JsonFxTest.playerStatus.R3_TC = JsonFxTest.playerStatus1.R3_TC;
        JsonFxTest.playerStatus.R4_TC = JsonFxTest.playerStatus1.R4_TC;
        JsonFxTest.playerStatus.R5_TC = JsonFxTest.playerStatus1.R5_TC;
        JsonFxTest.playerStatus.R6_TC = JsonFxTest.playerStatus1.R6_TC;
        JsonFxTest.playerStatus.R7_TC = JsonFxTest.playerStatus1.R7_TC;
        JsonFxTest.playerStatus.R8_TC = JsonFxTest.playerStatus1.R8_TC;
        JsonFxTest.playerStatus.R9_TC = JsonFxTest.playerStatus1.R9_TC;
        JsonFxTest.playerStatus.R10_TC = JsonFxTest.playerStatus1.R10_TC;
        JsonFxTest.playerStatus.R11_TC = JsonFxTest.playerStatus1.R11_TC;
        JsonFxTest.playerStatus.R12_TC = JsonFxTest.playerStatus1.R12_TC;
        JsonFxTest.playerStatus.R13_TC = JsonFxTest.playerStatus1.R13_TC;
        JsonFxTest.playerStatus.R14_TC = JsonFxTest.playerStatus1.R14_TC;
        JsonFxTest.playerStatus.R15_TC = JsonFxTest.playerStatus1.R15_TC;
        JsonFxTest.playerStatus.R16_TC = JsonFxTest.playerStatus1.R16_TC;
        JsonFxTest.playerStatus.R17_TC = JsonFxTest.playerStatus1.R17_TC;
        JsonFxTest.playerStatus.R18_TC = JsonFxTest.playerStatus1.R18_TC;
        JsonFxTest.playerStatus.R19_TC = JsonFxTest.playerStatus1.R19_TC;
        JsonFxTest.playerStatus.R20_TC = JsonFxTest.playerStatus1.R20_TC;
        JsonFxTest.playerStatus.R21_TC = JsonFxTest.playerStatus1.R21_TC;
        JsonFxTest.playerStatus.R22_TC = JsonFxTest.playerStatus1.R22_TC;
        JsonFxTest.playerStatus.R23_TC = JsonFxTest.playerStatus1.R23_TC;
        JsonFxTest.playerStatus.R24_TC = JsonFxTest.playerStatus1.R24_TC;
        JsonFxTest.playerStatus.R25_TC = JsonFxTest.playerStatus1.R25_TC;
        JsonFxTest.playerStatus.R26_TC = JsonFxTest.playerStatus1.R26_TC;
        JsonFxTest.playerStatus.R27_TC = JsonFxTest.playerStatus1.R27_TC;
        JsonFxTest.playerStatus.R28_TC = JsonFxTest.playerStatus1.R28_TC;
        JsonFxTest.playerStatus.R29_TC = JsonFxTest.playerStatus1.R29_TC;
        JsonFxTest.playerStatus.R30_TC = JsonFxTest.playerStatus1.R30_TC;
        JsonFxTest.playerStatus.R31_TC = JsonFxTest.playerStatus1.R31_TC;
        JsonFxTest.playerStatus.R32_TC = JsonFxTest.playerStatus1.R32_TC;
        JsonFxTest.playerStatus.R33_TC = JsonFxTest.playerStatus1.R33_TC;
        JsonFxTest.playerStatus.R34_TC = JsonFxTest.playerStatus1.R34_TC;
        JsonFxTest.playerStatus.R35_TC = JsonFxTest.playerStatus1.R35_TC;
        JsonFxTest.playerStatus.R36_TC = JsonFxTest.playerStatus1.R36_TC;
        JsonFxTest.playerStatus.R37_TC = JsonFxTest.playerStatus1.R37_TC;
        JsonFxTest.playerStatus.R38_TC = JsonFxTest.playerStatus1.R38_TC;
        JsonFxTest.playerStatus.R39_TC = JsonFxTest.playerStatus1.R39_TC;
        JsonFxTest.playerStatus.R40_TC = JsonFxTest.playerStatus1.R40_TC;
        JsonFxTest.playerStatus.R41_TC = JsonFxTest.playerStatus1.R41_TC;
        JsonFxTest.playerStatus.R42_TC = JsonFxTest.playerStatus1.R42_TC;
        JsonFxTest.playerStatus.R43_TC = JsonFxTest.playerStatus1.R43_TC;
        JsonFxTest.playerStatus.R44_TC = JsonFxTest.playerStatus1.R44_TC;
        JsonFxTest.playerStatus.R45_TC = JsonFxTest.playerStatus1.R45_TC;
        JsonFxTest.playerStatus.R46_TC = JsonFxTest.playerStatus1.R46_TC;
        JsonFxTest.playerStatus.R47_TC = JsonFxTest.playerStatus1.R47_TC;
        JsonFxTest.playerStatus.R48_TC = JsonFxTest.playerStatus1.R48_TC;
        JsonFxTest.playerStatus.R49_TC = JsonFxTest.playerStatus1.R49_TC;
        JsonFxTest.playerStatus.R50_TC = JsonFxTest.playerStatus1.R50_TC;
        // CURRENTROUND, BUFFBOSS, TC and the fields after them are copied the same way. TC here is
        // a single field, separate from the per-group _TC values above.
        JsonFxTest.playerStatus.CURRENTROUND = JsonFxTest.playerStatus1.CURRENTROUND;
        JsonFxTest.playerStatus.BUFFBOSS = JsonFxTest.playerStatus1.BUFFBOSS;
        JsonFxTest.playerStatus.TC = JsonFxTest.playerStatus1.TC;
        JsonFxTest.playerStatus.ACHIEVE9 = JsonFxTest.playerStatus1.ACHIEVE9;
        JsonFxTest.playerStatus.ACHIEVE10 = JsonFxTest.playerStatus1.ACHIEVE10;
        JsonFxTest.playerStatus.ACHIEVE11 = JsonFxTest.playerStatus1.ACHIEVE11;
        JsonFxTest.playerStatus.TUTORIAL = JsonFxTest.playerStatus1.TUTORIAL;
        JsonFxTest.playerStatus.REDICEMILEAGE = JsonFxTest.playerStatus1.REDICEMILEAGE;

        // After this reset, any reader of playerStatus1 sees default values until the next
        // RandomKey fills it again by parsing a new response.
        JsonFxTest.playerStatus1 = new PlayerStatus1();
    }
}
