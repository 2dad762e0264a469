// Stand-in for Unity's 2D physics: colliders keep their shapes, and each frame a plain overlap test
// of the enabled colliders raises OnTrigger*2D / OnCollision*2D. As in Unity, a pair needs a
// non-static Rigidbody2D, a collision a dynamic one, and colliders on the same body never meet.
// The plainest collision response: a dynamic body whose solid collider overlaps another solid
// collider goes back to where it last stood clear, if that place is still clear.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Unity's PhysicsMaterial2D carries friction and bounciness; this stub has neither, so a
	/// shared material set on a collider changes nothing here.
	/// </summary>
	public sealed class PhysicsMaterial2D : Object
	{
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		public PhysicsMaterial2D sharedMaterial;
		public Vector2 offset;

		/// <summary>The outlines in world space.</summary>
		internal virtual List<Vector2[]> WorldPaths()
		{
			return new List<Vector2[]>();
		}

		internal Vector2[] ToWorld(Vector2[] local)
		{
			return Array.ConvertAll(local, p => (Vector2)transform.TransformPoint(p + offset));
		}

		internal Rigidbody2D body
		{
			get
			{
				for (var t = transform; t != null; t = t.parent)
				{
					var rb = t.gameObject.GetComponent<Rigidbody2D>();
					if (rb != null)
					{
						return rb;
					}
				}
				return null;
			}
		}
	}

	public sealed class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);

		internal override List<Vector2[]> WorldPaths()
		{
			float x = size.x / 2, y = size.y / 2;
			return new List<Vector2[]> { ToWorld(new[] { new Vector2(-x, -y), new Vector2(x, -y), new Vector2(x, y), new Vector2(-x, y) }) };
		}
	}

	public sealed class PolygonCollider2D : Collider2D
	{
		readonly List<Vector2[]> _Paths = new List<Vector2[]>();

		public int pathCount
		{
			get { return _Paths.Count; }
			set
			{
				while (_Paths.Count > value)
				{
					_Paths.RemoveAt(_Paths.Count - 1);
				}
				while (_Paths.Count < value)
				{
					_Paths.Add(new Vector2[0]);
				}
			}
		}

		public void SetPath(int index, Vector2[] points)
		{
			_Paths[index] = (Vector2[])points.Clone();
		}

		public Vector2[] GetPath(int index)
		{
			return (Vector2[])_Paths[index].Clone();
		}

		internal override List<Vector2[]> WorldPaths()
		{
			return _Paths.ConvertAll(ToWorld);
		}
	}

	public enum RigidbodyType2D
	{
		Dynamic,
		Kinematic,
		Static,
	}

	/// <summary>
	/// Unity's Rigidbody2D also has velocity, mass, gravity and MovePosition; this stub has only
	/// bodyType, so a body moves only when its transform is set, and it never falls or drifts.
	/// </summary>
	public sealed class Rigidbody2D : Component
	{
		public RigidbodyType2D bodyType;
		internal Vector3 clearPosition;
		internal bool cleared;
	}

	/// <summary>
	/// Unity's Collision2D also gives the contact points, relative velocity, otherCollider and
	/// rigidbody; in this stub only collider, and gameObject through it, are set.
	/// </summary>
	public class Collision2D
	{
		public Collider2D collider { get; internal set; }
		public GameObject gameObject { get { return collider.gameObject; } }
	}
}

namespace UnityEngine
{
	/// <summary>
	/// Unity's Physics2D is a public class with queries such as Raycast and OverlapPoint; this stub
	/// has none of them, only the per-frame contact pass.
	/// </summary>
	static class Physics2D
	{
		struct Contact
		{
			public Collider2D a;
			public Collider2D b;
			public bool trigger;
		}

		static readonly Dictionary<(int, int), Contact> s_Contacts = new Dictionary<(int, int), Contact>();

		internal static void Reset()
		{
			s_Contacts.Clear();
		}

		/// <summary>Even-odd inside test over all the collider's outlines; a point on an edge is outside.</summary>
		static bool Inside(Vector2 p, List<Vector2[]> paths)
		{
			bool inside = false;
			foreach (var path in paths)
			{
				for (int i = 0, j = path.Length - 1; i < path.Length; j = i++)
				{
					var a = path[i];
					var b = path[j];
					if ((a.y > p.y) != (b.y > p.y) && p.x < (b.x - a.x) * (p.y - a.y) / (b.y - a.y) + a.x)
					{
						inside = !inside;
					}
				}
			}
			return inside;
		}

		static float Cross(Vector2 o, Vector2 a, Vector2 b)
		{
			return (a.x - o.x) * (b.y - o.y) - (a.y - o.y) * (b.x - o.x);
		}

		static bool Crosses(Vector2 p1, Vector2 p2, Vector2 q1, Vector2 q2)
		{
			float d1 = Cross(q1, q2, p1), d2 = Cross(q1, q2, p2), d3 = Cross(p1, p2, q1), d4 = Cross(p1, p2, q2);
			return ((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0));
		}

		static Vector2 Centre(Vector2[] path)
		{
			var c = Vector2.zero;
			foreach (var p in path)
			{
				c = c + p;
			}
			return c * (1f / path.Length);
		}

