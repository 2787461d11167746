// Level look: flashlight, lightmaps, far objects hidden, GUI camera size, load bar, menu sprite.
using UnityEngine;
using Xunit;

/// <summary>
/// Each test builds the objects a level script finds by path, attaches the script and drives
/// EngineLoop. It then checks what the script set on lights, renderers, transforms or cameras.
/// </summary>
public class LookTests : ProbeScene
{
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void Flashlight_follows_the_night_flag(bool night)
	{
		// The flag is set before the switch exists. One step is then enough for the light's
		// enabled state to equal the flag, in both the day and the night case.
		Stuff.is_nighttime = night;
		Light light = Add<Light>("Player/flashlight");
		Add<flashlight_switch>("Player/flashlight");
		EngineLoop.Step();
		Assert.Equal(night, light.enabled);
	}

	[Fact]
	public void Lightmaps_load_the_bar_grows_and_the_menu_sprite_runs()
	{
		lightmap_load maps = Add<lightmap_load>("Lightmaps");
		Assert.NotNull(maps.lightmap_day);
		Assert.NotNull(maps.lightmap_night);
		Transform bar = Obj("Loading/bar").transform;
		bar.gameObject.AddComponent<loadbar_scale>();
		exSpriteAnimation sprite = Add<exSpriteAnimation>("Menu/runner");
		Add<menu_playanim>("Menu/runner");
		EngineLoop.Step();
		// The bar starts at x 5 after one step. At 2.5 seconds it is near half of its final 400 by
		// 30 (x about 200, y about 15). By 5.5 seconds it has stopped at exactly that full size.
		Assert.Equal(new Vector3(5, 1, 1), bar.localScale);
		Assert.Equal("run_45R", sprite.playingClip);
		EngineLoop.Run(2.5f);
		Assert.InRange(bar.localScale.x, 190f, 215f);
		Assert.InRange(bar.localScale.y, 14f, 17f);
		EngineLoop.Run(3f);
		Assert.Equal(new Vector3(400, 30, 1), bar.localScale);
	}

	[Fact]
	public void Far_objects_are_hidden_by_distance_except_city_ones_in_sniper_missions()
	{
		Transform player = Obj("Player").transform;
		Renderer Piece<T>(string name, float x) where T : Component
		{
			Renderer r = Add<Renderer>(name);
			r.transform.position = new Vector3(x, 0, 0);
			r.gameObject.AddComponent<T>();
			return r;
		}
		// With the player at the origin, a and b are 30 away, c 60, d and f 70, and e 90. Only b
		// and d are expected shown. The 25-type hides at 30, the 50-type shows at 30 but not at
		// 60, and the city type shows at 70 but not at 90. f is hidden by its own distance of 40.
		Renderer near25 = Piece<hide_polygons_25>("a", 30), near50 = Piece<hide_polygons_50>("b", 30),
			far50 = Piece<hide_polygons_50>("c", 60), city = Piece<hide_polygons_city>("d", 70),
			farCity = Piece<hide_polygons_city>("e", 90), ownCity = Piece<hide_polygons_city>("f", 70);
		ownCity.GetComponent<hide_polygons_city>().disappear_distance = 40;
		EngineLoop.Run(0.7f);
		Assert.Equal(new[] { false, true, false, true, false, false },
			new[] { near25.enabled, near50.enabled, far50.enabled, city.enabled, farCity.enabled, ownCity.enabled });
		// At x 40 the distances become a and b 10, c 20, d and f 30, and e 50. That puts every
		// piece inside its hide distance.
		player.position = new Vector3(40, 0, 0);
		EngineLoop.Run(0.5f);
		Assert.True(near25.enabled && far50.enabled && farCity.enabled && ownCity.enabled);
		// In a sniper mission, far away at x 1000, the ordinary pieces hide. All three city pieces
		// stay shown, even f with its 40-unit limit.
		Stuff.mission_type = "SNIPER";
		player.position = new Vector3(1000, 0, 0);
		EngineLoop.Run(0.5f);
		Assert.False(near25.enabled || near50.enabled);
		Assert.True(city.enabled && farCity.enabled && ownCity.enabled);
	}

	[Theory]
	[InlineData(1024, 768, 1.15f, 1.24f)]
	[InlineData(1400, 1000, 1f, 1f)]
	public void Gui_camera_size_follows_the_aspect_ratio(int width, int height, float ingame, float warmap)
	{
		Screen.SetResolution(width, height, true);
		Camera hud = Add<Camera>("NGUI_root/Camera");
		Add<ipad_detector_ingame>("NGUI_root/ipad");
		Camera map = Add<Camera>("Map/Camera");
		Add<ipad_detector_warmap>("Map/ipad").gui_cam = map;
		// Both cameras start at 5, so a size the detectors never set would fail the check. A 4:3
		// screen expects 1.15 and 1.24, while the 1.4 ratio expects 1 for both.
		hud.orthographicSize = map.orthographicSize = 5;
		EngineLoop.Step();
		Assert.Equal(ingame, hud.orthographicSize);
		Assert.Equal(warmap, map.orthographicSize);
	}
}
