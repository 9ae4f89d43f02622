/*
 * Checks the pause menu, the buttons that load scenes, and the end screens, using the RaceTest
 * helpers and the text the host prints. Constant_Init.gameState is 0 while racing, 1 on the
 * winner's screen, 2 on the losing screen and -1 after a load or restart; Time.timeScale is 0
 * while paused. Hidden buttons must not react to touches, Next Level must wrap after level 3, and
 * a button click must be heard only while sound is on.
 */
using UnityEngine;
using Xunit;

/// <summary>Pause and resume, the buttons that load a scene, the end screens and the button sound.</summary>
public class MenuTests : RaceTest
{
	[Fact]
	public void PauseFreezesTheRaceAndContinueBringsTheHudBack()
	{
		Race();
		// Touching Resume when the race is not paused changes nothing.
		Run("wait 1", "touch Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Shown("Resume"));

		Run("touch PauseButton");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Shown("Resume") && Shown("Restart") && Shown("ExitToMainMenu") && Shown("PAUSEDTITLE_TEXT") && Shown("TransparentScreen"));
		Assert.False(Shown("laplabel") || Shown("leftbutton") || Shown("PauseButton"));
		var place = Player.transform.position;
		Run("wait 1");
		// With the time scale at 0 the car must not move; after resuming it must move again.
		Assert.Equal(place, Player.transform.position);

		Run("touch Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Shown("laplabel") && Shown("leftbutton") && Shown("PauseButton"));
		Assert.False(Shown("Resume") || Shown("TransparentScreen"));
		Run("wait 0.1");
		Assert.NotEqual(place, Player.transform.position);
	}

	[Fact]
	public void RestartShowsTheLoadingScreenAndStartsTheSameRaceAfresh()
	{
		// Next Level is hidden while paused, so touching it leaves level 2 loaded.
		Run("load 2", "wait 10", "touch PauseButton", "touch NextLevel");
		Assert.Equal(2, Application.loadedLevel);

		var output = Run("touch Restart");
		Assert.Matches("the scene ends showing:\n(.*\n)*  screens: .*LoadingScreen", output);
		Assert.Equal(2, Application.loadedLevel);
		// The restart must reset everything: state -1, time scale 1, lap 1 and no checkpoints.
		Assert.Equal((-1, 1f, 1, 0), (Constant_Init.gameState, Time.timeScale, Constant_Init.lapCount, Constant_Init.playerCheckpointCrossed));
		Assert.Equal("1", Find<GUITexture>("onetwothreego").texture.name);
	}

	[Fact]
	public void NextLevelWrapsPastTheLastLevelAndMainScreenLoadsTheMenu()
	{
		Run("load 2");
		Constant_Init.gameState = 1;
		Run("wait 0.02", "touch NextLevel");
		// Next Level goes from 2 to 3, then wraps from 3 back to 1.
		Assert.Equal(3, Application.loadedLevel);

		Constant_Init.gameState = 1;
		Run("wait 0.02", "touch NextLevel");
		Assert.Equal(1, Application.loadedLevel);

		Constant_Init.gameState = 2;
		// On the losing screen, Retry reloads the current level and resets the state to -1.
		Run("wait 0.02", "touch Retry");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(-1, Constant_Init.gameState);

		Constant_Init.gameState = 1;
		Run("wait 0.02");
		var output = Run("touch ExitToMainMenu");
		// Level 0 is the main menu; the output must show no error and the button click sound.
		Assert.Equal(0, Application.loadedLevel);
		Assert.Contains("main menu, which is not part of this code", output);
		Assert.DoesNotContain("error:", output);
		Assert.Contains("sounds: ButtonClip", output);
	}

	[Fact]
	public void ARaceWithNoInputEndsOnTheWinnersScreen()
	{
		Race();
		RaceToTheEnd();
		Assert.Equal(1, Constant_Init.gameState);
		Assert.Equal(("Winner", "1st Place"), (Text("WINNER_TEXT"), Text("PLACE_TEXT")));
		Assert.True(Shown("Restart") && Shown("NextLevel") && Shown("ExitToMainMenu") && Shown("WINNER_TEXT"));
		Assert.False(Shown("Retry") || Shown("laplabel") || Shown("PauseButton"));
		// Retry is hidden on the winner's screen, so touching it loads nothing.
		Run("touch Retry");
		Assert.Equal(1, Constant_Init.gameState);
	}

	[Fact]
	public void HoldingReverseOftenEndsOnTheLosingScreen()
	{
		Race();
		// Reverse bursts are repeated while the race is still running, up to 40 times, so the loop
		// always ends.
		for (int i = 0; Constant_Init.gameState == 0 && i < 40; i++) Run("hold reversebutton 1", "wait 3");
		RaceToTheEnd();
		Assert.Equal(2, Constant_Init.gameState);
		Assert.Equal(("-YOU LOSE-", "Try Again You can do it !"), (Text("WINNER_TEXT"), Text("PLACE_TEXT")));
		Assert.True(Shown("Retry") && Shown("ExitToMainMenu"));
		Assert.False(Shown("NextLevel") || Shown("Restart"));
	}

	[Fact]
	public void TheWinnersScreenNamesThePlayersPlace()
	{
		// Three reverse bursts leave the player to cross the line just behind ComputerCar1.
		Run("load 1", "wait 5.2");
		for (int i = 0; i < 3; i++) Run("hold reversebutton 1", "wait 2");
		RaceToTheEnd();
		Assert.Equal(1, Constant_Init.gameState);
		Assert.Equal("2nd Place", Text("PLACE_TEXT"));
	}

	[Fact]
	public void MenuButtonsClickOnlyWhenSoundIsOn()
	{
		Race();
		Assert.Contains("sounds: ButtonClip", Run("touch PauseButton"));
		// With SoundOffOn at 0, the Resume touch plays no sound.
		Assert.Contains("sounds: none", Run("set SoundOffOn 0", "touch Resume"));
	}
}
