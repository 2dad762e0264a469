/*
 * Keeps a rectangular grid of tile cells for one GameObject and edits, draws and collides them.
 * Cells live in Chunk objects. Colliders are either per cell or merged into shared MapCollider
 * objects. Editing methods change cells, record undo through ComponentUtility and mark the
 * affected chunks dirty. LateUpdate then rebuilds merged colliders, chunk meshes and colors for
 * whatever is dirty. Lookups by position, chunk position or collider go through dictionaries that
 * are built lazily from the chunk list, and edits either patch them in place or flag them for
 * rebuild. A static list of maps and a static collider-to-cell table let callers query across
 * every map by world point or collider.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Nostalgia
{
	/// <summary>
	/// マップ
	/// <seealso cref="TileSet"/>
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Nostalgia/Map")]
	[HelpURL("http://nostalgia.velvizo.com/en/manual/component-reference/map")]
	[DontMove(false)]
	public class Map : MonoBehaviour
	{
		#region Static

		// static list
		private static List<Map> s_Maps = new List<Map>();
		/// <summary>
		/// Shared by every map: each per-cell Collider2D maps to its cell. Awake and UpdateCollider
		/// add entries, while RemoveTile, UpdateCollider and ClearColliderDic remove them, so a
		/// collider belonging to any map can be resolved without knowing the map.
		/// </summary>
		private static Dictionary<Collider2D, Cell> s_ColliderDic = new Dictionary<Collider2D, Cell>();

		/// <summary>
		/// Pairs a found cell with the map that owns it, because one world point can fall on cells
		/// of several maps.
		/// </summary>
		public class CellResult
		{
			public Map map;
			public Cell cell;
		}

		/// <summary>
		/// Counts every map added in Awake and not yet removed in OnDestroy, including inactive or
		/// disabled ones; GetMap filters those out.
		/// </summary>
		public static int mapCount { get { return s_Maps.Count; } }

		/// <summary>
		/// Returns null rather than skipping when the map at this index is inactive in the
		/// hierarchy or disabled, so a loop over 0..mapCount-1 must check for null. An index out of
		/// range throws from the list.
		/// </summary>
		public static Map GetMap(int index)
		{
			var map = s_Maps[index];
			if (!map.gameObject.activeInHierarchy)
			{
				return null;
			}
			if (!map.enabled)
			{
				return null;
			}
			return map;
		}

		/// <summary>
		/// ワールド座標から最初に見つかったセルを取得
		/// </summary>
		/// <param name="worldPos"></param>
		/// <returns></returns>
		public static CellResult FindCell(Vector3 worldPos)
		{
			// Maps are tried in s_Maps order, which is Awake order, so where active maps overlap
			// the earliest registered one wins.
			int mapCount = s_Maps.Count;
			for (int i = 0; i < mapCount; i++)
			{
				var map = s_Maps[i];
				if (!map.gameObject.activeInHierarchy || !map.enabled)
				{
					continue;
				}
				var cell = map.GetCellFromWorldPos(worldPos);
				if (cell != null)
				{
					return new CellResult() { map = map, cell = cell };
				}
			}
			return null;
		}

		/// <summary>
		/// ワールド座標にある全てのセルを取得
		/// </summary>
		/// <param name="worldPos"></param>
		/// <returns></returns>
		public static CellResult[] FindCells(Vector3 worldPos)
		{
			// Uses the same activity filter as FindCell but keeps one hit per active map. The
			// array is empty, never null, when nothing matches.
			var results = new List<CellResult>();
			int mapCount = s_Maps.Count;
			for (int i = 0; i < mapCount; i++)
			{
				var map = s_Maps[i];
				if (!map.gameObject.activeInHierarchy || !map.enabled)
				{
					continue;
				}
				var cell = map.GetCellFromWorldPos(worldPos);
				if (cell != null)
				{
					var result = new CellResult();
					result.map = map;
					result.cell = cell;
					results.Add(result);
				}
			}
			return results.ToArray();
		}

		/// <summary>
		/// コライダからセルを取得
		/// </summary>
		/// <param name="collider"></param>
		/// <returns></returns>
		public static Cell FindCell(Collider2D collider)
		{
			// Only per-cell colliders are in the static table, so the lookup works across maps. A
			// cell whose collider was merged into a MapCollider has no collider of its own and is
			// not found here.
			Cell cell = null;
			if (s_ColliderDic.TryGetValue(collider, out cell))
			{
				return cell;
			}
			return null;
		}
		#endregion

		#region SerializeField

		/// <summary>
		/// Target of UpdateSerialize: data saved at version 0 or 200 is migrated step by step until
		/// _SerializeVersion equals this value.
		/// </summary>
		private const int kCurrentSerializeVersion = 210;

		[SerializeField]
		TileSet _TileSet;

		[SerializeField]
		int _SortingLayerID;

		[SerializeField]
		int _SortingOrder;

		[SerializeField, HideInInspector]
		MeshRenderer _DummyRenderer;

		/// <summary>
		/// Map size in cells. Valid positions satisfy 0 &lt;= x &lt; _Width and 0 &lt;= y &lt;
		/// _Height, as checked by IsCellContains.
		/// </summary>
		[SerializeField]
		int _Width = 16;

		[SerializeField]
		int _Height = 16;

		[SerializeField, HideInInspector]
		int _SerializeVersion;

		/// <summary>
		/// Cell storage used at serialize versions 0 and 200. UpdateSerialize moves its contents
		/// into chunks and then empties it.
		/// </summary>
		[SerializeField, HideInInspector]
		List<Cell> _Cells = new List<Cell>();

		[SerializeField]
		List<MapCollider> _MapColliders = new List<MapCollider>();

		/// <summary>
		/// The authoritative cell storage; cellDic, colliderCellDic and chunkDic are all rebuilt
		/// from this list.
		/// </summary>
		[SerializeField]
		List<Chunk> _Chunks = new List<Chunk>();

		[SerializeField]
		List<Stamp> _Stamps = new List<Stamp>();

		/// <summary>
		/// Tint that Repaint multiplies by the tile set material's _Color before pushing the result
		/// to chunks.
		/// </summary>
		[SerializeField]
		Color _Color = Color.white;

		/// <summary>
		/// When true, GenerateIndices treats a neighbour outside the map as holding the same tile,
		/// so edge cells join the border. When false, outside neighbours count as empty.
		/// </summary>
		[SerializeField]
		bool _EdgeCombine = true;

		#endregion

		#region RuntimeField

		/// <summary>
		/// Last tile set, material and texture that Repaint saw. Any difference from the current
		/// values forces every chunk to rebuild its mesh.
		/// </summary>
		private TileSet _CachedTileSet;
		private Material _CachedMaterial;
		private	Texture _CachedTexture;
		/// <summary>
		/// _DirtyChunk makes the next Repaint rebuild every chunk, not only dirty ones.
		/// _DirtyMapCollider makes the next UpdateMapCollider rebuild every MapCollider.
		/// </summary>
		private bool _DirtyChunk;
		private bool _DirtyMapCollider;
		/// <summary>
		/// Scratch state shared by the fill and bucket methods and ScanLine. It holds the tile
		/// found at the start point and the positions already handled, and is cleared at the start
		/// of each operation rather than reallocated.
		/// </summary>
		private Tile _FillFirstTile;
		private HashSet<Point2> _FilledCells;
		/// <summary>
		/// Set by DestroySubComponents so that a second call does nothing.
		/// </summary>
		private bool _IsDestroyedSubComponents;

		/// <summary>
		/// Shader property ID of "_Color". It is only valid after PropertyInitialize has run.
		/// </summary>
		private static int s_ColorID;
		private static bool s_PropertyInitialized = false;
		/// <summary>
		/// Combined color last pushed to the chunks. Repaint only touches property blocks when the
		/// newly computed color differs from it.
		/// </summary>
		private Color _CachedColor = Color.white;
		private MaterialPropertyBlock _MaterialPropertyBlock;

		private RectTransform _CachedRectTransform;
		/// <summary>
		/// Caches the GetComponent result. When the object has no RectTransform the cached value
		/// stays null and the lookup repeats on each access.
		/// </summary>
		RectTransform cachedRectTransform
		{
			get
			{
				if (_CachedRectTransform == null)
				{
					_CachedRectTransform = GetComponent<RectTransform>();
				}
				return _CachedRectTransform;
			}
		}
		#endregion

		#region PrivateField

		/// <summary>
		/// When set, the next cellDic access discards and rebuilds the dictionary. SetDirty sets
		/// it, and so do Resize, InsertCell and RemoveCell whenever cells were shifted.
		/// </summary>
		private bool _ChangedCellDic = false;
		/// <summary>
		/// Null means not built yet. PutTile and RemoveTile patch it in place only while it exists;
		/// otherwise the next access builds it from the chunks.
		/// </summary>
		private Dictionary<Point2, Cell> _CellDic;

		/// <summary>
		/// Per-map counterpart of s_ColliderDic. It has no change flag, so UpdateCollider and
		/// RemoveTile keep it current whenever it exists.
		/// </summary>
		private Dictionary<Collider2D, Cell> _ColliderCellDic;

		[System.NonSerialized]
		private Dictionary<Point2, Chunk> _ChunkDic;

		/// <summary>
		/// Maps each MapCollider's PolygonCollider2D back to its MapCollider. It is built on first
		/// use by colliderMapColliderDic.
		/// </summary>
		private Dictionary<PolygonCollider2D, MapCollider> _ColliderMapColliderDic;

		/// <summary>
		/// 現在のセルのディクショナリを取得
		/// </summary>
		private Dictionary<Point2, Cell> cellDic
		{
			get
			{
				// The rebuild walks every cell of every chunk. Dictionary.Add throws on a repeated
				// key, so two cells must never share a position across chunks.
				if ((_CellDic == null) || _ChangedCellDic)
				{
					_CellDic = new Dictionary<Point2, Cell>();
					int chunkCount = _Chunks.Count;
					for (int i = 0; i < chunkCount; i++)
					{
						var chunk = _Chunks[i];
						int cellCount = chunk.cellCount;
						for (int j = 0; j < cellCount; j++)
						{
							var cell = chunk.GetCell(j);
							_CellDic.Add(cell.position, cell);
						}
					}
					_ChangedCellDic = false;
				}
				return _CellDic;
			}
		}

		private Dictionary<Collider2D, Cell> colliderCellDic
		{
			get
			{
				// Built on first access, and only from cells that currently have their own
				// collider. Merged cells are left out.
				if (_ColliderCellDic == null)
				{
					_ColliderCellDic = new Dictionary<Collider2D, Cell>();
					int chunkCount = _Chunks.Count;
					for (int i = 0; i < chunkCount; i++)
					{
						var chunk = _Chunks[i];
						int cellCount = chunk.cellCount;
						for (int j = 0; j < cellCount; j++)
						{
							var cell = chunk.GetCell(j);
							if (cell.collider != null)
							{
								_ColliderCellDic.Add(cell.collider, cell);
							}
						}
					}
				}
				return _ColliderCellDic;
			}
		}
		/// <summary>
		/// 現在のチャンクのディクショナリを取得
		/// </summary>
		private Dictionary<Point2, Chunk> chunkDic
		{
			get
			{
				// Rebuilt only when null; SetDirty and ClearDictionaries null it, and AddChunk and
				// the chunk-removal paths patch it while it exists.
				if (_ChunkDic == null)
				{
					_ChunkDic = new Dictionary<Point2, Chunk>();
					int chunkCount = _Chunks.Count;
					for (int i = 0; i < chunkCount; i++)
					{
						var chunk = _Chunks[i];
						_ChunkDic.Add(chunk.position, chunk);
					}
				}
				return _ChunkDic;
			}
		}
		#endregion

		#region PublicMethod
		/// <summary>
		/// 幅
		/// </summary>
		public int width { get { return _Width; } }

		/// <summary>
		/// 高さ
		/// </summary>
		public int height { get { return _Height; } }

		/// <summary>
		/// タイルセット
		/// </summary>
		public TileSet tileSet {
			get { return _TileSet; }
			// Undo is recorded before the assignment, so ChangedTileSet reattaches cells and
			// stamps to the new set. The map is marked dirty afterwards so the change is saved.
			set {
				if (_TileSet != value)
				{
					ComponentUtility.RecordObject(this, "Change Tile Set");
					_TileSet = value;
					ChangedTileSet();
					ComponentUtility.SetDirty(this);
				}
			}
		}

		/// <summary>
		/// タイルの間を自動調整するか
		/// </summary>
		public bool edgeCombine {
			get
			{
				return _EdgeCombine;
			}
			set
			{
				// Refresh recomputes every cell's collider and then calls SetDirty(true), which
				// rebuilds and repaints immediately. The undo entry reuses the tile set label.
				if (_EdgeCombine != value)
				{
					ComponentUtility.RecordObject(this, "Change Tile Set");
					_EdgeCombine = value;
					Refresh();
					ComponentUtility.SetDirty(this);
				}
			}
		}

		/// <summary>
		/// セル一覧を取得(アンドゥ登録用)
		/// </summary>
		/// <returns></returns>
		private List<Cell> GetCells()
		{
			// Returns a snapshot list, so callers can move or remove cells while walking it
			// without the chunks' own lists shifting under the loop.
			var cells = new List<Cell>();
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; i++)
			{
				var chunk = _Chunks[i];
				int cellCount = chunk.cellCount;
				for (int j = 0; j < cellCount; j++)
				{
					cells.Add(chunk.GetCell(j));
				}
			}
			return cells;
		}

		/// <summary>
		/// セルの数を取得
		/// </summary>
		public int cellCount
		{
			get
			{
				// Sums the chunk counts on every call, so the cost grows with the number of
				// chunks.
				int count = 0;
				int chunkCount = _Chunks.Count;
				for (int i = 0; i < chunkCount; i++)
				{
					var chunk = _Chunks[i];
					count += chunk.cellCount;
				}
				return count;
			}
		}

		/// <summary>
		/// セルを取得
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public Cell GetCell(int index)
		{
			// Indexes across chunks in _Chunks order. For example, with chunks of 3 and 5 cells,
			// index 4 skips the first chunk (4 - 3 = 1) and returns cell 1 of the second. Null is
			// returned when the index is past the total.
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; i++)
			{
				var chunk = _Chunks[i];
				if (index < chunk.cellCount)
				{
					return chunk.GetCell(index);
				}
				index -= chunk.cellCount;
			}
			return null;
		}

		/// <summary>
		/// チャンクの数を取得
		/// </summary>
		public int chunkCount
		{
			get
			{
				return _Chunks.Count;
			}
		}

		/// <summary>
		/// チャンクを取得
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public Chunk GetChunk(int index)
		{
			// Unlike GetStamp, this has no bounds check, so an index out of range throws.
			return _Chunks[index];
		}

		/// <summary>
		/// マップコライダの数
		/// </summary>
		public int mapColliderCount { get { return _MapColliders.Count; } }

		/// <summary>
		/// マップコライダを取得
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public MapCollider GetMapCollider(int index)
		{
			return _MapColliders[index];
		}

		/// <summary>
		/// スタンプの数
		/// </summary>
		public int stampCount { get { return _Stamps.Count; } }

		/// <summary>
		/// スタンプを取得
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public Stamp GetStamp(int index)
		{
			// Out-of-range indices, negative ones included, give null instead of throwing.
			if (0 <= index && index < _Stamps.Count)
			{
				return _Stamps[index];
			}
			return null;
		}

		/// <summary>
		/// スタンプのインデックスを取得
		/// </summary>
		/// <param name="stamp"></param>
		/// <returns></returns>
		public int IndexOfStamp(Stamp stamp)
		{
			return _Stamps.IndexOf(stamp);
		}

		/// <summary>
		/// Chooses which edge Resize keeps fixed when the height changes; HorizontalPivot does the
		/// same for the width.
		/// </summary>
		public enum VerticalPivot
		{
			Top,
			Center,
			Bottom,
		}

		public enum HorizontalPivot
		{
			Left,
			Center,
			Right,
		}

		/// <summary>
		/// A cell plus the offset to add to its position. MoveCells applies these in two passes.
		/// </summary>
		private struct MoveCell
		{
			public Cell cell;
			public Point2 offset;

			public MoveCell(Cell cell, Point2 offset)
			{
				this.cell = cell;
				this.offset = offset;
			}
		}

		/// <summary>
		/// マップのサイズを変更する
		/// </summary>
		/// <param name="width"></param>
		/// <param name="height"></param>
		public void Resize(int width, int height, HorizontalPivot horizontalPivot, VerticalPivot verticalPivot)
		{
			// 変更がないなら何もしない
			if (_Width == width && _Height == height)
			{
				return;
			}
			// Every chunk and map collider is snapshotted for undo before any cell is removed or
			// moved.
			RegisterComplete("Resize");

			// Despite its name, size is the shift applied to every kept cell. Widening from 16 to
			// 20 gives x = 0 for Left, 2 for Center and 4 for Right. Shrinking the height from 16
			// to 10 with Center gives (10 - 16) / 2 = -3. Integer division truncates toward zero,
			// so going from 16 to 19 with Center shifts by 1.
			Point2 size = new Point2(0, 0);
			switch (horizontalPivot)
			{
				case HorizontalPivot.Left:
					size.x = 0;
					break;
				case HorizontalPivot.Center:
					size.x = (width - _Width) / 2;
					break;
				case HorizontalPivot.Right:
					size.x = width - _Width;
					break;
			}
			switch (verticalPivot)
			{
				case VerticalPivot.Top:
					size.y = height - _Height;
					break;
				case VerticalPivot.Center:
					size.y = (height - _Height) / 2;
					break;
				case VerticalPivot.Bottom:
					size.y = 0;
					break;
			}

			var moveCells = new List<MoveCell>();
			// 有効範囲外のセルを削除
			var cells = GetCells();
			int cellCount = cells.Count;
			for (int i = 0; i < cellCount; i++)
			{
				var cell = cells[i];
				// A cell survives only if its shifted position lies inside the new width-by-height
				// rectangle, and survivors are queued for a move only when the shift is nonzero.
				// Everything else is removed without auto tiling, so neighbours keep their shapes.
				if ((cell.position + size).IsInsideRect(0, 0, width, height))
				{
					if (size.x != 0 || size.y != 0)
					{
						moveCells.Add(new MoveCell(cell, size));
					}
				}
				else
				{
					RemoveTile(cell, false);
				}
			}
			// Cells are removed before any are moved. Every survivor gets the same offset, so
			// moved cells cannot collide with one another.
			MoveCells(moveCells);

			ComponentUtility.RecordObject(this, "Resize");
			// サイズ変更
			_Width = width;
			_Height = height;
			// Shifted positions make the cached position dictionary stale, so it must be rebuilt.
			// With no shift, RemoveTile has already removed the entries of deleted cells.
			_ChangedCellDic = (size.x != 0 || size.y != 0);

			ComponentUtility.SetDirty(this);

			// Chunks and map colliders emptied by the removals are destroyed. Under a Canvas, the
			// RectTransform is then resized to the new grid.
			RemoveUnusedSubComponent();
			UpdateCanvasPosition();
		}

		/// <summary>
		/// セルを挿入する
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="size"></param>
		public void InsertCell(Point2 pos, Point2 size)
		{
			// プラス方向だけ対応する
			if (size.x < 0)
			{
				--pos.x;
				size.x = -size.x;
			}
			if (size.y < 0)
			{
				--pos.y;
				size.y = -size.y;
			}

			RegisterComplete("Insert Cell");

			// サイズ変更
			_Width += size.x;
			// The map grows before cells move, so shifted cells still fall inside the bounds.
			_Height += size.y;

			// ポジションを修正
			var moveCells = new List<MoveCell>();
			var cells = GetCells();
			int cellCount = cells.Count;
			for (int i = 0; i < cellCount; i++)
			{
				var cell = cells[i];
				var offset = Point2.zero;
				// Only cells strictly past pos on an axis move on that axis. With pos.x = 4 and
				// size.x = 2, a cell at x = 5 moves to 7 and a cell at x = 4 stays. A size of (2,
				// 0) moves nothing vertically.
				if (pos.x < cell.position.x)
				{
					offset.x = size.x;
				}
				if (pos.y < cell.position.y)
				{
					offset.y = size.y;
				}
				if (offset.x != 0 || offset.y != 0)
				{
					moveCells.Add(new MoveCell(cell, offset));
				}
			}
			MoveCells(moveCells);
			_ChangedCellDic = (size.x != 0 || size.y != 0);

			ComponentUtility.SetDirty(this);

			RemoveUnusedSubComponent();
		}

		/// <summary>
		/// セルを削除
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="size"></param>
		public void RemoveCell(Point2 pos, Point2 size)
		{
			RegisterComplete("Remove Cell");

			//plus方向だけ対応する
			Point2 check = pos;
			if (size.x < 0)
			{
				--pos.x;
				check.x += size.x;
				size.x = -size.x;
			}
			else
			{
				++check.x;
			}
			if (size.y < 0)
			{
				--pos.y;
				check.y += size.y;
				size.y = -size.y;
			}
			else
			{
				++check.y;
			}

			// Clamps the removed band to the map. With _Width 16, check.x = 15 and size.x = 3
			// shrink to size.x = 1. With check.x = -1 and size.x = 2, the band becomes check.x = 0
			// and size.x = 1.
			if ((check.x + size.x) > _Width)
			{
				size.x = _Width - check.x;
			}
			if (check.x < 0)
			{
				size.x += check.x;
				check.x = 0;
			}
			if ((check.y + size.y) > _Height)
			{
				size.y = _Height - check.y;
			}
			if (check.y < 0)
			{
				size.y += check.y;
				check.y = 0;
			}
			ComponentUtility.RecordObject(this, "Remove Cell");

			//対象範囲のセルを削除
			int cellCount = this.cellCount;
			// Walks global indices backwards because RemoveTile takes cells out of chunks, and
			// chunks out of _Chunks, which shifts the indices after the removed one.
			for (int i = cellCount - 1; i >= 0; --i)
			{
				var cell = GetCell(i);
				// A cell goes if it lies in the removed column band or in the removed row band. A
				// size of (2, 0) therefore removes whole columns only, because the row band is
				// empty.
				if ((check.x <= cell.position.x && cell.position.x < check.x + size.x) ||
					(check.y <= cell.position.y && cell.position.y < check.y + size.y))
				{
					RemoveTile(cell, false);
				}
			}
			ComponentUtility.RecordObject(this, "Remove Cell");

			//ポジションを修正
			var moveCells = new List<MoveCell>();
			var cells = GetCells();
			cellCount = cells.Count;
			for (int i = 0; i < cellCount; i++)
			{
				Cell cell = cells[i];
				Point2 offset = Point2.zero;
				// Survivors past pos shift back by the removed size. With pos.x = 5 and size.x =
				// 2, columns 6 and 7 are removed and a cell at x = 8 moves to 6.
				if (pos.x < cell.position.x)
				{
					offset.x = size.x;
				}
				if (pos.y < cell.position.y)
				{
					offset.y = size.y;
				}
				if (offset.x != 0 || offset.y != 0)
				{
					moveCells.Add(new MoveCell(cell, -offset));
				}
			}
			MoveCells(moveCells);
			ComponentUtility.RecordObject(this, "Remove Cell");

			//サイズ変更
			_Width -= size.x;
			_Height -= size.y;

			_ChangedCellDic = (size.x != 0 || size.y != 0);

			ComponentUtility.SetDirty(this);

			RemoveUnusedSubComponent();
		}

		/// <summary>
		/// Returns a remainder in [0, b) for positive b; for example Mod(-1, 3) is 2 and Mod(7, 3)
		/// is 1. A b of zero throws DivideByZeroException.
		/// </summary>
		int Mod(int a, int b)
		{
			int result = a % b;
			if (result < 0) {
				return b + result;
			}
			return result;
		}

		/// <summary>
		/// タイルを配置
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="tile"></param>
		/// <param name="partsID"></param>
		/// <param name="tilePos"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <param name="changeParts">autoTilingがfalseの場合、タイルの形状を変更する</param>
		/// <param name="isCreateCellObject"></param>
		/// <returns></returns>
		public bool PutTile(Point2 pos, Tile tile, int partsID, Point2 tilePos, bool autoTiling, bool changeParts, bool isCreateCellObject)
		{
			// Works in this order: bounds check, chunk, cell and tile, pattern offset, cell
			// object, collider, then shape. It returns true when something affecting the mesh
			// changed. Creating or destroying a cell object, or a collider-only change, does not
			// by itself set the result.
			using (new ProfilerScope("PutTile"))
			{
				bool changed = false;
				using (new ProfilerScope("IsCellContains"))
				{
					// Positions outside the map return false before any chunk is created or undo
					// is recorded.
					if (!IsCellContains(pos))
					{
						return false;
					}
				}

				//チャンクを作成
				var chunkPos = Chunk.CellPosToChunkPos(pos);
				// A chunk is created only when the first cell in its area is painted. That counts
				// as a change even if nothing else differs.
				var chunk = GetChunk(chunkPos);
				if (chunk == null)
				{
					chunk = AddChunk(chunkPos);
					changed = true;
				}

				//セルを作成
				var cell = GetCell(pos);
				if (cell == null)
				{
					using (new ProfilerScope("new Cell"))
					{
						// A new cell is added to the existing position dictionary in place; if the
						// dictionary is not built yet, the next access includes this cell.
						cell = new Cell(this, pos, tile);
						chunk.AddCell(cell);
						if (_CellDic != null)
						{
							_CellDic.Add(cell.position, cell);
						}
					}
					changed = true;
				}
				else if (cell.tile != tile)
				{
					using (new ProfilerScope("Change Cell"))
					{
						ComponentUtility.RecordObject(chunk, "Put Tile");
						cell.tile = tile;
						// Stores the tile's index within its tile set alongside the reference,
						// with 0 when the tile is null.
						cell.tileIDObsolete = tile == null ? 0 : tile.tileSet.IndexOfTile(tile);
						ComponentUtility.SetDirty(chunk);
						changed = true;
					}
				}

				// Only Normal tiles keep a pattern offset; Mod keeps it in [0, width) and [0,
				// height) even for negative positions, e.g. tilePos.x = -1 with width 3 gives 2.
				var cellTilePos = (tile.type == Tile.Type.Normal) ? new Point2(Mod(tilePos.x, tile.width), Mod(tilePos.y, tile.height)) : Point2.zero;
				if (cell.tilePos != cellTilePos)
				{
					using (new ProfilerScope("Change Cell Tile Pos"))
					{
						ComponentUtility.RecordObject(chunk, "Put Tile");
						cell.tilePos = cellTilePos;
						ComponentUtility.SetDirty(chunk);
						changed = true;
					}
				}

				// Whether a cell object exists follows isCreateCellObject: one is created when
				// requested and missing, and destroyed when not requested and present. The chunk
				// is recorded before each link change so undo restores it.
				if (isCreateCellObject && cell.cellObject == null)
				{
					using (new ProfilerScope("Create CellObject"))
					{
						var cellObject = CellObject.Create(this, cell.position);
						ComponentUtility.RecordObject(chunk, "Put Tile");
						cell.cellObject = cellObject;
						ComponentUtility.SetDirty(chunk);
					}
				}
				else if (!isCreateCellObject && cell.cellObject != null)
				{
					using (new ProfilerScope("Destroy CellObject"))
					{
						var cellObject = cell.cellObject;
						ComponentUtility.RecordObject(chunk, "Put Tile");
						cell.cellObject = null;
						cellObject.Destroy();
						ComponentUtility.SetDirty(chunk);
					}
				}
				// The collider is refreshed after the cell object step because UpdateCollider
				// attaches to the cell object's GameObject whenever one exists.
				UpdateCollider(cell);

				// With changeParts false, partsID is left as it is. With autoTiling, the cell and
				// its eight neighbours get their shapes regenerated; otherwise the given partsID
				// is written directly.
				if (changeParts)
				{
					if (autoTiling)
					{
						using (new ProfilerScope("Auto Tiling"))
						{
							// オートタイル
							if (GenerateIndices(cell))
							{
								changed = true;
							}
							for (int i = -1; i <= 1; i++)
							{
								for (int j = -1; j <= 1; j++)
								{
									if (i == 0 && j == 0)
									{
										continue;
									}
									var peripheralCell = GetCell(pos + new Point2(i, j));
									if (peripheralCell != null)
									{
										if (GenerateIndices(peripheralCell))
										{
											changed = true;
										}
									}
								}
							}
						}
					}
					else if (cell.partsID != partsID)
					{
						using (new ProfilerScope("Change Parts ID"))
						{
							ComponentUtility.RecordObject(chunk, "Put Tile");
							cell.partsID = partsID;
							ComponentUtility.SetDirty(chunk);
							changed = true;
						}
					}
				}
				if (changed)
				{
					// Only this chunk is flagged, so the next Repaint rebuilds just its mesh.
					chunk.dirty = true;
				}
				return changed;
			}
		}

		/// <summary>
		/// 矩形でタイルを塗る
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="tile"></param>
		/// <param name="partsID"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <param name="isCreateCellObject"></param>
		/// <returns></returns>
		public bool FillTile(Point2 pos, int width, int height, Tile tile, int partsID, bool autoTiling, bool isCreateCellObject)
		{
			// Paints width by height cells from pos upward with autoTiling off per cell. When
			// autoTiling is requested, shapes are left untouched per cell and fixed in one
			// UpdateAutoTiles pass over the filled cells and their outer ring.
			using (new ProfilerScope("FillTile")) {
				bool changed = false;
				if (_FilledCells != null)
				{
					_FilledCells.Clear();
				}
				else
				{
					_FilledCells = new HashSet<Point2>();
				}
				for (int x = 0; x < width; ++x)
				{
					for (int y = 0; y < height; ++y)
					{
						// The pattern row is flipped so pattern row 0 lands on the top row. For
						// example, with height 3 the bottom row (y = 0) gets pattern row 2.
						Point2 localPos = new Point2(x, height - y - 1);
						Point2 mapPos = pos + new Point2(x, y);
						if (IsCellContains(mapPos))
						{
							// With autoTiling, every in-map cell is collected even when PutTile
							// reported no change, so its shape is still recomputed.
							if (PutTile(mapPos, tile, partsID, localPos, false, !autoTiling, isCreateCellObject) || autoTiling)
							{
								_FilledCells.Add(mapPos);
								changed = true;
							}
						}
					}
				}
				if (autoTiling && UpdateAutoTiles(_FilledCells))
				{
					changed = true;
				}
				return changed;
			}
		}

		/// <summary>
		/// 矩形でタイルを塗る
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="tile"></param>
		/// <param name="partsID"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <param name="isCreateCellObject"></param>
		/// <returns></returns>
		public Async FillTileAsync(Point2 pos, int width, int height, Tile tile, int partsID, bool autoTiling, bool isCreateCellObject)
		{
			// Walks the same rectangle as FillTile but changes no cell. It only queues in-map
			// positions and their pattern offsets into a PutTileAsync for later processing.
			using (new ProfilerScope("FillTileAsync")) {
				var async = new PutTileAsync(this, tile, partsID, autoTiling, isCreateCellObject, "Fill Tile", "Fill Tile");
				for (int x = 0; x < width; ++x)
				{
					for (int y = 0; y < height; ++y)
					{
						Point2 localPos = new Point2(x, height - y - 1);
						Point2 mapPos = pos + new Point2(x, y);
						if (IsCellContains(mapPos))
						{
							async.Add(mapPos, localPos);
						}
					}
				}

				return async;
			}
		}

		/// <summary>
		/// スタンプを登録
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		public Stamp CreateStamp(Point2 pos, int width, int height)
		{
			// Copies the tile, pattern position and partsID of each occupied cell in the
			// rectangle, with positions relative to pos. The size is clipped at the map's right
			// and top edges. An area without cells returns null and records no undo.
			Stamp stamp = new Stamp();
			stamp.map = this;
			stamp.width = Mathf.Min(width, _Width - pos.x);
			stamp.height = Mathf.Min(height, _Height - pos.y);
			for (int x = 0; x < stamp.width; ++x)
			{
				for (int y = 0; y < stamp.height; ++y)
				{
					Point2 p = new Point2(x, y);
					Point2 s = pos + p;
					Cell cell = GetCell(s);
					if (cell != null)
					{
						Stamp.Cell c = new Stamp.Cell();
						c.position = p;
						c.tile = cell.tile;
						c.tilePos = cell.tilePos;
						c.partsID = cell.partsID;
						stamp.cells.Add(c);
					}
				}
			}
			if (stamp.cells.Count == 0)
			{
				return null;
			}
			ComponentUtility.RegisterCompleteObjectUndo(this, "Add Stamp");
			_Stamps.Add(stamp);
			ComponentUtility.SetDirty(this);
			return stamp;
		}

		public void RemoveStamp(Stamp stamp)
		{
			// List.Remove ignores a stamp that is not in the list, but undo is recorded either
			// way.
			ComponentUtility.RegisterCompleteObjectUndo(this, "Remove Stamp");
			_Stamps.Remove(stamp);
			ComponentUtility.SetDirty(this);
		}

		/// <summary>
		/// スタンプを配置
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="stamp"></param>
		/// <param name="autoTiling"></param>/// <param name="isCreateCellObject"></param>
		/// <returns></returns>
		public bool PutStamp(Point2 pos, Stamp stamp, bool autoTiling, bool isCreateCellObject)
		{
			// Stamp cells are put with changeParts on and autoTiling off, so each keeps its saved
			// partsID. With autoTiling, UpdateAutoTiles runs with aroundOnly, reshaping only
			// neighbours outside the stamp so the stamp's own shapes survive.
			using (new ProfilerScope("PutStamp")) {
				bool changed = false;
				if (_FilledCells != null)
				{
					_FilledCells.Clear();
				}
				else
				{
					_FilledCells = new HashSet<Point2>();
				}
				int cellCount = stamp.cells.Count;
				for (int i = 0; i < cellCount; ++i)
				{
					Stamp.Cell cell = stamp.cells[i];
					Point2 mapPos = pos + cell.position;
					if (IsCellContains(mapPos))
					{
						if (PutTile(mapPos, cell.tile, cell.partsID, cell.tilePos, false, true, isCreateCellObject) || autoTiling)
						{
							_FilledCells.Add(mapPos);
							changed = true;
						}
					}
				}
				if (autoTiling && UpdateAutoTiles(_FilledCells, true))
				{
					changed = true;
				}
				return changed;
			}
		}

		/// <summary>
		/// 塗りつぶしのスキャンライン
		/// </summary>
		/// <param name="leftX"></param>
		/// <param name="rightX"></param>
		/// <param name="y"></param>
		/// <param name="stack"></param>
		private void ScanLine(int leftX, int rightX, int y, Stack<Point2> stack)
		{
			// Scans row y from leftX to rightX and pushes one seed for each run of cells that
			// match _FillFirstTile and are not yet filled, namely the run's rightmost cell. For
			// row A A B A with target A and range 0..3, it pushes x = 1 and x = 3. Callers keep y
			// inside the map.
			Point2 p = new Point2(leftX, y);
			while (p.x <= rightX)
			{
				while (p.x <= rightX)
				{
					if (!_FilledCells.Contains(p) && GetTile(p) == _FillFirstTile)
					{
						break;
					}
					p.x += 1;
				}
				if (rightX < p.x)
				{
					break;
				}
				while (p.x <= rightX)
				{
					if (GetTile(p) != _FillFirstTile)
					{
						break;
					}
					p.x += 1;
				}
				stack.Push(new Point2(p.x - 1, p.y));
			}
		}

		/// <summary>
		/// 指定した位置の自動タイルを再調整する
		/// </summary>
		/// <param name="points"></param>
		public bool UpdateAutoTiles(HashSet<Point2> points, bool aroundOnly = false)
		{
			// Works in two passes. The first regenerates each given point's cell unless aroundOnly
			// is set; the second regenerates the eight-neighbour ring outside the set. Because the
			// ring is a HashSet, each ring cell is processed once. Points without a cell still add
			// their neighbours, which matters after erasing.
			bool changed = false;
			HashSet<Point2> around = new HashSet<Point2>();
			foreach (var point in points)
			{
				var cell = GetCell(point);
				if (cell != null && !aroundOnly)
				{
					if (GenerateIndices(cell))
					{
						changed = true;
					}
				}

				for (int i = -1; i <= 1; ++i)
				{
					for (int j = -1; j <= 1; ++j)
					{
						if (i == 0 && j == 0)
						{
							continue;
						}
						var p = point + new Point2(i, j);
						if (IsCellContains(p) && !points.Contains(p))
						{
							around.Add(p);
						}
					}
				}
			}
			foreach (var point in around)
			{
				var cell = GetCell(point);
				if (cell != null)
				{
					if (GenerateIndices(cell))
					{
						changed = true;
					}
				}
			}
			return changed;
		}

		/// <summary>
		/// バケツ塗り
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="tile"></param>
		/// <param name="partsID"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <param name="isCreateCellObject"></param>
		/// <returns></returns>
		public bool BucketTile(Point2 pos, Tile tile, int partsID, bool autoTiling, bool isCreateCellObject)
		{
			// Scanline flood fill over 4-connected cells whose tile equals the start tile. Empty
			// cells give null, so an empty region fills too. Each popped seed expands left and
			// right to the ends of its run inside the map, paints that span, and seeds the rows
			// above and below through ScanLine.
			using (new ProfilerScope("BucketTile")) {
				bool changed = false;

				// The start tile is captured before painting, because painted cells take the new
				// tile and would otherwise stop matching the region.
				_FillFirstTile = GetTile(pos);
				if (_FilledCells != null)
				{
					_FilledCells.Clear();
				}
				else
				{
					_FilledCells = new HashSet<Point2>();
				}
				Stack<Point2> stack = new Stack<Point2>();
				stack.Push(pos);
				Point2 left = new Point2();
				Point2 right = new Point2();
				while (stack.Count > 0)
				{
					Point2 center = stack.Pop();
					// A seed already inside a painted span is skipped. When the new tile equals
					// the old one, this set is the only thing that stops revisits.
					if (_FilledCells.Contains(center))
					{
						continue;
					}
					left.x = center.x;
					left.y = center.y;
					// Expands to the run's ends. For example, with matching cells at x = 2..5 and
					// center x = 4, left ends at 2 and right at 5; both stop at the map edges 0
					// and _Width - 1.
					while (0 < left.x)
					{
						left.x -= 1;
						if (GetTile(left) != _FillFirstTile)
						{
							left.x += 1;
							break;
						}
					}
					right.x = center.x;
					right.y = center.y;
					while (right.x < _Width - 1)
					{
						right.x += 1;
						if (GetTile(right) != _FillFirstTile)
						{
							right.x -= 1;
							break;
						}
					}
					for (int x = left.x; x <= right.x; ++x)
					{
						Point2 p = new Point2(x, center.y);
						// Tile pattern position is relative to the clicked cell, with y flipped so
						// pattern rows run downward; PutTile wraps it with Mod for Normal tiles.
						Point2 localPos = p - pos;
						localPos.y = -localPos.y;
						// autoTiling is off per cell here; when it is on, shape is left alone and
						// UpdateAutoTiles fixes every span cell and its neighbours in one pass.
						// Every span cell is recorded, changed or not, so the span is not scanned
						// again.
						if (PutTile(p, tile, partsID, localPos, false, !autoTiling, isCreateCellObject) || autoTiling)
						{
							changed = true;
						}
						_FilledCells.Add(p);
					}
					// Neighbouring rows are scanned only when they lie inside the map.
					if (center.y + 1 < _Height)
					{
						ScanLine(left.x, right.x, center.y + 1, stack);
					}
					if (0 <= center.y - 1)
					{
						ScanLine(left.x, right.x, center.y - 1, stack);
					}
				}
				if (autoTiling && UpdateAutoTiles(_FilledCells, false))
				{
					changed = true;
				}
				return changed;
			}
		}

		/// <summary>
		/// バケツ塗り
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="tile"></param>
		/// <param name="partsID"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <param name="isCreateCellObject"></param>
		/// <returns></returns>
		public Async BucketTileAsync(Point2 pos, Tile tile, int partsID, bool autoTiling, bool isCreateCellObject)
		{
			using (new ProfilerScope("BucketTileAsync")) {
				// Same flood as BucketTile, but spans are queued into a PutTileAsync instead of
				// painted. Because no tile changes here, the filled set alone stops spans from
				// being queued twice.
				var async = new PutTileAsync(this, tile, partsID, autoTiling, isCreateCellObject, "Bucket Tile", "Bucket Tile");
				_FillFirstTile = GetTile(pos);
				if (_FilledCells != null)
				{
					_FilledCells.Clear();
				}
				else
				{
					_FilledCells = new HashSet<Point2>();
				}
				Stack<Point2> stack = new Stack<Point2>();
				stack.Push(pos);
				Point2 left = new Point2();
				Point2 right = new Point2();
				while (stack.Count > 0)
				{
					Point2 center = stack.Pop();
					if (_FilledCells.Contains(center))
					{
						continue;
					}
					left.x = center.x;
					left.y = center.y;
					while (0 < left.x)
					{
						left.x -= 1;
						if (GetTile(left) != _FillFirstTile)
						{
							left.x += 1;
							break;
						}
					}
					right.x = center.x;
					right.y = center.y;
					while (right.x < _Width - 1)
					{
						right.x += 1;
						if (GetTile(right) != _FillFirstTile)
						{
							right.x -= 1;
							break;
						}
					}
					for (int x = left.x; x <= right.x; ++x)
					{
						Point2 p = new Point2(x, center.y);
						Point2 localPos = p - pos;
						localPos.y = -localPos.y;
						if (IsCellContains(p))
						{
							async.Add(p, localPos);
							_FilledCells.Add(p);
						}
					}
					if (center.y + 1 < _Height)
					{
						ScanLine(left.x, right.x, center.y + 1, stack);
					}
					if (0 <= center.y - 1)
					{
						ScanLine(left.x, right.x, center.y - 1, stack);
					}
				}
				return async;
			}
		}

		/// <summary>
		/// セルを消す
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <returns></returns>
		public bool RemoveTile(Cell cell, bool autoTiling)
		{
			// Destroys the cell, takes it out of its chunk, and drops the chunk if that leaves it
			// empty. It then removes whatever carries the cell's collider, drops the position
			// entry and, with autoTiling, reshapes the neighbours. It returns true for any
			// non-null cell.
			using (new ProfilerScope("RemoveTile"))
			{
				if (cell == null)
				{
					return false;
				}
				cell.Destroy();

				using (new ProfilerScope("RemoveCell from Chunk"))
				{
					var chunkPos = Chunk.CellToChunkPos(cell);
					var chunk = GetChunk(chunkPos);
					if (chunk != null)
					{
						chunk.RemoveCell(cell);
						// An emptied chunk is removed from the list and the chunk dictionary after
						// the map is snapshotted for undo, so undo restores the list together with
						// the chunk.
						if (!chunk.hasCells)
						{
							using (new ProfilerScope("Destroy empty Chunk"))
							{
								ComponentUtility.RegisterCompleteObjectUndo(this, "Remove Tile");
								if (_Chunks.Remove(chunk))
								{
									chunk.Destroy();
									ComponentUtility.SetDirty(this);
								}
								if (_ChunkDic != null)
								{
									_ChunkDic.Remove(chunkPos);
								}
							}
						}
					}
				}

				using (new ProfilerScope("Destroy Cell components"))
				{
					// These branches are exclusive. With a cell object, only that object is
					// destroyed here. Without one, an own collider is removed from both
					// dictionaries and destroyed; otherwise the cell leaves its MapCollider, which
					// is destroyed once it holds no cells.
					if (cell.cellObject != null)
					{
						cell.cellObject.Destroy();
					}
					else if (cell.collider != null)
					{
						using (new ProfilerScope("Destroy Collider"))
						{
							if (_ColliderCellDic != null && _ColliderCellDic.ContainsKey(cell.collider))
							{
								_ColliderCellDic.Remove(cell.collider);
							}
							s_ColliderDic.Remove(cell.collider);
							ComponentUtility.Destroy(cell.collider);
						}
					}
					else
					{
						var mapCollider = GetMapCollider(cell);
						if (mapCollider != null)
						{
							using (new ProfilerScope("RemoveCell from MapCollider"))
							{
								mapCollider.RemoveCell(cell);
								if (!mapCollider.hasCells)
								{
									using (new ProfilerScope("Destroy empty MapCollider"))
									{
										using (new ProfilerScope("RegisterCompleteObjectUndo"))
										{
											ComponentUtility.RegisterCompleteObjectUndo(this, "Remove Tile");
										}
										if (_MapColliders.Remove(mapCollider))
										{
											if (_ColliderMapColliderDic != null)
											{
												_ColliderMapColliderDic.Remove(mapCollider.polygonCollider);
											}
											mapCollider.Destroy();
											ComponentUtility.SetDirty(this);
										}
									}
								}
							}
						}
					}
					if (_CellDic != null)
					{
						_CellDic.Remove(cell.position);
					}
				}

				// The cell is already out of the chunk and the position dictionary, so the
				// neighbours see an empty spot when they regenerate.
				if (autoTiling)
				{
					using (new ProfilerScope("AutoTiling"))
					{
						// オートタイル
						for (int i = -1; i <= 1; ++i)
						{
							for (int j = -1; j <= 1; ++j)
							{
								if (i == 0 && j == 0)
								{
									continue;
								}
								var p = cell.position + new Point2(i, j);
								var peripheralCell = GetCell(p);
								if (peripheralCell != null)
								{
									GenerateIndices(peripheralCell);
								}
							}
						}
					}
				}
				ComponentUtility.SetDirty(this);
				return true;
			}
		}
		/// <summary>
		/// セルを消す
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <returns></returns>
		public bool RemoveTile(Point2 pos, bool autoTiling)
		{
			// A position without a cell passes null, which returns false.
			return RemoveTile(GetCell(pos), autoTiling);
		}

		/// <summary>
		/// 矩形でタイルを消す
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <returns></returns>
		public bool RemoveRectangleTile(Point2 pos, int width, int height, bool autoTiling)
		{
			// Each cell is removed with the given autoTiling, so a neighbour may be reshaped
			// several times. The result is true if any cell existed.
			using (new ProfilerScope("RemoveRectangleTile")) {
				bool changed = false;
				for (int x = 0; x < width; ++x)
				{
					for (int y = 0; y < height; ++y)
					{
						if (RemoveTile(pos + new Point2(x, y), autoTiling))
						{
							changed = true;
						}
					}
				}
				return changed;
			}
		}

		/// <summary>
		/// 矩形でタイルを消す
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <returns></returns>
		public Async RemoveRectangleTileAsync(Point2 pos, int width, int height, bool autoTiling)
		{
			using (new ProfilerScope("RemoveRectangleTileAsync")) {
				// The RemoveTileAsync is created only when the first cell is found, so a rectangle
				// without cells returns null and callers must handle it.
				RemoveTileAsync async = null;
				for (int x = 0; x < width; ++x)
				{
					for (int y = 0; y < height; ++y)
					{
						var p = pos + new Point2(x, y);
						var cell = GetCell(p);
						if (cell != null)
						{
							if (async == null)
							{
								async = new RemoveTileAsync(this, autoTiling, "Erase Tile", "Erase Tile");
							}
							async.Add(cell);
						}
					}
				}

				return async;
			}
		}

		/// <summary>
		/// バケツで消す
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <returns></returns>
		public bool RemoveBucketTile(Point2 pos, bool autoTiling)
		{
			using (new ProfilerScope("RemoveBucketTile")) {
				bool changed = false;

				// With a null start tile the flood would spread over every empty cell, so false is
				// returned before anything is touched.
				_FillFirstTile = GetTile(pos);
				if (_FillFirstTile == null)
				{
					// タイルが無い場合は何もしない
					return false;
				}

				if (_FilledCells != null)
				{
					_FilledCells.Clear();
				}
				else
				{
					_FilledCells = new HashSet<Point2>();
				}
				Stack<Point2> stack = new Stack<Point2>();
				stack.Push(pos);
				Point2 left = new Point2();
				Point2 right = new Point2();
				while (stack.Count > 0)
				{
					Point2 center = stack.Pop();
					if (_FilledCells.Contains(center))
					{
						continue;
					}
					left.x = center.x;
					left.y = center.y;
					while (0 < left.x)
					{
						left.x -= 1;
						if (GetTile(left) != _FillFirstTile)
						{
							left.x += 1;
							break;
						}
					}
					right.x = center.x;
					right.y = center.y;
					while (right.x < _Width - 1)
					{
						right.x += 1;
						if (GetTile(right) != _FillFirstTile)
						{
							right.x -= 1;
							break;
						}
					}
					for (int x = left.x; x <= right.x; ++x)
					{
						Point2 p = new Point2(x, center.y);
						// RemoveTile fixes no neighbours: with autoTiling on, all cleared cells are
						// collected and fixed once at the end; with it off, shapes stay.
						if (RemoveTile(p, false) || autoTiling)
						{
							_FilledCells.Add(p);
							changed = true;
						}
					}
					if (center.y + 1 < _Height)
					{
						ScanLine(left.x, right.x, center.y + 1, stack);
					}
					if (0 <= center.y - 1)
					{
						ScanLine(left.x, right.x, center.y - 1, stack);
					}
				}
				if (autoTiling && UpdateAutoTiles(_FilledCells))
				{
					changed = true;
				}
				return changed;
			}
		}

		/// <summary>
		/// バケツで消す
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="autoTiling">周囲のタイルを自動変更する</param>
		/// <returns></returns>
		public Async RemoveBucketTileAsync(Point2 pos, bool autoTiling)
		{
			using (new ProfilerScope("BucketTileAsync")) {
				// Unlike RemoveRectangleTileAsync, this always returns a RemoveTileAsync, which
				// stays empty when the start position has no tile.
				var async = new RemoveTileAsync(this, autoTiling, "Remove Bucket Tile", "Remove Bucket Tile");
				_FillFirstTile = GetTile(pos);
				if (_FillFirstTile == null)
				{
					// タイルが無い場合は何もしない
					return async;
				}
				if (_FilledCells != null)
				{
					_FilledCells.Clear();
				}
				else
				{
					_FilledCells = new HashSet<Point2>();
				}
				Stack<Point2> stack = new Stack<Point2>();
				stack.Push(pos);
				Point2 left = new Point2();
				Point2 right = new Point2();
				while (stack.Count > 0)
				{
					Point2 center = stack.Pop();
					if (_FilledCells.Contains(center))
					{
						continue;
					}
					left.x = center.x;
					left.y = center.y;
					while (0 < left.x)
					{
						left.x -= 1;
						if (GetTile(left) != _FillFirstTile)
						{
							left.x += 1;
							break;
						}
					}
					right.x = center.x;
					right.y = center.y;
					while (right.x < _Width - 1)
					{
						right.x += 1;
						if (GetTile(right) != _FillFirstTile)
						{
							right.x -= 1;
							break;
						}
					}
					for (int x = left.x; x <= right.x; ++x)
					{
						Point2 p = new Point2(x, center.y);
						Point2 localPos = p - pos;
						localPos.y = -localPos.y;
						if (IsCellContains(p))
						{
							// Cells are only queued, so their tiles still match; the filled set is
							// what keeps a span from being queued twice.
							async.Add(GetCell(p));
							_FilledCells.Add(p);
						}
					}
					if (center.y + 1 < _Height)
					{
						ScanLine(left.x, right.x, center.y + 1, stack);
					}
					if (0 <= center.y - 1)
					{
						ScanLine(left.x, right.x, center.y - 1, stack);
					}
				}
				return async;
			}
		}

		/// <summary>
		/// 色の塗布
		/// </summary>
		/// <param name="center"></param>
		/// <param name="radius"></param>
		/// <param name="color"></param>
		/// <param name="halftile"></param>
		public bool ColorBrush(Vector2 center, float radius, Color color, bool halftile)
		{
			// The brush circle's bounding square is turned into map cells. Each existing cell is
			// split into 2x2 quads of 0.5 units, where y = 0 is the upper row. Each quad has four
			// vertices in the order top-left, top-right, bottom-left, bottom-right, and those are
			// the indices given to SetVertexColor.
			using (new ProfilerScope("ColorBrush"))
			{
				Vector2 offset = new Vector2(radius, radius);
				Point2 from = LocalPointToMapPoint(center - offset);
				Point2 to = LocalPointToMapPoint(center + offset);

				float chipSize = 0.5f;

				bool changed = false;

				for (Point2 pos = new Point2(from.x, from.y); pos.x <= to.x; ++pos.x)
				{
					for (pos.y = from.y; pos.y <= to.y; ++pos.y)
					{
						var cell = GetCell(pos);
						if (cell == null)
						{
							continue;
						}
						var chunk = GetChunk(cell);
						// MapPointToLocalPoint gives the cell's lower-left corner, one local unit
						// per cell.
						var cellPos = (Vector2)MapPointToLocalPoint(cell.position);
						for (int y = 0; y < 2; ++y)
						{
							for (int x = 0; x < 2; ++x)
							{
								var p = cellPos + new Vector2(x * chipSize, (1 - y) * chipSize);
								Vector2[] poses = new Vector2[] {
									p + new Vector2(0f, chipSize),
									p + new Vector2(chipSize, chipSize),
									p + new Vector2(0f, 0f),
									p + new Vector2(chipSize, 0f),
								};
								bool in_brush = true;
								for (int i = 0; i < 4; ++i)
								{
									if (halftile)
									{
										// ハーフタイルモードなら、全ての点が中にある場合のみ当たり
										if ((poses[i] - center).magnitude > radius)
										{
											in_brush = false;
										}
									}
									else
									{
										// Outside half-tile mode each vertex blends toward the
										// color by level = 1 - distance / radius, clamped. With
										// radius 2, a vertex 0.5 from the center gets level 0.75,
										// and any vertex at or past the radius gets 0 and keeps
										// its color.
										float level = 1f - Mathf.Clamp01((poses[i] - center).magnitude / radius);
										Color c = cell.GetVertexColor(x, y, i);
										Color lerp = Color.Lerp(c, color, level);
										ComponentUtility.RecordObject(chunk, "Color Brush");
										cell.SetVertexColor(x, y, i, lerp);
										ComponentUtility.SetDirty(chunk);

										if (level != 0f) {
											changed = true;
										}
									}
								}
								// ハーフタイルモードなら、全て入っている場合だけ色を付ける
								if (halftile && in_brush)
								{
									for (int i = 0; i < 4; ++i)
									{
										ComponentUtility.RecordObject(chunk, "Color Brush");
										cell.SetVertexColor(x, y, i, color);
										ComponentUtility.SetDirty(chunk);
									}

									changed = true;
								}
							}
						}
						// The chunk is flagged so the next Repaint rebuilds its mesh with the new
						// vertex colors.
						if (chunk != null)
						{
							chunk.dirty = true;
						}
					}
				}

				return changed;
			}
		}

		/// <summary>
		/// 色の矩形塗布
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="color"></param>
		/// <param name="halftile"></param>
		public bool ColorBrushRectangle(Vector2 pos, float width, float height, Color color, bool halftile)
		{
			using (new ProfilerScope("ColorBrushRectangle")) {
				// Uses the same quad walk as ColorBrush against a rectangle in local coordinates.
				// Outside half-tile mode, each vertex inside the rectangle is set outright with no
				// blending; in half-tile mode a quad is colored only when all four vertices are
				// inside.
				Rect rect = new Rect(pos.x, pos.y, width, height);
				Point2 from = LocalPointToMapPoint(pos);
				Point2 to = LocalPointToMapPoint(pos + new Vector2(width, height));

				float chipSize = 0.5f;

				bool changed = false;

				for (Point2 p = new Point2(from.x, from.y); p.x <= to.x; ++p.x)
				{
					for (p.y = from.y; p.y <= to.y; ++p.y)
					{
						var cell = GetCell(p);
						if (cell == null)
						{
							continue;
						}
						var chunk = GetChunk(cell);
						var cellPos = (Vector2)MapPointToLocalPoint(cell.position);
						for (int y = 0; y < 2; ++y)
						{
							for (int x = 0; x < 2; ++x)
							{
								var pos2 = cellPos + new Vector2(x * chipSize, (1 - y) * chipSize);
								Vector2[] poses = new Vector2[] {
									pos2 + new Vector2(0f, chipSize),
									pos2 + new Vector2(chipSize, chipSize),
									pos2 + new Vector2(0f, 0f),
									pos2 + new Vector2(chipSize, 0f),
								};
								bool in_brush = true;
								for (int i = 0; i < 4; ++i)
								{
									if (halftile)
									{
										// ハーフタイルモードなら、全ての点が中にある場合のみ当たり
										if (!rect.Contains(poses[i]))
										{
											in_brush = false;
										}
									}
									else
									{
										if (rect.Contains(poses[i]))
										{
											ComponentUtility.RecordObject(chunk, "Color Brush");
											cell.SetVertexColor(x, y, i, color);
											ComponentUtility.SetDirty(chunk);
											changed = true;
										}
									}
								}
								// ハーフタイルモードなら、全て入っている場合だけ色を付ける
								if (halftile && in_brush)
								{
									for (int i = 0; i < 4; ++i)
									{
										ComponentUtility.RecordObject(chunk, "Color Brush");
										cell.SetVertexColor(x, y, i, color);
										ComponentUtility.SetDirty(chunk);
									}
									changed = true;
								}
							}
						}
						if (chunk != null)
						{
							chunk.dirty = true;
						}
					}
				}

				return changed;
			}
		}

		/// <summary>
		/// マップと全サブコンポーネントをアンドゥ登録
		/// </summary>
		/// <param name="name"></param>
		private void RegisterComplete(string name)
		{
			// Snapshots the map, every chunk and every map collider under one undo name before
			// operations that may touch any of them.
			ComponentUtility.RegisterCompleteObjectUndo(this, name);
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; i++)
			{
				var chunk = _Chunks[i];
				ComponentUtility.RegisterCompleteObjectUndo(chunk, name);
			}
			int mapColliderCount = _MapColliders.Count;
			for (int i = 0; i < mapColliderCount; i++)
			{
				var mapCollider = _MapColliders[i];
				ComponentUtility.RegisterCompleteObjectUndo(mapCollider, name);
			}
		}

		/// <summary>
		/// ディクショナリを解放
		/// </summary>
		private void ClearDictionaries()
		{
			// Drops all four per-map caches so each is rebuilt on next access. The static collider
			// table is left alone; ClearColliderDic handles that.
			if (_CellDic != null)
			{
				_CellDic.Clear();
				_CellDic = null;
			}
			if (_ChunkDic != null)
			{
				_ChunkDic.Clear();
				_ChunkDic = null;
			}
			if (_ColliderCellDic != null)
			{
				_ColliderCellDic.Clear();
				_ColliderCellDic = null;
			}
			if (_ColliderMapColliderDic != null)
			{
				_ColliderMapColliderDic.Clear();
				_ColliderMapColliderDic = null;
			}
		}

		/// <summary>
		/// stataicなディクショナリを解放
		/// </summary>
		void ClearColliderDic()
		{
			// Removes only this map's per-cell colliders from the shared static table, leaving
			// other maps' entries in place.
			foreach (var chunk in _Chunks)
			{
				int cellCount = chunk.cellCount;
				for (int j = 0; j < cellCount; j++)
				{
					var cell = chunk.GetCell(j);
					if (cell.collider != null)
					{
						s_ColliderDic.Remove(cell.collider);
					}
				}
			}
		}

		/// <summary>
		/// 全てのタイルを消去
		/// </summary>
		public void AllClear()
		{
			using (new ProfilerScope("AllClear")) {
				// ClearColliderDic walks the chunks, so it must run before _Chunks is cleared. The
				// lists are emptied before their copied contents are destroyed. Stamps, size and
				// settings are kept.
				RegisterComplete("All Clear");

				ClearDictionaries();

				ClearColliderDic();

				var chunks = _Chunks.ToArray();
				_Chunks.Clear();

				var mapColliders = _MapColliders.ToArray();
				_MapColliders.Clear();

				foreach (var chunk in chunks)
				{
					chunk.Destroy();
				}
				foreach (var mapCollider in mapColliders)
				{
					mapCollider.Destroy();
				}

				ComponentUtility.SetDirty(this);
			}
		}

		/// <summary>
		/// 全てのタイルを消去
		/// </summary>
		[System.Obsolete("use Map.AllClear method")]
		public Async AllClearAsync()
		{
			// Clears synchronously and always returns null.
			AllClear();
			return null;
		}

		#endregion

		#region PrivateMethod

		/// <summary>
		/// タイルセット変更
		/// </summary>
		private void ChangedTileSet()
		{
			// Runs after _TileSet already holds the new set. Every cell and stamp is reattached to
			// it, and the flags force all chunk meshes and map colliders to rebuild.
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; i++)
			{
				var chunk = _Chunks[i];
				int cellCount = chunk.cellCount;
				for (int j = 0; j < cellCount; j++)
				{
					var cell = chunk.GetCell(j);
					_TileSet.ReattachCell(cell);
				}
			}
			int stampCount = _Stamps.Count;
			for (int i = 0; i < stampCount; ++i)
			{
				Stamp stamp = _Stamps[i];
				_TileSet.ReattachStamp(stamp);
			}
			_DirtyChunk = true;
			_DirtyMapCollider = true;
			ComponentUtility.SetDirty(this);
		}

		/// <summary>
		/// シリアライズデータを現在のバージョンへ更新
		/// </summary>
		private void UpdateSerialize()
		{
			// Steps through versions until the current one is reached. Version 0 reattaches the
			// legacy cells, drops the dummy renderer and moves to 200; version 200 moves the
			// legacy cells into chunks and finishes.
			while (_SerializeVersion != kCurrentSerializeVersion)
			{
				switch (_SerializeVersion)
				{
					case 0:
						{
							int cellCount = _Cells.Count;
							for (int i = 0; i < cellCount; i++)
							{
								var cell = _Cells[i];
								cell.map = this;
								_TileSet.ReattachCell(cell);
							}
							if (_DummyRenderer != null)
							{
								Object.DestroyImmediate(_DummyRenderer, true);
								_DummyRenderer = null;
							}
							// With false, SetDirty only sets flags and caches; the rebuild waits
							// for LateUpdate.
							SetDirty(false);
							_SerializeVersion = 200;
						}
						break;
					case 200:
						{
							int cellCount = _Cells.Count;
							for (int i = 0; i < cellCount; i++)
							{
								var cell = _Cells[i];
								// The chunk for a legacy cell is made when it does not exist yet.
								var chunk = GetChunk(cell);
								if (chunk == null)
								{
									chunk = AddChunk(Chunk.CellToChunkPos(cell));
								}
								chunk.AddCell(cell);
							}
							_Cells.Clear();
							_SerializeVersion = kCurrentSerializeVersion;
						}
						break;
				}
			}
			ComponentUtility.SetDirty(this);
		}

		/// <summary>
		/// 初期化
		/// </summary>
		private void Awake()
		{
			// Registers the map for the static lookups, detects a Canvas parent by the presence of
			// a RectTransform, and aligns it. It then seeds the cached color from the material and
			// registers every existing cell collider in the static table; the ContainsKey guard
			// keeps Add from throwing on a key already present.
			s_Maps.Add(this);
			isCanvas = (cachedRectTransform != null);
			UpdateCanvasPosition();
			if (_TileSet != null && _TileSet.material != null)
			{
				PropertyInitialize();
				// The seed is the material color alone, not multiplied by _Color, so the first
				// Repaint pushes a property block whenever _Color is not white.
				_CachedColor = _TileSet.material.GetColor(s_ColorID);
			}
			foreach (var chunk in _Chunks)
			{
				int cellCount = chunk.cellCount;
				for (int j = 0; j < cellCount; j++)
				{
					var cell = chunk.GetCell(j);
					if (cell.collider != null && !s_ColliderDic.ContainsKey(cell.collider))
					{
						s_ColliderDic.Add(cell.collider, cell);
					}
				}
			}
		}

		/// <summary>
		/// 開始
		/// </summary>
		private void Start()
		{
			// Migration runs in Start, after Awake, and the hide-flag pass then covers chunks that
			// migration created. Null list entries are skipped.
			UpdateSerialize();
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; i++)
			{
				var chunk = _Chunks[i];
				if (chunk == null)
				{
					continue;
				}
				chunk.UpdateHideFlags();
			}
			foreach (var mapCollider in _MapColliders)
			{
				if (mapCollider == null)
				{
					continue;
				}
				mapCollider.UpdateHideFlags();
			}
		}

		/// <summary>
		/// 指定された位置がマップの範囲内か
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		private bool IsCellContains(Point2 pos)
		{
			// Bounds are half-open: with a width of 16, x runs from 0 to 15.
			return (0 <= pos.x && pos.x < _Width && 0 <= pos.y && pos.y < _Height);
		}

		/// <summary>
		/// 座標からセルを取得
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		public Cell GetCell(Point2 pos)
		{
			// Goes through cellDic, which first rebuilds the whole dictionary when it is null or
			// flagged as changed.
			Cell cell = null;
			if (cellDic.TryGetValue(pos, out cell))
			{
				return cell;
			}
			return null;
		}

		/// <summary>
		/// ワールド座標からセルを取得
		/// </summary>
		/// <param name="worldPos"></param>
		/// <returns></returns>
		public Cell GetCellFromWorldPos(Vector3 worldPos)
		{
			return GetCell(WorldPointToMapPoint(worldPos));
		}

		/// <summary>
		/// コライダからセルを取得
		/// </summary>
		/// <param name="collider"></param>
		/// <returns></returns>
		public Cell GetCellFromCollider(Collider2D collider)
		{
			// Only cells with their own collider are found; a collider from another map gives
			// null.
			Cell cell = null;
			if (colliderCellDic.TryGetValue(collider, out cell))
			{
				return cell;
			}
			return null;
		}

		/// <summary>
		/// 座標からタイルを取得
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		public Tile GetTile(Point2 pos)
		{
			// Gives null both for an empty position and for a cell whose tile is null, so the
			// flood fills treat the two alike.
			var cell = GetCell(pos);
			if (cell != null)
			{
				return cell.tile;
			}
			return null;
		}

		/// <summary>
		/// チャンク追加
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		private Chunk AddChunk(Point2 pos)
		{
			// The map is snapshotted for undo after Chunk.Create, so undo restores the list
			// without the new chunk. The dictionary is patched only while it exists.
			Chunk chunk = Chunk.Create(this, pos);
			ComponentUtility.RegisterCompleteObjectUndo(this, "Create Chunk");
			_Chunks.Add(chunk);
			ComponentUtility.SetDirty(this);

			if (_ChunkDic != null)
			{
				_ChunkDic.Add(pos, chunk);
			}
			return chunk;
		}

		/// <summary>
		/// 座標からチャンクを取得
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		private Chunk GetChunk(Point2 pos)
		{
			Chunk chunk = null;
			if (chunkDic.TryGetValue(pos, out chunk))
			{
				return chunk;
			}
			return null;
		}

		/// <summary>
		/// セルからチャンクを取得
		/// </summary>
		/// <param name="cell"></param>
		/// <returns></returns>
		private Chunk GetChunk(Cell cell)
		{
			var chunkPos = Chunk.CellToChunkPos(cell);
			return GetChunk(chunkPos);
		}

		/// <summary>
		/// マップからローカル座標取得
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		public Vector3 MapPointToLocalPoint(Point2 pos)
		{
			return new Vector3(pos.x, pos.y, 0f);
		}

		/// <summary>
		/// マップからワールド座標取得
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		public Vector3 MapPointToWorldPoint(Point2 pos)
		{
			return transform.TransformPoint(MapPointToLocalPoint(pos));
		}

		/// <summary>
		/// ローカル座標からマップ座標を取得
		/// </summary>
		/// <param name="localPos"></param>
		/// <returns></returns>
		public Point2 LocalPointToMapPoint(Vector3 localPos)
		{
			// Each cell is one local unit. Flooring keeps negatives correct: x = -0.5 maps to -1,
			// not 0.
			return new Point2(Mathf.FloorToInt(localPos.x), Mathf.FloorToInt(localPos.y));
		}

		/// <summary>
		/// ワールド座標からマップ座標を取得
		/// </summary>
		/// <param name="worldPos"></param>
		/// <returns></returns>
		public Point2 WorldPointToMapPoint(Vector3 worldPos)
		{
			return LocalPointToMapPoint(transform.InverseTransformPoint(worldPos));
		}

		/// <summary>
		/// 座標がこのマップの中にあるか
		/// </summary>
		/// <param name="ray"></param>
		/// <param name="pos"></param>
		/// <returns></returns>
		public bool RayToPoint(Ray ray, out Point2 pos)
		{
			// 2D用セルに対するレイキャスト
			Plane plane = new Plane(transform.forward, transform.position);
			// Intersects the ray with the map's plane through transform.position, normal
			// transform.forward. Plane.Raycast fails for a parallel ray or a hit behind the ray
			// origin. On a hit, pos is set even when the point lies outside the map.
			float distance = 0f;
			if (plane.Raycast(ray, out distance))
			{
				Vector3 p = ray.GetPoint(distance);
				pos = WorldPointToMapPoint(p);
				return IsCellContains(pos);
			}
			pos = new Point2();
			return false;
		}

		/// <summary>
		/// 座標がこのマップの中にあるか
		/// </summary>
		/// <param name="ray"></param>
		/// <param name="localPos"></param>
		/// <returns></returns>
		public bool Raycast(Ray ray, ref Vector2 localPos)
		{
			// 2D用レイキャスト
			Plane plane = new Plane(transform.forward, transform.position);
			float distance = 0f;
			// On a miss localPos is left unchanged. On a hit it is set even when the point lies
			// outside the map, in which case the method returns false.
			if (plane.Raycast(ray, out distance))
			{
				Vector3 p = ray.GetPoint(distance);
				localPos = (Vector2)transform.InverseTransformPoint(p);
				Point2 point = LocalPointToMapPoint(localPos);
				return IsCellContains(point);
			}
			return false;
		}

		/// <summary>
		/// セルを移動(アンドゥ対応版)
		/// </summary>
		/// <param name="moveCells"></param>
		private void MoveCells(List<MoveCell> moveCells)
		{
			// Works in two passes. The first takes every moving cell out of its chunk and map
			// collider, using the old positions. The second shifts the positions and re-adds each
			// cell, creating chunks as needed. The caller must flag the position dictionary for
			// rebuild; chunks emptied here are left for RemoveUnusedSubComponent.
			int moveCellsCount = moveCells.Count;
			for (int i = 0; i < moveCellsCount; ++i)
			{
				var m = moveCells[i];
				var cell = m.cell;
				var chunk = GetChunk(cell);
				chunk.RemoveCell(cell);
				var mapCollider = GetMapCollider(cell);
				if (mapCollider != null)
				{
					mapCollider.RemoveCell(cell);
				}
			}
			for (int i = 0; i < moveCellsCount; ++i)
			{
				var m = moveCells[i];
				var cell = m.cell;
				var offset = m.offset;
				cell.position += offset;
				if (cell.cellObject != null)
				{
					cell.cellObject.position = cell.position;
				}
				var pos = Chunk.CellToChunkPos(cell);
				var chunk = GetChunk(pos);
				if (chunk == null)
				{
					chunk = AddChunk(pos);
				}
				chunk.AddCell(cell);
				// The collider is recomputed at the new position, which puts merged cells back
				// into the MapCollider for their new area.
				UpdateCollider(cell);
			}
		}

		/// <summary>
		/// 不要なサブコンポーネントを削除
		/// </summary>
		void RemoveUnusedSubComponent()
		{
			// Loops run backwards because List.Remove shifts the later entries. The undo label is
			// "Resize" whichever method calls this.
			ComponentUtility.RegisterCompleteObjectUndo(this, "Resize");
			int chunkCount = _Chunks.Count;
			for (int i = chunkCount - 1; i >= 0; --i)
			{
				var chunk = _Chunks[i];
				if (chunk != null && !chunk.hasCells)
				{
					var pos = chunk.position;
					if (_Chunks.Remove(chunk))
					{
						chunk.Destroy();
					}
					if (_ChunkDic != null)
					{
						_ChunkDic.Remove(pos);
					}
				}
			}
			int mapColliderCount = _MapColliders.Count;
			for (int i = mapColliderCount - 1; i >= 0; --i)
			{
				var mapCollider = _MapColliders[i];
				if (mapCollider != null && !mapCollider.hasCells)
				{
					if (_MapColliders.Remove(mapCollider))
					{
						if (_ColliderMapColliderDic != null)
						{
							_ColliderMapColliderDic.Remove(mapCollider.polygonCollider);
						}
						mapCollider.Destroy();
					}
				}
			}
			ComponentUtility.SetDirty(this);
		}

		/// <summary>
		/// タイル向き設定
		/// </summary>
		/// <param name="cell"></param>
		/// <returns></returns>
		private bool GenerateIndices(Cell cell)
		{
			// Requires the cell to have a tile. Each of the four quarters (i, j) checks the
			// vertical neighbour, the horizontal neighbour and the diagonal on its own side.
			// Quarter i = 0, j = 0 uses x = -1 and y = 1, so it checks the cell above, the cell to
			// the left and the upper-left cell. Out-of-map neighbours count as the same tile with
			// edge combine on, and as null with it off.
			int oldPartsID = cell.partsID;
			var chunk = GetChunk(cell);
			ComponentUtility.RecordObject(chunk, "Update AutoTiles");
			cell.partsID = 0;

			Point2 target = new Point2();
			Tile tile = cell.tile;
			for (int j = 0; j < 2; ++j)
			{
				for (int i = 0; i < 2; ++i)
				{
					int x = ((i % 2) == 0) ? -1 : 1;
					int y = ((j % 2) == 0) ? 1 : -1;
					CombinationSideFlags flags;

					//Side X
					Tile sideXTile = tile;
					target.x = cell.position.x;
					target.y = cell.position.y + y;
					if (IsCellContains(target))
					{
						sideXTile = GetTile(target);
					}
					else if (!_EdgeCombine)
					{
						sideXTile = null;
					}
					flags = (y == -1) ? CombinationSideFlags.Left : CombinationSideFlags.Right;
					bool corner0 = ((tile.combinationSideFlags & flags) == flags);
					bool combinationSideX = tile.IsCombinationTile(sideXTile);

					//Side Y
					Tile sideYTile = tile;
					target.x = cell.position.x + x;
					target.y = cell.position.y;
					if (IsCellContains(target))
					{
						sideYTile = GetTile(target);
					}
					else if (!_EdgeCombine)
					{
						sideYTile = null;
					}
					flags = (x == -1) ? CombinationSideFlags.Top : CombinationSideFlags.Bottom;
					bool corner1 = ((tile.combinationSideFlags & flags) == flags);
					bool combinationSideY = tile.IsCombinationTile(sideYTile);

					//Corner
					Tile cornerTile = tile;
					target.x = cell.position.x + x;
					target.y = cell.position.y + y;
					if (IsCellContains(target))
					{
						cornerTile = GetTile(target);
					}
					else if (!_EdgeCombine)
					{
						cornerTile = null;
					}
					if (x == -1)
					{
						flags = (y == -1) ? CombinationSideFlags.TopLeft : CombinationSideFlags.LeftTop;
					}
					else
					{
						flags = (y == -1) ? CombinationSideFlags.RightBottom : CombinationSideFlags.BottomRight;
					}
					bool sideCorner = ((tile.combinationSideFlags & flags) == flags);
					bool combinationCorner = tile.IsCombinationTile(cornerTile);

					// Tests run in order and the first match wins. Both sides and the corner
					// combining, with both side flags set, gives 0. Both sides combining with the
					// corner flag gives 3. Only the vertical neighbour with its flag gives 2, only
					// the horizontal neighbour with its flag gives 1, and anything else gives 4.
					int partsID = 4;	//corner1
					if (combinationSideY && corner1 && combinationSideX && corner0 && combinationCorner)
					{
						partsID = 0;	//normal
					}
					else if (combinationSideY && combinationSideX && sideCorner)
					{
						partsID = 3;	//corner2
					}
					else if (combinationSideX && corner0)
					{
						partsID = 2;	//Side
					}
					else if (combinationSideY && corner1)
					{
						partsID = 1;	//inner
					}
					cell.SetPartsIndex(i, j, partsID);
				}
			}

			// The result is compared with the value saved before the reset to 0, so recomputing an
			// unchanged cell reports no change and leaves its chunk clean.
			if (cell.partsID != oldPartsID)
			{
				if (chunk != null)
				{
					chunk.dirty = true;
				}
				return true;	//変更
			}
			return false;
		}

		/// <summary>
		/// コライダの更新が必要かを取得
		/// </summary>
		/// <param name="cell"></param>
		/// <returns></returns>
		private bool IsUpdateCollider(Cell cell)
		{
			// Predicts whether UpdateCollider would change anything, without changing it. A
			// mergeable tile collider always counts, other tile colliders ask the tile collider,
			// and a cell without a tile collider counts when it still has its own collider or
			// belongs to a MapCollider.
			bool isChange = false;
			Tile tile = cell.tile;
			if (tile != null && tile.tileCollider != null)
			{
				float chipSize = 0.5f;
				var pos = MapPointToLocalPoint(cell.position);
				var offset = new Vector2(pos.x + chipSize, pos.y + chipSize);
				if (IsCombinableCollider(tile.tileCollider))
				{
					isChange = true;
				}
				else
				{
					isChange = tile.tileCollider.IsUpdateCollider(cell.collider, offset);
				}
			}
			// コライダがあるか無いかが変わる場合も含む
			else if (cell.collider != null)
			{
				isChange = true;
			}
			else
			{
				var mapCollider = GetMapCollider(cell);
				if (mapCollider != null)
				{
					isChange = true;
				}
			}
			return isChange;
		}

		/// <summary>
		/// マージ可能なコライダか
		/// </summary>
		/// <param name="tileCollider"></param>
		/// <returns></returns>
		private bool IsCombinableCollider(TileColliderBase tileCollider)
		{
			// Only box and polygon tile colliders that have isCombine set are merged into
			// MapColliders; all others get a collider per cell.
			return tileCollider.isCombine && (tileCollider is TileBoxCollider || tileCollider is TilePolygonCollider);
		}

		private Dictionary<PolygonCollider2D, MapCollider> colliderMapColliderDic
		{
			get
			{
				// Built on first use; UpdateCollider, RemoveTile and RemoveUnusedSubComponent
				// patch it while it exists.
				if (_ColliderMapColliderDic == null)
				{
					_ColliderMapColliderDic = new Dictionary<PolygonCollider2D, MapCollider>();
					int mapColliderCount = _MapColliders.Count;
					for (int i = 0; i < mapColliderCount; i++)
					{
						var mapCollider = _MapColliders[i];
						_ColliderMapColliderDic.Add(mapCollider.polygonCollider, mapCollider);
					}
				}
				return _ColliderMapColliderDic;
			}
		}

		/// <summary>
		/// タイルのコライダを更新する
		/// </summary>
		/// <param name="cell"></param>
		public bool UpdateCollider(Cell cell)
		{
			// Handles three cases. When the tile has a collider, the cell first leaves any
			// MapCollider. It then gets its own collider, either on the map (offset to the cell
			// center x + 0.5, y + 0.5) or on its cell object (zero offset), or it joins the
			// MapCollider for its area and tile. When the tile has no collider, an own collider is
			// destroyed; otherwise the cell just leaves its MapCollider.
			using (new ProfilerScope("Map.UpdateCollider"))
			{
				bool isChange = false;

				var tile = cell.tile;
				var chunk = GetChunk(cell);
				if (tile != null && tile.tileCollider != null)
				{
					float chipSize = 0.5f;
					Vector3 pos = MapPointToLocalPoint(cell.position);
					Vector2 offset = new Vector2(pos.x + chipSize, pos.y + chipSize);
					GameObject target = gameObject;
					CellObject cellObject = cell.cellObject;
					bool hasCellObject = (cellObject != null);
					if (hasCellObject)
					{
						target = cellObject.gameObject;
						offset = Vector3.zero;
					}
					Collider2D collider = null;
					var mapCollider = GetMapCollider(cell);
					if (mapCollider != null)
					{
						mapCollider.RemoveCell(cell);
						mapCollider = null;
					}

					if (hasCellObject || !IsCombinableCollider(tile.tileCollider))
					{
						collider = tile.tileCollider.UpdateCollider(cell.collider, target, offset, hasCellObject, out isChange);
					}
					else
					{
						// With splitting on, MapCollider.CellToColliderPos groups cells by area.
						// Otherwise every cell with this tile shares one MapCollider at position
						// zero.
						var colliderPos = tile.tileCollider.isSplitMapCollider ? MapCollider.CellToColliderPos(cell) : Point2.zero;
						mapCollider = GetMapCollider(colliderPos, tile);
						// マップコライダが無かったら作成
						if (mapCollider == null)
						{
							mapCollider = MapCollider.Create(this, colliderPos, tile);
							ComponentUtility.RegisterCompleteObjectUndo(this, "Update Collider");
							_MapColliders.Add(mapCollider);
							if (_ColliderMapColliderDic != null)
							{
								_ColliderMapColliderDic.Add(mapCollider.polygonCollider, mapCollider);
							}
						}
						mapCollider.AddCell(cell);
						// The merged path always reports a change, since the MapCollider shape
						// must be rebuilt.
						isChange = true;
					}
					// On the merged path collider is null, so any own collider left from an
					// earlier tile is unregistered and destroyed.
					if (cell.collider != null && cell.collider != collider)
					{
						if (_ColliderCellDic != null && _ColliderCellDic.ContainsKey(cell.collider))
						{
							_ColliderCellDic.Remove(cell.collider);
						}
						s_ColliderDic.Remove(cell.collider);
						ComponentUtility.Destroy(cell.collider);
						isChange = true;
					}
					ComponentUtility.RecordObject(chunk, "Update Collider");
					cell.collider = collider;
					ComponentUtility.SetDirty(chunk);
					if (cell.collider != null)
					{
						if (_ColliderCellDic != null && !_ColliderCellDic.ContainsKey(cell.collider))
						{
							_ColliderCellDic.Add(cell.collider, cell);
						}
						if (!s_ColliderDic.ContainsKey(cell.collider))
						{
							s_ColliderDic.Add(cell.collider, cell);
						}
					}
				}
				else if (cell.collider != null)
				{
					if (_ColliderCellDic != null && _ColliderCellDic.ContainsKey(cell.collider))
					{
						_ColliderCellDic.Remove(cell.collider);
					}
					s_ColliderDic.Remove(cell.collider);
					var collider = cell.collider;
					ComponentUtility.RecordObject(chunk, "Update Collider");
					cell.collider = null;
					ComponentUtility.SetDirty(chunk);
					ComponentUtility.Destroy(collider);
					isChange = true;
				}
				else
				{
					var mapCollider = GetMapCollider(cell);
					if (mapCollider != null)
					{
						mapCollider.RemoveCell(cell);
						mapCollider = null;
					}
				}
				return isChange;
			}
		}

		private MapCollider GetMapCollider(Point2 position, Tile tile)
		{
			// Linear search for the MapCollider matching both area and tile; null means
			// UpdateCollider must create one.
			int count = _MapColliders.Count;
			for (int i = 0; i < count; ++i)
			{
				var collider = _MapColliders[i];
				if (collider.position == position && collider.tile == tile)
				{
					return collider;
				}
			}
			return null;
		}

		public MapCollider GetMapCollider(PolygonCollider2D collider)
		{
			MapCollider mapCollider = null;
			if (colliderMapColliderDic.TryGetValue(collider, out mapCollider))
			{
				return mapCollider;
			}
			return null;
		}

		public MapCollider GetMapCollider(Cell cell)
		{
			// Linear search returning the first MapCollider that contains the cell, or null.
			int count = _MapColliders.Count;
			for (int i = 0; i < count; ++i)
			{
				var collider = _MapColliders[i];
				if (collider.ContainsCell(cell))
				{
					return collider;
				}
			}
			return null;
		}

		/// <summary>
		/// マップコライダを更新する
		/// </summary>
		public void UpdateMapCollider()
		{
			using (new ProfilerScope("UpdateMapCollider"))
			{
				// Rebuilds every MapCollider when the map-wide flag is set, and otherwise only
				// those flagged dirty. The map-wide flag is then cleared.
				int mapColliderCount = _MapColliders.Count;
				for (int i = mapColliderCount - 1; i >= 0; --i)
				{
					var mapCollider = _MapColliders[i];
					if (_DirtyMapCollider || mapCollider.dirty)
					{
						mapCollider.UpdateCollider();
						mapCollider.dirty = false;
					}
				}
				_DirtyMapCollider = false;
			}
		}

		/// <summary>
		/// 描画用に更新する
		/// </summary>
		public bool Refresh()
		{
			// Recomputes every cell's collider, then SetDirty(true) rebuilds all map colliders and
			// chunk meshes immediately.
			bool isChange = false;
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; ++i)
			{
				var chunk = _Chunks[i];
				int cellCount = chunk.cellCount;
				for (int j = 0; j < cellCount; ++j)
				{
					var cell = chunk.GetCell(j);
					if (UpdateCollider(cell))
					{
						isChange = true;
					}
				}
			}
			SetDirty(true);
			return isChange;
		}

		public Async RefreshAsync()
		{
			// Queues only the cells that IsUpdateCollider says would change, leaving the work to
			// the returned RefreshAsync.
			var async = new RefreshAsync(this, "Refresh", "Refresh");
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; ++i)
			{
				var chunk = _Chunks[i];
				int cellCount = chunk.cellCount;
				for (int j = 0; j < cellCount; ++j)
				{
					var cell = chunk.GetCell(j);
					if (IsUpdateCollider(cell))
					{
						async.AddCell(cell);
					}
				}
			}
			return async;
		}

		/// <summary>
		/// ダーティよ
		/// </summary>
		public void SetDirty(bool repaint)
		{
			// Invalidates the chunk and position dictionaries and flags every chunk and map
			// collider for rebuild. With repaint true the rebuild happens now; with false it waits
			// for LateUpdate. The collider dictionaries are not reset.
			_ChunkDic = null;
			_DirtyChunk = true;
			_DirtyMapCollider = true;
			_ChangedCellDic = true;
			if (repaint)
			{
				UpdateMapCollider();
				Repaint();
			}
		}

		/// <summary>
		/// マテリアル取得
		/// </summary>
		/// <returns></returns>
		public Material material
		{
			get
			{
				return _CachedMaterial;
			}
		}

		/// <summary>
		/// チップを描画する
		/// </summary>
		public void Repaint()
		{
			// Any change of tile set, material or texture since the last call forces every chunk
			// to rebuild. The color pushed out is _Color times the material's _Color; white times
			// (1, 0.5, 0.5, 1) gives (1, 0.5, 0.5, 1). It is applied through a property block only
			// when it differs from the cached value.
			if (_TileSet != _CachedTileSet)
			{
				_DirtyChunk = true;
				_CachedTileSet = _TileSet;
			}

			bool isChangeColor = false;
			using (new ProfilerScope("Set Material"))
			{
				Color color = _Color;
				PropertyInitialize();
				if (_TileSet != null)
				{
					if (_TileSet.material != _CachedMaterial)
					{
						_CachedMaterial = _TileSet.material;
						_DirtyChunk = true;
					}
					if (_TileSet.material != null)
					{
						if (_TileSet.material.mainTexture != _CachedTexture)
						{
							_CachedTexture = _TileSet.material.mainTexture;
							_DirtyChunk = true;
						}
						color *= _TileSet.material.GetColor(s_ColorID);
					}
					else if (_CachedTexture != null)
					{
						_CachedTexture = null;
						_DirtyChunk = true;
					}
				}
				else
				{
					_CachedMaterial = null;
					_CachedTexture = null;
				}

				if (_CachedColor != color)
				{
					if (_MaterialPropertyBlock == null)
					{
						_MaterialPropertyBlock = new MaterialPropertyBlock();
					}
					_MaterialPropertyBlock.SetColor(s_ColorID, color);
					_CachedColor = color;
					isChangeColor = true;
				}
			}

			bool isRepainted = false;
			using (new ProfilerScope("Update Chunk"))
			{
				int chunkCount = _Chunks.Count;
				for (int i = 0; i < chunkCount; ++i)
				{
					var chunk = _Chunks[i];
					if (chunk != null)
					{
						// チャンクの更新
						if (_DirtyChunk || chunk.dirty)
						{
							chunk.UpdateMesh();
							chunk.dirty = false;
							isRepainted = true;
						}

						// マテリアルプロパティの更新
						if (isChangeColor)
						{
							chunk.SetPropertyBlock(_MaterialPropertyBlock);

							if (isCanvas)
							{
								chunk.SetColor(color);
							}
						}
					}
				}
			}
			if (isRepainted)
			{
				// Fires only when at least one chunk mesh was rebuilt, not when only the color
				// changed.
				if (onRepainted != null)
				{
					onRepainted();
				}
				// Profilerに謎のUntrackedが追加されるので、除去の為に呼ぶ
				System.GC.Collect();
			}
			// Cleared at the end so the next call rebuilds only chunks that are flagged dirty.
			_DirtyChunk = false;
		}

		public delegate void OnRepainted();
		public event OnRepainted onRepainted;

		// プロパティのIDを取得
		private static void PropertyInitialize()
		{
			// Static and computed once for all maps.
			if (!s_PropertyInitialized)
			{
				s_ColorID = Shader.PropertyToID("_Color");	// シェーダのプロパティ名
				s_PropertyInitialized = true;
			}
		}

		/// <summary>
		/// マップの色
		/// </summary>
		public Color color
		{
			get {
				return _Color;
			}
			// Only stores the value, with no undo or dirty mark; the next Repaint notices the new
			// combined color and pushes it.
			set {
				_Color = value;
			}
		}

		/// <summary>
		/// SortingLayerのID
		/// </summary>
		public int sortingLayerID {
			get
			{
				return _SortingLayerID;
			}
			set {
				// Pushed to every non-null chunk immediately, with no undo recorded; sortingOrder
				// below works the same way.
				if (_SortingLayerID != value) {
					_SortingLayerID = value;

					int chunkCount = _Chunks.Count;
					for (int i = 0; i < chunkCount; ++i) {
						var chunk = _Chunks[i];
						if (chunk != null) {
							chunk.sortingLayerID = _SortingLayerID;
						}
					}
				}
			}
		}

		/// <summary>
		/// SortingOrderの値
		/// </summary>
		public int sortingOrder {
			get {
				return _SortingOrder;
			}
			set {
				if (_SortingOrder != value) {
					_SortingOrder = value;

					int chunkCount = _Chunks.Count;
					for (int i = 0; i < chunkCount; ++i) {
						var chunk = _Chunks[i];
						if (chunk != null) {
							chunk.sortingOrder = _SortingOrder;
						}
					}
				}
			}
		}

		/// <summary>
		/// Canvas配下であるか
		/// </summary>
		public bool isCanvas {
			get;
			private set;
		}

		/// <summary>
		/// キャンバスの位置を調整
		/// </summary>
		private void UpdateCanvasPosition()
		{
			// Sets the RectTransform size to the map size in units and moves the pivot to (0, 0),
			// shifting anchoredPosition so the rect stays put. For pivot (0.5, 0.5), size 16x16
			// and scale 1, the offset is (8, 8). After the first run the pivot is zero, so later
			// calls shift nothing.
			if (!isCanvas)
			{
				return;
			}
			var rectTransform = cachedRectTransform;
			rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _Width);
			rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _Height);
			var center = Vector2.zero;
			var offset = rectTransform.pivot - center;
			offset.Scale(rectTransform.sizeDelta);
			offset.Scale(rectTransform.localScale);
			rectTransform.pivot = center;
			rectTransform.anchoredPosition -= offset;

			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; ++i)
			{
				var chunk = _Chunks[i];
				chunk.UpdateCanvasPosition();
			}
		}

		/// <summary>
		/// 定期実行
		/// </summary>
		private void LateUpdate()
		{
			// Map colliders are rebuilt first, then meshes and colors, then the Canvas alignment,
			// each frame.
			UpdateMapCollider();
			Repaint();
			UpdateCanvasPosition();
		}

		/// <summary>
		/// 有効状態の設定
		/// </summary>
		/// <param name="enable"></param>
		private void ChangeEnable(bool enable)
		{
			// OnEnable and OnDisable both pass the component's current enabled value rather than a
			// constant.
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; ++i)
			{
				var chunk = _Chunks[i];
				if (chunk != null)
				{
					chunk.ChangeEnable(enable);
				}
			}
			int mapColliderCount = _MapColliders.Count;
			for (int i = 0; i < mapColliderCount; ++i)
			{
				var mapCollider = _MapColliders[i];
				if (mapCollider != null)
				{
					mapCollider.ChangeEnable(enable);
				}
			}
		}

		/// <summary>
		/// 有効化
		/// </summary>
		private void OnEnable()
		{
			ChangeEnable(enabled);
		}

		/// <summary>
		/// 無効化
		/// </summary>
		private void OnDisable()
		{
			ChangeEnable(enabled);
		}

		/// <summary>
		/// コピー
		/// </summary>
		/// <param name="source"></param>
		public void Copy(Map source)
		{
			// Clears this map, copies its settings and rebuilds chunks with copied cells, giving
			// each cell its collider. Merged colliders are then built once from the full set, and
			// stamps are copied last.
			AllClear();
			_Stamps.Clear();
			_Width = source._Width;
			_Height = source._Height;
			_TileSet = source._TileSet;
			_SortingLayerID = source._SortingLayerID;
			_SortingOrder = source._SortingOrder;
			_Color = source._Color;
			int chunkCount = source._Chunks.Count;
			for (int i = 0; i < chunkCount; ++i)
			{
				var chunk = source._Chunks[i];
				var newChunk = AddChunk(chunk.position);
				int cellCount = chunk.cellCount;
				for (int j = 0; j < cellCount; j++)
				{
					var cell = chunk.GetCell(j);
					var newCell = new Cell(this, cell);
					newChunk.AddCell(newCell);
					UpdateCollider(newCell);
				}
			}
			UpdateMapCollider();

			ComponentUtility.RegisterCompleteObjectUndo(this, "Map Copy");
			int stampCount = source._Stamps.Count;
			for (int i = 0; i < stampCount; ++i)
			{
				Stamp stamp = source._Stamps[i];
				Stamp newStamp = new Stamp(this, stamp);
				_Stamps.Add(newStamp);
			}
			ComponentUtility.SetDirty(this);
		}

		/// <summary>
		/// 廃棄
		/// </summary>
		private void OnDestroy()
		{
			// Static collider entries go first, while the chunks can still be walked. In play mode
			// the sub components are destroyed here; the map then leaves s_Maps, so cross-map
			// lookups stop finding it.
			ClearColliderDic();
			if (Application.isPlaying)
			{
				DestroySubComponents();
			}
			s_Maps.Remove(this);
		}

		/// <summary>
		/// サブコンポーネント破棄(ユーザー編集時のみ)
		/// </summary>
		public void DestroySubComponents()
		{
			// Guarded by a flag so it runs once. Everything is snapshotted for undo before chunks,
			// map colliders and the dummy renderer are destroyed.
			if (_IsDestroyedSubComponents)
			{
				return;
			}
			RegisterComplete("Remove Component");
			if (_DummyRenderer != null)
			{
				ComponentUtility.RegisterCompleteObjectUndo(_DummyRenderer, "Remove Component");
			}
			int chunkCount = _Chunks.Count;
			for (int i = 0; i < chunkCount; ++i)
			{
				var chunk = _Chunks[i];
				if (chunk != null)
				{
					chunk.Destroy();
				}
			}
			int mapColliderCount = _MapColliders.Count;
			for (int i = 0; i < mapColliderCount; ++i)
			{
				var mapCollider = _MapColliders[i];
				mapCollider.Destroy();
			}
			if (_DummyRenderer != null)
			{
				ComponentUtility.Destroy(_DummyRenderer);
			}
			_IsDestroyedSubComponents = true;
		}
		#endregion
	}
}
