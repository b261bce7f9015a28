// The start's part for the battle jobs: the objects the code looks up and the prefabs it loads (monsters,
// bosses, bonus monsters, health bars, flags, missiles, skill effects), the battle buttons and the joystick.
// Art and effects are blank placeholders.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public static partial class Scenes
{
	static partial void Battle(int scene, Transform hud)
	{
		Obj("LevelUpLabel", hud, "LEVELUP").AddComponent<UILabel>();
		GameObject player = GameObject.Find("flanae");
		Player p = player.GetComponent<Player>();
		GameMgr mgr = GameObject.Find("GameManager").GetComponent<GameMgr>();
		mgr.BackGround = GameObject.FindWithTag("BACKGROUND");
		mgr.FrontGround = GameObject.FindWithTag("FRONTGROUND");
		p._animator.exitTimeStates = p.attackAnims;

		Obj("Sprite", Obj("SpritePanel", hud).transform).AddComponent<UISprite>().color = new Color(0f, 0f, 0f, 0f);
		Button("Auto", hud).AddComponent<AutoButtonOnOff>().PlayerObj = player;
		Button("WeaponSwap", hud).AddComponent<WeaponSwapButtonOnOff>().PlayerObj = player;
		AttackButton attack = Button("Attack", hud).AddComponent<AttackButton>();
		attack.PlayerObj = player;
		attack.attackAnims = p.attackAnims;
		for (int i = 1; i <= 4; i++)
			Obj("Foreground", Button("Skill" + i, hud).transform).AddComponent<UISprite>().fillAmount = 0f;
		Transform mobile = mgr.JOYADS.transform.FindChild("MobileJoystick");
		Obj("JoystickBackGroundSprite", mobile, null, true, new Vector3(150f, 150f, 0f));
		GameObject stick = Obj("Joystick", mobile, null, true, new Vector3(150f, 150f, 0f));
		stick.AddComponent<Joystick>().JoyObj = Obj("JoystickBack", mobile);

		EngineLoop.MakingAssets = true;
		EnemyHealthBar bars = GameObject.Find("Panel").GetComponent<EnemyHealthBar>();
		EnemyPosition bar = Bar("monsterHealthbar", "HEALTHBAR").AddComponent<EnemyPosition>();
		bar.slider = bar.GetComponent<UISlider>();
		bars.monsterHealthbarPrefab = bar.gameObject;
		bosshealthPosition bossBar = Bar("bossHealthbar", "BOSSHPBAR").AddComponent<bosshealthPosition>();
		bossBar.slider = bossBar.GetComponent<UISlider>();
		bossBar.Label = Obj("Level", bossBar.transform).AddComponent<UILabel>();
		bossBar.OptionLabel = Obj("Option", bossBar.transform).AddComponent<UILabel>();
		bossBar.NameLabel = Obj("Name", bossBar.transform).AddComponent<UILabel>();
		bars.bossHealthbarPrefab = bossBar.gameObject;
		actbosshealthPosition actBar = Bar("actbossHealthbar", "BOSSHPBAR").AddComponent<actbosshealthPosition>();
		actBar.slider = actBar.GetComponent<UISlider>();
		actBar.Label = Obj("Level", actBar.transform).AddComponent<UILabel>();
		actBar.NameLabel = Obj("Name", actBar.transform).AddComponent<UILabel>();
		bars.actbossHealthbarPrefab = actBar.gameObject;
		HiddenPosition hiddenBar = Bar("HiddenHealthbar", "HIDDENHEALTHBAR").AddComponent<HiddenPosition>();
		hiddenBar.slider = hiddenBar.GetComponent<UISlider>();
		bars.HiddenHealthbarPrefab = hiddenBar.gameObject;

		GameObject flag = Prefab("Prefab/flag", Obj("flag"));
		flag.AddComponent<MeshRenderer>();
		flag.AddComponent<FlagControl>()._animator = flag.AddComponent<Animator>();

		string table = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MonsterStats.json"));
		foreach (string name in Regex.Matches(table, "\"name\":\"(\\w+)\"").Select(m => m.Groups[1].Value).Distinct())
			Monster(name);
		foreach (string missile in new[] { "Prefab/imp_missile", "Prefab/imp_fire_missile", "Prefab/goblin_stone_shot", "Prefab/arrow", "Effect/imp_ice/shoot", "Effect/imp_spark/shoot", "Effect/imp_champ/exp1" })
			Prefab(missile, Effect(missile.Split('/').Last(), "MISSILE")).AddComponent<Missile>().GetComponent<BoxCollider2D>().enabled = true;
		// The effects that strike by their collider's tag: the player's skills, the bomb's blast, the bosses' bolts and flame.
		foreach ((string path, string tag) in new[] { ("Effect/Flanae/skill1", "SKILLATTACK1"), ("Effect/Flanae/skill3_2", "SKILLATTACK2"), ("Effect/Flanae/skill4_1", "SKILLATTACK3"),
			("Prefab/skel_bombeffect", "EXPLOSION"), ("Effect/BlackKnightTrans/act2thunder", "EXPLOSION"), ("Effect/Bossskill/thunder1", "THUNDER"), ("Effect/WormBossSkill/Flame1", "FLAME") })
		{
			BoxCollider2D hit = Prefab(path, Effect(path.Split('/').Last(), tag)).GetComponent<BoxCollider2D>();
			hit.enabled = true;
			hit.size = new Vector2(1f, 3f);
		}
		EngineLoop.MakingAssets = false;
	}


	/// <summary>A monster prefab as the code uses it: the root (tag MONSTER, HIDDEN for the bonus monsters) holds
	/// "HpBarPosition" and "mobHp", which carries Enemy, boss or Hidden (tag ENEMY), its animator, renderer and body
	/// collider, the spell positions and its sword (tag ENEMYSWORD, BOSSSWORD for a boss).</summary>
	static void Monster(string name)
	{
		bool bonus = name.StartsWith("goldpig") || name == "unicorn", isBoss = new[] { "goblin_king", "BlackKnight", "BlackKnightTrans", "WormBoss", "act4boss" }.Contains(name);
		GameObject root = Prefab("Prefab/" + name, Obj(name, null, bonus ? "HIDDEN" : "MONSTER"));
		Obj("HpBarPosition", root.transform, null, true, new Vector3(0f, 1.2f, 0f));
		GameObject body = Obj("mobHp", root.transform, bonus ? "Untagged" : "ENEMY");
		body.AddComponent<MeshRenderer>();
		body.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 1f);
		Animator animator = body.AddComponent<Animator>();
		Obj("LeftSpellPosition", body.transform, null, true, new Vector3(-0.4f, 0.5f, 0f));
		Obj("RightSpellPosition", body.transform, null, true, new Vector3(0.4f, 0.5f, 0f));
		Material[] mat = Blank<Material>(4);
		if (bonus) { Hidden h = body.AddComponent<Hidden>(); h._animator = animator; h.mat = mat; h.monsterstatus = new MonSat(); return; }
		GameObject sword = Obj("sword", body.transform, isBoss ? "BOSSSWORD" : "ENEMYSWORD");
		sword.AddComponent<BoxCollider2D>().enabled = false;
		sword.AddComponent<AttackClip>().body = animator;
		if (isBoss) { boss b = body.AddComponent<boss>(); b._animator = animator; b.mat = mat; b.monsterstatus = new MonSat(); }
		else { Enemy e = body.AddComponent<Enemy>(); e._animator = animator; e.mat = mat; e.RandomAttackMaxDist = 3f; e.monsterstatus = new MonSat(); }
	}

	/// <summary>A button of the UI kit: its sprite, the button that colours it, and the collider that takes the touch.</summary>
	static GameObject Button(string name, Transform hud)
	{
		GameObject b = Obj(name, hud);
		b.AddComponent<UISprite>();
		b.AddComponent<UIButton>();
		b.AddComponent<BoxCollider>();
		return b;
	}

	/// <summary>A health bar prefab: the slider and the "HudText" child with the damage numbers.</summary>
	static GameObject Bar(string name, string tag)
	{
		GameObject g = Obj(name, null, tag);
		g.AddComponent<UISlider>();
		GameObject text = Obj("HudText", g.transform);
		text.AddComponent<HUDText>();
		text.AddComponent<Text1>();
		return g;
	}
}

/// <summary>Stands in for the monsters' attack clips: the clip switches the sword's collider on in the middle of
/// an attack clip (normalizedTime 0.4 to 0.6, once: the clip does not loop) and off again, as the animation's curve would.</summary>
public class AttackClip : MonoBehaviour
{
	public Animator body;
	void Update()
	{
		AnimatorStateInfo s = body.GetCurrentAnimatorStateInfo(0);
		bool attacking = s.IsName("attack") || s.IsName("attack1") || s.IsName("attack2") || s.IsName("attack3") || s.IsName("attack4");
		GetComponent<BoxCollider2D>().enabled = attacking && s.normalizedTime > 0.4f && s.normalizedTime < 0.6f;
	}
}
