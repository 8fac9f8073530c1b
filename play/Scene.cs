// The scene that Unity would load, built in code: the GameManager object and every other
// script on the object its code implies, every serialized field left empty filled with a blank
// object named after the field, arrays sized as the code's fixed indices need, and the names
// and tags the code compares. Then the commands a player gives, one at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Scene
{
	public GameManager game;

	/// <summary>Every object the scene gave a field, by field name ("Script.field" for a script's own).</summary>
	public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	readonly GameObject prefabs = new GameObject("Prefabs");
	readonly List<string> log = new List<string>();
	DateTime pausedAt;

	const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public;

	static readonly Dictionary<string, int> sizes = new Dictionary<string, int>
	{
		{ "inactiveEmporiumItems", 6 }, { "inactiveEmporiumItemsShop", 6 }, { "smallLabelShopsObjects", 6 },
		{ "smallLabelShopLabels", 6 }, { "smallLabelShopSprites", 6 }, { "treats", 5 }, { "IngameAudios", 5 },
		{ "treatUnlock", 4 }, { "bgs", 3 }, { "boxes", 3 }, { "dailyRewardsSprites", 30 }, { "bubbles", 8 },
		{ "bannerGameobjects", 2 }, { "pugoutline", 100 }, { "pugoutlineRoom2", 41 },
		{ "TotalCount.bullets", 5 }, { "ActivateFood.fooditems", 5 }, { "ActivateItems.fooditems", 4 },
		{ "TotalCount.minigameAudios", 6 }, { "TotalCount.minigameAudiosGun", 3 }, { "DragObjectMinigame.minigameAudios", 2 },
	};

	// Per accessory category: the words the arrays of that category carry, and their size.
	static readonly (string[] words, int size)[] accessories =
	{
		(new[] { "Cap", "caps" }, 143), (new[] { "Neck", "NeckLace" }, 52), (new[] { "Mouth", "Mustach" }, 27),
		(new[] { "Eyes", "Glasses" }, 39), (new[] { "Tail" }, 36), (new[] { "Cloth" }, 38),
	};

	// Fields that hold prefabs: templates kept outside the running scene, cloned by Instantiate.
	static readonly HashSet<string> prefabFields = new HashSet<string>
	{
		"SpawnObjects", "coin", "coineffect", "food", "hearts", "Pugpoof", "bubbles", "coineffectPoof", "paweffect",
		"pufanimation", "pugParticleEffect",
	};

	// Panels and popups the scene holds closed until the game opens them.
	static readonly HashSet<string> closed = new HashSet<string>
	{
		"menu", "settings", "pugtalog", "inventory", "emporium", "share", "shareMore", "dailyRewards", "pugtapMenu",
		"pugtapTreat", "emporiumcap", "emporiumGlass", "emporiumMustach", "emporiumNecklace", "emporiumTails", "emporiumCloths",
		"petHand", "yesNoPopupCaps", "yesNoPopupNeck", "yesNoPopupMouth", "yesNoPopupEyes", "yesNoPopupTail", "yesNoPopupCloth",
		"yesNoPopupCommon", "Waitingscreen", "waitHelper1Screen", "waitHelper2Screen", "storeMenu", "coinToPawPopup",
		"PawToCoinPopup", "commonPopup", "inventoryPopUp", "pugtalogPopUP", "Bath", "helper1Bath", "helper2Bath", "minigame",
		"minigameOne", "minigameTwo", "minigameThree", "minigameBtn", "review", "newPugmenu", "TreatYesNopopup",
		"heartChatWindow", "blackScreen", "NewPugClose", "helperpugsNotifySprite", "pugChatWindow", "pugwaitFirst",
		"pugChatWindowback", "pugChatWindow1", "pugChatWindow2", "pugChatWindow3", "pugChatWindow4", "pugChatWindow5",
		"pugChatWindow6", "pugChatWindow7", "pugChatWindow8", "pugChatWindow9", "pugChatWindow10", "pugChatWindow11",
		"menuChatWindow", "oursChatWindow", "videoAdPopup", "QuitApplication", "finishPopUp", "newRoomPopUp",
		"inventoryPopUpRoom2", "pugtalogPopUPRoom2", "Room1HelperPopup", "Room2HelperPopup", "finishPopUpRoom2",
		"yesnoRoomPurchase", "storeWaitPopUp", "specialDealPopup", "d1", "d2", "pugtalogroom2", "inventoryroom2", "room2",
		"StorePurcahse", "wearRemovePurcahse", "emporiumcapShop", "emporiumGlassShop", "emporiumMustachShop",
		"emporiumNecklaceShop", "emporiumTailsShop", "emporiumClothsShop", "inlinewebView", "pugBringCoin", "helper1BringCoin",
		"helper2BringCoin", "pugBringPaw", "cartAllInSuff", "pugBringCoinRoom2", "takeEntireScreentBlackLabel",
		"NewPugCloseShareButton", "helper1", "helper2", "room2unlocked", "specialDealObject",
	};

	// Fields of the care scripts that hold GameManager's own objects: the camera, the heart label,
	// the pugs' faces and their dirt.
	static readonly Dictionary<string, string> shared = Shared();

	static Dictionary<string, string> Shared()
	{
		var d = new Dictionary<string, string>
		{
			{ "DragObjectBath.mycamera", "cam" }, { "DragObjectBath.percent", "heartPercent" },
			{ "DragObjectBath.pugoutline", "pugbathcolor" }, { "DragObjectBath.pugoutlineRoom2", "pugbathcolorRoom2" },
			{ "DragObjectBath.pugoutline1", "pugOutline" }, { "DragObjectBath.pugoutline2", "pugOutlineRoom2" },
		};
		foreach (string s in new[] { "DragObject", "DragObjectTreat1", "DragObjectTreat2", "DragObjectTreat3", "DragObjectTreat4", "DragObjectTreat5" })
		{
			d[s + ".mycamera"] = "cam";
			d[s + ".percent"] = "heartPercent";
			d[s + ".pugoutline"] = "pugOutline";
			d[s + ".pugoutlineRoom2"] = "pugOutlineRoom2";
			d[s + ".helper1outline"] = "helper1PugOutline";
			d[s + ".helper2pugoutline"] = "helper2PugOutline";
		}
		return d;
	}

	// Scripts and the GameManager field of the object each sits on.
	static readonly (Type script, string on)[] placed =
	{
		(typeof(RandomPug), "selectPug"), (typeof(PanScreen), "cam"), (typeof(DragObject), "petHand"),
		(typeof(DragObjectBath), "Bath"), (typeof(DragObjectBathHelper1), "helper1Bath"), (typeof(DragObjectBathHelper2), "helper2Bath"),
		(typeof(DragObjectTreat1), "treats[0]"), (typeof(DragObjectTreat2), "treats[1]"), (typeof(DragObjectTreat3), "treats[2]"),
		(typeof(DragObjectTreat4), "treats[3]"), (typeof(DragObjectTreat5), "treats[4]"),
		(typeof(CountDownTimer), "CountDownTimer"), (typeof(CountDownTimerRoom2), "CountDownTimerRoom2"),
		(typeof(CountDownTimerHelper1), "CountDownTimerHelper1"), (typeof(CountDownTimerHelper2), "CountDownTimerHelper2"),
		(typeof(CountDownTimerDeal1), "CountDownTimerDeal1"), (typeof(CountDownTimerDeal2), "CountDownTimerDeal2"),
		(typeof(DragObjectMinigame), "minigameOne"), (typeof(ActivateFood), "minigameOne"), (typeof(foodObjects1), "minigameOne"),
		(typeof(foodObjects2), "minigameOne"), (typeof(foodObjects3), "minigameOne"), (typeof(foodObjects4), "minigameOne"),
		(typeof(foodObjects5), "minigameOne"),
		(typeof(TotalCount), "minigameTwo"), (typeof(ActivateItems), "minigameTwo"), (typeof(cloud1), "minigameTwo"),
		(typeof(cloud2), "minigameTwo"), (typeof(cloud3), "minigameTwo"), (typeof(cloud4), "minigameTwo"),
		(typeof(FlappyScript), "minigameThree"), (typeof(SpawnerScript), "minigameThree"), (typeof(FloorMoveScript), "minigameThree"),
		(typeof(FloorMoveScript1), "minigameThree"),
	};

	/// <summary>Builds the scene over the save in the given folder and runs its first frame.</summary>
	public static Scene Load(string saveFolder)
	{
		PlayerLoop.Reset();
		Application.persistentDataPath = saveFolder;
		var scene = new Scene();
		scene.Build();
		return scene;
	}

	Scene()
	{
		prefabs.SetActive(false);
		Debug.output = line => { log.Add(line); Console.WriteLine(line); };
	}

	void Build()
	{
		PlayerLoop.building = true;
		GameObject manager = new GameObject("GameManager");
		game = manager.AddComponent<GameManager>();
		objects["GameManager"] = manager;
		GameObject cam = Obj("cam");
		cam.tag = "MainCamera";
		cam.transform.localPosition = new Vector3(0, 0, -10);
		game.mycamera = cam.GetComponent<Camera>();
		objects["gamecamera"] = cam;
		Fill(game, "");
		for (int i = 0; i < 5; i++) game.treats[i].name = "treat" + (i + 1);
		game.Bath.name = "Bath";
		game.player.tag = game.playerRoom2.tag = "pug";
		game.helper1child.tag = "helper1";
		game.helper2child.tag = "helper2";
		// The hand, treats and sponge are NGUI widgets: under a root of pixel scale (the camera's
		// height is 1280 pixels), resting at the lower right, away from the pugs, with colliders
		// of 128 pixels. The pugs have colliders of their own.
		GameObject tray = Obj("careTray");
		tray.transform.localPosition = new Vector3(2, -3, 0);
		tray.transform.localScale = new Vector3(1 / 128f, 1 / 128f, 1);
		foreach (GameObject care in game.treats.Concat(new[] { game.petHand, game.Bath }))
		{
			care.transform.SetParent(tray.transform, false);
			care.AddComponent<BoxCollider>().size = new Vector3(128, 128, 1);
		}
		game.Bath.transform.localPosition = new Vector3(0, 25, 0);
		// Each pug sits in its room (a helper in its own object), so only the shown ones are touched.
		game.player.transform.SetParent(game.room1.transform, false);
		game.playerRoom2.transform.SetParent(game.room2.transform, false);
		game.helper1child.transform.SetParent(game.helper1.transform, false);
		game.helper2child.transform.SetParent(game.helper2.transform, false);
		foreach (GameObject pug in new[] { game.player, game.playerRoom2, game.helper1child, game.helper2child })
			pug.AddComponent<BoxCollider>();
		// The items stand around the room, one quadrant after another, where the camera pans to.
		foreach (GameObject[] items in new[] { game.inGameItems, game.inGameItemsRoom2 })
			for (int i = 0; i < items.Length; i++)
				items[i].transform.localPosition = new Vector3((i % 2 == 0 ? 1 : -1) * (2 + i % 5), (i / 2 % 2 == 0 ? 1 : -1) * (1 + i % 3), 0);
		foreach (var (script, on) in placed)
		{
			var b = (MonoBehaviour)Obj(on).AddComponent(script);
			Fill(b, script.Name + ".");
		}
		PlayerLoop.building = false;
		PlayerLoop.LoadScene();
		PlayerLoop.Step(PlayerLoop.FrameTime);
	}

	GameObject Obj(string name, bool active = true)
	{
		if (!objects.TryGetValue(name, out GameObject go))
		{
			objects[name] = go = new GameObject(name);
			go.SetActive(active);
		}
		return go;
	}

	/// <summary>Gives each empty serialized field of a script a blank object named after it.</summary>
	void Fill(MonoBehaviour script, string prefix)
	{
		scripts.Add(script);
		foreach (FieldInfo f in script.GetType().GetFields(Fields))
		{
			if (f.IsStatic || f.DeclaringType.Assembly != typeof(GameManager).Assembly) continue;
			Type t = f.FieldType;
			string key = objects.ContainsKey(f.Name) || prefix == "" ? f.Name : prefix + f.Name;
			if (shared.TryGetValue(prefix + f.Name, out string same)) key = same;
			if (t.IsArray && IsSceneType(t.GetElementType()))
			{
				var current = (Array)f.GetValue(script);
				if (current != null && current.Length > 0) continue;
				Type e = t.GetElementType();
				int n = SizeOf(prefix + f.Name, f.Name);
				Array a = Array.CreateInstance(e, n);
				for (int i = 0; i < n; i++) a.SetValue(Make(e, key + "[" + i + "]", f.Name, true), i);
				f.SetValue(script, a);
			}
			else if (IsSceneType(t) && f.GetValue(script) == null)
				f.SetValue(script, Make(t, key, f.Name, false));
		}
	}

	static bool IsSceneType(Type t) { return typeof(UnityEngine.Object).IsAssignableFrom(t); }

	static int SizeOf(string qualified, string field)
	{
		if (sizes.TryGetValue(qualified, out int n) || sizes.TryGetValue(field, out n)) return n;
		if (field.Contains("Room2") && (field.Contains("Items") || field.Contains("ItemsSprite") || field.Contains("QuestionMark") && field.StartsWith("inventory"))) return 84;
		if (field.Contains("Room2") && (field.Contains("Pugs") || field.Contains("pug") || field.Contains("Textures") || field.Contains("Question"))) return 41;
		if (field.Contains("Items") || field.StartsWith("inventory")) return 277;
		if (field.Contains("Pugs") || field.Contains("Textures") || field.StartsWith("pugtalog") || field.StartsWith("pugbath") || field == "pugoutline") return 100;
		foreach (var (words, size) in accessories)
			if (words.Any(w => field.Contains(w))) return size;
		return 10;
	}

	object Make(Type t, string key, string field, bool element)
	{
		if (t == typeof(Sprite) || t == typeof(AudioClip))
		{
			var asset = (UnityEngine.Object)Activator.CreateInstance(t);
			asset.name = key;
			return asset;
		}
		bool exists = objects.ContainsKey(key);
		GameObject go = Obj(key);
		if (!exists)
		{
			if (prefabFields.Contains(field))
			{
				go.name = field;
				go.transform.SetParent(prefabs.transform, false);
			}
			else if (closed.Contains(key) || element && !field.Contains("Btn") && !field.Contains("Sprite") && !field.Contains("Label")
				&& !field.Contains("treatUnlock")) go.SetActive(false);
		}
		if (t == typeof(GameObject)) return go;
		return go.GetComponent(t) ?? go.AddComponent(t);
	}

	// ---- commands ----

	/// <summary>Runs frames for the given game time.</summary>
	public void Wait(float seconds)
	{
		int frames = Math.Max(1, (int)Math.Round(seconds / PlayerLoop.FrameTime));
		for (int i = 0; i < frames && !Application.isQuitting; i++) PlayerLoop.Step(PlayerLoop.FrameTime);
	}

	/// <summary>A UI button's click: a public method of GameManager, or of the named script.</summary>
	public void Click(string handler, string arg = null)
	{
		MonoBehaviour target = game;
		string method = handler;
		int dot = handler.IndexOf('.');
		if (dot > 0)
		{
			string script = handler.Substring(0, dot);
			method = handler.Substring(dot + 1);
			target = scripts.FirstOrDefault(s => s.GetType().Name == script)
				?? PlayerLoop.FindAll<MonoBehaviour>().FirstOrDefault(s => s.GetType().Name == script);
			if (target == null) throw new ArgumentException("no script " + script + " in the scene");
		}
		MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
		if (m == null) throw new ArgumentException("no handler " + handler);
		object[] args = m.GetParameters().Select(p => Convert.ChangeType(arg, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		object result = m.Invoke(target, args);
		if (result is IEnumerator routine) target.StartCoroutine(routine);
		PlayerLoop.Step(PlayerLoop.FrameTime);
	}

	public void Press(float x, float y) { Input.Press(x, y); PlayerLoop.Step(PlayerLoop.FrameTime); }
	public void Move(float x, float y) { Input.Move(x, y); PlayerLoop.Step(PlayerLoop.FrameTime); }
	public void Release() { Input.Release(); PlayerLoop.Step(PlayerLoop.FrameTime); }
	public void Key(KeyCode key) { Input.KeyDown(key); PlayerLoop.Step(PlayerLoop.FrameTime); }

	/// <summary>The app goes to the background: Unity sends the pause and focus messages.</summary>
	public void Pause()
	{
		pausedAt = DateTime.Now;
		PlayerLoop.SendMessage("OnApplicationFocus", false);
		PlayerLoop.SendMessage("OnApplicationPause", true);
		PlayerPrefs.Save();
	}

	/// <summary>Back from the background; the clock has moved on by the time away.</summary>
	public void Resume()
	{
		PlayerLoop.SendMessage("OnApplicationPause", false);
		PlayerLoop.SendMessage("OnApplicationFocus", true);
		PlayerLoop.Step(PlayerLoop.FrameTime);
	}

	/// <summary>Drops a standalone script into the scene on an object of its own.</summary>
	public MonoBehaviour Add(string scriptName)
	{
		Type t = typeof(GameManager).Assembly.GetType(scriptName) ?? throw new ArgumentException("no script " + scriptName);
		PlayerLoop.building = true;
		GameObject go = new GameObject(scriptName);
		var b = (MonoBehaviour)go.AddComponent(t);
		Fill(b, scriptName + ".");
		PlayerLoop.building = false;
		PlayerLoop.LoadScene();
		PlayerLoop.Step(PlayerLoop.FrameTime);
		return b;
	}

	/// <summary>Ends the run: Unity writes the save on quit.</summary>
	public void Quit()
	{
		PlayerLoop.SendMessage("OnApplicationQuit");
		PlayerPrefs.Save();
	}

	public GameObject Find(string name)
	{
		if (objects.TryGetValue(name, out GameObject go)) return go;
		return objects.FirstOrDefault(p => p.Key.EndsWith("." + name)).Value;
	}

	/// <summary>What a player sees of a named object: shown or hidden, its text or sprite.</summary>
	public string Show(string name)
	{
		GameObject go = Find(name);
		if (go == null) return name + ": no such object";
		return name + ": " + Describe(go);
	}

	static string Describe(GameObject go)
	{
		string state = go.activeInHierarchy ? "shown" : go.activeSelf ? "hidden (parent closed)" : "hidden";
		UILabel label = (UILabel)go.GetComponent(typeof(UILabel));
		if (label != null && label.text != "") state += " \"" + label.text + "\"";
		UISprite sprite = (UISprite)go.GetComponent(typeof(UISprite));
		if (sprite != null && sprite.spriteName != "") state += " sprite " + sprite.spriteName;
		UI2DSprite sprite2D = (UI2DSprite)go.GetComponent(typeof(UI2DSprite));
		if (sprite2D != null && sprite2D.sprite2D != null) state += " sprite " + sprite2D.sprite2D.name;
		return state;
	}

	// ---- the command reader ----

	Dictionary<string, string> Snapshot()
	{
		var s = new Dictionary<string, string>();
		foreach (var pair in objects) s[pair.Key] = pair.Value == null ? "destroyed" : Describe(pair.Value);
		foreach (var pair in PlayerPrefs.All()) s["prefs " + pair.Key] = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
		return s;
	}

	/// <summary>Runs one command line and returns what it changed; false once the run is over.</summary>
	public bool Execute(string line, TextWriter output)
	{
		string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#")) return true;
		Dictionary<string, string> before = Snapshot();
		float F(int i) => float.Parse(w[i], CultureInfo.InvariantCulture);
		try
		{
			switch (w[0])
			{
				case "click": Click(w[1], w.Length > 2 ? w[2] : null); break;
				case "press": Press(F(1), F(2)); break;
				case "move": Move(F(1), F(2)); break;
				case "release": Release(); break;
				case "key": Key(w[1] == "escape" ? KeyCode.Escape : KeyCode.Space); break;
				case "wait": Wait(F(1)); break;
				case "pause": Pause(); break;
				case "resume": Resume(); break;
				case "show": output.WriteLine(Show(w[1])); return true;
				case "prefs": output.WriteLine(w[1] + " = " + (PlayerPrefs.HasKey(w[1]) ? Convert.ToString(PlayerPrefs.All()[w[1]], CultureInfo.InvariantCulture) : "(not set)")); return true;
				case "add": Add(w[1]); break;
				case "quit": Quit(); return false;
				default: output.WriteLine("unknown command: " + w[0]); return true;
			}
		}
		catch (Exception e) when (!(e is OutOfMemoryException))
		{
			Exception inner = e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e;
			output.WriteLine("error: " + inner.GetType().Name + ": " + inner.Message + " " + inner.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
		}
		foreach (var pair in Snapshot())
			if (!before.TryGetValue(pair.Key, out string old) || old != pair.Value)
				output.WriteLine("  " + pair.Key + ": " + pair.Value);
		foreach (string key in before.Keys.Where(k => k.StartsWith("prefs ")))
			if (!PlayerPrefs.HasKey(key.Substring(6))) output.WriteLine("  " + key + ": (deleted)");
		if (Application.isQuitting)
		{
			PlayerPrefs.Save();
			return false;
		}
		return true;
	}
}
