// Growth jobs (equipment, skills, runes, achievements, quests) and the rules they rest on, through the
// start's scene and the server stand-in.
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("game")]
public class GrowthTests
{
	/// <summary>A returning player's record: level, achievement and skill levels, and runes ("code:info" as CallRune posts them, e.g. "1213:1000500000030").</summary>
	static string Player(string name, int gold = 0, int gem = 0, int level = 1, string[] achieve = null, string[] skills = null, params string[] runes)
	{
		string user = Game.NewPlayer(name, gold, gem);
		// Makes one levelup post per level above 1, so level 3 makes two posts.
		for (int i = 1; i < level; i++) ServerFixture.Post("charlevelup.php", ("USERNAME", user), ("THISCASE", "levelup"), ("CURRENTEXP", "0"));
		// Each entry is one post, so repeating a word raises that achievement or skill once per
		// repeat.
		foreach (string a in achieve ?? new string[0]) ServerFixture.Post("useachieve.php", ("USERNAME", user), ("USE_ACHIEVE", a));
		foreach (string s in skills ?? new string[0]) ServerFixture.Post("useskillpoint.php", ("USERNAME", user), ("USE_SKILLPOINT", s));
		if (runes.Length > 0)
			ServerFixture.Post("saverune.php", runes.SelectMany((r, i) => new[] { ("R" + (i + 1), r.Split(':')[0]), ("RUNEINFO" + (i + 1), r.Split(':')[1]) }).Prepend(("USERNAME", user)).ToArray());
		return user;
	}

	static void Open(string user, string tab = null)
	{
		// Starts without a guide step and allows one second for the record to load before the side
		// menu is pressed.
		Game.Start(user);
		Game.Do("wait 1", "send Sidebutton OnPress true", "wait 0.2");
		if (tab != null) Game.Do("send " + tab + " OnPress true", "wait 0.2");
	}

	/// <summary>
	/// Holds only the newest non-null line, or "" when there is none. Asserts on it therefore need
	/// the awaited message to be the last one posted, unlike BattleTests, which searches all lines.
	/// </summary>
	static string Chat { get { return GameMgr.textList.lines.LastOrDefault(l => l != null) ?? ""; } }

	[Fact]
	public void TheSideMenuOpensItsTabsAndTheStatusWindow()
	{
		Open(Player("SIDE"));
		Assert.Equal(1, SideUICtr.PressCheck1);
		// Opening the side menu shows every panel in ObjOffStatic, and the second press at the end
		// hides them all.
		Assert.All(Network.ObjOffStatic, o => Assert.True(o.activeSelf));
		Assert.Equal("[8d1a07]92.0%\n1.51배\n0%[-]", Game.Text("item/SecondRightStatusLabel"));
		Game.Do("send skill OnPress true", "wait 0.2");
		// Each tab shows its own object and hides the previous tab's.
		Assert.Equal(2, itemupgrade.CheckIn);
		Assert.True(skillupgrade.SkillObj.activeSelf);
		Assert.False(itemupgrade.ItemGrid.activeSelf);
		Game.Do("send achievement OnPress true", "wait 0.2");
		Assert.True(achievementupgrade.AchieveObj.activeSelf);
		Assert.False(skillupgrade.SkillObj.activeSelf);
		Game.Do("send store OnPress true", "wait 0.2");
		Assert.True(storeupgrade.StoreObj.activeSelf);
		Assert.False(achievementupgrade.AchieveObj.activeSelf);
		Game.Do("send Sidebutton OnPress true", "wait 0.2");
		Assert.All(Network.ObjOffStatic, o => Assert.False(o.activeSelf));
	}

	[Fact]
	public void EquipmentIsUpgradedWithGoldUpToTheLevelCap()
	{
		string user = Player("SWORD", gold: 10000, level: 2);
		Open(user);
		// At level 2 with 10000 gold, one sword upgrade costs 200 (leaving 9,800), sets the
		// record's SWORD to 2 and the sell value to 400. A second upgrade is refused with the cap
		// popup, and the record stays at 2.
		Game.Do("send sword/UpgradeButton ItemUpgrade", "wait 0.2");
		Assert.Equal(2f, (float)Game.Record(user)["SWORD"]);
		Assert.Equal("9,800", Game.Text("Gold"));
		Assert.Equal("400", Game.Text("sword/SellGold"));
		Assert.Equal("[000000] 검 Lv. 2[-]", Game.Text("sword/InfoName"));
		Game.Do("send sword/UpgradeButton ItemUpgrade", "wait 0.2");
		Assert.StartsWith("장비 레벨은 캐릭터 레벨 + 재간둥이 업적 레벨 x 10", Game.Text("okPopup(Clone)/InfoLabel"));
		Assert.Equal(2f, (float)Game.Record(user)["SWORD"]);
	}