		/// <summary>The insides overlap: an edge crosses an edge, or one shape lies inside the other.</summary>
		static bool Overlap(List<Vector2[]> a, List<Vector2[]> b)
		{
			foreach (var pa in a)
			{
				foreach (var pb in b)
				{
					for (int i = 0; i < pa.Length; i++)
					{
						for (int j = 0; j < pb.Length; j++)
						{
							if (Crosses(pa[i], pa[(i + 1) % pa.Length], pb[j], pb[(j + 1) % pb.Length]))
							{
								return true;
							}
						}
					}
				}
			}
			return a.Exists(p => p.Length > 0 && (Inside(Centre(p), b) || Array.Exists(p, v => Inside(v, b))))
				|| b.Exists(p => p.Length > 0 && (Inside(Centre(p), a) || Array.Exists(p, v => Inside(v, a))));
		}

		static void Send(Collider2D to, Collider2D other, string phase, bool trigger)
		{
			var message = (trigger ? "OnTrigger" : "OnCollision") + phase + "2D";
			object argument = trigger ? (object)other : new Collision2D { collider = other };
			var targets = new List<GameObject> { to.gameObject };
			var rb = to.body;
			if (rb != null && rb.gameObject != to.gameObject)
			{
				targets.Add(rb.gameObject);
			}
			foreach (var go in targets)
			{
				foreach (var mb in go.GetComponents<MonoBehaviour>())
				{
					// Unity sends these messages to disabled MonoBehaviours as well; this stub
					// skips any behaviour that is not active and enabled.
					if (mb.isActiveAndEnabled)
					{
						Host.Send(mb, message, argument);
					}
				}
			}
		}

		/// <summary>A solid collider of the body overlaps a solid collider of another body or of none.</summary>
		static bool Blocked(Rigidbody2D rb, List<Collider2D> colliders, List<Rigidbody2D> bodies, List<List<Vector2[]>> shapes)
		{
			for (int i = 0; i < colliders.Count; i++)
			{
				if (bodies[i] != rb || colliders[i].isTrigger)
				{
					continue;
				}
				var own = colliders[i].WorldPaths();
				for (int j = 0; j < colliders.Count; j++)
				{
					if (bodies[j] != rb && !colliders[j].isTrigger && Overlap(own, shapes[j]))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>The bodies in solid contacts go back to their last clear place; the others are clear where they stand.</summary>
		static void Separate(HashSet<Rigidbody2D> inSolidContact, List<Collider2D> colliders, List<Rigidbody2D> bodies, List<List<Vector2[]>> shapes)
		{
			foreach (var rb in bodies.Where(b => b != null && b.bodyType == RigidbodyType2D.Dynamic).Distinct().ToList())
			{
				var position = rb.transform.position;
				if (!inSolidContact.Contains(rb))
				{
					rb.clearPosition = position;
					rb.cleared = true;
				}
				else if (rb.cleared)
				{
					rb.transform.position = rb.clearPosition;
					if (Blocked(rb, colliders, bodies, shapes))
					{
						rb.transform.position = position;
					}
				}
			}
		}

		internal static void Simulate()
		{
			var colliders = new List<Collider2D>();
			foreach (var go in Host.AllObjects())
			{
				if (go.activeInHierarchy)
				{
					colliders.AddRange(go.GetComponents<Collider2D>().Where(c => c.enabled));
				}
			}
			var shapes = colliders.ConvertAll(c => c.WorldPaths());
			var bodies = colliders.ConvertAll(c => c.body);
			var now = new Dictionary<(int, int), Contact>();
			var inSolidContact = new HashSet<Rigidbody2D>();
			for (int i = 0; i < colliders.Count; i++)
			{
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider2D a = colliders[i], b = colliders[j];
					Rigidbody2D ra = bodies[i], rb = bodies[j];
					bool movingA = ra != null && ra.bodyType != RigidbodyType2D.Static;
					bool movingB = rb != null && rb.bodyType != RigidbodyType2D.Static;
					bool trigger = a.isTrigger || b.isTrigger;
					bool dynamic = (ra != null && ra.bodyType == RigidbodyType2D.Dynamic) || (rb != null && rb.bodyType == RigidbodyType2D.Dynamic);
					if ((ra != null && ra == rb) || !(movingA || movingB) || !(trigger || dynamic) || !Overlap(shapes[i], shapes[j]))
					{
						continue;
					}
					var key = a.GetInstanceID() < b.GetInstanceID() ? (a.GetInstanceID(), b.GetInstanceID()) : (b.GetInstanceID(), a.GetInstanceID());
					now[key] = new Contact { a = a, b = b, trigger = trigger };
					if (!trigger)
					{
						inSolidContact.Add(ra);
						inSolidContact.Add(rb);
					}
				}
			}
			Separate(inSolidContact, colliders, bodies, shapes);
			foreach (var pair in now)
			{
				var phase = s_Contacts.ContainsKey(pair.Key) ? "Stay" : "Enter";
				Send(pair.Value.a, pair.Value.b, phase, pair.Value.trigger);
				Send(pair.Value.b, pair.Value.a, phase, pair.Value.trigger);
			}
			foreach (var pair in s_Contacts)
			{
				if (!now.ContainsKey(pair.Key) && pair.Value.a != null && pair.Value.b != null)
				{
					Send(pair.Value.a, pair.Value.b, "Exit", pair.Value.trigger);
					Send(pair.Value.b, pair.Value.a, "Exit", pair.Value.trigger);
				}
			}
			s_Contacts.Clear();
			foreach (var pair in now)
			{
				s_Contacts.Add(pair.Key, pair.Value);
			}
		}
	}
}
