// Growth jobs J23-J34 (equipment, skills, runes, achievements, quests) and the rules they rest on, through the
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
		for (int i = 1; i < level; i++) ServerFixture.Post("charlevelup.php", ("USERNAME", user), ("THISCASE", "levelup"), ("CURRENTEXP", "0"));
		foreach (string a in achieve ?? new string[0]) ServerFixture.Post("useachieve.php", ("USERNAME", user), ("USE_ACHIEVE", a));
		foreach (string s in skills ?? new string[0]) ServerFixture.Post("useskillpoint.php", ("USERNAME", user), ("USE_SKILLPOINT", s));
		if (runes.Length > 0)
			ServerFixture.Post("saverune.php", runes.SelectMany((r, i) => new[] { ("R" + (i + 1), r.Split(':')[0]), ("RUNEINFO" + (i + 1), r.Split(':')[1]) }).Prepend(("USERNAME", user)).ToArray());
		return user;
	}

	static void Open(string user, string tab = null)
	{
		Game.Start(user);
		Game.Do("wait 1", "send Sidebutton OnPress true", "wait 0.2");
		if (tab != null) Game.Do("send " + tab + " OnPress true", "wait 0.2");
	}

	static string Chat { get { return GameMgr.textList.lines.LastOrDefault(l => l != null) ?? ""; } }

	[Fact]
	public void J25_TheSideMenuOpensItsTabsAndTheStatusWindow()
	{
		Open(Player("SIDE"));
		Assert.Equal(1, SideUICtr.PressCheck1);
		Assert.All(Network.ObjOffStatic, o => Assert.True(o.activeSelf));
		Assert.Equal("[8d1a07]92.0%\n1.51배\n0%[-]", Game.Text("item/SecondRightStatusLabel"));
		Game.Do("send skill OnPress true", "wait 0.2");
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
	public void J23_EquipmentIsUpgradedWithGoldUpToTheLevelCap()
	{
		string user = Player("SWORD", gold: 10000, level: 2);
		Open(user);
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
	public void J24_AccessoriesAreUnlockedWithGemsThenUpgradedUpToTheGuardianLevel()
	{
		string user = Player("RING", gold: 1000000, gem: 500, level: 100, achieve: new[] { "achieve10" });
		Open(user);
		Game.Do("send ring/UpgradeButton ItemAccessoryUpgrade", "wait 0.2");
		Assert.Equal("강 화", Game.Text("ring/UpgradeButton/Label"));
		Assert.Equal(1f, (float)Game.Record(user)["RING"]);
		Game.Do("send ring/UpgradeButton ItemAccessoryUpgrade", "wait 0.2");
		Assert.Equal(2f, (float)Game.Record(user)["RING"]);
		Assert.Equal("500,000", Game.Text("Gold"));
		Game.Do("send ring/UpgradeButton ItemAccessoryUpgrade", "wait 0.2");
		Assert.StartsWith("장신구 레벨은 수호자 업적 레벨 만큼", Game.Text("okPopup(Clone)/InfoLabel"));
	}
}