	[Fact]
	public void AnUpgradeAddsTheStepOfTheItemsNewLevel()
	{
		string user = Player("STEP", gold: 10000, level: 2);
		Open(user);
		string[] items = { "helmet", "armor", "glove", "boots" };
		// Upgrades the helmet, armor, glove and boots once each.
		foreach (string item in items) Game.Do("send " + item + "/UpgradeButton ItemUpgrade", "wait 0.2");
		string[] shown = items.Select(i => Game.Text(i + "/InfoFirst")).ToArray();
		float criticalDamage = CharacterUpgrade.UpgradeCRIDMG;
		Assert.Contains("적중률[-][8d1a07] + 3.41%", shown[0]);   // 2/√1 + 2/√2, as a load sums it
		// 1.71 matches 1/√1 + 1/√2, summed the same way.
		Assert.Contains("피해감소[-][8d1a07] + 1.71%", shown[1]);
		Assert.Contains("치명타 피해[-][8d1a07] + 0.01배", shown[2]);
		Assert.Contains("회피[-][8d1a07] + 1.71%", shown[3]);
		// A restart reloads the record. The shown steps and CharacterUpgrade.UpgradeCRIDMG must
		// equal those right after the upgrades, so loading adds the steps the same way upgrading
		// did.
		Open(user);
		Assert.Equal(shown, items.Select(i => Game.Text(i + "/InfoFirst")));
		Assert.Equal(criticalDamage, (float)CharacterUpgrade.UpgradeCRIDMG);
	}

	[Fact]
	public void AccessoriesAreUnlockedWithGemsThenUpgradedUpToTheGuardianLevel()
	{
		string user = Player("RING", gold: 1000000, gem: 500, level: 100, achieve: new[] { "achieve10" });
		Open(user);
		// The first click on the locked ring unlocks it with gems, changes the button label and
		// sets RING to 1. The second click raises it to 2 for 500,000 gold. The third hits the cap
		// set by the Guardian level.
		Game.Do("send ring/UpgradeButton ItemAccessoryUpgrade", "wait 0.2");
		Assert.Equal("강 화", Game.Text("ring/UpgradeButton/Label"));
		Assert.Equal(1f, (float)Game.Record(user)["RING"]);
		Assert.Equal(0, (int)Game.Record(user)["GEM"]);   // opening the ring spends its 500 gems
		Assert.Equal("0", Game.Text("Gem"));
		Game.Do("send ring/UpgradeButton ItemAccessoryUpgrade", "wait 0.2");
		Assert.Equal(2f, (float)Game.Record(user)["RING"]);
		Assert.Equal("500,000", Game.Text("Gold"));
		Game.Do("send ring/UpgradeButton ItemAccessoryUpgrade", "wait 0.2");
		Assert.StartsWith("장신구 레벨은 수호자 업적 레벨 만큼", Game.Text("okPopup(Clone)/InfoLabel"));
	}

	[Fact]
	public void ALockedAccessoryThatCannotBeOpenedLeavesTheOtherUpgradesFree()
	{
		string user = Player("LOCK", gold: 10000, level: 2);
		Open(user);
		// With no gems the ring stays at 0, and the sword upgrade still goes through at its usual
		// 200.
		Game.Do("send ring/UpgradeButton ItemAccessoryUpgrade", "wait 0.2");
		Assert.Equal(0f, (float)Game.Record(user)["RING"]);
		Game.Do("send sword/UpgradeButton ItemUpgrade", "wait 0.2");
		Assert.Equal(2f, (float)Game.Record(user)["SWORD"]);
		Assert.Equal("9,800", Game.Text("Gold"));
	}

	/// <summary>
	/// Returns n "levelupskillpoint" entries, one skill point each.
	/// </summary>
	static string[] Points(int n) { return Enumerable.Repeat("levelupskillpoint", n).ToArray(); }

