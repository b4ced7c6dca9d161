using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs, through the real scripts on the engine stand-in; one class, as the stand-in's state is
/// static.
/// </summary>
public class MenuTests
{
	public MenuTests()
	{
		PlayerPrefs.DeleteAll();
		Screen.width = 1200;
		Screen.height = 720;
	}

	/// <summary>
	/// The lines that the action writes to standard output.
	/// </summary>
	private static string[] Run(Action action)
	{
		// Output is swapped only for the action and restored in finally, so a failing action still
		// leaves the console as it was; empty lines are dropped from the result.
		StringWriter output = new StringWriter();
		TextWriter standard = Console.Out;
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(standard);
		}
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	private static string[] Clicked(float x, float y)
	{
		// Label lines are filtered out so only a click's effects remain, such as activity calls
		// and level loads.
		return MenuTests.Run(() => Engine.Click(x, y)).Where(line => !line.StartsWith("label: ")).ToArray();
	}

	[Fact]
	public void MainMenuScalesToTheScreenAndPlayLoadsTheScene()
	{
		// Twice the default 1200x720; the click that loads the scene at (2000, 600) is the point
		// (1000, 300) doubled, and that undoubled point does nothing.
		Screen.width = 2400;
		Screen.height = 1440;
		MenuTests.Run(() => Engine.Load(new MainMenu()));
		Assert.Empty(MenuTests.Clicked(1000f, 300f));
		Assert.Equal(new[] { "load level: scene" }, MenuTests.Clicked(2000f, 600f));
	}

	[Fact]
	public void MainMenuMoreAppsAndTopListCallTheActivity()
	{
		MenuTests.Run(() => Engine.Load(new MainMenu()));
		Assert.Equal(new[] { "activity: disMoreMyApp(\"\")" }, MenuTests.Clicked(1000f, 400f));
		Assert.Equal(new[] { "activity: disAdTop(\"\")" }, MenuTests.Clicked(1000f, 500f));
	}

	[Fact]
	public void MainMenuAsksForTheBannerAndPassesOnTheBackKey()
	{
		Assert.Equal(new[] { "activity: disAdmob(\"\")" }, MenuTests.Run(() => Engine.Load(new MainMenu())));
		Assert.Equal(new[] { "activity: disMainBackClick(\"\")" }, MenuTests.Run(() => Engine.KeyUp(KeyCode.Escape)));
	}

	[Fact]
	public void EndMenuRevealsTheFiguresOneSecondAtATime()
	{
		PlayerPrefs.SetInt("playerTotalHits", 10);
		PlayerPrefs.SetInt("playerSuccessfulHits", 5);
		PlayerPrefs.SetInt("playerEffectivity", 50);
		PlayerPrefs.SetInt("enemyTotalHits", 8);
		PlayerPrefs.SetString("winner", "PC wins");
		Engine.Load(new EndMenu());
		// Ten one-second waits, one output block each; labels grow 0, 1, 2, 3, 3, 4, 5, 6, 6, 7,
		// the ad call falls in block index 8 (the ninth second), and the enemy figures that were
		// never stored read 0.
		string[][] seconds = Enumerable.Range(1, 10).Select(second => MenuTests.Run(() => Engine.Wait(1))).ToArray();
		Assert.Equal(new[] { 0, 1, 2, 3, 3, 4, 5, 6, 6, 7 }, seconds.Select(lines => lines.Count(line => line.StartsWith("label: "))));
		Assert.Equal(new[] { "-- 10 s", "label: Player Total Hits: 10", "label: Player Successful Hits: 5", "label: Player Effectivity: 50%", "label: PC AI Total Hits: 8", "label: PC AI Successful Hits: 0", "label: PC AI Effectivity: 0%", "label: PC wins" }, seconds[9]);
		Assert.Equal(new[] { 8 }, Enumerable.Range(0, 10).Where(second => seconds[second].Contains("activity: disAdTop(\"\")")));
	}

	[Fact]
	public void EndMenuShowsNoWinnerThatWasNeverStored()
	{
		Engine.Load(new EndMenu());
		MenuTests.Run(() => Engine.Wait(9));
		Assert.DoesNotContain("activity: disAdTop(\"\")", MenuTests.Run(Engine.Frame));
		// Without a stored winner the tenth second shows six labels instead of seven.
		Assert.Equal(6, MenuTests.Run(() => Engine.Wait(1)).Count(line => line.StartsWith("label: ")));
	}

	[Fact]
	public void EndMenuButtonsWakeAtSecondSix()
	{
		Engine.Load(new EndMenu());
		MenuTests.Run(() => Engine.Wait(5));
		Assert.Empty(MenuTests.Clicked(1000f, 500f));
		Assert.Empty(MenuTests.Clicked(1000f, 650f));
		MenuTests.Run(() => Engine.Wait(1));
		Assert.Equal(new[] { "activity: disAdBackToMain(\"\")", "load level: intro" }, MenuTests.Clicked(1000f, 500f));
		Assert.Equal(new[] { "activity: disMoreMyApp(\"\")" }, MenuTests.Clicked(1000f, 650f));
	}

	[Fact]
	public void EndMenuAsksForARatingOnTheSecondVisitOnly()
	{
		string[][] visits = Enumerable.Range(1, 3).Select(visit => MenuTests.Run(() => Engine.Load(new EndMenu()))).ToArray();
		Assert.Equal(new[] { new string[0], new[] { "activity: disRate(\"\")" }, new string[0] }, visits);
	}

	[Fact]
	public void NativerSwallowsFailuresOnlyWithoutAParameter()
	{
		string[] lines = MenuTests.Run(() =>
		{
			// A call without a parameter passes an empty string, and a failing one, like the
			// unknown method here, writes nothing and does not throw.
			Nativer.fun(Nativer.FUN_SHOW_AD_DONE);
			Nativer.fun("missing");
			Nativer.fun(Nativer.FUN_SHARE, "link");
		});
		Assert.Equal(new[] { "activity: disAdDone(\"\")", "activity: share(\"link\")" }, lines);
		Assert.ThrowsAny<Exception>(() => Nativer.fun("missing", "link"));
	}

	[Fact]
	public void GetCenterRectCentresOnTheScreen()
	{
		// On the default 1200x720 screen: x = (1200 - 400) / 2 = 400 and y = (720 - 200) / 2 =
		// 260.
		Rect rect = Nativer.getCenterRect(400f, 200f);
		Assert.Equal((400f, 260f, 400f, 200f), (rect.x, rect.y, rect.width, rect.height));
	}

	[Fact]
	public void VolumesAreOneUntilSaved()
	{
		Assert.Equal((1f, 1f), (PrefsHelper.BackgroundVolum, PrefsHelper.EffectVolume));
		PrefsHelper.BackgroundVolum = 0.5f;
		Assert.Equal((0.5f, 1f), (PrefsHelper.BackgroundVolum, PrefsHelper.EffectVolume));
		PrefsHelper.EffectVolume = 0.25f;
		Assert.Equal((0.5f, 0.25f), (PrefsHelper.BackgroundVolum, PrefsHelper.EffectVolume));
	}
}
