// Test helper: a scene over a fresh save folder, as the host builds it.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Fresh
{
	/// <summary>A new empty save folder.</summary>
	public static string Folder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "pugs-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		return folder;
	}

	/// <summary>The scene over a new save, one frame run.</summary>
	public static Scene Start() { return Scene.Load(Folder()); }

	/// <summary>The first trips a new player makes: choose a pug, its 5-second trip, collect, then the 600-second trip.</summary>
	public static void Tutorial(this Scene scene)
	{
		scene.Click("RandomPug.SelectPug1");
		scene.Click("PugClick");
		scene.Wait(7);
		scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
		scene.Wait(8);
		scene.Click("PugClick");
		scene.Wait(605);
		scene.Click("inGameMouthItem" + PlayerPrefs.GetInt("pugmouthitemvalue"));
		scene.Wait(8);
	}

	// A tap on the pug; a second tap when the first only closed the menu the last care left open.
	public static void OpenMenu(this Scene scene)
	{
		scene.Click("PugClick");
		if (!scene.Shown("pugtapMenu")) scene.Click("PugClick");
		Assert.True(scene.Shown("pugtapMenu"));
	}

	// Presses at x,y and moves the finger onto the pug.
	public static void DragToPug(this Scene scene, float x, float y)
	{
		Vector3 pug = scene.Find("player").transform.position;
		scene.Press(x, y);
		scene.Move(pug.x, pug.y);
	}

	public static string Label(this Scene scene, string name) { return scene.Find(name).GetComponent<UILabel>().text; }

	public static bool Shown(this Scene scene, string name) { return scene.Find(name).activeSelf; }
}
