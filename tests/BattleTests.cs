// Battle jobs through the start's scene and the server stand-in, then the rules they rest on.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests in the "game" collection share one running test server, and the assembly runs no tests in
/// parallel. This matters because each start rebuilds the same static game state.
/// </summary>
[Collection("game")]
public class BattleTests
{
	/// <summary>
	/// The player is looked up by the scene object "flanae" on every access, so it reads the object
	/// of the current start rather than one kept from an earlier test.
	/// </summary>
	static Player Hero { get { return GameObject.Find("flanae").GetComponent<Player>(); } }
	/// <summary>
	/// Searches every chat line, not only the newest, so a message still matches after later lines
	/// follow it. Null slots in the list are skipped.
	/// </summary>
	static bool Chat(string part) { return GameMgr.textList.lines.Any(l => l != null && l.Contains(part)); }
	/// <summary>
	/// Steps simulated time in quarter-second slices until the condition holds or max simulated
	/// seconds pass, then asserts the condition. A timeout therefore fails the test here rather
	/// than at a later assert.
	/// </summary>
	static void RunUntil(Func<bool> done, float max)
	{
		for (float t = 0; t < max && !done(); t += 0.25f) Game.Run(0.25f);
		Assert.True(done());
	}
	/// <summary>A returning player past the tutorial, at the given round, once the record is loaded.</summary>
	static string Fighter(int round, string name = "BAT", int seed = 1)
	{
		// The round is written into the record by a round-end post before the game starts, so the
		// game loads straight into that round.
		string user = Game.NewPlayer(name, round: round);
		Game.Start(user, seed, guide: 75);
		Game.Run(1f);
		return user;
	}
	static Enemy FirstMonster()
	{
		// Waits up to ten simulated seconds for a spawn. The Enemy sits on a child of the tagged
		// object, hence GetComponentInChildren.
		RunUntil(() => GameObject.FindGameObjectsWithTag("MONSTER").Length > 0, 10f);
		return GameObject.FindGameObjectsWithTag("MONSTER")[0].GetComponentInChildren<Enemy>();
	}

	[Fact]
	public void ARoundSpawnsFromTheTableClearsAndSyncs()
	{
		string user = Fighter(2);
		Enemy first = FirstMonster();
		// The first spawn must carry a name found among the first 24 rows of the monster table.
		Assert.Contains(JsonFxTest.monStatuses.Take(24), m => m.name == first.monsterstatus.name);
		Assert.Equal("2Round", Game.Text("RoundLabel"));
		// Allows up to 400 simulated seconds for the round to be cleared and the counter to reach
		// 3. The extra 3 seconds let the round-end chat and the gold and round posts land before
		// they are checked.
		RunUntil(() => GameMgr.Round == 3, 400f);
		Game.Run(3f);
		Assert.True(Chat("라운드가 종료되어 누적된"));
		Assert.True(Game.ServerLogged("getgold.php " + user));
		Assert.True(Game.ServerLogged("charlevelup.php " + user + " roundend"));
		Assert.Equal(3, (int)Game.Record(user)["CURRENTROUND"]);
		// The gold label is printed with thousands separators, so commas are stripped before it is
		// compared with the record's GOLD.
		Assert.Equal((int)Game.Record(user)["GOLD"], int.Parse(Game.Text("Gold").Replace(",", "")));
	}

	/// <summary>The first monster of the round, with every drop roll made certain, fought until it dies.</summary>
	static Enemy KillFirstWithDrops()
	{
		Enemy m = FirstMonster();
		m.monsterstatus.gold_chance = m.monsterstatus.gem_chance = m.monsterstatus.relic_chance_Normal = 10000f;
		RunUntil(() => m.isDie, 60f);
		// Half a second after the death lets the drops and their chat lines appear before the
		// caller checks them.
		Game.Run(0.5f);
		return m;
	}

