// The engine's part for this game: the scenes and prefabs are not in the repo, so the start builds what the
// code looks up by name or tag, with the game's own components on it, fills the public fields the code reads,
// and registers the prefabs the game loads. Art, sound and effects are blank placeholders.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	/// <summary>The game server's address (the setting Network.Start reads).</summary>
	public static string ServerAddress = "127.0.0.1";

	/// <summary>Starts the game at scene 1, as the device does.</summary>
	public static void Start()
	{
		EngineLoop.SceneBuilder = Build;
		GameMgr.SceneCheck = 1;
		Application.loadedLevel = 1;
		EngineLoop.Load(1);
	}

	static void Build(int scene)
	{
		Transform hud = Obj("UI Root").transform;

		GameObject net = Obj("ServerNetwork");
		Network network = net.AddComponent<Network>();
		network.IPAddres = ServerAddress;
		network.Items = new[] { "SWORDITEM", "HELMETITEM", "ARMORITEM", "GLOVEITEM", "BOOTSITEM", "RINGITEM", "EARRINGITEM", "NECKLACEITEM" }
			.Select(tag => Obj(tag.Replace("ITEM", "").ToLower(), hud, tag)).ToArray();

		GameObject cam = Obj("Main Camera", null, "MainCamera");
		cam.AddComponent<AudioSource>();
		cam.AddComponent<Camera>();
		GameObject backgrounds = Obj("Backgrounds");
		backgrounds.AddComponent<BackgorundControll>().back = Blank<Sprite>(8);
		Obj("background", backgrounds.transform, "BACKGROUND").AddComponent<SpriteRenderer>();
		Obj("frontground", backgrounds.transform, "FRONTGROUND").AddComponent<SpriteRenderer>();

		GameObject player = Obj("flanae", null, "Player");
		player.AddComponent<MeshRenderer>();
		player.AddComponent<AudioSource>();
		player.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 1f);
		Player p = player.AddComponent<Player>();
		p._animator = player.AddComponent<Animator>();
		p.attackAnims = new[] { "attack1", "attack2", "attack3", "attack4" };
		p.mat = Blank<Material>(2);
		p.Attackeff = Enumerable.Range(1, 4).Select(i => Effect("Attackeff" + i, "PLAYERSWORD")).ToArray();
		p.hpslider = Obj("HpBar", hud).AddComponent<UISlider>();
		p.expslider = Obj("ExpBar", hud).AddComponent<UISlider>();
		p.HpLabel = Obj("HpLabel", hud).AddComponent<UILabel>();
		p.ExpLabel = Obj("ExpLabel", hud).AddComponent<UILabel>();
		p.GoldLabel = Obj("Gold", hud).AddComponent<UILabel>();
		p.GEMLabel = Obj("Gem", hud).AddComponent<UILabel>();
		cam.AddComponent<FollowCam>().target = player.transform;
		GameObject hudText = Obj("PlayerHUDText", hud, "PLAYERHUDTEXT");
		hudText.AddComponent<HUDText>();
		hudText.AddComponent<Text1>();

		foreach (string label in new[] { "Achive", "LevelLabel", "RoundLabel", "TCLabel", "ChatLogLabel" })
			if (!(scene == 3 && label == "RoundLabel") && !(scene == 2 && label == "TCLabel")) Obj(label, hud).AddComponent<UILabel>();
		Obj("Chat Area", hud).AddComponent<UITextList>();
		Obj("Loading", hud).AddComponent<UISprite>();
		GameObject prologue = Obj("Prologue", hud);
		GameObject popup = Obj("PopupPanel", hud);
		PopUpCtr popups = popup.AddComponent<PopUpCtr>();
		popups.GuideSprite = Obj("GuideSprite", popup.transform, null, false);
		popups.TodayDungeonObj = Obj("TodayDungeon", popup.transform, null, false);
		popups.TodayDungeonQuestionObj = Obj("TodayDungeonQuestion", popup.transform, null, false);
		popups.TodayDungeonButton = Obj("TodayDungeonButton", hud);
		popups.QuestObj = Obj("QuestPopup", popup.transform, null, false);
		popups.GemFreeObj = Obj("GemRechargePopup", popup.transform, null, false);
		GameObject panel = Obj("Panel", hud);
		EnemyHealthBar bars = panel.AddComponent<EnemyHealthBar>();

		GameObject manager = Obj("GameManager");
		manager.AddComponent<AudioSource>();
		GameMgr mgr = manager.AddComponent<GameMgr>();
		mgr.maxMonster = 10;
		mgr.points = Enumerable.Range(0, scene == 2 ? 6 : 4).Select(i => Obj("SpawnPoint" + i, manager.transform, null, true, new Vector3(3f + i * 0.5f, -0.8f + i * 0.4f, 0)).transform).ToArray();
		mgr.flagpoints = Enumerable.Range(0, 7).Select(i => Obj("FlagPoint" + i, manager.transform, null, true, new Vector3(-3f + i, 1.2f, 0)).transform).ToArray();
		mgr.Prologue = Enumerable.Range(1, 4).Select(i => Obj("Prologue" + i, prologue.transform).AddComponent<UISprite>()).ToArray();
		mgr.PrologueLabel = Obj("PrologueLabel", prologue.transform).AddComponent<UILabel>();
		mgr.ActChangeTex = Enumerable.Range(1, 4).Select(i => Obj("ActChangeTex" + i, hud, null, false).AddComponent<UISprite>()).ToArray();
		mgr.ActChangeLabel = Obj("ActChangeLabel", hud).AddComponent<UILabel>();
		mgr.ActClearLabel = Obj("ActClearLabel", hud).AddComponent<UILabel>();
		mgr.Sprited = Obj("ActSprite", hud).AddComponent<UISprite>();
		mgr.BGMSound = Blank<AudioClip>(5);
		mgr.SFXSound1 = Blank<AudioClip>(21);
		mgr.mat = Blank<Material>(6);
		mgr.BackGrounds = backgrounds;
		mgr.RecallObj = Obj("RecallBtn", hud);
		mgr.RoundSlider = Obj("RoundSlider", hud).AddComponent<UISlider>();
		if (scene == 2) mgr.RoundTimeLabel = Obj("RoundTimeLabel", hud).AddComponent<UILabel>();
		mgr.JOYADS = Obj("JOYADS", hud, null, false);
		Obj("MobileJoystick", mgr.JOYADS.transform).AddComponent<RectTransform>();   // a canvas object: the RectTransform is its transform

		foreach (string buff in new[] { "BuffAuto", "BuffPower", "BuffExp", "BuffBoss" })
		{
			GameObject b = Obj(buff, hud);
			b.AddComponent<BoxCollider>().enabled = false;
			b.AddComponent<TooltipCtr>();
		}
		Obj("Quest", hud).AddComponent<UISprite>();

		GameObject stats = Obj("JsonFx");
		stats.AddComponent<JsonFxTest>().ta = new[] { new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MonsterStats.json"))) };
		if (GameObject.Find("FPS") == null) Obj("FPS").AddComponent<FPSDisplayScript>();

		// The side-menu tabs (active, so their Start runs at load, after the player's)
		GameObject relicGrid = Obj("RelicGrid", hud);
		relicGrid.AddComponent<UIGrid>();
		relicGrid.AddComponent<UICenterOnChild>();
		relicGrid.AddComponent<RelicGrid>();
		network.ObjOff = new[] { Obj("item", hud), Obj("skill", hud), Obj("relic", hud), relicGrid, Obj("achievement", hud) };

		Battle(scene, hud);
		Growth(scene, hud);
		Shop(scene, hud);
	}

	/// <summary>The battle's objects and prefabs: monsters, bosses, health bars, flags, missiles, effects, buttons, joystick.</summary>
	static partial void Battle(int scene, Transform hud);
	/// <summary>The side menu and its panels: equipment, skills, runes, achievements, quests.</summary>
	static partial void Growth(int scene, Transform hud);
	/// <summary>The store, options, guide, day dungeon and their popups.</summary>
	static partial void Shop(int scene, Transform hud);

	public static GameObject Effect(string name, string tag)
	{
		GameObject e = Obj(name, null, tag);
		e.AddComponent<BoxCollider2D>().enabled = false;
		e.AddComponent<Animator>();
		return e;
	}

	/// <summary>Registers g as the prefab the game loads from path (it leaves the scene).</summary>
	public static GameObject Prefab(string path, GameObject g)
	{
		Resources.Register(path, g);
		return g;
	}

	public static GameObject Obj(string name, Transform parent = null, string tag = null, bool active = true, Vector3 position = default(Vector3))
	{
		GameObject g = new GameObject(name) { autoFill = true };
		if (tag != null) g.tag = tag;
		if (parent != null) g.transform.SetParent(parent, false);
		g.transform.localPosition = position;
		g.SetActive(active);
		return g;
	}

	public static T[] Blank<T>(int n) where T : UnityEngine.Object, new()
	{
		return Enumerable.Range(0, n).Select(i => new T { name = typeof(T).Name + i }).ToArray();
	}
}
