/*
 * Builds the team choice screens and two field scenes in code. Bouken and BoukenSelectChara lay
 * out buttons wired to methods of their scripts. Each field scene first calls FieldTileSet, which
 * makes the shared tiles only once. It then calls Field, which adds the player, its probes, the
 * camera and three maps that share origin, size and tile set. Tiles, NPCs and objects are then
 * placed by cell. Map 0 holds the non-trigger tiles, map 1 the trigger tiles that move the player,
 * and map 2 the encounter tiles.
 */
using System;
using System.Collections.Generic;
using Nostalgia;
using Nostalgia.Field;
using UnityEngine;
using UnityEngine.UI;
using static Player.Ui;

namespace Player
{
	/// <summary>
	/// The adventure: team choice and the field scenes, whose maps are painted with the tile-map
	/// library on a tile set whose tiles carry the game's tile scripts.
	/// </summary>
	static partial class Scenes
	{
		static void Bouken()
		{
			var canvas = Screen();
			// Six member slots, Member0 to Member5. Each record knows its index and the scene its
			// button opens.
			for (int i = 0; i < 6; i++)
			{
				var record = BtnWith<BoukenCharaRecordScript>("Member" + i, Board(), s => s.push);
				record.memberIndex = i;
				record.sceneName = "BoukenSelectChara";
				record.label = Txt("Label", record.gameObject);
				Obj("AA", record.gameObject);
				Btn("HazusuButton", record.gameObject, record.hazusuButtonPush, "はずす");
			}
			Txt("CostText", canvas);
			// The main script is added before the buttons, because their listeners are bound to
			// its methods.
			var main = canvas.AddComponent<BoukenMainScript>();
			Btn("StartButton", canvas, main.pushBoukenStartButton, "冒険にでる");
			Btn("HajimekaraButton", canvas, main.pushBoukenHajimekaraStartButton, "はじめから");
			BackButton(canvas, "MainMenu");
		}

		static void BoukenSelectChara()
		{
			var canvas = Screen();
			var list = Add<BoukenSelectCharaListScript>("CharaList", Board());
			Btn("SortLv", canvas, list.sortLv, "Lv");
			Btn("SortCost", canvas, list.sortCost, "コスト");
			Btn("SortRare", canvas, list.sortRare, "レア");
			Btn("CancelButton", canvas, list.pushCancelButton, "キャンセル");
		}

		/// <summary>One tile set for every field: its tiles and what each carries.</summary>
		sealed class FieldTiles
		{
			/// <summary>
			/// The set is made at runtime. FieldTileSet checks it against null to decide whether to
			/// rebuild the tiles.
			/// </summary>
			public TileSet set = ScriptableObject.CreateInstance<TileSet>();

			/// <summary>
			/// Every tile is size 16 with a collider covering the whole cell. trigger only sets
			/// that collider's isTrigger.
			/// </summary>
			public Tile Add(bool trigger)
			{
				var tile = set.AddTile();
				tile.size = 16;
				tile.SetTileCollider(typeof(TileBoxCollider));
				tile.tileCollider.isTrigger = trigger;
				return tile;
			}

			/// <summary>
			/// Adds a T component to the tile and lets setUp fill its fields before the tile is
			/// returned.
			/// </summary>
			public Tile Add<T>(bool trigger, Action<T> setUp) where T : TileComponent
			{
				var tile = Add(trigger);
				setUp(tile.AddComponent<T>());
				return tile;
			}
		}

		/// <summary>A map of the field, named as the scripts look it up, with its tiles placed.</summary>
		static Map FieldMap(string name, Vector3 origin, TileSet set, int width, int height)
		{
			var map = new GameObject(name).AddComponent<Map>();
			map.transform.position = origin;
			map.tileSet = set;
			map.Resize(width, height, Map.HorizontalPivot.Left, Map.VerticalPivot.Bottom);
			return map;
		}

		static void Put(Map map, int x, int y, Tile tile)
		{
			map.PutTile(new Point2(x, y), tile, 0, Point2.zero, false, false, false);
		}