	[Fact]
	public void ASkillIsLearnedWithAPointAndNothingHappensWithoutOne()
	{
		string user = Player("SKILL", skills: Points(1));
		Open(user, "skill");
		// With one point, skill 3 is not learned and the point remains, then skill 1 takes it
		// (level 1, 0 points left). A further click with no points changes nothing and leaves
		// ClickCheck at 0.
		Game.Do("send skill Skill3TextOutPut", "send skill SkillUpgrade", "wait 0.2");
		Assert.Equal(1, (int)Game.Record(user)["SKILLPOINT"]);
		Game.Do("send skill Skill1TextOutPut", "send skill SkillUpgrade", "wait 0.2");
		Assert.Equal(1, (int)Game.Record(user)["SKILL1LEVEL"]);
		Assert.Equal("lv. 1", Game.Text("SkillSlot1Label"));
		Assert.Equal("남은 스킬 포인트 [ff0000]0[-]", Game.Text("SkillPointLabel"));
		Game.Do("send skill SkillUpgrade", "wait 0.2");
		Assert.Equal(1, (int)Game.Record(user)["SKILL1LEVEL"]);
		Assert.Equal(0, CharacterUpgrade.ClickCheck);
	}

	[Fact]
	public void SkillTwoCannotBeLearnedWhileItsBuffIsOn()
	{
		string user = Player("BUFF", skills: Points(1));
		Open(user, "skill");
		// global:: is needed because this class's Player helper hides the Player type. Setting the
		// buff flag directly makes skill 2 refuse to be learned.
		global::Player.Skill2BuffCheck = true;
		Game.Do("send skill Skill2TextOutPut", "send skill SkillUpgrade", "wait 0.2");
		Assert.Equal("스킬 사용 중에는 배울 수 없습니다.", Chat);
		Assert.Equal(0, (int)Game.Record(user)["SKILL2LEVEL"]);
	}

	[Fact]
	public void SkillLaddersGiveTheirBonusesAtLoadAndWhenAStepIsReached()
	{
		// Grants 80 points and puts 19 into skill 1 and 60 into skill 2, leaving one point.
		string user = Player("LADDER", skills: Points(80).Concat(Enumerable.Repeat("skill1", 19)).Concat(Enumerable.Repeat("skill2", 60)).ToArray());
		Open(user, "skill");
		// SkillAtk 10 at skill level 19 and SkillPierce 25 at level 60 come from the load. The one
		// learn to level 20 raises SkillAtk to 20 and the label to 31.
		Assert.Equal(10, (int)skillupgrade.SkillAtk);
		Assert.Equal(25, (int)skillupgrade.SkillPierce);
		Game.Do("send skill Skill1TextOutPut", "send skill SkillUpgrade", "wait 0.2");
		Assert.Equal(20, (int)Game.Record(user)["SKILL1LEVEL"]);
		Assert.Equal(20, (int)skillupgrade.SkillAtk);
		Assert.Equal("\n[8d1a07]" + (10 + 1 + 20) + "[-]", Game.Text("item/FirstRightStatusLabel"));
	}

	// Rare skeleton blue +10 (option 5), goblin red and yellow +0, skeleton red +45 (options 20, 18, 7).
	static readonly string[] Runes = { "1213:1000500000030", "1121:0000000000030", "1122:0000000000030", "1111:4502001800730" };

	/// <summary>
	/// A bag rune's object is named by the last three digits of its code ("1213" becomes "213"). In
	/// these tests the leading digit is 1 in the bag and 2 when equipped, as R2 going from 1121 to
	/// 2121 and back shows.
	/// </summary>
	static bool Shown(string rune) { return Network.ObjOffStatic[3].transform.FindChild(rune).gameObject.activeSelf; }

	[Fact]
	public void ARuneIsSelectedAndTheBagIsFilteredByColourAndRace()
	{
		Open(Player("PICK", runes: Runes), "relic");
		// Clicking 213 shows its info and enchant cost, and makes it the selection of both the
		// equip slot and the enchant button.
		Game.Do("send 213 OnClick");
		Assert.StartsWith("[785417]레어 해골의 룬(파랑) + 10[-]\n[351E1E]스킬 쿨타임 감소", Game.Text("RelicInfoLabel"));
		Assert.Contains("10강 : 적중 + 5%(최하)", Game.Text("RelicInfoLabel"));
		Assert.Equal("6600", Game.Text("InchentGoldLabel"));
		Assert.Equal("213", GameObject.Find("equip").GetComponent<RelicEquip>().RuneName);
		Assert.Same(GameObject.Find("213"), GameObject.Find("Inchent").GetComponent<InchentUpgrade>().RelicCheckObj);
		// The Red filter hides the blue 213. Race item 1 then leaves the goblin runes shown and
		// hides both skeleton runes.
		Game.Do("send Red RelicColorRange");
		Assert.False(Shown("213"));
		Assert.True(Shown("121") && Shown("111"));
		// The path is quoted because it contains a space.
		Game.Do("send RacePopup OnClick", "send \"RacePopup/Drop-down List/1\" OnClick");
		Assert.True(Shown("121") && Shown("122"));
		Assert.False(Shown("111") || Shown("213"));
	}

