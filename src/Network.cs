/*
 * Connects the game client to a PHP backend over HTTP through Unity's WWW and WWWForm. Start
 * builds every endpoint URL from one host address, then loads or creates a stored login ID. It
 * starts account creation for a new ID, or the random-key request for a stored one. Each request
 * coroutine posts a form carrying the login ID, waits for the reply, and overwrites fields on
 * Player.PlayerSat and the JsonFxTest statics. It then refreshes the matching UI labels. Failed or
 * unparsable replies end the coroutine and leave the stats untouched.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Pathfinding.Serialization.JsonFx;

using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.Advertisements;

public partial class Network : MonoBehaviour{
	public GameObject AchieveGrid;
	public GameObject StoreGrid;
	public string IPAddres;

	/// <summary>
	/// These URL fields are overwritten in Start, so any inspector values are replaced once the
	/// component starts.
	/// </summary>
	public string cLoadAddres;
	public string cSaveAddres;
	public string cSaveRuneAddres;
	public string cCostGold;
	public string cGetGold;
	public string cGetGem;
	public string cUseGem;
	public string cGetAchieve;
	public string cUseAchieve;
	public string cUseSkillPoint;
	public string cCharLevelUp;
	public string cAchieveExp;
	public string cBuffTime;
	public string cCoupon;
	public string cYoudie;
	public string cIdsaveload;
	public string cGoldBuy;
	public string cRandomKey;
	public string cCheckKey;
	public string cDayDungeon_pig;
	public string cDayDungeon_pigget;
	public string cDayDungeon_pig_end;
	public string cAdsMax;
	public string cTutorial;
	public string cTCEnchent;
	public string cBuyTC;
	public string cQuest;
	public string cQuestReward;
	public string cBonusMob;
	public string cRedice;
	public string cFillGem;
	public GameObject[] Items;
	public GameObject GoldUpObj;
	public string RuneInfostr;
	private GameObject QuitObj;

	/// <summary>
	/// Set in Start to a value from 0 to 999, since the integer Random.Range excludes its upper
	/// bound.
	/// </summary>
	int ConRandom =0;
	private string KeyName;
	public static ObscuredInt PIGTRYOBS;
	public GameObject[] ObjOff;
	/// <summary>
	/// Static copy of the ObjOff inspector array, assigned in Start, so static code can reach those
	/// objects without an instance.
	/// </summary>
	public static GameObject[] ObjOffStatic;
	public static ObscuredString OrderId = string.Empty;

	/// <summary>
	/// Shared generator behind SecureRange, used to pick characters for new login IDs.
	/// </summary>
	static readonly System.Security.Cryptography.RandomNumberGenerator SecureRandom = new System.Security.Cryptography.RNGCryptoServiceProvider();
	/// <summary>
	/// Reads four random bytes as an unsigned integer and reduces it modulo max. If the bytes give
	/// 30 and max is 25, the result is 5. max must be positive, because zero throws
	/// DivideByZeroException.
	/// </summary>
	static int SecureRange(int max){
		byte[] buf = new byte[4];
		SecureRandom.GetBytes(buf);
		return (int)(System.BitConverter.ToUInt32(buf, 0) % (uint)max);
	}
	/// <summary>
	/// Builds a 12-character ID: nine letters drawn from the 25-entry str array, then three digits.
	/// Each character is drawn separately, so repeats are allowed, giving a shape such as
	/// "QKZABMTRE482".
	/// </summary>
	public string CreateTempPassword(){
		string Code = string.Empty;
		string[] str = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "X", "Y", "Z" };
		string[] Num = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
		Code = str[SecureRange(str.Length)]+str[SecureRange(str.Length)]+str[SecureRange(str.Length)]+str[SecureRange(str.Length)]+str[SecureRange(str.Length)]+str[SecureRange(str.Length)]+str[SecureRange(str.Length)]+str[SecureRange(str.Length)]+str[SecureRange(str.Length)]+Num[SecureRange(Num.Length)]+Num[SecureRange(Num.Length)]+Num[SecureRange(Num.Length)];
		return Code;
	}
	public static string LogInID = string.Empty;
	string ErrorStr = string.Empty;
	/// <summary>
	/// Each URL is assembled at run time from IPAddres on port 80, so changing the host only
	/// requires changing IPAddres before Start runs.
	/// </summary>
	void Start(){

		OrderId = string.Empty;
		ObjOffStatic =ObjOff;
		ConRandom = Random.Range(0,1000);
		if (string.IsNullOrEmpty(IPAddres)) IPAddres = "127.0.0.1";
		cLoadAddres = "http://"+IPAddres+":80/load.php";
		cSaveAddres = "http://"+IPAddres+":80/CallCreateAccount.php";
		cSaveRuneAddres = "http://"+IPAddres+":80/saverune.php";
		cCostGold = "http://"+IPAddres+":80/enchantcost.php";
		cGetGold = "http://"+IPAddres+":80/getgold.php";
		cGetGem = "http://"+IPAddres+":80/getgem.php";
		cUseGem = "http://"+IPAddres+":80/usegem.php";
		cGetAchieve = "http://"+IPAddres+":80/getachieve.php";
		cUseAchieve = "http://"+IPAddres+":80/useachieve.php";
		cUseSkillPoint = "http://"+IPAddres+":80/useskillpoint.php";
		cCharLevelUp = "http://"+IPAddres+":80/charlevelup.php";
		cAchieveExp = "http://"+IPAddres+":80/achieveexp.php";
		cBuffTime = "http://"+IPAddres+":80/bufftime.php";
		cCoupon = "http://"+IPAddres+":80/coupon.php";
		cYoudie = "http://"+IPAddres+":80/youdie.php";
		cIdsaveload = "http://"+IPAddres+":80/idsaveload.php";
		cGoldBuy = "http://"+IPAddres+":80/buygold.php";
		cRandomKey = "http://"+IPAddres+":80/randomkey.php";
		cCheckKey = "http://"+IPAddres+":80/checkkey.php";
		cDayDungeon_pig = "http://"+IPAddres+":80/daydungeon_pig.php";
		cDayDungeon_pigget = "http://"+IPAddres+":80/daydungeon_pig_get.php";
		cDayDungeon_pig_end = "http://"+IPAddres+":80/daydungeon_pig_end.php";
		cAdsMax = "http://"+IPAddres+":80/adsmax.php";
		cTutorial = "http://"+IPAddres+":80/tutorial.php";
		cTCEnchent = "http://"+IPAddres+":80/tcenchant.php";
		cQuest = "http://"+IPAddres+":80/quest.php";
		cBuyTC = "http://"+IPAddres+":80/buytc.php";
		cQuestReward = "http://"+IPAddres+":80/questreward.php";
		cBonusMob = "http://"+IPAddres+":80/bonusmob.php";
		cRedice = "http://"+IPAddres+":80/redice.php";
		cFillGem = "http://"+IPAddres+":80/fillgem.php";
		// "IDS"+6 concatenates to the key "IDS6", which stores the login ID across sessions.
		LogInID = PlayerPrefs.GetString("IDS"+6, string.Empty);
		//유저 ID의 플레이어 프리퍼런스 값이 없으면 초기화 해준다.
		if(LogInID == string.Empty){
			LogInID = CreateTempPassword();
			PlayerPrefs.SetString("IDS"+6, LogInID);
			PlayerPrefs.Save();
			// The new ID is saved to PlayerPrefs before the create-account request is sent. A
			// failed request therefore still leaves the ID stored, and the next launch takes the
			// random-key branch instead.
			StartCoroutine( CallCreateAccount(cSaveAddres));
		}else{
			LogInID = PlayerPrefs.GetString("IDS"+6);
			StartCoroutine(RandomKey(cRandomKey));
		}
	}
	public string LoadIdSave = string.Empty;

	/// <summary>
	/// Reads GameMgr.FillGem as an integer, sends it as FILLGEM, and expects the new gem total as
	/// plain integer text.
	/// </summary>
	public IEnumerator CallFillGem(string _addres){
		WWWForm cForm = new WWWForm();
		cForm.AddField( "EXECUTE_SERVER", "syrorelgame1" );
		cForm.AddField( "USERNAME", LogInID );
		cForm.AddField( "FILLGEM", (int)GameMgr.FillGem );
		// The gem count is captured before the request so the message can report the gain. For
		// example, 200 before and a reply of "350" reports 150 gems.
		GameMgr.GemPrev = Player.PlayerSat.GEM;
		WWW wwwUrl = new WWW(_addres, cForm);
		
		yield return wwwUrl;
		Debug.Log(wwwUrl.text);
		int fillGemResult;
		// A network error or non-numeric text ends the coroutine with GEM unchanged, although
		// GemPrev has already been overwritten.
		if(!string.IsNullOrEmpty(wwwUrl.error) || !int.TryParse(wwwUrl.text, out fillGemResult)) yield break;
		Player.PlayerSat.GEM = fillGemResult;
		GameMgr.textList.Add("[00FFFF]보석 "+((int)Player.PlayerSat.GEM-GameMgr.GemPrev).ToString()+"개를 획득하였습니다.[-]");
		// Totals above 1000 use the "0,000" pattern for thousands separators, so 12345 shows as
		// "12,345". Smaller totals print as-is.
		if((int)Player.PlayerSat.GEM>1000){
			GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString("0,000");
		}else{
			GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString();
		}
	}
	/// <summary>
	/// Posts only the login ID and expects JSON that sets the gem total and the mileage counter.
	/// </summary>
	IEnumerator CallRedice(string _addres){
		WWWForm cForm = new WWWForm();
		cForm.AddField( "EXECUTE_SERVER", "syrorelgame1" );
		cForm.AddField( "USERNAME", LogInID );
		
		WWW wwwUrl = new WWW(_addres, cForm);
		
		yield return wwwUrl;
		Debug.Log(wwwUrl.text);
		if(!string.IsNullOrEmpty(wwwUrl.error)) yield break;
		RediceClass rediceResult = null;
		try{
			// Deserialization exceptions are logged and swallowed, leaving rediceResult null, so
			// the next check ends the coroutine.
			rediceResult = JsonReader.Deserialize<RediceClass>(wwwUrl.text);
		}catch(System.Exception e){
			Debug.Log(e.Message);
		}
		if(rediceResult == null) yield break;
		JsonFxTest.ReDiceStatus = rediceResult;
		Player.PlayerSat.GEM = JsonFxTest.ReDiceStatus.GEM;
		Player.PlayerSat.REDICEMILEAGE = JsonFxTest.ReDiceStatus.REDICEMILEAGE;
		// Mileage fills in steps of six. A value of 3 sets the slider to 0.5 and the label to
		// "3/6". GameObject.Find only returns active objects with that name.
		GameObject.Find("MileageBar").GetComponent<UISlider>().value = ((float)Player.PlayerSat.REDICEMILEAGE)/(float)(6);
		GameObject.Find("MileageBar").transform.FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.REDICEMILEAGE.ToString()+"/6";
		if((int)Player.PlayerSat.GEM>1000){
			GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString("0,000");
		}else{
			GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString();
		}

		// At full mileage the cost label switches to the free text; otherwise it shows 500.
		if((float)Player.PlayerSat.REDICEMILEAGE==6f){
			RediceCtr.RedicePopupObj.transform.FindChild("Gems").FindChild("RediceGemLabel").GetComponent<UILabel>().text = "무료";
		}else{
			RediceCtr.RedicePopupObj.transform.FindChild("Gems").FindChild("RediceGemLabel").GetComponent<UILabel>().text = "500";
		}
	}
	/// <summary>
	/// Claims the quest reward chosen by QuestCtr.QuestRewardNum. The JSON reply replaces gold,
	/// gems, TC, achievement points, skill points, quest experience and the three buff end times.
	/// </summary>
	IEnumerator CallQuestReward(string _addres){
		WWWForm cForm = new WWWForm();
		cForm.AddField( "EXECUTE_SERVER", "syrorelgame1" );
		cForm.AddField( "USERNAME", LogInID );
		cForm.AddField( "CASE", QuestCtr.QuestRewardNum );
		
		WWW wwwUrl = new WWW(_addres, cForm);
		
		yield return wwwUrl;
		Debug.Log(wwwUrl.text);
		if(!string.IsNullOrEmpty(wwwUrl.error)) yield break;
		PTALL rewardResult = null;
		try{
			rewardResult = JsonReader.Deserialize<PTALL>(wwwUrl.text);
		}catch(System.Exception e){
			Debug.Log(e.Message);
		}
		if(rewardResult == null) yield break;
		JsonFxTest.PTAllStatus = rewardResult;
		GameMgr.textList.Add("퀘스트 보상을 수령 하였습니다.");
		Player.PlayerSat.GOLD = JsonFxTest.PTAllStatus.GOLD;
		if((int)Player.PlayerSat.GOLD>1000){
			GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString("0,000");
		}else{
			GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString();
		}
		
		Player.PlayerSat.GEM = JsonFxTest.PTAllStatus.GEM;
		if((int)Player.PlayerSat.GEM>1000){
			GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString("0,000");
		}else{
			GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString();
		}
		
		Player.PlayerSat.TC = JsonFxTest.PTAllStatus.TC;
		// The TC label appends a unit suffix and never uses thousands formatting.
		GameMgr.TcLabel.text = Player.PlayerSat.TC.ToString()+" 개";
		Player.PlayerSat.ACHIEVE = JsonFxTest.PTAllStatus.ACHIEVE;
		if((float)Player.PlayerSat.ACHIEVE > 1000){
			GameMgr.AchiveLabel.text = Player.PlayerSat.ACHIEVE.ToString("0,000");
		}else{
			GameMgr.AchiveLabel.text = Player.PlayerSat.ACHIEVE.ToString();
		}
		Player.PlayerSat.SKILLPOINT = JsonFxTest.PTAllStatus.SKILLPOINT;
		Player.PlayerSat.QUESTEXP = JsonFxTest.PTAllStatus.QUESTEXP;
		Player.PlayerSat.BUFFENDTIME1 = JsonFxTest.PTAllStatus.BUFFENDTIME1;
		Player.PlayerSat.BUFFENDTIME2 = JsonFxTest.PTAllStatus.BUFFENDTIME2;
		Player.PlayerSat.BUFFENDTIME3 = JsonFxTest.PTAllStatus.BUFFENDTIME3;
		// For each buff with a positive end time, this starts its TooltipCtr coroutines by name,
		// hides the Foreground overlay, resets the background to white and enables the collider.
		// Only the first buff also starts AutoSkill. Buffs at zero or below are left as they are.
		if((float)Player.PlayerSat.BUFFENDTIME1 > 0){
			GameObject.Find("BuffAuto").GetComponent<TooltipCtr>().StartCoroutine("Buff1Off");
			GameObject.Find("BuffAuto").GetComponent<TooltipCtr>().StartCoroutine("AutoSkill");
			GameObject.Find("BuffAuto").transform.FindChild("Foreground").gameObject.SetActive(false);
			GameObject.Find("BuffAuto").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
			GameObject.Find("BuffAuto").GetComponent<BoxCollider>().enabled = true;
		}
		if((float)Player.PlayerSat.BUFFENDTIME2 > 0){
			GameObject.Find("BuffPower").GetComponent<TooltipCtr>().StartCoroutine("Buff2Off");
			GameObject.Find("BuffPower").transform.FindChild("Foreground").gameObject.SetActive(false);
			GameObject.Find("BuffPower").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
			GameObject.Find("BuffPower").GetComponent<BoxCollider>().enabled = true;
		}
		if((float)Player.PlayerSat.BUFFENDTIME3 > 0){
			GameObject.Find("BuffExp").GetComponent<TooltipCtr>().StartCoroutine("Buff3Off");
			GameObject.Find("BuffExp").transform.FindChild("Foreground").gameObject.SetActive(false);
			GameObject.Find("BuffExp").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
			GameObject.Find("BuffExp").GetComponent<BoxCollider>().enabled = true;
		}
	}
}