	[Fact]
	public void AMonsterDiesAndDropsGoldGemRuneAndExp()
	{
		string user = Game.NewPlayer("DROP", round: 2);
		// Stores 99 as the current experience at round 2 before the start, so the experience of
		// this one kill is expected to cross into level 2, as the last two asserts check.
		ServerFixture.Post("charlevelup.php", ("USERNAME", user), ("THISCASE", "roundend"), ("CURRENTROUND", "2"), ("CURRENTEXP", "99"), ("TOTALEXP", "0"));
		Game.Start(user, guide: 75);
		KillFirstWithDrops();
		Assert.True(GameMgr.stackgold > 0);
		Assert.True(Chat("보석 1개를 획득"));
		Assert.Equal("1", Game.Text("Gem"));
		// ObjOffStatic[3] holds the rune bag (the RelicGrid filled in the next test), so one child
		// means exactly one rune landed.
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
		// Fills the bag with 50 copies of rune "111" before the kill; the count must then stay at
		// 50.
		for (int i = 0; i < 50; i++) Network.ObjOffStatic[3].GetComponent<RelicGrid>().UpdateItem("111");
		KillFirstWithDrops();
		Assert.True(Chat("룬 가방이 가득차서 룬을 획득할 수 없습니다."));
		Assert.Equal(50, Network.ObjOffStatic[3].transform.childCount);
		Assert.False(Chat(" 룬 획득"));
	}

	[Fact]
	public void ThePlayerDiesAndGoesBackOneRound()
	{
		string user = Fighter(3);
		// Damage of 1e6 makes the monster's first landed blow fatal.
		FirstMonster().monsterstatus.dmg = 1e6f;
		RunUntil(() => Player.bPlayerDie, 60f);
		// JOYADS is hidden at the moment of death. It shows again only after six more seconds, by
		// which time the round has dropped to 2, HP is back at MAXHP and the round's monsters are
		// gone.
		Assert.False(GameObject.Find("GameManager").GetComponent<GameMgr>().JOYADS.activeSelf);
		RunUntil(() => GameMgr.Round == 2, 10f);
		Game.Run(1f);
		Assert.Equal("2Round", Game.Text("RoundLabel"));
		Assert.Empty(GameObject.FindGameObjectsWithTag("MONSTER"));
		Assert.True(Game.ServerLogged("charlevelup.php " + user + " chardie"));
		Assert.Equal(2, (int)Game.Record(user)["CURRENTROUND"]);
		Assert.Equal((int)Player.PlayerSat.MAXHP, (int)Player.PlayerSat.HP);
		Game.Run(6f);
		Assert.True(GameObject.Find("GameManager").GetComponent<GameMgr>().JOYADS.activeSelf);
	}

	[Theory]
	[InlineData(10, 10)]
	[InlineData(30, 30)]
	[InlineData(1, 1)]
	public void DeathNeverStepsBackOutOfAnAct(int round, int after)
	{
		// At rounds 10, 30 and 1 a death leaves the round where it was, unlike round 3 in the test
		// above, which falls to 2.
		Fighter(round);
		// PlayerDie is called directly, so no monster has to land a blow first.
		Hero.PlayerDie();
		Game.Run(5f);
		Assert.Equal(after, (int)GameMgr.Round);
	}

	[Fact]
	public void MonstersHitThePlayerAndHpRegenerates()
	{
		Fighter(2);
		// HP starts full, so the first fall below MAXHP marks a monster's hit.
		Player.PlayerSat.HP = (int)Player.PlayerSat.MAXHP;
		RunUntil(() => Player.PlayerSat.HP < (int)Player.PlayerSat.MAXHP, 30f);
		float hurt = Player.PlayerSat.HP;
		// The HP label shows current and maximum HP, both truncated to integers, in the form "hp /
		// max".
		Assert.Equal((int)hurt + " / " + (int)Player.PlayerSat.MAXHP, Game.Text("HpLabel"));
		// Entries are parsed as integers until one above zero is found. A non-numeric entry met
		// before that one makes the parse throw.
		Assert.Contains(GameObject.Find("PlayerHUDText").GetComponent<HUDText>().entries, e => int.Parse(e.text) > 0);
		// Damage is zeroed on the live ENEMY objects and on every table row, so no further hit can
		// hide the regeneration over the next three seconds.
		foreach (GameObject m in GameObject.FindGameObjectsWithTag("ENEMY")) m.GetComponent<Enemy>().monsterstatus.dmg = 0f;
		foreach (MonSat table in JsonFxTest.monStatuses) table.dmg = 0f;
		Game.Run(3f);
		Assert.True(Player.PlayerSat.HP > hurt);
	}