	[Fact]
	public void TheColourFilterWaitsForTheSideMenu()
	{
		Open(Player("SHUT", runes: Runes), "relic");
		// With the side menu closed, the Red filter changes nothing, so 213 stays shown.
		Game.Do("send Sidebutton OnPress true", "wait 0.2", "send Red RelicColorRange");
		Assert.True(Shown("213"));
	}

	[Fact]
	public void RunesAreEquippedAndUnequippedWithTheirSetBonus()
	{
		string user = Player("EQUIP", runes: Runes);
		Open(user, "relic");
		// Equips the red and yellow goblin runes. The attack label becomes 34, the red slot holds
		// 121, and R2 (the second rune posted) becomes 2121.
		Game.Do("send 121 OnClick", "send equip OnEquip", "wait 0.2", "send 122 OnClick", "send equip OnEquip", "wait 0.2");
		Assert.Equal("\n[8d1a07]34[-]", Game.Text("item/FirstRightStatusLabel"));
		Assert.Same(GameObject.Find("121"), global::Player.RuneRedObj1);
		Assert.Equal(2121, (int)Game.Record(user)["R2"]);
		// Equipping 111 leaves slot 1 still holding 121.
		Game.Do("send 111 OnClick", "send equip OnEquip", "wait 0.2");
		Assert.Same(GameObject.Find("121"), GameObject.Find("1").GetComponent<RelicEquip>().RuneClickObj);
		// Unequipping slot 1 brings the label to 11, restores the empty red hole sprite and sets
		// R2 back to 1121. A second OffEquip on the empty slot leaves attack at 11.
		Game.Do("send 1 OffEquip", "wait 0.2");
		Assert.Equal("\n[8d1a07]11[-]", Game.Text("item/FirstRightStatusLabel"));
		Assert.Equal("_0005_rune-hole-red", GameObject.Find("1").GetComponent<RelicEquip>().transform.FindChild("Sprite").GetComponent<UISprite>().spriteName);
		Assert.Equal(1121, (int)Game.Record(user)["R2"]);
		Game.Do("send 1 OffEquip", "wait 0.2");
		Assert.Equal(11f, (float)global::Player.PlayerSat.ATK + (float)CharacterUpgrade.UpgradeATK);
	}

	[Fact]
	public void AThreePieceSetCountsOnlyAtThree()
	{
		Open(Player("SET", runes: new[] { "1141:0000000000030", "1142:0000000000030", "1143:0000000000030" }), "relic");
		// No waits are needed, since the asserts read DMGDOWN straight after each equip call: 0
		// with two pieces, 10 with three, and 0 again once slot 2 is emptied.
		Game.Do("send 141 OnClick", "send equip OnEquip", "send 142 OnClick", "send equip OnEquip");
		Assert.Equal(0f, (float)global::Player.PlayerSat.DMGDOWN);
		Game.Do("send 143 OnClick", "send equip OnEquip");
		Assert.Equal(10f, (float)global::Player.PlayerSat.DMGDOWN);
		Game.Do("send 2 OffEquip");
		Assert.Equal(0f, (float)global::Player.PlayerSat.DMGDOWN);
	}

	/// <summary>Seeds the engine's random numbers so that the next Random.Range(1, 101), the enchant roll, is the given value.</summary>
	static void NextRoll(int roll)
	{
		// Scans seeds 0 to 99,999 for the first whose System.Random gives roll from Next(1, 101);
		// First throws if none does. Any other random draw between this call and the click would
		// take the value, so it is called right before the click.
		int seed = Enumerable.Range(0, 100000).First(s => new System.Random(s).Next(1, 101) == roll);
		UnityEngine.Random.InitState(seed);
	}

	static ItemClick Rune(string name) { return GameObject.Find(name).GetComponent<ItemClick>(); }

	[Fact]
	public void ARuneIsEnchantedWithGoldButNotWhileEquipped()
	{
		string user = Player("ENCH", gold: 100000, runes: new[] { "1213:1000500000030", "2121:0000000000030" });
		Open(user, "relic");
		// The equipped 2121 rune is refused.
		Game.Do("send 121 OnClick", "send Inchent InchentClick");
		Assert.Equal("착용중인 룬은 강화 할수 없습니다.", Chat);
		// At +10 the band gives 95 − 5 × 10 = 45 % success, so rolls 56 to 100 succeed and 56 is
		// the lowest. The cost of 6600 = 600 × 11 comes off the gold.
		NextRoll(56);
		Game.Do("send 213 OnClick", "send Inchent InchentClick", "wait 0.2");
		Assert.Equal("룬 11단계 강화 성공 하였습니다.", Chat);
		Assert.Equal(11, Rune("213").inchent);
		Assert.Equal(100000 - 6600, (int)Game.Record(user)["GOLD"]);
		Assert.Equal("93,400", Game.Text("Gold"));
	}

