using System;
using UnityEngine;
using UnityEngine.Serialization;

namespace Nostalgia
{
    /// <summary>
    /// Class of tiles to be placed
    /// </summary>
    [Serializable()]
    public sealed class Cell : IEquatable<Cell>
    {
        public delegate void DestroyCallbackFunction(Cell cell);

        /// <summary>
        /// Map to belongs
        /// </summary>
        public Map map;
        /// <summary>
        /// position in the Map
        /// </summary>
        public Point2 position;
        /// <summary>
        /// origin position to copy tile
        /// </summary>
        public Point2 tilePos = Point2.zero;
        /// <summary>
        /// Tile index
        /// </summary>
        [FormerlySerializedAs("tileID")]
        public int tileIDObsolete;
        /// <summary>
        /// Tile
        /// </summary>
        public Tile tile;
        /// <summary>
        /// Each index of each diagonal
        /// </summary>
        public int partsID;
        /// <summary>
        /// Collider
        /// </summary>
        public Collider2D collider;
        /// <summary>
        /// Color of each of the four corners of the Cell.
        /// </summary>
        [SerializeField] Color[] _VertexColors;
        /// <summary>
        /// CellObject
        /// </summary>
        [SerializeField] CellObject _CellObject;
        /// <summary>
        /// True if _CellObject has been set
        /// </summary>
        [SerializeField] bool _HasCellObject;

        public Cell(Map map, Point2 position, Tile tile)
        {
            this.map = map;
            this.position = position;
            this.tile = tile;
            // A null tile stores index 0.
            tileIDObsolete = (tile != null) ? tile.tileSet.IndexOfTile(tile) : 0;
        }

        public Cell(Map map, Cell cell)
        {
            this.map = map;
            position = cell.position;
            tile = cell.tile;
            tileIDObsolete = cell.tileIDObsolete;
            tilePos = cell.tilePos;
            partsID = cell.partsID;

            if (cell._VertexColors != null)
            {
                _VertexColors = new Color[cell._VertexColors.Length];
                cell._VertexColors.CopyTo(_VertexColors, 0);
            }

            if (cell._CellObject != null)
            {
                // The copy gets its own CellObject instance on the new map instead of sharing the
                // source's.
                _CellObject = CellObject.Instantiate(map, cell._CellObject);

                if (cell.collider != null)
                {
                    // The collider is matched by its position among same-typed components, so the
                    // copied object must keep the source's component order for the lookup to find
                    // the counterpart.
                    var type = cell.collider.GetType();
                    var index = Array.IndexOf(cell._CellObject.GetComponents(type), cell.collider);
                    collider = _CellObject.GetComponents(type)[index] as Collider2D;
                }
            }

            // Copied separately, so the flag matches the source even when the source flag is true
            // and _CellObject is null.
            _HasCellObject = cell._HasCellObject;
        }

        /// <summary>
        /// true if has CellObject
        /// </summary>
        public bool hasCellObject
        {
            get
            {
                return _HasCellObject;
            }
        }

        /// <summary>
        /// CellObject
        /// </summary>
        public CellObject cellObject
        {
            get
            {
                return _CellObject;
            }
            set
            {
                _CellObject = value;
                // Keeps the serialized flag in step with the reference on every assignment.
                _HasCellObject = (_CellObject != null);
            }
        }

        /// <summary>
        /// An event that is notified when the Cell is destroyed. (Internal use)
        /// </summary>
        public event DestroyCallbackFunction destroyCallback;

        /// <summary>
        /// Set the index of each diagonal
        /// </summary>
        public static int SetPartsIndex(int partsID, int x, int y, int index)
        {
            // Each of the four quarters (x, y each 0 or 1) owns a 3-bit slot, so slot i = x + y*2
            // sits at bit i*3; e.g. x=1, y=1 gives i=3 and bits 9..11. Bits are only OR-ed in, so
            // a slot must be zero before it is set or old and new indices mix.
            int i = (x + y * 2);
            partsID |= (index << (i * 3));
            return partsID;
        }

        /// <summary>
        /// Get the index of each diagonal
        /// </summary>
        public static int GetPartsIndex(int partsID, int x, int y)
        {
            int i = (x + y * 2);
            // Masking with 7 returns the 3-bit index stored for the quarter, always in the range
            // 0..7.
            return ((partsID >> (i * 3)) & 7);
        }

