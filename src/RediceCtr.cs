/*
 * Rerolls the option in the 45-suffixed slot of the rune held in RediceClickObj, with a preview
 * step. Redice checks the rune and the player's gems or mileage, then draws a grade level RandomA
 * and an option type RandomB. It keeps them in fields and shows them on a preview label with OK
 * and Cancel buttons. RediceCancle drops the preview and restores the buttons. RediceOK uses
 * InchentRandomOption1 to take the old slot value out of the rune's option list, passes the new
 * roll to InchentUpgrade.InchentRandomOption(3), and rewrites the rune's labels. The other methods
 * toggle the popup and quest window or update the mileage bar.
 */
using UnityEngine;
using System;
using System.Text.RegularExpressions;
using CodeStage.AntiCheat.ObscuredTypes;
using Pathfinding.Serialization.JsonFx;

/// <summary>
/// Public methods act on child objects found by name under this transform, so renaming those
/// children breaks the lookups.
/// </summary>
public class RediceCtr : MonoBehaviour {

	/// <summary>
	/// Static, so it is shared by every RediceCtr. Redice, RediceOK and InchentRandomOption1 all
	/// read its ItemClick, so it must point at the chosen rune before any of them runs.
	/// </summary>
	public static GameObject RediceClickObj;
	/// <summary>
	/// Set in Start, and only by the instance whose object is named RedicePopup.
	/// </summary>
	public static GameObject RedicePopupObj;
	public GameObject RediceQuestobj;

	/// <summary>
	/// Digits-only copy of the rune object's name, parsed into RuneGrade; its hundreds digit picks
	/// the range for RandomA.
	/// </summary>
	private string RuneName;
	private int RuneGrade;
	/// <summary>
	/// RandomA (grade level) and RandomB (option type 1..17) hold the pending roll from Redice
	/// until RediceOK or RediceCancle.
	/// </summary>
	private int RandomA;
	private int RandomB;
	/// <summary>
	/// RandomAA and RandomBB hold the rune's current step-3 grade and type, read in RediceOK and
	/// consumed by InchentRandomOption1.
	/// </summary>
	private int RandomAA;
	private int RandomBB;
	private int RandomOverrap;

	/// <summary>
	/// Value, label text and grade word of the pending roll. RediceOK copies Optionstr and gradestr
	/// onto the rune.
	/// </summary>
	private float OptionInfo;
	private string Optionstr;
	private string gradestr;
	private ObscuredFloat MiliageValue;

	void Awake(){
	}