	[Fact]
	public void AnEnchantIsKeptAfterARestart()
	{
		string user = Player("KEEP", gold: 100000, runes: "1115:0100000000030");
		Open(user, "relic");
		Game.Do("send 115 OnClick");
		// At +1 success is 90 %, so roll 11 is the lowest success; at +2 it is 85 %, so 16. The
		// two enchants cost 600 × 2 and 600 × 3, 1200 and 1800.
		NextRoll(11);
		Game.Do("send Inchent InchentClick", "wait 0.2");
		NextRoll(16);
		Game.Do("send Inchent InchentClick", "wait 0.2");
		Assert.Equal("룬 3단계 강화 성공 하였습니다.", Chat);
		// After the restart the rune must still be +3.
		Open(user, "relic");
		Game.Do("send 115 OnClick");
		Assert.Equal(3, Rune("115").inchent);
		Assert.Contains("+ 3[-]", Game.Text("RelicInfoLabel"));
		Assert.Equal(100000 - 1200 - 1800, (int)Game.Record(user)["GOLD"]);
	}

	[Theory]
	[InlineData("1115:0100000000030", 11, 1)]  // +1..+15: (95 - 5i) %
	[InlineData("1115:1500000000030", 81, 15)]
	[InlineData("1115:2000000000030", 86, 20)] // +16..+29: 15 %
	[InlineData("1115:3500000000040", 86, 35)] // +30 and above: 15 %
	public void EnchantSucceedsAboveItsBand(string rune, int first, int inchent)
	{
		// first is the lowest succeeding roll, 101 minus the success percent: +15 gives 20 %, so
		// 81, and +20 and +35 give 15 %, so 86. Roll first − 1 fails and roll first succeeds.
		Open(Player("ODDS", gold: 10000000, runes: rune), "relic");
		Game.Do("send 115 OnClick");
		NextRoll(first - 1);
		Game.Do("send Inchent InchentClick", "wait 0.2");
		Assert.Equal(inchent, Rune("115").inchent);
		Assert.EndsWith("실패 하였습니다.", Chat);
		NextRoll(first);
		Game.Do("send Inchent InchentClick", "wait 0.2");
		Assert.Equal(inchent + 1, Rune("115").inchent);
		Assert.EndsWith("성공 하였습니다.", Chat);
	}

	[Theory]
	[InlineData("1115:1000000000030", new string[0], "6600")]         // 600 a level up to +29
	[InlineData("1115:3500000000040", new string[0], "90000")]        // 2500 a level at +30..39
	[InlineData("1115:4500000000050", new string[0], "230000")]       // 5000 at +40..49
	[InlineData("1115:5500000000060", new string[0], "420000")]       // 7500 at +50..59
	[InlineData("1115:6000000000070", new string[0], "610000")]       // 10000 from +60
	[InlineData("1115:1000000000030", new[] { "achieve2" }, "6435")]  // the blacksmith takes 2.5 % a level off
	[InlineData("1115:3000000000030", new string[0], "1")]            // at the transcend cap, stones: 1 at +30..34
	[InlineData("1115:5000000000050", new string[0], "5")]            // 5 at +50..54
	public void EnchantCostsGoByBand(string rune, string[] achieve, string cost)
	{
		// The cost is the band's price times the next level: 600 × 11 = 6600, 2500 × 36 = 90000,
		// 5000 × 46, 7500 × 56 and 10000 × 61. One blacksmith post takes 2.5 % off: 6600 × 0.975 =
		// 6435.
		Open(Player("COST", achieve: achieve, runes: rune), "relic");
		Game.Do("send 115 OnClick");
		Assert.Equal(cost, Game.Text("InchentGoldLabel"));
	}

	[Fact]
	public void AnEnchantFromPlus30NeedsTheGoldOfItsBand()
	{
		string user = Player("BAND", gold: 30000, runes: "1115:3500000000040");
		Open(user, "relic");
		// 30,000 gold is short of the 90,000 needed at +35, so both level and gold stay.
		Game.Do("send 115 OnClick", "send Inchent InchentClick", "wait 0.2");
		Assert.Equal(35, Rune("115").inchent);
		Assert.Equal("30,000", Game.Text("Gold"));
	}

