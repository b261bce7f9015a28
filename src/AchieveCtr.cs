/*
 * Shows and upgrades one achievement panel, choosing which of eleven achievements it handles from
 * the GameObject's own name. Each achievement keeps a level in Player.PlayerSat (ACHIEVE1 to
 * ACHIEVE11). Its upgrade cost is checked against the shared ACHIEVE counter and grows with the
 * square of that level. Start writes the caption, cost and bonus texts once. Update, for ten of
 * the names, sets the upgrade button from the progress bar and then calls ValueFull to redraw that
 * bar from a per-achievement counter. UpgradeClick checks caps and cost, starts the server
 * coroutines, rewrites the texts and calls the static GrailLabelCheck, which recolours every
 * panel's cost because all costs are compared against the same ACHIEVE value.
 */
using UnityEngine;

/// <summary>
/// Every method branches on this.name, so a panel whose name matches none of the strings gets no
/// text, no button handling and no upgrade. The code expects children named InfoName, InfoSecond,
/// UpgradeButton, GrailLabel and Progress Bar, with Label and Foreground under Progress Bar.
/// FindChild returns null for a missing child, and the chained GetComponent call then throws.
/// </summary>
public class AchieveCtr : MonoBehaviour
{
    public float Sec;
    /// <summary>
    /// Cost label assigned in the Inspector and written only by Start; GrailLabelCheck instead
    /// looks up a child named GrailLabel under each panel by name.
    /// </summary>
    public UILabel GrailLabel;

