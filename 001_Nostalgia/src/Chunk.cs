/*
 * Renders one square block of map cells, chunkWidth on a side. AddCell and RemoveCell change the
 * cell list and raise dirty. UpdateMesh rebuilds the geometry, either into the MeshFilter's cached
 * mesh or, on canvas maps, by marking the ChunkGraphic dirty so PopulateMesh can feed a
 * VertexHelper. Both build paths run UpdateCells, which appends every cell's quads to static lists
 * shared by all chunks, then copy those lists out and clear them, so one build must finish before
 * the next starts. Create picks components by map.isCanvas and calls Initialize. Destroy removes
 * the mesh, the GameObject and each cell's object or collider.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;

namespace Nostalgia
{
    [AddComponentMenu("")]
    [DontMove(true)]
    public sealed class Chunk : MonoBehaviour
    {
        [SerializeField]
        [FormerlySerializedAs("map")]
        Map _Map;

        /// <summary>
        /// Cells along each edge of a chunk. GetBasePos multiplies by this value and
        /// UpdateCanvasPosition sizes the RectTransform with it.
        /// </summary>
        public const int chunkWidth = 32;

        public Point2 position;

        /// <summary>
        /// Raised by Start, Initialize, AddCell and RemoveCell. It is not serialized, so a chunk
        /// loaded from a scene gets it back only through Start.
        /// </summary>
        [System.NonSerialized]
        public bool dirty;

        [SerializeField]
        MeshFilter _MeshFilter;
        [SerializeField]
        MeshRenderer _MeshRenderer;
        [SerializeField]
        List<Cell> _Cells = new List<Cell>();

        [SerializeField]
        ChunkGraphic _ChunkGraphic;

        Mesh _CachedMesh;
        RectTransform _CachedRectTransform;

        bool _Destroyed;

        public static Point2 CellPosToChunkPos(Point2 cellPos)
        {
            return cellPos / chunkWidth;
        }

        public static Point2 CellToChunkPos(Cell cell)
        {
            return CellPosToChunkPos(cell.position);
        }

        public Map map
        {
            get
            {
                return _Map;
            }
        }

        /// <summary>
        /// 'cells.Count' 
        /// </summary>
        public int cellCount
        {
            get
            {
                return _Cells.Count;
            }
        }

        /// <summary>
        /// Get cells[index] 
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>cell</returns>
        public Cell GetCell(int index)
        {
            return _Cells[index];
        }

        /// <summary>
        /// Returns true if cells contains.
        /// </summary>
        public bool hasCells
        {
            get
            {
                return (_Cells.Count > 0);
            }
        }

        /// <summary>
        /// The unique ID of the Renderer's Sorting Layer.
        ///
        /// See SortingLayer.id.
        /// </summary>
        public int sortingLayerID
        {
            // Canvas chunks have no MeshRenderer, so the getter returns 0 and the setter is
            // ignored. The same holds for any chunk before Initialize has added its renderer.
            get
            {
                if (_MeshRenderer == null)
                {
                    return 0;
                }
                return _MeshRenderer.sortingLayerID;
            }
            set
            {
                if (_MeshRenderer != null)
                {
                    _MeshRenderer.sortingLayerID = value;
                }
            }
        }

        /// <summary>
        /// Renderer's order within a sorting layer.
        ///
        /// Controls render order within a sorting layer.
        /// </summary>
        public int sortingOrder
        {
            get
            {
                if (_MeshRenderer == null)
                {
                    return 0;
                }
                return _MeshRenderer.sortingOrder;
            }
            set
            {
                if (_MeshRenderer != null)
                {
                    _MeshRenderer.sortingOrder = value;
                }
            }
        }

        public Mesh cachedMesh
        {
            get
            {
                // Created on first use. HideAndDontSave keeps the mesh out of the scene and out of
                // saved data, so it has to be destroyed explicitly, which DestroySubComponents
                // does. MarkDynamic marks it as rebuilt often.
                if (_CachedMesh == null)
                {
                    _CachedMesh = new Mesh();
                    _CachedMesh.name = "Chunk";
                    _CachedMesh.hideFlags |= HideFlags.HideAndDontSave;
                    _CachedMesh.MarkDynamic();
                }
                return _CachedMesh;
            }
        }

        RectTransform cachedRectTransform
        {
            get
            {
                // Fetched only on canvas maps. Otherwise this returns null, and
                // UpdateCanvasPosition would fail on it.
                if (map.isCanvas && _CachedRectTransform == null)
                {
                    _CachedRectTransform = GetComponent<RectTransform>();
                }
                return _CachedRectTransform;
            }
        }

        void Start()
        {
            dirty = true;

            // for Prefab
            if (_MeshFilter != null && _MeshFilter.sharedMesh != cachedMesh)
            {
                // _CachedMesh is not serialized, so a chunk restored from a prefab or scene points
                // its serialized MeshFilter at a freshly created mesh here.
                _MeshFilter.sharedMesh = cachedMesh;
            }
        }

        /// <summary>
        /// Adds the rendering parts for the map's mode: a ChunkGraphic for canvas maps, otherwise a
        /// MeshFilter bound to cachedMesh plus a MeshRenderer. Components already present are
        /// reused, not duplicated.
        /// </summary>
        void Initialize()
        {
            dirty = true;

            if (map.isCanvas)
            {
                // Canvas

                if (_ChunkGraphic == null)
                {
                    _ChunkGraphic = ChunkGraphic.Create(this);
                }
            }
            else
            {
                // MeshRenderer

                if (_MeshFilter == null)
                {
                    _MeshFilter = gameObject.AddComponent<MeshFilter>();
                }
                _MeshFilter.sharedMesh = cachedMesh;

                if (_MeshRenderer == null)
                {
                    _MeshRenderer = gameObject.AddComponent<MeshRenderer>();
                }
            }
        }

        /// <summary>
        /// Computes the UV of one quad corner. Index bit 0 picks the right edge and bit 1 the
        /// bottom. Any edge whose side equals the quarter's x or y is pulled in by half a texel so
        /// neighbouring atlas pixels aren't sampled. Example: pos (64, 0), tileSize 32, index 3, x
        /// = y = 1 gives pixel (95.5, 31.5), which on a 256×256 texture is UV (0.373, 0.877).
        /// </summary>
        static Vector2 GetUV(Vector2 pos, int x, int y, int index, float tileSize, float textureWidth, float textureHeight)
        {
            int i = (index % 2);
            int j = (index / 2);

            float half = 0.5f;

            // x
            if (i == 0)
            {
                if (x == i)
                {
                    pos.x += half;
                }
            }
            else
            {
                pos.x += tileSize;
                if (x == i)
                {
                    pos.x += -half;
                }
            }

            // y
            if (j == 0)
            {
                if (y == j)
                {
                    pos.y += half;
                }
            }
            else
            {
                pos.y += tileSize;
                if (y == j)
                {
                    pos.y += -half;
                }
            }

            // Pixel y runs downward from the texture's top, while UV v runs upward, hence the
            // flip.
            return new Vector2((pos.x / textureWidth), (1 - (pos.y / textureHeight)));
        }

        /// <summary>
        /// Create vertices from the tile in the cell.
        /// </summary>
        static void UpdateTile(Map map, Cell cell)
        {
            using (var profilerScope = new ProfilerScope("UpdateTile"))
            {
                // Cells with no tile, or with a tile from a different tile set than the map's, add
                // no geometry. The same applies to every cell when the map has no tile set or an
                // empty one.
                if (map == null || map.tileSet == null ||
                    map.tileSet.tileCount == 0 ||
                    cell.tile == null || cell.tile.tileSet != map.tileSet)
                {
                    return;
                }

                var tileSet = map.tileSet;
                var tile = cell.tile;

                float half = 0.5f;

                var pos = map.MapPointToLocalPoint(cell.position);

                var tex = tileSet.material.mainTexture;
                // A missing texture falls back to 1 to avoid dividing by zero. The UVs then stay
                // in pixel units.
                float texW = (tex != null) ? tex.width : 1;
                float texH = (tex != null) ? tex.height : 1;

                int animation = tile.animation;
                // An animation count of zero is treated as a single frame.
                if (animation == 0)
                {
                    animation = 1;
                }

                // animation, animationMaxFrameIndex
                var vec1 = new Vector2(animation, tile.GetPartsWidth() / texW);
                // These two values become uv2 and uv3 in UpdateMesh. The canvas path in
                // PopulateMesh passes only the first one, as uv1.
                var vec2 = new Vector2(tile.animationFrameRate, 0);

                var baseColor = tile.color;
                int partsIndex;
                Color vertexColor;

                // One quad is emitted when all sixteen corner colours match and, for
                // AutoFloorWolf, all four part indices match. Otherwise four half-size quads are
                // emitted, each with its own part and corner colours.
                if (cell.CheckCombineMesh(tile.type, out partsIndex, out vertexColor))
                {
                    vertexColor *= baseColor;

                    // combine cell to a mesh
                    int index = _Vertices.Count;

                    // Vertices go top-left, top-right, bottom-left, bottom-right. This matches
                    // GetUV's corner index j and the triangles (0, 1, 2) and (2, 1, 3) below.
                    _Vertices.Add(pos + new Vector3(0, 1, 0));
                    _Vertices.Add(pos + new Vector3(1, 1, 0));
                    _Vertices.Add(pos + new Vector3(0, 0, 0));
                    _Vertices.Add(pos + new Vector3(1, 0, 0));

                    _Normals.Add(Vector3.back);
                    _Normals.Add(Vector3.back);
                    _Normals.Add(Vector3.back);
                    _Normals.Add(Vector3.back);

                    _Tangents.Add(new Vector4(1, 0, 0, -1));
                    _Tangents.Add(new Vector4(1, 0, 0, -1));
                    _Tangents.Add(new Vector4(1, 0, 0, -1));
                    _Tangents.Add(new Vector4(1, 0, 0, -1));

                    // Looked up once for quarter (0, 0), since on this path all quarters share
                    // partsIndex.
                    var tilePos = tile.IndexToPos(partsIndex, 0, 0, cell.tilePos);
                    for (int j = 0; j < 4; j++)
                    {
                        int x = (j % 2);
                        int y = (j / 2);
                        _UVs.Add(GetUV(tilePos, x, y, j, tile.size, texW, texH));
                    }

                    _Animations.Add(vec1);
                    _Animations.Add(vec1);
                    _Animations.Add(vec1);
                    _Animations.Add(vec1);

                    _Animations2.Add(vec2);
                    _Animations2.Add(vec2);
                    _Animations2.Add(vec2);
                    _Animations2.Add(vec2);

                    _Colors.Add(vertexColor);
                    _Colors.Add(vertexColor);
                    _Colors.Add(vertexColor);
                    _Colors.Add(vertexColor);

                    // Offsets by the vertex count recorded before this quad, so its triangles
                    // point at its own four vertices in the shared list.
                    _Indices.Add(index);
                    _Indices.Add(index + 1);
                    _Indices.Add(index + 2);
                    _Indices.Add(index + 2);
                    _Indices.Add(index + 1);
                    _Indices.Add(index + 3);
                }
                else
                {
                    // separate cell to four meshes
                    for (int y = 0; y < 2; y++)
                    {
                        for (int x = 0; x < 2; x++)
                        {
                            int parts = cell.GetPartsIndex(x, y);

                            int index = _Vertices.Count;

                            // x moves right and y counts downward. Quarter (1, 0) is the
                            // upper-right one, starting at pos + (0.5, 0.5), and (0, 1) starts at
                            // pos itself.
                            var offset = pos + new Vector3(x * half, (1 - y) * half, 0);

                            _Vertices.Add(offset + new Vector3(0, half, 0));
                            _Vertices.Add(offset + new Vector3(half, half, 0));
                            _Vertices.Add(offset + new Vector3(0, 0, 0));
                            _Vertices.Add(offset + new Vector3(half, 0, 0));

                            _Normals.Add(Vector3.back);
                            _Normals.Add(Vector3.back);
                            _Normals.Add(Vector3.back);
                            _Normals.Add(Vector3.back);

                            _Tangents.Add(new Vector4(1, 0, 0, -1));
                            _Tangents.Add(new Vector4(1, 0, 0, -1));
                            _Tangents.Add(new Vector4(1, 0, 0, -1));
                            _Tangents.Add(new Vector4(1, 0, 0, -1));

                            var tilePos = tile.IndexToPos(parts, x, y, cell.tilePos);
                            for (int i = 0; i < 4; i++)
                            {
                                // Uses half the tile size. Passing the quarter's x and y makes
                                // GetUV inset only the tile's outer edges, not the seams between
                                // quarters.
                                _UVs.Add(GetUV(tilePos, x, y, i, tile.size * 0.5f, texW, texH));
                            }

                            _Animations.Add(vec1);
                            _Animations.Add(vec1);
                            _Animations.Add(vec1);
                            _Animations.Add(vec1);

                            _Animations2.Add(vec2);
                            _Animations2.Add(vec2);
                            _Animations2.Add(vec2);
                            _Animations2.Add(vec2);

                            // Each corner takes its own stored colour times the tile colour, so
                            // colours blend across the quarter.
                            _Colors.Add(cell.GetVertexColor(x, y, 0) * baseColor);
                            _Colors.Add(cell.GetVertexColor(x, y, 1) * baseColor);
                            _Colors.Add(cell.GetVertexColor(x, y, 2) * baseColor);
                            _Colors.Add(cell.GetVertexColor(x, y, 3) * baseColor);

                            _Indices.Add(index);
                            _Indices.Add(index + 1);
                            _Indices.Add(index + 2);
                            _Indices.Add(index + 2);
                            _Indices.Add(index + 1);
                            _Indices.Add(index + 3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cell coordinate of the chunk's first cell. For example, chunk (2, 1) starts at cell (64,
        /// 32).
        /// </summary>
        Point2 GetBasePos()
        {
            return new Point2(position.x * Chunk.chunkWidth, position.y * Chunk.chunkWidth);
        }

        /// <summary>
        /// Requires a canvas map, since cachedRectTransform is null otherwise. The pivot and
        /// anchorMin are set to zero and the rect is chunkWidth square, so anchoredPosition places
        /// the chunk's lower-left at its first cell's local point.
        /// </summary>
        internal void UpdateCanvasPosition()
        {
            var rectTransform = cachedRectTransform;

            // Size and Anchor
            rectTransform.pivot = Vector2.zero;
            rectTransform.anchorMin = Vector2.zero;
            rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Chunk.chunkWidth);
            rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Chunk.chunkWidth);

            // Offset
            rectTransform.anchoredPosition = (Vector2)map.MapPointToLocalPoint(GetBasePos());
        }

        /// <summary>
        /// Returns true if this Chunk has cells
        /// </summary>
        [System.Obsolete("use hasCells property.")]
        public bool HasCells()
        {
            return hasCells;
        }

        /// <summary>
        /// Empties the shared static buffers after a build so the next chunk starts from zero
        /// vertices.
        /// </summary>
        void ClearVertices()
        {
            _Vertices.Clear();
            _Normals.Clear();
            _Tangents.Clear();
            _Colors.Clear();
            _UVs.Clear();
            _Animations.Clear();
            _Animations2.Clear();
            _Indices.Clear();
        }

        void UpdateCells()
        {
            int length = _Cells.Count;
            for (int i = 0; i < length; i++)
            {
                var cell = _Cells[i];
                UpdateTile(map, cell);
            }
        }

        /// <summary>
        /// Scratch buffers shared by every chunk. UpdateTile appends to them, and UpdateMesh or
        /// PopulateMesh copy them out and clear them, so no allocation is needed per build.
        /// </summary>
        static List<Vector3> _Vertices = new List<Vector3>();
        static List<Vector3> _Normals = new List<Vector3>();
        static List<Vector4> _Tangents = new List<Vector4>();
        static List<Color32> _Colors = new List<Color32>();
        static List<Vector2> _UVs = new List<Vector2>();
        static List<Vector2> _Animations = new List<Vector2>();
        static List<Vector2> _Animations2 = new List<Vector2>();
        static List<int> _Indices = new List<int>();

        /// <summary>
        /// Update the mesh of the Chunk.
        /// </summary>
        public void UpdateMesh()
        {
            using (var profilerScope = new ProfilerScope("UpdateMesh"))
            {
                // Canvas maps build nothing here. The ChunkGraphic receives the map material and
                // has its vertices marked dirty.
                if (_ChunkGraphic != null)
                {
                    _ChunkGraphic.material = map.material;
                    _ChunkGraphic.SetVerticesDirty();
                    return;
                }

                var mesh = cachedMesh;
                // Cleared before the checks below, so a map with no tile set or material ends up
                // with an empty mesh rather than stale geometry.
                mesh.Clear();

                if (map == null || map.tileSet == null || map.tileSet.material == null)
                {
                    return;
                }

                if (_MeshFilter != null && _MeshFilter.sharedMesh != mesh)
                {
                    _MeshFilter.sharedMesh = mesh;
                }

                if (_MeshRenderer != null && _MeshRenderer.sharedMaterial != map.material)
                {
                    _MeshRenderer.sharedMaterial = map.material;
                }

                ComponentUtility.SetSelectedWireframeHidden(_MeshRenderer, true);

                UpdateCells();

                // Vertex data goes in before triangles, since Unity checks triangle indices
                // against the vertices already assigned.
                mesh.vertices = _Vertices.ToArray();
                mesh.normals = _Normals.ToArray();
                mesh.tangents = _Tangents.ToArray();
                mesh.colors32 = _Colors.ToArray();
                mesh.uv = _UVs.ToArray();
                mesh.uv2 = _Animations.ToArray();
                mesh.uv3 = _Animations2.ToArray();
                mesh.triangles = _Indices.ToArray();

                // Update normals and bounds
                mesh.RecalculateNormals();
                mesh.RecalculateBounds();

                ClearVertices();
            }
        }

        /// <summary>
        /// (Internal use) Populate the vertices for the Canvas.
        /// </summary>
        /// <param name="vh">VertexHelper to fill.</param>
        /// <param name="color">Color to compatible Canvas.</param>
        internal void PopulateMesh(VertexHelper vh, Color color)
        {
            // Runs the same cell walk as UpdateMesh. Each vertex colour is multiplied by the
            // graphic's colour, and triangles are read three indices at a time.
            vh.Clear();

            UpdateCells();

            // basic workflow
            int vertCount = _Vertices.Count;
            for (int i = 0; i < vertCount; i++)
            {
                vh.AddVert(_Vertices[i], (Color32)((Color)_Colors[i] * color), _UVs[i], _Animations[i], _Normals[i], _Tangents[i]);
            }

            int triCount = _Indices.Count;
            for (int i = 0; i < triCount; i += 3)
            {
                vh.AddTriangle(_Indices[i + 0], _Indices[i + 1], _Indices[i + 2]);
            }

            ClearVertices();
        }

        /// <summary>
        /// Only the mesh needs explicit removal, because it is HideAndDontSave and belongs to no
        /// GameObject.
        /// </summary>
        void DestroySubComponents()
        {
            if (_CachedMesh != null)
            {
                ComponentUtility.DestroyImmediate(_CachedMesh);
                _CachedMesh = null;
            }
        }

        void OnDestroy()
        {
            // Shares the guard with Destroy, which calls DestroySubComponents itself, so the mesh
            // is destroyed only once.
            if (!_Destroyed)
            {
                DestroySubComponents();
                _Destroyed = true;
            }
        }

        public static Chunk Create(Map map, Point2 position)
        {
            System.Type[] types;

            if (map.isCanvas)
            {
                // A canvas chunk needs its RectTransform and CanvasRenderer at creation, and
                // Initialize adds the ChunkGraphic afterwards.
                types = new System.Type[] { typeof(Chunk), typeof(RectTransform), typeof(CanvasRenderer) };
            }
            else
            {
                types = new System.Type[] { typeof(Chunk) };
            }

            var go = new GameObject("Chunk " + position, types);

            // UpdateHideFlags sets this same flag again later.
            go.hideFlags = HideFlags.HideInHierarchy;

            // Parent
            go.transform.SetParent(map.transform, false);
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;

            // Layer
            go.layer = map.gameObject.layer;

            var instance = go.GetComponent<Chunk>();
            instance._Map = map;
            instance.position = position;
            instance.sortingLayerID = map.sortingLayerID;
            instance.sortingOrder = map.sortingOrder;

            // Must follow the _Map assignment, because Initialize reads map.isCanvas.
            instance.Initialize();

            ComponentUtility.RegisterCreatedObjectUndo(go, "Create Chunk");

            return instance;
        }

        /// <summary>
        /// (Internal use) Sets a MaterialPropertyBlock object and uploads the properties into the graphics card.
        /// </summary>
        /// <param name="block"></param>
        public void SetPropertyBlock(MaterialPropertyBlock block)
        {
            if (_MeshRenderer != null)
            {
                _MeshRenderer.SetPropertyBlock(block);
            }
        }

        /// <summary>
        /// (Internal use) Sets color.
        /// </summary>
        /// <remarks>
        /// for CanvasRenderer compatibility.
        /// </remarks>
        public void SetColor(Color color)
        {
            if (_ChunkGraphic != null)
            {
                _ChunkGraphic.color = color;
            }
        }

        /// <summary>
        /// Add a cell to this Chunk.
        /// </summary>
        /// <param name="cell">Cell to add.</param>
        public void AddCell(Cell cell)
        {
            // The whole component is recorded for undo before the list changes. Duplicates are not
            // checked, so adding the same cell twice gives two entries.
            ComponentUtility.RegisterCompleteObjectUndo(this, "Add Cell");
            _Cells.Add(cell);
            ComponentUtility.SetDirty(this);

            dirty = true;
        }

        /// <summary>
        /// Remove a cell from this Chunk.
        /// </summary>
        /// <param name="cell">Cell to remove.</param>
        public void RemoveCell(Cell cell)
        {
            // Undo is recorded even if the cell is absent, and dirty rises only on an actual
            // removal. Matching uses Cell equality, meaning the same map and position.
            ComponentUtility.RegisterCompleteObjectUndo(this, "Remove Cell");
            // ignore if did not have the cell.
            if (_Cells.Remove(cell))
            {
                ComponentUtility.SetDirty(this);

                dirty = true;
            }
        }

        /// <summary>
        /// Change the state of this Chunk.
        /// </summary>
        /// <param name="enable">If true, the Chunk will be enable.</param>
        public void ChangeEnable(bool enable)
        {
            // Toggling the GameObject also toggles the CellObjects parented under the map.
            gameObject.SetActive(enable);

            int length = _Cells.Count;
            for (int i = 0; i < length; i++)
            {
                var cell = _Cells[i];
                // Only colliders on cells without a CellObject are toggled here.
                if (cell.cellObject == null && cell.collider != null)
                {
                    cell.collider.enabled = enable;
                }
            }
        }

        /// <summary>
        /// Update hide flags or all cells and childrens.
        /// </summary>
        public void UpdateHideFlags()
        {
            // hide
            gameObject.hideFlags = HideFlags.HideInHierarchy;

            int length = _Cells.Count;
            for (int i = 0; i < length; i++)
            {
                var cell = _Cells[i];
                // A collider on a CellObject stays visible in the inspector but read-only. A
                // collider without one is hidden from the inspector and left editable.
                if (cell.cellObject != null)
                {
                    cell.cellObject.transform.hideFlags |= HideFlags.NotEditable;
                    cell.cellObject.hideFlags |= HideFlags.NotEditable;
                    if (cell.collider != null)
                    {
                        cell.collider.hideFlags &= ~HideFlags.HideInInspector;
                        cell.collider.hideFlags |= HideFlags.NotEditable;
                    }
                }
                else if (cell.collider != null)
                {
                    cell.collider.hideFlags &= ~HideFlags.NotEditable;
                    cell.collider.hideFlags |= HideFlags.HideInInspector;
                }
            }
        }

        /// <summary>
        /// Destroy this Chunk with all cells.
        /// </summary>
        public void Destroy()
        {
            if (!_Destroyed)
            {
                DestroySubComponents();

                // Destruction is requested before the loop, but the _Cells list is still read
                // afterwards.
                ComponentUtility.Destroy(gameObject);

                // Call destroy callback all cells.
                int length = _Cells.Count;
                for (int i = 0; i < length; i++)
                {
                    var cell = _Cells[i];

                    // Each cell raises its destroy callback first, then loses its CellObject or,
                    // if it has none, its collider.
                    cell.Destroy();

                    if (cell.cellObject != null)
                    {
                        cell.cellObject.Destroy();
                    }
                    else if (cell.collider != null)
                    {
                        ComponentUtility.Destroy(cell.collider);
                    }
                }

                _Destroyed = true;
            }
        }
    }
}
