/*
 * Implements the item tab of a tabbed menu. The static CheckIn records the selected tab: this tab
 * uses 1 and the relic tab uses 3. OnPress selects the tab. It hides the relic widgets, the
 * inventory sprite and the achievement, skill and store panels, and it shows the item grid and
 * "TabTrans". While the tab is selected, Update keeps the button pressed and hides the relic
 * inventory children. Update also runs the same panel switch once. StatusWindow writes the
 * player's combined stats into name and value label pairs, and relicupgrade calls it after rune
 * set bonuses change.
 */
using UnityEngine;

public class itemupgrade : MonoBehaviour
{
    public UILabel FirstLeftLabel;
    public UILabel SecondLeftLabel;
    public UILabel ThirdLeftLabel;
    public UILabel FirstRightLabel;
    public UILabel SecondRightLabel;
    public UILabel ThirdRightLabel;

    public UILabel FirstTopStatusLabel;
    public UILabel FirstLeftStatusLabel;
    public UILabel FirstRightStatusLabel;
    public UILabel SecondLeftStatusLabel;
    public UILabel SecondRightStatusLabel;
    public UILabel ThirdLeftStatusLabel;
    public UILabel ThirdRightStatusLabel;
    public UILabel StatusNameLabel;

    /// <summary>
    /// Found once in Start and shared statically; relicupgrade hides it when its own tab is chosen.
    /// </summary>
    public static GameObject ItemGrid;

    /// <summary>
    /// Starts at 1, so the item tab counts as selected when the scene loads.
    /// </summary>
    public static int CheckIn=1;
    /// <summary>
    /// Makes the panel switch in Update run only once per component lifetime, because nothing here
    /// resets it. Later returns to this tab go through OnPress.
    /// </summary>
    bool ShowCheck;
	// Use this for initialization
	void Start () {
        ItemGrid = GameObject.Find("Grid").gameObject;
	}
	