	/// <summary>Each fall of a value (a monster's or the player's HP) over some seconds of fighting.</summary>
	static float[] Drops(Func<float> value, float seconds, Func<bool> stop = null)
	{
		var drops = new System.Collections.Generic.List<float>();
		// v is read before each 0.02 s step and compared after it, so each entry is the fall
		// within one step. Two hits in the same step count as one, and rises such as regeneration
		// are ignored. The stop check runs before each step, so Hits ends as soon as the monster
		// dies.
		for (float t = 0, v = value(); t < seconds && stop?.Invoke() != true; t += 0.02f, v = value())
		{
			Game.Run(0.02f);
			if (value() < v) drops.Add(v - value());
		}
		return drops.ToArray();
	}
	static float[] Hits(Enemy m, float seconds) { return Drops(() => m.hp, seconds, () => m.isDie); }
	/// <summary>The first monster of round 2, never dodging and too strong to die in a test.</summary>
	static Enemy Target()
	{
		Fighter(2);
		Enemy m = FirstMonster();
		// With avoid 0, every swing that connects counts as a hit. Setting hp and maxhp to 1e6
		// keeps the monster alive through the runs of Hits below, the longest being four 10 s runs
		// on one target.
		m.monsterstatus.avoid = 0f;
		m.monsterstatus.maxhp = m.hp = 1e6f;
		return m;
	}

	[Fact]
	public void HitAndAvoidDecideWhetherABlowLands()
	{
		Fighter(2);
		// Hit rate 0 on every row and AVOID 100 on the player keep monsters from landing blows.
		// Avoid 10000 on this monster keeps the player's blows off it.
		foreach (MonSat table in JsonFxTest.monStatuses) table.hitrate = 0f;
		Player.PlayerSat.AVOID = 100f;
		Enemy m = FirstMonster();
		m.monsterstatus.avoid = 10000f;
		// Watching the sum of both HPs catches a hit in either direction with one Drops call.
		// Fifteen seconds with no fall, plus a logged miss HUD line, shows that blows were swung
		// and missed.
		Assert.Empty(Drops(() => m.hp + Player.PlayerSat.HP, 15f));
		Assert.True(Game.Logged("[hud] 빗나감"));
		// Once avoid is back to 0 the same monster takes hits, so the empty result above came from
		// avoidance.
		m.monsterstatus.avoid = 0f;
		Assert.NotEmpty(Hits(m, 5f));
	}

	[Fact]
	public void CriticalsMultiplyAndPierceGoesThroughDamageReduction()
	{
		Enemy m = Target();
		m.monsterstatus.dmgdown = 0f;
		// A chance of -1 keeps every roll from being a critical, and 100 makes each one a
		// critical. The chance stays at 100 for the reduced and pierced runs, so all three later
		// sets are criticals.
		Player.PlayerSat.CRI_CHANCE = -1f;
		float[] normal = Hits(m, 10f);
		Player.PlayerSat.CRI_CHANCE = 100f;
		float[] critical = Hits(m, 10f);
		m.monsterstatus.dmgdown = 0.5f;
		float[] reduced = Hits(m, 10f);
		Player.PlayerSat.PIERCE = 100f;
		float[] pierced = Hits(m, 10f);
		Assert.True(normal.Max() < critical.Min());
		// Every normal hit must be below the smallest critical. With dmgdown 0.5, every reduced
		// critical must fall below 0.6 of that smallest critical. With PIERCE 100, the smallest
		// pierced hit must exceed the largest reduced one.
		Assert.True(reduced.Max() < critical.Min() * 0.6f);
		Assert.True(pierced.Min() > reduced.Max());
	}