	// Use this for initialization
	void Start () {

		// Only the object with this exact name registers itself. Other objects using this script
		// leave RedicePopupObj unchanged.
		if(name == "RedicePopup"){
			RedicePopupObj = gameObject;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Builds a preview of a new step-3 option without touching the rune. RediceOK applies it later
	/// and RediceCancle discards it.
	/// </summary>
	public void Redice(){

		// Runs before any checks, so even a refused reroll starts the connection key check.
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);

		// An equipped rune is refused with a notice, before the enhancement and cost test.
		if(RediceClickObj.GetComponent<ItemClick>().EquipCheck == true){
			GameMgr.textList.Add("착용중인 룬은 재굴림 할수 없습니다.");
			return;
		}

		// Needs enhancement 45 or more, plus either at least 500 GEM or mileage exactly 6, the
		// value at which Miliage shows a full bar. Failing any part of this test ends in the else
		// branch.
		if(RediceClickObj.GetComponent<ItemClick>().inchent >= 45 && (Player.PlayerSat.GEM >= 500|| (float)Player.PlayerSat.REDICEMILEAGE == 6)){

			// Every branch below adds with +=, so without this reset the previous roll's value
			// would carry into the new one.
			OptionInfo = 0;

			// The server request starts here at preview time, before the player confirms or
			// cancels.
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRedice", GameObject.Find("ServerNetwork").GetComponent<Network>().cRedice);
			// Keeps only the digits, e.g. Rune203 gives 203. A name with no digits gives an empty
			// string, and Convert.ToInt32 throws FormatException on it.
			RuneName = Regex.Replace(RediceClickObj.name, @"\D", string.Empty);
			RuneGrade = System.Convert.ToInt32(RuneName);
			// Integer division reads the hundreds digit. 2xx draws RandomA from 3 to 5 and 1xx
			// from 1 to 4, because the int Range excludes its upper bound. Any other hundreds
			// digit leaves RandomA at its previous value.
			if(RuneGrade / 100 == 2){
				RandomA = UnityEngine.Random.Range(3,6);
			}else if(RuneGrade / 100 == 1){
				RandomA = UnityEngine.Random.Range(1,5);
			}
			// Draws a type from 1 to 17 and redraws while it equals the type stored for the step-1
			// or step-2 slot. The new option therefore never repeats those two, though it may
			// repeat the current step-3 type. At most two of the 17 values are excluded, so the
			// loop ends.
			RandomB = UnityEngine.Random.Range(1,18);
			while(RandomB == RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck || RandomB == RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20){
				RandomB = UnityEngine.Random.Range(1,18);
			}
			// Each type adds base + step*RandomA. With RandomA 3, type 1 gives 10+45 = 55 and type
			// 2 gives 600+1200 = 1800. The same base and step pairs appear in
			// InchentRandomOption1, so a change here needs the matching change there.
			if(RandomB == 1){
				OptionInfo += 10 + (15 * RandomA);
				Optionstr = "공격력 + " + OptionInfo.ToString();
			}else if(RandomB == 2){
				OptionInfo += 600 + (400 * RandomA);
				Optionstr = "생명력 + " + OptionInfo.ToString();
			}else if(RandomB == 3){
				// Computed directly as a fraction: RandomA 3 gives (7.5+15)/100 = 0.225, followed
				// by the multiplier suffix.
				OptionInfo += (float)((7.5f + (5.0 * (float)RandomA))/100);
				Optionstr = "이동속도 + " + OptionInfo.ToString() + "배";
			}else if(RandomB == 4){
				OptionInfo += 10 + (15 * RandomA);
				// The value stays in hundredths and only the text is divided: RandomA 2 gives 40,
				// shown as 0.4.
				Optionstr = "초당공격횟수 + " + (OptionInfo / 100.0f).ToString();
			}else if(RandomB == 5){
				OptionInfo += 2 + (3 * RandomA);
				Optionstr = "적중 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 6){
				// Types 6, 7 and 11 share 1 + 1.5*RandomA, so RandomA 2 gives 4.
				OptionInfo += 1 + (1.5f * RandomA);
				Optionstr = "피해감소 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 7){
				OptionInfo += 1 + (1.5f * RandomA);
				Optionstr = "회피 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 8){
				OptionInfo += 2 + (3 * RandomA);
				Optionstr = "피해감소무시 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 9){
				OptionInfo += 5 + (5 * RandomA);
				Optionstr = "골드량증가 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 10){
				OptionInfo += 25 + (25 * RandomA);
				Optionstr = "초당생명회복 + " + OptionInfo.ToString();
			}else if(RandomB == 11){
				OptionInfo += 1 + (1.5f * RandomA);
				Optionstr = "치명타확률 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 12){
				// Types 12, 14 and 15 share 7.5 + 5*RandomA, so RandomA 4 gives 27.5.
				OptionInfo += 7.5f + (5 * RandomA);
				Optionstr = "치명타피해 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 13){
				// RandomA 1 gives 1.25+1.25 = 2.5.
				OptionInfo += 1.25f + (1.25f * RandomA);
				Optionstr = "쿨다운감소 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 14){
				OptionInfo += 7.5f + (5 * RandomA);
				Optionstr = "추가 공격력 증폭 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 15){
				OptionInfo += 7.5f + (5 * RandomA);
				Optionstr = "생명력증가 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 16){
				OptionInfo += 8 + (7 * RandomA);
				Optionstr = "정예추가피해 + " + OptionInfo.ToString() + "%";
			}else if(RandomB == 17){
				OptionInfo += 5 + (5 * RandomA);
				Optionstr = "추가경험치 + " + OptionInfo.ToString() + "%";
			}

			// Maps RandomA 1..6 to the grade word shown in brackets after the preview text.
			if(RandomA == 1){
				gradestr = "최하";
			}
			else if(RandomA == 2){
				gradestr = "하";
			}
			else if(RandomA == 3){
				gradestr = "중";
			}
			else if(RandomA == 4){
				gradestr = "상";
			}
			else if(RandomA == 5){
				gradestr = "최상";
			}
			else if(RandomA == 6){
				gradestr = "극최상";
			}
			// Preview only; the rune's option list and labels stay unchanged until RediceOK.
			transform.FindChild("Labels").FindChild("RediceAfterOption").GetComponent<UILabel>().text = Optionstr + "(" + gradestr + ")";

			// Hides the reroll, gem, close and quest buttons and shows OK and Cancel, so the
			// pending roll must be resolved before rolling again or closing. RediceCancle and
			// RediceOK restore this layout.
			transform.FindChild("Redice").gameObject.SetActive(false);
			transform.FindChild("Gems").gameObject.SetActive(false);
			transform.FindChild("RediceOk").gameObject.SetActive(true);
			transform.FindChild("RediceCancle").gameObject.SetActive(true);
			transform.FindChild("CloseBtn").gameObject.SetActive(false);
			transform.FindChild("QuestBtn").gameObject.SetActive(false);
		}else{
			GameMgr.textList.Add("재굴림은 45강 이상만 가능합니다.");
		}
	}

	/// <summary>
	/// Discards the pending roll by clearing the preview label and restoring the buttons. The roll
	/// fields keep their values until the next Redice overwrites them.
	/// </summary>
	public void RediceCancle(){
		
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
		
		transform.FindChild("Labels").FindChild("RediceAfterOption").GetComponent<UILabel>().text = string.Empty;
		transform.FindChild("Redice").gameObject.SetActive(true);
		transform.FindChild("Gems").gameObject.SetActive(true);
		transform.FindChild("RediceOk").gameObject.SetActive(false);
		transform.FindChild("RediceCancle").gameObject.SetActive(false);
		transform.FindChild("CloseBtn").gameObject.SetActive(true);
		transform.FindChild("QuestBtn").gameObject.SetActive(true);
	}

	/// <summary>
	/// Applies the roll left by Redice. It reads RandomA, RandomB, Optionstr and gradestr from that
	/// call, so it must follow a successful Redice.
	/// </summary>
	public void RediceOK(){

		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);

		// Reads the rune's current step-3 type and grade before anything changes them. The stored
		// grade is one below the RandomA scale, so a stored 2 becomes 3 for the formulas.
		RandomBB = System.Convert.ToInt32(RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45);

		RandomAA = System.Convert.ToInt32(RediceClickObj.GetComponent<ItemClick>().RandomGrade45) + 1;

		// The old option must come out first, because the call below passes the new RandomA and
		// RandomB to InchentUpgrade, which shares the static RandomOptionlist that
		// InchentRandomOption1 leaves set to this rune's list.
		InchentRandomOption1(3);

		GameObject.Find("Inchent").GetComponent<InchentUpgrade>().RandomA = RandomA;
		GameObject.Find("Inchent").GetComponent<InchentUpgrade>().RandomB = RandomB;
		GameObject.Find("Inchent").GetComponent<InchentUpgrade>().InchentRandomOption(3);

		// The applied option becomes the base label, and the after label resets to ??? until the
		// next preview.
		transform.FindChild("Labels").FindChild("RediceBaseOption").GetComponent<UILabel>().text = Optionstr;
		transform.FindChild("Labels").FindChild("RediceAfterOption").GetComponent<UILabel>().text = "???";
		// Replaces the step-3 label that InchentRandomOption1 just wrote from the old totals, then
		// TextOutput refreshes the rune's text.
		RediceClickObj.GetComponent<ItemClick>().optionname45str = Optionstr;
		RediceClickObj.GetComponent<ItemClick>().grade45optionstr = gradestr;
		RediceClickObj.GetComponent<ItemClick>().TextOutput();
		transform.FindChild("Redice").gameObject.SetActive(true);
		transform.FindChild("Gems").gameObject.SetActive(true);
		transform.FindChild("RediceOk").gameObject.SetActive(false);
		transform.FindChild("RediceCancle").gameObject.SetActive(false);
		transform.FindChild("CloseBtn").gameObject.SetActive(true);
		transform.FindChild("QuestBtn").gameObject.SetActive(true);
	}

