/*
 * Coroutine that removes the tiles of queued cells one per step, passing the auto-tiling choice to
 * each RemoveTile call, and can be stopped between cells.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace Nostalgia
{
	public class RemoveTileAsync : Async
	{
		Map _Map;

		bool _AutoTiling;

		List<Cell> _Cells = new List<Cell>();
		
		public RemoveTileAsync(Map map, bool autoTiling, string title, string info)
		{
			_Discontinuable = true;
			_Map = map;
			_AutoTiling = autoTiling;

			_Title = title;
			_Info = info;
		}
		
		public void Add(Cell cell)
		{
			_Cells.Add(cell);
		}

		public override IEnumerator Process()
		{
			_IsDone = false;
			_Progress = 0f;
			// Unlike the other jobs it does not yield before the first removal, and progress is
			// set to 1 even after an early stop.
			int cellCount = _Cells.Count;
			
			for(int cellIndex = 0; cellIndex < cellCount; cellIndex++)
			{
				var cell = _Cells[cellIndex];
				
				_Map.RemoveTile(cell, _AutoTiling);
				
				_Progress = (cellIndex + 1) / (float)cellCount;
				yield return null;
				if (isDiscontinued)
				{
					break;
				}
			}
			
			_Progress = 1.0f;
			_IsDone = true;
    	}
	}
}