	[Fact]
	public void AtAttackSpeedOneEverySwingStillStrikes()
	{
		Enemy m = Target();
		Player.PlayerSat.ATKSPEED = 1f;
		Assert.True(Hits(m, 12f).Length > 4);   // each of the four swings strikes again on the next round of the combo
	}

	[Fact]
	public void TheAutoButtonTogglesAutoBattle()
	{
		Fighter(2);
		FirstMonster();
		// A press is OnPress true followed by false. The first press leaves AutoSet at 2, the idle
		// state and a white sprite, and the player stays put for three seconds.
		Game.Do("send Auto OnPress true", "send Auto OnPress false", "wait 0.5");
		Assert.Equal(2, Hero.AutoSet);
		Assert.Equal(Player.PlayerState.empty, Hero.playerState);
		Assert.Equal(Color.white, GameObject.Find("Auto").GetComponent<UISprite>().color);
		Vector3 at = Hero.transform.position;
		Game.Run(3f);
		Assert.Equal(at, Hero.transform.position);
		// With GuideState at 11, the second press sets AutoSet to 0, moves the guide to 12 and
		// restores the coloured sprite, and the player moves again.
		GuideCtr.GuideState = 11;
		Game.Do("send Auto OnPress true", "send Auto OnPress false", "wait 3");
		Assert.Equal(0, Hero.AutoSet);
		Assert.Equal(12, GuideCtr.GuideState);
		Assert.NotEqual(Color.white, GameObject.Find("Auto").GetComponent<UISprite>().color);
		Assert.NotEqual(at, Hero.transform.position);
	}

	[Fact]
	public void HoldingTheAttackButtonSwingsUntilReleased()
	{
		Fighter(2);
		Enemy m = FirstMonster();
		// Auto is switched off first (AutoSet 2), so the swings come from the held Attack button;
		// attack1 plays within 0.1 s.
		Game.Do("send Auto OnPress true", "send Auto OnPress false", "send Attack OnPress true", "wait 0.1");
		Assert.True(Hero._animator.GetCurrentAnimatorStateInfo(0).IsName("attack1"));
		Assert.NotEmpty(Hits(m, 9f));
		Game.Do("send Attack OnPress false", "wait 0.2");
		// isDownCheck still reads true 0.2 s after release and false by 0.4 s. By 1.5 s later the
		// animator is back at wait, and auto stays off.
		Assert.True(AttackButton.isDownCheck);
		Game.Do("wait 0.2");
		Assert.False(AttackButton.isDownCheck);
		Game.Run(1.5f);
		Assert.True(Hero._animator.GetCurrentAnimatorStateInfo(0).IsName("wait"));
		Assert.Equal(2, Hero.AutoSet);
	}

