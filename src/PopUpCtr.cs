using UnityEngine;


using System;



#if UNITY_EDITOR

using UnityEditor;

#endif

#if UNITY_EDITOR


#endif

public class PopUpCtr : MonoBehaviour
{
	public GameObject obj;
	public GameObject GuideSprite;
	public GameObject TodayDungeonObj;
	public GameObject TodayDungeonQuestionObj;
	public GameObject TodayDungeonButton;
	public GameObject QuestObj;
	GameObject PopUpObj;
	public GameObject GemFreeObj;
	public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat achieve=0;
	public static bool RoundPlusCheck = false;
	public void GemFreeRechargeOpen()
	{
		GemFreeObj.SetActive(true);
	}
	public void GemFreeRechargeClose()
	{
		GemFreeObj = GameObject.Find("GemRechargePopup").gameObject;
		GemFreeObj.SetActive(false);
	}
	public void GemSetupOpen()
	{
		Nas.Plugin.Instance.open(Player.PlayerSat.USERNAME);
	}
	public void TCCount()
	{
		GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().TCcount++;
		GameObject.Find("GoldSprite").GetComponent<UISprite>().spriteName = "gold";
		if (GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent >= 30 && GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent <= 39)
			GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().InchentGold.text = ((int)((GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500 - (GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500 * ((float)Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString();
		else if (GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent >= 40 && GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent <= 49)
			GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().InchentGold.text = ((int)((GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000 - (GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000 * ((float)Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString();
		else if (GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent >= 50 && GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent <= 59)
			GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().InchentGold.text = ((int)((GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500 - (GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500 * ((float)Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString();
		else if (GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent >= 60)
			GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().InchentGold.text = ((int)((GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000 - (GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000 * ((float)Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString();
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune", GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallTcCoast", GameObject.Find("ServerNetwork").GetComponent<Network>().cTCEnchent);
		GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text = "강화";
		Destroy((transform.parent).gameObject);
	}



	public void OnVolumnBGM()

	{

		GameMgr.Audio.volume = GameObject.Find("BGMScroll Bar").GetComponent<UIScrollBar>().value;

	}

	public void OnVolumnSFX()

	{

		Player.PlayerAudio.volume = GameObject.Find("SFXScroll Bar").GetComponent<UIScrollBar>().value;

		GameMgr.EnemyAudio.volume = GameObject.Find("SFXScroll Bar").GetComponent<UIScrollBar>().value * 0.3f;

		GameMgr.EnemyAudio1.volume = GameObject.Find("SFXScroll Bar").GetComponent<UIScrollBar>().value * 0.3f;

		GameMgr.EnemyAudio2.volume = GameObject.Find("SFXScroll Bar").GetComponent<UIScrollBar>().value * 0.3f;

	}

	public void TodayDungeonOpen()
	{
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("daydungeonpig", GameObject.Find("ServerNetwork").GetComponent<Network>().cDayDungeon_pig);
		SideUICtr.PressCheck1 = -1;
		GameObject.Find("PopupPanel").GetComponent<PopUpCtr>().QuestObj.SetActive(false);
		if (RediceCtr.RedicePopupObj != null)
		RediceCtr.RedicePopupObj.SetActive(false);
	}

	public void TodayDungeonQuestionOpen()
	{
		TodayDungeonObj.SetActive(false);
		TodayDungeonQuestionObj.SetActive(true);
	}

	public void TodayDungeonClose()
	{
		TodayDungeonObj.SetActive(false);
	}

	public void TodayDungeonClose1()
	{
		TodayDungeonQuestionObj.SetActive(false);
	}

	void gohome()
	{
		if (GameObject.Find("GameManager").GetComponent<GameMgr>().RoundFlag1 != null)
		{
			CharacterUpgrade.UpgradeATK = 0;
			CharacterUpgrade.UpgradeATKSPEED = 0;
			CharacterUpgrade.UpgradeHITRATE = 0;
			CharacterUpgrade.UpgradeHP = 0;
			CharacterUpgrade.UpgradeHpPLUS = 0;
			CharacterUpgrade.UpgradeDMGDOWN = 0;
			CharacterUpgrade.UpgradeCRICHANCE = 0;
			CharacterUpgrade.UpgradeCRIDMG = 0;
			CharacterUpgrade.UpgradeRUNSPEED = 0;
			CharacterUpgrade.UpgradeAVOID = 0;
			Player.RuneHP = 0;
			Player.RuneHpPlus = 0;
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);
			GameMgr.stackgold = 0;
			GameMgr.Gemstr = "gohome";
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);
			Player.PlayerSat = new PlayerStatus();
			GameMgr.TotalExp = 0;
			System.GC.Collect();
			Resources.UnloadUnusedAssets();
			GameMgr.SkelChampBuff = 0;
			GameMgr.OrcChampBuff = 0;
			GameMgr.ImpChampBuff = 0;
			GameMgr.GoblinChampBuff = 0;
			GameMgr.MinoChampBuff = 0;
			GameMgr.RuneAtk = 0;
			GameMgr.RuneAtkSpeed = 0;
			GameMgr.RuneCriChance = 0;
			GameMgr.RuneExp = 0;
			skillupgrade.SkillAtk = 0;
			skillupgrade.SkillPierce = 0;
			skillupgrade.SkillCrichance = 0;
			skillupgrade.SkillCridmg = 0;
			skillupgrade.SkillBossAddDamage = 0;
			skillupgrade.Skill1Plus = 0;
			skillupgrade.Skill2Plus = 0;
			skillupgrade.Skill3Plus = 0;
			skillupgrade.Skill4Plus = 0;
			skillupgrade.Skill3_1Plus = 0;
			relicupgrade.SetOption[0] = 0;
			relicupgrade.SetOption[1] = 0;
			relicupgrade.SetOption[2] = 0;
			relicupgrade.SetOption[3] = 0;
			relicupgrade.SetOption[4] = 0;
			relicupgrade.SetOptionCheck[0] = false;
			relicupgrade.SetOptionCheck[1] = false;
			relicupgrade.SetOptionCheck[2] = false;
			relicupgrade.SetOptionCheck[3] = false;
			relicupgrade.SetOptionCheck[4] = false;
			JsonFxTest.monStatuses.Clear();
			Player.Skill2BuffCheck = false;
			SideUICtr.PressCheck1 = -1;
			Application.LoadLevel(3);
			GameMgr.RandomBossOption.Clear();
			GameMgr.SceneCheck = 3;
			Player.MonCheck = 0;				
		}
	}

	void MonsterDie()
	{

		GameObject[] monsters = GameObject.FindGameObjectsWithTag("ENEMY");
		foreach (GameObject monster in monsters)
		{
			monster.GetComponentInChildren<Enemy>().hp = -1;
			GameObject.Find("GameManager").GetComponent<GameMgr>().FlagDestroy(false);
			Player.MonCheck = 0;
			Player.AttackCheck = false;
			gameObject.tag = "Untagged";
			Destroy(monster.transform.parent.gameObject);

		}
	}

	public void OkClick1()
	{
		Invoke("gohome", 1.0f);
		GameMgr.HomeCheck = true;
		MonsterDie();
		if (GuideCtr.GuideState == 25)
		{
			GuideCtr.GuideState = 26;
			PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
			PlayerPrefs.Save();
		}


	}
    public void FaceBookLink()
    {

        Application.OpenURL("https://www.facebook.com/samplestudio/");
    }
    public void CafeLink()
    {

        Application.OpenURL("http://cafe.naver.com/samplestudiocafe");
    }
	public void LoadIdOk()
	{
		GameMgr.Gemstr = GameObject.Find("LoadInput").GetComponent<UIInput>().value;
        GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallIDSaveLoad", GameObject.Find("ServerNetwork").GetComponent<Network>().cIdsaveload);
        GameObject.Find("Option").GetComponent<OptionCtr>().LoadIdObj.SetActive(false);
	}

	public void CouponOk()
	{
		GameMgr.Gemstr = GameObject.Find("CouponInput").GetComponent<UIInput>().value;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCoupon", GameObject.Find("ServerNetwork").GetComponent<Network>().cCoupon);
		GameObject.Find("Option").GetComponent<OptionCtr>().CouponObj.SetActive(false);
	}

	public void OptionClose()
	{
		GameObject.Find("Option").GetComponent<OptionCtr>().OptionObj.SetActive(false);
		GameObject.Find("Option").GetComponent<OptionCtr>().MakerObj.SetActive(false);
		GameObject.Find("Option").GetComponent<OptionCtr>().CouponObj.SetActive(false);
		GameObject.Find("Option").GetComponent<OptionCtr>().LoadIdObj.SetActive(false);

		PlayerPrefs.SetFloat("BGMVOLUME", GameMgr.Audio.volume);
		PlayerPrefs.Save();
		PlayerPrefs.SetFloat("SFXVOLUME", Player.PlayerAudio.volume);
		PlayerPrefs.Save();
		if (GuideCtr.GuideState == 73)
		{
			GuideCtr.GuideState = 74;

			PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
			PlayerPrefs.Save();

		}
	}

	public void BossOkClick()
	{
		GameMgr.Gemstr = "gem300boss";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		GameMgr.RoundInit = true;
		if (GameMgr.Round <= 9)
			achieve = GameMgr.Round*1 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
		else if (GameMgr.Round <= 29 && GameMgr.Round >= 10)
			achieve = (GameMgr.Round - 10) * 2 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
		else if (GameMgr.Round <= 59 && GameMgr.Round >= 30)
			achieve = (GameMgr.Round - 30) * 3 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
		else if (GameMgr.Round <= 99 && GameMgr.Round >= 60)
			achieve = (GameMgr.Round - 60) * 4 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
		else if (GameMgr.Round >= 100)
			achieve = (GameMgr.Round - 100) * 5 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
		GameMgr.Round = 1;
		GameMgr.Gemstr = "bosscall";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
		string str = "[00FFFF]성배 "+((int)(float)achieve).ToString()+"개를 획득하였습니다.[-]";
		GameMgr.textList.Add(str);
		Player.BossSohwanState = (int)((int)Player.PlayerSat.ROUNDMAX * 0.8f);
		Destroy((transform.parent).gameObject);
		GameObject.Find("Achive").GetComponent<UILabel>().text = Player.PlayerSat.ACHIEVE.ToString();
		GameObject.Find("BuffBoss").transform.FindChild("Foreground").gameObject.SetActive(false);
		GameObject.Find("BuffBoss").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
		GameObject.Find("BuffBoss").GetComponent<TooltipCtr>().StartCoroutine("Buff4Off");
		GameObject.Find("Backgrounds").transform.FindChild("background").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Backgrounds").GetComponent<BackgorundControll>().back[0];
		GameObject.Find("Backgrounds").transform.FindChild("frontground").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Backgrounds").GetComponent<BackgorundControll>().back[1];
	}

	public void SkillPointOkClick()
	{
		GameMgr.Gemstr = "gem500point";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		GameMgr.Gemstr = "buyskillpoint";
		skillupgrade.SkillCheck = string.Empty;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);
		Destroy((transform.parent).gameObject);
	}

	public void CancleClick()
	{
		Destroy((transform.parent).gameObject);
	}

	public void RecallClick()
	{

		if (Player.BossSohwanState == 0)
		{
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			if (obj == null)
			{
				obj = Instantiate(Resources.Load("Prefab/okcancleHomePopup"),new Vector3(-17.651f, 0.159f,0), transform.rotation) as GameObject;
			}
			obj.transform.SetParent (GameObject.Find ("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1,1,1);
			obj.transform.position = new Vector3(-17.651f, 0.159f, 0);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "영웅의 전당으로 돌아 가시겠습니까?";
			if (GuideCtr.GuideState == 23)
			{
				GuideCtr.GuideState = 24;

				PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
				PlayerPrefs.Save();

			}
			if (GuideCtr.GuideState == 53)
			{
				GuideCtr.GuideState = 54;

				PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
				PlayerPrefs.Save();

			}
		}

	}
	public void RuneInchentSellOk()
	{
		GameObject.Find("Sell").GetComponent<RelicSell>().RuneInchentSell();
	}
	public void QuitAppOK()
	{
        Application.Quit();
	}
	public void RuneBuy()
	{
		GameMgr.Gemstr = "gem100rune";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);

		int index = UnityEngine.Random.Range(0, 100);
		int Code = 2;
		int First = UnityEngine.Random.Range(1, 6);
		int Second = UnityEngine.Random.Range(1, 6);
		string Inchent = Code.ToString() + First.ToString() + Second.ToString();
		Network.ObjOffStatic[3].GetComponent<RelicGrid>().UpdateInchentItem(Inchent);
		Destroy((transform.parent).gameObject);
	}
	public void TCBuy()
	{
		GameMgr.Gemstr = "buytc";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallTCBuy", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuyTC);
		Destroy((transform.parent).gameObject);
	}
	public void Skillreset()
	{
		if (Player.PlayerSat.SKILL1LEVEL == 0 && Player.PlayerSat.SKILL2LEVEL == 0 && Player.PlayerSat.SKILL3LEVEL == 0 && Player.PlayerSat.SKILL4LEVEL == 0)
		{
			return;
		}
		skillupgrade.Skill1Plus = 0;
		skillupgrade.Skill2Plus = 0;
		skillupgrade.Skill3Plus = 0;
		skillupgrade.Skill4Plus = 0;
		skillupgrade.SkillAtk = 0;
		skillupgrade.SkillPierce = 0;
		skillupgrade.SkillCrichance = 0;
		skillupgrade.SkillCridmg = 0;
		skillupgrade.SkillBossAddDamage = 0;
		GameMgr.Gemstr = "gem100reset";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		GameMgr.Gemstr = "skillreset";
		skillupgrade.SkillCheck = string.Empty;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);
		GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
		Destroy((transform.parent).gameObject);
	}

	public void GoldUP()
	{
		GameMgr.Gemstr = "gem500goldup";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		Player.PlayerSat.GOLDAMOUNT += 50;
		Player.PlayerSat.GOLDUP = 1;
		GameObject.Find("GoldUpgradeButton").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("GoldUpgradeButton").GetComponentInChildren<UILabel>().text = "[FF3816]구매완료      [-]";
		GameObject.Find("GrailImage").GetComponentInChildren<UISprite>().enabled = false;
		Destroy((transform.parent).gameObject);
	}
	public void expday()
	{
		GameMgr.Gemstr = "gem500exp";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		Player.PlayerSat.BUFFITEMUSE += 12;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp", GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);
		GameMgr.Gemstr = "buff3buy1440";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
		GameObject.Find("BuffExp").transform.FindChild("Foreground").gameObject.SetActive(false);
		GameObject.Find("BuffExp").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
		GameObject.Find("BuffExp").GetComponent<BoxCollider>().enabled = true;
		Destroy((transform.parent).gameObject);
		
	}
	public void powerday()
	{
		GameMgr.Gemstr = "gem500power";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		GameMgr.Gemstr = "buff2buy1440";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
		Player.PlayerSat.BUFFITEMUSE += 12;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp", GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);
		GameObject.Find("BuffPower").transform.FindChild("Foreground").gameObject.SetActive(false);
		GameObject.Find("BuffPower").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
		GameObject.Find("BuffPower").GetComponent<BoxCollider>().enabled = true;
		Destroy((transform.parent).gameObject);
	}
	public void autoday()
	{
		GameMgr.Gemstr = "gem250auto";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		GameMgr.Gemstr = "buff1buy1440";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
		Player.PlayerSat.BUFFITEMUSE += 12;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp", GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);
		GameObject.Find("BuffAuto").transform.FindChild("Foreground").gameObject.SetActive(false);
		GameObject.Find("BuffAuto").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
		GameObject.Find("BuffAuto").GetComponent<BoxCollider>().enabled = true;
		Destroy((transform.parent).gameObject);
	}
	public void expone()
	{
		GameMgr.Gemstr = "gem100exp";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		Player.PlayerSat.BUFFITEMUSE+= 1;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp", GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);
		GameMgr.Gemstr = "buff3buy60";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
		GameObject.Find("BuffExp").transform.FindChild("Foreground").gameObject.SetActive(false);
		GameObject.Find("BuffExp").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
		GameObject.Find("BuffExp").GetComponent<BoxCollider>().enabled = true;
		Destroy((transform.parent).gameObject);
	}
	public void powerone()
	{
		GameMgr.Gemstr = "gem100power";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		Player.PlayerSat.BUFFITEMUSE += 1;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp", GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);
		GameMgr.Gemstr = "buff2buy60";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
		GameObject.Find("BuffPower").transform.FindChild("Foreground").gameObject.SetActive(false);
		GameObject.Find("BuffPower").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
		GameObject.Find("BuffPower").GetComponent<BoxCollider>().enabled = true;
		Destroy((transform.parent).gameObject);
	}
	public void autoone()
	{
		GameMgr.Gemstr = "gem50auto";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		GameMgr.Gemstr = "buff1buy60";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
		Player.PlayerSat.BUFFITEMUSE += 1;
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallAchieveExp", GameObject.Find("ServerNetwork").GetComponent<Network>().cAchieveExp);
		GameObject.Find("BuffAuto").transform.FindChild("Foreground").gameObject.SetActive(false);
		GameObject.Find("BuffAuto").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1, 1, 1);
		GameObject.Find("BuffAuto").GetComponent<BoxCollider>().enabled = true;
		Destroy((transform.parent).gameObject);
	}
	public void Goldbuy()
	{
		GameMgr.Gemstr = "goldbuy";
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseGem);
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGoldBuy", GameObject.Find("ServerNetwork").GetComponent<Network>().cGoldBuy);
		Destroy((transform.parent).gameObject);
	}

	public void GuideOn()
	{
		
		GuideSprite.SetActive(true);
		if (GuideCtr.GuideState == 14)
		{
			GuideCtr.GuideState = 15;

			PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
			PlayerPrefs.Save();
			
		}
	}

	public void GuideOff()
	{
		GuideSprite.SetActive(false);
		if (GuideCtr.GuideState == 16)
		{
			GuideCtr.GuideState = 17;

			PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
			PlayerPrefs.Save();
			GameObject.Find("angelguide").GetComponent<GuideCtr>().GuideSpriteObj.SetActive(false);
		}
	}

	public void PopupMenuClick()
	{
		GameObject.Find("Drop-down List").transform.position = GameObject.Find("Popup List").transform.position;

		GameObject.Find("Drop-down List").transform.SetParent(GameObject.Find("SpritePanel").transform);
	}
	public void PopupMenuClick1()
	{
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
		GameObject.Find("Drop-down List").transform.position = new Vector3(GameObject.Find("HomeList").transform.FindChild("Sprite").transform.position.x - 0.3f, GameObject.Find("HomeList").transform.FindChild("Sprite").transform.position.y + 1, GameObject.Find("HomeList").transform.FindChild("Sprite").transform.position.z);

		GameObject.Find("Drop-down List").transform.SetParent(GameObject.Find("SpritePanel").transform);
		if (GuideCtr.GuideState == 0)
		{
			GuideCtr.GuideState = 1;

			PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
			PlayerPrefs.Save();
		
		}
		if (GuideCtr.GuideState == 68)
		{
			GuideCtr.GuideState = 69;

			PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
			PlayerPrefs.Save();
		}
	}
	public void HomeActClick()
	{
		if (UIPopupList.current != null)
		{
			GameMgr.HomeCheck = false;
			if (UIPopupList.current.value == "Act1 : 악몽의 숲")
			{
				if (GuideCtr.GuideState == 1)
				{
					GuideCtr.GuideState = 2;

					PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
					PlayerPrefs.Save();
					
				}
				if (GuideCtr.GuideState == 51)
				{
					GuideCtr.GuideState = 52;

					PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
					PlayerPrefs.Save();

				}
				if (GuideCtr.GuideState == 69)
				{
					return;
				}
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
				if (GameMgr.Round != 1)
				{
					if (GameMgr.Round <= 9)
						achieve = GameMgr.Round*1 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
					else if (GameMgr.Round <= 29 && GameMgr.Round >= 10)
						achieve = (GameMgr.Round - 10) * 2 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
					else if (GameMgr.Round <= 59 && GameMgr.Round >= 30)
						achieve = (GameMgr.Round - 30) * 3 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
					else if (GameMgr.Round <= 99 && GameMgr.Round >= 60)
						achieve = (GameMgr.Round - 60) * 4 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
					else if (GameMgr.Round >= 100)
						achieve = (GameMgr.Round - 100) * 5 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
					string str = "[00FFFF]성배 "+((int)(float)achieve).ToString()+"개를 획득하였습니다.[-]";
					
					GameMgr.textList.Add(str);
					GameObject.Find("Achive").GetComponent<UILabel>().text = Player.PlayerSat.ACHIEVE.ToString();
				}
				GameMgr.Round = 1;
				CharacterUpgrade.UpgradeATK = 0;
				CharacterUpgrade.UpgradeATKSPEED = 0;
				CharacterUpgrade.UpgradeHITRATE = 0;
				CharacterUpgrade.UpgradeHP = 0;
				CharacterUpgrade.UpgradeHpPLUS = 0;
				CharacterUpgrade.UpgradeDMGDOWN = 0;
				CharacterUpgrade.UpgradeCRICHANCE = 0;
				CharacterUpgrade.UpgradeCRIDMG = 0;
				CharacterUpgrade.UpgradeRUNSPEED = 0;
				CharacterUpgrade.UpgradeAVOID = 0;
				Player.RuneHP = 0;
				Player.RuneHpPlus = 0;
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);
				GameMgr.stackgold = 0;
				GameMgr.Gemstr = "gohome";
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);
				Player.PlayerSat = new PlayerStatus();
				GameMgr.TotalExp = 0;
				System.GC.Collect();
				Resources.UnloadUnusedAssets();
				GameMgr.SkelChampBuff = 0;
				GameMgr.OrcChampBuff = 0;
				GameMgr.ImpChampBuff = 0;
				GameMgr.GoblinChampBuff = 0;
				GameMgr.MinoChampBuff = 0;
				GameMgr.RuneAtk = 0;
				GameMgr.RuneAtkSpeed = 0;
				GameMgr.RuneCriChance = 0;
				GameMgr.RuneExp = 0;
				skillupgrade.SkillAtk = 0;
				skillupgrade.SkillPierce = 0;
				skillupgrade.SkillCrichance = 0;
				skillupgrade.SkillCridmg = 0;
				skillupgrade.SkillBossAddDamage = 0;
				skillupgrade.Skill1Plus = 0;
				skillupgrade.Skill2Plus = 0;
				skillupgrade.Skill3Plus = 0;
				skillupgrade.Skill4Plus = 0;
				skillupgrade.Skill3_1Plus = 0;
				relicupgrade.SetOption[0] = 0;
				relicupgrade.SetOption[1] = 0;
				relicupgrade.SetOption[2] = 0;
				relicupgrade.SetOption[3] = 0;
				relicupgrade.SetOption[4] = 0;
				relicupgrade.SetOptionCheck[0] = false;
				relicupgrade.SetOptionCheck[1] = false;
				relicupgrade.SetOptionCheck[2] = false;
				relicupgrade.SetOptionCheck[3] = false;
				relicupgrade.SetOptionCheck[4] = false;
				JsonFxTest.monStatuses.Clear();
				Player.Skill2BuffCheck = false;
				SideUICtr.PressCheck1 = -1;
				GameMgr.RandomBossOption.Clear();
				GameMgr.SceneCheck = 1;
				Player.MonCheck = 0;
				Application.LoadLevel(1);
			}
			if (UIPopupList.current.value == "Act2 : 암흑기사의 전당")
			{
				if (Player.PlayerSat.ROUNDMAX >= 10)
				{
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
                    if (GuideCtr.GuideState == 69)
                    {
                        GuideCtr.GuideState = 70;

                        PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
                        PlayerPrefs.Save();
                    }
					if (GameMgr.Round != 1)
					{
						if (GameMgr.Round <= 9)
							achieve = GameMgr.Round*1 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 29 && GameMgr.Round >= 10)
							achieve = (GameMgr.Round - 10) * 2 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 59 && GameMgr.Round >= 30)
							achieve = (GameMgr.Round - 30) * 3 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 99 && GameMgr.Round >= 60)
							achieve = (GameMgr.Round - 60) * 4 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round >= 100)
							achieve = (GameMgr.Round - 100) * 5 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
						string str = "[00FFFF]성배 "+((int)(float)achieve).ToString()+"개를 획득하였습니다.[-]";
						GameMgr.textList.Add(str);
						GameObject.Find("Achive").GetComponent<UILabel>().text = Player.PlayerSat.ACHIEVE.ToString();
					}
					GameMgr.Round = 10;
					CharacterUpgrade.UpgradeATK = 0;
					CharacterUpgrade.UpgradeATKSPEED = 0;
					CharacterUpgrade.UpgradeHITRATE = 0;
					CharacterUpgrade.UpgradeHP = 0;
					CharacterUpgrade.UpgradeHpPLUS = 0;
					CharacterUpgrade.UpgradeDMGDOWN = 0;
					CharacterUpgrade.UpgradeCRICHANCE = 0;
					CharacterUpgrade.UpgradeCRIDMG = 0;
					CharacterUpgrade.UpgradeRUNSPEED = 0;
					CharacterUpgrade.UpgradeAVOID = 0;
					Player.RuneHP = 0;
					Player.RuneHpPlus = 0;
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);
					GameMgr.stackgold = 0;
					GameMgr.Gemstr = "gohome";
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);
					Player.PlayerSat = new PlayerStatus();
					GameMgr.TotalExp = 0;
					System.GC.Collect();
					Resources.UnloadUnusedAssets();
					GameMgr.SkelChampBuff = 0;
					GameMgr.OrcChampBuff = 0;
					GameMgr.ImpChampBuff = 0;
					GameMgr.GoblinChampBuff = 0;
					GameMgr.MinoChampBuff = 0;
					GameMgr.RuneAtk = 0;
					GameMgr.RuneAtkSpeed = 0;
					GameMgr.RuneCriChance = 0;
					GameMgr.RuneExp = 0;
					skillupgrade.SkillAtk = 0;
					skillupgrade.SkillPierce = 0;
					skillupgrade.SkillCrichance = 0;
					skillupgrade.SkillCridmg = 0;
					skillupgrade.SkillBossAddDamage = 0;
					skillupgrade.Skill1Plus = 0;
					skillupgrade.Skill2Plus = 0;
					skillupgrade.Skill3Plus = 0;
					skillupgrade.Skill4Plus = 0;
					skillupgrade.Skill3_1Plus = 0;
					relicupgrade.SetOption[0] = 0;
					relicupgrade.SetOption[1] = 0;
					relicupgrade.SetOption[2] = 0;
					relicupgrade.SetOption[3] = 0;
					relicupgrade.SetOption[4] = 0;
					relicupgrade.SetOptionCheck[0] = false;
					relicupgrade.SetOptionCheck[1] = false;
					relicupgrade.SetOptionCheck[2] = false;
					relicupgrade.SetOptionCheck[3] = false;
					relicupgrade.SetOptionCheck[4] = false;
					JsonFxTest.monStatuses.Clear();
					Player.Skill2BuffCheck = false;
					SideUICtr.PressCheck1 = -1;
					GameMgr.RandomBossOption.Clear();
					GameMgr.SceneCheck = 1;
					Player.MonCheck = 0;
					
					Application.LoadLevel(1);
				}
				else
				{
					PopUpObj = Instantiate(Resources.Load("Prefab/popup/okPopup"), new Vector3(-17.5f, 0.159f, 0), transform.rotation) as GameObject;
					PopUpObj.transform.SetParent (GameObject.Find ("PopupPanel").transform);
					PopUpObj.transform.localScale = new Vector3(1,1,1);
					PopUpObj.transform.position = new Vector3(-17.5f, 0.159f, 0);
					PopUpObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "Act1 클리어 후에 시도해 주시기 바랍니다.";
				}
			}
			if (UIPopupList.current.value == "Act3 : 대괴수의 지옥")
			{
				if (Player.PlayerSat.ROUNDMAX >= 30)
				{
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
					if (GameMgr.Round != 1)
					{
						if (GameMgr.Round <= 9)
							achieve = GameMgr.Round*1 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 29 && GameMgr.Round >= 10)
							achieve = (GameMgr.Round - 10) * 2 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 59 && GameMgr.Round >= 30)
							achieve = (GameMgr.Round - 30) * 3 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 99 && GameMgr.Round >= 60)
							achieve = (GameMgr.Round - 60) * 4 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round >= 100)
							achieve = (GameMgr.Round - 100) * 5 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
						string str = "[00FFFF]성배 "+((int)(float)achieve).ToString()+"개를 획득하였습니다.[-]";
						GameMgr.textList.Add(str);
						GameObject.Find("Achive").GetComponent<UILabel>().text = Player.PlayerSat.ACHIEVE.ToString();
					}
					GameMgr.Round = 30;
					CharacterUpgrade.UpgradeATK = 0;
					CharacterUpgrade.UpgradeATKSPEED = 0;
					CharacterUpgrade.UpgradeHITRATE = 0;
					CharacterUpgrade.UpgradeHP = 0;
					CharacterUpgrade.UpgradeHpPLUS = 0;
					CharacterUpgrade.UpgradeDMGDOWN = 0;
					CharacterUpgrade.UpgradeCRICHANCE = 0;
					CharacterUpgrade.UpgradeCRIDMG = 0;
					CharacterUpgrade.UpgradeRUNSPEED = 0;
					CharacterUpgrade.UpgradeAVOID = 0;
					Player.RuneHP = 0;
					Player.RuneHpPlus = 0;
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);
					GameMgr.stackgold = 0;
					GameMgr.Gemstr = "gohome";
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);
					Player.PlayerSat = new PlayerStatus();
					GameMgr.TotalExp = 0;
					System.GC.Collect();
					Resources.UnloadUnusedAssets();
					GameMgr.SkelChampBuff = 0;
					GameMgr.OrcChampBuff = 0;
					GameMgr.ImpChampBuff = 0;
					GameMgr.GoblinChampBuff = 0;
					GameMgr.MinoChampBuff = 0;
					GameMgr.RuneAtk = 0;
					GameMgr.RuneAtkSpeed = 0;
					GameMgr.RuneCriChance = 0;
					GameMgr.RuneExp = 0;
					skillupgrade.SkillAtk = 0;
					skillupgrade.SkillPierce = 0;
					skillupgrade.SkillCrichance = 0;
					skillupgrade.SkillCridmg = 0;
					skillupgrade.SkillBossAddDamage = 0;
					skillupgrade.Skill1Plus = 0;
					skillupgrade.Skill2Plus = 0;
					skillupgrade.Skill3Plus = 0;
					skillupgrade.Skill4Plus = 0;
					skillupgrade.Skill3_1Plus = 0;
					relicupgrade.SetOption[0] = 0;
					relicupgrade.SetOption[1] = 0;
					relicupgrade.SetOption[2] = 0;
					relicupgrade.SetOption[3] = 0;
					relicupgrade.SetOption[4] = 0;
					relicupgrade.SetOptionCheck[0] = false;
					relicupgrade.SetOptionCheck[1] = false;
					relicupgrade.SetOptionCheck[2] = false;
					relicupgrade.SetOptionCheck[3] = false;
					relicupgrade.SetOptionCheck[4] = false;
					JsonFxTest.monStatuses.Clear();
					Player.Skill2BuffCheck = false;
					SideUICtr.PressCheck1 = -1;
					GameMgr.RandomBossOption.Clear();
					GameMgr.SceneCheck = 1;
					Player.MonCheck = 0;
					
					Application.LoadLevel(1);
				}
				else
				{
					PopUpObj = Instantiate(Resources.Load("Prefab/popup/okPopup"), new Vector3(-17.5f, 0.159f, 0), transform.rotation) as GameObject;
					PopUpObj.transform.SetParent (GameObject.Find ("PopupPanel").transform);
					PopUpObj.transform.localScale = new Vector3(1,1,1);
					PopUpObj.transform.position = new Vector3(-17.5f, 0.159f, 0);
					PopUpObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "Act2 클리어 후에 시도해 주시기 바랍니다.";
				}
					
			}
			if (UIPopupList.current.value == "Act4 : 공허한 균열")
			{
				if (Player.PlayerSat.ROUNDMAX >= 60)
				{
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
				
					if (GameMgr.Round != 1)
					{
						if (GameMgr.Round <= 9)
							achieve = GameMgr.Round*1 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 29 && GameMgr.Round >= 10)
							achieve = (GameMgr.Round - 10) * 2 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 59 && GameMgr.Round >= 30)
							achieve = (GameMgr.Round - 30) * 3 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 99 && GameMgr.Round >= 60)
							achieve = (GameMgr.Round - 60) * 4 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round >= 100)
							achieve = (GameMgr.Round - 100) * 5 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
						string str = "[00FFFF]성배 "+((int)(float)achieve).ToString()+"개를 획득하였습니다.[-]";
						GameMgr.textList.Add(str);
						GameObject.Find("Achive").GetComponent<UILabel>().text = Player.PlayerSat.ACHIEVE.ToString();
					}
					GameMgr.Round = 60;
					CharacterUpgrade.UpgradeATK = 0;
					CharacterUpgrade.UpgradeATKSPEED = 0;
					CharacterUpgrade.UpgradeHITRATE = 0;
					CharacterUpgrade.UpgradeHP = 0;
					CharacterUpgrade.UpgradeHpPLUS = 0;
					CharacterUpgrade.UpgradeDMGDOWN = 0;
					CharacterUpgrade.UpgradeCRICHANCE = 0;
					CharacterUpgrade.UpgradeCRIDMG = 0;
					CharacterUpgrade.UpgradeRUNSPEED = 0;
					CharacterUpgrade.UpgradeAVOID = 0;
					Player.RuneHP = 0;
					Player.RuneHpPlus = 0;
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);
					GameMgr.stackgold = 0;
					GameMgr.Gemstr = "gohome";
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);
					Player.PlayerSat = new PlayerStatus();
					GameMgr.TotalExp = 0;
					System.GC.Collect();
					Resources.UnloadUnusedAssets();
					GameMgr.SkelChampBuff = 0;
					GameMgr.OrcChampBuff = 0;
					GameMgr.ImpChampBuff = 0;
					GameMgr.GoblinChampBuff = 0;
					GameMgr.MinoChampBuff = 0;
					GameMgr.RuneAtk = 0;
					GameMgr.RuneAtkSpeed = 0;
					GameMgr.RuneCriChance = 0;
					GameMgr.RuneExp = 0;
					skillupgrade.SkillAtk = 0;
					skillupgrade.SkillPierce = 0;
					skillupgrade.SkillCrichance = 0;
					skillupgrade.SkillCridmg = 0;
					skillupgrade.SkillBossAddDamage = 0;
					skillupgrade.Skill1Plus = 0;
					
					skillupgrade.Skill2Plus = 0;
					skillupgrade.Skill3Plus = 0;
					skillupgrade.Skill4Plus = 0;
					skillupgrade.Skill3_1Plus = 0;
					relicupgrade.SetOption[0] = 0;
					relicupgrade.SetOption[1] = 0;
					relicupgrade.SetOption[2] = 0;
					relicupgrade.SetOption[3] = 0;
					relicupgrade.SetOption[4] = 0;
					relicupgrade.SetOptionCheck[0] = false;
					relicupgrade.SetOptionCheck[1] = false;
					relicupgrade.SetOptionCheck[2] = false;
					relicupgrade.SetOptionCheck[3] = false;
					relicupgrade.SetOptionCheck[4] = false;
					JsonFxTest.monStatuses.Clear();
					Player.Skill2BuffCheck = false;
					SideUICtr.PressCheck1 = -1;
					GameMgr.RandomBossOption.Clear();
					GameMgr.SceneCheck = 1;
					Player.MonCheck = 0;

					Application.LoadLevel(1);
				}
				else
				{
					PopUpObj = Instantiate(Resources.Load("Prefab/popup/okPopup"), new Vector3(-17.5f, 0.159f, 0), transform.rotation) as GameObject;
					PopUpObj.transform.SetParent (GameObject.Find ("PopupPanel").transform);
					PopUpObj.transform.localScale = new Vector3(1,1,1);
					PopUpObj.transform.position = new Vector3(-17.5f, 0.159f, 0);
					PopUpObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "Act3 클리어 후에 시도해 주시기 바랍니다.";
				}
					
			}
			if (UIPopupList.current.value == "Act5 : 시간의 틈새")
			{
				if (Player.PlayerSat.ROUNDMAX >= 100)
				{
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
				
					if (GameMgr.Round != 1)
					{
						if (GameMgr.Round <= 9)
							achieve = GameMgr.Round*1 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 29 && GameMgr.Round >= 10)
							achieve = (GameMgr.Round - 10) * 2 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 59 && GameMgr.Round >= 30)
							achieve = (GameMgr.Round - 30) * 3 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round <= 99 && GameMgr.Round >= 60)
							achieve = (GameMgr.Round - 60) *4 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						else if (GameMgr.Round >= 100)
							achieve = (GameMgr.Round - 100) * 5 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100f);
						GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetAchieve);
						string str = "[00FFFF]성배 "+((int)(float)achieve).ToString()+"개를 획득하였습니다.[-]";
						GameMgr.textList.Add(str);
						GameObject.Find("Achive").GetComponent<UILabel>().text = Player.PlayerSat.ACHIEVE.ToString();
					}
					GameMgr.Round = 100;
					CharacterUpgrade.UpgradeATK = 0;
					CharacterUpgrade.UpgradeATKSPEED = 0;
					CharacterUpgrade.UpgradeHITRATE = 0;
					CharacterUpgrade.UpgradeHP = 0;
					CharacterUpgrade.UpgradeHpPLUS = 0;
					CharacterUpgrade.UpgradeDMGDOWN = 0;
					CharacterUpgrade.UpgradeCRICHANCE = 0;
					CharacterUpgrade.UpgradeCRIDMG = 0;
					CharacterUpgrade.UpgradeRUNSPEED = 0;
					CharacterUpgrade.UpgradeAVOID = 0;
					Player.RuneHP = 0;
					Player.RuneHpPlus = 0;
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);
					GameMgr.stackgold = 0;
					GameMgr.Gemstr = "gohome";
					GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);
					Player.PlayerSat = new PlayerStatus();
					GameMgr.TotalExp = 0;
					System.GC.Collect();
					Resources.UnloadUnusedAssets();
					GameMgr.SkelChampBuff = 0;
					GameMgr.OrcChampBuff = 0;
					GameMgr.ImpChampBuff = 0;
					GameMgr.GoblinChampBuff = 0;
					GameMgr.MinoChampBuff = 0;
					GameMgr.RuneAtk = 0;
					GameMgr.RuneAtkSpeed = 0;
					GameMgr.RuneCriChance = 0;
					GameMgr.RuneExp = 0;
					skillupgrade.SkillAtk = 0;
					skillupgrade.SkillPierce = 0;
					skillupgrade.SkillCrichance = 0;
					skillupgrade.SkillCridmg = 0;
					skillupgrade.SkillBossAddDamage = 0;
					skillupgrade.Skill1Plus = 0;
					skillupgrade.Skill2Plus = 0;
					skillupgrade.Skill3Plus = 0;
					skillupgrade.Skill4Plus = 0;
					skillupgrade.Skill3_1Plus = 0;
					relicupgrade.SetOption[0] = 0;
					relicupgrade.SetOption[1] = 0;
					relicupgrade.SetOption[2] = 0;
					relicupgrade.SetOption[3] = 0;
					relicupgrade.SetOption[4] = 0;
					relicupgrade.SetOptionCheck[0] = false;
					relicupgrade.SetOptionCheck[1] = false;
					relicupgrade.SetOptionCheck[2] = false;
					relicupgrade.SetOptionCheck[3] = false;
					relicupgrade.SetOptionCheck[4] = false;
					JsonFxTest.monStatuses.Clear();
					Player.Skill2BuffCheck = false;
					SideUICtr.PressCheck1 = -1;
					GameMgr.RandomBossOption.Clear();
					GameMgr.SceneCheck = 1;
					Player.MonCheck = 0;

					Application.LoadLevel(1);
				}
				else
				{
					PopUpObj = Instantiate(Resources.Load("Prefab/popup/okPopup"), new Vector3(-17.5f, 0.159f, 0), transform.rotation) as GameObject;
					PopUpObj.transform.SetParent (GameObject.Find ("PopupPanel").transform);
					PopUpObj.transform.localScale = new Vector3(1,1,1);
					PopUpObj.transform.position = new Vector3(-17.5f, 0.159f, 0);
					PopUpObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "Act4 클리어 후에 시도해 주시기 바랍니다.";
				}
					
			}
			if (UIPopupList.current.value == "현재 라운드로 이동")
			{
                GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
                CharacterUpgrade.UpgradeATK = 0;
				CharacterUpgrade.UpgradeATKSPEED = 0;
				CharacterUpgrade.UpgradeHITRATE = 0;
				CharacterUpgrade.UpgradeHP = 0;
				CharacterUpgrade.UpgradeHpPLUS = 0;
				CharacterUpgrade.UpgradeDMGDOWN = 0;
				CharacterUpgrade.UpgradeCRICHANCE = 0;
				CharacterUpgrade.UpgradeCRIDMG = 0;
				CharacterUpgrade.UpgradeRUNSPEED = 0;
				CharacterUpgrade.UpgradeAVOID = 0;
				Player.RuneHP = 0;
				Player.RuneHpPlus = 0;
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGold", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGold);
				GameMgr.stackgold = 0;
				GameMgr.Gemstr = "gohome";
				GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);
				Player.PlayerSat = new PlayerStatus();
				GameMgr.TotalExp = 0;
				System.GC.Collect();
				Resources.UnloadUnusedAssets();
				GameMgr.SkelChampBuff = 0;
				GameMgr.OrcChampBuff = 0;
				GameMgr.ImpChampBuff = 0;
				GameMgr.GoblinChampBuff = 0;
				GameMgr.MinoChampBuff = 0;
				GameMgr.RuneAtk = 0;
				GameMgr.RuneAtkSpeed = 0;
				GameMgr.RuneCriChance = 0;
				GameMgr.RuneExp = 0;
				skillupgrade.SkillAtk = 0;
				skillupgrade.SkillPierce = 0;
				skillupgrade.SkillCrichance = 0;
				skillupgrade.SkillCridmg = 0;
				skillupgrade.SkillBossAddDamage = 0;
				skillupgrade.Skill1Plus = 0;
				skillupgrade.Skill2Plus = 0;
				skillupgrade.Skill3Plus = 0;
				skillupgrade.Skill4Plus = 0;
				skillupgrade.Skill3_1Plus = 0;
				relicupgrade.SetOption[0] = 0;
				relicupgrade.SetOption[1] = 0;
				relicupgrade.SetOption[2] = 0;
				relicupgrade.SetOption[3] = 0;
				relicupgrade.SetOption[4] = 0;
				relicupgrade.SetOptionCheck[0] = false;
				relicupgrade.SetOptionCheck[1] = false;
				relicupgrade.SetOptionCheck[2] = false;
				relicupgrade.SetOptionCheck[3] = false;
				relicupgrade.SetOptionCheck[4] = false;
				JsonFxTest.monStatuses.Clear();
				Player.Skill2BuffCheck = false;
				SideUICtr.PressCheck1 = -1;
				GameMgr.RandomBossOption.Clear();
				GameMgr.SceneCheck = 1;
				Player.MonCheck = 0;

				Application.LoadLevel(1);
			}
		}
	}
}
