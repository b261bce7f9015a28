/*
 * Handles a tap on one rune slot in an inventory grid. The slot is highlighted and its siblings
 * are cleared, and it registers itself as the target of the sell, upgrade, equip and reroll
 * controllers. It also fills in the shared upgrade cost label and the rune info label. Rune
 * identity comes from the digits in the GameObject's name, which OnClick splits into grade, race
 * and colour indices and turns into display strings. Stat values such as atk and hp, and the
 * random option strings, are read here but not assigned in this class. Update runs every frame to
 * keep the slot sprite in step with IndexClickcheck.
 */
using System;
using UnityEngine;
using System.Text.RegularExpressions;
using CodeStage.AntiCheat.ObscuredTypes;

public class ItemClick : MonoBehaviour {
    /// <summary>
    /// 선택한 상황(index) class에 전달, relicinfo 변수에 info label적용
    /// 종류, 별, 레벨 텍스트 변환
    /// 강화되는 골드
    /// </summary>
    int index;
    GameObject RelicInfo; //전체정보 담는 변수
    public RandomOptionList ROL = new RandomOptionList();
    public int grade; //런 등급표시
    public int race; //룬 종족표시
    public int color; //런 타입표시
    public int inchent; // 강화
    /// <summary>
    /// Level at which the rune counts as transcended; OnClick checks inchent for equality with it
    /// to choose the runestone cost path instead of the gold path.
    /// </summary>
    public int TCcount = 30;
    public int RandomOptionOverRapCheck;
    public int RandomOptionOverRapCheck20;
    public int RandomOptionOverRapCheck45;
    public int RandomGrade10;
    public int RandomGrade20;
    public int RandomGrade45;
    public float atk, atk2, atkspeed, hp, crichance, cooldown;
    public string gradestr, racestr, colorstr,
        optionname10str, optionname20str, optionname45str,
        gradeoptionstr, grade10optionstr, grade20optionstr, grade45optionstr;
    public string runebaseoptionstr, runebaseoptionstr2;
    public string runebaseoptionvaluestr, runebaseoptionvaluestr2;
    string Setoptionstr;
    public string names;
    GameObject Equip;
    public UILabel InchentGold;
    public bool IndexClickcheck;
    public bool NewIndexCheck;
    public bool EquipCheck;
    public UISprite NewSprite;
    public UISprite EquipSprite;

    public bool floatcheck;
    public bool Inchent10RandomCheck, Inchent20RandomCheck, Inchent30RandomCheck, Inchent45RandomCheck;
    public float AtkPlus, HpPlus;
    /// <summary>
    /// Looks up the shared equip object and cost label by name, then counts the siblings that come
    /// before this slot, so index ends as this slot's zero-based position under its parent (the
    /// third child gives 2).
    /// </summary>
    private void Start()
    {

        index = 0;
        Equip = GameObject.Find("equip").gameObject;
        InchentGold = GameObject.Find("InchentGoldLabel").gameObject.GetComponent<UILabel>();

        foreach (Transform child in this.transform.parent)
        {
            if (child == transform)
                break;
            index++;
        }
    }
    private void Update()
    {
        // Runs every frame, so the highlight follows IndexClickcheck as soon as another slot's
        // click clears it.
        if(IndexClickcheck)
        {
            this.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().spriteName = "runeslot2";

        }
        else
        {
            this.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().spriteName = "runeslot1";
        }

        // Once the slot has been clicked, the new-item marker is hidden and stays hidden while
        // NewIndexCheck is true.
        if (NewIndexCheck)
        {
            NewSprite.gameObject.SetActive(false);
        }
    }
    public void SemiClick()
    {
         
    }
    public void OnClick()
    {
        // Clicking a rune during guide step9_2 advances the tutorial to step10 and saves that step
        // under GUIDESTATE so it survives a restart.
        if (GuideCtr.GuideState == (int)GuideCtr.Guide.step9_2)
        {
            GuideCtr.GuideState = (int)GuideCtr.Guide.step10;
            PlayerPrefs.SetInt("GUIDESTATE", (int)GuideCtr.Guide.step10);
            PlayerPrefs.Save();
        }
        // Closes popups left open for a previously selected rune before this rune's data is shown.
        if (InchentUpgrade.PopUpObj != null)
        {
            Destroy(InchentUpgrade.PopUpObj);
        }
        if (RelicSell.PopupObj != null)
        {
            Destroy(RelicSell.PopupObj);
        }
        // Re-enables the colliders of the first three side buttons so they take taps again; the
        // Sidebutton lookup is repeated on each line.
        GameObject.Find("Sidebutton").GetComponent<SideUICtr>().hidebutton[0].GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Sidebutton").GetComponent<SideUICtr>().hidebutton[1].GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Sidebutton").GetComponent<SideUICtr>().hidebutton[2].GetComponent<BoxCollider>().enabled = true;

