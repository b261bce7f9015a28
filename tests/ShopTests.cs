// Shop jobs (gems, store, billing, ads, coupon, travel, day dungeon, guide, options, account) and the
// rules they rest on, through the start's scene and the server stand-in.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the shop, billing, ads, coupon, account, act, day dungeon and guide features end to end,
/// by starting the scene as a player and sending UI messages through Game.Do. Results are read back
/// from labels, the chat list, PlayerPrefs, statics on Player, GameMgr and Network, the server
/// record and the engine and server logs. Play creates the record, starts the scene and sets the
/// guide state before running frames, and the other helpers build on it: OpenStore, Buy, Coupon,
/// Act and Dungeon. Tests in the "game" collection share these statics, so xUnit runs them one at a
/// time, and a test that changes global state restores it.
/// </summary>
[Collection("game")]
public class ShopTests
{
	/// <summary>A returning player past the tutorial (unless guide is given), in the act field once its round has begun.</summary>
	static string Play(string name, int gem = 0, int round = 0, int guide = 75, float seconds = 5f)
	{
		// The record is created on the server first, so Start can load it, and gem and round seed
		// that record.
		string user = Game.NewPlayer(name, gem: gem, round: round);
		Game.Start(user);
		// The guide state is written after Start but before Run, so it is already in PlayerPrefs
		// when the scene's frames run.
		PlayerPrefs.SetInt("GUIDESTATE", guide);
		Game.Run(seconds);
		return user;
	}
	/// <summary>Opens the store as the player does, through the side menu's store tab where the scene has one.</summary>
	static void OpenStore()
	{
		// Where no Sidebutton is active, nothing is sent and the store buttons are expected to be
		// reachable as the scene stands.
		if (Active("Sidebutton")) Game.Do("send Sidebutton OnPress true", "wait 0.2", "send store OnPress true", "wait 0.2");
	}
	/// <summary>
	/// Matches a whole chat line exactly, not a substring.
	/// </summary>
	static bool Chat(string line) { return GameMgr.textList.lines.Contains(line); }
	/// <summary>
	/// GameObject.Find returns only active objects, so this also tells whether a popup or label is
	/// currently shown.
	/// </summary>
	static bool Active(string name) { return GameObject.Find(name) != null; }