	[Fact]
	public void SkillsOneToFour()
	{
		string user = Game.NewPlayer("SKILL", round: 2);
		// Each pair gains a point and then spends it, so skills 1 to 4 each start at level 1.
		foreach (string point in new[] { "levelupskillpoint", "skill1", "levelupskillpoint", "skill2", "levelupskillpoint", "skill3", "levelupskillpoint", "skill4" })
			ServerFixture.Post("useskillpoint.php", ("USERNAME", user), ("USE_SKILLPOINT", point));
		Game.Start(user, guide: 75);
		FirstMonster();
		Game.Do("send flanae SkillUse1", "wait 0.6");
		Assert.NotNull(GameObject.FindWithTag("SKILLATTACK1"));
		// Right after use, the Skill1 cool-down overlay is between 0.8 and 1 full and the button's
		// collider is off. The collider comes back on within the ten seconds run at the end.
		Assert.InRange(GameObject.Find("Skill1/Foreground").GetComponent<UISprite>().fillAmount, 0.8f, 1f);
		Assert.False(GameObject.Find("Skill1").GetComponent<BoxCollider>().enabled);
		// Attack speed is read before skill 2 so that its buff shows as a rise.
		float speed = Player.PlayerSat.ATKSPEED;
		Game.Do("wait 1", "send flanae SkillUse2", "wait 1.5");
		Assert.True(Player.Skill2BuffCheck);
		Assert.True(Player.PlayerSat.ATKSPEED > speed);
		Game.Do("send flanae SkillUse3", "wait 1");
		Assert.NotNull(GameObject.FindWithTag("SKILLATTACK2"));
		Game.Do("wait 1", "send flanae SkillUse4", "wait 2");
		Assert.NotNull(GameObject.Find("dragon(Clone)"));
		Assert.NotNull(GameObject.Find("skill4_1(Clone)"));
		Game.Run(10f);
		Assert.True(GameObject.Find("Skill1").GetComponent<BoxCollider>().enabled);
	}

	[Fact]
	public void ASkillAtLevelZeroCannotBeUsed()
	{
		Fighter(2);
		FirstMonster();
		Game.Do("send flanae SkillUse1", "wait 0.5");
		Assert.True(Chat("지금은 스킬을 사용 할 수 없습니다."));
		// With the skill at level 0, Skill1Use stays 0 and the refusal shows in chat.
		Assert.Equal(0, Hero.Skill1Use);
	}

	[Fact]
	public void TheActBossFallsAndTheActChanges()
	{
		string user = Fighter(9);
		// goblin_king's table maxhp is cut to 300 before it spawns, so the boss falls quickly.
		JsonFxTest.monStatuses.First(m => m.name == "goblin_king").maxhp = 300f;
		RunUntil(() => GameObject.FindObjectsOfType<boss>().Any(), 120f);
		Assert.Equal("고블린킹", GameObject.FindWithTag("BOSSHPBAR").GetComponent<actbosshealthPosition>().NameLabel.text);
		// Time.timeScale dropping below 1 is taken as the sign of the clear. By then the round is
		// 10 and no ENEMY remains, and the scale returns to 1 within ten seconds.
		RunUntil(() => Time.timeScale < 1f, 300f);
		Assert.Equal(10, (int)GameMgr.Round);
		Assert.Empty(GameObject.FindGameObjectsWithTag("ENEMY"));
		RunUntil(() => Time.timeScale == 1f, 10f);
		// The clear grants 9 grails, shown in chat, and posts getachieve.php.
		Assert.True(Chat("성배 9개를 획득"));
		Assert.True(Game.ServerLogged("getachieve.php " + user));
		RunUntil(() => Game.Text("ActClearLabel") == "암흑기사의 전당", 20f);
		RunUntil(() => GameObject.FindGameObjectsWithTag("MONSTER").Any(), 60f);
		Assert.Equal("10Round", Game.Text("RoundLabel"));
		// The first monster of round 10 must be one of these table rows, picked by index.
		Assert.Contains(GameObject.FindGameObjectsWithTag("MONSTER")[0].GetComponentInChildren<Enemy>().monsterstatus.name,
			new[] { 0, 1, 5, 6, 7, 10, 11, 12, 15, 16, 19, 20, 21 }.Select(i => JsonFxTest.monStatuses[i].name));
	}

