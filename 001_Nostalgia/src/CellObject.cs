/*
 * Component that stands for a single map cell on its own GameObject. Create and Instantiate build
 * that GameObject under the map's transform, centred in the cell and registered with undo. Setting
 * position moves and renames it, and SetTile writes through to the map's PutTile at the stored
 * position. Destroy and OnDestroy share the _Destroyed flag. When Unity destroys the object any
 * other way, the map's tile at this position is also removed. A call to Destroy only deletes the
 * GameObject.
 */
using UnityEngine;

namespace Nostalgia
{
    [AddComponentMenu("")]
    [DontMove(true)]
    public class CellObject : MonoBehaviour
    {
        [SerializeField]
        Map _Map;
        [SerializeField]
        Point2 _Position;

        /// <summary>
        /// Set before the GameObject is torn down, so the OnDestroy that follows skips RemoveTile
        /// and a second Destroy call does nothing.
        /// </summary>
        bool _Destroyed;

        public Map map
        {
            get
            {
                return _Map;
            }
        }

        public Point2 position
        {
            get
            {
                return _Position;
            }
            set
            {
                SetPosition((Vector2)value);
            }
        }

        /// <summary>
        /// Looks the cell up in the map by position on every access instead of holding a reference
        /// to it.
        /// </summary>
        public Cell cell
        {
            get
            {
                return _Map.GetCell(_Position);
            }
        }

        void SetPosition(Vector2 position)
        {
            // compute position 
            float half = 0.5f;
            // MapPointToLocalPoint gives the cell's minimum corner, which is also where Chunk
            // starts the cell's quad. Adding half a unit on each axis centres the object, so a
            // corner at (3, 2) becomes (3.5, 2.5).
            var pos = map.MapPointToLocalPoint((Point2)position);

            var offset = new Vector2(pos.x + half, pos.y + half);

            ComponentUtility.RecordObject(transform, "Set Position");

            // Move the position of the Transform
            transform.localPosition = offset;
            // Rotation and scale are reset along with the position, so any earlier change to them
            // is discarded.
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;

            // rename.
            var name = "Cell " + _Position;
            // _Position still holds the old position here. Only an object whose name still matches
            // the default "Cell " + old position is renamed, so a custom name is kept.
            if (gameObject.name == name)
            {
                ComponentUtility.RecordObject(gameObject, "Set Position");
                gameObject.name = "Cell " + position;
            }

            ComponentUtility.RecordObject(this, "Set Position");
            // Assigned last because the rename check above needs the old value.
            _Position = (Point2)position;
        }

        /// <summary>
        /// Set the tile to the specified cell position.
        /// </summary>
        /// <param name="tile">Tile to set.</param>
        /// <param name="partsID">PartsID to set.</param>
        /// <param name="tilePos">Starting position of the tile.</param>
        /// <param name="autoTiling">If true, try to autoTiling.</param>
        /// <param name="changeParts">If true, change autoTiling part.</param>
        public bool SetTile(Tile tile, int partsID, Point2 tilePos, bool autoTiling, bool changeParts)
        {
            // Always writes at this object's own stored position, passing true as the final
            // argument on every call.
            return _Map.PutTile(_Position, tile, partsID, tilePos, autoTiling, changeParts, true);
        }

        void OnDestroy()
        {
            // Runs for any destruction other than Destroy and removes the map's tile at this
            // position as well. The null check covers a map that is missing or already destroyed.
            if (!_Destroyed)
            {
                _Destroyed = true;

                if (_Map != null)
                {
                    _Map.RemoveTile(_Position, true);
                }
            }
        }

        public static CellObject Create(Map map, Point2 position)
        {
            float half = 0.5f;
            var pos = map.MapPointToLocalPoint(position);
            var offset = new Vector2(pos.x + half, pos.y + half);

            // The GameObject is built with CellObject already attached, and the component is
            // fetched back with GetComponent below.
            var go = new GameObject("Cell " + position, new System.Type[] { typeof(CellObject) });

            go.layer = map.gameObject.layer;
            // The transform is flagged NotEditable, so the cell's placement can't be changed from
            // the inspector and stays at the computed offset.
            go.transform.hideFlags |= HideFlags.NotEditable;
            go.transform.SetParent(map.transform);
            go.transform.localPosition = offset;

            var instance = go.GetComponent<CellObject>();
            instance.hideFlags |= HideFlags.NotEditable;
            instance._Map = map;
            instance._Position = position;

            // Registered with undo, so undoing the operation deletes the new GameObject.
            ComponentUtility.RegisterCreatedObjectUndo(go, "Create CellObject");

            return instance;
        }

        /// <summary>
        /// Clones dest's whole GameObject into the given map at dest's position. Cell's copy
        /// constructor calls this when copying a cell that has its own object.
        /// </summary>
        public static CellObject Instantiate(Map map, CellObject dest)
        {
            float half = 0.5f;
            var pos = map.MapPointToLocalPoint(dest.position);
            var offset = new Vector2(pos.x + half, pos.y + half);

            var go = Object.Instantiate(dest.gameObject) as GameObject;

            // Keeps dest's name, because Object.Instantiate appends "(Clone)" to the copy's name.
            go.name = dest.name;
            go.layer = map.gameObject.layer;
            go.transform.hideFlags |= HideFlags.NotEditable;
            go.transform.SetParent(map.transform);
            go.transform.localPosition = offset;

            var instance = go.GetComponent<CellObject>();
            instance.hideFlags |= HideFlags.NotEditable;
            // Both fields are set explicitly rather than left to whatever values the cloned
            // serialized fields carried.
            instance._Map = map;
            instance._Position = dest.position;

            ComponentUtility.RegisterCreatedObjectUndo(go, "Create CellObject");

            return instance;
        }

        /// <summary>
        /// Setting _Destroyed first makes the resulting OnDestroy leave the map's tile data alone,
        /// and repeated calls do nothing.
        /// </summary>
        public void Destroy()
        {
            if (!_Destroyed)
            {
                _Destroyed = true;
                ComponentUtility.Destroy(gameObject);
            }
        }
    }
}
