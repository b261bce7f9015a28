/*
 * Coroutines that post a form holding a server tag and a user ID to a given address, wait for the
 * reply, and apply it to static game state and scene UI. Several parse the reply with JsonFx into
 * a JsonFxTest field, then copy its values into Player.PlayerSat, skillupgrade, GameMgr labels and
 * the message list. Others only log the reply. Three of them compare a server-side key with
 * ConRandom and quit on a mismatch, and the gold and rune paths chain coroutines so that the key
 * check runs before spending. Several take their request value from GameMgr.Gemstr, which is read
 * when the coroutine starts, because Unity runs the body up to its first yield right away.
 */
using UnityEngine;
using System.Collections;
using Pathfinding.Serialization.JsonFx;

public partial class Network : MonoBehaviour {

    /// <summary>
    /// Spends a skill point on the skill named by GameMgr.Gemstr. It then copies the returned
    /// SKILLPOINT and the four skill levels, and adds milestone bonuses to skillupgrade's static
    /// totals.
    /// </summary>
    public IEnumerator CallUseSkillPoint(string _addres)
    {
        WWWForm cForm1 = new WWWForm();
        cForm1.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm1.AddField("USERNAME", LogInID);
        cForm1.AddField("USE_SKILLPOINT", GameMgr.Gemstr);
        WWW wwwUrl = new WWW(_addres, cForm1);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        // Reset before the error check, so ClickCheck is cleared even when the request fails or
        // the reply does not parse.
        CharacterUpgrade.ClickCheck = 0;
        if (!string.IsNullOrEmpty(wwwUrl.error)) yield break;
        JsonFxTest.SPStatus = JsonReader.Deserialize<SkillClass>(wwwUrl.text);
        if (JsonFxTest.SPStatus == null) yield break;
        Player.PlayerSat.SKILLPOINT = JsonFxTest.SPStatus.SKILLPOINT;
        Player.PlayerSat.SKILL1LEVEL = JsonFxTest.SPStatus.SKILL1LEVEL;
        // Skill1Plus records the last milestone stage added. A response adds at most one stage,
        // and only when the level lies in the band after the stored stage. Level 25 with
        // Skill1Plus 1 adds 10 and sets 2, while level 25 with Skill1Plus 0 matches no branch.
        // Skill 1 adds 10, 10, 10, 20 and 150 attack at levels 5, 20, 40, 60 and 100.
        if ((int)Player.PlayerSat.SKILL1LEVEL >= 5 && (int)Player.PlayerSat.SKILL1LEVEL <= 19 && skillupgrade.Skill1Plus == 0)
        {
            skillupgrade.SkillAtk += 10;
            skillupgrade.Skill1Plus = 1;
        }
        else if ((int)Player.PlayerSat.SKILL1LEVEL >= 20 && (int)Player.PlayerSat.SKILL1LEVEL <= 39 && skillupgrade.Skill1Plus == 1)
        {
            skillupgrade.SkillAtk += 10;
            skillupgrade.Skill1Plus = 2;
        }
        else if ((int)Player.PlayerSat.SKILL1LEVEL >= 40 && (int)Player.PlayerSat.SKILL1LEVEL <= 59 && skillupgrade.Skill1Plus == 2)
        {
            skillupgrade.SkillAtk += 10;
            skillupgrade.Skill1Plus = 3;
        }
        else if ((int)Player.PlayerSat.SKILL1LEVEL >= 60 && (int)Player.PlayerSat.SKILL1LEVEL <= 99 && skillupgrade.Skill1Plus == 3)
        {
            skillupgrade.SkillAtk += 20;
            skillupgrade.Skill1Plus = 4;
        }
        else if ((int)Player.PlayerSat.SKILL1LEVEL >= 100 && skillupgrade.Skill1Plus == 4)
        {
            skillupgrade.SkillAtk += 150;
            skillupgrade.Skill1Plus = 5;
        }
        Player.PlayerSat.SKILL2LEVEL = JsonFxTest.SPStatus.SKILL2LEVEL;
        // Skill 2 adds 5, 5, 5 and 10 pierce at levels 5, 20, 40 and 60, and has no stage at 100.
        if ((int)Player.PlayerSat.SKILL2LEVEL >= 5 && (int)Player.PlayerSat.SKILL2LEVEL <= 19 && skillupgrade.Skill2Plus == 0)
        {
            skillupgrade.SkillPierce += 5;
            skillupgrade.Skill2Plus = 1;
        }
        else if ((int)Player.PlayerSat.SKILL2LEVEL >= 20 && (int)Player.PlayerSat.SKILL2LEVEL <= 39 && skillupgrade.Skill2Plus == 1)
        {
            skillupgrade.SkillPierce += 5;
            skillupgrade.Skill2Plus = 2;
        }
        else if ((int)Player.PlayerSat.SKILL2LEVEL >= 40 && (int)Player.PlayerSat.SKILL2LEVEL <= 59 && skillupgrade.Skill2Plus == 2)
        {
            skillupgrade.SkillPierce += 5;
            skillupgrade.Skill2Plus = 3;
        }
        else if ((int)Player.PlayerSat.SKILL2LEVEL >= 60 && (int)Player.PlayerSat.SKILL2LEVEL <= 99 && skillupgrade.Skill2Plus == 3)
        {
            skillupgrade.SkillPierce += 10;
            skillupgrade.Skill2Plus = 4;
        }
        Player.PlayerSat.SKILL3LEVEL = JsonFxTest.SPStatus.SKILL3LEVEL;
        // Level exactly 1 unlocks the Skill3 button by enabling its collider and whitening its
        // colors. Because this is the first branch, a level-1 response never adds a bonus.
        if ((int)Player.PlayerSat.SKILL3LEVEL == 1)
        {
            GameObject.Find("Skill3").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("Skill3").GetComponent<UIButton>().defaultColor = new Color(1f,1f,1f,1f);
            GameObject.Find("Skill3").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f, 1f);
        }
        else if ((int)Player.PlayerSat.SKILL3LEVEL >= 5 && (int)Player.PlayerSat.SKILL3LEVEL <= 19 && skillupgrade.Skill3Plus == 0)
        {
            skillupgrade.SkillCrichance+= 2.5f;
            skillupgrade.Skill3Plus = 1;
        }
        else if ((int)Player.PlayerSat.SKILL3LEVEL >= 20 && (int)Player.PlayerSat.SKILL3LEVEL <= 39 && skillupgrade.Skill3Plus == 1)
        {
            skillupgrade.SkillCrichance+= 2.5f;
            skillupgrade.Skill3Plus = 2;
        }
        else if ((int)Player.PlayerSat.SKILL3LEVEL >= 40 && (int)Player.PlayerSat.SKILL3LEVEL <= 59 && skillupgrade.Skill3Plus == 2)
        {
            skillupgrade.SkillCrichance+= 2.5f;
            skillupgrade.Skill3Plus = 3;
        }
        else if ((int)Player.PlayerSat.SKILL3LEVEL >= 60 && (int)Player.PlayerSat.SKILL3LEVEL <= 99 && skillupgrade.Skill3Plus == 3)
        {
            skillupgrade.SkillCrichance+= 5f;
            skillupgrade.Skill3Plus = 4;
        }
        else if ((int)Player.PlayerSat.SKILL3LEVEL >= 100 && skillupgrade.Skill3Plus == 4)
        {
            skillupgrade.SkillBossAddDamage+= 100;
            skillupgrade.Skill3Plus = 5;
        }
        Player.PlayerSat.SKILL4LEVEL = JsonFxTest.SPStatus.SKILL4LEVEL;
        // Level 1 unlocks Skill4 in the same way as skill 3.
        if ((int)Player.PlayerSat.SKILL4LEVEL == 1)
        {
            GameObject.Find("Skill4").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("Skill4").GetComponent<UIButton>().defaultColor = new Color(1f,1f,1f,1f);
            GameObject.Find("Skill4").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f, 1f);
        }
        else if ((int)Player.PlayerSat.SKILL4LEVEL >= 5 && (int)Player.PlayerSat.SKILL4LEVEL <= 19 && skillupgrade.Skill4Plus == 0)
        {
            skillupgrade.SkillCridmg+= 0.1f;
            skillupgrade.Skill4Plus = 1;
        }
        else if ((int)Player.PlayerSat.SKILL4LEVEL >= 20 && (int)Player.PlayerSat.SKILL4LEVEL <= 39 && skillupgrade.Skill4Plus == 1)
        {
            skillupgrade.SkillCridmg+= 0.1f;
            skillupgrade.Skill4Plus = 2;
        }
        else if ((int)Player.PlayerSat.SKILL4LEVEL >= 40 && (int)Player.PlayerSat.SKILL4LEVEL <= 59 && skillupgrade.Skill4Plus == 2)
        {
            skillupgrade.SkillCridmg+= 0.1f;
            skillupgrade.Skill4Plus = 3;
        }
        else if ((int)Player.PlayerSat.SKILL4LEVEL >= 60 && (int)Player.PlayerSat.SKILL4LEVEL <= 99 && skillupgrade.Skill4Plus == 3)
        {
            skillupgrade.SkillCridmg+= 0.2f;
            skillupgrade.Skill4Plus = 4;
        }
        else if ((int)Player.PlayerSat.SKILL4LEVEL >= 100 && skillupgrade.Skill4Plus == 4)
        {
            skillupgrade.SkillCridmg+= 2.5f;
            skillupgrade.Skill4Plus = 5;
        }
        Player.PlayerSat.SKILLUP = JsonFxTest.SPStatus.SKILLUP;
        // Only the text of the skill named by skillupgrade.SkillCheck is refreshed. Any other
        // value refreshes none.
        if (skillupgrade.SkillCheck == "skill1")
        {
            GameObject.Find("skill").GetComponent<skillupgrade>().Skill1TextOutPut();
        }
        else if (skillupgrade.SkillCheck == "skill2")
        {
            GameObject.Find("skill").GetComponent<skillupgrade>().Skill2TextOutPut();
        }
        else if (skillupgrade.SkillCheck == "skill3")
        {
            GameObject.Find("skill").GetComponent<skillupgrade>().Skill3TextOutPut();
        }
        else if (skillupgrade.SkillCheck == "skill4")
        {
            GameObject.Find("skill").GetComponent<skillupgrade>().Skill4TextOutPut();
        }
        // When PressCheck1 is 1, the item panel's status window is redrawn with the new values.
        // CallCharLevelup and CallBuffTime end with the same check.
        if (SideUICtr.PressCheck1 == 1)
        {
            GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
        }
    }

    /// <summary>
    /// Reports a level-up case taken from Gemstr, together with the round and experience. It then
    /// applies the returned TC, level, experience, round limits and attack, and redraws the health
    /// and experience bars.
    /// </summary>
    public IEnumerator CallCharLevelup(string _addres)
    {
        WWWForm cForm2 = new WWWForm();
        cForm2.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm2.AddField("USERNAME", LogInID);
        cForm2.AddField("THISCASE", GameMgr.Gemstr);
        cForm2.AddField("CURRENTROUND", GameMgr.Round.ToString());
        cForm2.AddField("CURRENTEXP", Player.PlayerSat.EXP.ToString());
        cForm2.AddField("TOTALEXP", GameMgr.TotalExp.ToString());
        // TC is stored before the request so the gain can be shown. TCPrev 12 and a returned TC of
        // 15 add a message for 3 stones and relabel the counter. No gain leaves the label
        // unchanged.
        GameMgr.TCPrev = Player.PlayerSat.TC;
        WWW wwwUrl = new WWW(_addres, cForm2);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        if (!string.IsNullOrEmpty(wwwUrl.error)) yield break;
        JsonFxTest.CLStatus = JsonReader.Deserialize<CharecterClass>(wwwUrl.text);
        if (JsonFxTest.CLStatus == null) yield break;
        Player.PlayerSat.TC = JsonFxTest.CLStatus.TC;
        if (GameMgr.TCPrev<Player.PlayerSat.TC)
        {
            GameMgr.textList.Add("[00FFFF]초월의돌 " + (Player.PlayerSat.TC-GameMgr.TCPrev).ToString()+ "개를 획득하였습니다.[-]");
            GameMgr.TcLabel.text = Player.PlayerSat.TC +" 개";

        }
        Player.PlayerSat.LEVEL = JsonFxTest.CLStatus.LEVEL;
        GameObject.Find("flanae").GetComponent<Player>().RuneEquipCheck();
        // Max HP is (2000 + RuneHP + UpgradeHpPLUS + level * 100) * (UpgradeHP + RuneHpPlus), read
        // after RuneEquipCheck has run. Level 10 with both flat terms 0, UpgradeHP 1 and
        // RuneHpPlus 0 gives 3000 * 1 = 3000.
        Player.PlayerSat.MAXHP = (2000 + Player.RuneHP + CharacterUpgrade.UpgradeHpPLUS + (float)Player.PlayerSat.LEVEL * 100) * ((float)CharacterUpgrade.UpgradeHP + Player.RuneHpPlus );
        GameObject.Find("flanae").GetComponent<Player>().HealthBar();
        GameMgr.LevelLabel.text = Player.PlayerSat.LEVEL.ToString();
        Player.PlayerSat.EXP = JsonFxTest.CLStatus.EXP;
        Player.PlayerSat.MAXEXP = JsonFxTest.CLStatus.MAXEXP;
        Player.PlayerSat.CURRENTROUND = JsonFxTest.CLStatus.CURRENTROUND;
        Player.PlayerSat.ROUNDMAX = JsonFxTest.CLStatus.ROUNDMAX;
        // Attack is the server's value plus GameMgr.RuneAtk.
        Player.PlayerSat.ATK = JsonFxTest.CLStatus.ATK + GameMgr.RuneAtk;
        GameObject.Find("flanae").GetComponent<Player>().ExpBar();
        if (SideUICtr.PressCheck1 == 1)
        {
            GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
        }
    }   

    /// <summary>
    /// Sends the player's achievement counters; the TROUBLE field carries QUESTEXP. The reply is
    /// only logged.
    /// </summary>
    public IEnumerator CallAchieveExp(string _addres)
    {
        WWWForm cForm3 = new WWWForm();
        cForm3.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm3.AddField("USERNAME", LogInID);
        cForm3.AddField("PLAYTIME", Player.PlayerSat.PLAYTIME.ToString());
        cForm3.AddField("INCHENTTRY", Player.PlayerSat.INCHENTTRY.ToString());
        cForm3.AddField("BOSS75PER", Player.PlayerSat.BOSS75PER.ToString());
        cForm3.AddField("SKILLKILL", Player.PlayerSat.SKILLKILL.ToString());
        cForm3.AddField("HIDDENKILL", Player.PlayerSat.HIDDENKILL.ToString());
        cForm3.AddField("BUFFITEMUSE", Player.PlayerSat.BUFFITEMUSE.ToString());
        cForm3.AddField("ADSMANIAC", Player.PlayerSat.ADSMANIAC.ToString());
        cForm3.AddField("ACTKILL", Player.PlayerSat.ACTKILL.ToString());
        cForm3.AddField("TROUBLE", Player.PlayerSat.QUESTEXP.ToString());
        WWW wwwUrl = new WWW(_addres, cForm3);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
    }
    
    /// <summary>
    /// Loads buff state from the server. It checks the app version, sets the quest icon, recomputes
    /// attack speed, crit chance and extra experience, restores three buff timers, and finally
    /// compares the connection key.
    /// </summary>
    public IEnumerator CallBuffTime(string _addres)
    {
        WWWForm cForm4 = new WWWForm();
        cForm4.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm4.AddField("USERNAME", LogInID);
        cForm4.AddField("BUFFCASE", GameMgr.Gemstr);
        WWW wwwUrl = new WWW(_addres, cForm4);
        yield return wwwUrl;
        // wwwUrl.error is null on success, so "d" + null + "f" gives "df". Any error text makes
        // the string differ, which shows a popup and schedules AppQuit1 after 5 seconds.
        if (wwwUrl.error != null) GameMgr.textList.Add(wwwUrl.error);
        ErrorStr = "d"+wwwUrl.error+"f";
        if(ErrorStr != "df")
        {
            // The popup is loaded from Resources and parented under PopupPanel. Scale and position
            // are set again after reparenting, so it keeps unit scale at that fixed world point.
            QuitObj = Instantiate(Resources.Load("Prefab/okNetworkPopup"), new Vector3(-17.5f, 0.159f, 0f), transform.rotation) as GameObject;
            QuitObj.transform.SetParent(GameObject.Find("PopupPanel").transform);
            QuitObj.transform.localScale = new Vector3(1f, 1f, 1f);
            QuitObj.transform.position = new Vector3(-17.5f, 0.159f, 0f);
            Invoke("AppQuit1", 5f);
            yield break;
        }
        Debug.Log(wwwUrl.text);
        JsonFxTest.BOStatus = JsonReader.Deserialize<BuffOptionClass>(wwwUrl.text);
        // A VERSION that differs in any way from Application.version opens the store page and
        // quits.
        if (JsonFxTest.BOStatus.VERSION != Application.version)
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.syrorelgames.syrorel");
            Application.Quit();
        }
        // NEWQUEST 1 shows the new-quest icon and 0 the plain one. Both are skipped when
        // SceneCheck is 2, the value daydungeonpig sets before loading scene 2. Other values leave
        // the icon as it is.
        if (JsonFxTest.BOStatus.NEWQUEST == 1 && GameMgr.SceneCheck!=2)
        {
            GameObject.Find("Quest").GetComponentInChildren<UISprite>().spriteName = "questicon2";
        }
        else if(JsonFxTest.BOStatus.NEWQUEST == 0 && GameMgr.SceneCheck != 2)
        {
            GameObject.Find("Quest").GetComponentInChildren<UISprite>().spriteName = "questicon1";
        }
        // With the skill 2 buff, ATKSPEED is base + 0.5 + level * 0.01 + rune bonus. Base 1.0,
        // level 30 and rune 0.2 give 2.0.
        if (Player.Skill2BuffCheck)
        {
            Player.PlayerSat.ATKSPEED = JsonFxTest.BOStatus.ATKSPEED + 0.5f + ((int)Player.PlayerSat.SKILL2LEVEL * 0.01f) + GameMgr.RuneAtkSpeed;
        }
        else
        {
            Player.PlayerSat.ATKSPEED = JsonFxTest.BOStatus.ATKSPEED+ GameMgr.RuneAtkSpeed;
        }
        // The extra 10 crit chance needs both the buff and skill 2 level 10 or more. The milestone
        // crit chance from CallUseSkillPoint is added either way.
        if (Player.Skill2BuffCheck == true && Player.PlayerSat.SKILL2LEVEL >= 10)
        {
            Player.PlayerSat.CRI_CHANCE = JsonFxTest.BOStatus.CRI_CHANCE + 10+GameMgr.RuneCriChance+ (float)skillupgrade.SkillCrichance;
        }
        else
        {
            Player.PlayerSat.CRI_CHANCE = JsonFxTest.BOStatus.CRI_CHANCE +GameMgr.RuneCriChance + (float)skillupgrade.SkillCrichance;
        }
        // The slow debuff is subtracted after ATKSPEED has been rebuilt from the server value, so
        // each response applies it once rather than stacking it.
        if (Player.PlayerSlowCheck == true)
        {
            Player.PlayerSat.ATKSPEED -= ((float)Player.DebuffAtkSpeed);
        }
        Player.PlayerSat.ADDEXP = JsonFxTest.BOStatus.ADDEXP+ GameMgr.RuneExp;       
        Player.PlayerSat.BUFFENDTIME1 = JsonFxTest.BOStatus.BUFFENDTIME1;
        // A positive end time enables that buff's button and starts its TooltipCtr coroutines by
        // name. BuffAuto also starts AutoSkill. Zero or less leaves the button untouched.
        if ((float)Player.PlayerSat.BUFFENDTIME1 > 0f)
        {
            GameObject.Find("BuffAuto").transform.FindChild("Foreground").gameObject.SetActive(false);
            GameObject.Find("BuffAuto").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
            GameObject.Find("BuffAuto").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("BuffAuto").GetComponent<TooltipCtr>().StartCoroutine("Buff1Off");
            GameObject.Find("BuffAuto").GetComponent<TooltipCtr>().StartCoroutine("AutoSkill");
        }

        Player.PlayerSat.BUFFENDTIME2 = JsonFxTest.BOStatus.BUFFENDTIME2;
        if ((float)Player.PlayerSat.BUFFENDTIME2 > 0f)
        {
            GameObject.Find("BuffPower").transform.FindChild("Foreground").gameObject.SetActive(false);
            GameObject.Find("BuffPower").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
            GameObject.Find("BuffPower").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("BuffPower").GetComponent<TooltipCtr>().StartCoroutine("Buff2Off");
        }

        Player.PlayerSat.BUFFENDTIME3 = JsonFxTest.BOStatus.BUFFENDTIME3;
        if ((float)Player.PlayerSat.BUFFENDTIME3 > 0f)
        {
            GameObject.Find("BuffExp").transform.FindChild("Foreground").gameObject.SetActive(false);
            GameObject.Find("BuffExp").transform.FindChild("Background").GetComponent<UISprite>().color = new Color(1f,1f,1f);
            GameObject.Find("BuffExp").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("BuffExp").GetComponent<TooltipCtr>().StartCoroutine("Buff3Off");
        }
        if (SideUICtr.PressCheck1 == 1)
        {
            GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
        }
        Player.PlayerSat.BUFFBOSS = JsonFxTest.BOStatus.BUFFBOSS;
        // Same key comparison with ConRandom as CallCheckConKey.
        if (JsonFxTest.BOStatus.CONKEY!= ConRandom)
        {
            Application.Quit();
            GameMgr.textList.Add("어플종료");
        }
    }
    
    /// <summary>
    /// Redeems the coupon named by Gemstr. COUPONINFO 1 reports the gems gained and sets GEM.
    /// Values 2, 3 and 4 report an expired, unknown or already-used coupon. Any other value shows
    /// nothing.
    /// </summary>
    public IEnumerator CallCoupon(string _addres)
    {
        WWWForm cForm4 = new WWWForm();
        cForm4.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm4.AddField("USERNAME", LogInID);
        cForm4.AddField("COUPON_NAME", GameMgr.Gemstr);
        WWW wwwUrl = new WWW(_addres, cForm4);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        if (!string.IsNullOrEmpty(wwwUrl.error)) yield break;
        JsonFxTest.CPStatus = JsonReader.Deserialize<CouponClass>(wwwUrl.text);
        if (JsonFxTest.CPStatus == null) yield break;
        if (JsonFxTest.CPStatus.COUPONINFO == 1)
        {
            GameMgr.textList.Add("쿠폰으로 "+ JsonFxTest.CPStatus.PLUS_GEM + "보석을 획득했습니다.");
            Player.PlayerSat.GEM = JsonFxTest.CPStatus.GEM;

            // Gem counts above 1000 are grouped, so 12345 shows "12,345". 1000 or less is shown
            // plainly, so 1000 stays "1000".
            if ((int)Player.PlayerSat.GEM > 1000)
            {
                GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString("0,000");
            }
            else
            {
                GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString();
            }
        }
        else if (JsonFxTest.CPStatus.COUPONINFO == 2)
        {
            GameMgr.textList.Add("기간 만료된 쿠폰입니다.");
        }
        else if(JsonFxTest.CPStatus.COUPONINFO == 3)
        {
            GameMgr.textList.Add("잘못된 쿠폰 이름입니다.");
        }
        else if(JsonFxTest.CPStatus.COUPONINFO == 4)
        {
            GameMgr.textList.Add("이미 사용한 쿠폰입니다.");
        }
    }
    
    /// <summary>
    /// Posts only the user ID and logs the reply. CallTutorial, CallBonusMob and daydungeonpigend
    /// return this same enumerator.
    /// </summary>
    public IEnumerator CallYoudie(string _addres)
    {
        WWWForm cForm3 = new WWWForm();
        cForm3.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm3.AddField("USERNAME", LogInID);
        WWW wwwUrl = new WWW(_addres, cForm3);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
    }
    /// <summary>
    /// Looks up the ID entered in Gemstr. If the server knows it, the ID is stored locally and the
    /// app quits.
    /// </summary>
    public IEnumerator CallIDSaveLoad(string _addres)
    {
        WWWForm cForm3 = new WWWForm();
        cForm3.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm3.AddField("USERNAME", GameMgr.Gemstr);
        // The copy ensures the value saved later is the one that was sent, even if Gemstr changes
        // while the request is pending.
        LoadIdSave = GameMgr.Gemstr;
        WWW wwwUrl = new WWW(_addres, cForm3);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        // Only the exact replies "0" or "1" followed by two CRLF pairs match. Any other reply,
        // including an error, does nothing.
        if(wwwUrl.text == "0\r\n\r\n")
        {
            GameMgr.textList.Add("없는 ID 입니다.");
        }
        else if(wwwUrl.text == "1\r\n\r\n")
        {
            // Save writes the ID to disk before Quit is called.
            PlayerPrefs.SetString("IDS6", LoadIdSave);
            PlayerPrefs.Save();
            Application.Quit();
        }
    }

    // 서버에 저장된 접속 키가 이번 접속의 키(ConRandom)와 다르면 (다른 기기에서 접속) 종료한다.
    public IEnumerator CallCheckConKey(string _addres)
    {
        WWWForm cForm3 = new WWWForm();
        cForm3.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm3.AddField("USERNAME", LogInID);
        WWW wwwUrl = new WWW(_addres, cForm3);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        // The reply must parse as an integer. Otherwise Convert.ToInt32 throws and the coroutine
        // ends without quitting.
        if (System.Convert.ToInt32(wwwUrl.text) != ConRandom)
        {
            Application.Quit();
            GameMgr.textList.Add("어플종료");
        }
    }

    // 장비 강화: 키를 확인한 뒤 골드를 쓴다 (GameMgr.CostGold, GameMgr.ItemUpGrade 는 부른 쪽에서 넣는다).
    public IEnumerator CallCheckGoldKey(string _addres)
    {
        WWWForm cForm3 = new WWWForm();
        cForm3.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm3.AddField("USERNAME", LogInID);
        WWW wwwUrl = new WWW(_addres, cForm3);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        if (System.Convert.ToInt32(wwwUrl.text) != ConRandom)
        {
            Application.Quit();
            GameMgr.textList.Add("어플종료");
        }
        else
        {
            // The gold spend is started but not awaited, so this coroutine finishes right after.
            StartCoroutine(CallUseGold(cCostGold));
        }
    }

    // 룬 강화 (ItemUpGrade "rune", "runefail"): 장비 강화처럼 키를 확인하고 골드를 쓴 뒤, 바뀐 룬 가방도 저장한다
    // (부른 쪽이 룬의 단계를 올린 다음이다; +10/+20/+45 의 옵션을 정할 때처럼 CallRune).
    public IEnumerator CallCheckGoldRuneKey(string _addres)
    {
        // Waiting on StartCoroutine delays the rune save until the key check finishes. The
        // CallUseGold it starts is not awaited, so the gold and rune requests can be in flight
        // together.
        yield return StartCoroutine(CallCheckGoldKey(_addres));
        StartCoroutine(CallRune(cSaveRuneAddres));
    }

    // 튜토리얼 완료, 보너스 몬스터 처치, 오늘의 던전 종료는 아이디만 보내고 답은 쓰지 않는다 (CallYoudie 와 같은 요청).
    public IEnumerator CallTutorial(string _addres) { return CallYoudie(_addres); }

    public IEnumerator CallBonusMob(string _addres) { return CallYoudie(_addres); }

    // 오늘의 던전 입장: 남은 횟수가 있으면 라운드를 떠날 때처럼 (PopUpCtr.HomeActClick) 정리하고 2번 씬으로 간다.
    public IEnumerator daydungeonpig(string _addres)
    {
        WWWForm cForm3 = new WWWForm();
        cForm3.AddField("EXECUTE_SERVER", "syrorelgame1");
        cForm3.AddField("USERNAME", LogInID);
        WWW wwwUrl = new WWW(_addres, cForm3);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        JsonFxTest.DDOStatus = JsonReader.Deserialize<DayDungeonOpenClass>(wwwUrl.text);
        // PIGTRYOBS holds the remaining entries. Zero or less only shows the out-of-entries
        // message.
        PIGTRYOBS = JsonFxTest.DDOStatus.PIGTRY;
        if (PIGTRYOBS > 0)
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
            // CallGetGold is started before stackgold is zeroed on the next line.
            StartCoroutine("CallGetGold", cGetGold);
            GameMgr.stackgold = 0;
            // Gemstr is set to "gohome" before CallCharLevelup starts. Unity runs that coroutine
            // up to its first yield at once, so its form carries "gohome" plus the round and
            // experience of the old PlayerSat, which is replaced two lines later.
            GameMgr.Gemstr = "gohome";
            StartCoroutine("CallCharLevelup", cCharLevelUp);
            Player.PlayerSat = new PlayerStatus();
            GameMgr.TotalExp = 0;
            GameMgr.TodayTime = 0;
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
            // All five relic set option slots are cleared.
            for (int i = 0; i < 5; i++)
            {
                relicupgrade.SetOption[i] = 0;
                relicupgrade.SetOptionCheck[i] = false;
            }
            JsonFxTest.monStatuses.Clear();
            Player.Skill2BuffCheck = false;
            SideUICtr.PressCheck1 = -1;
            GameMgr.RandomBossOption.Clear();
            // Set before loading scene 2, so later CallBuffTime runs skip the quest icon.
            GameMgr.SceneCheck = 2;
            Player.MonCheck = 0;
            Application.LoadLevel(2);
        }
        else
        {
            GameMgr.textList.Add("오늘의 던전 입장 횟수를 모두 사용하셨습니다.");
        }
    }

    public IEnumerator daydungeonpigend(string _addres) { return CallYoudie(_addres); }

    // CallBuffTime 이 네트워크 오류 팝업을 띄운 5초 뒤
    void AppQuit1()
    {
        Application.Quit();
    }
}
