// Start-up jobs and the branches they rest on, through the start's scene and the server stand-in.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs tests that share a collection one after another, never in parallel, which these need
/// because they all read and write the same static game state, such as EngineLoop.Quit,
/// GameMgr.Round and ServerFixture.Output.
/// </summary>
[Collection("game")]
public class StartUpTests
{
	[Fact]
	public void MonsterStatsAreLoadedFromTheTable()
	{
		Game.Start();
		Game.Run(0.1f);
		// A tenth of a second after start is enough for the whole table to load: 34 entries, with
		// entry 25 named goldpig.
		Assert.Equal(34, JsonFxTest.monStatuses.Count);
		Assert.Equal("goldpig", JsonFxTest.monStatuses[25].name);
	}

	[Fact]
	public void NewPlayerGetsAnAccountAndReturningPlayerIsLoaded()
	{
		Game.Start();
		Game.Run(1f);
		// A first start with no user writes a fresh 12-character id under PlayerPrefs key IDS6,
		// and the server record created for it stores the same id as USERNAME.
		string id = PlayerPrefs.GetString("IDS6");
		Assert.Equal(12, id.Length);
		Assert.Equal(id, (string)Game.Record(id)["USERNAME"]);
		Assert.True(Game.ServerLogged("CallCreateAccount.php " + id));

		string user = Game.NewPlayer("RET", gold: 1234, gem: 55, round: 3);
		Game.Start(user);
		Game.Run(1f);
		// The gold of 1234 is shown with a thousands separator, as "1,234".
		Assert.Equal("1,234", Game.Text("Gold"));
		Assert.Equal("55", Game.Text("Gem"));
		Assert.Equal(3, (int)GameMgr.Round);
		Assert.True(Game.ServerLogged("randomkey.php " + user));
		// Loading a known user must not send a second account creation, so exactly one
		// CallCreateAccount line may exist for this user; the output list is read under a lock.
		lock (ServerFixture.Output) Assert.Single(ServerFixture.Output, l => l.StartsWith("CallCreateAccount.php " + user));
	}

	[Fact]
	public void LoadingFadesThenThePrologueAndSkipOpensTheJoystick()
	{
		Game.Start();
		// By 4.5 seconds the loading sprite has fully faded out, and 8 seconds later the prologue
		// label holds text.
		Game.Run(4.5f);
		Assert.True(GameObject.Find("Loading").GetComponent<UISprite>().alpha <= 0f);
		Game.Run(8f);
		Assert.NotEqual("", GameObject.Find("PrologueLabel").GetComponent<UILabel>().text);
		Game.Do("send GameManager SkipClick", "wait 0.5");
		Assert.Null(GameObject.Find("Prologue"));
		Assert.NotNull(GameObject.Find("JOYADS"));
		Assert.True(GameMgr.TutorialCheck);
	}

	[Fact]
	public void EveryMinuteThePlayTimeAndBuffsAreSynced()
	{
		string user = Game.NewPlayer("SYNC", round: 2);
		ServerFixture.Post("bufftime.php", ("USERNAME", user), ("BUFFCASE", "buff3buy60"));
		Game.Start(user);
		// 62 seconds takes the game past the first one-minute sync, which records one minute of
		// play.
		Game.Run(62f);
		Assert.Equal(1f, (float)Game.Record(user)["PLAYTIME"]);
		Assert.True(Game.ServerLogged("bufftime.php " + user));
		Assert.False(EngineLoop.Quit);
		// the bought hour counts down by the clock: the sync brings the minutes left, not the minutes bought
		Assert.InRange((float)Game.Record(user)["BUFFENDTIME3"], 59f, 59.999f);
		Assert.InRange((float)Player.PlayerSat.BUFFENDTIME3, 59f, 60f);
		// The BuffExp foreground stays hidden here even with buff3 bought.
		Assert.False(GameObject.Find("BuffExp").transform.FindChild("Foreground").gameObject.activeSelf);
		Assert.Equal("questicon1", GameObject.Find("Quest").GetComponentInChildren<UISprite>().spriteName);   // no quest to claim
	}

	[Fact]
	public void AnOlderVersionOpensTheStoreAndQuits()
	{
		string user = Game.NewPlayer("VER", round: 2);
		Game.Start(user);
		Application.version = "0.9";
		// The older version is only seen by the minute check, and the finally block restores "1.0"
		// so later tests in the collection are not affected.
		try { Game.Run(62f); } finally { Application.version = "1.0"; }
		Assert.True(Game.Logged("Application.OpenURL"));
		Assert.True(EngineLoop.Quit);
	}