        /// <summary>
        /// Set the index of each diagonal
        /// </summary>
        public void SetPartsIndex(int x, int y, int index)
        {
            partsID = SetPartsIndex(partsID, x, y, index);
        }

        /// <summary>
        /// Get the index of each diagonal
        /// </summary>
        public int GetPartsIndex(int x, int y)
        {
            return GetPartsIndex(partsID, x, y);
        }

        /// <summary>
        /// Set a vertex color
        /// </summary>
        public void SetVertexColor(int x, int y, int index, Color color)
        {
            // Layout is four colours per quarter, quarter-major: e.g. x=1, y=0, index 2 gives 2 +
            // 1*4 = 6, and the last slot (x=1, y=1, index 3) is 15, hence 16 entries.
            int i = index + (x + y * 2) * 4;

            // Colours are allocated lazily; the first write fills all 16 entries with white so
            // unset corners keep the default that GetVertexColor reports for an empty array.
            if (_VertexColors == null || _VertexColors.Length == 0)
            {
                _VertexColors = new Color[16];
                _VertexColors[0] = Color.white;
                _VertexColors[1] = Color.white;
                _VertexColors[2] = Color.white;
                _VertexColors[3] = Color.white;
                _VertexColors[4] = Color.white;
                _VertexColors[5] = Color.white;
                _VertexColors[6] = Color.white;
                _VertexColors[7] = Color.white;
                _VertexColors[8] = Color.white;
                _VertexColors[9] = Color.white;
                _VertexColors[10] = Color.white;
                _VertexColors[11] = Color.white;
                _VertexColors[12] = Color.white;
                _VertexColors[13] = Color.white;
                _VertexColors[14] = Color.white;
                _VertexColors[15] = Color.white;
            }

            _VertexColors[i] = color;
        }

        /// <summary>
        /// Get a vertex color
        /// </summary>
        public Color GetVertexColor(int x, int y, int index)
        {
            int i = index + (x + y * 2) * 4;

            // A null or empty array means no colour was ever set, so every corner reads as white.
            if (_VertexColors == null || _VertexColors.Length == 0)
            {
                return Color.white;
            }

            return _VertexColors[i];
        }

        /// <summary>
        /// Returns true if the continuous mesh and can be rendered by one draw call.
        /// </summary>
        public bool CheckCombineMesh(Tile.Type tileType, out int partsIndex, out Color vertexColor)
        {
            partsIndex = -1;
            bool assigned = false;
            vertexColor = Color.white;

            // AutoFloorVX cells are never merged and always render as four quarters.
            if (tileType == Tile.Type.AutoFloorVX)
            {
                // compatible the rm's autotile
                return false;
            }

            for (int y = 0; y < 2; y++)
            {
                for (int x = 0; x < 2; x++)
                {
                    // Compare index of diagonal parts 
                    if (tileType == Tile.Type.AutoFloorWolf)
                    {
                        // compatible the Wolf RPG's autotile
                        int p = GetPartsIndex(x, y);
                        if (partsIndex == -1)
                        {
                            partsIndex = p;
                        }
                        else if (partsIndex != p)
                        {
                            return false;
                        }
                    }

                    // Compare vertex colors
                    for (int i = 0; i < 4; i++)
                    {
                        var color = GetVertexColor(x, y, i);

                        if (!assigned)
                        {
                            vertexColor = color;
                            assigned = true;
                        }
                        else if (vertexColor != color)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Call value of destroyCallback
        /// </summary>
        public void Destroy()
        {
            if (destroyCallback != null)
            {
                destroyCallback(this);
            }
        }

        /// <summary>
        /// Two cells are equal when they share map and position; tile, colours and parts are
        /// ignored. Two nulls are equal, one null is not.
        /// </summary>
        public static bool operator ==(Cell a, Cell b)
        {
            if ((object)a == null && (object)b == null)
            {
                return true;
            }

            if ((object)a == null || (object)b == null)
            {
                return false;
            }

            return (a.map == b.map && a.position == b.position);
        }

        public static bool operator !=(Cell a, Cell b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is Cell))
            {
                return false;
            }

            return Equals((Cell)obj);
        }

        public bool Equals(Cell other)
        {
            if ((object)other == null)
            {
                return false;
            }

            return (map == other.map && position == other.position);
        }

        public override int GetHashCode()
        {
            // Uses the same fields as equality, so equal cells hash alike; throws if map is null.
            return map.GetHashCode() ^ position.GetHashCode();
        }
    }
}