	[Fact]
	public void TheJoystickMovesThePlayerAndIdleReturnsToAuto()
	{
		Fighter(2);
		// After five seconds the joystick is pressed and dragged 40 pixels right of its press
		// point. One second later x is about 1, the run animation plays, and PressCheck 1 marks
		// manual control.
		Game.Do("wait 5", "send Joystick Click", "send Joystick OnPointerDown 150,150", "send Joystick OnDrag 190,150", "wait 1");
		Assert.Equal(1, AutoButtonOnOff.PressCheck);
		Assert.InRange(Hero.transform.position.x, 0.9f, 1.1f);
		Assert.True(Hero._animator.GetCurrentAnimatorStateInfo(0).IsName("run"));
		// A drag 40 pixels down moves y to about -1 in one second. Six more seconds dragging right
		// leave x at 5.18 to two decimals, short of the 7 that 1 + 6 would give at the pace seen
		// so far.
		Game.Do("send Joystick OnDrag 150,110", "wait 1");
		Assert.InRange(Hero.transform.position.y, -1.1f, -0.9f);
		Game.Do("send Joystick OnDrag 190,150", "wait 6");
		Assert.Equal(5.18f, Hero.transform.position.x, 2);
		// After release the player stands still in wait. Eight seconds later PressCheck is -1 and
		// AutoSet is 0.
		Game.Do("send Joystick OnPointerUp 150,150", "wait 1");
		Vector3 at = Hero.transform.position;
		Game.Run(2f);
		Assert.Equal(at, Hero.transform.position);
		Assert.True(Hero._animator.GetCurrentAnimatorStateInfo(0).IsName("wait"));
		Game.Run(8f);
		Assert.Equal(-1, AutoButtonOnOff.PressCheck);
		Assert.Equal(0, Hero.AutoSet);
	}

	// Seeds with which the first bonus roll (a minute into the round) brings the one named.
	[Theory]
	[InlineData(2, "goldpig")]
	[InlineData(1, "unicorn")]
	public void ABonusMonsterIsCaughtWithTheJoystickAndKilledWithAttack(int seed, string name)
	{
		string user = Fighter(2, "BONUS", seed);
		GameObject bonus = null;
		RunUntil(() => (bonus = GameObject.FindGameObjectsWithTag("HIDDEN").FirstOrDefault(h => h.name == name + "(Clone)")) != null, 600f);
		Assert.True(Chat("보너스 몬스터 출현!!"));
		Hidden h = bonus.GetComponentInChildren<Hidden>();
		Assert.Equal(10f, h.hp);
		int gold = GameMgr.stackgold;
		// Gold, experience, kill count and the bonus's starting x are taken before the chase, for
		// comparison after the kill.
		float exp = Player.PlayerSat.EXP, kills = Player.PlayerSat.HIDDENKILL, from = bonus.transform.position.x;
		// As a player would: run with the joystick to a spot ahead of it on its row, turn back and hold Attack as it comes.
		Vector3 spot = new Vector3(5f, bonus.transform.position.y - 0.55f, 0f);
		Game.Do("send Joystick Click", "send Joystick OnPointerDown 150,150");
		// Each drag points 40 pixels from the pad centre (150,150) toward the spot, scaled from
		// the remaining offset, and lasts 0.05 s. At most 200 drags (ten seconds) run, stopping
		// once the player is within 0.05 of the spot.
		for (int i = 0; i < 200 && Vector3.Distance(Hero.transform.position, spot) > 0.05f; i++)
		{
			Vector3 d = spot - Hero.transform.position;
			d = d * (40f / d.magnitude);
			Game.Do("send Joystick OnDrag " + (int)(150 + d.x) + "," + (int)(150 + d.y), "wait 0.05");
		}
		Game.Do("send Attack OnPress true", "send Joystick OnDrag 110,150");
		RunUntil(() => h.isDie, 30f);
		// The bonus must have moved more than 0.3 to the right of where it was first found before
		// dying.
		Assert.True(bonus.transform.position.x > from + 0.3f);
		Assert.Equal(kills + 1f, (float)Player.PlayerSat.HIDDENKILL);
		Assert.True(Game.ServerLogged("bonusmob.php " + user));
		// A goldpig must add at least 50 stacked gold per player level. For a unicorn, the
		// level-up chat is accepted in place of a rise in EXP.
		if (name == "goldpig") Assert.True(GameMgr.stackgold >= gold + 50 * (int)Player.PlayerSat.LEVEL);
		else Assert.True(Player.PlayerSat.EXP > exp || Chat("레벨업"));
	}

