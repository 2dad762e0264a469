/*
 * Places one tile at a queued list of cell positions as a coroutine, one cell per step, updating
 * progress and a status line after each. Callers construct it, call Add for every cell and
 * tile-part position, then run Process; a stop request is checked between cells. With auto-tiling
 * on, auto-tile updates are collected and applied to all touched cells in a single UpdateAutoTiles
 * call at the end, even after a stop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;


namespace Nostalgia
{
	public sealed class PutTileAsync : Async
	{
		struct Position
		{
			public Point2 cellPos;
			public Point2 tilePos;
			public Position(Point2 cellPos, Point2 tilePos)
			{
				this.cellPos = cellPos;
				this.tilePos = tilePos;
			}
		}

		Map _Map;

		bool _AutoTiling;

		Tile _Tile;

		int _PartsID;

		bool _IsCreateCellObject;
		
		string _InfoText;
		
		List<Position> _Positions = new List<Position>();
		
		public PutTileAsync(Map map, Tile tile, int partsID
			, bool autoTiling, bool isCreateCellObject
			, string title, string info)
		{
			_Discontinuable = true;

			_Map = map;
			_Tile = tile;
			_PartsID = partsID;
			_AutoTiling = autoTiling;
			_IsCreateCellObject = isCreateCellObject;
			
			_Title = title;
			_InfoText = info;
		}

		public void Add(Point2 cellPos, Point2 tilePos)
		{
			_Positions.Add(new Position(cellPos, tilePos));
		}
		
		public override IEnumerator Process()
		{
			_IsDone = false;
			_Progress = 0f;
			yield return null;

			int posCount = _Positions.Count;
			
			HashSet<Point2> autoTilePositions = new HashSet<Point2>();
			StringBuilder builder = new StringBuilder();

			int posIndex = 0;
			for (posIndex = 0; posIndex < posCount; posIndex++)
			{
				var position = _Positions[posIndex];
				
				// With auto-tiling every processed cell is collected; without it, only cells for
				// which PutTile returns true.
				if (_Map.PutTile(position.cellPos, _Tile, _PartsID, position.tilePos, false, !_AutoTiling, _IsCreateCellObject) || _AutoTiling)
				{
					autoTilePositions.Add(position.cellPos);
				}

				builder.AppendFormat("{0} : {1:N0} cells out of {2:N0} cells", _InfoText, posIndex + 1, posCount);
				_Info = builder.ToString();
				builder.Length = 0;
 
				_Progress = (posIndex + 1) / (float)posCount;
				yield return null;
				if (isDiscontinued)
				{
					break;
				}
			}

			if (_AutoTiling)
			{
				_Map.UpdateAutoTiles(autoTilePositions, false);
			}
			
			// A stop breaks before posIndex advances, so posIndex + 1 counts the cells placed;
			// after a full run posIndex equals posCount and Min keeps 5 of 5 from reading 6 of 5.
			// No positions gives 0 of 0.
			builder.AppendFormat("{0} : {1:N0} cells out of {2:N0} cells", _InfoText, Mathf.Min(posIndex + 1, posCount), posCount);
			_Info = builder.ToString();
			builder.Length = 0;
			
			_Progress = 1.0f;
			_IsDone = true;
		}
	}
}
