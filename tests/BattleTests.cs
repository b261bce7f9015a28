// Battle jobs J11-J22 through the start's scene and the server stand-in, then the rules they rest on.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("game")]
public class BattleTests
{
	static Player Hero { get { return GameObject.Find("flanae").GetComponent<Player>(); } }
	static bool Chat(string part) { return GameMgr.textList.lines.Any(l => l != null && l.Contains(part)); }
	static void RunUntil(Func<bool> done, float max)
	{
		for (float t = 0; t < max && !done(); t += 0.25f) Game.Run(0.25f);
		Assert.True(done());
	}
	/// <summary>A returning player past the tutorial, at the given round, once the record is loaded.</summary>
	static string Fighter(int round, string name = "BAT")
	{
		string user = Game.NewPlayer(name, round: round);
		Game.Start(user, guide: 75);
		Game.Run(1f);
		return user;
	}
	static Enemy FirstMonster()
	{
		RunUntil(() => GameObject.FindGameObjectsWithTag("MONSTER").Length > 0, 10f);
		return GameObject.FindGameObjectsWithTag("MONSTER")[0].GetComponentInChildren<Enemy>();
	}

	[Fact]
	public void J11_ARoundSpawnsFromTheTableClearsAndSyncs()
	{
		string user = Fighter(2);
		Enemy first = FirstMonster();
		Assert.Contains(JsonFxTest.monStatuses.Take(24), m => m.name == first.monsterstatus.name);
		Assert.Equal("2Round", Game.Text("RoundLabel"));
		RunUntil(() => GameMgr.Round == 3, 400f);
		Game.Run(3f);
		Assert.True(Chat("라운드가 종료되어 누적된"));
		Assert.True(Game.ServerLogged("getgold.php " + user));
		Assert.True(Game.ServerLogged("charlevelup.php " + user + " roundend"));
		Assert.Equal(3, (int)Game.Record(user)["CURRENTROUND"]);
		Assert.Equal((int)Game.Record(user)["GOLD"], int.Parse(Game.Text("Gold").Replace(",", "")));
	}

	/// <summary>The first monster of the round, with every drop roll made certain, fought until it dies.</summary>
	static Enemy KillFirstWithDrops()
	{
		Enemy m = FirstMonster();
		m.monsterstatus.gold_chance = m.monsterstatus.gem_chance = m.monsterstatus.relic_chance_Normal = 10000f;
		RunUntil(() => m.isDie, 60f);
		Game.Run(0.5f);
		return m;
	}

	[Fact]
	public void J12_AMonsterDiesAndDropsGoldGemRuneAndExp()
	{
		string user = Game.NewPlayer("DROP", round: 2);
		ServerFixture.Post("charlevelup.php", ("USERNAME", user), ("THISCASE", "roundend"), ("CURRENTROUND", "2"), ("CURRENTEXP", "99"), ("TOTALEXP", "0"));
		Game.Start(user, guide: 75);
		KillFirstWithDrops();
		Assert.True(GameMgr.stackgold > 0);
		Assert.True(Chat("보석 1개를 획득"));
		Assert.Equal("1", Game.Text("Gem"));
		Assert.Equal(1, Network.ObjOffStatic[3].transform.childCount);
		Assert.True(Chat("노말") && Chat("룬 획득"));
		Assert.True(Game.ServerLogged("saverune.php " + user + " 1 runes saved"));
		Assert.True(Chat("축하합니다. 레벨업 하셨습니다."));
		Assert.Equal(2, (int)Game.Record(user)["LEVEL"]);
	}

	[Fact]
	public void AFullRuneBagTakesNoMoreRunes()
	{
		Fighter(2);
		for (int i = 0; i < 50; i++) Network.ObjOffStatic[3].GetComponent<RelicGrid>().UpdateItem("111");
		KillFirstWithDrops();
		Assert.True(Chat("룬 가방이 가득차서 룬을 획득할 수 없습니다."));
		Assert.Equal(50, Network.ObjOffStatic[3].transform.childCount);
	}
}
