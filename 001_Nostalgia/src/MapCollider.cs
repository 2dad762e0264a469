/*
 * Keeps one hidden PolygonCollider2D on a map's GameObject matched to a set of cell positions that
 * share a tile. Create adds the component and its collider. AddCell and RemoveCell edit the
 * serialized position list, its lazily built hash set and the dirty flag. UpdateCollider then
 * gathers each cell's tile-collider polygons, unions them with Clipper and writes the result as
 * the collider's paths. Destroy and OnDestroy tear down the hash and the polygon collider, guarded
 * by _Destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming

namespace Nostalgia
{
	[AddComponentMenu("")]
	[DontMove(false)]
	public sealed class MapCollider : MonoBehaviour
	{
		/// <summary>
		/// Block size, in cells, that CellPosColliderPos divides by to group cell positions under
		/// one collider key.
		/// </summary>
		public const int colliderWidth = 16;

		[SerializeField]
		Map _Map;

		[SerializeField]
		Tile _Tile;

		[SerializeField]
		Point2 _Position;

		/// <summary>
		/// The serialized list is the source of truth; _PositionsHash below is a non-serialized
		/// lookup rebuilt from it on demand.
		/// </summary>
		[SerializeField]
		List<Point2> _CellPositions = new List<Point2>();

		HashSet<Point2> _PositionsHash;

		[SerializeField]
		PolygonCollider2D _PolygonCollider;

		/// <summary>
		/// Set true by Create, AddCell and RemoveCell whenever the cell set changes; nothing in
		/// this class clears it.
		/// </summary>
		[System.NonSerialized]
		public bool dirty;

		/// <summary>
		/// _Polygons, _Solution and _Clipper are reused across UpdateCollider calls and emptied at
		/// the end of each one.
		/// </summary>
		List<List<Vector2>> _Polygons;

		List<List<Vector2>> _Solution;

		ClipperLib.Clipper _Clipper;

		bool _Destroyed;

		/// <summary>
		/// Maps a cell position to its collider key by dividing it by colliderWidth, so nearby
		/// cells share one key.
		/// </summary>
		public static Point2 CellPosColliderPos(Point2 cellPos)
		{
			return cellPos / colliderWidth;
		}

		public static Point2 CellToColliderPos(Cell cell)
		{
			return CellPosColliderPos(cell.position);
		}

		public Tile tile
		{
			get
			{
				return _Tile;
			}
		}

		public Point2 position
		{
			get
			{
				return _Position;
			}
		}

		public Map map
		{
			get
			{
				return _Map;
			}
		}

		HashSet<Point2> positionsHash
		{
			get
			{
				// Built on first use and again after ClearHashes nulls it, so a rebuild picks up
				// the current contents of _CellPositions.
				if (_PositionsHash == null)
				{
					_PositionsHash = new HashSet<Point2>();
					for (int i = _CellPositions.Count, j = 0; j < i; j++)
					{
						_PositionsHash.Add(_CellPositions[j]);
					}
				}
				return _PositionsHash;
			}
		}

		public bool hasCells
		{
			get
			{
				return _CellPositions.Count > 0;
			}
		}

		public PolygonCollider2D polygonCollider
		{
			get
			{
				return _PolygonCollider;
			}
		}

		public void UpdateCollider()
		{
			using (new ProfilerScope("MapCollider.Update"))
			{
				if (_Polygons == null)
				{
					_Polygons = new List<List<Vector2>>();
				}

				using (new ProfilerScope("GetPolygons"))
				{
					// Positions for which the map returns no cell are skipped, not removed from
					// the list.
					foreach (Point2 cellPos in _CellPositions)
					{
						Cell cell = _Map.GetCell(cellPos);
						if (cell != null)
						{
							TileColliderBase collider = cell.tile.tileCollider;
							const float kOffset = 0.5f;
							Vector3 pos = _Map.MapPointToLocalPoint(cell.position);
							// Polygons are placed at the cell's local point shifted half a unit on
							// each axis; GetPolygons appends them to _Polygons.
							Vector2 offsetPos = new Vector2(pos.x + kOffset, pos.y + kOffset);
							using (new ProfilerScope("TileCollider.GetPolygons"))
							{
								collider.GetPolygons(offsetPos, _Polygons);
							}
						}
					}
				}

				using (new ProfilerScope("Clipper"))
				{
					if (_Clipper == null)
					{
						_Clipper = new ClipperLib.Clipper(0);
					}

					using (new ProfilerScope("Clipper.AddPaths"))
					{
						// Every cell polygon goes in as a closed subject path so that a single
						// union merges them.
						_Clipper.AddPaths(_Polygons, ClipperLib.PolyType.ptSubject, true);
					}

					if (_Solution == null)
					{
						_Solution = new List<List<Vector2>>();
					}

					using (new ProfilerScope("Clipper.Execute"))
					{
						// The union uses non-zero fill, so overlapping shapes from one tile merge
						// into one outline.
						_Clipper.Execute(ClipperLib.ClipType.ctUnion, _Solution, ClipperLib.PolyFillType.pftNonZero);
					}
				}

				// Re-creates the polygon collider on the map's GameObject if it was destroyed or
				// never assigned.
				if (_PolygonCollider == null)
				{
					_PolygonCollider = ComponentUtility.AddComponent<PolygonCollider2D>(map.gameObject);
					_PolygonCollider.hideFlags |= HideFlags.HideInInspector;
				}
				// Material and trigger state come from this collider's own tile and are written
				// only when they differ.
				if (_PolygonCollider.sharedMaterial != _Tile.tileCollider.physicsMaterial)
				{
					_PolygonCollider.sharedMaterial = _Tile.tileCollider.physicsMaterial;
				}
				if (_PolygonCollider.isTrigger != _Tile.tileCollider.isTrigger)
				{
					_PolygonCollider.isTrigger = _Tile.tileCollider.isTrigger;
				}

				using (new ProfilerScope("pathCount = 0"))
				{
					// Setting the count to zero first drops all old paths before the new ones are
					// written.
					_PolygonCollider.pathCount = 0;
				}

				using (new ProfilerScope("SetPaths"))
				{
					int polyCount = _Solution.Count;
					_PolygonCollider.pathCount = polyCount;
					for (int j = 0; j < polyCount; j++)
					{
						_PolygonCollider.SetPath(j, _Solution[j].ToArray());
					}
				}

				// Emptying the reused buffers keeps the next call from feeding this call's
				// polygons into Clipper again.
				_Solution.Clear();
				_Polygons.Clear();
				_Clipper.Clear();
			}
		}

		/// <summary>
		/// Undo is recorded before the fields are set, and dirty starts true because the new
		/// polygon collider has no paths yet.
		/// </summary>
		public static MapCollider Create(Map map, Point2 position, Tile tile)
		{
			MapCollider mc = ComponentUtility.AddComponent<MapCollider>(map.gameObject);
			mc.hideFlags |= HideFlags.HideInInspector;
			ComponentUtility.RecordObject(mc, "Create Map Collider");
			mc._Map = map;
			mc._Position = position;
			mc._Tile = tile;
			mc._PolygonCollider = ComponentUtility.AddComponent<PolygonCollider2D>(map.gameObject);
			mc._PolygonCollider.hideFlags |= HideFlags.HideInInspector;
			mc.dirty = true;
			return mc;
		}

		public bool ContainsCell(Cell cell)
		{
			return positionsHash.Contains(cell.position);
		}

		/// <summary>
		/// Duplicates are ignored; the hash set is updated only if it has been built, since an
		/// unbuilt one is filled from the list later anyway.
		/// </summary>
		public void AddCell(Cell cell)
		{
			if (ContainsCell(cell))
			{
				return;
			}

			ComponentUtility.RegisterCompleteObjectUndo(this, "Add Cell");

			_CellPositions.Add(cell.position);

			if (_PositionsHash != null)
			{
				_PositionsHash.Add(cell.position);
			}

			ComponentUtility.SetDirty(this);
			dirty = true;
		}

		/// <summary>
		/// The undo record is taken even when the cell is absent; dirty is raised only when the
		/// list actually lost the position.
		/// </summary>
		public void RemoveCell(Cell cell)
		{
			ComponentUtility.RegisterCompleteObjectUndo(this, "Add Cell");
			
			if (_CellPositions.Remove(cell.position))
			{
				if (_PositionsHash != null)
				{
					_PositionsHash.Remove(cell.position);
				}

				ComponentUtility.SetDirty(this);
				dirty = true;
			}
		}

		/// <summary>
		/// Has no effect when the polygon collider is missing.
		/// </summary>
		public void ChangeEnable(bool enable)
		{
			if (_PolygonCollider != null)
			{
				_PolygonCollider.enabled = enable;
			}
		}

		public void UpdateHideFlags()
		{
			hideFlags |= HideFlags.HideInInspector;
			if (_PolygonCollider != null)
			{
				_PolygonCollider.hideFlags |= HideFlags.HideInInspector;
			}
		}

		void DestroySubComponents()
		{
			using (new ProfilerScope("DestroySubComponents"))
			{
				if (_PolygonCollider != null)
				{
					ComponentUtility.Destroy(_PolygonCollider);
					_PolygonCollider = null;
				}
			}
		}

		/// <summary>
		/// Nulling the field, not just clearing it, makes positionsHash rebuild from _CellPositions
		/// on next use.
		/// </summary>
		void ClearHashes()
		{
			if (_PositionsHash != null)
			{
				_PositionsHash.Clear();
				_PositionsHash = null;
			}
		}

		/// <summary>
		/// Runs the same teardown as Destroy but leaves destroying this component to Unity, which
		/// is already doing so.
		/// </summary>
		void OnDestroy()
		{
			if (_Destroyed)
			{
				// 既に削除されています
				return;
			}

			ClearHashes();
			DestroySubComponents();
			_Destroyed = true;
		}

		/// <summary>
		/// Destroys the polygon collider and then this component; once _Destroyed is set, later
		/// calls to Destroy or OnDestroy return at once.
		/// </summary>
		public void Destroy()
		{
			using (new ProfilerScope("MapCollider.Destroy"))
			{
				if (_Destroyed)
				{
					// 既に削除されています
					return;
				}

				ClearHashes();
				DestroySubComponents();
				using (new ProfilerScope("Destroy MapCollider"))
				{
					ComponentUtility.Destroy(this);
				}
				_Destroyed = true;
			}
		}

		void OnValidate()
		{
			// _CellPositionsの内容が書き変わった可能性があるので_PositionsHashもリセット
			ClearHashes();
		}
	}

	/// <summary>
	/// Disposable scope wrapped around each stage in a using block; Dispose sets a flag so repeat
	/// calls return early.
	/// </summary>
	public struct ProfilerScope : System.IDisposable
	{
		bool m_Disposed;
		public ProfilerScope(string name)
		{
			m_Disposed = false;
		}

		public void Dispose()
		{
			if (m_Disposed)
			{
				return;
			}
			m_Disposed = true;
		}
	}
}
