// Shop jobs J35-J47 (gems, store, billing, ads, coupon, travel, day dungeon, guide, options, account) and the
// rules they rest on, through the start's scene and the server stand-in.
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("game")]
public class ShopTests
{
	static string Play(string name, int gem = 0, int round = 0)
	{
		string user = Game.NewPlayer(name, gem: gem, round: round);
		Game.Start(user);
		Game.Run(5f);
		return user;
	}
	static bool Chat(string line) { return GameMgr.textList.lines.Contains(line); }
	static bool Active(string name) { return GameObject.Find(name) != null; }

	[Fact]
	public void J45_OptionsShowTheIdAndKeepTheVolumes()
	{
		string user = Play("OPT");
		Game.Do("send Option OptionPopup", "send \"BGMScroll Bar\" OnDragThumb 0.4", "send \"SFXScroll Bar\" OnDragThumb 0.5");
		Assert.Equal("ID : " + user, Game.Text("IDLabel"));
		Assert.True(Game.Logged("Application.CaptureScreenshot(IDSCREENSHOT)"));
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
	public void J47_ExternalLinksOpenTheirPages()
	{
		Play("LINK");
		Game.Do("send PopupPanel FaceBookLink", "send PopupPanel CafeLink");
		Assert.True(Game.Logged("Application.OpenURL(https://www.facebook.com/samplestudio/)"));
		Assert.True(Game.Logged("Application.OpenURL(http://cafe.naver.com/samplestudiocafe)"));
	}

	[Fact]
	public void J39_FreeGemPopupOpensThePlugInWithThePlayersName()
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
		Game.Do("send Option CouponPopup", "send CouponInput OnInput " + name, "send \"CouponPopup/ok Button\" CouponOk", "wait 0.1");
	}

	[Fact]
	public void J40_ACouponGivesItsGemsAndAWrongNameIsRefused()
	{
		string user = Play("CPN", gem: 10);
		Coupon("NOSUCH");
		Assert.True(Chat("잘못된 쿠폰 이름입니다."));
		Coupon("WELCOME");
		Assert.True(Chat("쿠폰으로 100보석을 획득했습니다."));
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
		Assert.Equal("110", Game.Text("Gem"));
	}

	[Fact]
	public void J46_LoadingAnAccountByIdKeepsItAndQuits()
	{
		Play("LOAD");
		string other = Game.NewPlayer("OTHER");
		Game.Do("send Option LoadIDPopup", "send LoadInput OnInput NOSUCHID", "send \"LoadIdPopup/ok Button\" LoadIdOk", "wait 0.1");
		Assert.True(Chat("없는 ID 입니다."));
		Assert.False(EngineLoop.Quit);
		Game.Do("send Option LoadIDPopup", "send LoadInput OnInput " + other, "send \"LoadIdPopup/ok Button\" LoadIdOk", "wait 0.1");
		Assert.Equal(other, PlayerPrefs.GetString("IDS6"));
		Assert.True(EngineLoop.Quit);
	}
}
