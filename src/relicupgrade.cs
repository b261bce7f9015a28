/*
 * Implements the relic tab button and the handlers the relic screen uses. OnPress selects the tab
 * by setting itemupgrade.CheckIn to 3, shows the relic inventory and its buttons, and hides the
 * other panels. Update mirrors CheckIn in the button state. SetItemCheck counts equipped pieces
 * per rune set in static arrays, and SetItemOffEquip removes bonuses whose counts have fallen.
 * Both apply each bonus to Player.PlayerSat at most once and then refresh
 * itemupgrade.StatusWindow. RediceOpen fills the reroll window from the clicked relic, and
 * RaceCheck turns a popup choice into a race index for RelicEquip.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using System;

public class relicupgrade : MonoBehaviour {

    public GameObject skillup;
    public GameObject achieup;
    public GameObject itemup;
    public GameObject storeup;

    public UILabel RelicInfoLabel;

    public GameObject RediceObj;
    public GameObject RediceQuestionObj;

    /// <summary>
    /// OnPress activates entry 0 when "ColletctRelic" is not found, entry 1 for "NormalSell" and
    /// entry 2 for "Slot".
    /// </summary>
    public GameObject[] RelicOpen = new GameObject[3]; //유물인벤토리확인버튼,유물판매버튼,보관함확장버튼
    public GameObject[] RelicOffEquip = new GameObject[5]; //장착해제버튼

    /// <summary>
    /// The three set arrays are static, so every instance shares them. SetItem holds the set id
    /// read for each color slot, or 0.
    /// </summary>
    public static int[] SetItem = new int[5]; //유물세트목록
    /// <summary>
    /// Counts equipped pieces per set id, where index = set id − 1. Only SetItemCheck changes these
    /// counts here, and only upward.
    /// </summary>
    public static int[] SetOption = new int[5]; //유물세트목록에 대한 옵션숫자
    /// <summary>
    /// True while a set's bonus is applied, so the bonus is neither added nor removed twice.
    /// </summary>
    public static bool[] SetOptionCheck = new bool[5]; //유물세트옵션체크


    /// <summary>
    /// Scratch space holding the digits extracted from each slot's rune name.
    /// </summary>
    string[] names = new string[5];
	// Use this for initialization
	void Start () {
        achieup = GameObject.Find("achievement").gameObject;
        skillup = GameObject.Find("skill").gameObject;
        itemup = GameObject.Find("item").gameObject; 
        storeup = GameObject.Find("store").gameObject;
        
	}

    /// <summary>
    /// RuneSetNum 1 to 5 selects the red, yellow, blue, green or purple slot. Only that slot is
    /// read, and every other slot's SetItem is reset to 0. The set id is the second digit among the
    /// digits of the rune's object name. For example, a name whose digits are "1305" gives "3",
    /// which increments SetOption[2]. A digit of 0 or 6–9 counts toward no set.
    /// </summary>
    public void SetItemCheck(int RuneSetNum)
    {
        if (Player.RuneRedObj1 != null && RuneSetNum == 1)
        {
            names[0] = Regex.Replace(Player.RuneRedObj1.name, @"\D", string.Empty);
            SetItem[0] = Convert.ToInt32(names[0].Substring(1, 1));

            if (SetItem[0] == 1)
            {
                // Each call with an equipped selected slot adds one to that set's count.
                SetOption[0]++;
            }
            else if (SetItem[0] == 2)
            {
                SetOption[1]++;
            }
            else if (SetItem[0] == 3)
            {
                SetOption[2]++;
            }
            else if (SetItem[0] == 4)
            {
                SetOption[3]++;
            }
            else if (SetItem[0] == 5)
            {
                SetOption[4]++;
            }
        }
        else
        {
            SetItem[0] = 0;
        }

        if (Player.RuneYellowObj1 != null && RuneSetNum == 2)
        {
            names[1] = Regex.Replace(Player.RuneYellowObj1.name, @"\D", string.Empty);
            SetItem[1] = Convert.ToInt32(names[1].Substring(1, 1));

            if (SetItem[1] == 1)
            {
                SetOption[0]++;
            }
            else if (SetItem[1] == 2)
            {
                SetOption[1]++;
            }
            else if (SetItem[1] == 3)
            {
                SetOption[2]++;
            }
            else if (SetItem[1] == 4)
            {
                SetOption[3]++;
            }
            else if (SetItem[1] == 5)
            {
                SetOption[4]++;
            }

        }
        else
        {
            SetItem[1] = 0;
        }

        if (Player.RuneBlueObj1 != null && RuneSetNum == 3)
        {
            names[2]= Regex.Replace(Player.RuneBlueObj1.name, @"\D", string.Empty);
            SetItem[2] = Convert.ToInt32(names[2].Substring(1, 1));

            if (SetItem[2] == 1)
            {
                SetOption[0]++;
            }
            else if (SetItem[2] == 2)
            {
                SetOption[1]++;
            }
            else if (SetItem[2] == 3)
            {
                SetOption[2]++;
            }
            else if (SetItem[2] == 4)
            {
                SetOption[3]++;
            }
            else if (SetItem[2] == 5)
            {
                SetOption[4]++;
            }

        }
        else
        {
            SetItem[2] = 0;
        }

        if (Player.RuneGreenObj1 != null && RuneSetNum == 4)
        {
            names[3] = Regex.Replace(Player.RuneGreenObj1.name, @"\D", string.Empty);
            SetItem[3] = Convert.ToInt32(names[3].Substring(1, 1));

            if (SetItem[3] == 1)
            {
                SetOption[0]++;
            }
            else if (SetItem[3] == 2)
            {
                SetOption[1]++;
            }
            else if (SetItem[3] == 3)
            {
                SetOption[2]++;
            }
            else if (SetItem[3] == 4)
            {
                SetOption[3]++;
            }
            else if (SetItem[3] == 5)
            {
                SetOption[4]++;
            }

        }
        else
        {
            SetItem[3] = 0;
        }

        if (Player.RunePurpleObj1 != null && RuneSetNum == 5)
        {
            names[4] = Regex.Replace(Player.RunePurpleObj1.name, @"\D", string.Empty);
            SetItem[4] = Convert.ToInt32(names[4].Substring(1, 1));

            if (SetItem[4] == 1)
            {
                SetOption[0]++;
            }
            else if (SetItem[4] == 2)
            {
                SetOption[1]++;
            }
            else if (SetItem[4] == 3)
            {
                SetOption[2]++;
            }
            else if (SetItem[4] == 4)
            {
                SetOption[3]++;
            }
            else if (SetItem[4] == 5)
            {
                SetOption[4]++;
            }

        }
        else
        {
            SetItem[4] = 0;
        }

        // Sets 1 to 3 need two pieces and sets 4 and 5 need three. For example, two pieces of set
        // 2 make SetOption[1] equal to 2, which adds 20 ATK to PlayerSat and to GameMgr.RuneAtk. A
        // later call with a higher count adds nothing because the flag is already set.
        if (SetOption[0] >= 2 && SetOptionCheck[0] == false) //+공격속도
        {
            SetOptionCheck[0] = true;
            Player.PlayerSat.ATKSPEED += 0.15f;
            GameMgr.RuneAtkSpeed += 0.15f;
        }
        if (SetOption[1] >= 2 && SetOptionCheck[1] == false) //+공격력
        {
            SetOptionCheck[1] = true;
            Player.PlayerSat.ATK += 20;
            GameMgr.RuneAtk += 20;
        }
        if (SetOption[2] >= 2 && SetOptionCheck[2] == false) //+회피율
        {
            SetOptionCheck[2] = true;
            // Avoid and damage reduction change only PlayerSat; there is no matching GameMgr total
            // for them.
            Player.PlayerSat.AVOID += 7;
        }
        if (SetOption[3] >= 3 && SetOptionCheck[3] == false) //+피해감소
        {
            SetOptionCheck[3] = true;
            Player.PlayerSat.DMGDOWN += 10;
        }
        if (SetOption[4] >= 3 && SetOptionCheck[4] == false) //+치명타확률
        {
            SetOptionCheck[4] = true;
            Player.PlayerSat.CRI_CHANCE += 7.5f;
            GameMgr.RuneCriChance += 7.5f;
        }

        // The refresh reaches itemupgrade through Find, so the "item" object must be active.
        GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
    }

    /// <summary>
    /// Removes each applied bonus whose count is below its threshold, subtracting the same amounts
    /// SetItemCheck added. The method does not change SetOption, so counts must already be lowered
    /// before the call.
    /// </summary>
    public void SetItemOffEquip()
    {
        if (SetOptionCheck[0] == true && SetOption[0] < 2)
        {
            SetOptionCheck[0] = false;
            Player.PlayerSat.ATKSPEED -= 0.15f;
            GameMgr.RuneAtkSpeed -= 0.15f;
        }
        if (SetOptionCheck[1] == true && SetOption[1] < 2)
        {
            SetOptionCheck[1] = false;
            Player.PlayerSat.ATK -= 20;
            GameMgr.RuneAtk -= 20;
        }
        if (SetOptionCheck[2] == true && SetOption[2] < 2)
        {
            SetOptionCheck[2] = false;
            Player.PlayerSat.AVOID -= 7;
        }
        if (SetOptionCheck[3] == true && SetOption[3] < 3)
        {
            SetOptionCheck[3] = false;
            Player.PlayerSat.DMGDOWN -= 10;
        }
        if (SetOptionCheck[4] == true && SetOption[4] < 3)
        {
            SetOptionCheck[4] = false;
            Player.PlayerSat.CRI_CHANCE -= 7.5f;
            GameMgr.RuneCriChance -= 7.5f;
        }
        GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();
    }

    // Update is called once per frame
    void Update () {

        // 3 is the CheckIn value this tab writes in OnPress.
        if (itemupgrade.CheckIn == 3)
        {
            GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
        }
        else
        {
            GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
        }
    }

    void OnPress(bool isPress)
    {
        if (isPress)
        {

            // Advances the guide from step 56 to 57 and saves it under "GUIDESTATE" at once.
            if (GuideCtr.GuideState == 56)
            {
                GuideCtr.GuideState = 57;
                PlayerPrefs.SetInt("GUIDESTATE", GuideCtr.GuideState);
                PlayerPrefs.Save();
            }
            itemupgrade.CheckIn = 3;
            
            // Reactivates the relic children that itemupgrade.Update hides while the item tab is
            // selected; writing CheckIn first stops that hiding.
            foreach (Transform itemrune in Network.ObjOffStatic[3].transform)
            {
                itemrune.gameObject.SetActive(true);
            }

            // Because Find skips inactive objects, each RelicOpen button is activated only when it
            // is not already active.
            if (GameObject.Find("NormalSell") == null)
            {
                RelicOpen[1].SetActive(true);
            }

            if (GameObject.Find("ColletctRelic") == null)
            {
                RelicOpen[0].SetActive(true);
            }

            if (GameObject.Find("Slot") == null)
            {
                RelicOpen[2].SetActive(true);
            }

            // The unequip buttons ignore clicks for two seconds after the tab opens, until
            // BoxColliderInvoke turns their colliders back on.
            for (int i = 0; i < 5; i++)
            {
                RelicOffEquip[i].GetComponent<BoxCollider>().enabled = false;
            }
                 
            // Invoke looks the method up by its name string, so renaming BoxColliderInvoke
            // requires changing this literal.
            Invoke("BoxColliderInvoke",2.0f);

            GameObject.Find("Inven").GetComponent<UISprite>().enabled = true;
            itemupgrade.ItemGrid.SetActive(false);
            itemup.transform.FindChild("TabTrans").gameObject.SetActive(false);
            skillupgrade.SkillObj.SetActive(false);
            achievementupgrade.AchieveObj.SetActive(false);
            storeupgrade.StoreObj.SetActive(false);
            storeupgrade.StorebtnObj.SetActive(false);
        }

    }

    /// <summary>
    /// Starts the Network component's CallCheckConKey coroutine with its cCheckKey, then opens the
    /// reroll window. The window copies the clicked relic's sprite and current option text and
    /// clears the result label.
    /// </summary>
    public void RediceOpen()
    {
        GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
        RediceObj.SetActive(true);
        RediceQuestionObj.SetActive(false);
        RediceObj.transform.FindChild("RuneSprite").GetComponent<UISprite>().spriteName = RediceCtr.RediceClickObj.transform.FindChild("Background").GetComponent<UISprite>().spriteName;
        RediceObj.transform.FindChild("Labels").FindChild("RediceBaseOption").GetComponent<UILabel>().text = RediceCtr.RediceClickObj.GetComponent<ItemClick>().optionname45str;
        RediceObj.transform.FindChild("Labels").FindChild("RediceAfterOption").GetComponent<UILabel>().text = string.Empty;
        // Mileage is shown out of 6. At exactly 6 the cost label gets its alternative text instead
        // of 500.
        GameObject.Find("MileageBar").transform.FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.REDICEMILEAGE.ToString() + "/6";

        if (Player.PlayerSat.REDICEMILEAGE == 6)
        {
            RediceObj.transform.FindChild("Gems").FindChild("RediceGemLabel").GetComponent<UILabel>().text = "무료";
        }
        else
        {
            RediceObj.transform.FindChild("Gems").FindChild("RediceGemLabel").GetComponent<UILabel>().text = "500";
        }

        // Any popup left open by RelicSell is destroyed so it does not sit over the reroll window.
        if (RelicSell.PopupObj != null)
        {
            Destroy(RelicSell.PopupObj);
        }

    }

    /// <summary>
    /// Called only through the delayed Invoke in OnPress; it re-enables all five unequip colliders.
    /// </summary>
    void BoxColliderInvoke()
    {
        for (int i = 0;i<5;i++)
        {
            RelicOffEquip[i].GetComponent<BoxCollider>().enabled = true;
        }
    }

    public void RelicClick()
    {
        RelicInfoLabel.gameObject.SetActive(true);
    }

    /// <summary>
    /// UIPopupList.current is set by NGUI while its change callback runs. The five listed values
    /// map in order to race indices 1 to 5. Any other value, or no current popup, leaves the filter
    /// unchanged.
    /// </summary>
    public void RaceCheck()
    {
        if (UIPopupList.current != null)
        {
            if (UIPopupList.current.value == "해골")
            {
                GameObject.Find("equip").GetComponent<RelicEquip>().RelicRaceRange(1);
            }
            else if (UIPopupList.current.value == "고블린")
            {
                GameObject.Find("equip").GetComponent<RelicEquip>().RelicRaceRange(2);
            }
            else if (UIPopupList.current.value == "임프")
            {
                GameObject.Find("equip").GetComponent<RelicEquip>().RelicRaceRange(3);
            }
            else if (UIPopupList.current.value == "미노타우로스")
            {
                GameObject.Find("equip").GetComponent<RelicEquip>().RelicRaceRange(4);
            }
            else if (UIPopupList.current.value == "오크")
            {
                GameObject.Find("equip").GetComponent<RelicEquip>().RelicRaceRange(5);
            }
        }
    }
}
