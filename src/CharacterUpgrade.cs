/*
 * Drives the upgrade buttons for equipment (sword, helmet, armor, glove, boots) and accessories
 * (ring, earring, necklace), choosing behaviour from the GameObject's tag. Start1 (equipment) or
 * Start2 (accessories) copies the slot's saved level from Player.PlayerSat into UpGradeItem,
 * rebuilds the matching static stat totals and fills the name, info and price labels. ItemUpgrade
 * and ItemAccessoryUpgrade then check the level cap and gold, add the next level's gain to the
 * static totals, start the Network CallCheckGoldKey coroutine, refresh the status window and show
 * the next price. The Upgrade* totals are static, so all slot instances share them. The helmet and
 * armor slots both rebuild MAXHP from them. ClickCheck gates both upgrade methods.
 */
using UnityEngine;

public class CharacterUpgrade : MonoBehaviour {
    /// <summary>
    /// Shows the price of the next upgrade: gold for equipment and unlocked accessories, or the gem
    /// price while an accessory is still locked.
    /// </summary>
    public UILabel SellGold;
    public UILabel InfoName;
    public UILabel Info;
    /// <summary>
    /// Gold cost of the pending upgrade, kept as a float and truncated to int when copied into
    /// GameMgr.CostGold.
    /// </summary>
    private float result;
    /// <summary>
    /// This slot's current level, copied from PlayerSat in Start1/Start2 and raised by one after
    /// each accepted upgrade; every price tier and level cap compares against it.
    /// </summary>
    private float UpGradeItem;
    public GameObject PlayerObj;
    /// <summary>
    /// The scene object named "item"; its itemupgrade component's StatusWindow is called after
    /// every accepted upgrade.
    /// </summary>
    private GameObject ItemStatus;
    /// <summary>
    /// Holds the cap-warning popup so repeated clicks do not stack copies; a destroyed popup
    /// compares equal to null in Unity, so a new one can open after it has been destroyed.
    /// </summary>
    private GameObject PopUpObj;

    /// <summary>
    /// Stat totals shared by every slot instance. Start1/Start2 rebuild them from saved levels and
    /// the upgrade methods add one level's gain at a time; each update casts the float arithmetic
    /// back into ObscuredFloat.
    /// </summary>
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeATK = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeATKSPEED = 0f;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeHITRATE = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeHP = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeHpPLUS = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeDMGDOWN = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeCRICHANCE = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeCRIDMG = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeRUNSPEED = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeAVOID = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeNORMALATK = 0;
    public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeBOSSADDDAMAGE = 0;
	public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat  UpgradeEARRINGCRIDMG = 0;

    public static int StartCheck = 0;
    /// <summary>
    /// Click latch: while it is 1 both upgrade methods return without doing anything. An accepted
    /// upgrade sets it to 1.
    /// </summary>
    public static int ClickCheck = 0;

