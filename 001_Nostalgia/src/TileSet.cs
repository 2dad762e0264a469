using System.Collections.Generic;
using UnityEngine;

namespace Nostalgia
{
	/// <summary>
	/// The tiles a map paints with, cut from one material's texture.
	/// </summary>
	public sealed class TileSet : ScriptableObject
	{
		public Material material;

		[SerializeField]
		List<Tile> _Tiles = new List<Tile>();

		public int tileCount
		{
			get
			{
				return _Tiles.Count;
			}
		}

		public Tile GetTile(int index)
		{
			return _Tiles[index];
		}

		public Tile AddTile()
		{
			var tile = Tile.Create(this);
			_Tiles.Add(tile);
			ComponentUtility.AddObjectToAsset(tile, this);
			ComponentUtility.SetDirty(this);
			return tile;
		}

		/// <summary>
		/// Index of the tile in this set, or -1 for a tile of another set.
		/// </summary>
		public int IndexOfTile(Tile tile)
		{
			return _Tiles.IndexOf(tile);
		}

		Tile TileAt(int index)
		{
			return (0 <= index && index < _Tiles.Count) ? _Tiles[index] : null;
		}

		/// <summary>
		/// Points the cell at this set's tile with the cell's stored index.
		/// </summary>
		public void ReattachCell(Cell cell)
		{
			cell.tile = TileAt(cell.tileIDObsolete);
		}

		/// <summary>
		/// Points each stamp cell at this set's tile with the index its tile had in its own set.
		/// </summary>
		public void ReattachStamp(Stamp stamp)
		{
			foreach (var cell in stamp.cells)
			{
				cell.tile = (cell.tile != null) ? TileAt(cell.tile.tileSet.IndexOfTile(cell.tile)) : null;
			}
		}
	}
}