	[Fact]
	public void ARuneAtItsCapIsTranscendedWithStones()
	{
		string user = Player("TRANS", gold: 100000, runes: "1112:3000000000030");
		Open(user, "relic");
		// At +30 the button reads transcend, and without stones it refuses.
		Game.Do("send 112 OnClick", "send Inchent InchentClick");
		Assert.Equal("초월", Game.Text("Inchent/Label"));
		Assert.Equal("초월의돌이 부족합니다.", Chat);
		// Buys stones on the server, then restarts so the game loads them.
		ServerFixture.Post("buytc.php", ("USERNAME", user));
		Open(user, "relic");
		Game.Do("send 112 OnClick", "send Inchent InchentClick");
		Assert.StartsWith("룬 초월을 하면 1단계 더 강화할 수 있습니다.", Game.Text("okcancleTCPopup(Clone)/InfoLabel"));
		// OK spends one stone: TCcount and R1_TC become 31, TC becomes 9, and the next enchant
		// costs 2500 × 31 = 77500.
		Game.Do("send \"okcancleTCPopup(Clone)/OK\" TCCount", "wait 0.2");
		Assert.Null(GameObject.Find("okcancleTCPopup(Clone)"));
		Assert.Equal("강화", Game.Text("Inchent/Label"));
		Assert.Equal("77500", Game.Text("InchentGoldLabel"));
		Assert.Equal(31, Rune("112").TCcount);
		Assert.Equal(31, (int)Game.Record(user)["R1_TC"]);
		Assert.Equal(9, (int)Game.Record(user)["TC"]);
		Assert.Equal("9 개", Game.Text("TCLabel"));
	}

	[Fact]
	public void APlus45OptionIsRerolledForGems()
	{
		string user = Player("DICE", gem: 1000, runes: new[] { "1213:1000500000030", "1111:4502001800750" });
		Open(user, "relic");
		// The +10 rune 213 is refused a reroll.
		Game.Do("send 213 OnClick", "send relic RediceOpen", "send RedicePopup Redice");
		Assert.Equal("재굴림은 45강 이상만 가능합니다.", Chat);
		Game.Do("send 111 OnClick", "send relic RediceOpen");
		// Rerolling the +45 rune 111 costs 500 gems. One reroll raises the mileage to 1/6 and
		// takes 500 of the 1000 gems. After OK the new option begins with the rune's option name
		// and shows in its info, and R2's third option is no longer 7.
		Assert.Equal("500", Game.Text("RedicePopup/Gems/RediceGemLabel"));
		Assert.Equal("회피 + 2.5%", Game.Text("RedicePopup/Labels/RediceBaseOption"));
		Game.Do("send RedicePopup Redice", "wait 0.2");
		string after = Game.Text("RedicePopup/Labels/RediceAfterOption");
		Assert.NotEqual("", after);
		Assert.Equal("1/6", Game.Text("MileageBar/Label"));
		Assert.Equal(500, (int)Game.Record(user)["GEM"]);
		Game.Do("send RedicePopup RediceOK", "wait 0.2");
		Assert.StartsWith(Rune("111").optionname45str, after);
		Assert.Contains("45강 : " + after, Game.Text("RelicInfoLabel"));
		Assert.NotEqual(7, (int)Game.Record(user)["R2_O3"]);
	}

	[Fact]
	public void RerollRefusesEquippedRunesAndTooFewGemsButTheSixthIsFree()
	{
		string user = Player("FREE", gem: 3000, runes: new[] { "2111:4502001800750", "1112:4502001800750" });
		// Six redice posts fill the mileage, so the next reroll shows as free and resets it to
		// 0/6.
		for (int i = 0; i < 6; i++) ServerFixture.Post("redice.php", ("USERNAME", user));
		Open(user, "relic");
		// The equipped 2111 rune is refused a reroll.
		Game.Do("send 111 OnClick", "send relic RediceOpen", "send RedicePopup Redice");
		Assert.Equal("착용중인 룬은 재굴림 할수 없습니다.", Chat);
		Game.Do("send 112 OnClick", "send relic RediceOpen");
		Assert.Equal("무료", Game.Text("RedicePopup/Gems/RediceGemLabel"));
		Game.Do("send RedicePopup Redice", "wait 0.2");
		Assert.Equal("0/6", Game.Text("MileageBar/Label"));
		Game.Do("send RedicePopup RediceCancle", "send relic RediceOpen", "send RedicePopup Redice");
		Assert.Equal("재굴림은 45강 이상만 가능합니다.", Chat);
	}

