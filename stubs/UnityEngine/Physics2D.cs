// Stand-in for Unity's 2D physics components: data holders (shapes, trigger flags, materials).
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class PhysicsMaterial2D : Object
	{
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		public PhysicsMaterial2D sharedMaterial;
		public Vector2 offset;
	}

	public sealed class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);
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
	}

	public enum RigidbodyType2D
	{
		Dynamic,
		Kinematic,
		Static,
	}

	public sealed class Rigidbody2D : Component
	{
		public RigidbodyType2D bodyType;
	}

	public class Collision2D
	{
		public Collider2D collider { get; internal set; }
		public GameObject gameObject { get { return collider.gameObject; } }
	}
}
