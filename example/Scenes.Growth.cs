// The start's part for the growth jobs: the objects the code looks up and the prefabs it loads.
// The side menu (Sidebutton, SideUICtr) slides the scroll views that hold the equipment rows (Grid), the rune
// bag (RelicGrid), the achievement rows (AchieveGrid) and the store (StoreGrid); the tabs item, skill, relic,
// achievement (Network.ObjOff, shown while the menu is open) and store switch between them.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	static partial void Growth(int scene, Transform hud)
	{
		Network net = GameObject.Find("ServerNetwork").GetComponent<Network>();
		GameObject player = GameObject.FindWithTag("Player");

		// The side menu and its scroll views.
		GameObject side = Obj("SideUI", hud);
		GameObject sideButton = Obj("Sidebutton", side.transform);
		SideUICtr sideUI = sideButton.AddComponent<SideUICtr>();
		Obj("SidebuttonImage", sideButton.transform).AddComponent<UISprite>();
		sideUI.scrollview = Obj("ScrollView", hud);
		sideUI.Relicscrollview = Obj("RelicScrollView", hud);
		sideUI.Achievescrollview = Obj("AchieveScrollView", hud);
		sideUI.Storescrollview = Obj("StoreScrollView", hud);
		sideUI.RelicInfoLabel = Obj("RelicInfoLabel", hud).AddComponent<UILabel>();
		GameObject grid = Obj("Grid", sideUI.scrollview.transform);
		GameObject achieveGrid = Obj("AchieveGrid", sideUI.Achievescrollview.transform);
		net.AchieveGrid = achieveGrid;
		Obj("StoreGrid", sideUI.Storescrollview.transform);
		Obj("Storebtn", sideUI.Storescrollview.transform);
		net.ObjOff[3].transform.SetParent(sideUI.Relicscrollview.transform, false);
		Obj("Inven", hud);

		// The equipment rows (Network.Items, tagged SWORDITEM …) with their upgrade buttons.
		foreach (GameObject row in net.Items)
		{
			row.transform.SetParent(grid.transform, false);
			CharacterUpgrade up = Obj("UpgradeButton", row.transform, row.tag).AddComponent<CharacterUpgrade>();
			up.SellGold = Obj("SellGold", row.transform).AddComponent<UILabel>();
			up.InfoName = Obj("InfoName", row.transform).AddComponent<UILabel>();
			up.Info = Obj("InfoFirst", row.transform).AddComponent<UILabel>();
			up.PlayerObj = player;
		}

		// The tabs.
		Obj("Status", Obj("TabTrans", net.ObjOff[0].transform).transform).AddComponent<UISprite>();   // the hero's stats, on the item tab
		itemupgrade items = net.ObjOff[0].AddComponent<itemupgrade>();
		foreach (var f in typeof(itemupgrade).GetFields().Where(f => f.FieldType == typeof(UILabel)))
			f.SetValue(items, Obj(f.Name, net.ObjOff[0].transform).AddComponent<UILabel>());
		net.ObjOff[1].AddComponent<skillupgrade>();
		relicupgrade relic = net.ObjOff[2].AddComponent<relicupgrade>();
		net.ObjOff[4].AddComponent<achievementupgrade>();
		Obj("store", net.ObjOff[4].transform).AddComponent<storeupgrade>();

		// The skill panel: the four skill slots (each with its level label), the labels and the upgrade button.
		GameObject skills = Obj("LockTrans", hud);
		for (int i = 1; i <= 4; i++)
			Obj("SkillSlot" + i + "Label", Obj("SkillSlot" + i, skills.transform, null, true, new Vector3(-1f + 0.4f * i, 0.5f, 0f)).transform);
		foreach (string label in new[] { "SkillPointLabel", "SkillInfoLabel", "SkillLevelInfoLabel" })
			Obj(label, skills.transform);
		Obj("SkillUpgrade", skills.transform, null, true, new Vector3(1f, -0.5f, 0f));
		Obj("Skill3", skills.transform);
		Obj("Skill4", skills.transform);

		// The rune panel: enchant, equip and sell buttons (hidden until a rune is chosen), the five slots,
		// the colour filter buttons, the race filter popup and the reroll popup.
		GameObject inchent = Obj("Inchent", hud);
		InchentUpgrade up2 = inchent.AddComponent<InchentUpgrade>();
		Obj("Label", inchent.transform).AddComponent<UILabel>().text = "강화";
		up2.InchentGold = Obj("InchentGoldLabel", hud).AddComponent<UILabel>();
		Obj("GoldSprite", hud);
		GameObject equip = Obj("equip", hud);
		equip.AddComponent<RelicEquip>();
		GameObject sell = Obj("Sell", hud);
		sell.AddComponent<RelicSell>();
		sideUI.hidebutton = new[] { inchent, equip, sell };
		relic.RelicInfoLabel = sideUI.RelicInfoLabel;
		relic.RelicOpen = new[] { Obj("ColletctRelic", hud, null, false), Obj("NormalSell", hud, null, false), Obj("Slot", hud, null, false) };
		relic.RelicOffEquip = Enumerable.Range(1, 5).Select(i => Obj(i.ToString(), hud)).ToArray();
		foreach (GameObject slot in relic.RelicOffEquip) slot.AddComponent<RelicEquip>();
		foreach (string color in new[] { "Red", "Yellow", "Blue", "Green", "Purple" })
			Obj(color, hud).AddComponent<RelicEquip>();
		UIPopupList race = Obj("RacePopup", hud).AddComponent<UIPopupList>();
		race.items.AddRange(new[] { "해골", "고블린", "임프", "미노타우로스", "오크" });
		race.eventReceiver = net.ObjOff[2];
		race.functionName = "RaceCheck";
		relic.RediceObj = Obj("RedicePopup", hud, null, false);
		relic.RediceQuestionObj = Obj("RediceQuestion", hud, null, false);
		relic.RediceObj.AddComponent<RediceCtr>().RediceQuestobj = relic.RediceQuestionObj;
		Obj("MileageBar", relic.RediceObj.transform);

		GameObject rune = Obj("runeslot");
		ItemClick click = rune.AddComponent<ItemClick>();
		Obj("Sprite", rune.transform);
		Obj("Background", rune.transform);
		click.NewSprite = Obj("NewSprite", rune.transform).AddComponent<UISprite>();
		click.EquipSprite = Obj("EquipSprite", rune.transform, null, false).AddComponent<UISprite>();
		Prefab("Prefab/runeslot", rune);
		Popup("Prefab/popup/okcancleTCPopup");
		Popup("Prefab/popup/okcancleRuneSellPopup");

		// The achievement rows.
		foreach (string name in new[] { "OldBoy", "BlackSmith", "HitMan", "TrickSter", "Chaser", "DrugIntoxication", "Maniac", "Champion", "Destroyer", "Guardian", "Trouble" })
		{
			GameObject row = Obj(name, achieveGrid.transform);
			row.AddComponent<AchieveCtr>().GrailLabel = Obj("GrailLabel", row.transform).AddComponent<UILabel>();
		}

		// The quest popup: tabs TodayQuest … EventQuest, the detail panel (QuestInfo1-7) and the list (QuestSelect1-12).
		GameObject quest = GameObject.Find("PopupPanel").GetComponent<PopUpCtr>().QuestObj;
		GameObject[] tabs = new[] { "TodayQuest", "WeekQuest", "MainQuest", "EventQuest" }.Select(n => Obj(n, quest.transform)).ToArray();
		GameObject info = Obj("QuestInfo", quest.transform);
		GameObject list = Obj("QuestList", quest.transform);
		GameObject[] infos = Enumerable.Range(1, 7).Select(i => Obj("QuestInfo" + i, info.transform)).ToArray();
		GameObject[] rows = Enumerable.Range(1, 12).Select(i => Obj("QuestSelect" + i, list.transform)).ToArray();
		foreach (GameObject r in rows) Obj("Label", r.transform).AddComponent<UILabel>();
		GameObject[] questObj = tabs.Concat(new[] { info, list }).Concat(rows).ToArray();
		foreach (GameObject q in new[] { quest, GameObject.Find("Quest") }.Concat(tabs).Concat(infos).Concat(rows))
		{
			QuestCtr ctr = q.AddComponent<QuestCtr>();
			ctr.QuestOpenObj = quest;
			ctr.QuestObj = questObj;
		}
	}

	/// <summary>A confirm popup whose OK button carries PopUpCtr (its configured method: TCCount, RuneInchentSellOk).</summary>
	static void Popup(string path)
	{
		GameObject p = Obj(path.Substring(path.LastIndexOf('/') + 1));
		Obj("OK", p.transform).AddComponent<PopUpCtr>();
		Prefab(path, p);
	}
}
