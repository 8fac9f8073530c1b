/*
 * Tests the emporium basket: items from several tabs are added, the total is paid after a yes
 * click, and coins, paws and ispurchased flags are checked. A basket the balance cannot pay must
 * be refused and open the store instead. An item removed from the basket must not be bought. A cap
 * worn in room 2 must stay worn over a restart of the same save folder.
 */
using UnityEngine;
using Xunit;

public class EmporiumTests
{
	[Fact]
	public void BasketOfACoinCapAndAPawNecklaceIsBoughtWithWhatTheGamePaid()
	{
		Scene scene = Fresh.Start();
		scene.Tutorial();
		scene.Click("WatchanAd");
		int coins = int.Parse(scene.Label("coinsLabel"));
		// Before the purchase the balance is four paws and the coins are read from the label.
		Assert.Equal("4", scene.Label("pawsLabel"));

		scene.Click("emporiumClick");
		scene.Click("EmporiumCapBtn0");
		Assert.Equal("50", scene.Label("smallLabelShopLabels[0]"));
		Assert.True(scene.Shown("pugEmporiumCapShop[0]"));
		scene.Click("emporiumNecklaceTabShopClick");
		scene.Click("EmporiumNeckBtn20");
		// Cap 0 at 50 coins and necklace 20 at two paws give totals of 50 coins and 2 paws. Paying
		// them leaves coins−50 and 4−2 = 2 paws.
		Assert.Equal("50", scene.Label("commonTotalCoinsLabel"));
		Assert.Equal("2", scene.Label("commonTotalPawLabel"));
		// The cart sprite reads cart_all when the balance covers the basket, and cart_all_insuf
		// when it does not (see the next test).
		Assert.Equal("cart_all", scene.Find("cartAllInSuff").GetComponent<UISprite>().spriteName);
		scene.Click("TotalvalueClick");
		scene.Click("CommonYesClick");

		Assert.Equal((coins - 50).ToString(), scene.Label("coinsLabel"));
		Assert.Equal("2", scene.Label("pawsLabel"));
		Assert.Equal(1, PlayerPrefs.GetInt("ispurchasedCaps0"));
		Assert.Equal(1, PlayerPrefs.GetInt("ispurchasedNeck20"));
		Assert.False(scene.Shown("emporiumcapsBtnShop[0]"));
		scene.Click("emporiumClose");
		Assert.False(scene.Shown("emporium"));
	}

	[Fact]
	public void BasketTheBalanceCannotPayIsRefused()
	{
		Scene scene = Fresh.Start();
		scene.Click("RandomPug.SelectPug1");
		scene.Click("emporiumClick");
		scene.Click("emporiumMustachTabShopClick");
		scene.Click("EmporiumMouthBtn0");
		Assert.True(scene.Find("cartAllInSuff").activeInHierarchy);
		Assert.Equal("cart_all_insuf", scene.Find("cartAllInSuff").GetComponent<UISprite>().spriteName);
		scene.Click("TotalvalueClick");
		Assert.False(scene.Shown("yesNoPopupCommon"));
		Assert.True(scene.Shown("storeMenu"));
		// The starter save has no coins, so the mouth item cannot be paid and nothing may be spent
		// or flagged.
		Assert.Equal("0", scene.Label("coinsLabel"));
		Assert.Equal(0, PlayerPrefs.GetInt("ispurchasedMouth0"));
	}

	[Fact]
	public void ItemTakenOutOfTheBasketWithItsXIsNotBought()
	{
		Scene scene = Fresh.Start();
		scene.Click("RandomPug.SelectPug1");
		PlayerPrefs.SetInt("gameCoins", 100);
		scene.Click("emporiumClick");
		scene.Click("emporiumGlassTabShopClick");
		scene.Click("EmporiumEyesBtn0");
		scene.Click("EmporiumGlassesInventoryClose");
		scene.Click("emporiumTailsTabShopClick");
		scene.Click("EmporiumTailBtn0");
		// After the X removes eyes 0, the basket holds only tail 0. Its 100-coin total uses up the
		// 100 coins given above.
		Assert.Equal("100", scene.Label("commonTotalCoinsLabel"));
		scene.Click("TotalvalueClick");
		scene.Click("CommonYesClick");

		Assert.Equal("0", scene.Label("coinsLabel"));
		Assert.Equal(1, PlayerPrefs.GetInt("ispurchasedTail0"));
		Assert.Equal(0, PlayerPrefs.GetInt("ispurchasedEyes0"));
	}

	[Fact]
	public void CapWornAndRemovedInRoom2IsKeptOverRestart()
	{
		string folder = Fresh.Folder();
		Scene scene = Scene.Load(folder);
		scene.Tutorial();
		scene.Quit();
		// The 25 paws room 2 costs can't be earned in a test's time (4 from the tutorial, then 250
		// coins a paw) and billing answers unpaid, so the save is given them.
		PlayerPrefs.SetInt("gamePaws", 29);
		// Save writes the new paw count to the save file, so the next Scene.Load of this folder
		// reads 29.
		PlayerPrefs.Save();
		scene = Scene.Load(folder);
		scene.Click("newRoomPopUpClick");
		scene.Click("purchaseRoom2Click");
		Assert.True(scene.Shown("yesnoRoomPurchase"));
		scene.Click("purchaseRoom2YesClick");
		scene.Click("newRoom2Click");

		scene.Click("emporiumClick");
		scene.Click("EmporiumCapBtn10");
		scene.Click("TotalvalueClick");
		scene.Click("CommonYesClick");
		// The room takes 25 of the 29 paws, and cap 10 then takes two, leaving 2.
		Assert.Equal("2", scene.Label("pawsLabel"));
		Assert.True(scene.Shown("pugCapRoom2[10]"));
		scene.Click("StorePurcahseClick");
		scene.Click("emporiumGlassTabClick");
		scene.Click("emporiumcapTabClick");
		Assert.True(scene.Shown("emporiumcapsRemoveLabel[10]"));
		// The cap button toggles the worn cap: the first click takes cap 10 off and clears
		// pug0caps2ndRoom10, and the second click puts it back.
		scene.Click("EmporiumCapBtn10");
		Assert.False(scene.Shown("pugCapRoom2[10]"));
		Assert.Equal(0, PlayerPrefs.GetInt("pug0caps2ndRoom10"));
		scene.Click("EmporiumCapBtn10");
		Assert.Equal(1, PlayerPrefs.GetInt("pug0caps2ndRoom10"));
		scene.Click("wearRemovePurcahseClick");
		scene.Click("emporiumClose");
		scene.Quit();

		scene = Scene.Load(folder);
		// After the restart, cap 10 shows only once room 2 is opened, and there it is still worn.
		Assert.False(scene.Shown("pugCapRoom2[10]"));
		scene.Click("newRoom2Click");
		Assert.True(scene.Shown("pugCapRoom2[10]"));
		Assert.True(scene.Shown("pugEmporiumCap[10]"));
	}
}
