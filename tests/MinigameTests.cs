/*
 * Plays each of the three minigames with simulated presses, moves and waits, reading live objects
 * through PlayerLoop.FindAll. Open takes a fresh save to the first trip, where the minigame button
 * shows, and opens one game. Each play loop also stops at 60 seconds of game time, so a game that
 * never scores fails on its asserts instead of hanging. Closing a game pays score / 10 coins, adds
 * the score to totalminigamescore and sets the game's own score key back to 0.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MinigameTests
{
	// The pug out on its first trip shows the minigame button; the chosen game opens from its menu.
	static Scene Open(string game)
	{
		Scene scene = Fresh.Start();
		scene.Click("RandomPug.SelectPug1");
		scene.Click("PugClick");
		Assert.True(scene.Shown("minigameBtn"));
		scene.Click("minigameClick");
		scene.Click(game);
		return scene;
	}

	[Fact]
	public void CatchingFoodScoresAMissDoesNotAndClosingPaysATenth()
	{
		Scene scene = Open("minigameOneClick");
		// The finger stays pressed at this height, and every Move below keeps y, so the pug only
		// shifts sideways.
		float y = scene.Find("minigameOne.pug").transform.position.y;
		scene.Press(0, y);
		// The pug goes under the lowest food still above it, until ten are caught.
		while (PlayerPrefs.GetInt("minigameone") < 10 && Time.time < 60)
		{
			// Only food above y - 0.5 counts, which leaves out pieces already level with or past
			// the pug; the lowest of the rest arrives next.
			foodMovement next = PlayerLoop.FindAll<foodMovement>().Where(f => f.transform.position.y > y - 0.5f).OrderBy(f => f.transform.position.y).FirstOrDefault();
			if (next != null) scene.Move(next.transform.position.x, y);
			scene.Wait(0.25f);
		}
		Assert.Equal("10", scene.Label("DragObjectMinigame.score"));
		// Away from every dropper, the next food falls past into the miss zone.
		scene.Move(3.5f, y);
		foodMovement missed = PlayerLoop.FindAll<foodMovement>().OrderBy(f => f.transform.position.y).First();
		scene.Wait(8);
		// Unity's == null is true for a destroyed object, so this checks that the missed food was
		// removed and the score did not change.
		Assert.True(missed == null);
		Assert.Equal(10, PlayerPrefs.GetInt("minigameone"));
		scene.Release();

		scene.Click("minigameOneClose");
		// Ten points pay 10 / 10 = 1 coin on a fresh save.
		Assert.Equal("1", scene.Label("coinsLabel"));
		Assert.Equal(0, PlayerPrefs.GetInt("minigameone"));
		Assert.Equal(10, PlayerPrefs.GetInt("totalminigamescore"));
		Assert.False(scene.Find("minigameOne.items").activeInHierarchy);
	}

	[Fact]
	public void ShootingFoodScoresAMissUsesABulletAndClosingPaysATenth()
	{
		Scene scene = Open("minigameTwoClick");
		bool missed = false;
		// The for step waits 0.25 s on each pass, and shots counts the bullets fired since the
		// last reload.
		for (int shots = 0; PlayerPrefs.GetInt("minigametwo") < 10 && Time.time < 60; scene.Wait(0.25f))
		{
			BoxCollider food = PlayerLoop.FindAll<BoxCollider>().FirstOrDefault(c => c.enabled && c.gameObject.activeInHierarchy
				&& c.gameObject.GetComponent(typeof(minigameTwoObjectsSelfDistruct)) != null);
			// After five shots the bullets are reloaded before anything else is tried.
			if (shots == 5)
			{
				scene.Click("TotalCount.ReloadBullets");
				shots = 0;
			}
			else if (shots == 2 && !missed)
			{
				// A shot at the empty sky below the rows uses a bullet and scores nothing.
				int score = PlayerPrefs.GetInt("minigametwo");
				scene.Press(0, -4);
				scene.Release();
				Assert.Equal(score, PlayerPrefs.GetInt("minigametwo"));
				// The deliberate miss is the third shot, so the bullet icon at index 2 is the one
				// hidden.
				Assert.False(scene.Shown("TotalCount.bullets[2]"));
				shots++;
				missed = true;
			}
			else if (food != null)
			{
				scene.Press(food.transform.position.x, food.transform.position.y);
				scene.Release();
				// A hit disables the food's collider, so the next pass cannot pick the same piece.
				Assert.False(food.enabled);
				shots++;
			}
		}
		Assert.Equal("10", scene.Label("TotalCount.countlabel"));

		scene.Click("minigameTwoClose");
		Assert.Equal("1", scene.Label("coinsLabel"));
		Assert.Equal(0, PlayerPrefs.GetInt("minigametwo"));
		Assert.Equal(10, PlayerPrefs.GetInt("totalminigamescore"));
	}

	[Fact]
	public void ShotCakeFadesAndTheGamePanelStays()
	{
		Scene scene = Open("minigameTwoClick");
		BoxCollider cake = null;
		while (cake == null && Time.time < 60)
		{
			scene.Wait(0.25f);
			cake = PlayerLoop.FindAll<BoxCollider>().FirstOrDefault(c => c.enabled && c.gameObject.activeInHierarchy && c.gameObject.tag == "cake");
		}
		scene.Press(cake.transform.position.x, cake.transform.position.y);
		scene.Release();
		scene.Wait(2.5f);
		// Only the cake's sprite fades, and 2.5 s is enough to take it below half alpha.
		Assert.True(cake.GetComponent<UISprite>().alpha < 0.5f);
		Assert.Equal(1f, scene.Find("minigameTwo").GetComponent<UIWidget>().alpha);
	}

	[Fact]
	public void FlappyCollectsCoinsCrashesIntoTheFloorAndClosingPaysATenth()
	{
		Scene scene = Open("minigameThreeClick");
		Rigidbody2D pug = scene.Find("minigameThree.flappy").GetComponent<Rigidbody2D>();
		scene.Press(0, 0);
		scene.Release();
		Assert.Equal(GameState.Playing, GameStateManager.GameState);
		Assert.False(scene.Shown("FlappyScript.play"));
		// A tap whenever it falls low; then no more taps until it crashes into the floor.
		while (PlayerPrefs.GetInt("minigamethree") < 2 && Time.time < 60)
		{
			// Taps only while the pug is below -1 and falling, which keeps it in the air. Once two
			// points are in, the loop ends, and the 10 s wait without taps lets it hit the floor.
			if (pug.transform.position.y < -1 && pug.velocity.y < 0)
			{
				scene.Press(0, 0);
				scene.Release();
			}
			scene.Wait(0.1f);
		}
		Assert.True(PlayerPrefs.GetInt("minigamethree") >= 2);
		scene.Wait(10);
		Assert.Equal(GameState.Intro, GameStateManager.GameState);
		Assert.True(scene.Shown("FlappyScript.play"));
		int score = PlayerPrefs.GetInt("minigamethree");
		Assert.Equal(score.ToString(), scene.Label("FlappyScript.score"));

		scene.Click("minigameThreeClose");
		// Integer division decides the pay: a score of 2 pays 0 coins and 15 would pay 1.
		Assert.Equal((score / 10).ToString(), scene.Label("coinsLabel"));
		Assert.Equal(0, PlayerPrefs.GetInt("minigamethree"));
		Assert.Equal(score, PlayerPrefs.GetInt("totalminigamescore"));
	}
}
