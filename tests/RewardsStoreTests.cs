/*
 * Covers the daily reward, store packs, the timed special deal, the coin and paw exchange,
 * rewarded videos and ads, all on a save that starts past the tutorial. Purchases and ad rewards
 * go through test hooks on IAP and AdMob. These hooks are static, so each test that marks a
 * purchase resets them in finally, and the tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Prime31;
using UnityEngine;
using Xunit;

public class RewardsStoreTests
{
	/// <summary>A save past the tutorial (a first start, then the flags and the given keys), started again.</summary>
	static Scene Returning(string folder, params (string key, object value)[] prefs)
	{
		// A first load and quit creates the save. The flags are then written straight to
		// PlayerPrefs and saved before the second load reads them, so that start begins past the
		// tutorial.
		Scene.Load(folder).Quit();
		PlayerPrefs.SetInt("selectpugdone", 1);
		PlayerPrefs.SetInt("pugsentfirsttime", 1);
		// Int values go to SetInt and anything else is cast to string, so a value of another type
		// throws InvalidCastException.
		foreach (var (key, value) in prefs)
			if (value is int i) PlayerPrefs.SetInt(key, i);
			else PlayerPrefs.SetString(key, (string)value);
		PlayerPrefs.Save();
		return Scene.Load(folder);
	}

	[Fact]
	public void NextDayRewardPaysOnceAndPoofsPayTwoCoins()
	{
		string folder = Fresh.Folder();
		// PlayDate is written in en-US date format and set one day back, so this start counts as
		// the next day.
		string yesterday = DateTime.Now.AddDays(-1).ToString(CultureInfo.GetCultureInfo("en-US"));
		Scene scene = Returning(folder, ("mucount", 1), ("PlayDate", yesterday));
		scene.Wait(3);
		// mucount goes from 1 to 2 and 24 coins are paid on the fresh save; only the reward sprite
		// at index 1 is lit.
		Assert.Equal(2, PlayerPrefs.GetInt("mucount"));
		Assert.Equal("24", scene.Label("coinsLabel"));
		Assert.True(scene.Shown("dailyRewardsSprites[1]"));
		Assert.False(scene.Shown("dailyRewardsSprites[2]"));

		scene.Click("poofpopupClose");
		scene.Click("daliyRewardsClose");
		// Takes the first active collider tagged poof, and a tap on it adds 2 coins, 24 → 26.
		Vector3 poof = PlayerLoop.FindAll<BoxCollider>().First(c => c.tag == "poof" && c.gameObject.activeInHierarchy).transform.position;
		scene.Press(poof.x, poof.y);
		scene.Release();
		Assert.Equal("26", scene.Label("coinsLabel"));
		scene.Quit();

		Scene again = Scene.Load(folder);
		// A restart on the same day leaves mucount at 2 and the coins at 26, so the reward is not
		// paid twice.
		again.Wait(3);
		Assert.Equal(2, PlayerPrefs.GetInt("mucount"));
		Assert.Equal("26", again.Label("coinsLabel"));
	}

	[Fact]
	public void StoreCreditsNothingUnpaidAndABoughtPack()
	{
		Scene scene = Returning(Fresh.Folder());
		scene.Click("storeMenuClick");
		Assert.True(scene.Shown("storeMenu"));
		scene.Click("paws10click");
		scene.Click("coins10000click");
		// Without a marked purchase, clicks on packs change neither balance and no wait popup
		// shows.
		Assert.Equal("0", scene.Label("pawsLabel"));
		Assert.Equal("0", scene.Label("coinsLabel"));
		Assert.False(scene.Shown("storeWaitPopUp"));
		try
		{
			// MarkBoughtForTest lets the next click on that pack go through, and 10paws adds 10
			// paws.
			IAP.MarkBoughtForTest("10paws");
			scene.Click("paws10click");
			Assert.Equal("10", scene.Label("pawsLabel"));
			Assert.False(scene.Shown("storeWaitPopUp"));
		}
		finally { IAP.ResetForTest(); }
		scene.Click("storeMenuClose");
		Assert.False(scene.Shown("storeMenu"));
	}

	[Fact]
	public void SpecialDealFromTheSecondStartCountsDownAcrossPausesAndStarts()
	{
		string folder = Fresh.Folder();
		Scene scene = Returning(folder);
		Assert.True(scene.Shown("specialDealPopup"));
		Assert.True(scene.Shown("d1"));
		scene.Click("specialDealPopupClose");
		scene.Wait(5);
		// Deal timers count seconds: 86400 is one day and 172800 is two days, so five seconds
		// after the popup closes both sit just below those values.
		Assert.InRange(PlayerPrefs.GetInt("specialfoodtimer"), 86390, 86396);
		Assert.InRange(PlayerPrefs.GetInt("specialtwofoodtimer"), 172790, 172796);
		scene.Pause();
		scene.Resume();
		scene.Wait(1);
		// The countdown keeps going through a pause and resume. The label's leading fields read
		// 00:23:59, matching 86395 s = 23 h 59 min 55 s.
		Assert.InRange(CountDownTimerDeal1.instance.counterValue, 86388, 86395);
		Assert.StartsWith("00:23:59:", scene.Label("submarinePopUpLabel"));
		scene.Quit();

		Scene again = Scene.Load(folder);
		again.Wait(2);
		// On the next start the popup stays hidden and the saved timer keeps falling.
		Assert.False(again.Shown("specialDealPopup"));
		Assert.InRange(PlayerPrefs.GetInt("specialfoodtimer"), 86380, 86395);
	}

	[Fact]
	public void ExchangeTradesCoinsAndPawsAndRefusesTooFewCoins()
	{
		Scene scene = Returning(Fresh.Folder(), ("gameCoins", 200), ("gamePaws", 1));
		// With 200 coins the coins-to-paw popup does not open, because a paw costs 250 coins.
		scene.Click("coinsToPawConvert");
		Assert.False(scene.Shown("coinToPawPopup"));
		scene.Click("pawToCoinsConvert");
		// One paw buys 125 coins: 200 + 125 = 325.
		scene.Click("pawToCoinsYesClick");
		Assert.Equal("325", scene.Label("coinsLabel"));
		Assert.Equal("0", scene.Label("pawsLabel"));
		scene.Click("coinsToPawConvert");
		// 325 − 250 = 75 coins are left for one paw.
		scene.Click("coinsToPawYesClick");
		Assert.Equal("75", scene.Label("coinsLabel"));
		Assert.Equal("1", scene.Label("pawsLabel"));
	}

	[Fact]
	public void FinishedVideosPayFiftyCoinsEach()
	{
		Scene scene = Returning(Fresh.Folder());
		scene.Click("WatchanAd");
		scene.Click("WatchanAd");
		Assert.Equal("100", scene.Label("coinsLabel"));
		// The test reward passes an amount of 10 but still adds 50, so the payout does not follow
		// the amount.
		AdMob.RewardUserForTest("coins", 10);
		Assert.Equal("150", scene.Label("coinsLabel"));
	}

	[Fact]
	public void AdsShowUntilNoAdsIsBought()
	{
		var lines = new List<string>();
		Action<string> print = Debug.output;
		Scene scene = Returning(Fresh.Folder());
		// Debug.output is teed into lines for the asserts, and it is restored in finally so later
		// tests print normally.
		Debug.output = line => { lines.Add(line); print(line); };
		try
		{
			Assert.True(AdMob.bannerShown);
			// While the banner shows, the banner objects sit at y = -100, and after no-ads is
			// bought they go back to 0.
			Assert.Equal(-100f, scene.Find("bannerGameobjects[0]").transform.localPosition.y);
			scene.Wait(6);
			// Six seconds in, a daily-gifts ad is logged, and Escape then logs an interstitial
			// along with the quit popup.
			Assert.Contains("Advertisement.Show dailygifts", lines);
			scene.Key(KeyCode.Escape);
			Assert.True(scene.Shown("QuitApplication"));
			Assert.Contains("AppLovin interstitial shown", lines);

			IAP.MarkBoughtForTest("pawnoads");
			scene.Click("noadsclick");
			Assert.False(AdMob.bannerShown);
			Assert.Equal(0f, scene.Find("bannerGameobjects[0]").transform.localPosition.y);
			lines.Clear();
			scene.Key(KeyCode.Escape);
			Assert.DoesNotContain("AppLovin interstitial shown", lines);
		}
		finally
		{
			IAP.ResetForTest();
			Debug.output = print;
		}
	}
}