	[Fact]
	public void KeyMismatchQuits()
	{
		string user = Game.NewPlayer("KEY", round: 2);
		Game.Start(user);
		Game.Run(1f);
		// The server's key is changed after loading, so the key check made on the next RecallClick
		// no longer matches.
		ServerFixture.Post("randomkey.php", ("USERNAME", user), ("RANDOMKEY", "-5"));
		Game.Do("send PopupPanel RecallClick", "wait 0.1");
		Assert.True(EngineLoop.Quit);
	}

	[Fact]
	public void ANetworkErrorShowsThePopupAndQuits()
	{
		// The game is pointed at another address than the fixture's, so its requests fail.
		Game.Start(server: "127.0.0.254");
		Game.Run(61f);
		Assert.NotNull(GameObject.Find("okNetworkPopup(Clone)"));
		Assert.False(EngineLoop.Quit);
		// The quit comes only after the popup has been shown for a further 5.5 seconds.
		Game.Run(5.5f);
		Assert.True(EngineLoop.Quit);
	}

	[Fact]
	public void ACheatIsReported()
	{
		string user = Game.NewPlayer("CHEAT", round: 2);
		Game.Start(user);
		Game.Do("wait 1", "send flanae OnSpeedHackDetected", "wait 0.1");
		Assert.True(Game.ServerLogged("youdie.php " + user));
	}

	[Fact]
	public void TheBackKeyAsksBeforeQuitting()
	{
		Game.Start();
		Game.Do("wait 1", "key Escape", "wait 0.1");
		Assert.Equal("게임을 종료 하시겠습니까?", Game.Text("okcancleQuitPopup 1(Clone)/InfoLabel"));
		// While the quit popup is open, SideUICtr.PressCheck1 reads -1.
		Assert.Equal(-1, SideUICtr.PressCheck1);
		Game.Do("send \"okcancleQuitPopup 1(Clone)/cancle Button\" CancleClick", "wait 0.1");
		Assert.Null(GameObject.Find("okcancleQuitPopup 1(Clone)"));
		Assert.NotNull(GameObject.Find("PopupPanel"));
		Assert.False(EngineLoop.Quit);
		Game.Do("key Escape", "wait 0.1", "send \"okcancleQuitPopup 1(Clone)/ok Button\" QuitAppOK");
		Assert.True(EngineLoop.Quit);
		// No "has no receiver" line may be logged, so every message the test sent found a handler.
		Assert.False(Game.Logged("has no receiver"));
	}

	[Fact]
	public void ATipIsChattedEveryMinuteOfARound()
	{
		string user = Game.NewPlayer("TIP", round: 2);
		Game.Start(user);
		Game.Run(68f);
		Assert.Contains(GameMgr.textList.lines, l => l != null && (l.Contains("팁") || l.Contains("업데이트 예정")));
	}

	[Fact]
	public void DepthFollowsHeightAndTheCameraFollowsThePlayerWithinItsBounds()
	{
		string user = Game.NewPlayer("SORT", round: 2);
		Game.Start(user);
		Game.Run(4f);
		GameObject player = GameObject.Find("flanae");
		player.transform.position = new Vector3(1f, 0.3f, 0f);
		Game.Run(0.2f);
		// After moving to y 0.3, the expected sorting order is -30.
		Assert.Equal(-30, player.GetComponent<MeshRenderer>().sortingOrder);
		Assert.Equal(new Vector3(1f, 0.3f, 10f), GameObject.Find("Main Camera").transform.position);
		player.transform.position = new Vector3(4f, -1f, 0f);
		Game.Run(0.1f);
		// At (4, -1) the player is past the camera's bounds, so the camera stops at (2.1, -0.38),
		// keeping z at 10.
		Assert.Equal(new Vector3(2.1f, -0.38f, 10f), GameObject.Find("Main Camera").transform.position);
	}

	[Fact]
	public void TheFramesPerSecondAreDrawn()
	{
		Game.Start();
		Game.Run(2.5f);
		// After 2.5 seconds at least one drawn GUI label parses to a positive frame count.
		Assert.Contains(GUI.Labels.Values, t => int.Parse(t) > 0);
	}
}
