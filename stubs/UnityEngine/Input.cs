// Stand-in for Unity's Time, Screen and Input: the host feeds the pointer (press, move,
// release) and keys; touches are derived from the pointer as one finger.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float time;
		public static float fixedDeltaTime = 0.02f;
	}

	public static class Screen
	{
		public static int width = 720;
		public static int height = 1280;
	}

	public enum KeyCode { None, Escape, Space }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		static bool held, down, up;
		static Vector3 pointer, lastPointer;
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get { return pointer; } }
		/// <summary>
		/// Only button 0 is ever held, pressed or released here, unlike Unity, which also reports
		/// buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		/// <summary>
		/// Always false in this stub, unlike Unity, which reads the named virtual button from the
		/// input settings.
		/// </summary>
		public static bool GetButtonUp(string buttonName) { return false; }

		public static int touchCount { get { return held || up ? 1 : 0; } }
		public static Touch GetTouch(int index) { return touches[index]; }

		public static Touch[] touches
		{
			get
			{
				if (touchCount == 0) return new Touch[0];
				Vector3 delta = pointer - lastPointer;
				TouchPhase phase = down ? TouchPhase.Began : up ? TouchPhase.Ended
					: delta.sqrMagnitude > 0 ? TouchPhase.Moved : TouchPhase.Stationary;
				return new[] { new Touch { position = pointer, deltaPosition = delta, phase = phase } };
			}
		}

		// Host side: each call holds for the next frame.
		public static void Press(float x, float y) { pointer = lastPointer = new Vector3(x, y, 0); held = down = true; }
		public static void Move(float x, float y) { pointer = new Vector3(x, y, 0); }
		public static void Release() { held = false; up = true; }
		public static void KeyDown(KeyCode key) { keysDown.Add(key); }

		internal static void EndFrame()
		{
			down = up = false;
			lastPointer = pointer;
			keysDown.Clear();
		}

		internal static void Reset()
		{
			held = false;
			EndFrame();
			pointer = lastPointer = Vector3.zero;
		}
	}
}
