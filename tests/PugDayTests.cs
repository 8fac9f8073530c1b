/*
 * Follows the starter pug through choosing, tapping, trips and item collection, checking
 * PlayerPrefs keys and on-screen labels. Room 2 keeps its own keys, ending in room2 or 2ndRoom,
 * for the carried item, its value and the collected-item flags. Restarts use Quit and a new Load
 * over the same folder, so a carried item must survive in the save for those tests to pass.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PugDayTests
{
	[Fact]
	public void ChoosingTheStarterPugTakesItFromTheStoreAndPutsItInTheRoom()
	{
		Scene scene = Fresh.Start();
		scene.Click("RandomPug.ColorPick");
		scene.Click("RandomPug.ColorPick");
		// ci2 is read after two ColorPick taps, and it is the id that the later asserts expect
		// SelectPug2 to take.
		int id = scene.Find("selectPug").GetComponent<RandomPug>().ci2;
		scene.Click("RandomPug.SelectPug2");
		Assert.DoesNotContain(id, PlayerPrefs.GetString("StoreObj").Split(',').Select(int.Parse));
		// StoreObj is a comma-separated list of ids, and 99 remain once the chosen id is taken
		// out.
		Assert.Equal(99, PlayerPrefs.GetString("StoreObj").Split(',').Length);
		// The bitwise AND of the three flags is 1 only when each is odd, so one assert covers all
		// three flags.
		Assert.Equal(1, PlayerPrefs.GetInt("pug" + id) & PlayerPrefs.GetInt("pugClicked" + id) & PlayerPrefs.GetInt("selectpugdone"));
		// Sprite names count from 1 while ids count from 0, so id 4 shows design 5.
		Assert.Equal("pugs/100_pug_design/" + (id + 1), scene.Find("pugChangecolor").GetComponent<UI2DSprite>().sprite2D.name);
		// The selection screen stays up for just over 2 s before the chat window replaces it.
		scene.Wait(2.1f);
		Assert.False(scene.Shown("selectPug"));
		Assert.True(scene.Shown("pugChatWindow"));
	}

	[Fact]
	public void TapMenuOpensAndClosesAndTheHeartFollowsCare()
	{
		Scene scene = Fresh.Start();
		scene.Tutorial();
		Assert.True(scene.Shown("heartChatWindow"));
		scene.Click("heartChatWindowClose");
		scene.Click("menuChatWindowClose");
		Assert.True(scene.Shown("oursChatWindow"));
		scene.Click("oursChatWindowClose");
		scene.Click("heartChatWindowClick");
		Assert.True(scene.Shown("heartChatWindow"));
		scene.Click("PugClick");
		Assert.True(scene.Shown("pugtapMenu"));
		Assert.False(scene.Shown("heartChatWindow"));
		scene.Click("PugClick");
		Assert.False(scene.Shown("pugtapMenu"));

		// Sets the heart value directly, and one 0.1 s tick is enough for the sprite to follow: 60
		// shows partly_happy.
		PlayerPrefs.SetInt("heartpercent", 60); // as petting leaves it
		scene.Wait(0.1f);
		Assert.Equal("partly_happy", scene.Find("heartSprite").GetComponent<UISprite>().spriteName);
	}

	[Fact]
	public void TripCountsDownOnItsLabelAndTimeAwayCounts()
	{
		Scene scene = Fresh.Start();
		scene.Tutorial();
		scene.Click("PugClick");
		scene.Click("sendPugOut");
		// The trip length is stored when the pug leaves. After 3.5 s the label shows whole seconds
		// left, for example 12 - 3 = 9 Sec.
		int seconds = PlayerPrefs.GetInt("playerPugtime");
		Assert.InRange(seconds, 10, 14);
		scene.Wait(3.5f);
		Assert.True(scene.Shown("Waitingscreen"));
		Assert.Equal(seconds - 3 + " Sec", scene.Label("CountDownTimer.timer"));
		Assert.True(scene.game.player.transform.localPosition.y <= -400); // gone down out of the room

		// Ten minutes spent paused still count toward the trip, so four seconds after Resume the
		// pug is back with an item.
		scene.Pause();
		scene.Wait(600);
		scene.Resume();
		scene.Wait(4);
		int v = PlayerPrefs.GetInt("pugmouthitemvalue");
		Assert.Equal(1, PlayerPrefs.GetInt("pugmouthitem"));
		Assert.True(scene.Shown("inGameMouthItems[" + v + "]"));
		Assert.False(scene.Shown("Waitingscreen"));
		Assert.Equal(7f, scene.game.player.transform.localPosition.y); // back in its place
	}

	[Fact]
	public void CollectingTheItemPaysCoinsInBothRooms()
	{
		Scene scene = Fresh.Start();
		scene.Tutorial();
		scene.Click("PugClick");
		scene.Click("sendPugOut");
		scene.Wait(17);
		scene.Click("PugClick");
		Assert.False(scene.Shown("pugtapMenu")); // a pug carrying an item takes no tap
		int coins = PlayerPrefs.GetInt("gameCoins"), v = PlayerPrefs.GetInt("pugmouthitemvalue");
		scene.Click("inGameMouthItem" + v);
		Assert.Equal(1, PlayerPrefs.GetInt("inGameItems" + v));
		// One collected item pays between 3 and 59 coins, and the coins label shows the new total.
		Assert.InRange(PlayerPrefs.GetInt("gameCoins") - coins, 3, 59);
		Assert.Equal(PlayerPrefs.GetInt("gameCoins").ToString(), scene.Label("coinsLabel"));
		scene.Wait(5);

		scene.Click("newRoom2Click");
		// In room 2 the pug needs two taps here before its tap menu shows.
		scene.Click("PugClick");
		scene.Click("PugClick");
		Assert.True(scene.Shown("pugtapMenu"));
		scene.Click("sendPugOut");
		Assert.True(scene.Shown("CountDownTimerRoom2.activateObject"));
		scene.Wait(17);
		coins = PlayerPrefs.GetInt("gameCoins");
		int w = PlayerPrefs.GetInt("pugmouthitemvalueroom2");
		Assert.Equal(1, PlayerPrefs.GetInt("pugmouthitemroom2"));
		scene.Click("inGameMouthItem2ndRoom" + w);
		Assert.Equal(1, PlayerPrefs.GetInt("inGameItems2ndRoom" + w));
		Assert.InRange(PlayerPrefs.GetInt("gameCoins") - coins, 3, 59);
		Assert.Equal(PlayerPrefs.GetInt("gameCoins").ToString(), scene.Label("coinsLabel"));
	}

	[Fact]
	public void ItemStillCarriedAtQuitPaysAfterTheNextStartInBothRooms()
	{
		string folder = Fresh.Folder();
		Scene scene = Scene.Load(folder);
		scene.Tutorial();
		scene.Click("PugClick");
		scene.Click("sendPugOut");
		scene.Wait(17);
		// Quits while the item is still in the pug's mouth. The reloaded scene shows the item
		// again, and collecting it still pays.
		scene.Quit();
		scene = Scene.Load(folder);
		int coins = PlayerPrefs.GetInt("gameCoins");
		scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
		Assert.True(PlayerPrefs.GetInt("gameCoins") > coins);
		scene.Wait(5);

		scene.Click("newRoom2Click");
		scene.OpenMenu();
		scene.Click("sendPugOut");
		scene.Wait(17);
		scene.Quit();
		scene = Scene.Load(folder);
		coins = PlayerPrefs.GetInt("gameCoins");
		scene.Click("inGameMouthItem2ndRoom" + PlayerPrefs.GetInt("pugmouthitemvalueroom2"));
		Assert.True(PlayerPrefs.GetInt("gameCoins") > coins);
	}
}
