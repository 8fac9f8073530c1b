// Stand-in for the Unity player loop: the host (play/) loads a scene and steps frames; this
// class calls the behaviours' messages by reflection (Awake, OnEnable, Start, FixedUpdate,
// Update, OnDisable, OnDestroy, the trigger and collision messages), runs coroutines and
// Invoke timers on game time, steps the physics and removes destroyed objects at frame end.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		class State { public bool awoken, running, started; }

		class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public double at;
			public float repeat;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		// Cameras, colliders and bodies, kept apart so that physics need not search every object.
		internal static readonly List<Component> tracked = new List<Component>();
		static readonly string[] frameMessages = { "Start", "Update", "FixedUpdate", "LateUpdate", "OnApplicationPause", "OnApplicationFocus", "OnApplicationQuit" };
		static double clock;
		static readonly Dictionary<MonoBehaviour, State> states = new Dictionary<MonoBehaviour, State>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<Action> nextFrame = new List<Action>();
		static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static float fixedTimeLeft;
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>While the host builds a scene, nothing is awoken; LoadScene then awakes it all.</summary>
		public static bool building;

		/// <summary>Frame length the host uses when it waits.</summary>
		public const float FrameTime = 1f / 30f;

		/// <summary>Forgets every object and timer, for a new scene (a new start of the game).</summary>
		public static void Reset()
		{
			// The old scene unloads first: its running behaviours get OnDisable, as in Unity.
			foreach (MonoBehaviour b in states.Keys.ToArray()) if (IsRunning(b)) Disable(b);
			objects.Clear(); tracked.Clear(); states.Clear(); behaviours.Clear(); coroutines.Clear();
			invocations.Clear(); doomed.Clear(); nextFrame.Clear(); Physics.contacts.Clear();
			fixedTimeLeft = 0f;
			clock = 0;
			Time.time = 0f;
			Time.deltaTime = 0f;
			Input.Reset();
			Application.quitRequested = false;
			Social.localUser.authenticated = false;
		}

		/// <summary>Awakes and enables every active behaviour of the scene, all Awakes before any Start.</summary>
		public static void LoadScene()
		{
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null) go.ActivateTree();
		}

		/// <summary>
		/// Sends a message such as OnApplicationPause to every running behaviour, as Unity does; Unity
		/// gives no order, here the newest behaviour hears it first.
		/// </summary>
		public static void SendMessage(string message, params object[] args)
		{
			foreach (MonoBehaviour b in behaviours.AsEnumerable().Reverse().ToArray())
				if (IsRunning(b)) Call(b, message, args);
		}

		public static IEnumerable<T> FindAll<T>() where T : Component
		{
			bool isTracked = typeof(Camera).IsAssignableFrom(typeof(T)) || typeof(Collider).IsAssignableFrom(typeof(T))
				|| typeof(Collider2D).IsAssignableFrom(typeof(T)) || typeof(Rigidbody2D).IsAssignableFrom(typeof(T));
			return (isTracked ? tracked : objects.SelectMany(o => o.components)).OfType<T>().Where(c => !c.destroyed);
		}

		/// <summary>Runs one frame of the given length.</summary>
		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			clock += deltaTime;
			Time.time = (float)clock;
			foreach (Action a in nextFrame.ToArray()) { nextFrame.Remove(a); a(); }
			RunStarts();
			fixedTimeLeft += deltaTime;
			while (fixedTimeLeft >= Time.fixedDeltaTime - 1e-6f)
			{
				fixedTimeLeft -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				foreach (MonoBehaviour b in behaviours.ToArray())
					if (IsRunning(b) && states[b].started) Call(b, "FixedUpdate");
				Physics.Step(Time.fixedDeltaTime);
				Time.deltaTime = deltaTime;
			}
			RunStarts();
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (IsRunning(b) && states[b].started) Call(b, "Update");
			foreach (Coroutine c in coroutines.ToArray())
				if (!c.done && (c.waitingOn == null || (c.waitingOn is WaitForSeconds && clock >= c.resumeAt - 1e-6)
					|| (c.waitingOn is Coroutine w && w.done)))
					Resume(c);
			foreach (Invocation i in invocations.ToArray())
			{
				if (!invocations.Contains(i) || clock < i.at - 1e-6) continue;
				if (i.repeat < 0f) invocations.Remove(i);
				else i.at += Math.Max(i.repeat, 1e-3f);
				if (i.target.destroyed) { invocations.Remove(i); continue; }
				Call(i.target, i.method);
			}
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (IsRunning(b) && states[b].started) Call(b, "LateUpdate");
			foreach (Coroutine c in coroutines.ToArray())
				if (!c.done && c.waitingOn is WaitForEndOfFrame) Resume(c);
			coroutines.RemoveAll(c => c.done);
			Input.EndFrame();
			EndOfFrame();
		}

		static void RunStarts()
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (IsRunning(b) && !states[b].started)
				{
					states[b].started = true;
					Call(b, "Start");
				}
		}

		static State StateOf(MonoBehaviour b)
		{
			if (!states.TryGetValue(b, out State s))
			{
				states[b] = s = new State();
				if (frameMessages.Any(m => Method(b.GetType(), m) != null)) behaviours.Add(b);
			}
			return s;
		}

		internal static bool IsRunning(MonoBehaviour b)
		{
			return states.TryGetValue(b, out State s) && s.running && !b.destroyed;
		}

		/// <summary>The behaviours of this tree that run now (active in the hierarchy and enabled).</summary>
		internal static List<MonoBehaviour> Running(GameObject root)
		{
			var list = new List<MonoBehaviour>();
			foreach (Component c in root.components) if (c is MonoBehaviour b && IsRunning(b)) list.Add(b);
			foreach (Transform t in root.transform.children) list.AddRange(Running(t.gameObject));
			return list;
		}

		internal static void Activate(MonoBehaviour b)
		{
			if (building || b.destroyed || !b.gameObject.activeInHierarchy) return;
			State s = StateOf(b);
			if (!s.awoken)
			{
				s.awoken = true;
				Call(b, "Awake");
			}
			if (!s.running && b.enabled && b.gameObject.activeInHierarchy)
			{
				s.running = true;
				Call(b, "OnEnable");
			}
		}

		internal static void Disable(MonoBehaviour b)
		{
			State s = StateOf(b);
			if (!s.running) return;
			s.running = false;
			if (!b.gameObject.activeInHierarchy)
				foreach (Coroutine c in coroutines) if (c.owner == b) c.done = true;
			Call(b, "OnDisable");
		}

		/// <summary>Calls a message method (any access) if the behaviour's class has one.</summary>
		internal static void Call(MonoBehaviour b, string name, params object[] args)
		{
			MethodInfo m = Method(b.GetType(), name);
			if (m == null) return;
			object[] given = m.GetParameters().Length == 0 ? null : args;
			object result = m.Invoke(b, given);
			if (result is IEnumerator routine) StartCoroutine(b, routine, null);
		}

		static MethodInfo Method(Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out MethodInfo m))
			{
				for (Type t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethods(Any | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
				methods[(type, name)] = m;
			}
			return m;
		}

		internal static bool Handles(GameObject go, string message)
		{
			foreach (Component c in go.components)
				if (c is MonoBehaviour b && Method(b.GetType(), message) != null) return true;
			return false;
		}

		/// <summary>Sends a message to every running behaviour of one object.</summary>
		internal static void Send(GameObject go, string message, object arg)
		{
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour b && IsRunning(b)) Call(b, message, arg);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			var c = new Coroutine { owner = owner, methodName = name };
			c.stack.Push(routine);
			coroutines.Add(c);
			Resume(c);
			return c;
		}

		static void Resume(Coroutine c)
		{
			c.waitingOn = null;
			while (c.stack.Count > 0)
			{
				IEnumerator top = c.stack.Peek();
				if (!top.MoveNext()) { c.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
				if (y is Coroutine other && other.done) continue;
				c.waitingOn = y;
				if (y is WaitForSeconds w) c.resumeAt = clock + w.seconds;
				return;
			}
			c.done = true;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string name)
		{
			foreach (Coroutine c in coroutines)
				if (c.owner == owner && (name == null || c.methodName == name)) c.done = true;
		}

		/// <summary>Runs an outside service's answer at the start of the next frame, as its callbacks come later.</summary>
		internal static void NextFrame(Action action) { nextFrame.Add(action); }

		internal static void Invoke(MonoBehaviour target, string method, float time, float repeat)
		{
			invocations.Add(new Invocation { target = target, method = method, at = clock + time, repeat = repeat });
		}

		internal static void CancelInvoke(MonoBehaviour target, string method)
		{
			invocations.RemoveAll(i => i.target == target && (method == null || i.method == method));
		}

		internal static bool IsInvoking(MonoBehaviour target, string method)
		{
			return invocations.Any(i => i.target == target && i.method == method);
		}

		internal static void Destroy(Object obj, float t)
		{
			if (ReferenceEquals(obj, null)) return;
			doomed.Add(new KeyValuePair<Object, double>(obj, clock + t));
		}

		static void EndOfFrame()
		{
			foreach (var pair in doomed.ToArray())
			{
				if (pair.Value > clock + 1e-6) continue;
				doomed.Remove(pair);
				if (pair.Key is GameObject go) DestroyTree(go);
				else if (pair.Key is Component c && !c.destroyed) DestroyComponent(c);
			}
		}

		static void DestroyTree(GameObject go)
		{
			if (go.destroyed) return;
			foreach (Transform child in go.transform.children.ToArray()) DestroyTree(child.gameObject);
			foreach (Component c in go.components.ToArray()) if (!(c is Transform)) DestroyComponent(c);
			go.destroyed = true;
			go.transform.destroyed = true;
			foreach (Component c in go.components) tracked.Remove(c);
			go.transform.parent?.children.Remove(go.transform);
			objects.Remove(go);
		}

		static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour b)
			{
				if (IsRunning(b)) Disable(b);
				if (states.ContainsKey(b) && states[b].awoken) Call(b, "OnDestroy");
				foreach (Coroutine co in coroutines) if (co.owner == b) co.done = true;
				invocations.RemoveAll(i => i.target == b);
				states.Remove(b);
				behaviours.Remove(b);
			}
			c.destroyed = true;
			c.gameObject.components.Remove(c);
			tracked.Remove(c);
		}
	}
}
