// The editor's part, in a console: builds a tile set (a plain tile, an auto-floor tile and a tile
// with a box collider, on a blank texture), paints a map with the library and prints each result.
using System;
using System.Linq;
using Nostalgia;
using UnityEngine;

namespace MapExample
{
	/// <summary>
	/// Has no members; step 7 uses it only to add, find and remove a component on a tile.
	/// </summary>
	class Marker : TileComponent
	{
	}

	static class Program
	{
		/// <summary>
		/// Tiles are added in a fixed order, and Main reads them back by index. 0 is the plain
		/// tile, 1 is the AutoFloorWolf tile at x 16, and 2 is the wall at x 48 with a box
		/// collider; all are size 16.
		/// </summary>
		static TileSet MakeTileSet()
		{
			var set = ScriptableObject.CreateInstance<TileSet>();
			set.material = new Material { mainTexture = new Texture2D(96, 96) };
			var plain = set.AddTile();
			plain.size = 16;
			var floor = set.AddTile();
			floor.type = Tile.Type.AutoFloorWolf;
			floor.size = 16;
			floor.position = new Vector2(16, 0);
			var wall = set.AddTile();
			wall.size = 16;
			wall.position = new Vector2(48, 0);
			wall.SetTileCollider(typeof(TileBoxCollider));
			return set;
		}

		// One line a row, top row first: "." for an empty cell, else the tile index and the parts
		// index of the four quarters.
		static void Print(string title, Map map)
		{
			Console.WriteLine(title + " (" + map.width + "x" + map.height + ")");
			// Counts y down so the top row prints first; for the 8x5 map, y runs 4, 3, 2, 1, 0.
			for (int y = map.height - 1; y >= 0; y--)
			{
				var row = Enumerable.Range(0, map.width).Select(x =>
				{
					var cell = map.GetCell(new Point2(x, y));
					if (cell == null)
					{
						return "  .  ";
					}
					return cell.tile.tileSet.IndexOfTile(cell.tile) + ":" + cell.GetPartsIndex(0, 0) + cell.GetPartsIndex(1, 0) + cell.GetPartsIndex(0, 1) + cell.GetPartsIndex(1, 1);
				});
				Console.WriteLine("  " + string.Join(" ", row));
			}
		}

		/// <summary>
		/// Pulls the Process enumerator to its end in one go, so the whole job runs at once here. A
		/// null Async is printed as nothing to do.
		/// </summary>
		static void Run(Async async)
		{
			if (async == null)
			{
				Console.WriteLine("  nothing to do");
				return;
			}
			var steps = async.Process();
			int step = 0;
			while (steps.MoveNext())
			{
				// step is raised before the test, so the bucket job is discontinued on its third
				// step. The loop still keeps pulling until MoveNext gives false, and the final
				// line then shows the discontinued flag.
				if (++step == 3 && async.title == "Bucket Tile")
				{
					async.Discontinue();
				}
			}
			Console.WriteLine("  " + async.title + ": " + async.info + ", progress " + async.progress + ", done " + async.isDone + (async.isDiscontinued ? ", discontinued" : ""));
		}

