using Prime31;
using UnityEngine;
using Xunit;

public class HelperTests
{
	// The tutorial, where both helpers take a short free trip while the pug is out; then the pug
	// is home and the helpers are gone.
	static Scene AfterTutorial()
	{
		Scene scene = Fresh.Start();
		scene.Click("RandomPug.SelectPug1");
		scene.Click("PugClick");
		scene.Wait(7);
		scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
		scene.Wait(6);
		scene.Click("PugClick");
		foreach (string helper in new[] { "PugHelper1Click", "PugHelper2Click" })
		{
			scene.Click("selecthelperPug");
			scene.Wait(3);
			scene.Click(helper);
			scene.Wait(3);
		}
		scene.Wait(10);
		Collect(scene, 1);
		Collect(scene, 2);
		scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
		scene.Wait(6);
		return scene;
	}

	// The item a helper shows in its mouth, or -1.
	static int Carried(GameManager game, int helper)
	{
		return System.Array.FindIndex(helper == 1 ? game.inGameMouthItemsHelper1 : game.inGameMouthItemsHelper2, o => o.activeSelf);
	}

	// A pug's tap menu; after a menu button (send out, bath) the count still says open, and the
	// first tap only closes.
	static void OpenMenu(Scene scene, string pug)
	{
		scene.Click(pug);
		if (!scene.Shown("pugtapMenu")) scene.Click(pug);
		Assert.True(scene.Shown("pugtapMenu"));
	}

	[Fact]
	public void BoughtHelpersAreBathedSentOutAndBringItemsAndCoins()
	{
		Scene scene = AfterTutorial();
		Assert.True(scene.Shown("helperpugsLocked"));
		scene.Click("helperpugslockedClick");
		Assert.True(scene.Shown("pugChatWindow9"));
		scene.Click("helperpugslockedClose");
		scene.Click("storeMenuClick");
		scene.Click("helperpawsclick");
		Assert.Equal(0, PlayerPrefs.GetInt("purchasedhelperPugs"));
		IAP.MarkBoughtForTest("helperpugs");
		scene.Click("helperpawsclick");
		IAP.ResetForTest();
		Assert.Equal(1, PlayerPrefs.GetInt("purchasedhelperPugs"));
		scene.Click("storeMenuClose");

		// Three short trips of the pug make its next ones last over half a minute: time, on each,
		// to pet a helper and scrub it with its sponge before sending it out.
		for (int trip = 0; trip < 3; trip++)
		{
			OpenMenu(scene, "PugClick");
			scene.Click("sendPugOut");
			scene.Wait(15);
			scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
			scene.Wait(6);
		}
		for (int h = 1; h <= 2; h++)
		{
			OpenMenu(scene, "PugClick");
			scene.Click("sendPugOut");
			scene.Click("selecthelperPug");
			scene.Wait(2);
			// Petting a helper lasts as long as petting the pug: one tick a second, eight ticks.
			OpenMenu(scene, "PugHelper" + h + "Click");
			scene.Click("petPugClick");
			scene.Press(2, -3);
			scene.Move(h == 1 ? -2 : 1.75f, -1.1f);
			scene.Wait(6);
			Assert.True(scene.Shown("petHand"));
			scene.Release();
			scene.Wait(4);
			OpenMenu(scene, "PugHelper" + h + "Click");
			scene.Click("pugtapBathClick");
			Assert.True(scene.Shown("helper" + h + "Bath"));
			scene.Press(-2, -2.9f);
			scene.Move(h == 1 ? -2 : 1.75f, -1.1f);
			scene.Wait(12);
			scene.Release();
			Assert.False(scene.Shown("helper" + h + "Bath"));
			Assert.Equal(0, PlayerPrefs.GetInt("helper" + h + "bathCount"));
			Assert.EndsWith("dirt_5", scene.Find("pugbathHelper" + h + "color").GetComponent<UI2DSprite>().sprite2D.name);
			OpenMenu(scene, "PugHelper" + h + "Click");
			scene.Click("sendPugOut");
			if (h == 1)
			{
				scene.Wait(35);
				scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
				scene.Wait(6);
			}
		}
		Assert.Equal(1, PlayerPrefs.GetInt("helper2pugsendout"));
		Assert.Equal("0", scene.Label("helperpugscountlabel"));

		// The pug is back within a minute; the helpers within 3000 seconds.
		scene.Wait(35);
		scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
		scene.Wait(6);
		// Room 2, bought with paws from the store, is where the player waits for them.
		scene.Click("storeMenuClick");
		IAP.MarkBoughtForTest("30paws");
		scene.Click("paws30click");
		IAP.ResetForTest();
		scene.Click("storeMenuClose");
		scene.Click("newRoomPopUpClick");
		scene.Click("purchaseRoom2Click");
		scene.Click("purchaseRoom2YesClick");
		scene.Click("newRoom2Click");
		scene.Wait(3000);
		Assert.True(scene.Shown("helperpugsNotifySprite"));
		scene.Click("selecthelperPug");
		Assert.True(scene.Shown("Room2HelperPopup"));
		scene.Click("Room2HelperPopupNoClick");
		Assert.False(scene.Shown("Room2HelperPopup"));
		scene.Click("selecthelperPug");
		scene.Click("Room2HelperPopupYesClick");
		Assert.True(scene.Shown("room1"));

		int coins = PlayerPrefs.GetInt("gameCoins");
		Collect(scene, 1);
		// Helper 1's menu opened and closed leaves the helpers button working.
		OpenMenu(scene, "PugHelper1Click");
		scene.Click("PugHelper1Click");
		Collect(scene, 2);
		Assert.True(PlayerPrefs.GetInt("gameCoins") > coins);
		Assert.False(scene.Shown("helperpugsNotifySprite"));
	}

	// The helpers button hands over what the next helper brought; the player taps it.
	static void Collect(Scene scene, int helper)
	{
		scene.Click("selecthelperPug");
		int item = Carried(scene.game, helper);
		Assert.True(item >= 0);
		scene.Wait(3);
		scene.Click("inGameMouthItem" + item);
		Assert.Equal(1, PlayerPrefs.GetInt("inGameItems" + item));
		scene.Wait(6);
	}
}
