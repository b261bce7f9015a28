// The start's part for the shop jobs: the objects the code looks up and the prefabs it loads. The store's
// buttons (StoreCtr, named as StoreBtn branches on them), the confirm popups they load (an InfoLabel and the
// "ok Button"/"cancle Button" whose PopUpCtr method the prefab wires), billing (PaymentCtr), the ad button
// (AdsManager), the option button and its popups (OptionCtr: volumes, ID, credits, coupon, load by ID), the act
// list (HomeList), the recall button, the day dungeon's popup and difficulty buttons (TodayDungeon), the
// tutorial guide (GuideCtr, with its arrows) and the quit popup the back key opens.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	static readonly string[] StoreButtons = { "GoldBuy", "TCBuy", "AutoSkillOne", "PowerUPOne", "ExpUpOne", "AutoSkillDay", "PowerUPDay", "ExpUpDay", "GoldUp", "SkillReset", "RuneDraw", "BossSohwan", "SkillPointBuy" };
	static readonly string[] Popups = { "popup/okcancleGoldbuyPopup", "popup/okcancleTCBuyPopup", "popup/okcancleoneautoPopup", "popup/okcancleonepowerPopup", "popup/okcancleoneExpPopup", "popup/okcancleDayautoPopup", "popup/okcancleDaypowerPopup", "popup/okcancleDayExpPopup", "popup/okcancleGoldupPopup", "popup/okcancleSkillResetPopup", "popup/okcancleRunePopup", "bosssohwanPopup", "SkillPointBuyPopup", "okcancleHomePopup", "popup/okPopup", "okcancleQuitPopup 1" };

	static partial void Shop(int scene, Transform hud)
	{
		GameObject panel = GameObject.Find("PopupPanel");
		PopUpCtr popups = panel.GetComponent<PopUpCtr>();
		foreach (string path in Popups)
			Prefab("Prefab/" + path, Dialog(path.Substring(path.LastIndexOf('/') + 1), null));

		// The store, billing, the ad button.
		GameObject store = GameObject.Find("StoreGrid") ?? Obj("StoreGrid", hud);
		foreach (string b in StoreButtons) Obj(b, store.transform).AddComponent<StoreCtr>();
		GameObject goldUp = Obj("GoldUpgradeButton", store.transform);
		goldUp.AddComponent<BoxCollider>();
		Obj("Label", goldUp.transform).AddComponent<UILabel>();
		Obj("Sprite", Obj("GrailImage", store.transform).transform).AddComponent<UISprite>();
		Obj("Payment", store.transform).AddComponent<PaymentCtr>();
		GameObject ads = Obj("AdsButton", store.transform);
		ads.AddComponent<AdsManager>()._BtnUnityAds = ads.AddComponent<Button>();

		// The option button and its popups.
		GameObject option = Obj("Option", hud);
		OptionCtr options = option.AddComponent<OptionCtr>();
		options.OptionObj = Dialog("OptionPopup", panel.transform);
		foreach (string bar in new[] { "BGM", "SFX" })
		{
			UIScrollBar s = Obj(bar + "Scroll Bar", options.OptionObj.transform).AddComponent<UIScrollBar>();
			s.eventReceiver = panel;
			s.functionName = "OnVolumn" + bar;
		}
		options.IDLabel = Obj("IDLabel", Obj("ID", options.OptionObj.transform).transform).AddComponent<UILabel>();
		options.MakerObj = Dialog("MakerPopup", panel.transform);
		options.CouponObj = Dialog("CouponPopup", panel.transform);
		Obj("CouponInput", options.CouponObj.transform).AddComponent<UIInput>();
		options.LoadIdObj = Dialog("LoadIdPopup", panel.transform);
		Obj("LoadInput", options.LoadIdObj.transform).AddComponent<UIInput>();
		options.LoadIdObj.SetActive(false);

		// Travel: the recall button and the act list, whose drop-down is moved onto SpritePanel.
		GameObject.Find("RecallBtn").AddComponent<PopUpCtr>();
		if (GameObject.Find("SpritePanel") == null) Obj("SpritePanel", hud);
		GameObject home = Obj("HomeList", hud);
		UIPopupList list = home.AddComponent<UIPopupList>();
		list.items.AddRange(new[] { "Act1 : 악몽의 숲", "Act2 : 암흑기사의 전당", "Act3 : 대괴수의 지옥", "Act4 : 공허한 균열", "Act5 : 시간의 틈새", "현재 라운드로 이동" });
		home.AddComponent<PopUpCtr>();
		list.eventReceiver = home;
		list.functionName = "HomeActClick";

		// The day dungeon: its popup, opened by its button, with the difficulty buttons.
		popups.TodayDungeonButton.AddComponent<UIButtonActivate>().target = popups.TodayDungeonObj;
		string[] levels = { "Easy", "Normal", "Hard" };
		for (int i = 0; i < 3; i++) Obj(levels[i], popups.TodayDungeonObj.transform).AddComponent<TodayDungeon>().PressNum = i;

		// The tutorial guide and the buttons its arrow points at.
		Obj("Guide", hud);
		Obj("Pan", hud);
		GameObject guidePanel = Obj("GuidePanel", hud);
		GameObject angel = Obj("angelguide", guidePanel.transform);
		GuideCtr guide = angel.AddComponent<GuideCtr>();
		guide._animator = angel.AddComponent<Animator>();
		guide.PlayerTr = GameObject.FindWithTag("Player");
		guide.GuideSpriteObj = Obj("GuideSpriteObj", guidePanel.transform, null, false);
		guide.GuideLabel = Obj("GuideLabel", guide.GuideSpriteObj.transform).AddComponent<UILabel>();
		guide.GuideEffObj = Obj("GuideEffObj", guidePanel.transform, null, false);
		guide.GuideEffObj1 = Enumerable.Range(0, 4).Select(i => Obj("GuideEffObj1" + (i > 0 ? " (" + i + ")" : ""), guidePanel.transform, null, false)).ToArray();
		guide.SkillObj = Obj("GuideTarget", guidePanel.transform);
		GameObject colliders = Obj("CollManager", guidePanel.transform);
		guide.CollManager = Enumerable.Range(0, 66).Select(i => Obj("Coll" + i, colliders.transform).AddComponent<BoxCollider>()).ToArray();
	}

	/// <summary>A popup: its InfoLabel and its two buttons (each with the PopUpCtr its press calls).</summary>
	static GameObject Dialog(string name, Transform parent)
	{
		GameObject d = Obj(name, parent);
		Obj("InfoLabel", d.transform).AddComponent<UILabel>();
		foreach (string b in new[] { "ok Button", "cancle Button" })
		{
			GameObject button = Obj(b, d.transform);
			button.AddComponent<BoxCollider>();
			button.AddComponent<PopUpCtr>();
		}
		return d;
	}
}