    /// <summary>
    /// Equipment upgrade: checks the cap, prices the next level by tier, and if gold suffices
    /// applies the stat gain locally, starts the gold check coroutine, refreshes the status window
    /// and shows the next price.
    /// </summary>
    public void ItemUpgrade()
    {

        if (ClickCheck == 0)
        {
            // Advances the guide from step 32 to 33 on the first upgrade press and saves it at
            // once, so the step persists even if the upgrade below is refused.
            if (GuideCtr.GuideState == 32)
            {
                GuideCtr.GuideState = 33;

                PlayerPrefs.SetInt("GUIDESTATE", 33);
                PlayerPrefs.Save();
            }

            // Level cap: LEVEL + ACHIEVE4 * 10 - 10 must exceed the item level. Example: LEVEL 50
            // and ACHIEVE4 2 give 60, so the item can go up from any level below 60; at 60 the
            // popup below appears instead.
            if (Player.PlayerSat.LEVEL + (0 + Player.PlayerSat.ACHIEVE4) * 10 - 10 > UpGradeItem)
            {
                // Price per level rises by tier: 200 gold below 200, then 500, 1000, 1500, 2000
                // and 2500 from 600 on. Example: level 250 costs 250 * 500 = 125,000; level 0
                // costs 0.
                if(UpGradeItem < 200)
                {
                    result = UpGradeItem * 1 * 200;
                }
                else if(UpGradeItem >= 200 && UpGradeItem < 300)
                {
                    result = UpGradeItem * 1 * 500;
                }
                else if(UpGradeItem >= 300 && UpGradeItem < 400)
                {
                    result = UpGradeItem * 1 * 1000;
                }
                else if(UpGradeItem >= 400 && UpGradeItem < 500)
                {
                    result = UpGradeItem * 1 * 1500;
                }
                else if(UpGradeItem >= 500 && UpGradeItem < 600)
                {
                    result = UpGradeItem * 1 * 2000;
                }
                else if(UpGradeItem >= 600)
                {
                    result = UpGradeItem * 1 * 2500;
                }

                // CostGold is written before the gold check, so it holds this price even when the
                // upgrade is refused.
                GameMgr.CostGold = (int)result;

                // Strict comparison: gold exactly equal to the price does not buy the upgrade.
                if (Player.PlayerSat.GOLD > result)
                {
                    ClickCheck = 1;

                    if (gameObject.tag == "SWORDITEM")
                    {
                        GameMgr.ItemUpGrade = "sword";
                        // Sword gives +1 attack per level, consistent with Start1 setting
                        // UpgradeATK straight to the sword level.
                        UpgradeATK = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeATK + 1.0f);

                    }
                    else if (gameObject.tag == "HELMETITEM")
                    {
                        GameMgr.ItemUpGrade = "helmet";
                        // Hit rate gains 2 * sqrt(n) / n for the next level n = HELMET + 1 (n = 4
                        // adds 1.0). UpgradeHP is reassigned as 1 + n * 0.01 rather than added to,
                        // e.g. 1.04 at n = 4.
                        UpgradeHITRATE = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeHITRATE + (Mathf.Pow(Player.PlayerSat.HELMET + 1, 0.5f) / (Player.PlayerSat.HELMET + 1)) * 2);
                        UpgradeHP = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(1.0f + ((0f + Player.PlayerSat.HELMET + 1.0f) * 0.01f));
                        // Max HP = (2000 + RuneHP + UpgradeHpPLUS + LEVEL * 100) * (UpgradeHP +
                        // RuneHpPlus). Example: LEVEL 10, armor bonus 150, UpgradeHP 1.05, runes 0
                        // gives 3150 * 1.05 = 3307.5. HealthBar then redraws with the new maximum.
                        Player.PlayerSat.MAXHP = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)((2000f + Player.RuneHP + UpgradeHpPLUS + 0f + (Player.PlayerSat.LEVEL * 100)) * (UpgradeHP + Player.RuneHpPlus));
                        PlayerObj.GetComponent<Player>().HealthBar();

                    }
                    else if (gameObject.tag == "ARMORITEM")
                    {
                        GameMgr.ItemUpGrade = "armor";
                        // Armor adds a flat 75 HP per level plus sqrt(n) / n damage reduction for
                        // n = ARMOR + 1, then recomputes MAXHP with the same formula as the helmet
                        // branch.
                        UpgradeHpPLUS = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeHpPLUS + 75);
                        UpgradeDMGDOWN = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeDMGDOWN + (Mathf.Pow(Player.PlayerSat.ARMOR + 1, 0.5f) / (Player.PlayerSat.ARMOR + 1)));
                        Player.PlayerSat.MAXHP = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)((2000f + Player.RuneHP + UpgradeHpPLUS + 0f + (Player.PlayerSat.LEVEL * 100)) * (UpgradeHP + Player.RuneHpPlus));
                        PlayerObj.GetComponent<Player>().HealthBar();

                    }
                    else if (gameObject.tag == "GLOVEITEM")
                    {
                        GameMgr.ItemUpGrade = "glove";
                        // Crit chance gains sqrt(n) / n / 2 for n = GLOVE + 1 (n = 4 adds 0.25).
                        // Crit damage is reassigned as n * 0.005, e.g. 0.02 at n = 4.
                        UpgradeCRICHANCE = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeCRICHANCE + (Mathf.Pow(Player.PlayerSat.GLOVE + 1, 0.5f) / (Player.PlayerSat.GLOVE + 1) / 2f));
                        UpgradeCRIDMG = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + ((Player.PlayerSat.GLOVE + 1) * 0.005f));

                    }
                    else if (gameObject.tag == "BOOTSITEM")
                    {
                        GameMgr.ItemUpGrade = "boots";
                        // With n = BOOTS + 1, run speed gains sqrt(n) / n * 0.03 and avoid gains
                        // sqrt(n) / n. At n = 4 that is +0.015 and +0.5.
                        UpgradeRUNSPEED = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeRUNSPEED + (Mathf.Pow(Player.PlayerSat.BOOTS + 1, 0.5f) / (Player.PlayerSat.BOOTS + 1)) * 3f * 0.01f);
                        UpgradeAVOID = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeAVOID + (Mathf.Pow(Player.PlayerSat.BOOTS + 1, 0.5f) / (Player.PlayerSat.BOOTS + 1)));
                    }

                    // Starts CallCheckGoldKey on the ServerNetwork object's Network component with
                    // its cCheckKey, after ItemUpGrade and CostGold have been set for this
                    // upgrade.
                    GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey); //checkKey

                    ItemStatus.GetComponent<itemupgrade>().StatusWindow();

                    // The level goes up before the price label is rebuilt, so the label shows the
                    // cost of the following upgrade. Example: going from 199 to 200 moves the
                    // shown price from 39,800 to 200 * 500 = 100,000.
                    UpGradeItem += 1;

                    // Prices under 1000 are printed without a format, because "0,000" would pad
                    // 800 to "0,800".
                    if(UpGradeItem < 200)
                    {
                        if ((UpGradeItem * 1 * 200) >= 1000)
                        {
                            SellGold.text = (UpGradeItem * 1 * 200).ToString("0,000");
                        }
                        else if ((UpGradeItem * 1 * 200) < 1000)
                        {
                            SellGold.text = (UpGradeItem * 1 * 200).ToString();
                        }
                    }
                    else if(UpGradeItem >= 200 && UpGradeItem < 300)
                    {
                        SellGold.text = (UpGradeItem * 1 * 500).ToString("0,000");
                    }
                    else if(UpGradeItem >= 300 && UpGradeItem < 400)
                    {
                        SellGold.text = (UpGradeItem * 1 * 1000).ToString("0,000");
                    }
                    else if(UpGradeItem >= 400 && UpGradeItem < 500)
                    {
                        SellGold.text = (UpGradeItem * 1 * 1500).ToString("0,000");
                    }
                    else if(UpGradeItem >= 500 && UpGradeItem < 600)
                    {
                        SellGold.text = (UpGradeItem * 1 * 2000).ToString("0,000");
                    }
                    else if(UpGradeItem >= 600)
                    {
                        SellGold.text = (UpGradeItem * 1 * 2500).ToString("0,000");
                    }
                }
            }
            else
            {
                // Cap reached: opens one okPopup under PopupPanel, whose text says the equipment
                // level may rise by character level plus the achievement level times 10.
                if (PopUpObj == null)
                {
                    PopUpObj = Instantiate(Resources.Load("Prefab/popup/okPopup"), new Vector3(-17.5f, 0.159f, 0f), transform.rotation) as GameObject;
                    PopUpObj.transform.SetParent(GameObject.Find("PopupPanel").transform);
                    PopUpObj.transform.localScale = new Vector3(1, 1, 1);
                    PopUpObj.transform.position = new Vector3(-17.5f, 0.159f, 0f);
                    PopUpObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "장비 레벨은 캐릭터 레벨 + 재간둥이 업적 레벨 x 10\n만큼 올릴 수 있습니다.";
                }
            }
        }

    }

    /// <summary>
    /// Accessory upgrade in two stages. A level-0 accessory is first unlocked when gem and
    /// character-level thresholds are met. After that, each level is bought with gold, up to the
    /// ACHIEVE10 cap.
    /// </summary>
    public void ItemAccessoryUpgrade()
    {
        if (ClickCheck == 0)
        {
            // Necklace unlock needs GEM >= 2000 and LEVEL >= 300. Earring needs 1000 and 200; ring
            // needs 500 and 100. CostGold is 0 for an unlock, and the price icon and button text
            // switch from the locked gem look to gold.
            if (gameObject.tag == "NECKLACEITEM" && Player.PlayerSat.NECKLACE == 0 && Player.PlayerSat.GEM >= 2000 && Player.PlayerSat.LEVEL >= 300)
            {
                ClickCheck = 1;
                GameMgr.ItemUpGrade = "necklace";
                GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey); //checkKey
                GameMgr.CostGold = 0;
                // +15 equals Start2's necklace formula 12 + 3 * level at level 1, so a fresh
                // unlock and a reload agree.
                UpgradeBOSSADDDAMAGE = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeBOSSADDDAMAGE + 15f);
                transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                UpGradeItem += 1;
                // After unlocking, the level is 1, so the next necklace price shown is 1 *
                // 1,000,000.
                SellGold.text = (UpGradeItem * 1 * 1000000).ToString("0,000");
                transform.FindChild("Label").GetComponent<UILabel>().text = "강 화";
                return;
            }
            if (gameObject.tag == "EARRINGITEM" && Player.PlayerSat.EARRING == 0 && Player.PlayerSat.GEM >= 1000 && Player.PlayerSat.LEVEL >= 200)
            {
                ClickCheck = 1;
                GameMgr.ItemUpGrade = "earring";
                GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey); //checkKey
                GameMgr.CostGold = 0;
                // +0.3 matches Start2's 0.25 + 0.05 * level at level 1.
                UpgradeEARRINGCRIDMG = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeEARRINGCRIDMG + 0.3f);
                transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                UpGradeItem += 1;
                SellGold.text = (UpGradeItem * 1 * 750000).ToString("0,000");
                transform.FindChild("Label").GetComponent<UILabel>().text = "강 화";
                return;
            }
            if (gameObject.tag == "RINGITEM" && Player.PlayerSat.RING == 0 && Player.PlayerSat.GEM >= 500 && Player.PlayerSat.LEVEL >= 100)
            {
                ClickCheck = 1;
                GameMgr.ItemUpGrade = "ring";
                GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey); //checkKey
                GameMgr.CostGold = 0;
                // Assigned rather than added: 2.0 equals Start2's ring formula 1.9 + 0.1 * level
                // at level 1. The locked value is 1.0.
                UpgradeNORMALATK = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)2.0f;
                transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                UpGradeItem += 1;
                SellGold.text = (UpGradeItem * 1 * 500000).ToString("0,000");
                transform.FindChild("Label").GetComponent<UILabel>().text = "강 화";
                return;
            }

            // Accessory cap: ACHIEVE10 must exceed the current level. When ACHIEVE10 is 0, every
            // attempt past the unlock branches opens the popup.
            if (Player.PlayerSat.ACHIEVE10 * 1 > UpGradeItem)
            {

                // Flat price per level: necklace 1,000,000, earring 750,000, ring 500,000.
                // Example: ring level 3 costs 1,500,000.
                if (gameObject.tag == "NECKLACEITEM")
                {
                    result = UpGradeItem * 1.0f * 1000000.0f;
                }
                else if (gameObject.tag == "EARRINGITEM")
                {
                    result = UpGradeItem * 1.0f * 750000.0f;
                }
                else if (gameObject.tag == "RINGITEM")
                {
                    result = UpGradeItem * 500000f;
                }

                GameMgr.CostGold = (int)result;

                // Strict comparison, as in ItemUpgrade: gold equal to the price is not enough.
                if (Player.PlayerSat.GOLD > result)
                {
                    ClickCheck = 1;

                    // Each branch also needs the accessory to be unlocked (level > 0) and the
                    // character to meet the same level as its unlock.
                    if (gameObject.tag == "NECKLACEITEM" && Player.PlayerSat.LEVEL >= 300 && Player.PlayerSat.NECKLACE > 0)
                    {
                        GameMgr.ItemUpGrade = "necklace";
                        // Per-level gains after unlock: necklace +3, earring +0.05, ring +0.1,
                        // matching the slopes of Start2's formulas.
                        UpgradeBOSSADDDAMAGE = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeBOSSADDDAMAGE + 3f);
                        if (Player.PlayerSat.NECKLACE != 0)
                        {
                            transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                        }
                    }
                    else if (gameObject.tag == "EARRINGITEM" && Player.PlayerSat.LEVEL >= 200 && Player.PlayerSat.EARRING > 0)
                    {
                        GameMgr.ItemUpGrade = "earring";
                        UpgradeEARRINGCRIDMG = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeEARRINGCRIDMG + 0.05f);
                        if (Player.PlayerSat.EARRING != 0)
                        {
                            transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                        }
                    }
                    else if (gameObject.tag == "RINGITEM" && Player.PlayerSat.LEVEL >= 100 && Player.PlayerSat.RING > 0)
                    {
                        GameMgr.ItemUpGrade = "ring";
                        UpgradeNORMALATK = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeNORMALATK + 0.1f);
                        if (Player.PlayerSat.RING != 0)
                        {
                            transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                        }
                    }
                    else
                    {
                        ClickCheck = 0; // 잠긴 장신구 (아직 열지 못함): 아무것도 하지 않았으니 다른 강화를 막지 않는다
                        return;
                    }

                    // Same CallCheckGoldKey start as in the unlock branches, reached only when one
                    // of the three gain branches above ran.
                    GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey); //checkKey

                    ItemStatus.GetComponent<itemupgrade>().StatusWindow();



                    // The level rises before the label update, so SellGold shows the price of the
                    // next level, e.g. ring 3 → 4 shows 2,000,000.
                    UpGradeItem += 1;

                    if (gameObject.tag == "NECKLACEITEM")
                    {
                        if (Player.PlayerSat.NECKLACE == 0)
                        {
                            transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                        }
                        else
                        {
                            SellGold.text = (UpGradeItem * 1 * 1000000).ToString("0,000");
                        }
                    }
                    else if (gameObject.tag == "EARRINGITEM")
                    {
                        if (Player.PlayerSat.EARRING == 0)
                        {
                            transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                        }
                        else
                        {
                            SellGold.text = (UpGradeItem * 1 * 750000).ToString("0,000");
                        }
                    }
                    else if (gameObject.tag == "RINGITEM")
                    {
                        if (Player.PlayerSat.RING == 0)
                        {
                            transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gold";
                        }
                        else
                        {
                            SellGold.text = (UpGradeItem * 1 * 500000).ToString("0,000");
                        }
                    }

                }

            }
            else
            {
                if (PopUpObj == null)
                {
                    PopUpObj = Instantiate(Resources.Load("Prefab/popup/okPopup"), new Vector3(-17.5f, 0.159f, 0f), transform.rotation) as GameObject;
                    PopUpObj.transform.SetParent(GameObject.Find("PopupPanel").transform);
                    PopUpObj.transform.localScale = new Vector3(1, 1, 1);
                    PopUpObj.transform.position = new Vector3(-17.5f, 0.159f, 0f);
                    PopUpObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "장신구 레벨은 수호자 업적 레벨 만큼\n올릴 수 있습니다.";
                }
            }
        }

    }

    /// <summary>
    /// Loads an accessory slot: copies the saved level into UpGradeItem and sets its static bonus
    /// by direct assignment. A locked slot shows the gem price and unlock text; an unlocked slot
    /// shows the current and next bonus with the next gold price.
    /// </summary>
    public void Start2()
    {
        ItemStatus = GameObject.Find("item").gameObject;

        if (gameObject.tag == "RINGITEM")
        {
            UpGradeItem = Player.PlayerSat.RING;
            // Locked ring sets the normal-attack multiplier to 1.0, while locked earring and
            // necklace set their bonuses to 0.
            if (Player.PlayerSat.RING == 0)
            {
                transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gem";
                SellGold.text = "500";
                UpgradeNORMALATK = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)1.0f;
                transform.FindChild("Label").GetComponent<UILabel>().text = "잠금해제";
                InfoName.text = "[000000] 반지 Lv. 1[-]";
                Info.text = "[ff0000]해제가능 캐릭터 Lv. 100[-]\n[351e1e] 평타 피해량[-][8d1a07] 2배[-]";

            }
            else
            {
                SellGold.text = (UpGradeItem * 1 * 500000).ToString("0,000");
                // Ring multiplier is 1.9 + 0.1 * level, so level 1 gives 2.0 and level 5 gives
                // 2.4. The info text shows it and the next level's value one step of 0.1 higher.
                UpgradeNORMALATK = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(1.9f + (Player.PlayerSat.RING * 0.1f));
                InfoName.text = "[000000] 반지 Lv. " + Player.PlayerSat.RING + "[-]";
                Info.text = "[351e1e] 평타 피해량[-][8d1a07] " + UpgradeNORMALATK.ToString("0.0") + "배\n[-][351e1e] 다음 평타 피해량[-][8d1a07] " + (UpgradeNORMALATK + 0.1f).ToString("0.0") + "배[-]";

            }
        }
        if (gameObject.tag == "EARRINGITEM")
        {
            UpGradeItem = Player.PlayerSat.EARRING;
            if (Player.PlayerSat.EARRING == 0)
            {
                transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gem";
                SellGold.text = "1,000";
                UpgradeEARRINGCRIDMG = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)0.0f;
                transform.FindChild("Label").GetComponent<UILabel>().text = "잠금해제";
                InfoName.text = "[000000] 귀걸이 Lv. 1[-]";
                Info.text = "[ff0000]해제가능 캐릭터 Lv. 200[-]\n[351e1e] 치명타 피해량[-][8d1a07] + 0.3배[-]";

            }
            else
            {
                SellGold.text = (UpGradeItem * 1 * 750000).ToString("0,000");
                // Earring crit-damage bonus is 0.25 + 0.05 * level, e.g. 0.30 at level 1 and 0.50
                // at level 5.
                UpgradeEARRINGCRIDMG = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0.25f + (Player.PlayerSat.EARRING * 0.05f));
                InfoName.text = "[000000] 귀걸이 Lv. " + Player.PlayerSat.EARRING + "[-]";
                Info.text = "[351e1e] 치명타 피해량[-][8d1a07] + " + UpgradeEARRINGCRIDMG.ToString("0.00") + "배\n[-][351e1e] 다음 치명타 피해량[-][8d1a07] + " + (UpgradeEARRINGCRIDMG + 0.05f).ToString("0.00") + "배[-]";

            }
        }
        if (gameObject.tag == "NECKLACEITEM")
        {
            UpGradeItem = Player.PlayerSat.NECKLACE;
            if (Player.PlayerSat.NECKLACE == 0)
            {
                transform.parent.transform.FindChild("GoldImage").GetComponent<UISprite>().spriteName = "gem";
                SellGold.text = "2,000";
                UpgradeBOSSADDDAMAGE = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)0.0f;
                transform.FindChild("Label").GetComponent<UILabel>().text = "잠금해제";
                InfoName.text = "[000000] 목걸이 Lv. 1[-]";
                Info.text = "[ff0000]해제가능 캐릭터 Lv. 300[-]\n[351e1e] 정예 추가 피해량[-][8d1a07] + 15%[-]";

            }
            else
            {
                SellGold.text = (UpGradeItem * 1 * 1000000).ToString("0,000");
                // Necklace bonus is 12 + 3 * level percent, e.g. 15 at level 1 and 27 at level 5.
                // The next value shown is 3 higher.
                UpgradeBOSSADDDAMAGE = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(12f + (Player.PlayerSat.NECKLACE * 3));
                InfoName.text = "[000000] 목걸이 Lv. " + Player.PlayerSat.NECKLACE + "[-]";
                Info.text = "[351e1e] 정예 추가 피해량[-][8d1a07] + " + UpgradeBOSSADDDAMAGE + "%\n[-][351e1e] 다음 정예 추가 피해량[-][8d1a07] + " + (UpgradeBOSSADDDAMAGE + 3f) + "%[-]";

            }
        }
    }
    /// <summary>
    /// Loads an equipment slot: finds the player and status objects, copies the saved level into
    /// UpGradeItem, sums the stat bonus for levels 1..level, fills the labels and shows the next
    /// price.
    /// </summary>
    public void Start1()
    {
        // PlayerObj is needed later for HealthBar in the helmet and armor branches, here and in
        // ItemUpgrade.
        PlayerObj = GameObject.FindWithTag("Player").gameObject;
        ItemStatus = GameObject.Find("item").gameObject;

        if (gameObject.tag == "SWORDITEM")
        {
            UpGradeItem = Player.PlayerSat.SWORD;
            UpgradeATK = Player.PlayerSat.SWORD;
            InfoName.text = "[000000] 검 Lv. " + Player.PlayerSat.SWORD + "[-]";
            // The attack-speed figure (SWORD * 0.01) is computed only for the text;
            // UpgradeATKSPEED is not written here.
            Info.text = "[351e1e] 공격력[-][8d1a07] + " + Player.PlayerSat.SWORD + "[-]\n[351e1e] 초당공격횟수[-][8d1a07] + " + (Player.PlayerSat.SWORD * 0.01f).ToString("0.00")+ "[-]";
        }
        else if (gameObject.tag == "HELMETITEM")
        {
            UpGradeItem = Player.PlayerSat.HELMET;
            InfoName.text = "[000000] 투구 Lv. " + Player.PlayerSat.HELMET + "[-]";

            // Sums 2 * sqrt(a) / a for a = 1..HELMET onto UpgradeHITRATE. HELMET 4 adds 2 + 1.414
            // + 1.155 + 1 = 5.57, the same total ItemUpgrade's per-level steps would give.
            for (float a = 1; a <= Player.PlayerSat.HELMET; a++)
            {
                UpgradeHITRATE = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeHITRATE + (Mathf.Pow(a, 0.5f) / a) * 2f);
            }

            // UpgradeHP is 1 + HELMET * 0.01, so the "+x%" text below is the helmet level itself,
            // e.g. 5.00% for 1.05.
            UpgradeHP = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(1.0f + (Player.PlayerSat.HELMET * 0.01f));
            Player.PlayerSat.MAXHP = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)((2000f + Player.RuneHP + UpgradeHpPLUS + 0f + (Player.PlayerSat.LEVEL * 100)) * (UpgradeHP + Player.RuneHpPlus));

            Info.text = "[351e1e] 적중률[-][8d1a07] + " + UpgradeHITRATE.ToString("0.00") + "%[-]\n[351e1e] 최대생명력[-][8d1a07] + " + Player.PlayerSat.HELMET.ToString("0.00") + "%[-]";

            PlayerObj.GetComponent<Player>().HealthBar();

        }
        else if (gameObject.tag == "ARMORITEM")
        {
            UpGradeItem = Player.PlayerSat.ARMOR;
            InfoName.text = "[000000] 갑옷 Lv. " + Player.PlayerSat.ARMOR + "[-]";

            // Each armor level adds 75 HP and sqrt(b) / b damage reduction. ARMOR 3 adds 225 HP
            // and 1 + 0.707 + 0.577 = 2.28.
            for (float b = 1; b <= Player.PlayerSat.ARMOR; b++)
            {
                UpgradeHpPLUS = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeHpPLUS + 75f);
                UpgradeDMGDOWN = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeDMGDOWN + (Mathf.Pow(b, 0.5f) / b));
            }
            Info.text = "[351e1e] 최대생명력[-][8d1a07] + " + UpgradeHpPLUS + "[-]\n[351e1e] 피해감소[-][8d1a07] + " + UpgradeDMGDOWN.ToString("0.00") + "%[-]";
            // Same max-HP formula as the helmet branch, without the +0f term. It reads the
            // UpgradeHP value already held when this runs.
            Player.PlayerSat.MAXHP = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)((2000f + Player.RuneHP + UpgradeHpPLUS + (Player.PlayerSat.LEVEL * 100)) * (UpgradeHP + Player.RuneHpPlus));
            PlayerObj.GetComponent<Player>().HealthBar();
        }
        else if (gameObject.tag == "GLOVEITEM")
        {
            UpGradeItem = Player.PlayerSat.GLOVE;
            InfoName.text = "[000000] 장갑 Lv. " + Player.PlayerSat.GLOVE + "[-]";

            // Crit chance sums sqrt(c) / c / 2; GLOVE 4 adds (1 + 0.707 + 0.577 + 0.5) / 2 = 1.39.
            for (float c = 1; c <= Player.PlayerSat.GLOVE; c++)
            {
                UpgradeCRICHANCE = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeCRICHANCE + ((Mathf.Pow(c, 0.5f) / c) / 2f));
            }
            // Crit damage is assigned, not summed: GLOVE 4 gives 0.02.
            UpgradeCRIDMG = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0 + (Player.PlayerSat.GLOVE * 0.005f));

            Info.text = "[351e1e] 치명타 확률[-][8d1a07] + " + UpgradeCRICHANCE.ToString("0.00") + "%[-]\n[351e1e] 치명타 피해[-][8d1a07] + " + UpgradeCRIDMG.ToString("0.00") + "배[-]";

        }
        else if (gameObject.tag == "BOOTSITEM")
        {
            UpGradeItem = Player.PlayerSat.BOOTS;
            InfoName.text = "[000000] 부츠 Lv. " + Player.PlayerSat.BOOTS + "[-]";

            // Run speed sums sqrt(d) / d * 0.03 and avoid sums sqrt(d) / d. BOOTS 4 adds 0.084 and
            // 2.78.
            for (float d = 1; d <= Player.PlayerSat.BOOTS; d++)
            {
                UpgradeRUNSPEED = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeRUNSPEED + ((Mathf.Pow(d, 0.5f) / d) * 3f * 0.01f));
                UpgradeAVOID = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)(0f + UpgradeAVOID + (Mathf.Pow(d, 0.5f) / d));
            }
            Info.text = "[351e1e] 이동속도[-][8d1a07] + " + UpgradeRUNSPEED.ToString("0.00") + "배[-]\n[351e1e] 회피[-][8d1a07] + " + UpgradeAVOID.ToString("0.00") + "%[-]";

        }


        // Same price tiers and under-1000 formatting as ItemUpgrade, applied to the loaded level
        // so the first click's price is already shown.
        if (UpGradeItem < 200)
        {
            if ((UpGradeItem * 1 * 200) >= 1000)
            {
                SellGold.text = (UpGradeItem * 1 * 200).ToString("0,000");
            }
            else if ((UpGradeItem * 1 * 200) < 1000)
            {
                SellGold.text = (UpGradeItem * 1 * 200).ToString();
            }
        }
        else if (UpGradeItem >= 200 && UpGradeItem < 300)
        {
            SellGold.text = (UpGradeItem * 1 * 500).ToString("0,000");
        }
        else if (UpGradeItem >= 300 && UpGradeItem < 400)
        {
            SellGold.text = (UpGradeItem * 1 * 1000).ToString("0,000");
        }
        else if (UpGradeItem >= 400 && UpGradeItem < 500)
        {
            SellGold.text = (UpGradeItem * 1 * 1500).ToString("0,000");
        }
        else if (UpGradeItem >= 500 && UpGradeItem < 600)
        {
            SellGold.text = (UpGradeItem * 1 * 2000).ToString("0,000");
        }
        else if (UpGradeItem >= 600)
        {
            SellGold.text = (UpGradeItem * 1 * 2500).ToString("0,000");
        }
    }
}