	[Fact]
	public void AFullMileageStillRerollsOnlyFromPlus45()
	{
		string user = Player("MILE", gem: 3000, runes: "1113:1000500000030");
		for (int i = 0; i < 6; i++) ServerFixture.Post("redice.php", ("USERNAME", user));
		Open(user, "relic");
		// Full mileage on a +10 rune is still refused, and the mileage stays at 6.
		Game.Do("send 113 OnClick", "send relic RediceOpen", "send RedicePopup Redice", "wait 0.2");
		Assert.Equal("재굴림은 45강 이상만 가능합니다.", Chat);
		Assert.Equal(6, (int)Game.Record(user)["REDICEMILEAGE"]);
	}

	[Fact]
	public void ARuneIsSold()
	{
		string user = Player("SELL", runes: new[] { "1213:1000500000030", "2121:0000000000030" });
		Open(user, "relic");
		// The equipped rune is refused a sale. 213 is then sold through the confirm popup, the
		// remaining rune moves to R1, and R2 becomes 0.
		Game.Do("send 121 OnClick", "send Sell OnClick");
		Assert.Equal("착용중인 룬은 판매 할수 없습니다.", Chat);
		Game.Do("send 213 OnClick", "send Sell OnClick");
		Assert.Equal("선택한 룬을 판매 하시겠습니까?", Game.Text("okcancleRuneSellPopup(Clone)/InfoLabel"));
		Game.Do("send \"okcancleRuneSellPopup(Clone)/OK\" RuneInchentSellOk", "wait 0.2");
		Assert.Null(GameObject.Find("okcancleRuneSellPopup(Clone)"));
		Assert.Null(GameObject.Find("213"));
		Assert.Equal(2121, (int)Game.Record(user)["R1"]);
		Assert.Equal(0, (int)Game.Record(user)["R2"]);
	}

	static string Grails(string name, int grails, int playtime = 0, params string[] achieve)
	{
		string user = Player(name, achieve: achieve);
		// Grants the given grails and playtime on the server.
		ServerFixture.Post("getachieve.php", ("USERNAME", user), ("GET_ACHIEVE", grails.ToString()));
		ServerFixture.Post("achieveexp.php", ("USERNAME", user), ("PLAYTIME", playtime.ToString()));
		return user;
	}

	static bool Enabled(string button) { return GameObject.Find(button).GetComponent<BoxCollider>().enabled; }

	[Fact]
	public void AnAchievementIsUpgradedWithGrailsWhenItsBarIsFull()
	{
		// Starts with 300 grails, 90 playtime and one blacksmith post, which shows as lv 2.
		// OldBoy's button is enabled at a cost of 12, and one Guardian click sets ACHIEVE10 to 1.
		string user = Grails("GRAIL", 300, 90, "achieve2");
		Open(user, "achievement");
		Assert.Equal("대장장이 lv 2", Game.Text("BlackSmith/InfoName"));
		Assert.Equal("강화 비용 감소 : 2.5%\n다음 강화 비용 감소 : 5%", Game.Text("BlackSmith/InfoSecond"));
		Assert.True(Enabled("OldBoy/UpgradeButton"));
		Assert.Equal("[ffffff]12[-]", Game.Text("OldBoy/GrailLabel"));
		Game.Do("send Guardian UpgradeClick", "wait 0.2");
		Assert.Equal(1f, (float)Game.Record(user)["ACHIEVE10"]);
		float grails = (float)Game.Record(user)["ACHIEVE"];
		Game.Do("send OldBoy UpgradeClick", "wait 0.2");
		Assert.Equal(2f, (float)Game.Record(user)["ACHIEVE1"]);
		Assert.Equal(grails - 12f, (float)Game.Record(user)["ACHIEVE"]);   // lv 1 -> 2 spends the 12 grails its label showed
		Assert.Equal((grails - 12f).ToString(), Game.Text("Achive"));
		Assert.Equal("올드보이 lv 2", Game.Text("OldBoy/InfoName"));
		// The next OldBoy cost is 33. Playtime 90 is below the bar's 225, so the button is off.
		Assert.Equal("[ffffff]33[-]", Game.Text("OldBoy/GrailLabel"));
		Assert.Equal("90 / 225", Game.Text("OldBoy/Progress Bar/Label"));
		Assert.False(Enabled("OldBoy/UpgradeButton"));
	}