		/// <summary>
		/// What every field has: the board for its UI, the player with the facing probe, the foot
		/// probe, the camera, and its three maps.
		/// </summary>
		static Map[] Field(Vector3 origin, int width, int height, Vector3 home)
		{
			Screen();
			var player = new GameObject("Player");
			var control = player.AddComponent<FieldControl>();
			// The home position becomes the player's defX and defY.
			control.defX = home.x;
			control.defY = home.y;
			control.playerAnim = player.AddComponent<Animator>();
			var body = player.AddComponent<PolygonCollider2D>();
			body.pathCount = 1;
			// A 0.6 by 0.6 square around the player's centre. It is narrower than one cell, so the
			// player fits through gaps one cell wide.
			body.SetPath(0, new[] { new Vector2(-0.3f, -0.3f), new Vector2(0.3f, -0.3f), new Vector2(0.3f, 0.3f), new Vector2(-0.3f, 0.3f) });
			player.AddComponent<Rigidbody2D>();
			var aye = new GameObject("AyeAtari");
			aye.transform.SetParent(player.transform, false);
			aye.AddComponent<FieldAyeAtariScript>();
			// The AyeAtari probe is a child of the player, so it moves with it. Its trigger box
			// keeps the default size.
			aye.AddComponent<BoxCollider2D>().isTrigger = true;
			var foot = new GameObject("PlayerFootAtari");
			foot.AddComponent<FieldPlayerFootAtariScript>();
			var footBox = foot.AddComponent<BoxCollider2D>();
			footBox.isTrigger = true;
			// The foot probe is a separate half-cell trigger box. Its kinematic body is not moved
			// by physics forces.
			footBox.size = new Vector2(0.5f, 0.5f);
			foot.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Kinematic;
			new GameObject("MapCamera").AddComponent<FieldCameraScript>().cameraZBuf = -10f;
			// The three maps share origin, size and tile set, so cell (x, y) is the same spot in
			// each.
			return new[] { FieldMap("物マップ", origin, s_FieldTiles.set, width, height), FieldMap("イベントマップ", origin, s_FieldTiles.set, width, height), FieldMap("エンカウントマップ", origin, s_FieldTiles.set, width, height) };
		}

		static FieldTiles s_FieldTiles;
		/// <summary>
		/// These tiles are static, so both field scenes reuse the same instances.
		/// </summary>
		static Tile s_Wall, s_Door, s_Ledge, s_ToField00002, s_ToField00003, s_Conveyor, s_Grass, s_Sand;

