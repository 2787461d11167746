// The tutorial, from the start, driven by the player's actions each step waits for.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class TutorialTest : Scene
{
	[Fact]
	public void TutorialStepsFollowThePlayersActions()
	{
		var ph = Add<PlayerHealth>("Player");
		GameObject player = ph.gameObject;
		player.transform.eulerAngles = new Vector3(0, 15, 0);
		Add<PlayerWeapons>("Player/Weapon Camera");
		var gun = Add<GunScript>("Player/Weapon Camera/Weapons/3454370");
		GameObject pistol = Obj("Player/Weapon Camera/Weapons/15143");
		Add<player_setup>("INIT").weapons_holder = gun.transform.parent;
		var ngui = Add<NGUI_setup_script_Tutorial>("NGUI_setup");
		Add<AudioSource>("MusicPlayer");
		var mouse = Add<Drag>("Manager/InputManager/MouseX");
		Add<Drag>("Manager/InputManager/MouseY");
		var voice = Add<AudioSource>("Tutorial");
		var air = Add<Tutorial_Airstrike>("Tutorial");
		var tc = Add<Tutorial_Control>("Tutorial");
		// Fills every public field that is still null by its type: audio clips named after the
		// field, and InputItems and GameObjects under "NGUI/" named after it.
		foreach (var f in typeof(Tutorial_Control).GetFields().Where(f => f.GetValue(tc) == null))
		{
			if (f.FieldType == typeof(AudioClip)) f.SetValue(tc, new AudioClip(f.Name, 1f));
			if (f.FieldType == typeof(InputItem)) f.SetValue(tc, Add<InputItem>("NGUI/" + f.Name));
			if (f.FieldType == typeof(GameObject)) f.SetValue(tc, Obj("NGUI/" + f.Name));
		}
		tc.playeranim.AddComponent<Animation>();
		tc.gun_script = gun;
		gun.clips = 40;
		tc.loading_label = Label("NGUI/Loading");
		// Inputs and buttons are listed in the same order, pairing fire, reload, crouch and aim.
		ngui.inputs = new[] { tc.input_fire1, tc.input_reload, tc.input_crouch, tc.input_aim };
		ngui.buttons = new[] { tc.shoot_button, tc.reload_button, tc.crouch_button, tc.aim_button };
		// Arrows are found by field name, so each step can check exactly which ones are visible.
		var arrows = typeof(Tutorial_Control).GetFields().Where(f => f.Name.StartsWith("arrow_"))
			.Select(f => (GameObject)f.GetValue(tc)).ToArray();
		// All buttons and arrows start hidden, so any that are visible after a step were shown by
		// the tutorial.
		foreach (var f in typeof(Tutorial_Control).GetFields().Where(f => f.Name.EndsWith("_button")))
			((GameObject)f.GetValue(tc)).SetActive(false);
		foreach (var a in arrows) a.SetActive(false);

		// (the player's action, seconds after it, voice line then, arrow shown, control shown)
		var steps = new (Action act, float secs, string clip, string arrow, GameObject control)[]
		{
			(() => { }, 16f, "C_medkit", "arrow_medkit", tc.medkit_button),
			(() => tc.medkit_pushed = true, 6f, "E_dragscreen", "arrow_drag", null),
			(() => player.transform.eulerAngles = new Vector3(0, 60, 0), 9.5f, "I_shortbursts", "arrow_shoot", tc.shoot_button),
			(() => { tc.firebutton_pushed = true; gun.clips = 15; }, 0.5f, "J_buyammo", "arrow_buyammo", tc.buyammo_button),
			(() => tc.buyammo_pushed = true, 1f, "K_reload", "arrow_reload", tc.reload_button),
			(() => tc.reload_pushed = true, 0.5f, "K_reload", "", null),
			(() => Stuff.level_infantry_kills = 2, 5f, "N_crouch", "arrow_crouch", tc.crouch_button),
			(() => tc.crouch_pushed = true, 5f, "P_aim", "arrow_aim", tc.aim_button),
			(() => tc.aim_pushed = true, 5f, "P2_takeoutsniper", "", null),
			(() => { Stuff.level_sniper_kills = 1; ph.health = 5; }, 12.5f, "T_airstrike", "arrow_airstrike", tc.airstrike_button),
			(() => tc.airstrike_pushed = true, 1.5f, "bombsaway", "", null),
			(() => Stuff.level_vehicle_kills = 1, 9f, "V_goodjob", "", null),
		};
		// Each step does the player's action, advances time, then checks the voice line, the
		// comma-joined visible arrow names (empty for none) and the control shown.
		foreach (var s in steps)
		{
			s.act();
			EngineLoop.Run(s.secs);
			Assert.Equal(s.clip, voice.clip.name);
			Assert.Equal(s.arrow, string.Join(",", arrows.Where(a => a.activeSelf).Select(a => a.name)));
			Assert.True(s.control == null || s.control.activeSelf, s.clip);
			// Health must be back at 20 after every step, including the one that drops it to 5.
			Assert.Equal(20f, ph.health);
		}

		Assert.Equal("title_screen", EngineLoop.RequestedLevel);
		Assert.Equal("Loading...", tc.loading_label.text);
		Assert.True(Stuff.tutorial_complete && air.airstrike && tc.zombie_go && tc.sniper_go && tc.tank_go);
		// The equipped weapons are named after the weapon objects, and only the first is left
		// active.
		Assert.Equal(new[] { "3454370", "15143" }, Stuff.weapons_equipped);
		Assert.True(gun.gameObject.activeSelf && !pistol.activeSelf);
		// Six inputs receive ids, while switch-weapon gets an empty one.
		Assert.Equal(new[] { "Mouse X", "Mouse Y", "Fire1", "Reload", "Crouch", "Aim", "" },
			new[] { tc.input_mouse_x, tc.input_mouse_y, tc.input_fire1, tc.input_reload, tc.input_crouch, tc.input_aim, tc.input_switchweapon }.Select(i => i.id));
		Assert.Equal(-60f, tc.reload_button.transform.localPosition.y);
		Assert.Equal(2f, mouse.sensitivity);
		// The Tutorial object no longer exists when the run ends.
		Assert.Null(GameObject.Find("Tutorial"));
	}
}