	[Theory]
	[InlineData("OldBoy", "achieve1", 10, "올드보이 업적은 10개까지만 가능합니다.")]
	[InlineData("Chaser", "achieve5", 20, "추적자 업적은 20개까지만 가능합니다.")]
	public void AchievementsStopAtTheirCap(string row, string word, int levels, string message)
	{
		// After `levels` posts, the refused click must leave the level at levels + 1.
		string user = Grails("CAP", 100000, 0, Enumerable.Repeat(word, levels).ToArray());
		Open(user, "achievement");
		Game.Do("send " + row + " UpgradeClick", "wait 0.2");
		Assert.Equal(message, Chat);
		Assert.Equal(levels + 1f, (float)Game.Record(user)[word.ToUpper()]);
	}

	[Fact]
	public void TheTroubleshooterAlsoGivesASkillPoint()
	{
		string user = Grails("TROUBLE", 250);
		Open(user, "achievement");
		// One Troubleshooter upgrade (to level 2) with 250 grails also adds a skill point, both on
		// the server and in PlayerSat.
		Game.Do("send Trouble UpgradeClick", "wait 0.2");
		Assert.Equal(2f, (float)Game.Record(user)["ACHIEVE11"]);
		Assert.Equal(1, (int)Game.Record(user)["SKILLPOINT"]);
		Assert.Equal(1, (int)global::Player.PlayerSat.SKILLPOINT);
	}

	/// <summary>
	/// Reads one field of the server's quest record as an int.
	/// </summary>
	static int Quest(string user, string field) { return (int)Newtonsoft.Json.Linq.JObject.Parse(ServerFixture.Post("quest.php", ("USERNAME", user)))[field]; }

	[Fact]
	public void QuestsAreOpenedBrowsedAndTheLevelQuestIsClaimedOncePerTenLevels()
	{
		string user = Player("QUEST");
		// Opens quests without the side menu.
		Game.Start(user);
		Game.Do("wait 1", "send Quest QuestOpen", "wait 0.2");
		Assert.True(GameObject.Find("PopupPanel").GetComponent<PopUpCtr>().QuestObj.activeSelf);
		Assert.Equal("룬 강화 성공 10회", Game.Text("QuestInfo1/QuestInfoIn"));
		// The MainQuest tab's entry 12 sets reward number 26 and shows the level quest at 0.
		Game.Do("send MainQuest ClickBtn", "send QuestSelect12 QuestLeftClickBtn");
		Assert.Equal(26, QuestCtr.QuestRewardNum);
		Assert.Equal("0레벨 달성", Game.Text("QuestInfo1/QuestInfoIn"));
		// Claiming sets Q25 to 10 and moves the label to the next 10. A second claim is refused,
		// Q25 is unchanged, and the button stays enabled.
		Game.Do("send QuestInfo1 QuestBosang", "wait 0.2");
		Assert.Equal("퀘스트 보상을 수령 하였습니다.", Chat);
		Assert.Equal(10, Quest(user, "Q25"));
		Assert.Equal("10레벨 달성", Game.Text("QuestInfo1/QuestInfoIn"));
		Game.Do("send QuestInfo1 QuestBosang", "wait 0.2");
		Assert.Equal("해당 퀘스트를 이미 수령하였습니다.\n10레벨 마다 한번씩 받을수 있습니다.", Chat);
		Assert.Equal(10, Quest(user, "Q25"));
		Assert.True(Enabled("QuestInfo1/QuestResultBtn"));
	}

	[Fact]
	public void AQuestGoesFromOpenToClaimableToDone()
	{
		string user = Player("STATE");
		Game.Start(user);
		Game.Do("wait 1", "send Quest QuestOpen", "wait 0.2");
		Assert.False(Enabled("QuestInfo1/QuestResultBtn"));
		// Setting Q0 to 1 makes the quest claimable: the new marker shows and the button turns on.
		// Claiming sets it to 2 both locally and on the server and shows the done marker. After
		// reopening, the button reads complete and is off.
		JsonFxTest.QuestExpStatus1.Q0 = 1;
		Game.Do("send TodayQuest ClickBtn", "send QuestSelect1 QuestLeftClickBtn");
		Assert.True(GameObject.Find("QuestSelect1/newsprite").activeSelf);
		Assert.True(Enabled("QuestInfo1/QuestResultBtn"));
		Game.Do("send QuestInfo1 QuestBosang", "wait 0.2");
		Assert.Equal(2, (int)JsonFxTest.QuestExpStatus1.Q0);
		Assert.True(GameObject.Find("QuestSelect1/endsprite").activeSelf);
		Assert.Equal(2, Quest(user, "Q0"));
		Game.Do("send Quest QuestOpen", "wait 0.2", "send QuestSelect1 QuestLeftClickBtn");
		Assert.Equal("완 료", Game.Text("QuestInfo1/QuestResultBtn/Label"));
		Assert.False(Enabled("QuestInfo1/QuestResultBtn"));
	}
}
