using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The adventure team, and walking the field scenes: tiles, NPCs and encounters.</summary>
	public class FieldTests
	{
		const string Up = "drag 320 500 320 900 ";
		const string Down = "drag 320 900 320 500 ";
		const string Right = "drag 200 500 600 500 ";
		const string Left = "drag 600 500 200 500 ";

		static Session ToField()
		{
			var s = new Session().ToMainMenu();
			// A tap first: a drag another test left unfinished leaves shared drag state behind.
			s.Run("click BoukenButton", "frames 2", "click Member0", "frames 2", "click SelectButton", "frames 2", "click StartButton", "frames 20", "drag 0 0 0 0 1");
			return s;
		}

		static Transform Player()
		{
			return GameObject.Find("Player").transform;
		}

		static void Place(float x, float y)
		{
			Player().position = new Vector3(x, y, 0f);
		}

		[Fact]
		public void TheTeamIsChosenWithinItsCostAndStartsAtTheLastField()
		{
			using (var s = new Session().ToMainMenu())
			{
				s.Run("click BoukenButton", "frames 2", "click StartButton");
				Assert.Contains("メンバーを1体以上選択してください", s.Show());
				s.Run("click TojiruPopupButton", "click Member0", "frames 2", "click SelectButton#2", "frames 2");
				Assert.Equal("Chara00002", Session.Load(0, "BoukenMember_0"));
				Assert.Contains("Member0/Label  \"しぃ Lv.1\\nHP 25 / 25\\nコスト 5\"", s.Show());
				Assert.Contains("総コスト 5/100", s.Show());
				s.Run("click Member1", "frames 2", "click SyousaiButton", "frames 2");
				Assert.Contains("Canvas/Title  \"モナー のようす\"", s.Show());
				s.Run("click ModoruButton", "frames 2", "click CancelButton", "frames 2", "click Member0/HazusuButton", "frames 2");
				Assert.Equal("", Session.Load(0, "BoukenMember_0") ?? "");
				foreach (var chara in new CharaBase[] { new Chara00048(1, 0), new Chara00050(1, 0), new Chara00100(1, 0) })
				{
					CommonStatus.charaBox.addCharaData(chara);
				}
				for (int i = 0; i < 3; i++)
				{
					s.Run("click Member" + i, "frames 2", "click SortCost", "frames 2", "click SelectButton", "frames 2");
				}
				Assert.Contains("総コスト 121/100", s.Show());
				s.Run("click StartButton");
				Assert.Contains("メンバーの合計コストは100以下にしてください", s.Show());
				s.Run("click TojiruPopupButton", "click Member2/HazusuButton", "frames 2", "click StartButton", "frames 2");
				Assert.Contains("scene: Field00003", s.Show());
				CommonStatus.saveLastFieldName("Field00002");
				s.Run("click Canvas/BackButton");
				SceneChanger.goScene("Bouken");
				s.Run("frames 2", "click HajimekaraButton", "click YesNoPopupYesButton", "frames 2");
				Assert.Contains("scene: Field00003", s.Show());
				Assert.Equal(466.5f, Player().position.x);
			}
		}

		[Fact]
		public void EnteringAFieldPlacesThePlayerAndWaitsForTheStartAnimation()
		{
			using (var s = new Session().ToMainMenu())
			{
				CommonStatus.playerX = 470.5f;
				CommonStatus.playerY = 4.5f;
				CommonStatus.playerDirect = CommonStatus.DIRECT_LEFT;
				CommonStatus.saveMapPosition("Field00003");
				s.Run("click BoukenButton", "frames 2", "click Member0", "frames 2", "click SelectButton", "frames 2", "click StartButton", "frames 3");
				Assert.Equal(470.5f, Player().position.x);
				Assert.Contains("anim モナーSLAnim", s.Show());
				// During the start animation a drag does nothing.
				s.Run(Right + "5");
				Assert.Equal(470.5f, Player().position.x);
				s.Run("frames 20", "drag 0 0 0 0 1", Right + "20");
				Assert.True(Player().position.x > 470.5f);
				var camera = GameObject.Find("MapCamera").transform.position;
				Assert.Equal(Player().position.x, camera.x);
				Assert.Equal(-10f, camera.z);
			}
		}

		[Fact]
		public void DragsTurnAndWalkPinchesZoomAndLeavingSavesThePlace()
		{
			using (var s = ToField())
			{
				s.Run("drag 320 500 325 500 3");
				Assert.Contains("anim モナーSFAnim at (466.50, 9.50)", s.Show());
				s.Run("drag 320 500 340 500 3");
				Assert.Contains("anim モナーSRAnim at (466.50, 9.50)", s.Show());
				// A long drag down ends at the bottom wall (row 0): the hero's edge stops within one step of it.
				s.Run(Down + "200");
				Assert.InRange(Player().position.y, 1.3f, 1.36f);
				Assert.Contains("anim モナーSFAnim", s.Show());
				var camera = GameObject.Find("MapCamera").GetComponent<FieldCameraScript>();
				s.Run("pinch 200 20");
				Assert.True(camera.cameraZoom > 0f);
				s.Run("pinch -400 30");
				Assert.True(camera.cameraZoom < 0f);
				var place = Player().position;
				SceneChanger.goScene("MainMenu");
				s.Run("frames 1");
				Assert.Equal(place.x, float.Parse(Session.Load(1, "Field00003_PlayerX")));
				Assert.Equal(place.y, float.Parse(Session.Load(1, "Field00003_PlayerY")));
				Assert.Equal("Field00003", Session.Load(1, "lastFieldName"));
			}
		}

		[Fact]
		public void TilesMoveTheHero()
		{
			using (var s = ToField())
			{
				// The ledge below (14..17, 6), its top edge, jumps when faced downwards.
				Place(470.5f, 7.6f);
				s.Run(Down + "20");
				var control = Player().GetComponent<FieldControl>();
				Assert.Equal(40, control.jumpTime);
				s.Run("frames 45");
				// The hero stopped within one step (0.06) above 7.3; the jump carries 0.8 further down.
				Assert.InRange(Player().position.y, 6.5f, 6.56f);
				Assert.False(Player().GetComponent<PolygonCollider2D>().isTrigger);
				// After a jump the finger must leave the screen once before the next move.
				s.Run("drag 0 0 0 0 1");
				// The conveyor at (2..5, 12) carries to the right.
				Place(458.5f, 12.5f);
				s.Run("frames 10");
				Assert.True(Player().position.x > 458.6f);
				// The block at (11, 12) slides up when pushed from below.
				var block = GameObject.Find("PushBlock").transform;
				Place(466.5f, 11.3f);
				s.Run(Up + "15", "frames 30");
				Assert.True(block.position.y > 13f);
				// The door in the top wall leads out, past the block that now stands.
				Place(466.5f, 14.5f);
				s.Run(Up + "30", "frames 2");
				Assert.Contains("scene: MainMenu", s.Show());
				s.Run("click BoukenButton", "frames 2", "click StartButton", "frames 20");
				// The way east leads to Field00002, facing right at (2.5, 6.5).
				Place(475.5f, 9.5f);
				// The drag that went through the door ended outside the field: lift the finger once.
				s.Run("drag 0 0 0 0 1", Right + "20", "frames 3");
				Assert.Contains("scene: Field00002", s.Show());
				Assert.Equal(CommonStatus.DIRECT_RIGHT, CommonStatus.playerDirect);
				Assert.InRange(Player().position.x, 2.5f, 2.6f);
				Assert.Equal(6.5f, Player().position.y);
				// The marker in the corner leads home through the change animation.
				Place(14.5f, 1.5f);
				s.Run("frames 16");
				Assert.NotNull(GamePlayer.FindActive("FieldChangeAnime(Clone)"));
				s.Run("frames 20");
				Assert.Contains("scene: Field00003", s.Show());
			}
		}

		[Fact]
		public void NpcsTalkAndOpenTheirBoards()
		{
			using (var s = ToField())
			{
				// Walking into しぃ starts her talk; she stops the hero.
				Place(468.2f, 11.5f);
				s.Run(Right + "15");
				var control = Player().GetComponent<FieldControl>();
				Assert.True(control.stop);
				Assert.Contains("FieldMessage(Clone)/MessageText", s.Show());
				var stopped = Player().position;
				Assert.InRange(stopped.x, 468.74f, 468.8f);
				for (int i = 0; i < 5 && GamePlayer.FindActive("MessageFrame") != null; i++)
				{
					s.Run("click MessageFrame", "frames 1");
				}
				Assert.False(control.stop);
				Assert.DoesNotContain("FieldMessage", s.Show());
				// The talk cleared the held finger: the hero stands still and does not walk into her again.
				s.Run("frames 10");
				Assert.Equal(stopped, Player().position);
				Assert.DoesNotContain("FieldMessage", s.Show());
				Place(464.1f, 9.5f);
				s.Run("frames 2");
				Assert.Contains("モナモンの最新情報が載ってるモナ", s.Show());
				s.Run("click MessageFrame", "frames 1");
				Assert.Contains("News(Clone)/CloseButton", s.Show());
				Assert.True(control.stop);
				s.Run("click News(Clone)/CloseButton", "frames 1");
				Assert.False(control.stop);
			}
		}

		[Fact]
		public void GrassRollsEncountersThatLeadToBattle()
		{
			using (var s = ToField())
			{
				Place(460.5f, 5.5f);
				for (int i = 0; i < 20 && !s.Show().Contains("EncountMask"); i++)
				{
					s.Run(Down + "5");
				}
				Assert.Contains("EncountMask(Clone)", s.Show());
				Assert.Single(CommonStatus.charaBox.boukenEnemys);
				Assert.Contains(new FieldEncount00001().encountCharas, c => c.className == CommonStatus.charaBox.boukenEnemys[0].className);
				Assert.Contains("playing: TaisenBGM", s.Show());
				s.Run("frames 40");
				Assert.Equal("Battle", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
				Assert.Equal("Field00003", CommonStatus.backSceneName);
				Assert.Equal(CommonStatus.BATTLE_MODE_YASEI, CommonStatus.battleMode);
				Assert.NotNull(Session.Load(1, "Field00003_PlayerY"));
			}
		}
	}
}