	[Fact]
	public void OptionsShowTheIdAndKeepTheVolumes()
	{
		string user = Play("OPT");
		Game.Do("send Option OptionPopup", "send \"BGMScroll Bar\" OnDragThumb 0.4", "send \"SFXScroll Bar\" OnDragThumb 0.5");
		Assert.Equal("ID : " + user, Game.Text("IDLabel"));
		Assert.True(Game.Logged("Application.CaptureScreenshot(IDSCREENSHOT)"));
		// The enemy source's volume is a float, so it is compared to three decimal places.
		Assert.Equal(0.4f, GameMgr.Audio.volume);
		Assert.Equal(0.5f, Player.PlayerAudio.volume);
		Assert.Equal(0.15f, GameMgr.EnemyAudio1.volume, 3);
		Game.Do("send Option MakerPopup");
		Assert.True(Active("MakerPopup"));
		Game.Do("send \"MakerPopup/ok Button\" OptionClose");
		Assert.False(Active("MakerPopup"));
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("BGMVOLUME"));
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("SFXVOLUME"));
	}

	[Fact]
	public void ExternalLinksOpenTheirPages()
	{
		Play("LINK");
		Game.Do("send PopupPanel FaceBookLink", "send PopupPanel CafeLink");
		Assert.True(Game.Logged("Application.OpenURL(https://www.facebook.com/samplestudio/)"));
		Assert.True(Game.Logged("Application.OpenURL(http://cafe.naver.com/samplestudiocafe)"));
	}

	[Fact]
	public void FreeGemPopupOpensThePlugInWithThePlayersName()
	{
		string user = Play("FREE");
		Game.Do("send PopupPanel GemFreeRechargeOpen");
		Assert.True(Active("GemRechargePopup"));
		Game.Do("send PopupPanel GemSetupOpen", "send PopupPanel GemFreeRechargeClose");
		Assert.True(Game.Logged("Nas.Plugin.open(" + user + ")"));
		Assert.False(Active("GemRechargePopup"));
	}

	static void Coupon(string name)
	{
		// Opens the coupon popup, types the name and confirms; the short wait lets the server's
		// answer reach the chat.
		Game.Do("send Option CouponPopup", "send CouponInput OnInput " + name, "send \"CouponPopup/ok Button\" CouponOk", "wait 0.1");
	}

	[Fact]
	public void ACouponGivesItsGemsAndAWrongNameIsRefused()
	{
		string user = Play("CPN", gem: 10);
		Coupon("NOSUCH");
		Assert.True(Chat("잘못된 쿠폰 이름입니다."));
		Coupon("WELCOME");
		Assert.True(Chat("쿠폰으로 100보석을 획득했습니다."));
		// The record started with 10 gems, and the coupon's 100 makes the label read 110.
		Assert.Equal("110", Game.Text("Gem"));
		Assert.False(Active("CouponPopup"));
	}

	[Fact]
	public void CouponUsedTwiceOrExpiredIsRefused()
	{
		Play("CPN2", gem: 10);
		Coupon("WELCOME");
		Coupon("WELCOME");
		Assert.True(Chat("이미 사용한 쿠폰입니다."));
		Coupon("OLDCODE");
		Assert.True(Chat("기간 만료된 쿠폰입니다."));
		// Still 110 after a second use and an expired code, so neither refused coupon adds gems.
		Assert.Equal("110", Game.Text("Gem"));
	}

	[Fact]
	public void LoadingAnAccountByIdKeepsItAndQuits()
	{
		Play("LOAD");
		string other = Game.NewPlayer("OTHER");
		Game.Do("send Option LoadIDPopup", "send LoadInput OnInput NOSUCHID", "send \"LoadIdPopup/ok Button\" LoadIdOk", "wait 0.1");
		Assert.True(Chat("없는 ID 입니다."));
		// A refused ID must not quit the application.
		Assert.False(EngineLoop.Quit);
		Game.Do("send Option LoadIDPopup", "send LoadInput OnInput " + other, "send \"LoadIdPopup/ok Button\" LoadIdOk", "wait 0.1");
		// A known ID is stored under IDS6 before the quit, so the next launch loads that account.
		Assert.Equal(other, PlayerPrefs.GetString("IDS6"));
		Assert.True(EngineLoop.Quit);
	}

	static string Buy(string button, string method)
	{
		Game.Do("send " + button + " StoreBtn");
		// The info text is read while the confirm popup is still open, before the ok button's
		// method runs, and is returned so callers can check what was offered.
		string info = Game.Text("InfoLabel");
		Game.Do("send \"ok Button\" " + method, "wait 0.1");
		return info;
	}

	[Fact]
	public void GemShopPurchasesSpendGemsAndGiveTheirGoods()
	{
		string user = Play("STORE", gem: 4000);
		OpenStore();
		Assert.StartsWith("100만 골드 구입", Buy("GoldBuy", "Goldbuy"));
		Assert.Equal("1,000,000", Game.Text("Gold"));
		Buy("TCBuy", "TCBuy");
		Assert.Equal("10 개", Game.Text("TCLabel"));
		Buy("ExpUpDay", "expday");
		Assert.True(Game.ServerLogged("bufftime.php " + user + " buff3buy1440"));
		Assert.InRange((float)Player.PlayerSat.BUFFENDTIME3, 1439f, 1440f);   // minutes left of the bought day
		Assert.Equal(12f, (float)Player.PlayerSat.BUFFITEMUSE);
		Buy("GoldUp", "GoldUP");
		Assert.Equal("[FF3816]구매완료      [-]", GameObject.Find("GoldUpgradeButton").GetComponentInChildren<UILabel>().text);
		Assert.Equal("800", Game.Text("Gem"));
		Assert.StartsWith("스킬포인트 5개를 구매합니다.", Buy("SkillPointBuy", "SkillPointOkClick"));
		// The skill points are checked on the server record, not on a label.
		Assert.Equal(5, (int)Game.Record(user)["SKILLPOINT"]);
		Assert.Equal("300", Game.Text("Gem"));
		// With 300 gems left, below the 500 that SkillPointBuy needs, the button opens no popup
		// and the record's GEM stays at 300.
		Game.Do("send SkillPointBuy StoreBtn");
		Assert.False(Active("InfoLabel"));
		Assert.Equal(300, (int)Game.Record(user)["GEM"]);
	}

	[Fact]
	public void EachPurchaseNeedsItsGemsAndOnePopupAtATime()
	{
		Play("GEMS");
		OpenStore();
		// needs and buttons are parallel arrays of 13 entries; needs[i] is the smallest gem count
		// at which buttons[i] opens its popup.
		int[] needs = { 200, 2000, 40, 60, 75, 320, 480, 600, 500, 100, 150, 300, 500 };
		string[] buttons = { "GoldBuy", "TCBuy", "AutoSkillOne", "PowerUPOne", "ExpUpOne", "AutoSkillDay", "PowerUPDay", "ExpUpDay", "GoldUp", "SkillReset", "RuneDraw", "BossSohwan", "SkillPointBuy" };
		for (int i = 0; i < needs.Length; i++)
		{
			// One gem short, so pressing the button must show no InfoLabel.
			Player.PlayerSat.GEM = needs[i] - 1;
			Game.Do("send " + buttons[i] + " StoreBtn");
			Assert.False(Active("InfoLabel"), buttons[i]);
			Player.PlayerSat.GEM = needs[i];
			// The second press of GoldBuy while a popup is open must not add another, so exactly
			// one active InfoLabel may exist.
			Game.Do("send " + buttons[i] + " StoreBtn", "send GoldBuy StoreBtn");
			Assert.Single(GameObject.FindObjectsOfType<UILabel>(), l => l.name == "InfoLabel" && l.gameObject.activeInHierarchy);
			// Cancels the popup, so the next button starts with none open.
			Game.Do("send \"cancle Button\" CancleClick", "wait 0.1");
		}
	}

	[Fact]
	public void RuneDrawWithAFullBagSaysSo()
	{
		Play("BAG", gem: 1000);
		OpenStore();
		// Puts 50 child objects under the rune bag's holder, after which a draw is expected to
		// report a full bag and open no purchase popup.
		for (int i = 0; i < 50; i++) new GameObject("rune" + i).transform.SetParent(Network.ObjOffStatic[3].transform);
		Game.Do("send RuneDraw StoreBtn");
		Assert.True(Chat("룬 가방이 가득차서 룬을 획득할 수 없습니다."));
		Assert.False(Active("InfoLabel"));
	}

	[Fact]
	public void BossSummonResetsTheRoundForGrailsAndBossesOnly()
	{
		string user = Play("BOSS", gem: 500, round: 15);
		OpenStore();
		Assert.StartsWith("라운드가 1라운드로 초기화 되며\n10개의 성배", Buy("BossSohwan", "BossOkClick"));
		// The summon's grail reward arrives over the next second of frames, not at the click.
		Game.Run(1f);
		Assert.True(Chat("[00FFFF]성배 10개를 획득하였습니다.[-]"));
		Assert.Equal(12, Player.BossSohwanState);
		Assert.Equal(1, (int)GameMgr.Round);
		Assert.Equal(1, (int)Game.Record(user)["BUFFBOSS"]);
		// 500 gems less the 300 that BossSohwan needs leaves 200 on the record.
		Assert.Equal(200, (int)Game.Record(user)["GEM"]);
	}

	[Fact]
	public void BuyingGemsIsAnsweredUnpaidAndAPaidPurchaseIsCredited()
	{
		string user = Play("PAY");
		OpenStore();
		Game.Do("send Payment PayGem099", "wait 0.1");
		Assert.True(Game.Logged("GoogleIAB.purchaseProduct(gem1) -> unpaid"));
		// An unpaid answer must not credit anything on the server.
		Assert.False(Game.ServerLogged("getgem.php " + user));
		Prime31.GoogleIAB.Paid = true;
		// The paid flag is global, so finally puts it back even when the purchase throws, and
		// later tests again see unpaid answers.
		try { Game.Do("send Payment PayGem999", "wait 0.1"); }
		finally { Prime31.GoogleIAB.Paid = false; }
		Assert.True(Game.ServerLogged("getgem.php " + user + " gem3 +1000 gem -> 1000 order GPA.standin."));
		Assert.Equal(1000, (int)Game.Record(user)["GEM"]);
		Assert.Equal("1000", Game.Text("Gem"));
		Assert.True(Chat("[00FFFF]보석 1000개를 획득하였습니다.[-]"));
		// The order id from the paid answer is kept on Network.
		Assert.StartsWith("GPA.standin.", (string)Network.OrderId);
	}

	[Fact]
	public void AWatchedAdGivesGems()
	{
		Play("ADS");
		OpenStore();
		UnityEngine.UI.Button button = GameObject.Find("AdsButton").GetComponent<UnityEngine.UI.Button>();
		// The button is disabled by hand, and one short run must enable it again.
		button.interactable = false;
		Game.Run(0.1f);
		Assert.True(button.interactable);
		Game.Do("send AdsButton OnBtnUnityAds", "wait 0.1");
		Assert.Equal("5", Game.Text("Gem"));
		Assert.True(Chat("[00FFFF]보석 5개를 획득하였습니다.[-]"));
		// Each watched ad also counts one toward ADSMANIAC.
		Assert.Equal(1f, (float)Player.PlayerSat.ADSMANIAC);
	}

	[Fact]
	public void RecallReturnsToTheHall()
	{
		string user = Play("HALL", round: 15, seconds: 8f);
		Game.Do("send RecallBtn RecallClick");
		Assert.Equal("영웅의 전당으로 돌아 가시겠습니까?", Game.Text("InfoLabel"));
		// OkClick1 confirms the recall; the wait covers the loading of level 3.
		Game.Do("send \"ok Button\" OkClick1", "wait 1.5");
		Assert.Equal(3, GameMgr.SceneCheck);
		Assert.Equal(3, Application.loadedLevel);
		Assert.False(Active("RoundLabel"));
		Assert.True(Active("TCLabel"));
		Assert.True(Game.ServerLogged("charlevelup.php " + user + " gohome"));
		Game.Run(5f);   // the hall's joystick is moved off the screen (GameMgr.cs:330)
		Assert.StartsWith("MobileJoystick at (10000.0, 0.0, 0.0)", Commands.Show(GameObject.Find("MobileJoystick")));
		// A UI object's transform is its RectTransform, so both lookups must give the same object.
		Assert.Same(GameObject.Find("MobileJoystick").transform, GameObject.Find("MobileJoystick").GetComponent<RectTransform>());
	}

	[Fact]
	public void RecallIsIgnoredDuringABossSummon()
	{
		Play("BOSSREC");
		// With BossSohwanState set to 5, the recall button opens no popup.
		Player.BossSohwanState = 5;
		Game.Do("send RecallBtn RecallClick");
		Assert.False(Active("InfoLabel"));
	}

	static void Act(int item)
	{
		// Opens the home list's act menu and clicks the drop-down entry at that index.
		Game.Do("send HomeList OnClick", "send HomeList PopupMenuClick1", "send \"Drop-down List/" + item + "\" OnClick", "wait 0.5");
	}

	[Fact]
	public void ChoosingAnActStartsItsFirstRound()
	{
		string user = Play("ACT", round: 15, seconds: 8f);
		Act(1);
		Assert.True(Game.Logged("[chat] [00FFFF]성배 10개를 획득하였습니다.[-]"));
		// Act 1 starts at round 10 whatever round the player had reached, and the record's
		// CURRENTROUND is set to match.
		Assert.Equal(10, (int)GameMgr.Round);
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(10, (int)Game.Record(user)["CURRENTROUND"]);
		Game.Run(5f);
		Assert.Equal("10Round", Game.Text("RoundLabel"));
	}

	[Fact]
	public void ActsAreLockedUntilThePreviousActIsCleared()
	{
		Play("LOCK", round: 30);
		// Indexed by item, so entries 0 to 2 only keep locked[3] and locked[4] lined up with items
		// 3 and 4.
		string[] locked = { "", "", "", "Act3 클리어 후에 시도해 주시기 바랍니다.", "Act4 클리어 후에 시도해 주시기 바랍니다." };
		for (int item = 3; item <= 4; item++)
		{
			Act(item);
			Assert.Equal(locked[item], Game.Text("InfoLabel"));
			Game.Do("send \"ok Button\" CancleClick", "wait 0.1");
		}
		Assert.Equal(30, (int)GameMgr.Round);
		Act(2);
		// With round 30, choosing act 2 keeps the round and stays in level 1.
		Assert.Equal(30, (int)GameMgr.Round);
		Assert.Equal(1, GameMgr.SceneCheck);
		Game.Run(8f);
		GameMgr.Round = 33;
		Act(5);
		Assert.Equal(33, (int)GameMgr.Round);
		Assert.False(Game.Logged("[chat] [00FFFF]성배 6개"));
		// Across both allowed choices exactly two loads of level 1 are logged.
		Assert.Equal(2, Game.Log.Count(l => l == "Application.LoadLevel(1)"));
	}

	static GameMgr Dungeon(string name, out string user)
	{
		user = Play(name);
		// Picks the hard room and enters; the 8 seconds let level 2 load and the pigs start to
		// come.
		Game.Do("send TodayDungeonButton OnClick", "send Hard OnPress true", "send PopupPanel TodayDungeonOpen", "wait 8");
		return GameObject.Find("GameManager").GetComponent<GameMgr>();
	}

	[Fact]
	public void TheDayDungeonOpensItsTimedRoomAndEnds()
	{
		GameMgr room = Dungeon("PIG", out string user);
		Assert.Equal(2, TodayDungeon.ClickPress);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal("황금돼지의 방", Game.Text("RoundLabel"));
		Assert.False(Active("TCLabel"));
		Assert.StartsWith("종료까지 1:", Game.Text("RoundTimeLabel"));
		// The slider shows the time left out of 120, e.g. TodayTime 90 gives 0.75.
		Assert.Equal(GameMgr.TodayTime / 120f, GameObject.Find("RoundSlider").GetComponent<UISlider>().value);
		Assert.Equal(60, room.maxMonster);
		room.monsterCount = 60;   // the room's 60 pigs have come and none is left: cleared
		Game.Run(0.5f);
		Assert.True(Game.ServerLogged("daydungeon_pig_end.php " + user + " PIGTRY -> 2"));
		Assert.Equal(2, (int)Network.PIGTRYOBS);
		// Ending the room resets the count.
		Assert.Equal(0, room.monsterCount);
	}

	[Fact]
	public void DyingInTheDungeonEndsItBeforeAllItsPigsHaveCome()
	{
		GameMgr room = Dungeon("PIG3", out string user);
		// The player dies while fewer than 60 pigs have come, and the room still ends.
		Assert.True(room.monsterCount < 60);
		GameObject.Find("flanae").GetComponent<Player>().PlayerDie();
		Game.Run(0.5f);
		Assert.True(Game.ServerLogged("daydungeon_pig_end.php " + user + " PIGTRY -> 2"));
		Assert.False(Player.bPlayerDieMgr);
	}

	[Fact]
	public void TheDungeonEndsOnlyOnceAllItsPigsHaveComeAndNeedsTriesLeft()
	{
		GameMgr room = Dungeon("PIG2", out string user);
		// A time past the slider's 120 alone does not end the room while pigs are still to come.
		GameMgr.TodayTime = 130;
		Game.Run(2f);
		Assert.False(Game.ServerLogged("daydungeon_pig_end.php " + user));
		room.monsterCount = 60;
		Game.Run(0.1f);
		Assert.True(Game.ServerLogged("daydungeon_pig_end.php " + user + " PIGTRY -> 2"));
		// Two more end posts straight to the server raise the try count, so the next entry below
		// is refused.
		for (int i = 0; i < 2; i++) ServerFixture.Post("daydungeon_pig_end.php", ("USERNAME", user));
		Game.Do("send TodayDungeonButton OnClick", "send PopupPanel TodayDungeonOpen", "wait 0.1");
		Assert.True(Chat("오늘의 던전 입장 횟수를 모두 사용하셨습니다."));
		// The refused entry leaves the scene at level 2.
		Assert.Equal(2, Application.loadedLevel);
	}

	static string Guide() { return GameObject.Find("GuideLabel").GetComponent<UILabel>().text; }
	static Vector3 Arrow() { return GameObject.Find("angelguide").GetComponent<GuideCtr>().GuideEffObj.transform.position; }
	static Vector3 At(string name) { return GameObject.Find(name).transform.position; }
	static void RunUntil(System.Func<bool> done, float max)
	{
		// Advances in half-second steps until done holds or max seconds have passed, e.g. max 120
		// allows 240 steps; the final assert fails the test on a timeout.
		for (float t = 0; t < max && !done(); t += 0.5f) Game.Run(0.5f);
		Assert.True(done());
	}

	[Fact]
	public void ANewPlayerWalksTheGuidePastTheJoystickAndTheSkillSlots()
	{
		Game.Start();
		// Starts with no existing user, skips the intro and picks the first drop-down entry.
		Game.Do("wait 5", "send GameManager SkipClick", "wait 5", "send HomeList OnClick", "send HomeList PopupMenuClick1", "wait 0.5", "send \"Drop-down List/0\" OnClick", "wait 6");
		Assert.StartsWith("조이스틱을 움직여서", Guide());
		Assert.Equal(At("JoystickBackGroundSprite"), Arrow());
		Game.Do("send Joystick Click", "wait 1", "send Attack OnPress true", "send Attack OnPress false", "wait 1");
		Assert.StartsWith("스킬을 사용해 보세요!", Guide());
		// A new record has learned no skill: the first level's point learns skill 1; the round is held, so the
		// skill is used after a move of the joystick.
		RunUntil(() => (int)global::Player.PlayerSat.SKILLPOINT > 0, 120f);
		Game.Do("send Sidebutton OnPress true", "send skill OnPress true", "send skill Skill1TextOutPut", "send skill SkillUpgrade", "wait 0.5", "send item OnPress true", "send Sidebutton OnPress true",
			"send Joystick Click", "send Joystick OnDrag 190,150", "wait 0.5", "send Joystick OnPointerUp 150,150", "send flanae SkillUse1", "wait 1", "send Auto OnPress true", "wait 11",
			"send PopupPanel GuideOn", "wait 1", "send PopupPanel GuideOff");
		RunUntil(() => GuideCtr.GuideState == 23, 300f);   // the round's boss is beaten
		Game.Do("send RecallBtn RecallClick", "wait 0.5", "send \"okcancleHomePopup(Clone)/ok Button\" OkClick1", "wait 7");
		Assert.Equal(3, GameMgr.SceneCheck);
		Assert.Equal(At("SidebuttonImage"), Arrow());
		Game.Do("send Sidebutton OnPress true", "wait 1");
		Assert.Equal(At("Status"), Arrow());
		Game.Do("wait 10", "send sword/UpgradeButton ItemUpgrade", "wait 1", "send skill OnPress true", "wait 0.5");
		// The arrow moves from slot to slot, one per click, across slots 1 to 4.
		for (int slot = 1; slot <= 4; slot++)
		{
			Assert.Equal(At("SkillSlot" + slot + "/Background"), Arrow());
			Game.Do("send skill Skill" + slot + "TextOutPut", "wait 0.5");
		}
		Assert.StartsWith("카운터 대쉬를 강화 해 봐요!", Guide());
		Game.Do("send skill Skill1TextOutPut", "wait 0.5");
		Assert.Equal(At("SkillUpgrade/Background"), Arrow());
		Game.Do("send skill SkillUpgrade", "wait 0.5");
		Assert.Equal(At("SidebuttonImage"), Arrow());
		Game.Do("send Sidebutton OnPress true", "wait 0.5", "send HomeList OnClick", "send HomeList PopupMenuClick1", "wait 0.5", "send \"Drop-down List/0\" OnClick", "wait 1");
		Assert.Equal(52, PlayerPrefs.GetInt("GUIDESTATE"));
		Assert.Equal(1, GameMgr.SceneCheck);
		// Fails if any exception reached the log during the whole walk.
		Assert.False(Game.Logged("Exception"));
	}

	[Fact]
	public void TheGuidePointsAtTheFiveRuneSlots()
	{
		Play("ARROW", guide: 62, seconds: 5f);
		Assert.StartsWith("이곳을 터치하면 장착한", Guide());
		for (int slot = 2; slot <= 5; slot++)
			Assert.Equal(At(slot + "/Sprite"), GameObject.Find("angelguide").GetComponent<GuideCtr>().GuideEffObj1[slot - 2].transform.position);
		Assert.True(Active("GuideEffObj1 (3)"));
		// Touching rune slot 1 moves the guide on and hides the slot arrows.
		Game.Do("send 1 RelicColorRange", "wait 0.5");
		Assert.StartsWith("업적을 강화해 봐요", Guide());
		Assert.False(Active("GuideEffObj1") || Active("GuideEffObj1 (3)"));
		Assert.False(Game.Logged("Exception"));
	}

	[Fact]
	public void TheGuideTeachesTheIdAndGivesItsReward()
	{
		string user = Play("GUIDE", guide: 71, seconds: 6f);
		Assert.StartsWith("참! 꼭 알려 드려야 할게 있어요", Guide());
		Game.Do("send Option OptionPopup", "wait 0.5");
		Assert.StartsWith("영웅님의 소중한 ID에요!", Guide());
		Game.Do("wait 5");
		Assert.StartsWith("ID는 절대 다른 사람에게", Guide());
		Game.Do("send \"OptionPopup/ok Button\" OptionClose", "wait 0.5");
		// Closing the options ends the guide with its reward: 100 gems from a record that started
		// with 0, and TUTORIAL set on the server.
		Assert.True(Chat("튜토리얼 보상을 획득 하였습니다."));
		Assert.Equal("100", Game.Text("Gem"));
		Assert.Equal(75, PlayerPrefs.GetInt("GUIDESTATE"));
		Assert.Equal(1, (int)Game.Record(user)["TUTORIAL"]);
		Game.Run(6f);
		// After the last message the guide object is gone.
		Assert.False(Active("angelguide"));
	}

	[Fact]
	public void TheGuideFirstAllowsOnlyActOneAndItsPanelToggles()
	{
		Game.Start();
		Game.Do("wait 5", "send GameManager SkipClick", "wait 1");
		Assert.StartsWith("페이렌님!", Guide());
		// Early in the guide, act 1 (entry 1) is allowed and loads level 1.
		Game.Do("send HomeList OnClick", "send HomeList PopupMenuClick1", "wait 0.5", "send \"Drop-down List/1\" OnClick");
		Assert.StartsWith("빨리 지상으로 내려가", Guide());
		Assert.Equal(1, Application.loadedLevel);
		Game.Do("send \"Drop-down List/0\" OnClick", "wait 0.1");
		// Picking entry 0 then moves GUIDESTATE to 2, and level 1 has been loaded.
		Assert.Equal(2, PlayerPrefs.GetInt("GUIDESTATE"));
		Assert.True(Game.Logged("Application.LoadLevel(1)"));

		// The state is set directly, so GuideOn is tested apart from the earlier steps.
		GuideCtr.GuideState = 14;
		Game.Do("send PopupPanel GuideOn", "wait 4.5");
		Assert.True(Active("GuideSprite"));
		Assert.Equal(16, GuideCtr.GuideState);
		Game.Do("send PopupPanel GuideOff");
		// GuideOff saves state 17 to PlayerPrefs and hides the panel.
		Assert.Equal(17, PlayerPrefs.GetInt("GUIDESTATE"));
		Assert.False(Active("GuideSprite"));
	}
}