	[Fact]
	public void TheRoundBossCarriesItsAffixes()
	{
		Fighter(2);
		Enemy b = null;
		// MaterialChange 3 marks the round boss for this search; the half second lets the boss bar
		// fill in.
		RunUntil(() => (b = GameObject.FindObjectsOfType<Enemy>().FirstOrDefault(e => e.MaterialChange == 3)) != null, 400f);
		Game.Run(0.5f);
		EnemyBossOption affixes = b.GetComponent<EnemyBossOption>();
		bosshealthPosition bar = GameObject.FindWithTag("BOSSHPBAR").GetComponent<bosshealthPosition>();
		Assert.NotEqual("", affixes.bossOptionstr);
		// The bar's option, name and level labels must match the boss. The chat must carry the
		// affix info and a line with the colour tag [32FF00].
		Assert.Equal(affixes.bossOptionstr, bar.OptionLabel.text);
		Assert.Equal(b.monsterName, bar.NameLabel.text);
		Assert.Equal(b.EnemyLevel.ToString(), bar.Label.text);
		Assert.True(Chat(affixes.BossOptionInfo));
		Assert.True(Chat("[32FF00]"));
		// The boss's parent is scaled to 1.5 times its table mob_size, checked to three decimals.
		Assert.Equal(1.5f * JsonFxTest.monStatuses.First(m => m.name == b.monsterstatus.name).mob_size, b.transform.parent.localScale.x, 3);
	}

	[Fact]
	public void MonstersShootAtThePlayer()
	{
		Fighter(2);
		// Every row is set to atktype 1 and missiletype 1 while the round runs, so the first
		// MISSILE found is expected to come from such a monster, and its shooter's atktype is
		// checked.
		foreach (MonSat table in JsonFxTest.monStatuses) { table.atktype = 1f; table.missiletype = 1f; }
		GameObject shot = null;
		RunUntil(() => (shot = GameObject.FindGameObjectsWithTag("MISSILE").FirstOrDefault()) != null, 600f);
		Missile m = shot.GetComponent<Missile>();
		Assert.Equal(1f, m.parentObj.GetComponent<Enemy>().monsterstatus.atktype);
		Assert.True(m.Enemydmg > 0f);
		float far = Vector3.Distance(shot.transform.position, Hero.transform.position);
		Game.Run(0.2f);
		// Two tenths of a second later the shot must be closer to the player; a shot already
		// destroyed reads as null and also passes.
		Assert.True(shot == null || Vector3.Distance(shot.transform.position, Hero.transform.position) < far);
	}

	/// <summary>Whether a monster's aura stats are still those of its table row.</summary>
	static bool AtTable(Enemy e)
	{
		// Takes the first row with the monster's name. The four fields are compared exactly, so
		// any aura change to them counts as off the table.
		MonSat row = JsonFxTest.monStatuses.First(m => m.name == e.monsterstatus.name);
		return e.monsterstatus.dmgdown == row.dmgdown && e.monsterstatus.atkspeed == row.atkspeed && e.monsterstatus.hitrate == row.hitrate && e.monsterstatus.crichance == row.crichance;
	}

