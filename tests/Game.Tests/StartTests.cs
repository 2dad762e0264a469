/*
 * Drives the start flow and main-menu screens end to end through a Session harness that steps
 * frames, clicks and types by object path, renders the scene as text, and reads saved slots and
 * cloud rows. Each test opens a Session, mostly through ToMainMenu, inside a using block so it is
 * disposed afterwards. Assertions check both the rendered text and the static CommonStatus boxes,
 * so the order of Run commands matters: a screen only appears once enough frames have passed.
 */
using System.Collections.Generic;
using System.Linq;
using NCMB;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The start, presents, settings, party and character screens, the bag, school and sound.</summary>
	public class StartTests
	{
		/// <summary>
		/// Single throws unless exactly one UserData row exists, so this is only called after the
		/// start has created the player.
		/// </summary>
		static NCMBObject UserData()
		{
			return Session.Rows("UserData").Single();
		}

		[Fact]
		public void StartMakesThePlayerAndASecondStartLoadsIt()
		{
			using (var s = new Session())
			{
				s.Run("frames 10");
				// Ten frames reach the Splash scene and four more reach Init.
				Assert.Contains("scene: Splash", s.Show());
				s.Run("frames 4");
				Assert.Contains("scene: Init", s.Show());
				// The generated player ID is saved in slot 0 and must be ten characters long.
				var id = Session.Load(0, "ID");
				Assert.Equal(10, id.Length);
				Assert.Equal("Chara00001,Chara00002,Chara00007", Session.Load(6, "charaClassNames"));
				Assert.Equal(new[] { "Item00050", "Item01008" }, CommonStatus.itemBox.items.Select(i => i.className));
				Assert.Equal(3, CommonStatus.itemBox.items[0].num);
				// The row holds a long, so the expected value is written as 15L; a boxed int 15
				// would not compare equal.
				Assert.Equal(15L, UserData()["IshiNum"]);
				Assert.Equal(id, UserData()["PlayerID"]);
				s.Run("click StartButton", "frames 2");
				Assert.Contains("Canvas/Ishi/IshiNum  \"x15\"", s.Show());
				// Experience is added before the restart so the test can check that the level
				// survives it.
				CommonStatus.charaBox.charas[0].addExp(100);
				using (var again = s.Restart())
				{
					// Fourteen frames again pass Splash and Init, this time loading the saved
					// player instead of making one.
					again.Run("frames 14");
					Assert.Equal(id, Session.Load(0, "ID"));
					Assert.Equal(new[] { "Chara00001", "Chara00002", "Chara00007" }, CommonStatus.charaBox.charas.Select(c => c.className));
					Assert.True(CommonStatus.charaBox.charas[0].lv > 1);
					// Still two items, so the second start does not hand out the starting items
					// again.
					Assert.Equal(2, CommonStatus.itemBox.items.Count);
				}
			}
		}

		[Fact]
		public void PresentsComeOnceADay()
		{
			// Today's date in the yyyy/MM/dd form that GiveDateStart is written in, so the first
			// row is due today.
			var today = System.DateTime.Now.ToString("yyyy/MM/dd");
			// The session is made before the present rows are added, and those rows are in place
			// by the time it reaches the main menu.
			var first = new Session();
			// A present from today on, and one whose start date does not read as a date.
			Session.Row("PresentData", ("PresentId", "Today"), ("GiveDateStart", today), ("GiveDateEnd", "2099/12/31"), ("TargetUserId", "none"), ("ClassName", ""), ("ProcessCode", "P00001"), ("Num", 1), ("Message", "きょうから"));
			Session.Row("PresentData", ("PresentId", "Broken"), ("GiveDateStart", "いつか"), ("GiveDateEnd", "2099/12/31"), ("TargetUserId", "none"), ("ClassName", ""), ("ProcessCode", "P00001"), ("Num", 1), ("Message", "こわれた"));
			using (var s = first.ToMainMenu())
			{
				var screen = s.Show();
				Assert.Contains("PresentBoad(Clone)/PresentText  \"ムーンストーン5個をプレゼント！", screen);
				Assert.Contains("きょうから", screen);
				Assert.DoesNotContain("こわれた", screen);
				// The moonstone count rises from the starting 15 to 21 and the Item00050 stack
				// from 3 to 8 once the presents are given.
				Assert.Contains("x21", screen);
				Assert.Equal(8, CommonStatus.itemBox.items.Find(i => i.className == "Item00050").num);
				Assert.Contains(CommonStatus.charaBox.charas, c => c.className == "Chara00003");
				// Going to settings and back reloads the main menu, which is where a second round
				// of presents would show up.
				s.Run("click PresentBoad(Clone)/CloseButton", "click SettingButton", "frames 2", "click BackButton", "frames 8");
				screen = s.Show();
				Assert.DoesNotContain("PresentBoad", screen);
				Assert.Contains("x21", screen);
				s.Run("click BonusButton", "click NewsButton", "frames 1");
				// The daily bonus counts as already received.
				Assert.Contains("今日は受け取り済みです", s.Show());
				Assert.Contains("News(Clone)/CloseButton", s.Show());
				s.Run("click News(Clone)/CloseButton", "click TojiruPopupButton", "frames 1");
				Assert.DoesNotContain("News(Clone)", s.Show());
				Assert.DoesNotContain("TojiruPopup", s.Show());
			}
		}

		[Fact]
		public void SettingsSaveVolumesNamesAndPositionAndDeleteTheSave()
		{
			using (var s = new Session().ToMainMenu())
			{
				s.Run("click SettingButton", "frames 2", "click BgmDownButton", "click BgmDownButton", "click SeUpButton");
				// Two down clicks leave the BGM at 48, and the playing track's volume is that
				// value as a fraction, 0.48.
				Assert.Equal(48, CommonStatus.getBgmVolumeAsInt());
				Assert.Contains("playing: MainMenuBGM (volume 0.48)", s.Show());
				Assert.Contains("Canvas/SeVolume  \"50\"", s.Show());
				// Sound effects play at the SE volume.
				s.Run("click SeDownButton");
				Assert.Equal(49, CommonStatus.getSeVolumeAsInt());
				Assert.Contains("playing: 選択音1 (volume 0.49)", s.Show());
				// An empty name and an overlong name are both rejected, each opening a CheckError
				// popup and keeping the default name.
				foreach (var bad in new[] { "type NameInput", "type NameInput モナモンだいすきクラブの会長" })
				{
					s.Run(bad, "click NameSaveButton");
					Assert.Equal("名無し", CommonStatus.getPlayerName());
				}
				Assert.Equal(2, s.Lines("CheckError(Clone)").Length);
				s.Run("type NameInput モナー", "click NameSaveButton");
				Assert.Equal("モナー", CommonStatus.getPlayerName());
				// Answering No must leave no position saved in slot 1.
				s.Run("click MapPositionResetButton", "click YesNoPopupNoButton");
				Assert.Null(Session.Load(1, "Field00003_PlayerX"));
				// Yes saves Field00003 as the last field along with a fixed X position.
				s.Run("click MapPositionResetButton", "click YesNoPopupYesButton");
				Assert.Equal("Field00003", CommonStatus.loadLastFieldName());
				Assert.Equal(466.5f, float.Parse(Session.Load(1, "Field00003_PlayerX")));
				// Deleting the save quits the player and clears the ID, party and item slots.
				s.Run("click SaveDeleteButton");
				Assert.True(s.player.quit);
				Assert.Null(Session.Load(0, "ID"));
				Assert.Null(Session.Load(6, "charaClassNames"));
				Assert.Null(Session.Load(8, "items"));
			}
		}

		[Fact]
		public void PartyAndCharacterScreens()
		{
			using (var s = new Session().ToMainMenu())
			{
				s.Run("click TemochiButton", "frames 2");
				Assert.Equal(4, s.Lines("YousuButton  [button \"ようす\"]").Length);
				// The #2 suffix picks the second matching button.
				s.Run("click YousuButton#2", "frames 2");
				Assert.Contains("Canvas/Title  \"しぃ のようす\"", s.Show());
				// Setting sureRyoku to 6 makes each tap give 6 EXP, and the second tap brings the
				// character to level 2.
				CommonStatus.sureRyoku = 6;
				s.Run("click しぃ(Clone)", "frames 1");
				Assert.Contains("ExpText(Clone)  \"6 EXP↑\"", s.Show());
				s.Run("click しぃ(Clone)", "frames 1");
				Assert.Contains("LevelUp(Clone)", s.Show());
				Assert.Equal(2L, CommonStatus.charaBox.selectChara.lv);
				s.Run("click WazaButton", "frames 2");
				Assert.Contains("WazaRecord/WazaName  \"パンチ\"", s.Show());
				// Equipping Item01008 on Chara00002 records the owner in slot 8.
				s.Run("click WazaPopup/CloseButton", "click MochimonoButton", "frames 2", "click MochimonoRecord0/SelectButton", "frames 2", "click MochimonoSelectRecord/SelectButton", "frames 2");
				Assert.Contains("MochimonoRecord0/MochimonoName  \"Item01008\"", s.Show());
				Assert.Equal("Chara00002", Session.Load(8, "Item01008_owner"));
				CommonStatus.itemBox.addItem(new Item01013(1));
				CommonStatus.itemBox.addItem(new Item01012(1));
				s.Run("click MochimonoRecord0/SelectButton", "frames 2", "click MochimonoSelectRecord/SelectButton", "frames 2");
				Assert.Contains("MochimonoRecord0/MochimonoName  \"Item01013\"", s.Show());
				// Replacing the item clears the old owner key, which may then load as null, hence
				// the fallback to an empty string.
				Assert.Equal(string.Empty, Session.Load(8, "Item01008_owner") ?? string.Empty);
				// 21 + 21 is over the cap of 40.
				s.Run("click MochimonoRecord2/SelectButton", "frames 2", "click MochimonoSelectRecord/SelectButton", "frames 1");
				Assert.Contains("コストオーバーのため、装備できません！", s.Show());
				s.Run("click MochimonoSelectPopup/CancelButton", "click MochimonoRecord0/HazusuButton", "frames 2");
				Assert.DoesNotContain("Item01013", s.Show());
				Assert.Empty(CommonStatus.charaBox.selectChara.items);
			}
		}

		[Fact]
		public void TheBagUsesItems()
		{
			using (var s = new Session().ToMainMenu())
			{
				var mona = CommonStatus.charaBox.charas[0];
				// HP is saved at 1 so that using an item from the bag has something to heal.
				mona.hp = 1;
				mona.saveHp();
				// Two more ciders bring the stack to 8.
				CommonStatus.itemBox.addItem(new Item00003(2));
				s.Run("click ItemButton", "frames 2");
				Assert.Contains("ItemText  \"ストロベリーサイダー x8", s.Show());
				// The second character is at full HP, so the item is refused and the stack stays
				// unchanged.
				s.Run("click ItemRecord(Clone)/UseButton", "frames 2", "click TargetCharaRecord(Clone)#2/TargetCharaUseButton", "frames 1");
				Assert.Contains("HPが満タンです", s.Show());
				// On the first character the cider restores HP to maxHp and the stack drops to 7.
				s.Run("click TojiruPopupButton", "click TargetCharaRecord(Clone)/TargetCharaUseButton", "frames 2");
				Assert.Equal(mona.maxHp, mona.hp);
				Assert.Contains("ストロベリーサイダー x7", s.Show());
				Assert.Contains("HPが回復した！", s.Show());
				s.Run("click TojiruPopupButton", "click TargetCharaListPopup/CloseButton", "click ItemRecord(Clone)#3/UseButton", "frames 1");
				Assert.Contains("5個集めるとムーンストーン1個になる", s.Show());
			}
		}

		/// <summary>
		/// Returns the name of the first child of the active Kokuban object, or null when it has no
		/// children.
		/// </summary>
		static string Board()
		{
			foreach (Transform text in GamePlayer.FindActive("Kokuban").transform)
			{
				return text.name;
			}
			return null;
		}

		[Fact]
		public void SchoolBoardChangesOnTapAndNamesTheDuty()
		{
			using (var s = new Session().ToMainMenu())
			{
				s.Run("click SchoolButton", "frames 2");
				var board = Board();
				s.Run("click " + board, "frames 1");
				Assert.NotEqual(board, Board());
				// Line breaks are stripped so the name can be compared as one string.
				var duty = GamePlayer.FindActive("Nittyoku").GetComponent<UnityEngine.UI.Text>().text.Replace("\n", "");
				// Each ー in a character name is replaced by ｜ to match the way the board writes
				// it.
				Assert.Contains(CommonStatus.charaBox.charas, c => duty == "日直" + c.name.Replace("ー", "｜"));
			}
		}
	}
}
