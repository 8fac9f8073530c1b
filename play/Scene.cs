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
	bool paused;
	readonly Dictionary<GameObject, int> clones = new Dictionary<GameObject, int>(ReferenceEqualityComparer.Instance);
	float away;

	const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public;

	static readonly Dictionary<string, int> sizes = new Dictionary<string, int>
	{
		{ "inactiveEmporiumItems", 6 }, { "inactiveEmporiumItemsShop", 6 }, { "smallLabelShopsObjects", 6 },
		{ "smallLabelShopLabels", 6 }, { "smallLabelShopSprites", 6 }, { "treats", 5 }, { "IngameAudios", 5 },
		{ "treatUnlock", 4 }, { "bgs", 3 }, { "boxes", 3 }, { "dailyRewardsSprites", 30 }, { "bubbles", 8 },
		{ "bannerGameobjects", 2 }, { "pugoutline", 100 }, { "pugoutlineRoom2", 41 },
		{ "TotalCount.bullets", 5 }, { "ActivateFood.fooditems", 5 }, { "ActivateItems.fooditems", 4 },
		{ "TotalCount.minigameAudios", 6 }, { "TotalCount.minigameAudiosGun", 3 }, { "DragObjectMinigame.minigameAudios", 2 },
		// Room 2's accessories on the pug: as many as the category's buttons, not one per room-2 pug.
		{ "pugCapRoom2", 143 }, { "pugNeckRoom2", 52 }, { "pugMouthRoom2", 27 }, { "pugEyesRoom2", 39 }, { "pugTailRoom2", 36 },
		{ "pugClothRoom2", 38 },
		{ "food", 5 },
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
		"helper2BringCoin", "pugBringPaw", "pugBringCoinRoom2", "takeEntireScreentBlackLabel",
		"NewPugCloseShareButton", "helper1", "helper2", "room2unlocked", "specialDealObject", "inGameItemsRoom2Object",
		"inGamePugsRoom2Object", "pugRoom2Deactivate", "CountDownTimer.activateObject", "CountDownTimerRoom2.activateObject",
		"FlappyScript.gameover",
	};

	// Fields of placed scripts that hold an object the scene already has: the selection panel
	// RandomPug fades out is the panel it sits on; the room-1 trip timer shows the waiting screen;
	// the care scripts hold GameManager's camera, heart label, the pugs' faces and their dirt.
	static readonly Dictionary<string, string> shared = Shared();

	static Dictionary<string, string> Shared()
	{
		var d = new Dictionary<string, string>
		{
			{ "RandomPug.main", "selectPug" }, { "CountDownTimer.activateObject", "Waitingscreen" },
			{ "DragObjectBath.pugoutline", "pugbathcolor" }, { "DragObjectBath.pugoutlineRoom2", "pugbathcolorRoom2" },
			{ "DragObjectBath.pugoutline1", "pugOutline" }, { "DragObjectBath.pugoutline2", "pugOutlineRoom2" },
			{ "DragObjectBathHelper1.pugoutline", "pugbathHelper1color" }, { "DragObjectBathHelper1.pugoutline1", "helper1PugOutline" },
			{ "DragObjectBathHelper2.pugoutline", "pugbathHelper2color" }, { "DragObjectBathHelper2.pugoutline1", "helper2PugOutline" },
		};
		string[] faces = { "DragObject", "DragObjectTreat1", "DragObjectTreat2", "DragObjectTreat3", "DragObjectTreat4", "DragObjectTreat5" };
		foreach (string s in faces.Concat(new[] { "DragObjectBath", "DragObjectBathHelper1", "DragObjectBathHelper2" }))
		{
			d[s + ".mycamera"] = "cam";
			d[s + ".percent"] = "heartPercent";
		}
		foreach (string s in faces)
		{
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
		(typeof(DragObjectMinigame), "minigameOne.pug"), (typeof(ActivateFood), "minigameOne"), (typeof(foodObjects1), "minigameOne"),
		(typeof(foodObjects2), "minigameOne"), (typeof(foodObjects3), "minigameOne"), (typeof(foodObjects4), "minigameOne"),
		(typeof(foodObjects5), "minigameOne"),
		(typeof(TotalCount), "minigameTwo"), (typeof(ActivateItems), "minigameTwo"), (typeof(cloud1), "minigameTwo"),
		(typeof(cloud2), "minigameTwo"), (typeof(cloud3), "minigameTwo"), (typeof(cloud4), "minigameTwo"),
		(typeof(FlappyScript), "minigameThree.flappy"), (typeof(SpawnerScript), "minigameThree"),
		(typeof(FloorMoveScript), "minigameThree.floor"), (typeof(FloorMoveScript1), "minigameThree.floor1"),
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
		// The pugtalog's pugs and the inventory's items stay hidden until found; the question marks show.
		foreach (UI2DSprite w in game.pugtalogPugsSprite.Concat(game.pugtalogPugsSpriteRoom2)
			.Concat(game.inventoryMouthItemsSprite).Concat(game.inventoryMouthItemsSpriteRoom2)) w.gameObject.SetActive(false);
		game.Pugpoof.tag = "poof";
		game.Pugpoof.AddComponent<BoxCollider>();
		foreach (UISprite day in game.dailyRewardsSprites) day.gameObject.SetActive(false);
		game.player.tag = game.playerRoom2.tag = "pug";
		game.helper1child.tag = "helper1";
		game.helper2child.tag = "helper2";
		// Each room's pug stands in its pug layer (the objects minigames hide), an NGUI widget tree at the
		// UI's scale (128 pixels a world unit): the pug's trip down to y -400 at a world unit a second
		// ends within the shortest trip. Its collider stays a 1x1 world box.
		foreach (var (pug, layer) in new[] { (game.player, game.pugDeactivate), (game.playerRoom2, game.pugRoom2Deactivate) })
		{
			layer.transform.localScale = Vector3.one / 128f;
			pug.transform.SetParent(layer.transform, false);
			pug.GetComponent<BoxCollider>().size = Vector3.one * 128f;
		}
		// The basket sprite (full or short of money) sits in the emporium and shows while it is open.
		game.cartAllInSuff.transform.SetParent(game.emporium.transform, false);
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
		// The items stand around the room, one quadrant after another, where the camera pans to.
		foreach (GameObject[] items in new[] { game.inGameItems, game.inGameItemsRoom2 })
			for (int i = 0; i < items.Length; i++)
				items[i].transform.localPosition = new Vector3((i % 2 == 0 ? 1 : -1) * (2 + i % 5), (i / 2 % 2 == 0 ? 1 : -1) * (1 + i % 3), 0);
		foreach (var (script, on) in placed)
		{
			var b = (MonoBehaviour)Obj(on).AddComponent(script);
			Fill(b, script.Name + ".");
		}
		// A trip's countdown label sits in the timer object that the timer shows and fades.
		foreach (string timer in new[] { "CountDownTimer.", "CountDownTimerRoom2." })
			objects[timer + "timer"].transform.SetParent(objects[timer + "activateObject"].transform, false);
		LayOutMinigames();
		// The helpers and their sponges are NGUI widgets under a root of pixel scale (320 pixels a
		// world unit, so a helper moving a world unit a second leaves the band where the code snaps
		// it down) at the lower left: each helper's child (the pug that moves, with a collider) in
		// its helper, left and right of the pug; the sponges, named "Bath" as their drag needs,
		// resting below. A sponge clears its helper's dirt and face.
		GameObject helperRoot = Obj("helperRoot");
		helperRoot.transform.localPosition = new Vector3(-2, -3, 0);
		helperRoot.transform.localScale = new Vector3(1 / 320f, 1 / 320f, 1);
		game.helper1.transform.localPosition = new Vector3(0, 600, 0);
		game.helper2.transform.localPosition = new Vector3(1200, 600, 0);
		foreach (GameObject o in new[] { game.helper1, game.helper2, game.helper1Bath, game.helper2Bath })
			o.transform.SetParent(helperRoot.transform, false);
		game.helper1child.transform.SetParent(game.helper1.transform, false);
		game.helper2child.transform.SetParent(game.helper2.transform, false);
		game.helper1child.GetComponent<BoxCollider>().size = game.helper2child.GetComponent<BoxCollider>().size = new Vector3(200, 200, 1);
		foreach (GameObject sponge in new[] { game.helper1Bath, game.helper2Bath })
		{
			sponge.name = "Bath";
			sponge.transform.localPosition = new Vector3(0, 30, 0);
			sponge.GetComponent<BoxCollider>().size = new Vector3(200, 200, 1);
		}
		game.pugbathHelper1color.gameObject.SetActive(false);
		game.pugbathHelper2color.gameObject.SetActive(false);
		PlayerLoop.building = false;
		PlayerLoop.LoadScene();
		PlayerLoop.Step(PlayerLoop.FrameTime);
		// At launch, after the first Start, Unity tells the scripts the app has focus.
		PlayerLoop.SendMessage("OnApplicationFocus", true);
	}

	// The minigame panels, in front of the rooms at the UI's scale (128 pixels a world unit, as the
	// camera shows 1280), each holding its scripts' objects and one box for what its game drops
	// (the room's myobjectpos is not theirs); the pieces and prefabs named and tagged as the code
	// compares, with their colliders, bodies and scripts; sizes and places in the panel's pixels.
	void LayOutMinigames()
	{
		foreach (var (script, on) in placed.Where(s => s.on.StartsWith("minigame")))
			script.GetField("myobjectpos")?.SetValue(objects[on].GetComponent(script), Obj(on.Split('.')[0] + ".items"));
		// 1: the pug catches what five droppers let fall; what it misses falls into the miss zone.
		Piece(Obj("minigameOne.pug"), "minigame", "minigame", 0, -350, 150, 150, typeof(BoxCollider));
		Piece(Obj("minigameOne.miss"), "miss", "missObject", 0, -600, 1000, 100, typeof(BoxCollider));
		string[] food = { "dog_cookie", "icecream", "steak", "sushi", "taco" }, shot = { "cake", "donut", "jelly", "pie", "watermelon" };
		for (int n = 1; n <= 5; n++)
		{
			objects["foodObjects" + n + ".activatepos"].transform.localPosition = new Vector3(150 * n - 450, 600, 0);
			for (int i = 0; i < 5; i++) Piece(objects["foodObjects" + n + ".food[" + i + "]"], food[i], "Untagged", 0, 0, 100, 100, typeof(BoxCollider), typeof(foodMovement));
		}
		Piece(objects["DragObjectMinigame.food"], "Coin", "Untagged", 0, 0, 100, 100, typeof(BoxCollider), typeof(foodMovement));
		// 2: food shows on four rows for three seconds; a shot breaks it; a coin comes at 13 points.
		for (int n = 1; n <= 4; n++)
			for (int i = 0; i < 5; i++)
				Piece(objects["cloud" + n + ".food[" + i + "]"], shot[i], shot[i], 0, 0, 150, 150, typeof(BoxCollider), typeof(UISprite), typeof(minigameTwoObjectsSelfDistruct));
		TotalCount gun = objects["minigameTwo"].GetComponent<TotalCount>();
		Piece(gun.food, "coin", "coin", 0, 0, 100, 100, typeof(BoxCollider));
		gun.coineffect = Piece(Obj("TotalCount.coineffect"), "coineffect", "Untagged", 0, 0, 1, 1, typeof(minigameTwoObjectsSelfDistruct));
		gun.coineffect.transform.SetParent(prefabs.transform, false);
		foreach (GameObject bullet in gun.bullets) bullet.SetActive(true);
		// 3: the flappy pug hovers, jumps and falls over the moving floor, collecting the coins.
		Piece(Obj("minigameThree.flappy"), "flappy", "Untagged", -200, 0, 150, 150, typeof(Rigidbody2D), typeof(BoxCollider2D));
		Piece(Obj("minigameThree.floor"), "floor", "Floor", 0, -600, 2000, 100, typeof(BoxCollider2D));
		Piece(Obj("minigameThree.floor1"), "floor1", "Floor", 2000, -600, 2000, 100, typeof(BoxCollider2D));
		SpawnerScript spawner = objects["minigameThree"].GetComponent<SpawnerScript>();
		foreach (GameObject coin in spawner.SpawnObjects.Append(spawner.coin))
			Piece(coin, coin == spawner.coin ? "bonuscoin" : "coin", coin == spawner.coin ? "coinmini3" : "coin", 0, 0, 100, 100, typeof(BoxCollider2D), typeof(CoinMovement))
				.GetComponent<BoxCollider2D>().isTrigger = true;
		foreach (var (script, on) in placed.Where(s => s.on.StartsWith("minigame")))
		{
			Transform panel = objects[on.Split('.')[0]].transform;
			panel.localPosition = new Vector3(0, 0, -1);
			panel.localScale = Vector3.one / 128f;
			foreach (var pair in objects.Where(o => o.Value.transform.parent == null).ToList())
				if (pair.Key.StartsWith(script.Name + ".") || pair.Key.StartsWith(panel.name + "."))
					pair.Value.transform.SetParent(panel, false);
		}
	}

	GameObject Piece(GameObject go, string name, string tag, float x, float y, float w, float h, params Type[] components)
	{
		go.name = name;
		go.tag = tag;
		go.transform.localPosition = new Vector3(x, y, 0);
		foreach (Type t in components)
		{
			Component c = go.AddComponent(t);
			if (c is BoxCollider box) box.size = new Vector3(w, h, 1);
			if (c is BoxCollider2D box2D) box2D.size = new Vector2(w, h);
		}
		return go;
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
			// A shared single field is also known by its own name; a shared array's elements are the other's.
			if (shared.TryGetValue(prefix + f.Name, out string same))
			{
				if (t.IsArray) key = same;
				else objects[key = prefix + f.Name] = Obj(same);
			}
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
				if (field == "hearts") go.AddComponent<HeartAnimation>();
				if (field == "coineffect") go.AddComponent<CoinAnimation>();
			}
			else if (closed.Contains(key) || element && !field.Contains("Btn") && !field.Contains("Sprite") && !field.Contains("Label")
				&& !field.Contains("treatUnlock")) go.SetActive(false);
		}
		if (t == typeof(GameObject)) return go;
		return go.GetComponent(t) ?? go.AddComponent(t);
	}

	// ---- commands ----

	/// <summary>Runs frames for the given game time; while the app is paused no frame runs, the clock just moves on.</summary>
	public void Wait(float seconds)
	{
		if (paused)
		{
			away += seconds;
			return;
		}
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
		// The pug is a button with a collider: while its collider is off (it carries an item) the
		// finger's tap does not reach PugClick.
		GameObject pug = game.room1.activeSelf ? game.player : game.playerRoom2;
		if (handler == "PugClick" && !pug.GetComponent<BoxCollider>().enabled) Debug.Log("the pug takes no tap now");
		else if (m.Invoke(target, args) is IEnumerator routine) target.StartCoroutine(routine);
		PlayerLoop.Step(PlayerLoop.FrameTime);
	}

	public void Press(float x, float y) { Input.Press(x, y); PlayerLoop.Step(PlayerLoop.FrameTime); }
	public void Move(float x, float y) { Input.Move(x, y); PlayerLoop.Step(PlayerLoop.FrameTime); }
	public void Release() { Input.Release(); PlayerLoop.Step(PlayerLoop.FrameTime); }
	public void Key(KeyCode key) { Input.KeyDown(key); PlayerLoop.Step(PlayerLoop.FrameTime); }

	/// <summary>The player types into a text input: its value, shown in the input's label.</summary>
	public void Type(string name, string text)
	{
		GameObject go = Find(name) ?? throw new ArgumentException("no object " + name);
		go.GetComponent<UIInput>().value = text;
		go.GetComponent<UILabel>().text = text;
		PlayerLoop.Step(PlayerLoop.FrameTime);
	}

	/// <summary>The app goes to the background: Unity sends the pause and focus messages.</summary>
	public void Pause()
	{
		paused = true;
		PlayerLoop.SendMessage("OnApplicationFocus", false);
		PlayerLoop.SendMessage("OnApplicationPause", true);
		PlayerPrefs.Save();
	}

	/// <summary>Back from the background; the clock has moved on by the time away.</summary>
	public void Resume()
	{
		paused = false;
		ClockMovesOn(away);
		away = 0;
		PlayerLoop.SendMessage("OnApplicationPause", false);
		PlayerLoop.SendMessage("OnApplicationFocus", true);
		PlayerLoop.Step(PlayerLoop.FrameTime);
	}

	/// <summary>
	/// The wall clock moves on by the time waited in the background, without sleeping: the game
	/// measures time away as DateTime.Now minus the stamps it saved (DateTime.ToBinary text, a
	/// negative number for local time), so each such stamp in the save moves back by that time.
	/// </summary>
	static void ClockMovesOn(double seconds)
	{
		foreach (var pair in PlayerPrefs.All())
			if (seconds > 0 && pair.Value is string text && long.TryParse(text, out long binary) && binary < 0)
				PlayerPrefs.SetString(pair.Key, DateTime.FromBinary(binary).AddSeconds(-seconds).ToBinary().ToString());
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
		UIWidget widget = (UIWidget)go.GetComponent(typeof(UIWidget));
		if (widget != null && widget.alpha < 1f) state += " alpha " + widget.alpha.ToString("0.##", CultureInfo.InvariantCulture);
		Vector3 at = go.transform.localPosition;
		if (go.GetComponent(typeof(Camera)) != null) state += string.Format(CultureInfo.InvariantCulture, " at {0:0.##},{1:0.##}", at.x, at.y);
		if (go.GetComponent(typeof(Rigidbody2D)) != null) state += At(go);
		return state;
	}

	static string At(GameObject go) { return FormattableString.Invariant($" at {go.transform.position.x:0.00},{go.transform.position.y:0.00}"); }

	// ---- the command reader ----

	Dictionary<string, string> Snapshot()
	{
		var s = new Dictionary<string, string>();
		var seen = new HashSet<GameObject>(ReferenceEqualityComparer.Instance);
		foreach (var pair in objects)
			if (seen.Add(pair.Value)) s[pair.Key] = pair.Value == null ? "destroyed" : Describe(pair.Value);
		foreach (var pair in PlayerPrefs.All()) s["prefs " + pair.Key] = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
		// What the game drops (clones) shows with its place, so a player sees where to catch or shoot.
		foreach (GameObject go in PlayerLoop.FindAll<Transform>().Select(t => t.gameObject).Where(g => g.name.EndsWith("(Clone)")))
		{
			if (!clones.TryGetValue(go, out int n)) clones[go] = n = clones.Count + 1;
			s[go.name + "#" + n] = go.activeInHierarchy ? "shown" + At(go) : "hidden";
		}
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
				case "type": Type(w[1], string.Join(" ", w.Skip(2))); break;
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
		Dictionary<string, string> after = Snapshot();
		foreach (var pair in after)
			if (!before.TryGetValue(pair.Key, out string old) || old != pair.Value)
				output.WriteLine("  " + pair.Key + ": " + pair.Value);
		foreach (string key in before.Keys.Where(k => k.StartsWith("prefs ")))
			if (!PlayerPrefs.HasKey(key.Substring(6))) output.WriteLine("  " + key + ": (deleted)");
		foreach (string key in before.Keys.Where(k => k.Contains("(Clone)#") && !after.ContainsKey(k)))
			output.WriteLine("  " + key + ": gone");
		if (Application.isQuitting)
		{
			PlayerPrefs.Save();
			return false;
		}
		return true;
	}
}
