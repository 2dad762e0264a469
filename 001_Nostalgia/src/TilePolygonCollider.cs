/*
 * Gives a tile a collider of any polygon, stored as points relative to the cell centre.
 * GetPolygons adds the points shifted to the cell. IsUpdateCollider and UpdateCollider keep a
 * PolygonCollider2D with exactly one path, equal to the points shifted by offset.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Nostalgia
{
	/// <summary>
	/// A polygon given around the cell centre, e.g. (-0.5, -0.5), (0.5, -0.5), (-0.5, 0.5) for the
	/// lower left half of the cell.
	/// </summary>
	public sealed class TilePolygonCollider : TileColliderBase
	{
		public List<Vector2> points = new List<Vector2> {
			new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f),
		};

		Vector2[] PathAt(Vector2 offset)
		{
			// Each point is shifted by offset. For example, (-0.5, 0.4) at offset (3, 2) becomes
			// (2.5, 2.4).
			return points.ConvertAll(p => p + offset).ToArray();
		}

		public override void GetPolygons(Vector2 cellCentre, List<List<Vector2>> output)
		{
			output.Add(new List<Vector2>(PathAt(cellCentre)));
		}

		public override bool IsUpdateCollider(Collider2D collider, Vector2 offset)
		{
			var polygon = collider as PolygonCollider2D;
			return polygon == null || !IsSameSettings(polygon) || polygon.pathCount != 1 || !IsSamePath(polygon.GetPath(0), PathAt(offset));
		}

		public override Collider2D UpdateCollider(Collider2D current, GameObject target, Vector2 offset, bool hasCellObject, out bool isChange)
		{
			var polygon = PrepareCollider<PolygonCollider2D>(current, target, hasCellObject, out isChange);
			var path = PathAt(offset);
			// The path is written only when it differs, so isChange stays as PrepareCollider left
			// it when the shape has not moved.
			if (polygon.pathCount != 1 || !IsSamePath(polygon.GetPath(0), path))
			{
				polygon.pathCount = 1;
				polygon.SetPath(0, path);
				isChange = true;
			}
			return polygon;
		}

		/// <summary>
		/// Points are compared in order with exact float equality, so the same shape listed from
		/// another starting vertex counts as different.
		/// </summary>
		static bool IsSamePath(Vector2[] a, Vector2[] b)
		{
			if (a.Length != b.Length)
			{
				return false;
			}
			for (int i = 0; i < a.Length; i++)
			{
				if (a[i].x != b[i].x || a[i].y != b[i].y)
				{
					return false;
				}
			}
			return true;
		}
	}
}