        // Marks this slot as the rune the reroll controller works on.
        RediceCtr.RediceClickObj = this.gameObject;
        // At exactly TCcount (30 by default) the cost is paid in runestones. The tier rises by one
        // every five levels, so 30–34 costs 1 and 95–99 costs 14, and both the label and
        // InchentUpgrade.TCCoast are set.
        if (inchent == TCcount)
        {
            //초월일때
            GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text = "초월";
            GameObject.Find("GoldSprite").GetComponent<UISprite>().spriteName = "runestone";
            if (inchent >= 30 && inchent <= 34)
            {
                InchentGold.text = "1"; InchentUpgrade.TCCoast = 1;
            }
            else if (inchent >= 35 && inchent <= 39)
            {
                InchentGold.text = "2"; InchentUpgrade.TCCoast = 2;
            }
            else if (inchent >= 40 && inchent <= 44)
            {
                InchentGold.text = "3"; InchentUpgrade.TCCoast = 3;
            }
            else if (inchent >= 45 && inchent <= 49)
            {
                InchentGold.text = "4"; InchentUpgrade.TCCoast = 4;
            }
            else if (inchent >= 50 && inchent <= 54)
            {
                InchentGold.text = "5"; InchentUpgrade.TCCoast = 5;
            }
            else if (inchent >= 55 && inchent <= 59)
            {
                InchentGold.text = "6"; InchentUpgrade.TCCoast = 6;
            }
            else if (inchent >= 60 && inchent <= 64)
            {
                InchentGold.text = "7"; InchentUpgrade.TCCoast = 7;
            }
            else if (inchent >= 65 && inchent <= 69)
            {
                InchentGold.text = "8"; InchentUpgrade.TCCoast = 8;
            }
            else if (inchent >= 70 && inchent <= 74)
            {
                InchentGold.text = "9"; InchentUpgrade.TCCoast = 9;
            }
            else if (inchent >= 75 && inchent <= 79)
            {
                InchentGold.text = "10"; InchentUpgrade.TCCoast = 10;
            }
            else if (inchent >= 80 && inchent <= 84)
            {
                InchentGold.text = "11"; InchentUpgrade.TCCoast = 11;
            }
            else if (inchent >= 85 && inchent <= 89)
            {
                InchentGold.text = "12"; InchentUpgrade.TCCoast = 12;
            }
            else if (inchent >= 90 && inchent <= 94)
            {
                InchentGold.text = "13"; InchentUpgrade.TCCoast = 13;
            }
            else if (inchent >= 95 && inchent <= 99)
            {
                InchentGold.text = "14"; InchentUpgrade.TCCoast = 14;
            }
            
        }
        else
        {
            //강화일때
            GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text = "강화";
            GameObject.Find("GoldSprite").GetComponent<UISprite>().spriteName = "gold";
            // Gold cost is (inchent+1) times a per-band base (600, 2500, 5000, 7500, 10000), minus
            // 2.5% per ACHIEVE2 level above 1, truncated to int; e.g. inchent 9 with ACHIEVE2 3
            // gives 6000 − 6000·2·2.5/100 = 5700.
            if (inchent <= 29)
            {
                InchentGold.text = ((int)(((inchent+1) * 600)-((inchent+1)*600* ((float)Player.PlayerSat.ACHIEVE2-1) *2.5f/ 100))).ToString();

            }
            else if (inchent >= 30 && inchent <= 39)
            {
                InchentGold.text = ((int)(((inchent + 1) * 2500) - ((inchent + 1) * 2500 * ((float)Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100))).ToString();

            }
            else if (inchent >= 40 && inchent <= 49)
            {
                InchentGold.text = ((int)(((inchent + 1) * 5000) - ((inchent + 1) * 5000 * ((float)Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100))).ToString();
            }
            else if (inchent >= 50 && inchent <= 59)
            {
                InchentGold.text = ((int)(((inchent + 1) * 7500) - ((inchent + 1) * 7500 * ((float)Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100))).ToString();
            }
            else if (inchent >= 60)
            {
                InchentGold.text = ((int)(((inchent + 1) * 10000) - ((inchent + 1) * 10000 * ((float)Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100))).ToString();
            }
        }
        // Clears the highlight on every sibling, this one included, before setting it again below;
        // each child under the parent must carry an ItemClick for this loop to run.
        foreach(Transform child in this.transform.parent)
        {
            (child).GetComponent<ItemClick>().IndexClickcheck = false;
        }
        
        IndexClickcheck = true;
        NewIndexCheck = true;
        // Hands this slot to the sell, upgrade and equip controllers so their buttons act on this
        // rune.
        GameObject.Find("Sell").gameObject.GetComponent<RelicSell>().RelicSellReciveObj = this.gameObject;
        RelicInfo = GameObject.Find("RelicInfoLabel").gameObject;
        GameObject.Find("Inchent").gameObject.GetComponent<InchentUpgrade>().RelicCheckObj = this.gameObject;
        GameObject.Find("equip").gameObject.GetComponent<RelicEquip>().RuneClickObj = this.gameObject;
        string a = string.Empty;
        // Strips every non-digit from the object name. The digit string is the rune code used
        // below and is passed to the equip controller by RelicSpriteName, so that call has to come
        // after this line.
        names = Regex.Replace(this.name, @"\D", string.Empty);
        RelicSpriteName();

        // With a three-digit code such as 213, the hundreds give grade 2, the second digit gives
        // race 1 and the last digit gives colour 3. A name with fewer than two digits makes
        // int.Parse or Substring throw.
        int gradeIndex = int.Parse(names) / 100;
        a = names.Substring(1, 1);
        int raceIndex = int.Parse(a);
        int colorIndex = int.Parse(names) % 10;
        // Indices outside the handled values leave the strings from an earlier click in place.
        if (gradeIndex == 1)
        {
            gradestr = "일반 ";
            gradeoptionstr = "최하~상";
        }
        else if(gradeIndex == 2)
        {
            gradestr = "레어 ";
            gradeoptionstr = "중~최상";
        }
        if (raceIndex == 1)
        {
            racestr = "해골의 ";
            Setoptionstr = "공격횟수 + 0.15 (2세트효과)";
        }
        else if (raceIndex == 2)
        {
            racestr = "고블린의 ";
            Setoptionstr = "공격력 + 20 (2세트효과)";
        }
        else if (raceIndex == 3)
        {
            racestr = "임프의 ";
            Setoptionstr = "회피 + 7% (2세트효과)";
        }
        else if (raceIndex == 4)
        {
            racestr = "미노타우르스의 ";
            Setoptionstr = "피해감소 + 10% (3세트효과)";
        }
        else if (raceIndex == 5)
        {
            racestr = "오크의 ";
            Setoptionstr = "치명타확률 + 7.5% (3세트효과)";
        }
        // Each colour picks which base stat is shown and formats it, adding a percent sign for
        // cooldown and crit chance; from level 31 every colour also gets a second attack line
        // taken from atk2.
        if (colorIndex == 1)
        {
            colorstr = "빨강";
            runebaseoptionstr = "공격력";
            runebaseoptionvaluestr = atk.ToString();
            if (inchent >= 31)
            {
                runebaseoptionstr2 = "공격력";
                runebaseoptionvaluestr2 = atk2.ToString();
            }
        }
        else if (colorIndex == 2)
        {
            colorstr = "노랑";
            runebaseoptionstr = "초당 공격 횟수";
            runebaseoptionvaluestr = atkspeed.ToString();
            if (inchent >= 31)
            {
                runebaseoptionstr2 = "공격력";
                runebaseoptionvaluestr2 = atk2.ToString();
            }
        }
        else if (colorIndex == 3)
        {
            colorstr = "파랑";
            runebaseoptionstr = "스킬 쿨타임 감소";
            runebaseoptionvaluestr = cooldown.ToString()+"%";
            if (inchent >= 31)
            {
                runebaseoptionstr2 = "공격력";
                runebaseoptionvaluestr2 = atk2.ToString();
            }
        }
        else if (colorIndex == 4)
        {
            colorstr = "녹색";
            runebaseoptionstr = "치명타 확률";
            runebaseoptionvaluestr = crichance.ToString() + "%";
            if (inchent >= 31)
            {
                runebaseoptionstr2 = "공격력";
                runebaseoptionvaluestr2 = atk2.ToString();
            }
        }
        else if (colorIndex == 5)
        {
            colorstr = "보라";
            runebaseoptionstr = "생명력";
            runebaseoptionvaluestr = hp.ToString();
            if (inchent >= 31)
            {
                runebaseoptionstr2 = "공격력";
                runebaseoptionvaluestr2 = atk2.ToString();
            }
        }
      
        // TextOutput reads the strings set above, so it must follow them; names is then cleared
        // until the next click.
        TextOutput();
        names = string.Empty;
    }
    /// <summary>
    /// Copies the current rune code and this slot's Background sprite name to the equip controller;
    /// names holds a code only while OnClick is running after the regex step.
    /// </summary>
    public void RelicSpriteName()
    {
        Equip.GetComponent<RelicEquip>().RuneName = names;
        Equip.GetComponent<RelicEquip>().Relicspritename = this.transform.FindChild("Background").GetComponent< UISprite>().spriteName;
    }
    /// <summary>
    /// Builds the info label from the fields filled by OnClick, using bracketed hex colour tags
    /// closed by [-]. The bands 0–9, 10–19, 20–29, 30, 31–44 and 45–100 decide which milestone
    /// lines (10, 20, 30, 45) show their rolled option in the reached colour and which stay as grey
    /// pending text. From level 31 a second attack line appears. A level above 100 matches no band
    /// and leaves the label unchanged.
    /// </summary>
    public void TextOutput()
    {
        if (inchent <= 9)
        {
            RelicInfo.GetComponent<UILabel>().text = "[785417]"+gradestr + racestr + "룬(" + colorstr + ") + " + inchent.ToString()+"[-]\n[351E1E]"+runebaseoptionstr+"[-][8D1A07] + " + runebaseoptionvaluestr + "[-]\n\n[208838]" + Setoptionstr+ "[-]\n[979797]" + "10강 : 랜덤옵션 1개추가("+gradeoptionstr+")\n20강 : 랜덤옵션 1개추가(" +gradeoptionstr + ")\n30강 : 현재 기본 옵션 1.5배상승" + "\n45강 : 랜덤옵션 1개추가(" + gradeoptionstr + ")[-]";
        }
        else if (inchent <= 19&&inchent>=10)
        {
            RelicInfo.GetComponent<UILabel>().text = "[785417]"+gradestr + racestr + "룬(" + colorstr + ") + " + inchent.ToString() + "[-]\n[351E1E]" + runebaseoptionstr+ "[-][8D1A07] + " + runebaseoptionvaluestr + "[-]\n\n[208838]" + Setoptionstr+ "[-]\n[768700]"+ "10강 : "+ optionname10str + "("+grade10optionstr+")[-]" + "\n[979797]20강 : 랜덤옵션 1개추가("+gradeoptionstr+")\n30강 : 현재 기본 옵션 1.5배상승" + "\n45강 : 랜덤옵션 1개추가(" + gradeoptionstr + ")[-]";
        }
        else if (inchent <= 29 &&inchent>=20)
        {
            RelicInfo.GetComponent<UILabel>().text = "[785417]"+gradestr + racestr + "룬(" + colorstr + ") + " + inchent.ToString() + "[-]\n[351E1E]" + runebaseoptionstr+ "[-][8D1A07] + " + runebaseoptionvaluestr + "[-]\n\n[208838]" + Setoptionstr+"[-]\n[768700]" +
             "10강 : " + optionname10str + "(" + grade10optionstr + ")" + "\n20강 : " + optionname20str + "(" + grade20optionstr + ")[-]" + "\n[979797]30강 : 현재 기본 옵션 1.5배상승" + "\n45강 : 랜덤옵션 1개추가(" + gradeoptionstr + ")[-]";
        }
        else if (inchent == 30)
        {
            RelicInfo.GetComponent<UILabel>().text = "[785417]"+gradestr + racestr + "룬(" + colorstr + ") + " + inchent.ToString() + "[-]\n[351E1E]" + runebaseoptionstr+ "[-][8D1A07] + " + runebaseoptionvaluestr + "\n\n[208838]" + Setoptionstr+ "[-]\n[768700]" + "10강 : " + optionname10str + "(" + grade10optionstr + ")" + "\n20강 : " + optionname20str + "(" + grade20optionstr + ")" + "\n30강 : 현재 기본 옵션 1.5배상승[-]"+"\n[979797]45강 : 랜덤옵션 1개추가(" + gradeoptionstr + ")[-]";
        }
        else if (inchent >= 31 && inchent <= 44)
        {
            RelicInfo.GetComponent<UILabel>().text = "[785417]"+gradestr + racestr + "룬(" + colorstr + ") + " + inchent.ToString() + "[-]\n[351E1E]" + runebaseoptionstr+"[-][8D1A07] + " + runebaseoptionvaluestr + "\n[351E1E]공격력[-][8D1A07] + " + runebaseoptionvaluestr2 + "\n[208838]" + Setoptionstr+ "[-]\n[768700]" + "10강 : " + optionname10str + "(" + grade10optionstr + ")" + "\n20강 : " + optionname20str + "(" +  grade20optionstr + ")" + "\n30강 : 현재 기본 옵션 1.5배상승[-]" + "\n[979797]45강 : 랜덤옵션 1개추가(" + gradeoptionstr + ")[-]";
        }
        else if (inchent >= 45&&inchent<=100)
        {
            RelicInfo.GetComponent<UILabel>().text = "[785417]"+gradestr + racestr + "룬(" + colorstr + ") + " + inchent.ToString() + "[-]\n[351E1E]" + runebaseoptionstr+ "[-][8D1A07] + " + runebaseoptionvaluestr + "\n[351E1E]공격력[-][8D1A07] + " + runebaseoptionvaluestr2 + "\n[208838]" + Setoptionstr+ "[-]\n[768700]" +
                "10강 : " + optionname10str + "(" + grade10optionstr + ")" + "\n20강 : " + optionname20str + "(" + grade20optionstr + ")" +"\n30강 : 현재 기본 옵션 1.5배상승" +"\n45강 : "+optionname45str+"(" + grade45optionstr + ")[-]" ;

        }
    }
}
