/*
 * Checks that a new save starts on pug selection with both pug pools and a special-food string
 * seeded, and zero coins and paws. The same folder is then loaded a second time after the tutorial
 * and a quit. The second start must open the main menu with the coins kept, and the restart button
 * must request a quit and remove the firsttimescore key.
 */
using UnityEngine;
using Xunit;

public class BootTests
{
	[Fact]
	public void NewSaveIsSeededAndSecondStartContinuesIt()
	{
		string folder = Fresh.Folder();
		Scene scene = Scene.Load(folder);
		Assert.True(scene.Shown("selectPug"));
		Assert.False(scene.Shown("mainMenu"));
		// A new pool holds every id in order, for example "0,1,…,99" for the 100 pugs and "0,…,40"
		// for the 41 room-2 pugs.
		Assert.Equal(string.Join(",", System.Linq.Enumerable.Range(0, 100)), PlayerPrefs.GetString("StoreObj"));
		Assert.Equal(string.Join(",", System.Linq.Enumerable.Range(0, 41)), PlayerPrefs.GetString("StoreObj2ndRoom"));
		Assert.Equal("0", scene.Label("coinsLabel"));
		Assert.Equal("0", scene.Label("pawsLabel"));
		Assert.NotEqual("", PlayerPrefs.GetString("sysStringSpecialfood"));

		scene.Tutorial();
		Assert.Equal(1, PlayerPrefs.GetInt("pugsentfirsttime"));
		string coins = scene.Label("coinsLabel");
		scene.Quit();

		Scene again = Scene.Load(folder);
		Assert.False(again.Shown("selectPug"));
		Assert.True(again.Shown("mainMenu"));
		Assert.Equal(coins, again.Label("coinsLabel"));
		// After the tutorial the pool must no longer start with id 0: "1,2,…" gives "1," and
		// passes, while "0,1,…" fails. Substring throws if the pool has fewer than two characters.
		Assert.DoesNotContain("0,", PlayerPrefs.GetString("StoreObj").Substring(0, 2));

		again.Click("restart");
		Assert.True(Application.isQuitting);
		Assert.False(PlayerPrefs.HasKey("firsttimescore"));
	}
}
