/*
 * Coroutine that rebuilds the map collider for each queued cell, one cell per step, then marks the
 * map dirty once at the end. Unlike the tile-placing jobs, it checks for no stop request between
 * cells.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace Nostalgia
{
	public class RefreshAsync : Async
	{
		Map _Map;

		List<Cell> _Cells = new List<Cell>();
		
		public RefreshAsync(Map map, string title, string info)
		{
			_Map = map;
			_Title = title;
			_Info = info;
		}
		
		public void AddCell(Cell cell)
		{
			_Cells.Add(cell);
		}

		public override IEnumerator Process()
		{
			_IsDone = false;
			_Progress = 0f;
			yield return null;

			int cellCount = _Cells.Count;
			
			for(int cellIndex = 0; cellIndex < cellCount; cellIndex++)
			{
				var cell = _Cells[cellIndex];

				_Map.UpdateCollider(cell);
				
				_Progress = (cellIndex + 1) / (float)cellCount;
				yield return null;
			}
			
			_Map.SetDirty(true);
			_Progress = 1.0f;
			_IsDone = true;
		}
    }
}
