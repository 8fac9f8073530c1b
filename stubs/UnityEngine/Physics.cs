// Stand-in for Unity's camera and physics: an orthographic camera that maps a screen point to
// the same world x,y; raycasts against enabled BoxColliders; trigger messages for overlapping
// colliders each physics step; 2D bodies falling with gravity and forces.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Transform transform { get { return collider?.transform; } }
		public Vector3 point;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public bool orthographic = true;
		public float aspect { get { return Screen.width / (float)Screen.height; } }

		public static Camera main
		{
			get
			{
				var cameras = PlayerLoop.FindAll<Camera>().Where(c => c.gameObject.activeInHierarchy).ToList();
				return cameras.FirstOrDefault(c => c.tag == "MainCamera") ?? cameras.FirstOrDefault();
			}
		}

		public Ray ScreenPointToRay(Vector3 position) { return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward); }
		/// <summary>
		/// Returns the point unchanged, unlike Unity, which converts pixels through the camera's
		/// size and position; WorldToScreenPoint below does the same.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
		public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		internal virtual Vector3 Size { get { return Vector3.one; } }

		internal bool Live { get { return enabled && !destroyed && gameObject.activeInHierarchy; } }

		internal bool Holds(float x, float y)
		{
			Vector3 c = transform.position, s = Vector3.Scale(transform.lossyScale, Size);
			return System.Math.Abs(x - c.x) <= System.Math.Abs(s.x) / 2 && System.Math.Abs(y - c.y) <= System.Math.Abs(s.y) / 2;
		}

		internal static bool Overlap(Transform a, Vector3 sizeA, Transform b, Vector3 sizeB)
		{
			Vector3 ca = a.position, cb = b.position;
			Vector3 sa = Vector3.Scale(a.lossyScale, sizeA), sb = Vector3.Scale(b.lossyScale, sizeB);
			return System.Math.Abs(ca.x - cb.x) * 2 <= System.Math.Abs(sa.x) + System.Math.Abs(sb.x)
				&& System.Math.Abs(ca.y - cb.y) * 2 <= System.Math.Abs(sa.y) + System.Math.Abs(sb.y);
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		internal override Vector3 Size { get { return size; } }
	}

	public class Collider2D : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public Vector2 size = new Vector2(1f, 1f);
		internal bool Live { get { return enabled && !destroyed && gameObject.activeInHierarchy; } }
	}

	public class BoxCollider2D : Collider2D { }

	public class Collision2D
	{
		public Collider2D collider;
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float mass = 1f;
		public float gravityScale = 1f;
		internal Vector2 force;
		public void AddForce(Vector2 f) { force = force + f; }
	}

	public static class Physics
	{
		public static Vector2 gravity2D = new Vector2(0f, -9.81f);
		internal static readonly HashSet<(Component, Component)> contacts = new HashSet<(Component, Component)>();

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
		{
			// Direction and maxDistance are ignored: the hit is the live collider whose box holds
			// origin's x,y with the lowest z, unlike Unity, which casts along the ray.
			hitInfo = default(RaycastHit);
			Collider best = null;
			foreach (Collider c in PlayerLoop.FindAll<Collider>())
				if (c.Live && c.Holds(origin.x, origin.y) && (best == null || c.transform.position.z < best.transform.position.z))
					best = c;
			if (best == null) return false;
			hitInfo.collider = best;
			hitInfo.point = new Vector3(origin.x, origin.y, best.transform.position.z);
			return true;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
		{
			return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance);
		}

		internal static void Step(float dt)
		{
			foreach (Rigidbody2D body in PlayerLoop.FindAll<Rigidbody2D>().ToList())
			{
				if (!body.gameObject.activeInHierarchy) continue;
				body.velocity = body.velocity + (gravity2D * body.gravityScale + body.force / body.mass) * dt;
				body.force = Vector2.zero;
				body.transform.position = body.transform.position + (Vector3)(body.velocity * dt);
			}
			var now = new HashSet<(Component, Component)>();
			List<Collider> colliders = PlayerLoop.FindAll<Collider>().Where(c => c.Live).ToList();
			bool[] hears = colliders.Select(c => Listens(c.gameObject, "OnTriggerEnter", "OnTriggerStay")).ToArray();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (a.gameObject == b.gameObject || !hears[i] && !hears[j]) continue;
					if (!Collider.Overlap(a.transform, a.Size, b.transform, b.Size)) continue;
					now.Add((a, b));
					// Sent for any overlap whether or not either collider is a trigger or has a
					// body, unlike Unity; no exit message is ever sent.
					if (!contacts.Contains((a, b))) Both(a, b, "OnTriggerEnter");
					if (a.Live && b.Live) Both(a, b, "OnTriggerStay");
				}
			List<Collider2D> colliders2D = PlayerLoop.FindAll<Collider2D>().Where(c => c.Live).ToList();
			bool[] hears2D = colliders2D.Select(c => Listens(c.gameObject, "OnTriggerEnter2D", "OnCollisionEnter2D")).ToArray();
			for (int i = 0; i < colliders2D.Count; i++)
				for (int j = i + 1; j < colliders2D.Count; j++)
				{
					Collider2D a = colliders2D[i], b = colliders2D[j];
					if (a.gameObject == b.gameObject || !hears2D[i] && !hears2D[j]) continue;
					if (!Collider.Overlap(a.transform, a.size, b.transform, b.size)) continue;
					now.Add((a, b));
					if (contacts.Contains((a, b))) continue;
					if (a.isTrigger || b.isTrigger) Both(a, b, "OnTriggerEnter2D");
					else
					{
						// Only messages are sent: the bodies are not stopped or pushed apart,
						// unlike Unity's 2D physics.
						PlayerLoop.Send(a.gameObject, "OnCollisionEnter2D", new Collision2D { collider = b });
						PlayerLoop.Send(b.gameObject, "OnCollisionEnter2D", new Collision2D { collider = a });
					}
				}
			contacts.Clear();
			contacts.UnionWith(now);
		}

		static bool Listens(GameObject go, string first, string second)
		{
			return PlayerLoop.Handles(go, first) || PlayerLoop.Handles(go, second);
		}

		static void Both(Component a, Component b, string message)
		{
			PlayerLoop.Send(a.gameObject, message, b);
			PlayerLoop.Send(b.gameObject, message, a);
		}
	}
}