		static void FieldTileSet()
		{
			// Unity's null check on the set also treats a destroyed set as missing, so it gets
			// rebuilt.
			if (s_FieldTiles != null && s_FieldTiles.set != null)
			{
				return;
			}
			s_FieldTiles = new FieldTiles();
			s_Wall = s_FieldTiles.Add(false);
			s_Door = s_FieldTiles.Add<GoSceneTileScript>(false, t => t.nextSceneName = "MainMenu");
			s_Ledge = s_FieldTiles.Add<CharaJumpMoveTileScript>(false, t => t.moveDirect = CharaJumpMoveTileScript.MOVE_DIRECT_DOWN);
			// The ledge is its top edge, so the jump's 0.8 carries the hero clear of it.
			s_Ledge.SetTileCollider(typeof(TilePolygonCollider));
			((TilePolygonCollider)s_Ledge.tileCollider).points = new List<Vector2> { new Vector2(-0.5f, 0.4f), new Vector2(0.5f, 0.4f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };
			// Arrival (2.5, 6.5) is the centre of Field00002's home cell (2, 6). That is two cells
			// east of its way back at (0, 6), so the player does not start on that trigger.
			s_ToField00002 = s_FieldTiles.Add<GoFieldTileScript>(true, t => { t.nextSceneName = "Field00002"; t.nextX = 2.5f; t.nextY = 6.5f; t.direct = CommonStatus.DIRECT_RIGHT; });
			// Arrival x 473.5 minus Field00003's origin 455 is 18.5, the centre of cell (18, 9).
			// The trigger back east is at (21, 9), three cells away.
			s_ToField00003 = s_FieldTiles.Add<GoFieldTileScript>(true, t => { t.nextSceneName = "Field00003"; t.nextX = 473.5f; t.nextY = 9.5f; t.direct = CommonStatus.DIRECT_LEFT; });
			// The conveyor pushes right at speed 0.05.
			s_Conveyor = s_FieldTiles.Add<CharaMoveTileScript>(true, t => { t.moveDirect = CharaMoveTileScript.MOVE_DIRECT_RIGHT; t.moveSpd = 0.05f; });
			// Grass and sand differ only in their encounter class.
			s_Grass = s_FieldTiles.Add<FieldEncountTileScript>(true, t => { t.encountClassName = "FieldEncount00001"; t.encountPar = 10; t.encountParMax = 101; });
			s_Sand = s_FieldTiles.Add<FieldEncountTileScript>(true, t => { t.encountClassName = "FieldEncount00007"; t.encountPar = 10; t.encountParMax = 101; });
		}

		/// <summary>
		/// Puts the wall on the first and last rows and columns. The corner cells are visited by
		/// both loops. On a 24 by 16 map the rows are y 0 and 15, and the columns x 0 and 23.
		/// </summary>
		static void Border(Map map, Tile wall)
		{
			for (int x = 0; x < map.width; x++)
			{
				Put(map, x, 0, wall);
				Put(map, x, map.height - 1, wall);
			}
			for (int y = 0; y < map.height; y++)
			{
				Put(map, 0, y, wall);
				Put(map, map.width - 1, y, wall);
			}
		}

		/// <summary>
		/// Every NPC gets the same walking timings and faces down at first. Only name, position,
		/// chip path and event class differ.
		/// </summary>
		static FieldNpcScript Npc(string name, Vector3 position, string chip, string eventClass)
		{
			var npc = new GameObject(name).AddComponent<FieldNpcScript>();
			npc.transform.position = position;
			npc.chipFilePath = chip;
			npc.eventClassName = eventClass;
			npc.npcTouchToPlayer = true;
			npc.walkSpd = 0.02f;
			npc.walkUpdateTime = 120;
			npc.walkingTime = 20;
			npc.randDirectUpdateTime = 180;
			npc.walkAnimeSpeed = 8;
			npc.direct = FieldNpcScript.DIRECT_DOWN;
			// The sprite goes on a child named Image. Signs pass an empty chip path.
			var image = new GameObject("Image", typeof(SpriteRenderer));
			image.transform.SetParent(npc.transform, false);
			// For an NPC placed at a cell centre, the 0.8 box leaves a 0.1 gap to each cell edge.
			npc.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(0.8f, 0.8f);
			return npc;
		}

		/// <summary>
		/// The home field: walls all round with the door out at the top, a ledge to jump down, the
		/// way east to Field00002, a conveyor, grass with encounters, two NPCs, a push block and an
		/// exit marker.
		/// </summary>
		static void Field00003()
		{
			FieldTileSet();
			// Cells are laid from x 455 in world space. The home (466.5, 9.5) is the centre of
			// cell (11, 9), in the door's column.
			var origin = new Vector3(455f, 0f, 0f);
			var maps = Field(origin, 24, 16, new Vector3(466.5f, 9.5f, 0f));
			new GameObject("Field").AddComponent<Field00003MainScript>();
			Border(maps[0], s_Wall);
			// Putting the door after Border replaces the wall at (11, 15) in the top row.
			Put(maps[0], 11, 15, s_Door);
			for (int x = 14; x < 18; x++)
			{
				// Ledge cells run from (14, 6) to (17, 6).
				Put(maps[0], x, 6, s_Ledge);
			}
			Put(maps[1], 21, 9, s_ToField00002);
			for (int x = 2; x < 6; x++)
			{
				// Conveyor cells run from (2, 12) to (5, 12).
				Put(maps[1], x, 12, s_Conveyor);
			}
			// Grass fills a block starting at cell (3, 2), sized 6 and 3.
			maps[2].FillTile(new Point2(3, 2), 6, 3, s_Grass, 0, false, false);
			// NPC positions are offset by origin because cell coordinates are relative to the map.
			// (14.5, 11.5) is the centre of cell (14, 11).
			Npc("しぃ", origin + new Vector3(14.5f, 11.5f, 0f), "CharaChip/しぃチップ", "FieldEvent00001");
			Npc("掲示板", origin + new Vector3(8.5f, 9.5f, 0f), "", "FieldEvent00013");
			// The block starts at cell (11, 12), is pushed up one unit at speed 0.1, and has a 0.9
			// box.
			var block = new GameObject("PushBlock").AddComponent<FieldPushScript>();
			block.transform.position = origin + new Vector3(11.5f, 12.5f, 0f);
			block.pushDirect = FieldPushScript.PUSH_DIRECT_UP;
			block.pushMoveSpd = 0.1f;
			block.moveValue = 1f;
			block.gameObject.AddComponent<Rigidbody2D>();
			block.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(0.9f, 0.9f);
		}

		/// <summary>The desert to the east: sand with encounters, the way back west, and a sign.</summary>
		static void Field00002()
		{
			FieldTileSet();
			// The origin is zero, so world coordinates equal cell coordinates here.
			var maps = Field(Vector3.zero, 16, 12, new Vector3(2.5f, 6.5f, 0f));
			new GameObject("Field").AddComponent<FieldMainScript>().bgmIndex = 2;
			Border(maps[0], s_Wall);
			// Opens the west wall at (0, 6) so the player can reach the trigger placed in the same
			// cell on map 1.
			maps[0].RemoveTile(new Point2(0, 6), false);
			Put(maps[1], 0, 6, s_ToField00003);
			maps[2].FillTile(new Point2(5, 2), 8, 8, s_Sand, 0, false, false);
			Npc("看板", new Vector3(3.5f, 9.5f, 0f), "", "FieldEvent00008");
			// An object trigger, not a tile, at cell (14, 1). It leads to (466.5, 9.5), which is
			// Field00003's home.
			var exit = new GameObject("ExitToHome").AddComponent<GoFieldScript>();
			exit.transform.position = new Vector3(14.5f, 1.5f, 0f);
			exit.nextSceneName = "Field00003";
			exit.nextX = 466.5f;
			exit.nextY = 9.5f;
			exit.direct = CommonStatus.DIRECT_DOWN;
			exit.gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
		}
	}
}