		static void Main()
		{
			Host.Boot(typeof(Map).Assembly);
			var set = MakeTileSet();
			Tile plain = set.GetTile(0), floor = set.GetTile(1), wall = set.GetTile(2);
			var map = new GameObject("Map").AddComponent<Map>();
			map.tileSet = set;
			map.Resize(8, 5, Map.HorizontalPivot.Left, Map.VerticalPivot.Bottom);

			Console.WriteLine("1. Painting");
			// Plain tiles fill rows 0 and 1 across all eight columns. The auto floor then covers x
			// 1 to 3 and y 2 to 4, plus the single cell (6,3).
			map.FillTile(new Point2(0, 0), 8, 2, plain, 0, true, false);
			map.FillTile(new Point2(1, 2), 3, 3, floor, 0, true, false);
			map.PutTile(new Point2(6, 3), floor, 0, Point2.zero, true, true, false);
			Print("fill plain, fill and put auto floor", map);
			map.BucketTile(new Point2(5, 0), floor, 0, true, false);
			Print("bucket auto floor over the plain tiles", map);
			map.RemoveTile(new Point2(2, 3), true);
			// Width 2 and height 1 from (0,0) clear (0,0) and (1,0).
			map.RemoveRectangleTile(new Point2(0, 0), 2, 1, true);
			Print("remove (2,3) and the rectangle (0,0)-(1,0)", map);
			map.RemoveBucketTile(new Point2(6, 3), true);
			Print("bucket-remove from (6,3)", map);

			Console.WriteLine("2. Stamps");
			var stamp = map.CreateStamp(new Point2(1, 2), 2, 2);
			map.PutStamp(new Point2(5, 2), stamp, true, false);
			Print("stamp of (1,2)-(2,3) put at (5,2); stamps " + map.stampCount, map);
			map.RemoveStamp(stamp);
			Console.WriteLine("  after RemoveStamp: stamps " + map.stampCount);

			Console.WriteLine("3. Reshaping");
			map.Resize(10, 6, Map.HorizontalPivot.Center, Map.VerticalPivot.Top);
			Print("resize to 10x6 around the centre, top kept", map);
			map.InsertCell(new Point2(4, -1), new Point2(1, 0));
			Print("insert a column after x=4", map);
			map.RemoveCell(new Point2(0, 5), new Point2(0, -1));
			Print("remove the row below y=5", map);

			Console.WriteLine("4. Colour brush");
			var red = new Color(1f, 0f, 0f);
			map.ColorBrush(new Vector2(3.5f, 2.5f), 0.8f, red, true);
			map.ColorBrushRectangle(new Vector2(6.25f, 1.25f), 0.5f, 0.5f, new Color(0f, 0f, 1f), false);
			foreach (var p in new[] { new Point2(3, 2), new Point2(6, 1) })
			{
				var cell = map.GetCell(p);
				// Each i from 0 to 15 is split into the three arguments as (i / 4 % 2, i / 8, i %
				// 4); for example, i = 13 gives (1, 1, 1). A colour prints r when it equals red, w
				// for white and b otherwise, using Color's tolerant ==.
				Console.WriteLine("  cell " + p + " corner colours " + (cell == null ? "(empty)" : string.Join(" ", Enumerable.Range(0, 16).Select(i => cell.GetVertexColor(i / 4 % 2, i / 8, i % 4) == red ? "r" : cell.GetVertexColor(i / 4 % 2, i / 8, i % 4) == Color.white ? "w" : "b"))));
			}

			Console.WriteLine("5. Render data");
			// The chunk meshes are read only after Host.Frame() has run.
			Host.Frame();
			for (int i = 0; i < map.chunkCount; i++)
			{
				var mesh = map.GetChunk(i).GetComponent<MeshFilter>().sharedMesh;
				// triangles holds three indices per triangle, hence the division by 3.
				Console.WriteLine("  chunk " + map.GetChunk(i).position + ": " + mesh.vertices.Length + " vertices, " + mesh.triangles.Length / 3 + " triangles, first uv " + mesh.uv[0] + ", first colour " + mesh.colors32[0]);
			}
			// This map is made with a RectTransform, and its chunk is read through a
			// CanvasRenderer mesh rather than a MeshFilter.
			var canvasMap = new GameObject("Canvas Map", typeof(RectTransform)).AddComponent<Map>();
			canvasMap.tileSet = set;
			canvasMap.FillTile(new Point2(0, 0), 2, 2, plain, 0, true, false);
			Host.Frame();
			var canvasMesh = canvasMap.GetChunk(0).GetComponent<CanvasRenderer>().mesh;
			Console.WriteLine("  canvas chunk: " + canvasMesh.vertices.Length + " vertices, " + canvasMesh.triangles.Length / 3 + " triangles");

			Console.WriteLine("6. Colliders");
			map.FillTile(new Point2(7, 0), 2, 3, wall, 0, true, false);
			map.PutTile(new Point2(8, 4), wall, 0, Point2.zero, true, true, false);
			Host.Frame();
			for (int i = 0; i < map.mapColliderCount; i++)
			{
				var polygon = map.GetMapCollider(i).polygonCollider;
				for (int j = 0; j < polygon.pathCount; j++)
				{
					Console.WriteLine("  merged path " + j + ": " + string.Join(" ", polygon.GetPath(j)));
				}
				Console.WriteLine("  its tile is the wall: " + (polygon.GetTile() == wall));
			}
			// After combining is turned off and the map is refreshed, the BoxCollider2D components
			// on the map are counted as per-cell boxes. boxes[0] needs at least one of them to
			// exist.
			wall.tileCollider.isCombine = false;
			map.Refresh();
			var found = Map.FindCell(new Vector3(8.5f, 4.5f, 0f));
			var boxes = map.GetComponents<BoxCollider2D>();
			Console.WriteLine("  per-cell boxes " + boxes.Length + ", map colliders left " + map.mapColliderCount + ", box at " + boxes[0].offset + " is cell " + boxes[0].GetCell().position + " of tile " + set.IndexOfTile(boxes[0].GetTile()));
			Console.WriteLine("  FindCell(8.5, 4.5): " + found.cell.position + " on " + found.map.name);

			Console.WriteLine("7. Cell objects and tile components");
			// Unlike the earlier puts, the last argument is true here, and the cell is then read
			// for its cellObject and collider.
			map.PutTile(new Point2(3, 0), wall, 0, Point2.zero, true, true, true);
			var cellObject = map.GetCell(new Point2(3, 0)).cellObject;
			Console.WriteLine("  " + cellObject.name + " at " + cellObject.transform.localPosition + ", collider on it: " + (map.GetCell(new Point2(3, 0)).collider.gameObject == cellObject.gameObject));
			var marker = plain.AddComponent<Marker>();
			Console.WriteLine("  plain tile components: GetComponent " + (plain.GetComponent<Marker>() == marker) + ", GetComponents(Type) " + plain.GetComponents(typeof(Marker)).Length + ", GetComponents<T> " + plain.GetComponents<Marker>().Length);
			plain.RemoveComponent(marker);
			Console.WriteLine("  after RemoveComponent: " + plain.tileComponentCount);

			Console.WriteLine("8. Step-wise work");
			Run(map.FillTileAsync(new Point2(0, 3), 3, 2, plain, 0, true, false));
			Run(map.BucketTileAsync(new Point2(0, 4), floor, 0, true, false));
			Run(map.RemoveRectangleTileAsync(new Point2(0, 3), 2, 2, true));
			Run(map.RemoveBucketTileAsync(new Point2(2, 4), true));
			Run(map.RefreshAsync());
			Print("after the step-wise work", map);

			Console.WriteLine("9. Tile set change and copy");
			var other = MakeTileSet();
			map.tileSet = other;
			// Checks that assigning a new tile set moved every cell's tile onto it; All gives true
			// for a map with no cells.
			Console.WriteLine("  cells on the new set: " + Enumerable.Range(0, map.cellCount).All(i => map.GetCell(i).tile.tileSet == other));
			var copy = new GameObject("Copy").AddComponent<Map>();
			copy.Copy(map);
			Print("copy", copy);
		}
	}
}