    /// <summary>
    /// Writes three texts for the matching achievement: the caption with its level, the cost in
    /// GrailLabel (red when ACHIEVE is below it, black otherwise), and two bonus lines. For most
    /// entries the bonus lines show L*step - step as the current value and L*step as the next, so
    /// level 1 reads a current bonus of 0. Start runs once, so these texts only change again
    /// through UpgradeClick or GrailLabelCheck.
    /// </summary>
    public void Start()
    {
        //파괴자
        if (this.name == "Destroyer")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "파괴자 lv " + Player.PlayerSat.ACHIEVE9.ToString();
            // Cost is 5 + 2·L² with L = ACHIEVE9. At L = 3 it is 5 + 18 = 23, so the label is red
            // while ACHIEVE is below 23.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (2 * (float)Player.PlayerSat.ACHIEVE9 * (float)Player.PlayerSat.ACHIEVE9)))
            {
                // [ff0000] and [-] are NGUI colour markup: the hex code sets the colour and [-]
                // returns to the previous one. The cost is a float, so a whole value such as 23
                // prints without decimals.
                GrailLabel.text = "[ff0000]" + (5 + (2*(float)Player.PlayerSat.ACHIEVE9* (float)Player.PlayerSat.ACHIEVE9)).ToString() + "[-]";
            }
            else
            {
                // Reached when ACHIEVE is equal to or above the cost; black here, while
                // GrailLabelCheck writes white for the same case.
                GrailLabel.text = "[000000]" + (5 + (2 * (float)Player.PlayerSat.ACHIEVE9 * (float)Player.PlayerSat.ACHIEVE9)).ToString() + "[-]";
            }
            // The first line is 3 per level above the first and the second is 3 per level. At L =
            // 4 they read 9 and 12.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "공격력 증가량 : " + ((float)Player.PlayerSat.ACHIEVE9 * 3 - 3)+"\n"+"다음 공격력 증가 : " + ((float)Player.PlayerSat.ACHIEVE9 * 3).ToString();
        }
        //수호자
        else if (this.name == "Guardian")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "수호자 lv " + Player.PlayerSat.ACHIEVE10.ToString();
            // Cost is 500 + 10·L² with L = ACHIEVE10. At L = 2 it is 540.
            if ((float)Player.PlayerSat.ACHIEVE < (500 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10)))
            {
                GrailLabel.text = "[ff0000]" + (500 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (500 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10)).ToString() + "[-]";
            }
            // Unlike the other entries, this shows the level itself and the level plus one, so L =
            // 3 reads 3 then 4.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "장신구 최대레벨 : " + Player.PlayerSat.ACHIEVE10 + "\n" + "다음 장신구 최대레벨 : " + ((float)Player.PlayerSat.ACHIEVE10+1).ToString();
        }
        //해결사
        else if (this.name == "Trouble")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "해결사 lv " + Player.PlayerSat.ACHIEVE11.ToString();
            // Cost is 240 + 10·L² with L = ACHIEVE11. At L = 1 it is 250.
            if ((float)Player.PlayerSat.ACHIEVE < (240 + (10 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11)))
            {
                GrailLabel.text = "[ff0000]" + (240 + (10 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (240 + (10 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11)).ToString() + "[-]";
            }
            // Shows L - 1 as current and L as next, so level 1 reads 0 then 1.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "추가 스킬 포인트 : " + ((float)Player.PlayerSat.ACHIEVE11-1) + "\n" + "다음 추가 스킬 포인트 : " + Player.PlayerSat.ACHIEVE11.ToString();
        }
        //올드보이
        else if (this.name == "OldBoy")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "올드보이 lv " + Player.PlayerSat.ACHIEVE1.ToString();
            // Cost is 5 + 7·L² with L = ACHIEVE1, the same shape used by the entries from OldBoy
            // through Champion. At L = 2 it is 5 + 28 = 33.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1)))
            {
                GrailLabel.text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1)).ToString() + "[-]";
            }
            // Gold bonus steps by 5 percent per level. At L = 3 the lines read 10% and 15%.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "골드 드랍 증가량 : " + ((float)Player.PlayerSat.ACHIEVE1 * 5 - 5)+"%\n"+"다음 골드 증가 : " + ((float)Player.PlayerSat.ACHIEVE1 * 5)+"%";
        }
        //대장장이
        else if (this.name == "BlackSmith")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "대장장이 lv " + Player.PlayerSat.ACHIEVE2.ToString();
            // Same 5 + 7·L² cost, driven by ACHIEVE2.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2)))
            {
                GrailLabel.text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2)).ToString() + "[-]";
            }
            // Steps of 2.5 percent. At L = 3 the lines read 5% and 7.5%, since float ToString
            // keeps the fraction.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "강화 비용 감소 : " + ((float)Player.PlayerSat.ACHIEVE2 * 2.5f - 2.5f)+"%\n"+"다음 강화 비용 감소 : " + ((float)Player.PlayerSat.ACHIEVE2 * 2.5f)+"%";
        }
        //히트맨
        else if (this.name == "HitMan")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "히트맨 lv " + Player.PlayerSat.ACHIEVE3.ToString();
            // Same 5 + 7·L² cost, driven by ACHIEVE3.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3)))
            {
                GrailLabel.text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3)).ToString() + "[-]";
            }
            // Steps of 3 percent. At L = 2 the lines read 3% and 6%.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "피해감소(정예)증가 : " + ((float)Player.PlayerSat.ACHIEVE3 * 3 - 3) + "%\n" + "다음 피해감소(정예) : " + ((float)Player.PlayerSat.ACHIEVE3 * 3) + "%";
        }
        //재간둥이
        else if (this.name == "TrickSter")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "재간둥이 lv " + Player.PlayerSat.ACHIEVE4.ToString();
            // Same 5 + 7·L² cost, driven by ACHIEVE4.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4)))
            {
                GrailLabel.text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4)).ToString() + "[-]";
            }
            // Steps of 10 levels, with a literal minus sign only on the first line. L = 2 gives
            // "-10" and then "20".
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "장비 요구 레벨 감소 : -" + ((float)Player.PlayerSat.ACHIEVE4 * 10 - 10)+"\n"+"다음 요구 장비 감소 : " + ((float)Player.PlayerSat.ACHIEVE4 * 10)+"";
        }
        //추적자
        else if (this.name == "Chaser")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "추적자 lv " + Player.PlayerSat.ACHIEVE5.ToString();
            // Same 5 + 7·L² cost, driven by ACHIEVE5.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5)))
            {
                GrailLabel.text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5)).ToString() + "[-]";
            }
            // Steps of 10 percent. At L = 1 the lines read 0% and 10%.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "보너스 몹 보상 증가 : " + ((float)Player.PlayerSat.ACHIEVE5 * 10 - 10)+"%\n"+"다음 보상 증가 : " + ((float)Player.PlayerSat.ACHIEVE5 * 10)+"%";
        }
        //약쟁이
        else if (this.name == "DrugIntoxication")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "약쟁이 lv " + Player.PlayerSat.ACHIEVE6.ToString();
            // Same 5 + 7·L² cost, driven by ACHIEVE6.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6)))
            {
                GrailLabel.text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6)).ToString() + "[-]";
            }
            // Steps of 5 percent, matching the OldBoy arithmetic.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "경험치 증가 : " + ((float)Player.PlayerSat.ACHIEVE6 * 5 - 5)+"%\n"+"다음 경험치 증가 : " + ((float)Player.PlayerSat.ACHIEVE6 * 5)+"%";
        }
        //애청자
        else if (this.name == "Maniac")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "애청자 lv " + Player.PlayerSat.ACHIEVE7.ToString();
            // Same 5 + 7·L² cost, driven by ACHIEVE7.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7)))
            {
                GrailLabel.text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7)).ToString() + "[-]";
            }
            // Steps of 10 percent.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "보석 드랍률 증가 : " + ((float)Player.PlayerSat.ACHIEVE7 * 10 - 10)+"%\n"+"다음 보석 드랍 증가 : " + ((float)Player.PlayerSat.ACHIEVE7 * 10)+"%";
        }
        //챔피온
        else if (this.name == "Champion")
        {
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "챔피온 lv " + Player.PlayerSat.ACHIEVE8.ToString();
            // Same 5 + 7·L² cost, driven by ACHIEVE8.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8)))
            {
                GrailLabel.text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8)).ToString() + "[-]";
            }
            else
            {
                GrailLabel.text = "[000000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8)).ToString() + "[-]";
            }
            // Steps of 10 percent. At L = 5 the lines read 40% and 50%.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "성배 획득 증가량 : " + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10)+"%\n"+"다음 성배 획득 증가 : " + ((float)Player.PlayerSat.ACHIEVE8 * 10)+"%";
        }
    }

    /// <summary>
    /// Runs every frame. For ten names it sets the upgrade button from the progress bar and then
    /// calls ValueFull; Destroyer has no branch here or in ValueFull. The bar is read before
    /// ValueFull rewrites it, so the button follows the value from the previous frame. On the very
    /// first frame it follows whatever the slider held in the scene.
    /// </summary>
    void Update()
    {
        //올드보이
        if (this.name == "OldBoy")
        {
            // GameObject.Find returns the first active object with this name, which is this panel
            // only if no other active object shares the name. The test is exact equality with 1f,
            // meaning the bar stands full.
            if (GameObject.Find("OldBoy").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                // The second argument true applies the state at once instead of animating towards
                // it; the enabled collider lets the button receive clicks.
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                // With the collider disabled the button gets no clicks, whatever colour state it
                // shows.
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            // Called after the check, so a bar that fills this frame enables the button on the
            // next frame.
            ValueFull();
        }
        //수호자
        else if (this.name == "Guardian")
        {
            // Same pattern. The bar read here is the one ValueFull fills from ACTKILL.
            if (GameObject.Find("Guardian").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            // Refreshes the bar for the next frame's check.
            ValueFull();
        }
        //해결사
        else if (this.name == "Trouble")
        {
            // Same pattern. ValueFull fills this bar from QUESTEXP.
            if (GameObject.Find("Trouble").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            // Refreshes the bar for the next frame's check.
            ValueFull();
        }

        //대장장이
        else if (this.name == "BlackSmith")
        {
            // Same pattern. ValueFull fills this bar from INCHENTTRY.
            if (GameObject.Find("BlackSmith").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            ValueFull();
        }
        //히트맨
        else if (this.name == "HitMan")
        {
            // Same pattern. ValueFull fills this bar from BOSS75PER.
            if (GameObject.Find("HitMan").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            ValueFull();
        }
        //재간둥이
        else if (this.name == "TrickSter")
        {
            // Same pattern. ValueFull fills this bar from SKILLKILL.
            if (GameObject.Find("TrickSter").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            ValueFull();
        }
        //추적자
        else if (this.name == "Chaser")
        {
            // Same pattern. ValueFull fills this bar from HIDDENKILL.
            if (GameObject.Find("Chaser").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            ValueFull();
        }
        //약쟁이
        else if (this.name == "DrugIntoxication")
        {
            // Same pattern. ValueFull fills this bar from BUFFITEMUSE.
            if (GameObject.Find("DrugIntoxication").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            ValueFull();
        }
        //애청자
        else if (this.name == "Maniac")
        {
            // Same pattern. ValueFull fills this bar from ADSMANIAC.
            if (GameObject.Find("Maniac").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            ValueFull();
        }
        //챔피온
        else if (this.name == "Champion")
        {
            // Same pattern. ValueFull fills this bar from LEVEL.
            if (GameObject.Find("Champion").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                this.transform.FindChild("UpgradeButton").GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
                this.transform.FindChild("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
            }
            ValueFull();
        }
    }
    /// <summary>
    /// Sets the matching panel's progress bar to counter / target, where the target is base + k·L²
    /// for the achievement's level. It writes "counter / target" into the bar's Label and shows the
    /// achiveexbar2 sprite when the bar reads 1f, or achiveexbar3 otherwise. These targets are
    /// separate from the ACHIEVE costs in Start, and each denominator is at least its base, so it
    /// is never zero.
    /// </summary>
    public void ValueFull()
    {
        //올드보이
        if (this.name == "OldBoy")
        {
            // Target is 45 + 45·L² with L = ACHIEVE1. At L = 1 it is 90, so a PLAYTIME of 45 gives
            // 0.5. At L = 2 it rises to 225.
            GameObject.Find("OldBoy").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.PLAYTIME / (45 + (45 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1));
            // The target is a float and prints without decimals when whole, so the label reads
            // like "45 / 90".
            GameObject.Find("OldBoy").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.PLAYTIME.ToString() + " / " + (45 + (45 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1));
            // Reads back the value just assigned; this is the same full-bar test Update uses to
            // enable the button.
            if (GameObject.Find("OldBoy").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                // achiveexbar2 marks a full bar and achiveexbar3 marks any other value.
                GameObject.Find("OldBoy").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("OldBoy").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }

        //수호자
        else if (this.name == "Guardian")
        {
            // Target is 100 + 10·L² over ACTKILL. At L = 3 it is 190.
            GameObject.Find("Guardian").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.ACTKILL / (100 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10));
            GameObject.Find("Guardian").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.ACTKILL.ToString() + " / " + (100 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10));
            // Full-bar test, as for OldBoy.
            if (GameObject.Find("Guardian").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("Guardian").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("Guardian").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }
        //해결사
        else if (this.name == "Trouble")
        {
            // Target is 300 + 50·L² over QUESTEXP. At L = 2 it is 500.
            GameObject.Find("Trouble").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.QUESTEXP / (300 + (50 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11));
            GameObject.Find("Trouble").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.QUESTEXP.ToString() + " / " + (300 + (50 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11));
            if (GameObject.Find("Trouble").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("Trouble").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("Trouble").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }

        //대장장이
        else if (this.name == "BlackSmith")
        {
            // Target is 10 + 10·L² over INCHENTTRY. At L = 1 it is 20.
            GameObject.Find("BlackSmith").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.INCHENTTRY / (10 + (10 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2));
            GameObject.Find("BlackSmith").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.INCHENTTRY.ToString() + " / " + (10 + (10 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2));
            if (GameObject.Find("BlackSmith").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("BlackSmith").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("BlackSmith").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }
        //히트맨
        else if (this.name == "HitMan")
        {
            // Target is 5 + 25·L² over BOSS75PER. At L = 2 it is 105.
            GameObject.Find("HitMan").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.BOSS75PER / (5 + (25 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3));
            GameObject.Find("HitMan").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.BOSS75PER.ToString() + " / " + (5 + (25 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3));
            if (GameObject.Find("HitMan").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("HitMan").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("HitMan").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }
        //재간둥이
        else if (this.name == "TrickSter")
        {
            // Target is 100 + 100·L² over SKILLKILL. At L = 1 it is 200.
            GameObject.Find("TrickSter").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.SKILLKILL / (100 + (100 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4));
            GameObject.Find("TrickSter").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.SKILLKILL.ToString() + " / " + (100 + (100 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4));
            if (GameObject.Find("TrickSter").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("TrickSter").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("TrickSter").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }
        //추적자
        else if (this.name == "Chaser")
        {
            // Target is 45 + 15·L² over HIDDENKILL. At L = 3 it is 180.
            GameObject.Find("Chaser").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.HIDDENKILL / (45 + (15 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5));
            GameObject.Find("Chaser").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.HIDDENKILL.ToString() + " / " + (45 + (15 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5));
            if (GameObject.Find("Chaser").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("Chaser").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("Chaser").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }
        //약쟁이
        else if (this.name == "DrugIntoxication")
        {
            // Target is 3 + 7·L² over BUFFITEMUSE. At L = 2 it is 31.
            GameObject.Find("DrugIntoxication").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.BUFFITEMUSE / (3 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6));
            GameObject.Find("DrugIntoxication").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.BUFFITEMUSE.ToString() + " / " + (3 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6));
            if (GameObject.Find("DrugIntoxication").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("DrugIntoxication").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("DrugIntoxication").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }
        //애청자
        else if (this.name == "Maniac")
        {
            // Target is 5 + 15·L² over ADSMANIAC. At L = 1 it is 20.
            GameObject.Find("Maniac").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.ADSMANIAC / (5 + (15 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7));
            GameObject.Find("Maniac").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.ADSMANIAC.ToString() + " / " + (5 + (15 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7));
            if (GameObject.Find("Maniac").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("Maniac").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("Maniac").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }
        //챔피온
        else if (this.name == "Champion")
        {
            // Target is 5 + 5·L² over LEVEL. At L = 4 it is 85, so player level 85 fills the bar.
            GameObject.Find("Champion").transform.FindChild("Progress Bar").GetComponent<UISlider>().value = (float)Player.PlayerSat.LEVEL / (5 + (5 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8));
            GameObject.Find("Champion").transform.FindChild("Progress Bar").FindChild("Label").GetComponent<UILabel>().text = Player.PlayerSat.LEVEL.ToString() + " / " + (5 + (5 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8));
            if (GameObject.Find("Champion").transform.FindChild("Progress Bar").GetComponent<UISlider>().value == 1f)
            {
                GameObject.Find("Champion").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar2";
            }
            else
            {
                GameObject.Find("Champion").transform.FindChild("Progress Bar").FindChild("Foreground").GetComponent<UISprite>().spriteName = "achiveexbar3";
            }
        }


    }

    /// <summary>
    /// Rewrites the cost label of all eleven panels, red when ACHIEVE is below that panel's cost
    /// and white otherwise. Because it is static, it reaches each panel through GameObject.Find and
    /// its GrailLabel child rather than instance fields. All eleven panels must therefore be active
    /// when it is called. GameObject.Find returns null for an inactive or absent object, and the
    /// following .transform call throws.
    /// </summary>
    public static void GrailLabelCheck()
    {
        // Each cost formula here must match the one in Start and UpgradeClick for the same
        // achievement; otherwise the colour shown and the cost actually checked disagree.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1)))
        {
            GameObject.Find("OldBoy").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("OldBoy").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1)).ToString() + "[-]";
        }
        // BlackSmith, cost 5 + 7·L² with ACHIEVE2.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2)))
        {
            GameObject.Find("BlackSmith").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("BlackSmith").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2)).ToString() + "[-]";
        }
        // HitMan, cost 5 + 7·L² with ACHIEVE3.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3)))
        {
            GameObject.Find("HitMan").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("HitMan").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3)).ToString() + "[-]";
        }
        // TrickSter, cost 5 + 7·L² with ACHIEVE4.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4)))
        {
            GameObject.Find("TrickSter").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("TrickSter").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4)).ToString() + "[-]";
        }
        // Chaser, cost 5 + 7·L² with ACHIEVE5.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5)))
        {
            GameObject.Find("Chaser").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("Chaser").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5)).ToString() + "[-]";
        }
        // DrugIntoxication, cost 5 + 7·L² with ACHIEVE6.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6)))
        {
            GameObject.Find("DrugIntoxication").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("DrugIntoxication").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6)).ToString() + "[-]";
        }
        // Maniac, cost 5 + 7·L² with ACHIEVE7.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7)))
        {
            GameObject.Find("Maniac").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("Maniac").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7)).ToString() + "[-]";
        }
        // Champion, cost 5 + 7·L² with ACHIEVE8.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8)))
        {
            GameObject.Find("Champion").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("Champion").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (7 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8)).ToString() + "[-]";
        }
        // Destroyer uses the cheaper 5 + 2·L², so at L = 3 it needs 23 where the entries above
        // need 68.
        if ((float)Player.PlayerSat.ACHIEVE < (5 + (2 * (float)Player.PlayerSat.ACHIEVE9 * (float)Player.PlayerSat.ACHIEVE9)))
        {
            GameObject.Find("Destroyer").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (5 + (2 * (float)Player.PlayerSat.ACHIEVE9 * (float)Player.PlayerSat.ACHIEVE9)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("Destroyer").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (5 + (2 * (float)Player.PlayerSat.ACHIEVE9 * (float)Player.PlayerSat.ACHIEVE9)).ToString() + "[-]";
        }
        // Guardian, 500 + 10·L²; at L = 1 it needs 510.
        if ((float)Player.PlayerSat.ACHIEVE < (500 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10)))
        {
            GameObject.Find("Guardian").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (500 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("Guardian").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (500 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10)).ToString() + "[-]";
        }
        // Trouble, 240 + 10·L²; at L = 1 it needs 250.
        if ((float)Player.PlayerSat.ACHIEVE < (240 + (10 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11)))
        {
            GameObject.Find("Trouble").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ff0000]" + (240 + (10 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11)).ToString() + "[-]";
        }
        else
        {
            GameObject.Find("Trouble").transform.FindChild("GrailLabel").GetComponent<UILabel>().text = "[ffffff]" + (240 + (10 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11)).ToString() + "[-]";
        }
    }

    /// <summary>
    /// For the matching name, checks any level cap and returns silently if ACHIEVE is below the
    /// cost. Otherwise it sets GameMgr.Gemstr and starts CallUseAchieve on the Network component of
    /// the ServerNetwork object, and for some achievements a second request. It then rewrites the
    /// caption and bonus texts from Player.PlayerSat and calls GrailLabelCheck. The branches are
    /// separate ifs rather than else-if, but a name can equal only one string, so at most one runs.
    /// </summary>
    public void UpgradeClick()
    {
        //파괴자
        if (this.name == "Destroyer")
        {
            // The guide step moves from 67 to 68 before the cost check, so it advances even when
            // the upgrade is then refused.
            if (GuideCtr.GuideState == 67)
            {
                GuideCtr.GuideState = 68;
                // PlayerPrefs.Save writes the step to disk at once, rather than only on a normal
                // application exit.
                PlayerPrefs.SetInt("GUIDESTATE", 68);
                PlayerPrefs.Save();
            }

            // Returns without a message when ACHIEVE is short; the red cost label is the only sign
            // shown.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (2 * (float)Player.PlayerSat.ACHIEVE9 * (float)Player.PlayerSat.ACHIEVE9)))
            {
                return;
            }

            // Gemstr is a static field set just before each request. Unity runs a coroutine up to
            // its first yield inside StartCoroutine, so each assignment must come before the call
            // it belongs to. Any read of Gemstr after a yield sees the later value set on the
            // following lines.
            GameMgr.Gemstr = "achieve9";

            // The ServerNetwork object must be active for Find to return it. Its Network component
            // supplies both the coroutine host and the cUseAchieve argument.
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            GameMgr.Gemstr = "useachieve9";
            // Destroyer alone also starts CallCharLevelup with cCharLevelUp after switching
            // Gemstr.
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCharLevelup", GameObject.Find("ServerNetwork").GetComponent<Network>().cCharLevelUp);

            // Rebuilt from ACHIEVE9 as it stands when StartCoroutine returns, so the new level
            // shows only if that value has changed by then.
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "파괴자 lv " + Player.PlayerSat.ACHIEVE9.ToString();
            // Same 3-per-level arithmetic as Start.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "공격력 증가량 : " + ((float)Player.PlayerSat.ACHIEVE9 * 3 - 3) + "\n" + "다음 공격력 증가량 : " + ((float)Player.PlayerSat.ACHIEVE9 * 3).ToString();

            // Recolours every panel, since the ACHIEVE value they all compare against may have
            // changed.
            GrailLabelCheck();
        }
        //수호자
        if (this.name == "Guardian")
        {
            // Guardian has no level cap, only the 500 + 10·L² cost check.
            if ((float)Player.PlayerSat.ACHIEVE < (500 + (10 * (float)Player.PlayerSat.ACHIEVE10 * (float)Player.PlayerSat.ACHIEVE10)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve10";

            // Only the CallUseAchieve request is started for Guardian.
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "수호자 lv " + Player.PlayerSat.ACHIEVE10.ToString();
            // ACHIEVE10 * 1 is just the level, so this matches Start's level and level-plus-one
            // lines.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "장신구 최대레벨 : " + ((float)Player.PlayerSat.ACHIEVE10 * 1) + "\n" + "다음 장신구 최대레벨 : " + ((float)Player.PlayerSat.ACHIEVE10 * 1 + 1).ToString();

            GrailLabelCheck();
        }

        //해결사
        if (this.name == "Trouble")
        {
            // Trouble has no level cap, only the 240 + 10·L² cost check.
            if ((float)Player.PlayerSat.ACHIEVE < (240 + (10 * (float)Player.PlayerSat.ACHIEVE11 * (float)Player.PlayerSat.ACHIEVE11)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve11";

            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            // The second request, CallUseSkillPoint, is started with Gemstr switched to
            // "troubleskillpoint".
            GameMgr.Gemstr = "troubleskillpoint";
            // skillupgrade.SkillCheck is reset before the skill point request is started.
            skillupgrade.SkillCheck = "";
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseSkillPoint", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseSkillPoint);

            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "해결사 lv " + Player.PlayerSat.ACHIEVE11.ToString();
            // Same L - 1 and L values as Start.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "추가 스킬 포인트 : " + ((float)Player.PlayerSat.ACHIEVE11 - 1) + "\n" + "다음 추가 스킬 포인트 : " + Player.PlayerSat.ACHIEVE11.ToString();

            GrailLabelCheck();
        }
        //올드보이
        if (this.name == "OldBoy")
        {
            // Refuses once ACHIEVE1 reaches 11 and adds a message to GameMgr.textList. The cap is
            // checked before the cost, so the message appears even when ACHIEVE is also short.
            if((float)Player.PlayerSat.ACHIEVE1 >= 11)
            {
                GameMgr.textList.Add("올드보이 업적은 10개까지만 가능합니다.");
                return;
            }
            // Cost check, 5 + 7·L²; at L = 10 it needs 705.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE1 * (float)Player.PlayerSat.ACHIEVE1)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve1";

            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            // Uses ACHIEVE1 as it stands when StartCoroutine returns.
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "올드보이 lv " + Player.PlayerSat.ACHIEVE1.ToString();
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "골드 드랍 증가량 : " + ((float)Player.PlayerSat.ACHIEVE1 * 5 - 5) + "%\n" + "다음 골드 증가량 : " + ((float)Player.PlayerSat.ACHIEVE1 * 5) + "%";

            // Recolours every panel after the spend.
            GrailLabelCheck();
        }
        //대장장이
        if (this.name == "BlackSmith")
        {
            // Same cap of 11 as OldBoy, checked on ACHIEVE2.
            if ((float)Player.PlayerSat.ACHIEVE2 >= 11)
            {
                GameMgr.textList.Add("대장장이 업적은 10개까지만 가능합니다.");
                return;
            }
            // Cost check, 5 + 7·L² with ACHIEVE2.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE2 * (float)Player.PlayerSat.ACHIEVE2)))
            {
                return;
            }
            GameMgr.Gemstr = "achieve2";

            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "대장장이 lv " + Player.PlayerSat.ACHIEVE2.ToString();
            // Same 2.5-percent steps as Start.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "강화 비용 감소 : " + ((float)Player.PlayerSat.ACHIEVE2 * 2.5f - 2.5f) + "%\n" + "다음 강화 비용 감소량 : " + ((float)Player.PlayerSat.ACHIEVE2 * 2.5f) + "%";

            GrailLabelCheck();
        }
        //히트맨
        if (this.name == "HitMan")
        {
            // Same cap of 11, checked on ACHIEVE3.
            if ((float)Player.PlayerSat.ACHIEVE3 >= 11)
            {
                GameMgr.textList.Add("히트맨 업적은 10개까지만 가능합니다.");
                return;
            }
            // Cost check, 5 + 7·L² with ACHIEVE3.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE3 * (float)Player.PlayerSat.ACHIEVE3)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve3";

            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "히트맨 lv " + Player.PlayerSat.ACHIEVE3.ToString();
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "피해감소(정예)증가 : " + ((float)Player.PlayerSat.ACHIEVE3 * 3 - 3) + "%\n" + "다음 피해감소(정예)량 : " + ((float)Player.PlayerSat.ACHIEVE3 * 3) + "%";

            GrailLabelCheck();
        }
        //재간둥이
        if (this.name == "TrickSter")
        {
            // TrickSter has no level cap, only the cost check.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE4 * (float)Player.PlayerSat.ACHIEVE4)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve4";

            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "재간둥이 lv " + Player.PlayerSat.ACHIEVE4.ToString();
            // Same 10-step values as Start, with the minus sign only on the first line.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "장비 요구 레벨 감소 : -" + ((float)Player.PlayerSat.ACHIEVE4 * 10 - 10) + "\n" + "다음 요구 장비 감소량 : " + ((float)Player.PlayerSat.ACHIEVE4 * 10) + "";

            GrailLabelCheck();
        }
        //추적자
        if (this.name == "Chaser")
        {
            // Higher cap: refuses once ACHIEVE5 reaches 21.
            if ((float)Player.PlayerSat.ACHIEVE5 >= 21)
            {
                GameMgr.textList.Add("추적자 업적은 20개까지만 가능합니다.");
                return;
            }
            // Cost check, 5 + 7·L²; at L = 20 it needs 2805.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE5 * (float)Player.PlayerSat.ACHIEVE5)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve5";

            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "추적자 lv " + Player.PlayerSat.ACHIEVE5.ToString();
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "보너스 몹 보상 증가 : " + ((float)Player.PlayerSat.ACHIEVE5 * 10 - 10) + "%\n" + "다음 보상 증가량 : " + ((float)Player.PlayerSat.ACHIEVE5 * 10) + "%";

            GrailLabelCheck();
        }
        //약쟁이
        if (this.name == "DrugIntoxication")
        {
            // Cap of 21, checked on ACHIEVE6.
            if ((float)Player.PlayerSat.ACHIEVE6 >= 21)
            {
                GameMgr.textList.Add("약쟁이 업적은 20개까지만 가능합니다.");
                return;
            }
            // Cost check, 5 + 7·L² with ACHIEVE6.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE6 * (float)Player.PlayerSat.ACHIEVE6)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve6";

            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            // DrugIntoxication also starts CallBuffTime with cBuffTime under Gemstr "buffcheck".
            GameMgr.Gemstr = "buffcheck";
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallBuffTime", GameObject.Find("ServerNetwork").GetComponent<Network>().cBuffTime);
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "약쟁이 lv " + Player.PlayerSat.ACHIEVE6.ToString();
            // Same 5-percent steps as Start.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "경험치 증가 : " + ((float)Player.PlayerSat.ACHIEVE6 * 5 - 5) + "%\n" + "다음 경험치 증가량 : " + ((float)Player.PlayerSat.ACHIEVE6 * 5) + "%";

            GrailLabelCheck();
        }
        //애청자
        if (this.name == "Maniac")
        {
            // Cap of 21, checked on ACHIEVE7.
            if ((float)Player.PlayerSat.ACHIEVE7 >= 21)
            {
                GameMgr.textList.Add("애청자 업적은 20개까지만 가능합니다.");
                return;
            }
            // Cost check, 5 + 7·L² with ACHIEVE7.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE7 * (float)Player.PlayerSat.ACHIEVE7)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve7";

            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "애청자 lv " + Player.PlayerSat.ACHIEVE7.ToString();
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "보석 드랍률 증가 : " + ((float)Player.PlayerSat.ACHIEVE7 * 10 - 10) + "%\n" + "다음 보석 드랍 증가량 : " + ((float)Player.PlayerSat.ACHIEVE7 * 10) + "%";

            GrailLabelCheck();
        }
        //챔피온
        if (this.name == "Champion")
        {
            // Champion has no level cap, only the 5 + 7·L² cost check.
            if ((float)Player.PlayerSat.ACHIEVE < (5 + (7 * (float)Player.PlayerSat.ACHIEVE8 * (float)Player.PlayerSat.ACHIEVE8)))
            {
                return;
            }

            GameMgr.Gemstr = "achieve8";

            // Only the CallUseAchieve request is started for Champion.
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallUseAchieve", GameObject.Find("ServerNetwork").GetComponent<Network>().cUseAchieve);
            this.transform.FindChild("InfoName").GetComponent<UILabel>().text = "챔피온 lv " + Player.PlayerSat.ACHIEVE8.ToString();
            // Same 10-percent steps as Start; the f suffixes keep the arithmetic in float.
            this.transform.FindChild("InfoSecond").GetComponent<UILabel>().text = "성배 획득 증가량 : " + (((float)Player.PlayerSat.ACHIEVE8 * 10f - 10f)) + "%\n" + "다음 성배 획득 증가량 : " + (((float)Player.PlayerSat.ACHIEVE8 * 10f)) + "%";

            // Recolours every panel, as in the other branches.
            GrailLabelCheck();
        }
    }
}
