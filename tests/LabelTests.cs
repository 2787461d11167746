// The localizers of the loading, title, splash, tutorial, in-game, map and store screens give every label
// the font of the language and the English texts.
using System.Reflection;
using UnityEngine;
using Xunit;

public class LabelTests : Scene
{
	/// The localizer on an object named after it, with a label per label field and a distinct
	/// font per font field (both named after the field), as the scene's Inspector fills them.
	static T Localizer<T>() where T : Component
	{
		string n = typeof(T).Name;
		T c = Add<T>(n);
		foreach (FieldInfo f in typeof(T).GetFields())
		{
			if (f.FieldType == typeof(UILabel)) f.SetValue(c, Label(n + "/" + f.Name));
			if (f.FieldType == typeof(UIFont)) f.SetValue(c, Obj("fonts/" + f.Name).GetComponent<UIFont>() ?? Add<UIFont>("fonts/" + f.Name));
		}
		return c;
	}

	/// Asserts every label of the localizer is drawn with the named font.
	static void AllIn(Component c, string font)
	{
		UIFont expected = Obj("fonts/" + font).GetComponent<UIFont>();
		foreach (FieldInfo f in c.GetType().GetFields())
			if (f.FieldType == typeof(UILabel)) Assert.Same(expected, ((UILabel)f.GetValue(c)).font);
	}

	static string Text(string path) { return Label(path).text; }

	[Theory]
	[InlineData("EN", "english_font")]
	[InlineData("KO", "korean_font")]
	public void Loading_title_splash_tutorial_labels(string language, string font)
	{
		Language.SwitchLanguage(language);
		Component[] screens = { Localizer<localization_splashscreen>(), Localizer<localization_titlescreen>(),
			Localizer<localization_missionload>(), Localizer<localization_missionpreload>(), Localizer<localization_tutorial>() };
		EngineLoop.Run(0.2f);
		foreach (Component c in screens) AllIn(c, font);
		Assert.Equal("presents", Text("localization_splashscreen/presents"));
		Assert.Equal("Loading...", Text("localization_splashscreen/loading"));
		Assert.Equal("(c) All rights reserved.", Text("localization_titlescreen/copyright"));
		Assert.Equal("Loading...", Text("localization_missionload/loading"));
		Assert.Equal("", Text("localization_missionload/tips"));
		Assert.Equal("Loading...", Text("localization_missionpreload/loading"));
		Assert.Equal("Skip tutorial", Text("localization_tutorial/TUTORIAL_SKIP"));
	}

	[Theory]
	[InlineData("EN", "english_font")]
	[InlineData("KO", "korean_font")]
	public void Ingame_labels(string language, string font)
	{
		Language.SwitchLanguage(language);
		Component c = Localizer<localization_ingame>();
		EngineLoop.Step();
		AllIn(c, font);
		Assert.Equal("Mission complete", Text("localization_ingame/INGAME_MISSIONCOMPLETE"));
		Assert.Equal("Zombies killed -\nMelee", Text("localization_ingame/end_meleekills"));
		Assert.Equal("Revive?", Text("localization_ingame/revive_title"));
		Assert.Equal("Watch video", Text("localization_ingame/watch_video"));
	}

	[Fact]
	public void Map_and_store_labels()
	{
		Component c = Localizer<localization_map>();
		EngineLoop.Step();
		AllIn(c, "english_font");
		Assert.Equal("Ammo: ", Text("localization_map/store_ammo"));
		Assert.Equal("Requires level 10", Text("localization_map/MAP_REQUIRESLVL_10"));
		Assert.Equal("Zombies killed - Melee", Text("localization_map/melee_kills"));
		Assert.Equal("Store", Text("localization_map/mission_store"));

		// A language switch shows only once the flag is raised; the flag is then cleared.
		Language.SwitchLanguage("KO");
		Label("localization_map/store_ammo").text = "";
		EngineLoop.Step();
		AllIn(c, "english_font");
		Stuff.language_has_changed = true;
		EngineLoop.Step();
		Assert.False(Stuff.language_has_changed);
		AllIn(c, "korean_font");
		Assert.Equal("Ammo: ", Text("localization_map/store_ammo"));
	}
}
