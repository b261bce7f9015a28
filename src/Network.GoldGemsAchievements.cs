/*
 * Coroutines that post a player's gold, gem, TC and achievement actions to a server and apply its
 * reply to Player.PlayerSat and the UI labels. Each builds a WWWForm with EXECUTE_SERVER, USERNAME
 * from LogInID and any action field, waits for the WWW request, logs the reply, then reads it as a
 * bare integer or as JSON into a class stored on JsonFxTest. Reply values replace local ones
 * rather than adding to them. CallUseGold, CallGetGold, CallUseGem and CallUseAchieve change
 * nothing when the request reports an error or the body is empty.
 */
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using Pathfinding.Serialization.JsonFx;
using UnityEngine;

public partial class Network : MonoBehaviour
{
    /// <summary>
    /// Sends GameMgr.CostGold and GameMgr.ItemUpGrade as the enchant cost and case, then refreshes
    /// gems, gold, attack speed, critical chance and the eight equipment panels Items[0] to
    /// Items[7] from the GoldItemClass JSON reply, finishing by refreshing the status window.
    /// </summary>
    public IEnumerator CallUseGold(string _addres)
    {
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");
        _Form.AddField("USERNAME", LogInID);
        // The int cast truncates toward zero, so a cost of 1499.9 is sent as 1499.
        _Form.AddField("ENCHANT_COST", (int) GameMgr.CostGold);
        _Form.AddField("ENCHANT_CASE", GameMgr.ItemUpGrade);

        // Passing a WWWForm makes WWW send a POST with these fields to the caller-supplied
        // _addres.
        var wwwUrl = new WWW(_addres, _Form);
        // Yielding the WWW object suspends the coroutine until the request completes; everything
        // below runs on a later frame.
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        // ClickCheck is cleared before the error check, so it is reset on the early-return paths
        // as well as on success.
        CharacterUpgrade.ClickCheck = 0;
        if (!string.IsNullOrEmpty(wwwUrl.error) || string.IsNullOrEmpty(wwwUrl.text))
        {
            yield break;
        }

        // A JSON body that the reader turns into null also ends the coroutine with nothing
        // applied.
        GoldItemClass goldItemStatus = JsonReader.Deserialize<GoldItemClass>(wwwUrl.text);
        if (goldItemStatus == null)
        {
            yield break;
        }
        // The result is kept on JsonFxTest.GIStatus, and every value below is read back from that
        // shared copy.
        JsonFxTest.GIStatus = goldItemStatus;
        Player.PlayerSat.GEM = JsonFxTest.GIStatus.GEM;
        // Totals above 1000 use the "0,000" pattern for thousands separators, e.g. 12345 becomes
        // "12,345"; smaller totals use plain ToString because that pattern would zero-pad them,
        // turning 5 into "0,005". Exactly 1000 therefore prints as "1000".
        if (Player.PlayerSat.GEM > 1000)
        {
            GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString("0,000");
        }
        else
        {
            GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString();
        }
        // With the skill-2 buff active, attack speed is the server value plus the rune bonus plus
        // 0.5 plus 0.01 per SKILL2LEVEL; e.g. 1.2 + 0.3 + 0.5 + 10 × 0.01 = 2.1. Without it only
        // the server and rune values are summed.
        if (Player.Skill2BuffCheck)
        {
            Player.PlayerSat.ATKSPEED = JsonFxTest.GIStatus.ATKSPEED + GameMgr.RuneAtkSpeed
                                        + 0.5f + Player.PlayerSat.SKILL2LEVEL*0.01f;
        }
        else
        {
            Player.PlayerSat.ATKSPEED = JsonFxTest.GIStatus.ATKSPEED + GameMgr.RuneAtkSpeed;
        }

        // The flat 10 critical chance needs both the active buff and a SKILL2LEVEL of at least 10;
        // the rune and skillupgrade.SkillCrichance bonuses are added in either branch.
        if (Player.Skill2BuffCheck && Player.PlayerSat.SKILL2LEVEL >= 10)
        {
            Player.PlayerSat.CRI_CHANCE = JsonFxTest.GIStatus.CRI_CHANCE + GameMgr.RuneCriChance + 10f
                                          + skillupgrade.SkillCrichance;
        }
        else
        {
            Player.PlayerSat.CRI_CHANCE = JsonFxTest.GIStatus.CRI_CHANCE + GameMgr.RuneCriChance + skillupgrade.SkillCrichance;
        }
        // Gold is replaced by the server total and formatted with the same 1000 threshold as gems.
        Player.PlayerSat.GOLD = JsonFxTest.GIStatus.GOLD;
        if (Player.PlayerSat.GOLD > 1000)
        {
            GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString("0,000");
        }
        else
        {
            GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString();
        }

        Player.PlayerSat.SWORD = JsonFxTest.GIStatus.SWORD;
        // Each slot copies its level into PlayerSat, then rewrites the InfoName and InfoFirst
        // child labels of its Items entry; bracketed hex codes set NGUI text colors and [-] ends
        // each one.
        Items[0].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 검 Lv. "
            + Player.PlayerSat.SWORD + "[-]";
        // The sword level is shown directly as the attack bonus and times 0.01 as the attack-rate
        // bonus, e.g. level 25 shows + 25 and + 0.25.
        Items[0].transform.FindChild("InfoFirst").GetComponent<UILabel>().text = "[351e1e] 공격력[-] [8d1a07]+ "
            + Player.PlayerSat.SWORD + "[-]\n[351e1e] 초당공격횟수[-][8d1a07] + "
            + ((float) Player.PlayerSat.SWORD*0.01f).ToString("0.00") + "[-]";

        Player.PlayerSat.HELMET = JsonFxTest.GIStatus.HELMET;
        Items[1].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 투구 Lv. "
                                                                                + Player.PlayerSat.HELMET + "[-]";
        // Helmet text takes hit rate from CharacterUpgrade.UpgradeHITRATE as it stands now and
        // shows the helmet level itself as the max-life percent, e.g. level 8 shows + 8.00%.
        Items[1].transform.FindChild("InfoFirst").GetComponent<UILabel>().text = "[351e1e] 적중률[-][8d1a07] + "
            + CharacterUpgrade.UpgradeHITRATE.ToString("0.00") + "%[-]\n[351e1e] 최대생명력[-][8d1a07] + "
            + ((float) Player.PlayerSat.HELMET).ToString("0.00") + "%[-]";

        Player.PlayerSat.ARMOR = JsonFxTest.GIStatus.ARMOR;
        Items[2].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 갑옷 Lv. "
                                                                                + Player.PlayerSat.ARMOR + "[-]";
        // Armor, glove and boots panels show only CharacterUpgrade values read at this moment;
        // nothing in this coroutine recomputes them from the new levels.
        Items[2].transform.FindChild("InfoFirst").GetComponent<UILabel>().text = "[351e1e] 최대생명력[-][8d1a07] + "
            + CharacterUpgrade.UpgradeHpPLUS + "[-]\n[351e1e] 피해감소[-][8d1a07] + "
            + ((float) CharacterUpgrade.UpgradeDMGDOWN).ToString("0.00") + "%[-]";

        Player.PlayerSat.GLOVE = JsonFxTest.GIStatus.GLOVE;
        Items[3].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 장갑 Lv. "
                                                                                + Player.PlayerSat.GLOVE + "[-]";
        // The glove panel shows critical chance as a percent and critical damage as a multiplier,
        // both from CharacterUpgrade with two decimals.
        Items[3].transform.FindChild("InfoFirst").GetComponent<UILabel>().text = "[351e1e] 치명타 확률[-][8d1a07] + "
            + ((float) CharacterUpgrade.UpgradeCRICHANCE).ToString("0.00") + "%[-]\n[351e1e] 치명타 피해[-][8d1a07] + "
            + ((float) CharacterUpgrade.UpgradeCRIDMG).ToString("0.00") + "배[-]";

        Player.PlayerSat.BOOTS = JsonFxTest.GIStatus.BOOTS;
        Items[4].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 부츠 Lv. "
                                                                                + Player.PlayerSat.BOOTS + "[-]";
        // Boots show run speed as a multiplier and avoidance as a percent, each to two decimals.
        Items[4].transform.FindChild("InfoFirst").GetComponent<UILabel>().text = "[351e1e] 이동속도[-][8d1a07] + "
            + ((float) CharacterUpgrade.UpgradeRUNSPEED).ToString("0.00") + "배[-]\n[351e1e] 회피[-][8d1a07] + "
            + ((float) CharacterUpgrade.UpgradeAVOID).ToString("0.00") + "%[-]";

        Player.PlayerSat.RING = JsonFxTest.GIStatus.RING;
        // A ring level of 0 marks the slot as locked: the panel shows Lv. 1 and a red note that it
        // unlocks at character level 100. Otherwise it shows the current normal-attack multiplier
        // and the next one 0.1 higher, e.g. 1.3 and 1.4.
        if (Player.PlayerSat.RING == 0)
        {
            Items[5].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 반지 Lv. 1[-]";
            Items[5].transform.FindChild("InfoFirst").GetComponent<UILabel>().text
                = "[ff0000]해제가능 캐릭터 Lv. 100[-]\n[351e1e] 평타 피해량[-][8d1a07]  2배[-]";
        }
        else
        {
            Items[5].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 반지 Lv. "
                                                                                    + Player.PlayerSat.RING + "[-]";
            // ToString("0.0") rounds to one decimal, so a multiplier of 1.27 displays as 1.3.
            Items[5].transform.FindChild("InfoFirst").GetComponent<UILabel>().text
                = "[351e1e] 평타 피해량[-][8d1a07] " + CharacterUpgrade.UpgradeNORMALATK.ToString("0.0") + "배\n[-][351e1e] 다음 평타 피해량[-][8d1a07] "
                  + (CharacterUpgrade.UpgradeNORMALATK + 0.1f).ToString("0.0") + "배[-]";
        }

        Player.PlayerSat.EARRING = JsonFxTest.GIStatus.EARRING;
        // The earring follows the same locked-at-0 rule, unlocking at character level 200; the
        // next critical-damage bonus is 0.05 higher, e.g. 0.45 then 0.50.
        if (Player.PlayerSat.EARRING == 0)
        {
            Items[6].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 귀걸이 Lv. 1[-]";
            Items[6].transform.FindChild("InfoFirst").GetComponent<UILabel>().text
                = "[ff0000]해제가능 캐릭터 Lv. 200[-]\n[351e1e] 치명타 피해량[-][8d1a07] + 0.3배[-]";
        }
        else
        {
            Items[6].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 귀걸이 Lv. "
                                                                                    + Player.PlayerSat.EARRING + "[-]";
            Items[6].transform.FindChild("InfoFirst").GetComponent<UILabel>().text
                = "[351e1e] 치명타 피해량[-][8d1a07] + " + CharacterUpgrade.UpgradeEARRINGCRIDMG.ToString("0.00") + "배\n[-][351e1e] 다음 치명타 피해량[-][8d1a07] + "
                  + (CharacterUpgrade.UpgradeEARRINGCRIDMG + 0.05f).ToString("0.00") + "배[-]";
        }

        Player.PlayerSat.NECKLACE = JsonFxTest.GIStatus.NECKLACE;
        // The necklace locks at 0 with a level-300 note; the next elite bonus is 3 higher, e.g.
        // 15% then 18%, printed without a format pattern so fractions use default float text.
        if (Player.PlayerSat.NECKLACE == 0)
        {
            Items[7].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 목걸이 Lv. 1[-]";
            Items[7].transform.FindChild("InfoFirst").GetComponent<UILabel>().text
                = "[ff0000]해제가능 캐릭터 Lv. 300[-]\n[351e1e] 정예 추가 피해량[-][8d1a07] + 15%[-]";
        }
        else
        {
            Items[7].transform.FindChild("InfoName").GetComponent<UILabel>().text = "[000000] 목걸이 Lv. "
                                                                                    + Player.PlayerSat.NECKLACE
                                                                                    + "[-]";
            Items[7].transform.FindChild("InfoFirst").GetComponent<UILabel>().text
                = "[351e1e] 정예 추가 피해량[-][8d1a07] + " + CharacterUpgrade.UpgradeBOSSADDDAMAGE
                  + "%\n[-][351e1e] 다음 정예 추가 피해량[-][8d1a07] + "
                  + (CharacterUpgrade.UpgradeBOSSADDDAMAGE + 3f) + "%[-]";
        }
        // GameObject.Find only returns active objects, so refreshing the status window depends on
        // the object named "item" being active when the reply arrives.
        GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
    }

