/*
 * Finds the tile behind a 2D collider: first through Map's cell lookup, then, for polygon
 * colliders only, by asking each Map on the collider's GameObject for a matching map collider.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Nostalgia
{
	public static class Collider2DExtensions
	{
		/// <summary>
		/// Shared scratch list reused across calls so the component search doesn't allocate; it is
		/// cleared before each fill so earlier results never linger.
		/// </summary>
		private static List<Map> s_CachedMaps = new List<Map>();

		public static Cell GetCell(this Collider2D collider)
		{
			using (new ProfilerScope("GetCell"))
			{
				return Map.FindCell(collider);
			}
		}

		public static Tile GetTile(this Collider2D collider)
		{
			using (new ProfilerScope("GetTile"))
			{
				var cell = GetCell(collider);
				if (cell != null)
					return cell.tile;

				var polygonCollider2D = collider as PolygonCollider2D;
				if (polygonCollider2D == null)
					return null;

				s_CachedMaps.Clear();
				using (new ProfilerScope("GetComponents"))
				{
					polygonCollider2D.GetComponents<Map>(s_CachedMaps);
				}

				for (int i = 0, length = s_CachedMaps.Count; i < length; i++)
				{
					var map = s_CachedMaps[i];
					var mapCollider = map.GetMapCollider(polygonCollider2D);
					if (mapCollider != null)
						return mapCollider.tile;
				}

				// Reached when no cell matched and no Map on the object claims this polygon
				// collider.
				return null;
			}
		}
	}
}
