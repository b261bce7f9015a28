/*
 * Filters a relic grid by color or by a digit of each entry's name, equips an item into one of
 * five numbered slot objects, and unequips it while taking its stats back off the player. Every
 * grid child's name is cut down to its digits and parsed as an int: the last digit (value % 10, 1
 * to 5) selects a color bucket, and the second digit selects a set or race group. The filter
 * methods hide children that don't match, fill one bucket list, copy it into GridList, clear every
 * bucket and then reposition the grid. OnEquip and OnEquip1 run on the item-side component and
 * hand RuneClickObj to the slot object's own RelicEquip, which OffEquip later reads to undo that
 * item's stats. The static AttributeCheck is set at the start of each filter call and cleared at
 * its end, and every instance shares it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Instances sit on several kinds of objects: slot objects found by the names "1" to "5", color
/// buttons whose names ("Red" to "Purple") RelicColorRange branches on, and the component whose
/// OnEquip is called with its own RuneName, Relicspritename and RuneClickObj.
/// </summary>
public class RelicEquip : MonoBehaviour {
	public UISprite RelicSprite;
	public UIAtlas Atlas;
	/// <summary>
	/// Sprite name that OnEquip writes into the target slot's child "Sprite". The value comes from
	/// the calling instance, not from the slot's own component.
	/// </summary>
	public string Relicspritename;

	/// <summary>
	/// Grid container the filter methods work on. It is reassigned at the start of each filter
	/// call, so an earlier value is not carried into the next filter.
	/// </summary>
	public GameObject RuneObj;
	/// <summary>
	/// Size of each color bucket after Start or the last filter. The buckets are cleared at the end
	/// of every filter call, so these counts are all that remains of them afterwards.
	/// </summary>
	private int RuneNumberRed;
	private int RuneNumberYellow;
	private int RuneNumberBlue;
	private int RuneNumberGreen;
	private int RuneNumberPurple;

	/// <summary>
	/// On a slot object this is the item currently equipped there, and OffEquip returns at once
	/// while it is null. On the calling component it is the item to be equipped, and OnEquip copies
	/// it into the slot's component.
	/// </summary>
	public GameObject RuneClickObj;
	/// <summary>
	/// Digit string parsed by OnEquip and OnEquip1. Integer division by 100 picks the sprite size
	/// and the value % 5 picks the slot, so the string must parse as an int or Convert.ToInt32
	/// throws.
	/// </summary>
	public string RuneName;
	/// <summary>
	/// Set only in Start. OffEquip, OnEquip and OnEquip1 call RuneEquipCheck through it, so Start
	/// must have run first.
	/// </summary>
	GameObject PlayerObj;
	/// <summary>
	/// Digit strings taken from the names of unequipped items, one per slot, indexed 0 to 4 by
	/// RuneNumberCheck.
	/// </summary>
	string[] names = new string[5 ];
	/// <summary>
	/// Zero-based slot index that OffEquip sets from the slot name ("1" gives 0, "5" gives 4). If
	/// the name matches none of them, the previous value stays.
	/// </summary>
	public int RuneNumberCheck;


	/// <summary>
	/// Working list passed to UIGrid.ResetPosition. Each filter ends by replacing it with a fresh
	/// copy of the chosen bucket.
	/// </summary>
	public List<Transform> GridList = new List<Transform>();
	public List<Transform> GridList1 = new List<Transform>();
	/// <summary>
	/// Per-color buckets that RelicRaceRange also reuses for races 1 to 5. Start and the filter
	/// methods fill them, and the filters clear them before they return.
	/// </summary>
	public List<Transform> GridListRed = new List<Transform>();
	public List<Transform> GridListYellow = new List<Transform>();
	public List<Transform> GridListBlue = new List<Transform>();
	public List<Transform> GridListGreen = new List<Transform>();
	public List<Transform> GridListPurple = new List<Transform>();
	/// <summary>
	/// Scratch field holding the digits-only form of the name being tested. It is overwritten on
	/// every loop pass.
	/// </summary>
	string Runename;

	/// <summary>
	/// Static, so one flag is shared by all instances. It is true only while a filter method runs.
	/// Code reached synchronously from inside one, such as the OnClick calls or enable and disable
	/// callbacks fired by SetActive, can see it set.
	/// </summary>
	public static bool AttributeCheck = false;
	// Use this for initialization
	void Start () {


		// FindWithTag returns null when no object carries the Player tag, and reading .gameObject
		// on that null throws. A tagged player must therefore exist when this component starts.
		PlayerObj = GameObject.FindWithTag("Player").gameObject;

		// Only the assignment depends on the null check. If GetChildList returns null, GridList
		// keeps whatever list it already held.
		if(Network.ObjOffStatic[3].GetComponent<UIGrid>().GetChildList()!= null )
		{
			GridList = Network.ObjOffStatic[3].transform.GetComponent<UIGrid>().GetChildList();
		
		}
		
		// Sorts the starting children into the color buckets once, without hiding anything.
		if(GridList.Count >= 1)
		{	
			for(int i = 0; i < GridList.Count; i++)
			{
				// Every character that is not a digit is removed. For example, a child named
				// "Relic213" becomes "213", which parses to 213. Since 213 % 10 = 3, it goes into
				// the Blue bucket. A name needs at least one digit, or the parse throws a
				// FormatException. Numbers ending in 0 or 6 to 9 land in no bucket.
				Runename = System.Text.RegularExpressions.Regex.Replace(GridList[i].name, @"\D", string.Empty);
				
				
				// Each else-if parses the same string again, so a chain that falls through to
				// Purple parses it five times with the same result.
				if(System.Convert.ToInt32(Runename)%10 == 1) //Red
				{
					GridListRed.Add(GridList[i]);   
					// The count is refreshed after every add, so when the loop ends it equals the
					// bucket's size.
					RuneNumberRed = GridListRed.Count;
				}
				else if(System.Convert.ToInt32(Runename)%10 == 2) //Yellow
				{
					GridListYellow.Add(GridList[i]);             
					RuneNumberYellow = GridListYellow.Count;
					
				}
				else if(System.Convert.ToInt32(Runename)%10 == 3) //Blue
				{
					GridListBlue.Add(GridList[i]);          
					RuneNumberBlue = GridListBlue.Count;
				}
				else if(System.Convert.ToInt32(Runename)%10 == 4) //Green
				{
					GridListGreen.Add(GridList[i]);          
					RuneNumberGreen = GridListGreen.Count;
				}
				else if(System.Convert.ToInt32(Runename)%10 == 5) //Purple
				{
					GridListPurple.Add(GridList[i]);          
					RuneNumberPurple = GridListPurple.Count;
				}
			}
		}
		
	}
	

	public void RelicColorRange()
	{

		// Tutorial step 63 moves to 64 and is written to PlayerPrefs under "GUIDESTATE". Save
		// forces the write to disk. This happens whether or not the filter below runs.
		if(GuideCtr.GuideState == 63){
			GuideCtr.GuideState =64;
			PlayerPrefs.SetInt("GUIDESTATE", 64);
			PlayerPrefs.Save();
		}


		// The flag is raised before the PressCheck1 test, so it is toggled even on calls that
		// filter nothing.
		AttributeCheck = true;
        // Filtering happens only when PressCheck1 is 1. Otherwise the call only advances the
        // tutorial step and toggles the flag.
        if (SideUICtr.PressCheck1 == 1)
        {
            // Reassigned below once this object's name matches a color. If no name matches, this
            // full child list is what gets copied and repositioned, and nothing is hidden.
            GridList = Network.ObjOffStatic[3].GetComponent<UIGrid>().GetChildList();
            RuneObj = Network.ObjOffStatic[3];


            // Centering is turned off while children are shown and hidden, and turned back on only
            // after the grid has been repositioned.
            RuneObj.GetComponent<UICenterOnChild>().enabled = false;

            // The branch is chosen by this object's own name, so each color button filters to its
            // own code: Red 1, Yellow 2, Blue 3, Green 4, Purple 5.
            if (gameObject.name == "Red")
            {
                // Enumerating a Transform walks its direct children, inactive ones included.
                // Entries hidden by an earlier filter are tested again and can be shown again.
                foreach (Transform RuneGridList in RuneObj.transform)
                {
                    Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
                    // Any child whose number does not end in this color's digit is hidden.
                    if (System.Convert.ToInt32(Runename) % 10 != 1)
                    {
                        RuneGridList.gameObject.SetActive(false);
                    }
                    else
                    {
                        // After each match is added, the loop below scans the whole bucket
                        // collected so far. Every entry with EquipCheck set gets
                        // ItemClick.OnClick, so an entry added early is checked again on every
                        // later match.
                        GridListRed.Add(RuneGridList);

                        foreach (Transform RuneItem in GridListRed)
                        {
                            if (RuneItem.GetComponent<ItemClick>().EquipCheck)
                            {
                                RuneItem.GetComponent<ItemClick>().OnClick();

                            }

                        }
                        // A matching child is activated only after the equipped-entry pass.
                        RuneGridList.gameObject.SetActive(true);
                    }
                }
                // GridList now points at the bucket itself, not a copy.
                GridList = GridListRed;
                RuneNumberRed = GridListRed.Count;



            }
            else if (gameObject.name == "Yellow")
            {
                foreach (Transform RuneGridList in RuneObj.transform)
                {
                    Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
                    if (System.Convert.ToInt32(Runename) % 10 != 2)
                    {
                        RuneGridList.gameObject.SetActive(false);
                    }
                    else
                    {
                        GridListYellow.Add(RuneGridList);

                        foreach (Transform RuneItem in GridListYellow)
                        {
                            if (RuneItem.GetComponent<ItemClick>().EquipCheck)
                            {
                                RuneItem.GetComponent<ItemClick>().OnClick();

                            }

                        }
                        RuneGridList.gameObject.SetActive(true);
                    }
                }
                GridList = GridListYellow;
                RuneNumberYellow = GridListYellow.Count;
            }
            else if (gameObject.name == "Blue")
            {
                foreach (Transform RuneGridList in RuneObj.transform)
                {
                    Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
                    if (System.Convert.ToInt32(Runename) % 10 != 3)
                    {
                        RuneGridList.gameObject.SetActive(false);
                    }
                    else
                    {
                        GridListBlue.Add(RuneGridList);

                        foreach (Transform RuneItem in GridListBlue)
                        {
                            if (RuneItem.GetComponent<ItemClick>().EquipCheck)
                            {
                                RuneItem.GetComponent<ItemClick>().OnClick();

                            }

                        }
                        RuneGridList.gameObject.SetActive(true);
                    }
                }
                GridList = GridListBlue;
                RuneNumberBlue = GridListBlue.Count;
            }
            else if (gameObject.name == "Green")
            {
                foreach (Transform RuneGridList in RuneObj.transform)
                {
                    Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
                    if (System.Convert.ToInt32(Runename) % 10 != 4)
                    {
                        RuneGridList.gameObject.SetActive(false);
                    }
                    else
                    {
                        GridListGreen.Add(RuneGridList);
                        foreach (Transform RuneItem in GridListGreen)
                        {
                            if (RuneItem.GetComponent<ItemClick>().EquipCheck)
                            {
                                RuneItem.GetComponent<ItemClick>().OnClick();

                            }

                        }
                        RuneGridList.gameObject.SetActive(true);
                    }
                }
                GridList = GridListGreen;
                RuneNumberGreen = GridListGreen.Count;
            }
            else if (gameObject.name == "Purple")
            {
                foreach (Transform RuneGridList in RuneObj.transform)
                {
                    Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
                    if (System.Convert.ToInt32(Runename) % 10 != 5)
                    {
                        RuneGridList.gameObject.SetActive(false);
                    }
                    else
                    {
                        GridListPurple.Add(RuneGridList);
                        foreach (Transform RuneItem in GridListPurple)
                        {
                            if (RuneItem.GetComponent<ItemClick>().EquipCheck)
                            {
                                RuneItem.GetComponent<ItemClick>().OnClick();

                            }

                        }
                        RuneGridList.gameObject.SetActive(true);
                    }
                }
                GridList = GridListPurple;
                RuneNumberPurple = GridListPurple.Count;
            }
            // The bucket must be copied here because it is cleared next. Without the copy,
            // GridList would refer to the emptied bucket and ResetPosition would get zero entries.
            // For example, with three red matches the copy keeps all three after
            // GridListRed.Clear().
            GridList = new List<Transform>(GridList);
            GridListRed.Clear();
            GridListYellow.Clear();
            GridListBlue.Clear();
            GridListGreen.Clear();
            GridListPurple.Clear();

            // ResetPosition receives only the visible filtered entries. Reposition then lays out
            // the same grid object that RuneObj refers to.
            RuneObj.GetComponent<UIGrid>().ResetPosition(GridList);
            Network.ObjOffStatic[3].GetComponent<UIGrid>().Reposition();
            RuneObj.GetComponent<UICenterOnChild>().enabled = true;
            AttributeCheck = false;
        }
        // Cleared again outside the branch, so the flag also drops when PressCheck1 is not 1.
        AttributeCheck = false;
	}
	
	/// <summary>
	/// Same color filter as RelicColorRange, but the color comes from Sell (1 to 5) instead of the
	/// object's name. There is no PressCheck1 gate, no tutorial step and no OnClick on equipped
	/// entries. A Sell value outside 1 to 5 hides nothing and repositions the full child list.
	/// </summary>
	public void RelicColorRange1 (int Sell )
	{
		AttributeCheck = true;
		
		GridList = Network.ObjOffStatic[3].GetComponent<UIGrid>().GetChildList();
		RuneObj = Network.ObjOffStatic[3];
		
		RuneObj.GetComponent<UICenterOnChild>().enabled = false;
		
		if(Sell == 1)
		{
			foreach (Transform RuneGridList in RuneObj.transform )
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				// As in Start, the color is the last digit of the number in the child's name, and
				// children that don't match are hidden.
				if(System.Convert.ToInt32(Runename)%10 != 1)
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListRed.Add(RuneGridList);
					
					RuneGridList.gameObject.SetActive(true);
				}
			}
			// GridList points at the bucket here and is copied before the buckets are cleared
			// below.
			GridList = GridListRed;
			RuneNumberRed =  GridListRed.Count;
		}
		else if(Sell == 2)
		{
			
			foreach (Transform RuneGridList in RuneObj.transform )
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				if(System.Convert.ToInt32(Runename)%10 != 2)
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListYellow.Add(RuneGridList);
					
					RuneGridList.gameObject.SetActive(true);
				}
			}
			GridList = GridListYellow;
			RuneNumberYellow =  GridListYellow.Count;
		}
		else if(Sell == 3)
		{
			foreach (Transform RuneGridList in RuneObj.transform )
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				if(System.Convert.ToInt32(Runename)%10 != 3)
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListBlue.Add(RuneGridList);
					
					RuneGridList.gameObject.SetActive(true);
				}
			}
			GridList = GridListBlue;
			RuneNumberBlue = GridListBlue.Count;
		}
		else if(Sell == 4)
		{
			foreach (Transform RuneGridList in RuneObj.transform )
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				if(System.Convert.ToInt32(Runename)%10 != 4)
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListGreen.Add(RuneGridList);
					RuneGridList.gameObject.SetActive(true);
				}
			}
			GridList = GridListGreen;
			RuneNumberGreen = GridListGreen.Count;
		}
		else if(Sell == 5)
		{
			foreach (Transform RuneGridList in RuneObj.transform )
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				if(System.Convert.ToInt32(Runename)%10 != 5)
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListPurple.Add(RuneGridList);
					RuneGridList.gameObject.SetActive(true);
				}
			}
			GridList = GridListPurple;
			RuneNumberPurple = GridListPurple.Count;
		}
		// Copied so that clearing the buckets does not empty the list handed to ResetPosition.
		GridList = new List<Transform>(GridList);
		GridListRed.Clear();
		GridListYellow.Clear();
		GridListBlue.Clear();
		GridListGreen.Clear();
		GridListPurple.Clear();
		// Here centering is switched back on before ResetPosition runs, the opposite order to
		// RelicColorRange.
		RuneObj.GetComponent<UICenterOnChild>().enabled = true;
		RuneObj.GetComponent<UIGrid>().ResetPosition(GridList);
		Network.ObjOffStatic[3].GetComponent<UIGrid>().Reposition();
		AttributeCheck = false;
	}
	
	/// <summary>
	/// Runs on a slot object named "1" to "5". It takes the equipped item's base stats for that
	/// slot off the player and the GameMgr totals, updates the set counters, removes every positive
	/// random option, recomputes MAXHP, resets the slot visuals, and finally triggers a server save
	/// and Player.RuneEquipCheck.
	/// </summary>
	public void OffEquip()
	{
		// RuneClickObj is nulled at the end of a successful call. A second OffEquip on the same
		// slot therefore returns here instead of subtracting the stats twice.
		if(RuneClickObj == null )
		{
			return;
		}

		// The Network coroutine is started by its string name, with the key field passed as its
		// argument. The ServerNetwork object must exist, or Find returns null and the call throws.
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey",GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);

		// Each slot removes its own base stat plus atk2, which every slot subtracts from both
		// Player.PlayerSat.ATK and GameMgr.RuneAtk. Slot 1 removes atk + atk2, slot 2 atkspeed,
		// slot 3 cooldown (player only), slot 4 crichance, and slot 5 hp from Player.RuneHP.
		if(gameObject.name == "1")
		{
			// The slot's child "Sprite" goes back to that slot's empty-hole sprite.
			GameObject.Find(gameObject.name).transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = "_0005_rune-hole-red";
			
			Player.PlayerSat.ATK -= ( RuneClickObj.GetComponent<ItemClick>().atk + RuneClickObj.GetComponent<ItemClick>().atk2 );
			GameMgr.RuneAtk -= ( RuneClickObj.GetComponent<ItemClick>().atk + RuneClickObj.GetComponent<ItemClick>().atk2 );
			// Clears this slot's reference on Player. OnEquip writes the Player field without the
			// trailing 1.
			Player.RuneRedObj1 = null;
			// Zero-based slot index, used below for names and relicupgrade.SetItem.
			RuneNumberCheck = 0;
		}
		else if(gameObject.name == "2")
		{
			GameObject.Find(gameObject.name).transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = "_0004_rune-hole-yellow";
			
			Player.PlayerSat.ATKSPEED -= ( RuneClickObj.GetComponent<ItemClick>().atkspeed );
			GameMgr.RuneAtkSpeed -= ( RuneClickObj.GetComponent<ItemClick>().atkspeed );
			Player.PlayerSat.ATK -= ( RuneClickObj.GetComponent<ItemClick>().atk2 );
			GameMgr.RuneAtk -= ( RuneClickObj.GetComponent<ItemClick>().atk2 );
			Player.RuneYellowObj1 = null;
			RuneNumberCheck = 1;
		}
		else if(gameObject.name == "3")
		{
			GameObject.Find(gameObject.name).transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = "_0003_rune-hole-blue";
			
			Player.PlayerSat.COOLDOWN -= ( RuneClickObj.GetComponent<ItemClick>().cooldown);
			Player.PlayerSat.ATK -= ( RuneClickObj.GetComponent<ItemClick>().atk2 );
			GameMgr.RuneAtk -= ( RuneClickObj.GetComponent<ItemClick>().atk2 );			
			Player.RuneBlueObj1 = null;
			RuneNumberCheck = 2;
		}
		else if(gameObject.name == "4")
		{
			GameObject.Find(gameObject.name).transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = "_0002_rune-hole-green";
			
			Player.PlayerSat.CRI_CHANCE -= RuneClickObj.GetComponent<ItemClick>().crichance;
			GameMgr.RuneCriChance -= RuneClickObj.GetComponent<ItemClick>().crichance;
			Player.PlayerSat.ATK -= ( RuneClickObj.GetComponent<ItemClick>().atk2 );
			GameMgr.RuneAtk -= ( RuneClickObj.GetComponent<ItemClick>().atk2 );			
			Player.RuneGreenObj1 =  null;
			RuneNumberCheck = 3;
		}
		else if(gameObject.name == "5")
		{
			GameObject.Find(gameObject.name).transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = "_0001_rune-hole-purple";
			
			// For slot 5 the hp lowers Player.RuneHP, which feeds the MAXHP formula below before
			// it is zeroed.
			Player.RuneHP -= RuneClickObj.GetComponent<ItemClick>().hp;
			Player.PlayerSat.ATK -= ( RuneClickObj.GetComponent<ItemClick>().atk2 );
			GameMgr.RuneAtk -= ( RuneClickObj.GetComponent<ItemClick>().atk2 );			
			Player.RunePurpleObj1 = null;
			
			RuneNumberCheck = 4;
		}
		// The item's name is cut down to digits and stored per slot. The second digit is the set
		// number: for example "231" gives "3", so SetItem becomes 3 and SetOption[2] is
		// decremented. The digit string needs at least two characters, or Substring throws.
		names[RuneNumberCheck] = System.Text.RegularExpressions.Regex.Replace(RuneClickObj.name, @"\D", string.Empty);
		relicupgrade.SetItem[RuneNumberCheck] = System.Convert.ToInt32(names[RuneNumberCheck].Substring(1,1));
        
		// Set numbers 1 to 5 map to SetOption indices 0 to 4. Any other value decrements nothing.
		if( relicupgrade.SetItem[RuneNumberCheck] == 1 )
		{
			relicupgrade.SetOption[0] -- ;
		}
		else if( relicupgrade.SetItem[RuneNumberCheck] == 2 )
		{
			relicupgrade.SetOption[1] -- ;
		}
		else if( relicupgrade.SetItem[RuneNumberCheck] == 3 )
		{
			relicupgrade.SetOption[2] -- ;
		}
		else if( relicupgrade.SetItem[RuneNumberCheck] == 4 )
		{
			relicupgrade.SetOption[3] -- ;
		}
		else if( relicupgrade.SetItem[RuneNumberCheck] == 5 )
		{
			relicupgrade.SetOption[4] -- ;
		}
		// The set counters are decremented first, so SetItemOffEquip sees the counts without this
		// item.
		GameObject.Find("relic").GetComponent<relicupgrade>().SetItemOffEquip();


		// Each random option is removed only when it is greater than 0, so zero options leave
		// every stat unchanged. For atkpercent the amount removed is the precomputed AtkPlus from
		// ItemClick, not the percent itself.
		if(RuneClickObj.GetComponent<ItemClick>().ROL .atkpercent > 0)
		{
			Player.PlayerSat.ATK -= (float)RuneClickObj.GetComponent<ItemClick>().AtkPlus;
			GameMgr.RuneAtk -= (float)RuneClickObj.GetComponent<ItemClick>().AtkPlus;
			Debug.Log("RuneClickObj.GetComponent<ItemClick>().AtkPlus : " + RuneClickObj.GetComponent<ItemClick>().AtkPlus);
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .atk > 0)
		{
			Player.PlayerSat.ATK -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .atk;
			GameMgr.RuneAtk -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .atk;
		}
		float temp;
		// Computed before the check. A hppercent of 10 becomes 0.1 and is subtracted from the HP
		// multiplier Player.RuneHpPlus.
		temp = (float)RuneClickObj.GetComponent<ItemClick>().ROL .hppercent/100;
		if( RuneClickObj.GetComponent<ItemClick>().ROL.hppercent > 0 )
		{
			Player.RuneHpPlus -= temp;
		}
		// Flat hp from the option goes into RuneHP before MAXHP is recomputed.
		if(RuneClickObj.GetComponent<ItemClick>().ROL .hp > 0)
		{
			Player.RuneHP -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .hp;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL.runspeed > 0)
		{
			// The cast applies before the division, so the division is done in floating point: a
			// runspeed of 15 removes 0.15, not 0.
			Player.PlayerSat.RUNSPEED -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .runspeed/100;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL.atkspeed > 0)
		{
			// Attack speed is removed from both the player and the GameMgr total, scaled by 1/100
			// like runspeed.
			Player.PlayerSat.ATKSPEED -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .atkspeed/100;	
			GameMgr.RuneAtkSpeed -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .atkspeed/100;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL.hitrate > 0)
		{
			// Hitrate, dmgdown, avoid, pierce, goldamount and hpregen are removed unscaled, from
			// the player stats only.
			Player.PlayerSat.HITRATE -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .hitrate;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL.dmgdown > 0)
		{
			Player.PlayerSat.DMGDOWN -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .dmgdown;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .avoid >0)
		{
			Player.PlayerSat.AVOID -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .avoid;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .pierce >0)
		{
			Player.PlayerSat.PIERCE -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .pierce;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .goldamount >0)
		{
			Player.PlayerSat.GOLDAMOUNT -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .goldamount;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .hpregen >0)
		{
			Player.PlayerSat.HPREGEN -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .hpregen;
		}
		//크확 사용
		if(RuneClickObj.GetComponent<ItemClick>().ROL .crichance >0)
		{
			// Crit chance is removed unscaled from both the player and the GameMgr total.
			Player.PlayerSat.CRI_CHANCE -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .crichance;
			GameMgr.RuneCriChance -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .crichance;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .cridmg >0)
		{
			// Crit damage is scaled by 1/100: an option of 50 removes 0.5.
			Player.PlayerSat.CRI_DMG -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .cridmg/100;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .cooldown >0)
		{
			Player.PlayerSat.COOLDOWN -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .cooldown;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .bossatkpercent >0)
		{
			// The boss damage percent is removed unscaled.
			Player.PlayerSat.BOSSADDDAMAGE -=  (float)RuneClickObj.GetComponent<ItemClick>().ROL .bossatkpercent;
		}
		if(RuneClickObj.GetComponent<ItemClick>().ROL .exp >0)
		{
			// Experience is tracked only in GameMgr.RuneExp, never in the player stats.
			GameMgr.RuneExp -= (float)RuneClickObj.GetComponent<ItemClick>().ROL .exp;
		}
		// MAXHP is rebuilt from scratch rather than adjusted. For example, level 10 with RuneHP 0,
		// UpgradeHpPLUS 0, UpgradeHP 1 and RuneHpPlus 0.1 gives (2000 + 0 + 0 + 1000) * 1.1 =
		// 3300.
		Player.PlayerSat.MAXHP = (2000 +Player.RuneHP + CharacterUpgrade.UpgradeHpPLUS+ (Player.PlayerSat.LEVEL *100) )*(CharacterUpgrade.UpgradeHP+Player.RuneHpPlus);
		// All ten apply flags are cleared and RuneHP is zeroed after MAXHP has used it.
		// Player.RuneEquipCheck is called at the end with this cleared state.
		for( int i = 0; i < 10; i++ )
		{
			Player.RuneApplyCheck[i] = false;
		}
		Player.RuneHP = 0;

		// Every read of RuneClickObj in this method happens before this point, because it is
		// nulled just below.
		RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(false);
		RuneClickObj.GetComponent<ItemClick>().EquipCheck = false;
		RuneClickObj = null;
		
		// Empty slots are drawn at 121x119. An equipped slot is 127x144 for type-1 items and
		// 151x153 for type-2 items.
		GameObject.Find(gameObject.name).transform.FindChild("Sprite").GetComponent<UISprite>().width = 121;
		GameObject.Find(gameObject.name).transform.FindChild("Sprite").GetComponent<UISprite>().height = 119;


		// The status window is refreshed after every stat change has been applied.
		GameObject.Find("item").GetComponent<itemupgrade>().StatusWindow();

		// The save coroutine is started only after the local state is final.
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune",GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);

		// Called last, after the apply flags were cleared and RuneHP zeroed.
		PlayerObj.GetComponent<Player>().RuneEquipCheck();
		
	}
	/// <summary>
	/// Equips the item in RuneClickObj into the slot chosen by RuneName. It refuses if any grid
	/// entry with the slot's color is already equipped. It then updates the slot's sprite, the
	/// slot's RelicEquip, the Player reference, the ItemClick flags and the relicupgrade set check,
	/// and ends with a final RuneEquipCheck and a server save.
	/// </summary>
	public void OnEquip()
	{
		// The key check coroutine starts before anything else, so it runs even when the equip
		// below is refused.
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey",GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);

		// Tutorial step 61 moves to 62 and is saved under "GUIDESTATE", also before the refusal
		// checks.
		if(GuideCtr.GuideState== 61){
			GuideCtr.GuideState =62;
			PlayerPrefs.SetInt("GUIDESTATE", 62);
			PlayerPrefs.Save();
		}

		// RuneName must be a plain integer string, or Convert.ToInt32 throws.
		int RuneName2 = System.Convert.ToInt32(RuneName);
		// Integer division keeps the hundreds: 213 / 100 = 2, so type 2 uses the larger 151x153
		// sprite.
		int Runetype = RuneName2 / 100;


		// Type 1 draws the slot at 127x144 and type 2 at 151x153. Any other type equips nothing,
		// but still reaches the final RuneEquipCheck and save.
		if(Runetype == 1)
		{

			// The slot comes from the value % 5: remainders 1 to 4 pick slots "1" to "4", and 0
			// picks slot "5". For example, 213 % 5 = 3 selects slot "3".
			if( RuneName2 % 5 == 1 )
			{

				// This branch scans the children of Network.ObjOffStatic[3], while the other
				// branches look up "RelicGrid" by name. If a child whose number ends in 1 is
				// already equipped, the method returns without the final check or save.
				foreach ( Transform RuneGridList in Network.ObjOffStatic[3].transform  )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 1 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{

							return;
						}
					}
				}
				// The slot object is found by its name, and its child "Sprite" takes this
				// instance's sprite name and the type-1 size.
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				// The slot's own component receives the item, so a later OffEquip on that slot
				// knows what to subtract.
				GameObject.Find("1").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;

				// Player keeps the item for this color in its own field, separate from the slot
				// component.
				Player.RuneRedObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				// The set check receives the slot number 1 to 5, not the set digit.
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(1);
			}
			else if( RuneName2 % 5 == 2 )
			{

				// Same refusal test for slot 2: an equipped child whose number ends in 2 stops the
				// equip.
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 2 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				GameObject.Find("2").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;

				Player.RuneYellowObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(2);
			}
			else if( RuneName2 % 5 == 3 )
			{
				
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 3 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				GameObject.Find("3").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneBlueObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(3);
			}
			else if( RuneName2 % 5 == 4 )
			{
				
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 4 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				GameObject.Find("4").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneGreenObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(4);
			}
			else if( RuneName2 % 5 == 0 )
			{
				
				// A remainder of 0 maps to slot 5 (for example 105 % 5 = 0), and it is tested
				// against grid entries whose number ends in 5.
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 5 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				GameObject.Find("5").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RunePurpleObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(5);
			}

		}
		else if(Runetype ==2)
		{

			// The type-2 branches mirror type 1, with the only difference being the 151x153 slot
			// size.
			if( RuneName2 % 5 == 1 )
			{
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 1 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				// The larger size marks a type-2 item. OffEquip later resets it to 121x119.
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("1").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneRedObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(1);
			}
			else if( RuneName2 % 5 == 2 )
			{
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 2 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("2").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneYellowObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(2);
			}
			else if( RuneName2 % 5 == 3 )
			{
				
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 3 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("3").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneBlueObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(3);

			}
			else if( RuneName2 % 5 == 4 )
			{
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 4 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("4").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneGreenObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(4);
			}
			else if( RuneName2 % 5 == 0 )
			{
				
				// Slot 5 for type 2, chosen by a remainder of 0, e.g. 210 % 5 = 0.
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 5 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("5").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RunePurpleObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(5);
			}
		}

		// Runs after the branch's own RuneEquipCheck, so a successful equip triggers the check
		// twice. A refused equip skips both this call and the save.
		PlayerObj.GetComponent<Player>().RuneEquipCheck();

		// The server save is started only when no refusal return was taken.
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune",GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);
	}


	/// <summary>
	/// Same equip logic as OnEquip, but with no key check, no tutorial step, and no final
	/// RuneEquipCheck or save, so only local state changes. Every scan here uses the grid found by
	/// the name "RelicGrid".
	/// </summary>
	public void OnEquip1()
	{
		int RuneName2 = System.Convert.ToInt32(RuneName);
		int Runetype = RuneName2 / 100;
		
		
		if(Runetype == 1)
		{
			
			if( RuneName2 % 5 == 1 )
			{
				// An equipped child with the same color digit makes the method return with nothing
				// changed.
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 1 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							
							return;
						}
					}
				}
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				// Hands the item to the slot's RelicEquip, as OnEquip does, so OffEquip can undo
				// it later.
				GameObject.Find("1").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneRedObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(1);
			}
			else if( RuneName2 % 5 == 2 )
			{
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 2 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				GameObject.Find("2").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneYellowObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(2);
			}
			else if( RuneName2 % 5 == 3 )
			{
				
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 3 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				GameObject.Find("3").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneBlueObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(3);
			}
			else if( RuneName2 % 5 == 4 )
			{
				
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 4 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				GameObject.Find("4").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneGreenObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(4);
			}
			else if( RuneName2 % 5 == 0 )
			{
				
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 5 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().width = 127;
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().height = 144;
				GameObject.Find("5").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RunePurpleObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(5);
			}
			
		}
		else if(Runetype ==2)
		{
			
			if( RuneName2 % 5 == 1 )
			{
				// Type-2 equips use the same refusal test and differ only in the 151x153 size.
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform  )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 1 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							
							return;
						}
					}
				}
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("1").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("1").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneRedObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(1);
			}
			else if( RuneName2 % 5 == 2 )
			{
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform  )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 2 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("2").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("2").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneYellowObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(2);
			}
			else if( RuneName2 % 5 == 3 )
			{
				
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform  )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 3 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("3").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("3").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneBlueObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(3);
				
			}
			else if( RuneName2 % 5 == 4 )
			{
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 4 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("4").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("4").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RuneGreenObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(4);
			}
			else if( RuneName2 % 5 == 0 )
			{
				
				foreach ( Transform RuneGridList in GameObject.Find("RelicGrid").gameObject.transform )
				{
					Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
					if(System.Convert.ToInt32(Runename)%10 == 5 )
					{
						if( RuneGridList.gameObject.GetComponent<ItemClick>().EquipCheck )
						{
							return;
						}
					}
				}
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = Relicspritename;
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().width = 151;
				GameObject.Find("5").transform.FindChild("Sprite").GetComponent<UISprite>().height = 153;
				GameObject.Find("5").GetComponent<RelicEquip>().RuneClickObj = RuneClickObj;
				
				Player.RunePurpleObj = RuneClickObj;
				RuneClickObj.GetComponent<ItemClick>().EquipSprite.gameObject.SetActive(true);
				RuneClickObj.GetComponent<ItemClick>().EquipCheck = true;
				PlayerObj.GetComponent<Player>().RuneEquipCheck();
				GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(5);
			}
		}
		
	}

	/// <summary>
	/// Filters "RelicGrid" by the second digit of each child's number rather than the last. Race 1
	/// to 5 reuses the five color buckets as plain storage. A Race outside 1 to 5 hides nothing and
	/// repositions every child.
	/// </summary>
	public void RelicRaceRange(int Race)
	{

		// The flag stays raised only until the grid has been repositioned at the end of this
		// method.
		AttributeCheck = true;
		// This grid is located by name each time, unlike the color filters, which use
		// Network.ObjOffStatic[3].
		GridList = GameObject.Find("RelicGrid").gameObject.GetComponent<UIGrid>().GetChildList();
		RuneObj = GameObject.Find("RelicGrid").gameObject;
		
		RuneObj.GetComponent<UICenterOnChild>().enabled = false;
		
		if(Race == 1)
		{
			foreach (Transform RuneGridList in RuneObj.transform)
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				// Takes the second digit as a string: for example "312" gives "1", so the child
				// matches Race 1. The same digit is the set number in OffEquip. The digit string
				// needs at least two characters, or Substring throws.
				if(Runename.Substring(1,1) != "1")
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					// The Red bucket is used only as storage for race 1 here. No color is implied.
					GridListRed.Add(RuneGridList);
					
					RuneGridList.gameObject.SetActive(true);
				}
			}
			// GridList points at the bucket here and is copied before the buckets are cleared.
			GridList = GridListRed;
			RuneNumberRed = GridListRed.Count;
		}
		else if(Race == 2)
		{
			
			foreach (Transform RuneGridList in RuneObj.transform)
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				if(Runename.Substring(1,1) != "2")
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListYellow.Add(RuneGridList);
					
					RuneGridList.gameObject.SetActive(true);
				}
			}
			GridList = GridListYellow;
			RuneNumberYellow = GridListYellow.Count;
		}
		else if(Race == 3)
		{
			foreach (Transform RuneGridList in RuneObj.transform)
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				if(Runename.Substring(1,1) != "3")
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListBlue.Add(RuneGridList);
					
					RuneGridList.gameObject.SetActive(true);
				}
			}
			GridList = GridListBlue;
			RuneNumberBlue = GridListBlue.Count;
		}
		else if(Race == 4)
		{
			foreach (Transform RuneGridList in RuneObj.transform)
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				if(Runename.Substring(1,1) != "4")
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListGreen.Add(RuneGridList);
					RuneGridList.gameObject.SetActive(true);
				}
			}
			GridList = GridListGreen;
			RuneNumberGreen = GridListGreen.Count;
		}
		else if(Race == 5)
		{
			foreach (Transform RuneGridList in RuneObj.transform)
			{
				Runename = System.Text.RegularExpressions.Regex.Replace(RuneGridList.name, @"\D", string.Empty);
				if(Runename.Substring(1,1) != "5")
				{
					RuneGridList.gameObject.SetActive(false);
				}
				else
				{
					GridListPurple.Add(RuneGridList);
					RuneGridList.gameObject.SetActive(true);
				}
			}
			GridList = GridListPurple;
			RuneNumberPurple = GridListPurple.Count;
		}
		// Copied so that clearing the buckets does not leave ResetPosition with an empty list.
		GridList = new List<Transform>(GridList);
		GridListRed.Clear();
		GridListYellow.Clear();
		GridListBlue.Clear();
		GridListGreen.Clear();
		GridListPurple.Clear();
		// Centering comes back on before ResetPosition, matching the order in RelicColorRange1.
		RuneObj.GetComponent<UICenterOnChild>().enabled = true;
		RuneObj.GetComponent<UIGrid>().ResetPosition(GridList);
		// Looks up "RelicGrid" by name again to lay out the children that are now active.
		GameObject.Find("RelicGrid").gameObject.GetComponent<UIGrid>().Reposition();
		// Dropped last, after the grid has been repositioned.
		AttributeCheck = false;
	}

}