	public void RediceClose(){
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Swaps this popup for the quest window. RediceQuestClose hides only the quest window and does
	/// not reopen this popup.
	/// </summary>
	public void RediceQuestOpen(){
		RediceQuestobj.SetActive(true);
		gameObject.SetActive(false);
	}

	public void RediceQuestClose(){
		RediceQuestobj.SetActive(false);
	}

	public void Miliage(){

		// Mileage divided by 6 gives the slider fill, so 3 shows half and 6 shows full, the same
		// value Redice tests for.
		GameObject.Find("MileageBar").GetComponent<UISlider>().value = (float)Player.PlayerSat.REDICEMILEAGE / 6f;
	}

	/// <summary>
	/// Subtracts the rune's existing option of type RandomBB and grade RandomAA from its list ROL
	/// and writes the list back. It then records the remaining total as label text, and the type as
	/// overlap marker, for the slot picked by step (1, 2 or 3). A type outside 1..17 changes
	/// nothing. A step outside 1..3 still changes the list but sets no label.
	/// </summary>
	public void InchentRandomOption1(int step){


		// Points the shared static list at this rune's list. Each case writes it back to ROL after
		// changing it.
		InchentUpgrade.RandomOptionlist = RediceClickObj.GetComponent<ItemClick>().ROL;

		switch (RandomBB) {
		case 1:
			// With RandomAA 3 this removes 10+45 = 55. The label then shows the attack total left
			// in the list.
			InchentUpgrade.RandomOptionlist.atk -= (10 + (15 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "공격력 + " + InchentUpgrade.RandomOptionlist.atk.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 1;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "공격력 + " + InchentUpgrade.RandomOptionlist.atk.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 1;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "공격력 + " + InchentUpgrade.RandomOptionlist.atk.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 1;
			}
			break;
		case 2:
			InchentUpgrade.RandomOptionlist.hp -= (600 + (400 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "생명력 + " + InchentUpgrade.RandomOptionlist.hp.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 2;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "생명력 + " + InchentUpgrade.RandomOptionlist.hp.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 2;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "생명력 + " + InchentUpgrade.RandomOptionlist.hp.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 2;
			}
			break;
		case 3:
			// Removes the unscaled 7.5 + 5*RandomAA, while the label divides the stored total by
			// 100 for display.
			InchentUpgrade.RandomOptionlist.runspeed -= (float)(7.5f + (5 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "이동속도 + " + ((float)(InchentUpgrade.RandomOptionlist.runspeed) / 100.0f).ToString() + "배";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 3;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "이동속도 + " + ((float)(InchentUpgrade.RandomOptionlist.runspeed) / 100.0f).ToString() + "배";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 3;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "이동속도 + " + ((float)(InchentUpgrade.RandomOptionlist.runspeed) / 100.0f).ToString() + "배";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 3;
			}
			break;
		case 4:
			// The stored total is in hundredths: removing 40 from 100 leaves 60, shown as 0.6.
			InchentUpgrade.RandomOptionlist.atkspeed -= (10 + (15 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "초당공격횟수 + " + ((float)(InchentUpgrade.RandomOptionlist.atkspeed) / 100.0f).ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 4;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "초당공격횟수 + " + ((float)(InchentUpgrade.RandomOptionlist.atkspeed) / 100.0f).ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 4;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "초당공격횟수 + " + ((float)(InchentUpgrade.RandomOptionlist.atkspeed) / 100.0f).ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 4;
			}
			break;
		case 5:
			InchentUpgrade.RandomOptionlist.hitrate -= (2 + (3 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "적중 + " + InchentUpgrade.RandomOptionlist.hitrate.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 5;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "적중 + " + InchentUpgrade.RandomOptionlist.hitrate.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 5;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "적중 + " + InchentUpgrade.RandomOptionlist.hitrate.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 5;
			}
			break;
		case 6:
			// With RandomAA 2 this removes 1+3 = 4.
			InchentUpgrade.RandomOptionlist.dmgdown -= (1 + (1.5f * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "피해감소 + " + InchentUpgrade.RandomOptionlist.dmgdown.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 6;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "피해감소 + " + InchentUpgrade.RandomOptionlist.dmgdown.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 6;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "피해감소 + " + InchentUpgrade.RandomOptionlist.dmgdown.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 6;
			}
			break;
		case 7:
			InchentUpgrade.RandomOptionlist.avoid -= (1 + (1.5f * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "회피 + " + InchentUpgrade.RandomOptionlist.avoid.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 7;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "회피 + " + InchentUpgrade.RandomOptionlist.avoid.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 7;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "회피 + " + InchentUpgrade.RandomOptionlist.avoid.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 7;
			}
			break;
		case 8:
			InchentUpgrade.RandomOptionlist.pierce -= (2 + (3 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "피해감소무시 + " + InchentUpgrade.RandomOptionlist.pierce.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 8;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "피해감소무시 + " + InchentUpgrade.RandomOptionlist.pierce.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 8;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "피해감소무시 + " + InchentUpgrade.RandomOptionlist.pierce.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 8;
			}
			break;
		case 9:
			InchentUpgrade.RandomOptionlist.goldamount -= (5 + (5 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "골드량증가 + " + InchentUpgrade.RandomOptionlist.goldamount.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 9;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "골드량증가 + " + InchentUpgrade.RandomOptionlist.goldamount.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 9;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "골드량증가 + " + InchentUpgrade.RandomOptionlist.goldamount.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 9;
			}
			break;
		case 10:
			// With RandomAA 2 this removes 25+50 = 75.
			InchentUpgrade.RandomOptionlist.hpregen -= (25 + (25 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;

			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "초당생명회복 + " + InchentUpgrade.RandomOptionlist.hpregen.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 10;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "초당생명회복 + " + InchentUpgrade.RandomOptionlist.hpregen.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 10;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "초당생명회복 + " + InchentUpgrade.RandomOptionlist.hpregen.ToString();
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 10;
			}
			break;
		case 11:
			InchentUpgrade.RandomOptionlist.crichance -= (1 + (1.5f * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "치명타확률 + " + InchentUpgrade.RandomOptionlist.crichance.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 11;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "치명타확률 + " + InchentUpgrade.RandomOptionlist.crichance.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 11;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "치명타확률 + " + InchentUpgrade.RandomOptionlist.crichance.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 11;
			}
			break;
		case 12:
			InchentUpgrade.RandomOptionlist.cridmg -= (7.5f + (5 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "치명타피해 + " + InchentUpgrade.RandomOptionlist.cridmg.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 12;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "치명타피해 + " + InchentUpgrade.RandomOptionlist.cridmg.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 12;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "치명타피해 + " + InchentUpgrade.RandomOptionlist.cridmg.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 12;
			}
			break;
		case 13:
			// With RandomAA 4 this removes 1.25+5 = 6.25.
			InchentUpgrade.RandomOptionlist.cooldown -= (1.25f + (1.25f * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "쿨다운감소 + " + InchentUpgrade.RandomOptionlist.cooldown.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 13;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "쿨다운감소 + " + InchentUpgrade.RandomOptionlist.cooldown.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 13;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "쿨다운감소 + " + InchentUpgrade.RandomOptionlist.cooldown.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 13;
			}
			break;
		case 14:
			InchentUpgrade.RandomOptionlist.atkpercent -= (7.5f + (5 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "추가 공격력 증폭 + " + InchentUpgrade.RandomOptionlist.atkpercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 14;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "추가 공격력 증폭 + " + InchentUpgrade.RandomOptionlist.atkpercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 14;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "추가 공격력 증폭 + " + InchentUpgrade.RandomOptionlist.atkpercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 14;
			}
			break;
		case 15:
			InchentUpgrade.RandomOptionlist.hppercent -= (7.5f + (5 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "생명력증가 + " + InchentUpgrade.RandomOptionlist.hppercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 15;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "생명력증가 + " + InchentUpgrade.RandomOptionlist.hppercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 15;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "생명력증가 + " + InchentUpgrade.RandomOptionlist.hppercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 15;
			}
			break;
		case 16:
			// With RandomAA 2 this removes 8+14 = 22.
			InchentUpgrade.RandomOptionlist.bossatkpercent -= (8 + (7 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "정예추가피해 + " + InchentUpgrade.RandomOptionlist.bossatkpercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 16;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "정예추가피해 + " + InchentUpgrade.RandomOptionlist.bossatkpercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 16;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "정예추가피해 + " + InchentUpgrade.RandomOptionlist.bossatkpercent.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 16;
			}
			break;
		case 17:
			InchentUpgrade.RandomOptionlist.exp -= (5 + (5 * RandomAA));
			RediceClickObj.GetComponent<ItemClick>().ROL = InchentUpgrade.RandomOptionlist;
			
			if(step == 1){
				RediceClickObj.GetComponent<ItemClick>().optionname10str = "추가경험치 + " + InchentUpgrade.RandomOptionlist.exp.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck = 17;
			}else if(step == 2){
				RediceClickObj.GetComponent<ItemClick>().optionname20str = "추가경험치 + " + InchentUpgrade.RandomOptionlist.exp.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck20 = 17;
			}else if(step == 3){
				RediceClickObj.GetComponent<ItemClick>().optionname45str = "추가경험치 + " + InchentUpgrade.RandomOptionlist.exp.ToString() + "%";
				RediceClickObj.GetComponent<ItemClick>().RandomOptionOverRapCheck45 = 17;
			}
			break;
		}
	}
}
