/*
 * Serializable block of cells with a width, height and owning map. The copying constructor makes a
 * new list but shares the Cell objects, so editing a Cell changes both stamps.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Nostalgia
{
	/// <summary>
	/// マップの情報を格納する
	/// </summary>
	[System.Serializable]
	public class Stamp
	{
		[System.Serializable]
		public class Cell
		{
			// セルの位置
			public Point2 position;

			// 使用しているTile
			public Tile tile;

			// PartsID
			public int partsID;
			
			public Point2 tilePos			 = Point2.zero;
		}

		public Map map;
		public int width;
		public int height;
		public List<Cell> cells = new List<Cell>();

		public Stamp()
		{
		}

		public Stamp(Map map, Stamp stamp)
		{
			this.map = map;

			this.width = stamp.width;
			this.height = stamp.height;
			this.cells = new List<Cell>(stamp.cells);
		}
	}
}