	// Update is called once per frame
	void Update () {
        // When GameMgr.SceneCheck is 2, the button shows Normal even if CheckIn is 1.
        if (CheckIn == 1 && GameMgr.SceneCheck != 2)
        {
            // This runs every frame while the tab is selected, so any child of ObjOffStatic[3]
            // that gets reactivated is hidden again. relicupgrade.OnPress reactivates these
            // children after it changes CheckIn.
            if (Network.ObjOffStatic[3].gameObject.transform.childCount != 0)
            {
                foreach (Transform itemrune in Network.ObjOffStatic[3].transform)
                {
                    itemrune.gameObject.SetActive(false);
                }
            }
                if (ShowCheck == false)
                {
                    ShowCheck = true;
                    // GameObject.Find returns only active objects, so each optional widget is
                    // null-checked. Once deactivated, a widget is no longer found by later
                    // lookups.
                    if (GameObject.Find("RelicInfoLabel") != null)
                    {
                        GameObject.Find("RelicInfoLabel").GetComponent<UILabel>().text = string.Empty;
                    }
                    if (GameObject.Find("NormalSell") != null)
                    {
                        GameObject.Find("NormalSell").SetActive(false);
                    }
                    if (GameObject.Find("ColletctRelic") != null)
                    {
                        GameObject.Find("ColletctRelic").SetActive(false);
                    }
                    if (GameObject.Find("Slot") != null)
                    {
                        GameObject.Find("Slot").SetActive(false);
                    }
                    
                    
                    // Unlike the guarded lookups above, "Inven" and the static panel objects are
                    // used without checks and must exist.
                    GameObject.Find("Inven").GetComponent<UISprite>().enabled = false;
                    achievementupgrade.AchieveObj.SetActive(false);
                    skillupgrade.SkillObj.SetActive(false);
                    storeupgrade.StoreObj.SetActive(false);
                    ItemGrid.SetActive(true);
                    this.transform.FindChild("TabTrans").gameObject.SetActive(true);
                }
            
            // The second argument applies the state immediately instead of tweening.
            GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
        }
        else
        {

            GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);

        }
    }

    /// <summary>
    /// Acts only on the press-down event; release is ignored. Besides the panel switch that Update
    /// performs, it also hides storeupgrade.StorebtnObj.
    /// </summary>
    void OnPress(bool isPress)
    {
        if (isPress)
        {
            CheckIn = 1; //버튼체크

            if (GameObject.Find("RelicInfoLabel")!=null)
            {
                GameObject.Find("RelicInfoLabel").GetComponent<UILabel>().text = string.Empty;
            }

            if (GameObject.Find("NormalSell") != null)
            {
                GameObject.Find("NormalSell").SetActive(false);
            }

            if (GameObject.Find("ColletctRelic") != null)
            {
                GameObject.Find("ColletctRelic").SetActive(false);
            }

            if (GameObject.Find("Slot") != null)
            {
                GameObject.Find("Slot").SetActive(false);
            }

            GameObject.Find("Inven").GetComponent<UISprite>().enabled = false;
            achievementupgrade.AchieveObj.SetActive(false);
            skillupgrade.SkillObj.SetActive(false);
            storeupgrade.StoreObj.SetActive(false);
            ItemGrid.SetActive(true);
            this.transform.FindChild("TabTrans").gameObject.SetActive(true);
            storeupgrade.StorebtnObj.SetActive(false);
        }

    }

    /// <summary>
    /// Builds each value from base PlayerSat fields plus CharacterUpgrade and skillupgrade bonuses.
    /// The values are written into NGUI labels wrapped in color tags, and the closing [-] ends each
    /// color. Left and right label columns hold stat names, and the matching status labels hold the
    /// values line by line.
    /// </summary>
    public void StatusWindow()
    {

        FirstLeftLabel.text = "[351e1e]경험치\n생명력[-]";
        // The casts to float avoid integer division. For example, EXP 450 of MAXEXP 1000 gives
        // 45.00%.
        FirstTopStatusLabel.text = "[8d1a07]" + (((float)Player.PlayerSat.EXP /(float)Player.PlayerSat.MAXEXP) * 100).ToString("0.00") + "%[-]";
        // The "0,000" format pads to at least four digits with grouping, so 850 shows as 0,850 and
        // 12345 as 12,345.
        FirstLeftStatusLabel.text = "[8d1a07]" + Player.PlayerSat.MAXHP.ToString("0,000") + "[-]";
        
        FirstRightLabel.text = "\n[351e1e]공격력  [-]";
        // The attack sum is truncated to an int, so fractional upgrade parts are dropped from the
        // display.
        FirstRightStatusLabel.text = "\n[8d1a07]" + (int)((float)Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK+ (int)skillupgrade.SkillAtk) + "[-]";

        SecondLeftLabel.text = "[351e1e]초당공격횟수\n치명타확률\n피해감소무시[-]";
        SecondLeftStatusLabel.text = "[8d1a07]" + Player.PlayerSat.ATKSPEED.ToString("0.00") + "\n" + Player.PlayerSat.CRI_CHANCE.ToString("0.00") + "%\n" + ((float)Player.PlayerSat.PIERCE + (int)skillupgrade.SkillPierce).ToString("0.00") + "%[-]";
        SecondRightLabel.text = "[351e1e]적중률\n치명타피해\n정예추가피해[-]";
        SecondRightStatusLabel.text = "[8d1a07]" + ((float)Player.PlayerSat.HITRATE + (float)CharacterUpgrade.UpgradeHITRATE).ToString("0.0") + "%\n" + ((float)Player.PlayerSat.CRI_DMG + (float)CharacterUpgrade.UpgradeCRIDMG + (float)skillupgrade.SkillCridmg + (float)CharacterUpgrade.UpgradeEARRINGCRIDMG).ToString("0.00") + "배\n" + ((float)Player.PlayerSat.BOSSADDDAMAGE + (int)skillupgrade.SkillBossAddDamage + (float)CharacterUpgrade.UpgradeBOSSADDDAMAGE).ToString() + "%[-]";
        ThirdLeftLabel.text = "[351e1e]전체피해감소\n정예피해감소\n스킬쿨타임감소\n초당회복량[-]";
        // Displayed damage reduction is capped: a sum above 90 prints a fixed 90%. A sum of
        // exactly 90 takes the else branch and prints 90.00%.
        if (((float)Player.PlayerSat.DMGDOWN + (float)CharacterUpgrade.UpgradeDMGDOWN) > 90)
        {
            // Elite reduction adds 3 per ACHIEVE3 minus 3, so ACHIEVE3 of 1 adds nothing.
            // Regeneration shows MAXHP/200 plus HPREGEN; for example, MAXHP 4000 and HPREGEN 5
            // give 25.00.
            ThirdLeftStatusLabel.text = "[8d1a07]90%\n" + ((float)Player.PlayerSat.ELITEDMGDOWN + (float)Player.PlayerSat.ACHIEVE3 * 3 - 3).ToString("0.00") + "%\n" + (Player.PlayerSat.COOLDOWN).ToString("0.00")+"%\n"+((float)Player.PlayerSat.MAXHP/200+(float)Player.PlayerSat.HPREGEN).ToString("0.00") + "[-]";
        }
        else
        {
            ThirdLeftStatusLabel.text = "[8d1a07]" + ((float)Player.PlayerSat.DMGDOWN + (float)CharacterUpgrade.UpgradeDMGDOWN).ToString("0.00") + "%\n" + ((float)Player.PlayerSat.ELITEDMGDOWN + (float)Player.PlayerSat.ACHIEVE3 * 3 - 3).ToString("0.00") + "%\n" + (Player.PlayerSat.COOLDOWN).ToString("0.00") + "%\n" + ((float)Player.PlayerSat.MAXHP / 200 + (float)Player.PlayerSat.HPREGEN).ToString("0.00") + "[-]";
        }
        ThirdRightLabel.text = "[351e1e]회피율\n이동속도\n골드드랍량증가\n경험치증가[-]";
        // Gold amount adds 5 per ACHIEVE1 minus 5, so ACHIEVE1 of 3 adds 10.
        ThirdRightStatusLabel.text = "[8d1a07]" + ((float)Player.PlayerSat.AVOID + (float)CharacterUpgrade.UpgradeAVOID).ToString("0.00") + "%\n" + ((float)Player.PlayerSat.RUNSPEED + (float)CharacterUpgrade.UpgradeRUNSPEED).ToString("0.00") + "%\n" + ((float)Player.PlayerSat.GOLDAMOUNT + (float)Player.PlayerSat.ACHIEVE1 * 5 - 5).ToString("0.00") + "\n" + (Player.PlayerSat.ADDEXP).ToString() + "%[-]";
    }
}
