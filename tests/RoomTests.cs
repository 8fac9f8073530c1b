/*
 * Checks how room 2 unlocks, either with paws or by finishing room 1's items, how trips keep
 * running while rooms switch, and how the camera pans. Tutored takes a fresh save through the
 * tutorial and closes the four popups it leaves open, so later taps reach the room. Paws and item
 * flags are set straight in PlayerPrefs to reach a state without playing for it.
 */
using UnityEngine;
using Xunit;

public class RoomTests
{
	/// <summary>A new save through the tutorial: the starter pug and its two first trips.</summary>
	static Scene Tutored()
	{
		Scene scene = Fresh.Start();
		scene.Tutorial();
		foreach (string close in new[] { "daliyRewardsClose", "heartChatWindowClose", "menuChatWindowClose", "oursChatWindowClose" })
			scene.Click(close);
		return scene;
	}

	[Fact]
	public void Room2UnlocksFor25PawsAndItsPugTripsWhileRoomsSwitch()
	{
		Scene scene = Tutored();
		// Room 2 costs 25 paws, so 30 paws leave 5.
		PlayerPrefs.SetInt("gamePaws", 30);
		scene.Click("newRoomPopUpClick");
		Assert.True(scene.Shown("newRoomPopUp"));
		scene.Click("purchaseRoom2Click");
		scene.Click("purchaseRoom2YesClick");
		Assert.Equal("5", scene.Label("pawsLabel"));
		Assert.Equal(1, PlayerPrefs.GetInt("purchased2ndRoom"));
		Assert.True(scene.Shown("room2unlocked"));

		scene.Click("newRoom2Click");
		Assert.True(scene.Shown("room2") && scene.Shown("inGamePugsRoom2Object") && !scene.Shown("room1"));
		scene.Click("PugClick");
		scene.Click("sendPugOut");
		// Keeps a reference to the timer so its alpha can be checked from either room.
		GameObject timer2 = scene.Find("CountDownTimerRoom2.activateObject");
		Assert.True(timer2.activeSelf);
		scene.Click("newRoomPopUpClick");
		scene.Click("newRoom1Click");
		Assert.True(scene.Shown("room1") && !scene.Shown("inGameItemsRoom2Object"));
		// In room 1 the room 2 timer is hidden by alpha 0, not deactivated, so its trip still ends
		// during the 15 s wait.
		Assert.Equal(0f, timer2.GetComponent<UIWidget>().alpha);
		scene.Wait(15);
		Assert.Equal(1, PlayerPrefs.GetInt("pugmouthitemroom2"));

		scene.Click("newRoomPopUpClick");
		scene.Click("newRoom2Click");
		Assert.Equal(1f, timer2.GetComponent<UIWidget>().alpha);
		int coins = PlayerPrefs.GetInt("gameCoins"), item = PlayerPrefs.GetInt("pugmouthitemvalueroom2");
		scene.Click("inGameMouthItem2ndRoom" + item);
		Assert.Equal(1, PlayerPrefs.GetInt("inGameItems2ndRoom" + item));
		Assert.True(PlayerPrefs.GetInt("gameCoins") > coins);
	}

	[Fact]
	public void Room2IsRefusedWithTooFewPaws()
	{
		Scene scene = Fresh.Start();
		// One paw short of 25: the store opens instead of the yes/no popup, and nothing is spent.
		PlayerPrefs.SetInt("gamePaws", 24);
		scene.Click("newRoomPopUpClick");
		scene.Click("purchaseRoom2Click");
		Assert.True(scene.Shown("storeMenu"));
		Assert.False(scene.Shown("yesnoRoomPurchase"));
		Assert.Equal(24, PlayerPrefs.GetInt("gamePaws"));
		Assert.False(PlayerPrefs.HasKey("purchased2ndRoom"));
	}

	[Fact]
	public void FindingRoom1sLastItemOpensRoom2()
	{
		Scene scene = Fresh.Start();
		scene.Click("RandomPug.SelectPug1");
		scene.Click("PugClick");
		scene.Wait(7);
		int item = PlayerPrefs.GetInt("pugmouthitemvalue");
		// Marks items 0 to 276 as found, except the one now carried, so collecting it completes
		// the set.
		for (int i = 0; i < 277; i++)
			if (i != item) PlayerPrefs.SetInt("inGameItems" + i, 1);
		scene.Click("inGameMouthItem" + item);
		Assert.True(scene.Shown("finishPopUpRoom2") && scene.Shown("room2unlocked"));
		Assert.Equal(1, PlayerPrefs.GetInt("purchased2ndRoom"));
	}

	[Fact]
	public void DragPansTheCameraBetweenItsLimitsAndFadesTheMenu()
	{
		Scene scene = Tutored();
		Transform cam = scene.Find("cam").transform;
		UIWidget menu = scene.Find("mainMenu").GetComponent<UIWidget>();
		scene.Press(0, 0);
		// Dragging right and up moves the camera left and down, and the main menu fades during the
		// drag.
		scene.Move(150, 100);
		Assert.True(cam.localPosition.x < 0 && cam.localPosition.y < 0);
		Assert.True(menu.alpha < 1f);
		scene.Move(300, 200);
		// The camera clamps at x ±6.7 and y ±4 with z staying at -10, and the 300,200 drag goes
		// past that limit.
		Assert.Equal(new Vector3(-6.7f, -4f, -10f), cam.localPosition);
		scene.Release();
		scene.Wait(1);
		// One second after release the menu is fully opaque again.
		Assert.Equal(1f, menu.alpha);

		scene.Press(0, 0);
		scene.Move(-450, -300);
		scene.Release();
		Assert.Equal(new Vector3(6.7f, 4f, -10f), cam.localPosition);
	}
}
