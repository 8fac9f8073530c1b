// Stand-in for the Unity engine's object model (Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour): plain C#, only the members the game calls. The player loop that
// drives them is in PlayerLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static void Destroy(Object obj, float t = 0f) { PlayerLoop.Destroy(obj, t); }

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			GameObject copy = GameObject.Clone(source, null);
			// Only the position is applied; the rotation argument is ignored, unlike Unity, which
			// sets the copy's rotation from it.
			copy.transform.position = position;
			copy.ActivateTree();
			if (original is GameObject) return copy as T;
			return copy.components[source.components.IndexOf((Component)(Object)original)] as T;
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in PlayerLoop.objects.ToArray())
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			PlayerLoop.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			if (active == value || destroyed) return;
			List<MonoBehaviour> before = PlayerLoop.Running(this);
			active = value;
			if (value) ActivateTree();
			else foreach (MonoBehaviour b in before) PlayerLoop.Disable(b);
		}

		// Awakes and enables every behaviour of this tree that is now active in the hierarchy.
		internal void ActivateTree()
		{
			if (!activeInHierarchy) return;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour b) PlayerLoop.Activate(b);
			foreach (Transform child in transform.children.ToArray()) child.gameObject.ActivateTree();
		}

		void Attach(Component c)
		{
			c.owner = this;
			components.Add(c);
			if (c is Camera || c is Collider || c is Collider2D || c is Rigidbody2D) PlayerLoop.tracked.Add(c);
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T t && !c.destroyed) return t;
			// With no live T found, this adds and returns a new one when T can be constructed,
			// unlike Unity, which returns null.
			if (typeof(T).IsAbstract || typeof(T).GetConstructor(Type.EmptyTypes) == null) return null;
			return (T)AddComponent(typeof(T));
		}

		/// <summary>The component of that type, or null: no blank one is added.</summary>
		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
		}

		public bool TryGetComponent<T>(out T component) where T : Component
		{
			component = (T)GetComponent(typeof(T));
			return component != null;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			Attach(c);
			if (c is MonoBehaviour b && activeInHierarchy) PlayerLoop.Activate(b);
			return c;
		}

		// Copies an object, its children and the public fields of its components, pointing the
		// references inside the copied tree at the copies, as Unity's Instantiate does.
		internal static GameObject Clone(GameObject source, Transform parent)
		{
			var map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, parent, map, source.name + "(Clone)");
			foreach (var pair in map)
				if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			return copy;
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map, string name)
		{
			var copy = new GameObject(name) { tag = source.tag, active = source.active };
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.SetParent(parent, false);
			copy.transform.localPosition = source.transform.localPosition;
			// The source's rotation is not copied, so every copied transform starts at identity,
			// unlike Unity's Instantiate.
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component n = (Component)Activator.CreateInstance(c.GetType());
				copy.Attach(n);
				map[c] = n;
			}
			foreach (Transform child in source.transform.children.ToArray())
				CopyTree(child.gameObject, copy.transform, map, child.gameObject.name);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is Behaviour fb) ((Behaviour)to).enabledFlag = fb.enabledFlag;
			// Only public fields are copied, and only arrays have their elements remapped into the
			// copy, unlike Unity, which also copies [SerializeField] private fields and remaps
			// lists.
			for (Type t = from.GetType(); t != null && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(from);
					if (v is Object o && map.TryGetValue(o, out Object m)) v = m;
					else if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
					{
						Array c = (Array)a.Clone();
						for (int i = 0; i < c.Length; i++)
							if (c.GetValue(i) is Object e && map.TryGetValue(e, out Object me)) c.SetValue(me, i);
						v = c;
					}
					f.SetValue(to, v);
				}
		}
	}

	public class Component : Object
	{
		internal GameObject owner;
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Quaternion rotation = Quaternion.identity;

		public Transform parent { get { return parentTransform; } set { SetParent(value, true); } }

		public void SetParent(Transform value, bool worldPositionStays)
		{
			Vector3 world = position;
			parentTransform?.children.Remove(this);
			parentTransform = value;
			value?.children.Add(this);
			// Only world position is kept; world scale and rotation are not, unlike Unity.
			if (worldPositionStays) position = world;
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }

		public Vector3 lossyScale
		{
			get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
		}

		public Vector3 position
		{
			// Parent rotation plays no part here, unlike Unity, where it turns the child's offset.
			get { return parentTransform == null ? localPosition : parentTransform.position + Vector3.Scale(parentTransform.lossyScale, localPosition); }
			set
			{
				if (parentTransform == null) { localPosition = value; return; }
				Vector3 s = parentTransform.lossyScale, d = value - parentTransform.position;
				localPosition = new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
			}
		}

		/// <summary>
		/// Moves along world axes whatever the rotation, unlike Unity, whose default moves along
		/// the object's own axes.
		/// </summary>
		public void Translate(Vector3 translation) { position = position + translation; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
	}

	public class Behaviour : Component
	{
		internal bool enabledFlag = true;
		public bool enabled
		{
			get { return enabledFlag; }
			set
			{
				if (enabledFlag == value) return;
				bool running = this is MonoBehaviour mb && PlayerLoop.IsRunning(mb);
				enabledFlag = value;
				if (this is MonoBehaviour b)
				{
					if (value) { if (owner.activeInHierarchy) PlayerLoop.Activate(b); }
					else if (running) PlayerLoop.Disable(b);
				}
			}
		}
		public bool isActiveAndEnabled { get { return enabledFlag && owner.activeInHierarchy; } }
	}

	public class Coroutine
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal MonoBehaviour owner;
		internal string methodName;
		internal object waitingOn;
		internal double resumeAt;
		internal bool done;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return PlayerLoop.StartCoroutine(this, routine, null); }

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// A name with no such method makes m null and this throws, unlike Unity, which logs an
			// error instead.
			return PlayerLoop.StartCoroutine(this, (IEnumerator)m.Invoke(this, null), methodName);
		}

		public void StopCoroutine(string methodName) { PlayerLoop.StopCoroutines(this, methodName); }
		public void StopAllCoroutines() { PlayerLoop.StopCoroutines(this, null); }
		public void Invoke(string methodName, float time) { PlayerLoop.Invoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { PlayerLoop.Invoke(this, methodName, time, repeatRate); }
		public void CancelInvoke(string methodName) { PlayerLoop.CancelInvoke(this, methodName); }
		public void CancelInvoke() { PlayerLoop.CancelInvoke(this, null); }
		public bool IsInvoking(string methodName) { return PlayerLoop.IsInvoking(this, methodName); }
		public static void print(object message) { Debug.Log(message); }
	}
}
