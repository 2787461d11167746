// The start: does Unity's part for the scenes it knows (see "Who does Unity's part" in DESIGN.md).
// For each scene it builds only the objects the scene's scripts look up by path or hold in public fields,
// attaches the real components, sets their fields as the scene would, runs frames through EngineLoop and
// prints what the screen shows as it changes. Application.LoadLevel leads to the next scene; the program
// stops at a scene it does not know or after a time limit.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Program
{
	const float FrameTime = 1f / 30f;

	// Font assets (prefabs, outside any scene) that the localization scripts choose from.
	static readonly string[] fontLanguages = { "english", "chinese", "japanese", "korean", "russian", "thai" };
	static readonly Dictionary<string, UIFont> fonts = new Dictionary<string, UIFont>();

	// The scene being built: its root objects, and what is printed when it changes.
	static readonly List<GameObject> roots = new List<GameObject>();
	static readonly List<KeyValuePair<string, Func<string>>> watches = new List<KeyValuePair<string, Func<string>>>();
	static readonly Dictionary<string, string> lastShown = new Dictionary<string, string>();

	static void Main(string[] args)
	{
		foreach (string language in fontLanguages)
			fonts[language] = EngineLoop.Prefab(new GameObject(language + "_font")).AddComponent<UIFont>();

		string scene = args.Length > 0 ? args[0] : "splash";
		string loaded = null;
		EngineLoop.LevelLoaded += level => loaded = level;
		Console.WriteLine("Saved data (PlayerPrefs) under " + Application.persistentDataPath);

		while (Build(scene))
		{
			// The tutorial waits for the player's actions, so it only runs a while.
			float limit = scene == "tutorial" ? 20f : 60f, time = 0f;
			loaded = null;
			while (loaded == null && time < limit)
			{
				EngineLoop.Step(FrameTime);
				time += FrameTime;
				if (loaded == null) Poll(time);   // once the scene has ended its objects are gone
			}
			if (loaded == null)
			{
				Console.WriteLine("-- stopped: " + limit + " s of game time passed in " + scene);
				return;
			}
			Console.WriteLine(Stamp(time) + "Application.LoadLevel(\"" + loaded + "\")");
			scene = loaded;
		}
		Console.WriteLine("== " + scene + ": a scene this program does not build; stopping.");
	}

	/// Builds a known scene with its roots inactive, then wakes them in order (Awake, OnEnable) as Unity loads it.
	static bool Build(string scene)
	{
		roots.Clear(); watches.Clear(); lastShown.Clear();
		switch (scene)
		{
			case "splash": Splash(); break;
			case "title_screen": TitleScreen(); break;
			case "tutorial": Tutorial(); break;
			case "war_map": WarMap(); break;
			default: return false;
		}
		Console.WriteLine("== " + scene);
		foreach (GameObject root in roots) root.SetActive(true);
		return true;
	}

	static void Splash()
	{
		var texts = Add<localization_splashscreen>("Localization");
		texts.presents = Label("UI_Root/Camera/Anchor/Label_presents");
		texts.loading = Label("UI_Root/Camera/Anchor/Label_loading");
		SetFonts(texts);
		var bar = Add<loadbar_scale>("UI_Root/Camera/Anchor/loadbar").transform;
		Watch("loading bar", () => Mathf.FloorToInt(bar.localScale.x / 40f) * 10 + "% of its full width");
		Add<load_warmap>("Loader");
	}

	static void TitleScreen()
	{
		var texts = Add<localization_titlescreen>("Localization");
		texts.copyright = Label("UI_Root/Camera/Anchor/Label_copyright");
		texts.loading = Label("UI_Root/Camera/Anchor/Label_loading");
		SetFonts(texts);
		Add<load_warmap_screen>("Loader");
	}

	static void Tutorial()
	{
		// What Tutorial_Control looks up by path at Awake.
		var health = Add<PlayerHealth>("Player");
		Obj("Player").transform.eulerAngles = new Vector3(0f, 15f, 0f);   // the yaw the drag step measures from
		Add<PlayerWeapons>("Player/Weapon Camera");
		var playeranim = Add<Animation>("Player/Weapon Camera/playeranim").gameObject;
		var setup = Add<player_setup>("INIT");
		setup.weapons_holder = Obj("Player/Weapon Camera/Weapons").transform;
		var gun = Add<GunScript>("Player/Weapon Camera/Weapons/3454370");
		gun.clips = 30;
		Obj("Player/Weapon Camera/Weapons/3454370", false);
		Obj("Player/Weapon Camera/Weapons/15143", false);
		var music = Add<AudioSource>("MusicPlayer");
		music.clip = new AudioClip("tutorial_music", 600f);
		music.Play();
		const string input = "Manager/InputManager/";
		Add<Drag>(input + "MouseX");
		Add<Drag>(input + "MouseY");
		var ngui = Add<NGUI_setup_script_Tutorial>("NGUI_setup");

		const string hud = "UI_Root/Camera/Anchor/";
		var texts = Add<localization_tutorial>("Localization");
		texts.TUTORIAL_SKIP = Label(hud + "TUTORIAL_SKIP");
		texts.subtitles = Label(hud + "subtitles");
		SetFonts(texts);

		Obj("Tutorial").AddComponent<AudioSource>();
		Add<Tutorial_Airstrike>("Tutorial");
		var tutorial = Add<Tutorial_Control>("Tutorial");
		tutorial.input_mouse_x = Add<InputItem>(input + "MouseX");
		tutorial.input_mouse_y = Add<InputItem>(input + "MouseY");
		tutorial.input_fire1 = Control(input + "Fire1", "Fire1");
		tutorial.input_reload = Control(input + "Reload", "Reload");
		tutorial.input_crouch = Control(input + "Crouch", "Crouch");
		tutorial.input_aim = Control(input + "Aim", "Aim");
		tutorial.input_switchweapon = Control(input + "SwitchWeapon", "SwitchWeapon");
		tutorial.loading_label = Label(hud + "Label_loading");
		tutorial.playeranim = playeranim;
		tutorial.gun_script = gun;
		var fade = Add<Renderer>("Player/Weapon Camera/fade_black");
		fade.material.color = new Color(0f, 0f, 0f, 1f);
		tutorial.fade_black = fade.gameObject;
		foreach (var field in typeof(Tutorial_Control).GetFields())
		{
			// The voice lines, played one after another on the tutorial's AudioSource.
			if (field.FieldType == typeof(AudioClip))
				field.SetValue(tutorial, new AudioClip(field.Name, 2.5f));
			// The HUD's buttons and the arrows pointing at them start hidden; each is printed when shown.
			if (field.FieldType == typeof(GameObject) && (field.Name.EndsWith("_button") || field.Name.StartsWith("arrow_")))
			{
				GameObject shown = Hidden(hud + field.Name);
				field.SetValue(tutorial, shown);
				Watch(shown.name, () => shown.activeInHierarchy ? "shown" : "hidden", "hidden");
			}
		}
		// Each control's button shows once the tutorial gives its input an id.
		ngui.inputs = new[] { tutorial.input_fire1, tutorial.input_reload, tutorial.input_crouch, tutorial.input_aim };
		ngui.buttons = new[] { tutorial.shoot_button, tutorial.reload_button, tutorial.crouch_button, tutorial.aim_button };

		// The prompts: the voice line playing, the animation, the overlay, the music and the player's health.
		Watch("voice line", () => tutorial.audio.clip != null ? tutorial.audio.clip.name : null);
		Watch("player animation", () => playeranim.animation.playing);
		Watch("fade_black", () => !fade ? "gone" : Level(fade.material.color.a, "black", "fading", "clear"));
		Watch("music", () => Level(music.volume, "playing", "fading", "silent"));
		Watch("player health", () => health.health.ToString());
	}

	static void WarMap()
	{
		// The map: seven locations with the parts _Mission_Generator_ZO finds at Awake, and two blockers.
		const string grid = "UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/";
		var labels = new UILabel[7];
		for (int i = 0; i < 7; i++)
		{
			string location = grid + "location_0" + i;
			Add<TweenScale>(location + "/Background");
			Add<TweenColor>(location + "/Background");
			Add<Renderer>(location + "/smoke_warmap/Smoke");
			labels[i] = Add<UILabel>(location + "/Label");
		}
		Obj(grid + "location_05_blocker");
		Obj(grid + "location_06_blocker");

		// The XP bar; xp_check finds its children by name.
		const string bar = "UI_Root/Camera/Anchor/xp_bar";
		Label(bar + "/Label_level");
		var slider = Add<UISlider>(bar + "/Progress_Bar");
		Label(bar + "/Label_xp");
		var star = Obj(bar + "/max_star");
		Add<xp_check>(bar).max_star = star;
		Watch("XP bar", () => Mathf.RoundToInt(slider.sliderValue * 100f) + "% to the next level");
		Watch("max star", () => star.activeInHierarchy ? "shown" : "hidden");

		var generator = Add<_Mission_Generator_ZO>("MISSION_GENERATOR");
		var list = Add<Location_Array_list>("Location_Array_list");
		list.missions_shown = 3;

		string[] difficulty = { "easy", "medium", "hard" };
		for (int i = 0; i < 7; i++)
		{
			int n = i;
			Watch("location_0" + n, () => generator.decription_mission_all[n] == null ? null
				: (generator.locations[n].activeInHierarchy ? "shown " : "hidden") + " | " + labels[n].text
				+ " | " + difficulty[generator.mission_difficulty[n]] + " | level " + generator.mission_level[n]
				+ " | " + generator.decription_mission_all[n]);
		}
	}

	// ---- building ----

	/// The object at this '/' path, made with any missing parents; a new root starts inactive until the scene wakes.
	static GameObject Obj(string path, bool active = true)
	{
		string[] names = path.Split('/');
		GameObject root = roots.Find(r => r.name == names[0]);
		if (root == null) { root = new GameObject(names[0]); root.SetActive(false); roots.Add(root); }
		Transform at = root.transform;
		for (int i = 1; i < names.Length; i++)
		{
			Transform child = at.Find(names[i]);
			if (child == null) { child = new GameObject(names[i]).transform; child.parent = at; }
			at = child;
		}
		if (!active) at.gameObject.SetActive(false);
		return at.gameObject;
	}

	static T Add<T>(string path) where T : Component { return Obj(path).AddComponent<T>(); }

	static GameObject Hidden(string path) { return Obj(path, false); }

	static InputItem Control(string path, string id) { InputItem item = Add<InputItem>(path); item.id = id; return item; }

	/// A label, printed with its text and font once it shows something and whenever either changes.
	static UILabel Label(string path)
	{
		UILabel label = Add<UILabel>(path);
		Watch(label.name, () => "\"" + label.text + "\"" + (label.font != null ? " (" + label.font.name + ")" : ""), "\"\"");
		return label;
	}

	/// Every localization script holds the same six fonts, in fields named <language>_font.
	static void SetFonts(MonoBehaviour script)
	{
		foreach (string language in fontLanguages)
			script.GetType().GetField(language + "_font").SetValue(script, fonts[language]);
	}

	// ---- printing ----

	static void Watch(string name, Func<string> read, string before = null)
	{
		watches.Add(new KeyValuePair<string, Func<string>>(name, read));
		lastShown[name] = before;
	}

	/// Prints each watched thing whose value changed this frame.
	static void Poll(float time)
	{
		foreach (var watch in watches)
		{
			string value = watch.Value();
			if (value == null || value == lastShown[watch.Key]) continue;
			lastShown[watch.Key] = value;
			Console.WriteLine(Stamp(time) + watch.Key + ": " + value);
		}
	}

	static string Level(float value, string full, string between, string none)
	{
		return value > 0.99f ? full : value < 0.01f ? none : between;
	}

	static string Stamp(float time) { return "[" + time.ToString("0.00").PadLeft(6) + "s] "; }
}
