using System.Collections.Generic;
using UnityEngine;

namespace Nostalgia
{
	/// <summary>
	/// The collider a tile gives its cells: one collider per cell, or, when combined, part of the
	/// map collider that joins the cells of the tile (MapCollider).
	/// </summary>
	public abstract class TileColliderBase : ScriptableObject
	{
		public PhysicsMaterial2D physicsMaterial;

		public bool isTrigger;

		// Combined cells share one MapCollider per tile instead of a collider each.
		public bool isCombine = true;

		// Combined cells are split into one MapCollider per 16x16 block of cells.
		public bool isSplitMapCollider;

		public static TileColliderBase Create(System.Type type, Tile tile)
		{
			var collider = (TileColliderBase)CreateInstance(type);
			collider.hideFlags |= HideFlags.HideInHierarchy;
			return collider;
		}

		/// <summary>
		/// Appends the outline of a cell whose centre is cellCentre.
		/// </summary>
		public abstract void GetPolygons(Vector2 cellCentre, List<List<Vector2>> output);

		/// <summary>
		/// True when the cell's collider does not match this setting at the given offset.
		/// </summary>
		public abstract bool IsUpdateCollider(Collider2D collider, Vector2 offset);

		/// <summary>
		/// Returns the cell's collider on target, reusing current when it fits.
		/// </summary>
		public abstract Collider2D UpdateCollider(Collider2D current, GameObject target, Vector2 offset, bool hasCellObject, out bool isChange);

		protected bool IsSameSettings(Collider2D collider)
		{
			return collider.isTrigger == isTrigger && collider.sharedMaterial == physicsMaterial;
		}

		protected T PrepareCollider<T>(Collider2D current, GameObject target, bool hasCellObject, out bool isChange) where T : Collider2D
		{
			var collider = current as T;
			isChange = false;
			if (collider == null || collider.gameObject != target)
			{
				collider = ComponentUtility.AddComponent<T>(target);
				if (!hasCellObject)
				{
					collider.hideFlags |= HideFlags.HideInInspector;
				}
				isChange = true;
			}
			if (!IsSameSettings(collider))
			{
				collider.isTrigger = isTrigger;
				collider.sharedMaterial = physicsMaterial;
				isChange = true;
			}
			return collider;
		}
	}
}
