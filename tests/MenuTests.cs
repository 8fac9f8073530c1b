/*
 * Drives the menus through Scene clicks and key presses, then checks saved PlayerPrefs, visible
 * objects and the test hooks on Application, EtceteraAndroid and Social. Tests that need a restart
 * call Quit and load a second Scene over the same folder, so only saved state carries over.
 */
using System.IO;
using Prime31;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void SettingsAreKeptAndQuitAsksFirst()
	{
		string folder = Fresh.Folder();
		Scene scene = Scene.Load(folder);
		scene.Tutorial();
		scene.Click("mainMenuClick");
		scene.Click("settingsClick");
		scene.Click("SoundOff");
		scene.Click("MusicOff");
		scene.Click("settingsClose");
		Assert.False(scene.Shown("aud"));
		scene.Quit();

		scene = Scene.Load(folder);
		Assert.False(scene.Shown("aud"));
		Assert.False(scene.Shown("mainaud"));
		Assert.False(scene.game.cam.GetComponent<AudioSource>().enabled);
		scene.Click("SoundOn");
		Assert.True(scene.Shown("aud"));
		// After SoundOn the sound key holds 0, so 0 goes with the audio object shown.
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));

		scene.Key(KeyCode.Escape);
		Assert.True(scene.Shown("QuitApplication"));
		// The button named YesClose only hides the popup, and Application.isQuitting stays false
		// until YesClick is tapped.
		scene.Click("applicationQuitYesClose");
		Assert.False(scene.Shown("QuitApplication"));
		Assert.False(Application.isQuitting);
		scene.Click("applicationQuitYesClick");
		Assert.True(Application.isQuitting);
	}

	[Fact]
	public void ScreenshotIsWrittenAndShared()
	{
		Scene scene = Fresh.Start();
		scene.Click("takeScreenshot");
		string path = EtceteraAndroid.lastSharedPath;
		Assert.Equal(Application.persistentDataPath, Path.GetDirectoryName(path));
		// Compares the first four bytes of the shared file with a fixed signature, so a real file
		// was written and not just a path reported.
		Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(path)[..4]);
		Assert.True(scene.Shown("mainMenu"));
	}

	[Fact]
	public void ReviewAsksOnTheTwentySecondMenuAndNeverAfterNo()
	{
		Scene scene = Fresh.Start();
		// Twenty-one open and close rounds show no prompt, and the twenty-second opening does.
		for (int i = 1; i <= 21; i++)
		{
			scene.Click("mainMenuClick");
			scene.Click("meunClose");
		}
		Assert.False(scene.Shown("review"));
		scene.Click("mainMenuClick");
		Assert.True(scene.Shown("review"));
		scene.Click("reviewNoIDontClick");
		Assert.False(scene.Shown("review"));
		// Once it is declined, the prompt stays hidden for 25 more openings.
		for (int i = 0; i < 25; i++)
		{
			scene.Click("meunClose");
			scene.Click("mainMenuClick");
			Assert.False(scene.Shown("review"));
		}
	}

	[Fact]
	public void MinigameTotalReachesTheLeaderboard()
	{
		string folder = Fresh.Folder();
		Scene scene = Scene.Load(folder);
		scene.Tutorial();
		scene.Quit();
		scene = Scene.Load(folder);
		// Eleven seconds after the restart the local user is signed in, and closing minigame one
		// then posts the saved total.
		scene.Wait(11);
		Assert.True(Social.localUser.authenticated);
		scene.Click("minigameOneClose");
		Assert.Equal(PlayerPrefs.GetInt("totalminigamescore"), Social.scores["YOUR_LEADERBOARD_ID"]);
	}
}
