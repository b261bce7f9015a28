/*
 * Handles the rune enhancement button for the rune held in RelicCheckObj, reading and writing that
 * rune's ItemClick component throughout. InchentClick first clears any open popup, then checks
 * that the rune is not equipped, is below level 99 and that the player has enough gold. It then
 * either opens a transcend confirmation popup, or rolls a success chance that depends on the level
 * band. On success it raises the rune's base stat, charges gold and increments the level; on most
 * failure paths it charges gold and returns without raising the level. At levels 10, 20 and 45 it
 * sets RandomA and RandomB and calls InchentRandomOption, which adds one bonus option to the
 * rune's ROL and records it in the 10, 20 or 45 slot; at level 30 it multiplies the base stat and
 * switches the button to the TC-paid "초월" mode.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// MonoBehaviour that holds the per-click state for rune enhancement. The static fields are shared
/// by every instance, while the instance fields RandomA, RandomB and RandomOverrap carry a roll
/// from InchentClick into InchentRandomOption. Both option methods read those fields, so they must
/// be set before either method is called.
/// </summary>
public class InchentUpgrade : MonoBehaviour
{

    /// <summary>
    /// The rune being enhanced. Every read and write in this class goes through its ItemClick
    /// component, fetched again with GetComponent on each access, so the object must carry an
    /// ItemClick. For the level 10, 20 and 45 option rolls, its name must also contain digits.
    /// </summary>
    public GameObject RelicCheckObj;

    /// <summary>
    /// Shared by all instances. Each option roll first overwrites it with the current rune's ROL,
    /// then adds the new option to it and stores it back. Between rolls it still holds the totals
    /// from the most recent roll on any rune.
    /// </summary>
    public static RandomOptionList RandomOptionlist = new RandomOptionList();

    public UILabel GoldLabel;
    /// <summary>
    /// Cost display next to the button. While the button label reads "강화", it shows a gold amount
    /// built from the cost formula. After the rune enters transcend mode, it shows the TC count
    /// that is also stored in TCCoast.
    /// </summary>
    public UILabel InchentGold;

    /// <summary>
    /// Only one transcend popup is tracked at a time. InchentClick destroys whatever this refers to
    /// at the start of every click.
    /// </summary>
    public static GameObject PopUpObj;
    /// <summary>
    /// Number of TC needed for the next transcend, compared against Player.PlayerSat.TC. It is set
    /// to 1 at the level 30 milestone and to a banded value after a successful enhancement at level
    /// 30 or above. ObscuredInt converts implicitly to and from int, so it is compared and assigned
    /// like a plain int.
    /// </summary>
    public static ObscuredInt TCCoast;
    /// <summary>
    /// Option kind from 1 to 17, drawn with Random.Range(1, 18), whose upper bound is exclusive. It
    /// selects which switch case in the option methods runs. A value of 0 or above 17 matches no
    /// case, so no stat is added, but the grade is still written.
    /// </summary>
    public int RandomB = 0;
    /// <summary>
    /// Scratch candidate for the level 20 option draw. It is redrawn until it differs from the
    /// option already recorded in the level 10 slot, and only then copied into RandomB.
    /// </summary>
    public int RandomOverrap = 0;
    /// <summary>
    /// Grade factor that scales the option amount and picks the grade text. It is set from an
    /// integer Random.Range, giving 1 to 4 for name group 1 and 3 to 5 for name group 2, and stored
    /// in a float. For any other group it keeps its previous value, which starts at 0.
    /// </summary>
    public float RandomA = 0;

    /// <summary>
    /// Applies the option roll described by RandomB and RandomA to the rune in the slot chosen by
    /// step, exactly as InchentRandomOption does, but it does not start the CallRune coroutine
    /// afterwards. Any caller that needs the result sent through the Network component has to start
    /// that coroutine itself.
    /// </summary>
    public void InchentRandomOption1(int step)
    {
        // Reads the rune's current option totals first, so the amount added below stacks on top of
        // any options that earlier milestones already put into the same field, instead of
        // replacing them.
        RandomOptionlist = RelicCheckObj.GetComponent<ItemClick>().ROL;

        // Each case adds base + factor × RandomA to one field of the list, writes the list back to
        // ROL, and then records the display text and option kind for the step's slot.
        switch (RandomB)
        {
            case 1:
                // Worked example for attack: with RandomA = 3, the amount is 10 + 15 × 3 = 55.
                // That 55 is added to atk, and the text reads "공격력 + 55".
                RandomOptionlist.atk += 10.0f + (15.0f * RandomA);
                // Stores the updated list back on the rune before the text is set. This way ROL
                // carries the new total even when step is not 1, 2 or 3 and no slot text is
                // written.
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                // Step picks the slot: 1 writes the 10 fields, 2 writes the 20 fields and 3 writes
                // the 45 fields. Any other step value still changes the stat, but leaves every
                // slot text and overlap check untouched.
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "공격력 + " + (10.0f + (15.0f * RandomA));
                    // Records the option kind in the level 10 slot's check field. InchentClick
                    // later reads this value so that the level 20 and level 45 draws exclude this
                    // kind.
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 1;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "공격력 + " + (10.0f + (15.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 1;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "공격력 + " + (10.0f + (15.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 1;
                }
                break;
            case 2:
                // Worked example for life: with RandomA = 4, the amount is 600 + 400 × 4 = 2200,
                // added to hp and shown with no unit suffix.
                RandomOptionlist.hp += 600.0f + (400.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "생명력 + " + (600.0f + (400.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 2;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "생명력 + " + (600.0f + (400.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 2;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "생명력 + " + (600.0f + (400.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 2;
                }
                break;
            case 3:
                // The 7.5 literal is a double, so the sum is computed as a double and then cast to
                // float. With RandomA = 2, that is 7.5 + 10 = 17.5 added to runspeed.
                RandomOptionlist.runspeed += (float)(7.5 + (5.0f * RandomA));
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    // The text divides the same amount by 100 and adds the "배" suffix. For RandomA
                    // = 2, it shows 0.175, while the stored runspeed increase stays 17.5.
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "이동속도 + " + (7.5 + (5.0f * RandomA)) / 100d + "배";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 3;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "이동속도 + " + (7.5 + (5.0f * RandomA)) / 100d + "배";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 3;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "이동속도 + " + (7.5 + (5.0f * RandomA)) / 100d + "배";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 3;
                }
                break;
            case 4:
                // Worked example for attack speed: with RandomA = 1, the amount is 10 + 15 = 25,
                // stored as 25 in atkspeed.
                RandomOptionlist.atkspeed += 10.0f + (15.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    // The text shows the amount divided by 100 as a float with no suffix. RandomA
                    // = 1 therefore reads "초당공격횟수 + 0.25", while 25 is what was stored.
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "초당공격횟수 + " + (10.0f + (15.0f * RandomA)) / 100;
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 4;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "초당공격횟수 + " + (10.0f + (15.0f * RandomA)) / 100;
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 4;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "초당공격횟수 + " + (10.0f + (15.0f * RandomA)) / 100;
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 4;
                }
                break;
            case 5:
                // Worked example for hit rate: with RandomA = 5, the amount is 2 + 15 = 17, added
                // to hitrate and shown as "17%".
                RandomOptionlist.hitrate += 2.0f + (3.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "적중 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 5;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "적중 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 5;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "적중 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 5;
                }
                break;
            case 6:
                // Worked example for damage reduction: with RandomA = 3, the amount is 1 + 4.5 =
                // 5.5, added to dmgdown and shown as "5.5%".
                RandomOptionlist.dmgdown += 1.0f + (1.5f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "피해감소 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 6;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "피해감소 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 6;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "피해감소 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 6;
                }
                break;
            case 7:
                RandomOptionlist.avoid += 1.0f + (1.5f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "회피 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 7;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "회피 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 7;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "회피 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 7;
                }
                break;
            case 8:
                // Worked example for pierce: with RandomA = 2, the amount is 2 + 6 = 8.
                RandomOptionlist.pierce += 2.0f + (3.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "피해감소무시 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 8;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "피해감소무시 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 8;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "피해감소무시 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 8;
                }
                break;
            case 9:
                // Worked example for gold gain: with RandomA = 4, the amount is 5 + 20 = 25.
                RandomOptionlist.goldamount += 5.0f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "골드량증가 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 9;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "골드량증가 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 9;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "골드량증가 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 9;
                }
                break;
            case 10:
                // Worked example for life regeneration: with RandomA = 1, the amount is 25 + 25 =
                // 50. Its text has no percent sign.
                RandomOptionlist.hpregen += 25.0f + (25.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "초당생명회복 + " + (25.0f + (25.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 10;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "초당생명회복 + " + (25.0f + (25.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 10;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "초당생명회복 + " + (25.0f + (25.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 10;
                }
                break;
            case 11:
                RandomOptionlist.crichance += 1.0f + (1.5f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "치명타확률 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 11;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "치명타확률 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 11;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "치명타확률 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 11;
                }
                break;
            case 12:
                // Worked example for critical damage: with RandomA = 5, the amount is 7.5 + 25 =
                // 32.5.
                RandomOptionlist.cridmg += 7.5f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "치명타피해 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 12;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "치명타피해 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 12;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "치명타피해 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 12;
                }
                break;
            case 13:
                // Worked example for cooldown: with RandomA = 2, the amount is 1.25 + 2.5 = 3.75.
                RandomOptionlist.cooldown += 1.25f + (1.25f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "쿨다운감소 + " + (1.25f + (1.25f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 13;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "쿨다운감소 + " + (1.25f + (1.25f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 13;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "쿨다운감소 + " + (1.25f + (1.25f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 13;
                }
                break;
            case 14:
                RandomOptionlist.atkpercent += 7.5f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "추가 공격력 증폭 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 14;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "추가 공격력 증폭 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 14;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "추가 공격력 증폭 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 14;
                }
                break;
            case 15:
                RandomOptionlist.hppercent += 7.5f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "생명력증가 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 15;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "생명력증가 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 15;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "생명력증가 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 15;
                }
                break;
            case 16:
                // Worked example for elite bonus damage: with RandomA = 5, the amount is 8 + 35 =
                // 43.
                RandomOptionlist.bossatkpercent += 8.0f + (7.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "정예추가피해 + " + (8.0f + (7.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 16;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "정예추가피해 + " + (8.0f + (7.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 16;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "정예추가피해 + " + (8.0f + (7.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 16;
                }
                break;
            case 17:
                // Worked example for experience: with RandomA = 3, the amount is 5 + 15 = 20.
                RandomOptionlist.exp += 5.0f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "추가경험치 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 17;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "추가경험치 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 17;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "추가경험치 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 17;
                }
                break;
        }
        // This block runs whatever RandomB was. It maps RandomA to a grade text and a grade index
        // one lower than RandomA, and writes them into the same slot that step chose above.
        if (step == 1)
        {
            // Exact float comparison works here because RandomA is only ever assigned whole
            // numbers from an integer Random.Range. If RandomA is 0, the starting value, or any
            // value outside 1 to 6, no branch matches and the slot's grade fields keep their old
            // values.
            if (RandomA == 1)
            {
                // RandomA 1 gives the text "최하" and grade index 0. Each later branch raises both
                // the text and the index by one step.
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "최하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 0;
            }
            else if (RandomA == 2)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 1;
            }
            else if (RandomA == 3)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "중";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 2;
            }
            else if (RandomA == 4)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 3;
            }
            else if (RandomA == 5)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 4;
            }
            else if (RandomA == 6)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "극최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 5;
            }
        }
        else if (step == 2)
        {
            // The level 20 slot gets the same RandomA-to-grade mapping, written to
            // grade20optionstr and RandomGrade20.
            if (RandomA == 1)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "최하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 0;
            }
            else if (RandomA == 2)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 1;
            }
            else if (RandomA == 3)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "중";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 2;
            }
            else if (RandomA == 4)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 3;
            }
            else if (RandomA == 5)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 4;
            }
            else if (RandomA == 6)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "극최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 5;
            }
        }
        else if (step == 3)
        {
            // The level 45 slot gets the same mapping, written to grade45optionstr and
            // RandomGrade45.
            if (RandomA == 1)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "최하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 0;
            }
            else if (RandomA == 2)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 1;
            }
            else if (RandomA == 3)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "중";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 2;
            }
            else if (RandomA == 4)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 3;
            }
            else if (RandomA == 5)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 4;
            }
            else if (RandomA == 6)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "극최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 5;
            }
        }
    }
    /// <summary>
    /// This is the option roll that InchentClick calls at the level 10, 20 and 45 milestones.
    /// InchentClick sets RandomA and RandomB just before the call. After updating ROL, the slot
    /// text and the grade, this method starts the CallRune coroutine.
    /// </summary>
    public void InchentRandomOption(int step)
    {
        // Because RandomOptionlist is static, this assignment also replaces whatever another
        // instance last left in it. The list is only meaningful between here and the write-back
        // below.
        RandomOptionlist = RelicCheckObj.GetComponent<ItemClick>().ROL;

        // Ranges for RandomA 1 to 5 by case: atk 25 to 85, hp 1000 to 2600, runspeed 12.5 to 32.5,
        // atkspeed 25 to 85, hitrate and pierce 5 to 17, dmgdown, avoid and crichance 2.5 to 8.5,
        // goldamount and exp 10 to 30, hpregen 50 to 150, cridmg, atkpercent and hppercent 12.5 to
        // 32.5, cooldown 2.5 to 7.5, bossatkpercent 15 to 43.
        switch (RandomB)
        {
            case 1:
                // Attack ranges from 25 at RandomA 1 to 85 at RandomA 5, so a name group 2 rune,
                // drawing 3 to 5, gets 55 to 85.
                RandomOptionlist.atk += 10.0f + (15.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "공격력 + " + (10.0f + (15.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 1;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "공격력 + " + (10.0f + (15.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 1;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "공격력 + " + (10.0f + (15.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 1;
                }
                break;
            case 2:
                // Life ranges from 1000 to 2600. A group 1 rune, with RandomA 1 to 4, tops out at
                // 2200.
                RandomOptionlist.hp += 600.0f + (400.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "생명력 + " + (600.0f + (400.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 2;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "생명력 + " + (600.0f + (400.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 2;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "생명력 + " + (600.0f + (400.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 2;
                }
                break;
            case 3:
                // Stored speed ranges from 12.5 to 32.5, shown as 0.125배 to 0.325배 because the
                // text divides by 100.
                RandomOptionlist.runspeed += (float)(7.5 + (5.0f * RandomA));
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    // The double division by 100d keeps the shown value exact to three places, for
                    // example 22.5 / 100 = 0.225.
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "이동속도 + " + (7.5 + (5.0f * RandomA)) / 100d + "배";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 3;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "이동속도 + " + (7.5 + (5.0f * RandomA)) / 100d + "배";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 3;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "이동속도 + " + (7.5 + (5.0f * RandomA)) / 100d + "배";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 3;
                }
                break;
            case 4:
                // Stored attack speed ranges from 25 to 85, shown as 0.25 to 0.85.
                RandomOptionlist.atkspeed += 10.0f + (15.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "초당공격횟수 + " + (10.0f + (15.0f * RandomA)) / 100;
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 4;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "초당공격횟수 + " + (10.0f + (15.0f * RandomA)) / 100;
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 4;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "초당공격횟수 + " + (10.0f + (15.0f * RandomA)) / 100;
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 4;
                }
                break;
            case 5:
                // Hit rate ranges from 5 at RandomA 1 to 17 at RandomA 5.
                RandomOptionlist.hitrate += 2.0f + (3.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "적중 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 5;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "적중 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 5;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "적중 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 5;
                }
                break;
            case 6:
                // Damage reduction ranges from 2.5 to 8.5 percent across RandomA 1 to 5.
                RandomOptionlist.dmgdown += 1.0f + (1.5f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "피해감소 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 6;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "피해감소 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 6;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "피해감소 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 6;
                }
                break;
            case 7:
                // Avoid uses the same 1 + 1.5 × RandomA formula as damage reduction, so it also
                // ranges from 2.5 to 8.5.
                RandomOptionlist.avoid += 1.0f + (1.5f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "회피 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 7;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "회피 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 7;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "회피 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 7;
                }
                break;
            case 8:
                // Pierce ranges from 5 to 17, the same as hit rate.
                RandomOptionlist.pierce += 2.0f + (3.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "피해감소무시 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 8;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "피해감소무시 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 8;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "피해감소무시 + " + (2.0f + (3.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 8;
                }
                break;
            case 9:
                // Gold gain ranges from 10 to 30 percent.
                RandomOptionlist.goldamount += 5.0f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "골드량증가 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 9;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "골드량증가 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 9;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "골드량증가 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 9;
                }
                break;
            case 10:
                // Life regeneration ranges from 50 to 150 and is shown without a unit.
                RandomOptionlist.hpregen += 25.0f + (25.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "초당생명회복 + " + (25.0f + (25.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 10;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "초당생명회복 + " + (25.0f + (25.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 10;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "초당생명회복 + " + (25.0f + (25.0f * RandomA));
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 10;
                }
                break;
            case 11:
                // Critical chance ranges from 2.5 to 8.5 percent.
                RandomOptionlist.crichance += 1.0f + (1.5f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "치명타확률 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 11;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "치명타확률 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 11;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "치명타확률 + " + (1.0f + (1.5f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 11;
                }
                break;
            case 12:
                // Critical damage ranges from 12.5 to 32.5 percent.
                RandomOptionlist.cridmg += 7.5f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "치명타피해 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 12;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "치명타피해 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 12;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "치명타피해 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 12;
                }
                break;
            case 13:
                // Cooldown ranges from 2.5 to 7.5 percent in steps of 1.25.
                RandomOptionlist.cooldown += 1.25f + (1.25f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "쿨다운감소 + " + (1.25f + (1.25f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 13;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "쿨다운감소 + " + (1.25f + (1.25f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 13;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "쿨다운감소 + " + (1.25f + (1.25f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 13;
                }
                break;
            case 14:
                // Attack amplification ranges from 12.5 to 32.5 percent.
                RandomOptionlist.atkpercent += 7.5f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "추가 공격력 증폭 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 14;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "추가 공격력 증폭 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 14;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "추가 공격력 증폭 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 14;
                }
                break;
            case 15:
                // Life increase uses the same 7.5 + 5 × RandomA formula, so it also ranges from
                // 12.5 to 32.5 percent.
                RandomOptionlist.hppercent += 7.5f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "생명력증가 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 15;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "생명력증가 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 15;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "생명력증가 + " + (7.5f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 15;
                }
                break;
            case 16:
                // Elite bonus damage ranges from 15 to 43 percent in steps of 7.
                RandomOptionlist.bossatkpercent += 8.0f + (7.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "정예추가피해 + " + (8.0f + (7.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 16;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "정예추가피해 + " + (8.0f + (7.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 16;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "정예추가피해 + " + (8.0f + (7.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 16;
                }
                break;
            case 17:
                // Experience ranges from 10 to 30 percent. 17 is the highest kind that
                // Random.Range(1, 18) can produce.
                RandomOptionlist.exp += 5.0f + (5.0f * RandomA);
                RelicCheckObj.GetComponent<ItemClick>().ROL = RandomOptionlist;
                if (step == 1)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname10str = "추가경험치 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 17;
                }
                else if (step == 2)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname20str = "추가경험치 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 17;
                }
                else if (step == 3)
                {
                    RelicCheckObj.GetComponent<ItemClick>().optionname45str = "추가경험치 + " + (5.0f + (5.0f * RandomA)) + "%";
                    RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 17;
                }
                break;
        }

        // The grade is written after the stat so that both the option and its grade land in the
        // same slot during one call.
        if (step == 1)
        {
            if (RandomA == 1)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "최하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 0;
            }
            else if (RandomA == 2)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 1;
            }
            else if (RandomA == 3)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "중";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 2;
            }
            else if (RandomA == 4)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 3;
            }
            else if (RandomA == 5)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 4;
            }
            else if (RandomA == 6)
            {
                // RandomA 6 would map to "극최상" with grade index 5. The branches cover 1 to 6 in
                // order.
                RelicCheckObj.GetComponent<ItemClick>().grade10optionstr = "극최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade10 = 5;
            }
        }
        else if (step == 2)
        {
            if (RandomA == 1)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "최하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 0;
            }
            else if (RandomA == 2)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 1;
            }
            else if (RandomA == 3)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "중";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 2;
            }
            else if (RandomA == 4)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 3;
            }
            else if (RandomA == 5)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 4;
            }
            else if (RandomA == 6)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade20optionstr = "극최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade20 = 5;
            }
        }
        else if (step == 3)
        {
            // For step 3, the grade goes to the 45 fields, matching the option text written above.
            if (RandomA == 1)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "최하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 0;
            }
            else if (RandomA == 2)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "하";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 1;
            }
            else if (RandomA == 3)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "중";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 2;
            }
            else if (RandomA == 4)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 3;
            }
            else if (RandomA == 5)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 4;
            }
            else if (RandomA == 6)
            {
                RelicCheckObj.GetComponent<ItemClick>().grade45optionstr = "극최상";
                RelicCheckObj.GetComponent<ItemClick>().RandomGrade45 = 5;
            }
        }

        // Starts the CallRune coroutine by name on the Network component of the ServerNetwork
        // object, passing that component's cSaveRuneAddres. Both lookups use GameObject.Find, so
        // the object must exist in the scene.
        GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune", GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);
    }

    /// <summary>
    /// Gold per level used only in the affordability check. The required gold is (level + 1) × this
    /// unit, minus the achievement discount. Worked example: at level 45 with the "강화" label, the
    /// unit is 5000, so 46 × 5000 = 230000 gold before the discount.
    /// </summary>
    private int RuneGoldUnit()
    {
        var level = RelicCheckObj.GetComponent<ItemClick>().inchent;
        // Levels up to 29 and every click in "초월" mode use the 600 unit. For example, a level 40
        // rune in transcend mode only needs 41 × 600 = 24600 gold to pass the check.
        if (level <= 29 || GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "초월")
        {
            return 600;
        }
        if (level <= 39)
        {
            return 2500;
        }
        if (level <= 49)
        {
            return 5000;
        }
        if (level <= 59)
        {
            return 7500;
        }
        // Covers levels 60 and above. InchentClick stops at 99, so in practice this means 60 to
        // 98.
        return 10000;
    }

    /// <summary>
    /// Click handler for the enhance button. The order is: close popups, check the click lock and
    /// guide step, reject equipped runes, reject level 99, check gold, then either open the
    /// transcend popup, report missing TC, or run an enhancement attempt that charges gold and may
    /// raise the level.
    /// </summary>
    public void InchentClick()
    {

        // Unity's Destroy takes effect at the end of the frame. A popup destroyed here therefore
        // still compares non-null at the PopUpObj check below, so a click that closes a popup does
        // nothing further in that frame.
        if (PopUpObj != null)
        {
            Destroy(PopUpObj);
        }
        if (RelicSell.PopupObj != null)
        {
            Destroy(RelicSell.PopupObj);
        }
        // This lock is set to 1 just before an attempt rolls. While it is non-zero, clicks only
        // close popups.
        if (CharacterUpgrade.ClickCheck == 0)
        {
            // Moves the tutorial guide from step 60 to 61 and saves the new value under the
            // GUIDESTATE key, so the progress persists across sessions.
            if (GuideCtr.GuideState == 60)
            {
                GuideCtr.GuideState = 61;
                PlayerPrefs.SetInt("GUIDESTATE", 61);
                PlayerPrefs.Save();
            }
            // An equipped rune only produces a message. No cost or state changes.
            if (RelicCheckObj.GetComponent<ItemClick>().EquipCheck)
            {
                GameMgr.textList.Add ("착용중인 룬은 강화 할수 없습니다.");
            }
            else if (RelicCheckObj.GetComponent<ItemClick>().inchent != 99)
            {
                // Only levels below 99 get here, because level 99 is the cap and such a click
                // falls through silently. A surviving popup reference also blocks the rest of the
                // click.
                if (PopUpObj == null)
                {
                    // Gold check: (level + 1) × RuneGoldUnit × (1 − (ACHIEVE2 − 1) × 0.025),
                    // truncated to int. Example: level 35, ACHIEVE2 5: 36 × 2500 = 90000, minus
                    // 10% = 81000. When ACHIEVE2 is 1 there is no discount, when it is 0 the cost
                    // rises by 2.5%, at 41 it reaches 0, and above 41 it goes negative.
                    if (Player.PlayerSat.GOLD >= (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * RuneGoldUnit() - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * RuneGoldUnit()) * 
                        ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100))) 
                    {
                        // Transcend mode at level 30 or above with enough TC opens a confirmation
                        // popup instead of rolling. No gold, TC or level changes happen in this
                        // method on that path.
                        if (GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "초월" && 
                            RelicCheckObj.GetComponent<ItemClick>().inchent >= 30 && Player.PlayerSat.TC >= TCCoast && PopUpObj == null)
                        {
                            // Loads the TC confirmation prefab from Resources and keeps the
                            // reference in the static PopUpObj, so the next click can destroy it.
                            PopUpObj = Instantiate(Resources.Load("Prefab/popup/okcancleTCPopup"), new Vector3(-17.5f, 0.159f, 0), transform.rotation) as GameObject;
                            // SetParent keeps the world position by default, so the scale is reset
                            // to 1 and the world position is set explicitly right after parenting
                            // under PopupPanel.
                            PopUpObj.transform.SetParent(GameObject.Find("PopupPanel").transform);
                            PopUpObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            PopUpObj.transform.position = new Vector3(-17.651f, 0.159f, 0);

                            // Fills the popup's InfoLabel child with the confirmation text. That
                            // child must exist on the prefab.
                            PopUpObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text =
                                "룬 초월을 하면 1단계 더 강화할 수 있습니다.\n초월은 100% 확률로 성공합니다.\n시도하시겠습니까 ?";

                        }
                        else if (Player.PlayerSat.TC < TCCoast && GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "초월")
                        {
                            // Transcend mode without enough TC only shows a message. The click
                            // lock is not set, so the player can click again.
                            GameMgr.textList.Add ("초월의돌이 부족합니다.");

                        }
                        else
                        {

                            // Locks further clicks before any random roll or charge. Every path
                            // below either returns after a failure or finishes a success, both
                            // with the lock left at 1.
                            CharacterUpgrade.ClickCheck = 1;


                            // Enhancement in "강화" mode at level 30 or above uses its own flat 15%
                            // roll. On success, control falls through to the shared charging and
                            // increment code below. The two lower-level loops do nothing here,
                            // because their levels cannot match.
                            if (GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "강화" && 
                                RelicCheckObj.GetComponent<ItemClick>().inchent <= 99 && RelicCheckObj.GetComponent<ItemClick>().inchent >= 30)
                            {

                                // Random.Range(1, 101) yields 1 to 100, and values 86 to 100
                                // succeed, which gives 15 chances in 100.
                                if (UnityEngine.Random.Range(1, 101) > (85))
                                {
                                    GameMgr.textList.Add ("룬 " + (RelicCheckObj.GetComponent<ItemClick>().inchent + 1) + "단계 강화 성공 하였습니다.");

                                    Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[15]);
                                    // Switches the button back to "초월" mode with the rune stone
                                    // icon. This is also why the gold label updates further down,
                                    // which only run under "강화", leave the TC cost set below in
                                    // place.
                                    GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text = "초월";
                                    GameObject.Find("GoldSprite").GetComponent<UISprite>().spriteName = "runestone";
                                    // Adds to atk2 by the level band before the increment: +1 for
                                    // 30 to 39, rising by one per band up to +7 for 90 to 99.
                                    // Example: a success at level 42 adds 2.
                                    if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 30 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 39)
                                    {

                                        RelicCheckObj.GetComponent<ItemClick>().atk2 = RelicCheckObj.GetComponent<ItemClick>().atk2 + 1;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 40 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 49)
                                    {

                                        RelicCheckObj.GetComponent<ItemClick>().atk2 = RelicCheckObj.GetComponent<ItemClick>().atk2 + 2;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 50 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 59)
                                    {

                                        RelicCheckObj.GetComponent<ItemClick>().atk2 = RelicCheckObj.GetComponent<ItemClick>().atk2 + 3;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 60 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 69)
                                    {

                                        RelicCheckObj.GetComponent<ItemClick>().atk2 = RelicCheckObj.GetComponent<ItemClick>().atk2 + 4;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 70 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 79)
                                    {

                                        RelicCheckObj.GetComponent<ItemClick>().atk2 = RelicCheckObj.GetComponent<ItemClick>().atk2 + 5;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 80 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 89)
                                    {

                                        RelicCheckObj.GetComponent<ItemClick>().atk2 = RelicCheckObj.GetComponent<ItemClick>().atk2 + 6;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 90 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 99)
                                    {

                                        RelicCheckObj.GetComponent<ItemClick>().atk2 = RelicCheckObj.GetComponent<ItemClick>().atk2 + 7;
                                    }

                                    // Refreshes the secondary base value text from the new atk2,
                                    // so the display matches the stored stat.
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr2 = RelicCheckObj.GetComponent<ItemClick>().atk2.ToString();

                                    // Sets the TC cost for the next transcend in bands of five
                                    // levels, keyed on the level before the increment: 29 to 33
                                    // gives 1, 34 to 38 gives 2, up to 94 to 98 giving 14.
                                    // Example: a success at level 42 sets TCCoast to 3.
                                    if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 29 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 33)
                                    {
                                        InchentGold.text = "1";
                                        TCCoast = 1;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 34 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 38)
                                    {
                                        InchentGold.text = "2";
                                        TCCoast = 2;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 39 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 43)
                                    {
                                        InchentGold.text = "3";
                                        TCCoast = 3;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 44 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 48)
                                    {
                                        InchentGold.text = "4";
                                        TCCoast = 4;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 49 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 53)
                                    {
                                        InchentGold.text = "5";
                                        TCCoast = 5;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 54 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 58)
                                    {
                                        InchentGold.text = "6";
                                        TCCoast = 6;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 59 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 63)
                                    {
                                        InchentGold.text = "7";
                                        TCCoast = 7;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 64 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 68)
                                    {
                                        InchentGold.text = "8";
                                        TCCoast = 8;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 69 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 73)
                                    {
                                        InchentGold.text = "9";
                                        TCCoast = 9;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 74 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 78)
                                    {
                                        InchentGold.text = "10";
                                        TCCoast = 10;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 79 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 83)
                                    {
                                        InchentGold.text = "11";
                                        TCCoast = 11;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 84 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 88)
                                    {
                                        InchentGold.text = "12";
                                        TCCoast = 12;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 89 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 93)
                                    {
                                        InchentGold.text = "13";
                                        TCCoast = 13;
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 94 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 98)
                                    {
                                        InchentGold.text = "14";
                                        TCCoast = 14;
                                    }

                                }
                                else
                                {
                                    // A failed roll at level 30 or above announces the level that
                                    // was attempted, which is the current level + 1.
                                    GameMgr.textList.Add ("룬 " + (RelicCheckObj.GetComponent<ItemClick>().inchent + 1) + "단계 강화 실패 하였습니다.");

                                    Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[16]);


                                    // A failure still costs gold. The charge uses a per-band unit
                                    // (2500, 5000, 7500 or 10000) with the same achievement
                                    // discount as the gold check, truncated to int.
                                    if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 30 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 39)
                                    {
                                        Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500 - ((
                                            RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500) * (
                                            (float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        // Shows the amount just charged. The float result is
                                        // turned to text before truncation, so a fractional
                                        // discount can appear with decimals.
                                        InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 
                                            2500) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString());
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 40 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 49)
                                    {
                                        Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000 - ((
                                            RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000) * (
                                            (float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000) * (
                                            (float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString());
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 50 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 59)
                                    {
                                        Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500 - ((
                                            RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500) * (
                                            (float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500) * (
                                            (float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString());
                                    }
                                    else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 60)
                                    {
                                        // Level 60 and above share the 10000 unit. Example: level
                                        // 70 with ACHIEVE2 1 costs 71 × 10000 = 710000 gold.
                                        Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 
                                            10000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 
                                            10000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 
                                            10000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString());
                                    }



                                    // Marks this attempt as a failed rune upgrade, starts the
                                    // CallCheckGoldRuneKey coroutine with cCheckKey, and returns
                                    // before the level increment, so the rune keeps its level.
                                    GameMgr.ItemUpGrade = "runefail";
                                    GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldRuneKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
                                    return;
                                }
                            }

                            // Levels 1 to 15 each have their own success chance. The loop only
                            // acts on the iteration whose i equals the current level.
                            for (int i = 1; i <= 15; i++)
                            {
                                if (RelicCheckObj.GetComponent<ItemClick>().inchent == i)
                                {
                                    // Success needs a roll above 5 + 5 × level. Level 1 succeeds
                                    // on 11 to 100 (90%), level 10 on 56 to 100 (45%), and level
                                    // 15 on 81 to 100 (20%).
                                    if (UnityEngine.Random.Range(1, 101) > (5 + (i * 5)))
                                    {
                                        GameMgr.textList.Add ("룬 " + (RelicCheckObj.GetComponent<ItemClick>().inchent + 1) + "단계 강화 성공 하였습니다.");

                                        Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[15]);

                                        // Only the first positive base stat grows, checked in the
                                        // order atk +3, atkspeed +0.03, cooldown +0.3, crichance
                                        // +0.2, hp +150. A rune with both atk and hp above zero
                                        // gains only atk.
                                        if (RelicCheckObj.GetComponent<ItemClick>().atk > 0)
                                        {
                                            RelicCheckObj.GetComponent<ItemClick>().atk = RelicCheckObj.GetComponent<ItemClick>().atk + 3;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().atk.ToString();
                                        }
                                        else if (RelicCheckObj.GetComponent<ItemClick>().atkspeed > 0)
                                        {

                                            RelicCheckObj.GetComponent<ItemClick>().atkspeed = RelicCheckObj.GetComponent<ItemClick>().atkspeed + 0.03f;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().atkspeed.ToString();
                                        }
                                        else if (RelicCheckObj.GetComponent<ItemClick>().cooldown > 0)
                                        {

                                            RelicCheckObj.GetComponent<ItemClick>().cooldown = RelicCheckObj.GetComponent<ItemClick>().cooldown + 0.3f;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().cooldown.ToString();
                                        }
                                        else if (RelicCheckObj.GetComponent<ItemClick>().crichance > 0)
                                        {

                                            RelicCheckObj.GetComponent<ItemClick>().crichance = RelicCheckObj.GetComponent<ItemClick>().crichance + 0.2f;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().crichance.ToString();
                                        }
                                        else if (RelicCheckObj.GetComponent<ItemClick>().hp > 0)
                                        {

                                            RelicCheckObj.GetComponent<ItemClick>().hp = RelicCheckObj.GetComponent<ItemClick>().hp + 150;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().hp.ToString();
                                        }
                                    }
                                    else
                                    {
                                        // A failed roll at levels 1 to 15 charges (level + 1) ×
                                        // 600 less the discount. Example: level 12 with ACHIEVE2 3
                                        // costs 7800 − 390 = 7410.
                                        GameMgr.textList.Add ("룬 " + (RelicCheckObj.GetComponent<ItemClick>().inchent + 1) + "단계 강화 실패 하였습니다.");

                                        Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[16]);
                                        Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 
                                            600) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600) * (
                                            (float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600) * (
                                            (float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString());

                                        // Same failure hand-off as the higher band: flags
                                        // "runefail", starts CallCheckGoldRuneKey and returns
                                        // without raising the level.
                                        GameMgr.ItemUpGrade = "runefail";
                                        GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldRuneKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);

                                        return;
                                    }
                                }
                            }

                            // Levels 16 to 29 all use the flat 15% roll, the same threshold as
                            // level 30 and above.
                            for (int i = 16; i <= 29; i++)
                            {
                                if (RelicCheckObj.GetComponent<ItemClick>().inchent == i)
                                {
                                    if (UnityEngine.Random.Range(1, 101) > (85))
                                    {
                                        GameMgr.textList.Add ("룬 " + (RelicCheckObj.GetComponent<ItemClick>().inchent + 1) + "단계 강화 성공 하였습니다.");

                                        Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[15]);

                                        if (RelicCheckObj.GetComponent<ItemClick>().atk > 0)
                                        {
                                            RelicCheckObj.GetComponent<ItemClick>().atk = RelicCheckObj.GetComponent<ItemClick>().atk + 3;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().atk.ToString();
                                        }
                                        else if (RelicCheckObj.GetComponent<ItemClick>().atkspeed > 0)
                                        {

                                            RelicCheckObj.GetComponent<ItemClick>().atkspeed = RelicCheckObj.GetComponent<ItemClick>().atkspeed + 0.03f;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().atkspeed.ToString();
                                        }
                                        else if (RelicCheckObj.GetComponent<ItemClick>().cooldown > 0)
                                        {

                                            RelicCheckObj.GetComponent<ItemClick>().cooldown = RelicCheckObj.GetComponent<ItemClick>().cooldown + 0.3f;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().cooldown.ToString();
                                        }
                                        else if (RelicCheckObj.GetComponent<ItemClick>().crichance > 0)
                                        {

                                            RelicCheckObj.GetComponent<ItemClick>().crichance = RelicCheckObj.GetComponent<ItemClick>().crichance + 0.2f;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().crichance.ToString();
                                        }
                                        else if (RelicCheckObj.GetComponent<ItemClick>().hp > 0)
                                        {

                                            RelicCheckObj.GetComponent<ItemClick>().hp = RelicCheckObj.GetComponent<ItemClick>().hp + 150;
                                            RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().hp.ToString();
                                        }
                                    }
                                    else
                                    {
                                        GameMgr.textList.Add ("룬 " + (RelicCheckObj.GetComponent<ItemClick>().inchent + 1) + "단계 강화 실패 하였습니다.");

                                        Player.PlayerAudio.PlayOneShot(GameMgr.SFXSound[16]);
                                        Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 
                                            600) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                        // On this failure path, CostGold is set but InchentGold
                                        // keeps its previous text.
                                        GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600) * (
                                            (float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));


                                        GameMgr.ItemUpGrade = "runefail";
                                        GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldRuneKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);

                                        return;
                                    }

                                }
                            }


                            // Level 0 has no roll in this method, so an attempt at level 0 always
                            // raises the base stat and reaches level 1.
                            if (RelicCheckObj.GetComponent<ItemClick>().inchent == 0)
                            {
                                if (RelicCheckObj.GetComponent<ItemClick>().atk > 0)
                                {
                                    RelicCheckObj.GetComponent<ItemClick>().atk = RelicCheckObj.GetComponent<ItemClick>().atk + 3;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().atk.ToString();
                                }
                                else if (RelicCheckObj.GetComponent<ItemClick>().atkspeed > 0)
                                {

                                    RelicCheckObj.GetComponent<ItemClick>().atkspeed = RelicCheckObj.GetComponent<ItemClick>().atkspeed + 0.03f;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().atkspeed.ToString();
                                }
                                else if (RelicCheckObj.GetComponent<ItemClick>().cooldown > 0)
                                {

                                    RelicCheckObj.GetComponent<ItemClick>().cooldown = RelicCheckObj.GetComponent<ItemClick>().cooldown + 0.3f;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().cooldown.ToString();
                                }
                                else if (RelicCheckObj.GetComponent<ItemClick>().crichance > 0)
                                {

                                    RelicCheckObj.GetComponent<ItemClick>().crichance = RelicCheckObj.GetComponent<ItemClick>().crichance + 0.2f;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().crichance.ToString();
                                }
                                else if (RelicCheckObj.GetComponent<ItemClick>().hp > 0)
                                {

                                    RelicCheckObj.GetComponent<ItemClick>().hp = RelicCheckObj.GetComponent<ItemClick>().hp + 150;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().hp.ToString();
                                }
                            }





                            // Successful attempts pay here, after the roll, using the same banded
                            // unit and discount as the failure paths. Example: level 0 with
                            // ACHIEVE2 1 costs 600.
                            if (RelicCheckObj.GetComponent<ItemClick>().inchent <= 29)
                            {
                                Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600) *
                                    ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                            
                                GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 
                                    2.5f / 100));
                                // The gold label only updates while the button still reads "강화".
                                // After a success at level 30 or above, the label reads "초월" and
                                // the TC count shown there is kept.
                                if (GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "강화")
                                {
                                
                                    InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600) - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 600) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 
                                        2.5f / 100)).ToString();
                                
                                }
                            }
                            else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 30 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 39)
                            {

                                // Levels 30 to 39 pay with the 2500 unit. Example: level 30 with
                                // ACHIEVE2 1 costs 31 × 2500 = 77500.
                                Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500) * 
                                    ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));

                                GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500 -
                                    ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));

                                if (GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "강화")
                                {

                                    InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 2500) - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) *
                                        2500) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString();
                                
                                }
                            }
                            else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 40 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 49)
                            {

                                Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000) * 
                                    ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));

                                GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000 - 
                                    ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));

                                if (GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "강화")
                                {

                                    InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 5000) - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) *
                                        5000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString();
                                
                                }
                            }
                            else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 50 && RelicCheckObj.GetComponent<ItemClick>().inchent <= 59)
                            {

                                Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500) * 
                                    ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500 - 
                                    ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                if (GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "강화")
                                {

                                    InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 7500) - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) *
                                        7500) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString();
                                
                                }
                            }
                            else if (RelicCheckObj.GetComponent<ItemClick>().inchent >= 60)
                            {

                                Player.PlayerSat.GOLD = Player.PlayerSat.GOLD - (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000 - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 
                                    10000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                GameMgr.CostGold = (int)((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000 - 
                                    ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100));
                                if (GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text == "강화")
                                {

                                    InchentGold.text = (((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) * 10000) - ((RelicCheckObj.GetComponent<ItemClick>().inchent + 1) *
                                        10000) * ((float)(Player.PlayerSat.ACHIEVE2 - 1) * 2.5f / 100)).ToString();
                                
                                }
                            }

                            // Marks the attempt as a successful rune upgrade and starts
                            // CallCheckGoldRuneKey before the level is raised.
                            GameMgr.ItemUpGrade = "rune";
                            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckGoldRuneKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
                            // StartCoroutine runs the coroutine up to its first yield before
                            // returning, so anything it reads before that yield sees the level
                            // before this increment.
                            RelicCheckObj.GetComponent<ItemClick>().inchent = RelicCheckObj.GetComponent<ItemClick>().inchent + 1;

                            // The first time a rune reaches level 10, one random option is added
                            // to the 10 slot. The flag stops a repeat if the rune ever reaches
                            // level 10 again.
                            if (RelicCheckObj.GetComponent<ItemClick>().inchent == 10 && RelicCheckObj.GetComponent<ItemClick>().Inchent10RandomCheck == false)
                            {
                                // Strips every non-digit from the object name. Example: "Rune205"
                                // becomes "205". A name with no digits gives an empty string, and
                                // ToInt32 throws a FormatException on it.
                                string objNameString = System.Text.RegularExpressions.Regex.Replace(RelicCheckObj.name, @"\D", string.Empty);
                                // Integer division by 100 gives the name group, so 205 becomes 2
                                // and 199 becomes 1. Groups other than 1 and 2 leave RandomA at
                                // its previous value.
                                int nameIntString = System.Convert.ToInt32(objNameString) / 100;
                                if (nameIntString == 1)
                                {
                                    // Group 1 draws RandomA from 1 to 4, because the upper bound
                                    // of the int Range is exclusive.
                                    RandomA = UnityEngine.Random.Range(1, 5);
                                }
                                else if (nameIntString == 2)
                                {
                                    // Group 2 draws RandomA from 3 to 5.
                                    RandomA = UnityEngine.Random.Range(3, 6);
                                }
                                // Draws the option kind from 1 to 17. There is no earlier option
                                // to avoid at level 10.
                                RandomB = UnityEngine.Random.Range(1, 18);
                                // Applies the roll to the 10 slot and starts CallRune inside
                                // InchentRandomOption.
                                InchentRandomOption(1);
                                RelicCheckObj.GetComponent<ItemClick>().Inchent10RandomCheck = true;
                            }
                            else if (RelicCheckObj.GetComponent<ItemClick>().inchent == 20 && RelicCheckObj.GetComponent<ItemClick>().Inchent20RandomCheck == false)
                            {
                                string objNameString = System.Text.RegularExpressions.Regex.Replace(RelicCheckObj.name, @"\D", string.Empty);
                                int nameIntString = System.Convert.ToInt32(objNameString) / 100;
                                if (nameIntString == 1)
                                {
                                    RandomA = UnityEngine.Random.Range(1, 5);
                                }
                                else if (nameIntString == 2)
                                {
                                    RandomA = UnityEngine.Random.Range(3, 6);
                                }
                                // Draws an option kind different from the one in the 10 slot. When
                                // the draw matches, i-- cancels the loop's i++, so the body
                                // repeats. Example: with option 5 in the 10 slot, a draw of 5
                                // repeats and a draw of 12 ends the loop.
                                for (int i = 1; i < 2; i++)
                                {
                                    RandomOverrap = UnityEngine.Random.Range(1, 18);
                                    if (RandomOverrap == RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck)
                                    {
                                        RandomOverrap = UnityEngine.Random.Range(1, 18);
                                        i--;
                                    }
                                }
                                // Only a draw that passed the check reaches RandomB, so the 20
                                // slot never repeats the 10 slot's kind.
                                RandomB = RandomOverrap;
                                InchentRandomOption(2);
                                RelicCheckObj.GetComponent<ItemClick>().Inchent20RandomCheck = true;
                            }
                            else if (RelicCheckObj.GetComponent<ItemClick>().inchent == 30 && RelicCheckObj.GetComponent<ItemClick>().Inchent30RandomCheck == false)
                            {
                                // At level 30, the first positive base stat, in the same order as
                                // the per-level gains, is multiplied by 1.5. Example: atk 90
                                // becomes 135. The flag makes this happen only once.
                                if (RelicCheckObj.GetComponent<ItemClick>().atk > 0)
                                {
                                    RelicCheckObj.GetComponent<ItemClick>().atk = RelicCheckObj.GetComponent<ItemClick>().atk * 1.5f;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().atk.ToString();
                                }
                                else if (RelicCheckObj.GetComponent<ItemClick>().atkspeed > 0)
                                {
                                    RelicCheckObj.GetComponent<ItemClick>().atkspeed = RelicCheckObj.GetComponent<ItemClick>().atkspeed * 1.5f;
                                    // Fractional stats are shown with two decimals. Example:
                                    // atkspeed 0.5 × 1.5 = 0.75, shown as "0.75".
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().atkspeed.ToString("0.00");
                                }
                                else if (RelicCheckObj.GetComponent<ItemClick>().cooldown > 0)
                                {
                                    RelicCheckObj.GetComponent<ItemClick>().cooldown = RelicCheckObj.GetComponent<ItemClick>().cooldown * 1.5f;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().cooldown.ToString("0.00");
                                }
                                else if (RelicCheckObj.GetComponent<ItemClick>().crichance > 0)
                                {
                                    RelicCheckObj.GetComponent<ItemClick>().crichance = RelicCheckObj.GetComponent<ItemClick>().crichance * 1.5f;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().crichance.ToString("0.00");
                                }
                                else if (RelicCheckObj.GetComponent<ItemClick>().hp > 0)
                                {
                                    RelicCheckObj.GetComponent<ItemClick>().hp = RelicCheckObj.GetComponent<ItemClick>().hp * 1.5f;
                                    RelicCheckObj.GetComponent<ItemClick>().runebaseoptionvaluestr = RelicCheckObj.GetComponent<ItemClick>().hp.ToString();
                                }
                                RelicCheckObj.GetComponent<ItemClick>().Inchent30RandomCheck = true;
                                // Level 30 puts the button into "초월" mode. The next click goes to
                                // the TC popup branch as long as the player has at least TCCoast
                                // TC.
                                GameObject.Find("Inchent").transform.FindChild("Label").GetComponent<UILabel>().text = "초월";
                                GameObject.Find("GoldSprite").GetComponent<UISprite>().spriteName = "runestone";
                                InchentGold.text = "1";
                                // The first transcend costs 1 TC, matching the "1" written to
                                // InchentGold just above.
                                TCCoast = 1;
                            }
                            else if (RelicCheckObj.GetComponent<ItemClick>().inchent == 45 && RelicCheckObj.GetComponent<ItemClick>().Inchent45RandomCheck == false)
                            {
                                string objNameString = System.Text.RegularExpressions.Regex.Replace(RelicCheckObj.name, @"\D", string.Empty);
                                int nameIntString = System.Convert.ToInt32(objNameString) / 100;
                                if (nameIntString == 1)
                                {
                                    RandomA = UnityEngine.Random.Range(1, 5);
                                }
                                else if (nameIntString == 2)
                                {
                                    RandomA = UnityEngine.Random.Range(3, 6);
                                }
                                RandomB = UnityEngine.Random.Range(1, 18);
                                // The level 45 option must differ from both the 10 and 20 slot
                                // kinds, so drawing repeats until RandomB matches neither of them.
                                while (RandomB == RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck || RandomB == RelicCheckObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20)
                                {
                                    RandomB = UnityEngine.Random.Range(1, 18);
                                }
                                // Applies the roll to the 45 slot and starts CallRune.
                                InchentRandomOption(3);
                                RelicCheckObj.GetComponent<ItemClick>().Inchent45RandomCheck = true;
                            }


							
                            // Clears the first ten entries of Player.RuneApplyCheck after every
                            // successful enhancement.
                            for (int i = 0; i < 10; i++)
                            {
                                Player.RuneApplyCheck[i] = false;
                            }

                            // Asks the rune's ItemClick to refresh its text output after the
                            // level, stats and any new option have been written.
                            RelicCheckObj.GetComponent<ItemClick>().TextOutput();
                        }
                    }
                }
            }
        }
    }
}
