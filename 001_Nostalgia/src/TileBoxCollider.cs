/*
 * Gives a tile a collider that covers its whole cell. GetPolygons adds the cell's square outline.
 * IsUpdateCollider and UpdateCollider keep a per-cell BoxCollider2D of size 1 by 1 at the given
 * offset.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Nostalgia
{
	/// <summary>
	/// A box over the whole cell.
	/// </summary>
	public sealed class TileBoxCollider : TileColliderBase
	{
		const float kHalf = 0.5f;

		public override void GetPolygons(Vector2 cellCentre, List<List<Vector2>> output)
		{
			// Corners run counter-clockwise around the centre. For example, centre (2.5, 3.5)
			// gives (2, 3), (3, 3), (3, 4) and (2, 4).
			output.Add(new List<Vector2> {
				cellCentre + new Vector2(-kHalf, -kHalf),
				cellCentre + new Vector2(kHalf, -kHalf),
				cellCentre + new Vector2(kHalf, kHalf),
				cellCentre + new Vector2(-kHalf, kHalf),
			});
		}

		public override bool IsUpdateCollider(Collider2D collider, Vector2 offset)
		{
			var box = collider as BoxCollider2D;
			// Size is not compared, because UpdateCollider always sets it to 1 by 1.
			return box == null || !IsSameSettings(box) || box.offset.x != offset.x || box.offset.y != offset.y;
		}

		public override Collider2D UpdateCollider(Collider2D current, GameObject target, Vector2 offset, bool hasCellObject, out bool isChange)
		{
			var box = PrepareCollider<BoxCollider2D>(current, target, hasCellObject, out isChange);
			if (box.offset.x != offset.x || box.offset.y != offset.y)
			{
				box.offset = offset;
				isChange = true;
			}
			box.size = new Vector2(kHalf * 2, kHalf * 2);
			return box;
		}
	}
}