    /// <summary>
    /// Sends GameMgr.stackgold as GET_GOLD; the reply body must be the new gold total as a bare
    /// integer.
    /// </summary>
    public IEnumerator CallGetGold(string _addres)
    {
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");
        _Form.AddField("USERNAME", LogInID);
        _Form.AddField("GET_GOLD", GameMgr.stackgold);

        // This is sent as a POST like the others; the body is parsed only after the error and
        // empty checks below pass.
        var wwwUrl = new WWW(_addres, _Form);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        if (!string.IsNullOrEmpty(wwwUrl.error) || string.IsNullOrEmpty(wwwUrl.text))
        {
            yield break;
        }

        // Convert.ToInt32 throws on a body that is not an integer or exceeds int range, which
        // stops the coroutine before gold or the label changes.
        Player.PlayerSat.GOLD = System.Convert.ToInt32(wwwUrl.text);
        if (Player.PlayerSat.GOLD > 1000)
        {
            GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString("0,000");

        }
        else
        {
            GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString();
        }
    }

    /// <summary>
    /// Posts only USERNAME and parses the reply text straight into the gold total, then updates the
    /// gold label with the 1000 threshold.
    /// </summary>
    public IEnumerator CallGoldBuy(string _addres)
    {
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");
        _Form.AddField("USERNAME", LogInID);

        var wwwUrl = new WWW(_addres, _Form);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);