	[Fact]
	public void AChampionsAuraLastsWhileItLives()
	{
		Fighter(35);
		Enemy champ = null;
		// At round 35, waits up to 900 seconds for a living monster whose name contains "champ".
		RunUntil(() => (champ = GameObject.FindObjectsOfType<Enemy>().FirstOrDefault(e => e.monsterstatus.name.Contains("champ") && !e.isDie)) != null, 900f);
		string aura = champ.monsterstatus.name.Split('_')[0];
		// The text before the first underscore, capitalised, names the buff counter: a name such
		// as "abc_champ" reads GameMgr.AbcChampBuff by reflection.
		System.Reflection.FieldInfo buff = typeof(GameMgr).GetField(char.ToUpper(aura[0]) + aura.Substring(1) + "ChampBuff");
		int before = (int)buff.GetValue(null);
		Assert.True(before >= 1);
		// Keeps the other living monsters whose stats still match the table. Those still alive
		// after the champion dies must still match, and the counter must have fallen by exactly
		// one.
		Enemy[] unbuffed = GameObject.FindObjectsOfType<Enemy>().Where(e => !e.isDie && e != champ && AtTable(e)).ToArray();
		Assert.NotEmpty(unbuffed);
		// With hp at 1, the champion's next hit taken kills it.
		champ.hp = 1f;
		RunUntil(() => champ.isDie, 60f);
		Assert.Equal(before - 1, (int)buff.GetValue(null));
		Assert.All(unbuffed.Where(e => !e.isDie), e => Assert.True(AtTable(e)));
	}

	[Fact]
	public void TheAutoSkillBuffUsesTheReadySkills()
	{
		string user = Game.NewPlayer("AUTOSKILL", round: 2);
		foreach (string step in new[] { "levelupskillpoint", "skill1" })
			ServerFixture.Post("useskillpoint.php", ("USERNAME", user), ("USE_SKILLPOINT", step));
		// Skill 1 is learned and buff1buy60 is bought on the server before the start.
		ServerFixture.Post("bufftime.php", ("USERNAME", user), ("BUFFCASE", "buff1buy60"));
		Game.Start(user, guide: 75);
		// With no input, the test waits up to 75 seconds for skill 1's cool-down to start. After
		// that, the game has posted buffcheck to bufftime.php and the Skill1 button's collider is
		// off.
		RunUntil(() => Hero.SkillCoolDown1 > 0f, 75f);
		Assert.True(Game.ServerLogged("bufftime.php " + user + " buffcheck"));
		Assert.False(GameObject.Find("Skill1").GetComponent<BoxCollider>().enabled);
	}

	[Fact]
	public void TheWeaponSwapButtonOnlyChangesItsLook()
	{
		Fighter(2);
		// The button starts coloured. One press and release sets PressCheck to 1 and turns it
		// white, and a further press alone restores the first colour.
		Color pressed = GameObject.Find("WeaponSwap").GetComponent<UISprite>().color;
		Assert.NotEqual(Color.white, pressed);
		Game.Do("send WeaponSwap OnPress true", "send WeaponSwap OnPress false", "wait 0.1");
		Assert.Equal(1, WeaponSwapButtonOnOff.PressCheck);
		Assert.Equal(Color.white, GameObject.Find("WeaponSwap").GetComponent<UISprite>().color);
		Game.Do("send WeaponSwap OnPress true", "wait 0.1");
		Assert.Equal(pressed, GameObject.Find("WeaponSwap").GetComponent<UISprite>().color);
	}

	[Fact]
	public void TheDoomAffixStrikesThePlayerWithLightning()
	{
		Fighter(2);
		// Option 12 is added to the boss option list before the boss spawns, and its affix text
		// must then contain "종말".
		GameMgr.RandomBossOption.Add(12);
		Enemy b = null;
		RunUntil(() => (b = GameObject.FindObjectsOfType<Enemy>().FirstOrDefault(e => e.MaterialChange == 3)) != null, 400f);
		Assert.Contains("종말", b.GetComponent<EnemyBossOption>().bossOptionstr);
		// Auto is toggled off and HP filled. Over nine seconds, one fall must equal MAXHP × 0.07
		// truncated, within 1: with MAXHP 500 that is 35.
		Game.Do("send Auto OnPress true", "send Auto OnPress false");
		Player.PlayerSat.HP = Player.PlayerSat.MAXHP;
		float[] falls = Drops(() => Player.PlayerSat.HP, 9f);
		Assert.True(falls.Any(f => Math.Abs(f - (int)(Player.PlayerSat.MAXHP * 0.07f)) <= 1f));
	}
}
