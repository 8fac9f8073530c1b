/*
 * Tests adopting, the pugtalog and the inventory. Each test starts from a fresh save with the
 * first random pug selected and a paw balance written straight into PlayerPrefs. Adoption is
 * checked through the paw count, the pug pool string and the pugClicked flags.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CollectionTests
{
	static Scene StarterWithPaws(int paws)
	{
		Scene scene = Fresh.Start();
		scene.Click("RandomPug.SelectPug1");
		// The paw balance is set after the starter pick, so each test controls exactly how many
		// paws adoption can spend.
		PlayerPrefs.SetInt("gamePaws", paws);
		return scene;
	}

	/// <summary>
	/// Single throws unless exactly one pugClicked flag is 1, so every call also checks that only
	/// one pug is chosen.
	/// </summary>
	static int Chosen() { return Enumerable.Range(0, 100).Single(i => PlayerPrefs.GetInt("pugClicked" + i) == 1); }

	[Fact]
	public void AdoptingTakesFivePawsAndARandomPugAndSharingPaysOnce()
	{
		Scene scene = StarterWithPaws(11);
		scene.Click("mainMenuClick");
		scene.Click("newPugGenerate");
		scene.Wait(5);
		int id = Chosen();
		Assert.Equal(1, PlayerPrefs.GetInt("pug" + id));
		Assert.DoesNotContain(id, PlayerPrefs.GetString("StoreObj").Split(',').Select(int.Parse));
		// 11 paws minus the five adoption takes leaves 6.
		Assert.Equal("6", scene.Label("pawsLabel"));
		Assert.True(scene.Shown("newPugmenu"));
		Assert.Equal(PlayerPrefs.GetString("pug" + id + "name"), scene.Label("newpugnameLabel"));
		// Sharing is clicked twice but the coins end at 50, so only the first share pays.
		scene.Click("takeScreenshotNewPug");
		scene.Click("takeScreenshotNewPug");
		scene.Wait(1);
		scene.Click("NewpugPopUpClose");
		scene.Click("NewpugPopUpClose");
		Assert.False(scene.Shown("newPugmenu"));
		Assert.Equal("50", scene.Label("coinsLabel"));
	}

	[Fact]
	public void AdoptingWithTooFewPawsOpensTheStoreInstead()
	{
		// Four paws is one short of the five adoption needs. The paws, the pool and the shown
		// menus must all stay unchanged.
		Scene scene = StarterWithPaws(4);
		string pool = PlayerPrefs.GetString("StoreObj");
		scene.Click("newPugGenerate");
		scene.Wait(5);
		Assert.True(scene.Shown("storeMenu"));
		Assert.False(scene.Shown("newPugmenu"));
		Assert.Equal(4, PlayerPrefs.GetInt("gamePaws"));
		Assert.Equal(pool, PlayerPrefs.GetString("StoreObj"));
	}

	[Fact]
	public void PugtalogCountsRenamesAndChoosesAPug()
	{
		// Exactly five paws is enough for one adoption, which brings the count to 2/100 together
		// with the starter.
		Scene scene = StarterWithPaws(5);
		int starter = Chosen();
		scene.Click("newPugGenerate");
		scene.Wait(5);
		scene.Click("NewpugPopUpClose");
		Assert.NotEqual(starter, Chosen());
		scene.Click("mainMenuClick");
		scene.Click("pugtalogClick");
		Assert.Equal("2/100", scene.Label("pugtalogcounttext"));
		scene.Click("pug" + starter + "click");
		Assert.True(scene.Shown("pugtalogPopUP"));
		Assert.Equal(PlayerPrefs.GetString("pug" + starter + "name"), scene.Label("PugName"));
		Assert.NotEqual("", scene.Label("PugDescription"));
		scene.Type("PugName", "Biscuit");
		scene.Click("pugtalogPopupChooseMeClick");
		scene.Wait(2);
		Assert.False(scene.Shown("pugtalogPopUP"));
		Assert.Equal("Biscuit", PlayerPrefs.GetString("pug" + starter + "name"));
		// Choose Me moves the pugClicked flag back from the adopted pug to the starter.
		Assert.Equal(starter, Chosen());
		scene.Click("pugtalogClose");
		Assert.False(scene.Shown("pugtalog"));
	}

	[Fact]
	public void InventoryShowsACollectedItemsDescriptionAndAQuestionMarkForTheRest()
	{
		Scene scene = StarterWithPaws(0);
		scene.Click("PugClick");
		scene.Wait(7);
		int item = PlayerPrefs.GetInt("pugmouthitemvalue");
		// Only one item is collected, so the next id wraps inside 277 and is always a missing one;
		// for item 276 it gives 0.
		int missing = (item + 1) % 277;
		scene.Click("inGameMouthItem" + item);
		scene.Wait(2);
		scene.Click("mainMenuClick");
		scene.Click("inventoryClick");
		Assert.Equal("1/277", scene.Label("inventorycounttext"));
		Assert.True(scene.Shown("inventoryQuestionMarkSprite[" + missing + "]"));
		Assert.False(scene.Shown("inventoryMouthItemsSprite[" + missing + "]"));
		scene.Click("inventoryBtnclick" + missing);
		Assert.False(scene.Shown("inventoryPopUp"));
		scene.Click("inventoryBtnclick" + item);
		Assert.True(scene.Shown("inventoryPopUp"));
		Assert.True(scene.Shown("inGameMouthPopUpItems[" + item + "]"));
		Assert.NotEqual("", scene.Label("inventoryPopUpLabel"));
		scene.Click("inventoryPopupClose");
		scene.Click("inventoryClose");
		Assert.False(scene.Shown("inventoryPopUp"));
		Assert.False(scene.Shown("inventory"));
	}
}
