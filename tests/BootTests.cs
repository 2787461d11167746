// Boot language and title routing: the first two scenes.
using System.Globalization;
using UnityEngine;
using Xunit;

public class BootTests : Scene
{
	/// Asserts the scene asks for the level about `seconds` after it starts, and not before.
	static void LoadsAt(string level, float seconds)
	{
		string got = null;
		EngineLoop.LevelLoaded += l => got = l;
		EngineLoop.Run(seconds - 0.05f);
		Assert.Null(got);
		EngineLoop.Run(0.15f);
		Assert.Equal(level, got);
	}

	[Fact]
	public void Boot_language()
	{
		PlayerPrefs.SetString("current_language", "KO");
		Add<load_warmap>("boot");
		Assert.Equal("KO", Stuff.current_language);
		Assert.Equal(LanguageCode.KO, Language.CurrentLanguage());
		LoadsAt("title_screen", 1.5f);

		// No saved choice: the system language (Japanese) is used, and the next screen shows its font.
		PlayerPrefs.DeleteKey("current_language");
		CultureInfo before = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo("ja-JP");
		try { Add<load_warmap>("boot"); }
		finally { CultureInfo.CurrentUICulture = before; }
		Assert.Equal("JA", Stuff.current_language);
		var splash = Add<localization_splashscreen>("splash");
		splash.english_font = Add<UIFont>("en");
		splash.japanese_font = Add<UIFont>("ja");
		splash.presents = Label("splash/presents");
		splash.loading = Label("splash/loading");
		EngineLoop.Run(0.2f);
		Assert.Same(splash.japanese_font, splash.presents.font);
		Assert.Equal("presents", splash.presents.text);
		LoadsAt("title_screen", 1.3f);
	}

	[Fact]
	public void Title_routing()
	{
		Add<load_warmap_screen>("title");
		LoadsAt("tutorial", 3.5f);

		MasterSave.Save();
		Add<load_warmap_screen>("title");
		LoadsAt("war_map", 2f);
	}
}
