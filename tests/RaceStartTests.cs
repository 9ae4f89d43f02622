/*
 * Drives the race host through RaceTest's Run commands, then reads the static Constant_Init state
 * and named scene objects to check how a race starts: the countdown and its sounds, touch or tilt
 * controls, HUD scaling to the screen, the chosen language and screen orientation. Each test
 * begins from the state RaceTest's constructor resets, so values set here don't carry into the
 * next test.
 */
using UnityEngine;
using Xunit;

/// <summary>Race start, control mode and sound settings, screen scaling, language, orientation.</summary>
public class RaceStartTests : RaceTest
{
	[Fact]
	public void CountdownReachesGoAfterFiveSecondsAndHidesAfterSix()
	{
		// Non-default values here show that loading level 1 itself resets gameState to -1 and
		// lapCount to 1.
		Constant_Init.gameState = 2;
		Constant_Init.lapCount = 4;
		var output = Run("load 1");
		Assert.Equal((-1, 1), (Constant_Init.gameState, Constant_Init.lapCount));
		Assert.Equal("1", Find<GUITexture>("onetwothreego").texture.name);
		Assert.True(Shown("leftbutton") && Shown("rightbutton") && Shown("reversebutton") && Shown("PauseButton"));
		Assert.False(Shown("Tilt_reversebutton"));
		Assert.Contains("sounds: music", output);
		// The touch-to-start button is hidden, so touching it starts no second countdown.
		Run("touch LevelStartButton");

		// At 4.9 s the countdown still shows "3" and gameState stays -1, and StreetLightClip has
		// played twice.
		output = Run("wait 4.9");
		Assert.Equal(-1, Constant_Init.gameState);
		Assert.Equal("3", Find<GUITexture>("onetwothreego").texture.name);
		Assert.Contains("sounds: StreetLightClip x2", output);

		// The extra 0.2 s passes the 5 s mark, where gameState turns 0 and the texture becomes
		// "go".
		output = Run("wait 0.2");
		Assert.Equal(0, Constant_Init.gameState);
		Assert.Equal("go", Find<GUITexture>("onetwothreego").texture.name);
		Assert.Contains("sounds: StreetLightClip", output);

		// By about 6.1 s the countdown texture is hidden.
		Run("wait 1");
		Assert.False(Shown("onetwothreego"));
	}

	[Fact]
	public void AStartClearedInTheInspectorWaitsForTheStartButton()
	{
		var build = PlayerLoop.buildScene;
		// The original buildScene runs first, then the HUD's buttoninput flag is cleared, so the
		// race waits for the start button.
		PlayerLoop.buildScene = level => { build(level); Find<buttoninput>("HUD").flag = false; };
		Run("load 1", "wait 6");
		Assert.Equal(-1, Constant_Init.gameState);
		Assert.False(Shown("onetwothreego") || Shown("PauseButton"));

		Run("touch LevelStartButton");
		Assert.False(Shown("LevelStartButton"));
		Assert.True(Shown("onetwothreego") && Shown("PauseButton") && Shown("leftbutton"));
		Run("wait 5");
		Assert.Equal(0, Constant_Init.gameState);
	}

	[Fact]
	public void TiltControlsShowTheTiltReverseButtonAndSteerWithTheTilt()
	{
		// With sound off, the HUD audio doesn't play and neither the music nor StreetLightClip is
		// printed.
		var output = Run("set IsTouchControls false", "set SoundOffOn 0", "load 1");
		Assert.True(Shown("Tilt_reversebutton"));
		Assert.False(Shown("leftbutton") || Shown("rightbutton") || Shown("reversebutton"));
		Assert.False(Find<AudioSource>("HUD").isPlaying);

		// A tilt of 0.5 gives a steer angle of 20.
		output += Run("wait 5", "tilt 0.5");
		Assert.Equal(20, Player.FrontLeftWheel.steerAngle, 3);
		Assert.DoesNotContain("StreetLightClip", output);
		Assert.DoesNotContain("sounds: music", output);
	}

	[Fact]
	public void LayoutScalesToTheScreenAndAScreen960WideGetsTheTabletFonts()
	{
		// Width scales x and height by 959/480, so x is about 879.04, while y and the track bar
		// use 320 to 480, a factor of 1.5 (420 and 375); 959 wide still keeps the phone fonts.
		Run("screen 959 480", "load 1");
		var pause = Find<GUITexture>("PauseButton").pixelInset;
		Assert.Equal(440 * 959 / 480f, pause.x, 3);
		Assert.Equal(280 * 1.5f, pause.y, 3);
		Assert.Equal(32 * 959 / 480f, pause.height, 3);
		Assert.Equal(1.5f * 250, Find<GUITexture>("PositionTrackBar").pixelInset.height, 3);
		Assert.Equal(360, Constant_Init.positiontrackerlength);
		Assert.Equal("title_font", Find<GUIText>("laplabel").font.name);

		// At 960 wide the _ipad fonts, a (80, 600) offset and a tracker length of 480 apply.
		Run("screen 960 640", "load 1");
		Assert.Equal("title_font_ipad", Find<GUIText>("laplabel").font.name);
		Assert.Equal("button_font_ipad", Find<GUIText>("RESTART_TEXT").font.name);
		Assert.Equal(new Vector2(80, 600), Find<GUIText>("laplabel").pixelOffset);
		Assert.Equal(480, Constant_Init.positiontrackerlength);
	}

	[Fact]
	public void ASavedLanguageWinsOverTheMachinesAndAnUnknownOneIsEnglish()
	{
		// A saved index of 2 gives German over the French machine, -1 falls back to the machine's
		// French, Korean falls to English, and the unknown 42 also gives English.
		System.Globalization.CultureInfo.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("fr-FR");
		Run("pref SelectedLang 2", "load 1");
		Assert.Equal("Runde: 1 / 3", Text("laplabel"));

		Run("pref SelectedLang -1", "load 1");
		Assert.Equal("Genoux: 1 / 3", Text("laplabel"));

		System.Globalization.CultureInfo.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("ko-KR");
		Run("load 1");
		Assert.Equal("Lap: 1 / 3", Text("laplabel"));

		Run("pref SelectedLang 42", "load 1");
		Assert.Equal("Continue", Text("RESUME_TEXT"));
	}

	[Fact]
	public void JapaneseLeavesNoTextOfTheLanguageBefore()
	{
		Run("pref SelectedLang 2", "load 1");
		// Loading Japanese after German must rewrite every text, including the shared
		// Constant_Strings fields.
		Run("pref SelectedLang 8", "load 1");
		Assert.Equal(Constant_Strings_Japanese.LOADING_TEXT, Text("LOADING_TEXT"));
		Assert.Equal(Constant_Strings_Japanese.TOUCHCONTROLS_TEXT, Constant_Strings.TOUCHCONTROLS_TEXT);
		Assert.StartsWith(Constant_Strings_Japanese.LAP + ": 1", Text("laplabel"));
	}

	[Fact]
	public void TheScreenFollowsTheDeviceBetweenTheLandscapeOrientationsOnly()
	{
		Run("load 1", "orient right");
		Assert.Equal(ScreenOrientation.LandscapeRight, Screen.orientation);
		// Portrait is ignored and the previous landscape side stays.
		Run("orient portrait");
		Assert.Equal(ScreenOrientation.LandscapeRight, Screen.orientation);
		Run("orient left");
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
	}
}