        Player.PlayerSat.GOLD = System.Convert.ToInt32(wwwUrl.text);
        if (Player.PlayerSat.GOLD > 1000)
        {
            GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString("0,000");

        }
        else
        {
            GameMgr.GoldLabel.text = Player.PlayerSat.GOLD.ToString();
        }
    }

    /// <summary>
    /// Posts only USERNAME; the reply is the new TC count as an integer, shown with the counter
    /// suffix 개.
    /// </summary>
    public IEnumerator CallTCBuy(string _addres)
    {
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");
        _Form.AddField("USERNAME", LogInID);

        var wwwUrl = new WWW(_addres, _Form);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);

        // The count replaces the local TC value; Convert.ToInt32 throws on non-numeric text,
        // leaving TC unchanged.
        Player.PlayerSat.TC = System.Convert.ToInt32(wwwUrl.text);
        GameMgr.TcLabel.text = Player.PlayerSat.TC + " 개";

    }

    // 룬 초월 (PopUpCtr.TCCount): 서버가 초월의돌을 쓰고 남은 개수를 알려준다.
    public IEnumerator CallTcCoast(string _addres)
    {
        // Unlike CallTCBuy, the reply is JSON: it is read into TCClass on JsonFxTest.TCStatus and
        // TC is copied from there.
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");
        _Form.AddField("USERNAME", LogInID);

        var wwwUrl = new WWW(_addres, _Form);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);

        JsonFxTest.TCStatus = JsonReader.Deserialize<TCClass>(wwwUrl.text);
        // TC is copied out of the parsed object, and the label gets the same counter suffix as in
        // CallTCBuy.
        Player.PlayerSat.TC = JsonFxTest.TCStatus.TC;
        GameMgr.TcLabel.text = Player.PlayerSat.TC + " 개";
    }

    /// <summary>
    /// Sends GameMgr.Gemstr as GET_GEM with OrderId as ORDERID, and shows the gain as the returned
    /// total minus the total before the request.
    /// </summary>
    public IEnumerator CallGetGem(string _addres)
    {
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");
        _Form.AddField("USERNAME", LogInID);
        _Form.AddField("GET_GEM", GameMgr.Gemstr);
        _Form.AddField("ORDERID", OrderId);
        // GemPrev must be recorded before the request goes out; e.g. 500 before and 800 returned
        // queues a message reporting 300 gems. A returned total below GemPrev would report a
        // negative count.
        GameMgr.GemPrev = Player.PlayerSat.GEM;

        var wwwUrl = new WWW(_addres, _Form);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);

        Player.PlayerSat.GEM = System.Convert.ToInt32(wwwUrl.text);
        // The message goes onto GameMgr.textList rather than straight to a label.
        GameMgr.textList.Add("[00FFFF]보석 " + (Player.PlayerSat.GEM - GameMgr.GemPrev) + "개를 획득하였습니다.[-]");
        if (Player.PlayerSat.GEM > 1000)
        {
            GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString("0,000");

        }
        else
        {
            GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString();
        }

    }

    /// <summary>
    /// Sends GameMgr.Gemstr as USE_GEM and, on a non-empty reply without error, sets the gem total
    /// to the returned integer.
    /// </summary>
    public IEnumerator CallUseGem(string _addres)
    {
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");
        _Form.AddField("USERNAME", LogInID);
        // Gemstr is shared: CallGetGem, this coroutine and CallUseAchieve all send it, each under
        // a different field name, so it must hold the right value when each starts.
        _Form.AddField("USE_GEM", GameMgr.Gemstr);

        var wwwUrl = new WWW(_addres, _Form);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        if (!string.IsNullOrEmpty(wwwUrl.error) || string.IsNullOrEmpty(wwwUrl.text))
        {
            yield break;
        }

        // The returned total replaces the local gem count; it is not computed locally from the
        // amount spent.
        Player.PlayerSat.GEM = System.Convert.ToInt32(wwwUrl.text);
        if (Player.PlayerSat.GEM > 1000)
        {
            GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString("0,000");

        }
        else
        {
            GameMgr.GemLabel.text = Player.PlayerSat.GEM.ToString();
        }

    }

    #region 업적

    /// <summary>
    /// Sends PopUpCtr.achieve cast to int as GET_ACHIEVE; the reply is the new ACHIEVE balance as a
    /// bare integer, formatted with the 1000 threshold.
    /// </summary>
    public IEnumerator CallGetAchieve(string _addres)
    {
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");
        _Form.AddField("USERNAME", LogInID);
        _Form.AddField("GET_ACHIEVE", (int) PopUpCtr.achieve);

        var wwwUrl = new WWW(_addres, _Form);

        yield return wwwUrl;
        Debug.Log(wwwUrl.text);

        // The reply replaces the balance outright; a non-numeric body throws and leaves it as
        // before.
        Player.PlayerSat.ACHIEVE = System.Convert.ToInt32(wwwUrl.text);
        if (Player.PlayerSat.ACHIEVE > 1000)
        {
            GameMgr.AchiveLabel.text = Player.PlayerSat.ACHIEVE.ToString("0,000");
        }
        else
        {
            GameMgr.AchiveLabel.text = Player.PlayerSat.ACHIEVE.ToString();
        }
    }

    /// <summary>
    /// Sends GameMgr.Gemstr as USE_ACHIEVE, then reloads the eleven achievement levels and the
    /// ACHIEVE balance from the AchieveClass JSON reply, rewriting each achievement panel's
    /// InfoName and InfoSecond labels found by object name.
    /// </summary>
    public IEnumerator CallUseAchieve(string _addres)
    {
        WWWForm _Form = new WWWForm();

        _Form.AddField("EXECUTE_SERVER", "roadcatgame1");

        _Form.AddField("USERNAME", LogInID);
        _Form.AddField("USE_ACHIEVE", GameMgr.Gemstr);

        var wwwUrl = new WWW(_addres, _Form);
        yield return wwwUrl;
        Debug.Log(wwwUrl.text);
        if (!string.IsNullOrEmpty(wwwUrl.error) || string.IsNullOrEmpty(wwwUrl.text))
        {
            yield break;
        }
        // For "useachieve9", CallCharLevelup is also started by name with cCharLevelUp; it runs as
        // its own coroutine, and this one goes on with the panel updates without waiting for it to
        // finish.
        if (GameMgr.Gemstr == "useachieve9")
        {
            StartCoroutine("CallCharLevelup", cCharLevelUp);
        }
        JsonFxTest.AcStatus =
            JsonReader.Deserialize<AchieveClass>(wwwUrl.text);
        // Levels are applied one at a time; a panel missing from the scene makes GameObject.Find
        // return null and stops the coroutine before the later levels and ACHIEVE are set.
        Player.PlayerSat.ACHIEVE1 = JsonFxTest.AcStatus.ACHIEVE1;

        // Each panel shows the current bonus as (level - 1) × step and the next as level × step,
        // so level 1 means no bonus yet; OldBoy uses step 5, e.g. level 3 shows 10% and next 15%.
        GameObject.Find("OldBoy").transform.FindChild("InfoName").GetComponent<UILabel>().text = "올드보이 lv "
                                                                                                 +
                                                                                                 Player.PlayerSat.
                                                                                                     ACHIEVE1;
        GameObject.Find("OldBoy").transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "골드 드랍 증가량 : "
                                                                                                   +
                                                                                                   (Player.PlayerSat.
                                                                                                        ACHIEVE1*5f - 5f) +
                                                                                                   "%\n다음 골드 증가량 : " +
                                                                                                   (Player.PlayerSat.
                                                                                                        ACHIEVE1*5f) +
                                                                                                   "%";

        Player.PlayerSat.ACHIEVE2 = JsonFxTest.AcStatus.ACHIEVE2;
        GameObject.Find("BlackSmith").transform.FindChild("InfoName").GetComponent<UILabel>().text = "대장장이 lv "
                                                                                                     +
                                                                                                     Player.PlayerSat.
                                                                                                         ACHIEVE2;
        // BlackSmith's step is 2.5; values join the text as default float strings, so level 4
        // shows 7.5% now and 10% next.
        GameObject.Find("BlackSmith").transform.FindChild("InfoSecond").GetComponent<UILabel>().text =
            "강화 비용 감소 : " + (Player.PlayerSat.ACHIEVE2*2.5f - 2.5f) + "%\n다음 강화 비용 감소량 : " + (Player.PlayerSat.ACHIEVE2*2.5f) + "%";

        Player.PlayerSat.ACHIEVE3 = JsonFxTest.AcStatus.ACHIEVE3;
        GameObject.Find("HitMan").transform.FindChild("InfoName").GetComponent<UILabel>().text = "히트맨 lv "
                                                                                                 +
                                                                                                 Player.PlayerSat.
                                                                                                     ACHIEVE3;
        // HitMan's step is 3, e.g. level 2 shows 3% and next 6%.
        GameObject.Find("HitMan").transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "피해감소(정예)증가 : "
                                                                                                   +
                                                                                                   (Player.PlayerSat.
                                                                                                        ACHIEVE3*3f - 3f) +
                                                                                                   "%\n다음 피해감소(정예)량 : " +
                                                                                                   (Player.PlayerSat.
                                                                                                        ACHIEVE3*3f) +
                                                                                                   "%";

        Player.PlayerSat.ACHIEVE4 = JsonFxTest.AcStatus.ACHIEVE4;
        GameObject.Find("TrickSter").transform.FindChild("InfoName").GetComponent<UILabel>().text = "재간둥이 lv "
                                                                                                    +
                                                                                                    Player.PlayerSat.
                                                                                                        ACHIEVE4;
        // TrickSter's step is 10 and the current value has a literal minus in front, e.g. level 2
        // shows -10 and next 20.
        GameObject.Find("TrickSter").transform.FindChild("InfoSecond").GetComponent<UILabel>().text =
            "장비 요구 레벨 감소 : -" + (Player.PlayerSat.ACHIEVE4*10f - 10f) + "\n다음 요구 장비 감소량 : " + (Player.PlayerSat.ACHIEVE4*10f);

        Player.PlayerSat.ACHIEVE5 = JsonFxTest.AcStatus.ACHIEVE5;
        GameObject.Find("Chaser").transform.FindChild("InfoName").GetComponent<UILabel>().text = "추적자 lv "
                                                                                                 +
                                                                                                 Player.PlayerSat.
                                                                                                     ACHIEVE5;
        // Chaser's step is 10, e.g. level 1 shows 0% and next 10%.
        GameObject.Find("Chaser").transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "보너스 몹 보상 증가 : "
                                                                                                   +
                                                                                                   (Player.PlayerSat.
                                                                                                        ACHIEVE5*10f - 10f) +
                                                                                                   "%\n다음 보상 증가량 : " +
                                                                                                   (Player.PlayerSat.
                                                                                                        ACHIEVE5*10f) +
                                                                                                   "%";

        Player.PlayerSat.ACHIEVE6 = JsonFxTest.AcStatus.ACHIEVE6;
        GameObject.Find("DrugIntoxication").transform.FindChild("InfoName").GetComponent<UILabel>().text = "약쟁이 lv "
                                                                                                           +
                                                                                                           Player.PlayerSat
                                                                                                               .ACHIEVE6;
        // DrugIntoxication's step is 5, e.g. level 4 shows 15% and next 20%.
        GameObject.Find("DrugIntoxication").transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "경험치 증가 : "
                                                                                                             +
                                                                                                             (Player.
                                                                                                                  PlayerSat
                                                                                                                  .
                                                                                                                  ACHIEVE6*
                                                                                                              5f -
                                                                                                              5f) + "%\n다음 경험치 증가량 : " +
                                                                                                             (Player.
                                                                                                                  PlayerSat
                                                                                                                  .
                                                                                                                  ACHIEVE6*
                                                                                                              5f) + "%";

        Player.PlayerSat.ACHIEVE7 = JsonFxTest.AcStatus.ACHIEVE7;
        GameObject.Find("Maniac").transform.FindChild("InfoName").GetComponent<UILabel>().text = "애청자 lv "
                                                                                                 +
                                                                                                 Player.PlayerSat.
                                                                                                     ACHIEVE7;
        // Maniac's step is 10, e.g. level 3 shows 20% and next 30%.
        GameObject.Find("Maniac").transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "보석 드랍률 증가 : "
                                                                                                   +
                                                                                                   (Player.PlayerSat.
                                                                                                        ACHIEVE7*10f - 10f) +
                                                                                                   "%\n다음 보석 드랍 증가량 : " +
                                                                                                   (Player.PlayerSat.
                                                                                                        ACHIEVE7*10f) +
                                                                                                   "%";

        Player.PlayerSat.ACHIEVE8 = JsonFxTest.AcStatus.ACHIEVE8;
        GameObject.Find("Champion").transform.FindChild("InfoName").GetComponent<UILabel>().text = "챔피온 lv "
                                                                                                   +
                                                                                                   Player.PlayerSat.
                                                                                                       ACHIEVE8;
        // Champion's step is 10, e.g. level 5 shows 40% and next 50%.
        GameObject.Find("Champion").transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "성배 획득 증가량 : "
                                                                                                     +
                                                                                                     (Player.PlayerSat.
                                                                                                          ACHIEVE8*10f -
                                                                                                      10f) +
                                                                                                     "%\n다음 성배 획득 증가량 : " +
                                                                                                     (Player.PlayerSat.
                                                                                                          ACHIEVE8*10f) +
                                                                                                     "%";

        Player.PlayerSat.ACHIEVE9 = JsonFxTest.AcStatus.ACHIEVE9;
        GameObject.Find("Destroyer").transform.FindChild("InfoName").GetComponent<UILabel>().text = "파괴자 lv "
                                                                                                    +
                                                                                                    Player.PlayerSat.
                                                                                                        ACHIEVE9;
        // Destroyer's step is 3 with no percent sign, e.g. level 5 shows 12 and next 15.
        GameObject.Find("Destroyer").transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "공격력 증가량 : "
                                                                                                      +
                                                                                                      (Player.PlayerSat.
                                                                                                           ACHIEVE9*3f -
                                                                                                       3f) + "\n다음 공격력 증가량 : " +
                                                                                                      (Player.PlayerSat.
                                                                                                           ACHIEVE9*3f);

        Player.PlayerSat.ACHIEVE10 = JsonFxTest.AcStatus.ACHIEVE10;
        GameObject.Find("Guardian").transform.FindChild("InfoName").GetComponent<UILabel>().text = "수호자 lv "
                                                                                                   +
                                                                                                   Player.PlayerSat.
                                                                                                       ACHIEVE10;
        // Guardian breaks the (level - 1) pattern: the current maximum is the level itself and the
        // next is one more, e.g. level 4 shows 4 and 5.
        GameObject.Find("Guardian").transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "장신구 최대레벨 : "
                                                                                                     +
                                                                                                     (Player.PlayerSat.
                                                                                                          ACHIEVE10*
                                                                                                      1f) +
                                                                                                     "\n다음 장신구 최대레벨 : " +
                                                                                                     (Player.PlayerSat.
                                                                                                          ACHIEVE10*1f +
                                                                                                      1f);

        Player.PlayerSat.ACHIEVE11 = JsonFxTest.AcStatus.ACHIEVE11;
        GameObject.Find("Trouble").transform.FindChild("InfoName").GetComponent<UILabel>().text = "해결사 lv "
                                                                                                  +
                                                                                                  Player.PlayerSat.
                                                                                                      ACHIEVE11;
        // Trouble adds one point per level beyond the first: the current value is level - 1 and
        // the next is the level, e.g. level 3 shows 2 and 3.
        GameObject.Find("Trouble").transform.FindChild("InfoSecond").GetComponent<UILabel>().text =
            "추가 스킬 포인트 : " + (Player.PlayerSat.ACHIEVE11 - 1f) + "\n다음 추가 스킬 포인트 : " + Player.PlayerSat.ACHIEVE11;

        // ACHIEVE is stored in PlayerSat before AchieveCtr.GrailLabelCheck is called and before
        // the top label is rewritten with the 1000 threshold.
        Player.PlayerSat.ACHIEVE = JsonFxTest.AcStatus.ACHIEVE;
        AchieveCtr.GrailLabelCheck();
        if (Player.PlayerSat.ACHIEVE > 1000)
        {
            GameMgr.AchiveLabel.text = Player.PlayerSat.ACHIEVE.ToString("0,000");
        }
        else
        {
            GameMgr.AchiveLabel.text = Player.PlayerSat.ACHIEVE.ToString();
        }
    }

    #endregion
}
