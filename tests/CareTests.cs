/*
 * Runs the pug-care actions on a save that has finished the tutorial. Each test opens the pug
 * menu, picks a care tool and drags it onto the pug. It then checks the heart percentage in
 * PlayerPrefs, the labels, and which objects are shown. Petting, treats and bathing each get their
 * own test, and AfterTutorial builds the starting scene for all of them.
 */
using UnityEngine;
using Xunit;

public class CareTests
{
	// A new save through the tutorial: the starter pug, its two first trips, both items collected.
	static Scene AfterTutorial()
	{
		Scene scene = Fresh.Start();
		scene.Tutorial();
		return scene;
	}

	[Fact]
	public void PettingRaisesTheHeartWhileTheHandStaysOnThePug()
	{
		Scene scene = AfterTutorial();
		scene.OpenMenu();
		scene.Click("petPugClick");
		Assert.True(scene.Shown("petHand"));
		// The hand must stay on the pug while time passes; the heart is read only after the
		// nine-second wait, before Release.
		scene.DragToPug(2, -3);
		scene.Wait(9);
		int heart = PlayerPrefs.GetInt("heartpercent");
		Assert.True(heart > 0);
		Assert.Equal(heart + " %", scene.Label("heartPercent"));
		scene.Release();
		scene.Wait(2);
		Assert.False(scene.Shown("petHand"));

		scene.OpenMenu();
		scene.Click("petPugClick");
		scene.DragToPug(2, -3);
		scene.Wait(5);
		scene.Release();
		// A second, shorter petting must still add to the heart value kept from the first one.
		Assert.True(PlayerPrefs.GetInt("heartpercent") > heart);
	}

	[Fact]
	public void TreatsFeedThePugAndPaidOnesNeedTheMoney()
	{
		Scene scene = AfterTutorial();
		scene.OpenMenu();
		scene.Click("pugtapTreatClick");
		// Treat 2 is not yet bought, so tapping it opens the store and not the yes/no popup.
		scene.Click("pugtapTreat2Click");
		Assert.True(scene.Shown("storeMenu"));
		Assert.False(scene.Shown("TreatYesNopopup"));
		scene.Click("storeMenuClose");

		scene.OpenMenu();
		scene.Click("pugtapTreatClick");
		scene.Click("pugtapTreat1Click");
		// The treat is dropped away from the pug here. It stays shown as treats[0] with the heart
		// still at 0, and only the later drag onto the pug feeds it.
		scene.Press(2, -3);
		scene.Move(2, 0);
		scene.Release();
		scene.Wait(5);
		Assert.True(scene.Shown("treats[0]"));
		Assert.Equal(0, PlayerPrefs.GetInt("heartpercent"));
		scene.DragToPug(2, 0);
		scene.Wait(5);
		scene.Release();
		Assert.False(scene.Shown("treats[0]"));
		Assert.True(PlayerPrefs.GetInt("heartpercent") > 0);

		scene.OpenMenu();
		scene.Click("pugtapTreatClick");
		scene.Click("pugtapTreat4Click");
		scene.Click("TreatYesClick");
		Assert.Equal(1, PlayerPrefs.GetInt("ispurchasedTreat3"));
		// The tutorial leaves four paws, so a paws label of 2 means treat button 4
		// (ispurchasedTreat3) took two.
		Assert.Equal("2", scene.Label("pawsLabel"));
		Assert.False(scene.Shown("treatUnlock[2]"));
		scene.Click("pugtapTreat4Click");
		scene.DragToPug(2, -3);
		scene.Release();
		scene.Wait(5);
		Assert.False(scene.Shown("treats[3]"));
	}

	[Fact]
	public void TripsMakeThePugDirtyAndTheSpongeScrubsItClean()
	{
		Scene scene = AfterTutorial();
		// The chosen pug is the first id whose pugClicked flag is 1.
		int pug = System.Linq.Enumerable.First(System.Linq.Enumerable.Range(0, 100), i => PlayerPrefs.GetInt("pugClicked" + i) == 1);
		// Each trip sends the pug out, waits out the trip, and collects the item it brings back.
		// The loop stops as soon as pugBath is set. The assertion below then requires that this
		// happen within six trips.
		for (int trip = 0; trip < 6 && PlayerPrefs.GetInt("pugBath" + pug) == 0; trip++)
		{
			scene.OpenMenu();
			scene.Click("sendPugOut");
			scene.Wait(60);
			scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
			scene.Wait(4);
		}
		Assert.Equal(1, PlayerPrefs.GetInt("pugBath" + pug));
		Assert.True(scene.Shown("pugbathcolor[" + pug + "]"));

		scene.OpenMenu();
		scene.Click("pugtapBathClick");
		Assert.True(scene.Shown("Bath"));
		scene.Click("DragObjectBath.BathpopUpClose");
		scene.DragToPug(2, -2.8f);
		scene.Wait(12);
		scene.Release();
		Assert.Equal(0, PlayerPrefs.GetInt("pugBath" + pug));
		Assert.Equal(0, PlayerPrefs.GetInt("bathCount"));
		Assert.False(scene.Shown("pugbathcolor[" + pug + "]"));
		Assert.False(scene.Shown("Bath"));
		Assert.True(PlayerPrefs.GetInt("heartpercent") > 0);
	}
}
