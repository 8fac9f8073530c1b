/*
 * Attaches single components to a scene with Scene.Add and checks their timers, the StoreObj pool
 * and short-lived animation objects. Objects that end are checked with Unity's == null, which is
 * true once they are destroyed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StandaloneTests
{
	[Fact]
	public void InventoryDataCountsDownAndSubtractsTimeAway()
	{
		Scene scene = Fresh.Start();
		scene.Add("InventoryData");
		scene.Wait(3.5f);
		// After 3.5 s the label has dropped by three whole seconds, and the 2 s spent paused come
		// off on Resume: 1997 → 1995.
		Assert.Equal("1997", scene.Label("InventoryData.timer"));
		scene.Pause();
		scene.Wait(2);
		scene.Resume();
		Assert.Equal("1995", scene.Label("InventoryData.timer"));
	}

	[Fact]
	public void RandomSystemExtendsThePoolOnce()
	{
		string folder = Fresh.Folder();
		Scene scene = Scene.Load(folder);
		scene.Add("RandomSystem");
		// GameStartTime is 1 on a new save.
		Assert.Equal(1, PlayerPrefs.GetInt("GameStartTime"));
		scene.Tutorial();
		scene.Quit();

		for (int start = 2; start <= 3; start++)
		{
			scene = Scene.Load(folder);
			scene.Add("RandomSystem");
			string[] pool = PlayerPrefs.GetString("StoreObj").Split(',');
			// On the second and third starts the pool holds 149 ids, the last being 149, so it is
			// not extended again.
			Assert.Equal(149, pool.Length);
			Assert.Equal("149", pool.Last());
			scene.Quit();
		}

		var system = (RandomSystem)Scene.Load(folder).Add("RandomSystem");
		// With once set, one more frame leaves 148 distinct ids in the pool.
		system.once = true;
		PlayerLoop.Step(PlayerLoop.FrameTime);
		Assert.Equal(148, PlayerPrefs.GetString("StoreObj").Split(',').Distinct().Count());
	}

	[Fact]
	public void CollectedItemsCoinRisesAndGoes()
	{
		Scene scene = Fresh.Start();
		scene.Click("RandomPug.SelectPug1");
		scene.Click("PugClick");
		scene.Wait(7);
		scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
		CoinAnimation coin = PlayerLoop.FindAll<CoinAnimation>().Single(c => c.gameObject.activeInHierarchy);
		float start = coin.transform.position.y;
		scene.Wait(0.5f);
		Assert.True(coin.transform.position.y > start);
		scene.Wait(1);
		Assert.True(coin == null);
	}

	[Fact]
	public void PettingHeartsRiseAndGo()
	{
		Scene scene = Fresh.Start();
		scene.Tutorial();
		scene.OpenMenu();
		scene.Click("petPugClick");
		scene.DragToPug(2, -3);
		HeartAnimation heart = null;
		// Waits frame by frame, for up to 120 frames, until the first active heart appears.
		for (int frame = 0; frame < 120 && heart == null; frame++)
		{
			scene.Wait(PlayerLoop.FrameTime);
			heart = PlayerLoop.FindAll<HeartAnimation>().FirstOrDefault(h => h.gameObject.activeInHierarchy);
		}
		float start = heart.transform.position.y;
		scene.Wait(0.5f);
		Assert.True(heart.transform.position.y > start);
		// The heart is gone 1.1 s after it was found.
		scene.Wait(0.6f);
		Assert.True(heart == null);
	}
}
