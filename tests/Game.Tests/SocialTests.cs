/*
 * Plays the collection book, its ranking, the daily PvP rankings, the bulletin board and PvP
 * through the console player. Other players' data goes straight into backend rows through Row
 * before a screen opens, and the game's own uploads are checked by reading rows back with Rows.
 * The PvP tests share three helpers. Member fills a team slot from the character list, Rival seeds
 * an opponent with three fixed characters, and ToTaisen opens the PvP screen with a full team.
 * Today's rankings match the Date field as yyyy/MM/dd text, so only rows stamped with Today take
 * part.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NCMB;
using Player;
using UnityEngine;
using Xunit;
using static Game.Tests.Session;

namespace Game.Tests
{
	/// <summary>The collection book, rankings, bulletin board and PvP.</summary>
	public class SocialTests
	{
		/// <summary>
		/// This uses the same yyyy/MM/dd text that TaisenScoreData's Date field is matched against.
		/// </summary>
		static readonly string Today = DateTime.Now.ToString("yyyy/MM/dd");

		[Fact]
		public void TheCollectionBookShowsFoundAndDefeatedCharacters()
		{
			using (var s = new Session().ToMainMenu())
			{
				// Each record is uploaded on its own; the first upload makes the row.
				ZukanFunc.write(new Chara00064(1, 0), "FoundCharas");
				// These frames let that first row exist, so the writes below update it instead of
				// adding rows.
				s.Run("frames 3");
				ZukanFunc.write(new Chara00065(1, 0), "FoundCharas");
				ZukanFunc.write(new Chara00064(1, 0), "CollectedCharas");
				s.Run("click ZukanButton", "frames 3");
				// Two are found and one is defeated, because Chara00064 is in both lists.
				Assert.Contains("ToubatsuText  \"発見：2\\n討伐：1\"", s.Show());
				// Of the 100 records, 2 show a name and 98 show the placeholder, and only one has
				// a detail button.
				Assert.Equal(100, s.Lines("ZukanCharaRecord(Clone)/NoText").Length);
				Assert.Single(s.Lines("SyousaiButton"));
				Assert.Equal(98, s.Lines("CharaNameText  \"？？？\"").Length);
				s.Run("click SyousaiButton", "frames 1");
				Assert.Contains("StatusText  \"名前：　オコジョ", s.Show());
				s.Run("click WazaButton", "frames 2");
				Assert.Contains("WazaPopup(Clone)/WazaList/WazaRecord/WazaName", s.Show());
				s.Run("click WazaPopup(Clone)/CloseButton", "click DropItemButton", "frames 1");
				Assert.Contains("DropPopupTitle  \"オコジョ が落とすアイテム\"", s.Show());
				var zukan = Session.Rows("ZukanData").Single();
				Assert.Equal(1L, zukan["CollectedCharasNum"]);
				// Both counts come back from the row as longs.
				Assert.Equal(2L, zukan["FoundCharasNum"]);
			}
		}

		[Fact]
		public void TheCollectionRankingLeavesOutBannedPlayers()
		{
			using (var s = new Session().ToMainMenu())
			{
				Row("ZukanData", ("PlayerID", "p1"), ("PlayerName", "一位"), ("CollectedCharasNum", 30), ("FoundCharasNum", 40));
				// This PlayerID is on the ban list in the seeded store, so its 99/99 row never
				// appears.
				Row("ZukanData", ("PlayerID", "banned-player-0001"), ("PlayerName", "ずる"), ("CollectedCharasNum", 99), ("FoundCharasNum", 99));
				Row("ZukanData", ("PlayerID", "p2"), ("PlayerName", "二位"), ("CollectedCharasNum", 12), ("FoundCharasNum", 20));
				s.Run("click ZukanRankingButton", "frames 6");
				var names = s.Lines("PlayerNameText");
				Assert.Equal(2, names.Length);
				Assert.Contains("一位", names[0]);
				// Ranking is by collected count, 30 before 12, and the score shows collected /
				// found.
				Assert.Contains("RankText  \"2\"", s.Show());
				Assert.Contains("ScoreText  \"12 / 20\"", s.Show());
				Assert.DoesNotContain("ずる", s.Show());
			}
		}

		[Fact]
		public void TodaysRankingsRankByScoreWinsAndStrengthWithTiesSharingARank()
		{
			using (var s = new Session().ToMainMenu())
			{
				Row("TaisenScoreData", ("PlayerID", "p1"), ("PlayerName", "A"), ("Date", Today), ("Score", 0), ("WinCnt", 3), ("Strength", 900));
				Row("TaisenScoreData", ("PlayerID", "p2"), ("PlayerName", "B"), ("Date", Today), ("Score", 0), ("WinCnt", 7), ("Strength", 100));
				Row("TaisenScoreData", ("PlayerID", "p3"), ("PlayerName", "C"), ("Date", Today), ("Score", 0), ("WinCnt", 3), ("Strength", 300));
				// This row carries another date, so it is left out despite having the highest
				// numbers.
				Row("TaisenScoreData", ("PlayerID", "p4"), ("PlayerName", "old"), ("Date", "2000/01/01"), ("Score", 9999), ("WinCnt", 99), ("Strength", 9999));
				s.Run("click RankingButton", "frames 6");
				// Takes a list's RankText lines and keeps the quoted part, such as "\"2\"".
				Func<string, string[]> ranks = list => s.Lines(list + "/").Where(l => l.Contains("RankText")).Select(l => l.Substring(l.IndexOf('"'))).ToArray();
				// A top value of 0 is rank 1 too.
				Assert.Equal(new[] { "\"1\"", "\"1\"", "\"1\"" }, ranks("ScoreRanking"));
				// Wins of 7, 3 and 3 give ranks 1, 2 and 2: the two players on 3 share rank 2.
				Assert.Equal(new[] { "\"1\"", "\"2\"", "\"2\"" }, ranks("WinRanking"));
				var wins = s.Lines("WinRanking/").Where(l => l.Contains("PlayerNameText")).ToArray();
				Assert.Contains("\"B\"", wins[0]);
				var strength = s.Lines("StrengthRanking/").Where(l => l.Contains("ScoreText")).ToArray();
				// Strength 900 is the highest of today's rows, so it is listed first.
				Assert.Contains("\"900\"", strength[0]);
				Assert.DoesNotContain("old", s.Show());
			}
		}

		[Fact]
		public void TheBoardTakesThreadsGathersRepliesAndPaysThreadPower()
		{
			using (var s = new Session().ToMainMenu())
			{
				s.Run("click KeijibanButton", "frames 3");
				Assert.Single(s.Lines("CreateButton"));
				// The board starts with thread power 1 and one open slot.
				Assert.Contains("SureRyoku  \"スレ力： 1\"", s.Show());
				s.Run("click CreateButton", "frames 1", "type Naiyou/InputField 本文", "click SakuseiButton", "frames 1");
				// A post with text but no title is refused with a popup.
				Assert.Contains("タイトルを入れてね", s.Show());
				s.Run("click TojiruPopupButton", "type Title/InputField モナモン攻略", "click SakuseiButton", "frames 3");
				Assert.Contains("keijibanRecord0/KeijibanText  \"モナモン攻略", s.Show());
				Assert.Contains("ResuCount  \"1 レス\"", s.Show());
				Assert.Single(Session.Rows("SureData"));
				SaveManager.switchSaveGroup(0);
				// Backdating the last visit by 1005 minutes makes the count grow from 1 to 1006 on
				// reopening, one reply per minute.
				SaveManager.secureSave("lastTime_keijiban0", DateTime.Now.AddMinutes(-1005).ToString());
				SaveManager.saveExec();
				CommonStatus.itemBox.addItem(new Item00002(1));
				s.Run("click BackButton", "frames 2", "click KeijibanButton", "frames 3");
				Assert.Single(s.Lines("keijibanRecord1/CreateButton"));
				Assert.Contains("ResuCount  \"1006 レス\"", s.Show());
				s.Run("click KaisyuButton", "frames 2");
				// Collecting raises thread power from 1 to 2, which opens a second slot.
				Assert.Equal(2, CommonStatus.sureRyoku);
				Assert.Contains("SureRyoku  \"スレ力： 2\"", s.Show());
				Assert.Equal(2, s.Lines("CreateButton").Length);
			}
		}

		static void Member(Session s, int slot, int choice)
		{
			// choice picks which CharaRecord's select button is clicked, and the frames let each
			// screen settle between clicks.
			s.Run("click Member" + slot, "frames 3", "click CharaRecord(Clone)#" + choice + "/Buttons/SelectButton", "frames 3");
		}

		[Fact]
		public void ThePvpTeamHasThreeMembersWithinItsCost()
		{
			using (var s = new Session().ToMainMenu())
			{
				s.Run("click TaisenButton", "frames 2");
				Member(s, 0, 1);
				Member(s, 1, 1);
				// The chosen member is saved in group 0 as TaisenMember_0 right away.
				Assert.Equal("Chara00001", Session.Load(0, "TaisenMember_0"));
				s.Run("click TaisenStartButton", "frames 1");
				Assert.Contains("ErrMes  \"メンバーを3体選択してください\"", s.Show());
				Member(s, 2, 2);
				// With three members the total cost is 25 of the 50 allowed.
				Assert.Contains("総コスト 25/50", s.Show());
				CommonStatus.charaBox.taisenMember[0].hp = 0;
				s.Run("frames 200", "click TaisenStartButton", "frames 1");
				Assert.Contains("ErrMes  \"HP0のメンバーは出場できません\"", s.Show());
				CommonStatus.charaBox.taisenMember[0].hp = 1;
				CommonStatus.charaBox.addCharaData(new Chara00100(1, 0));
				// Slot 2 is replaced through the cost sort, which brings the total to 51, one over
				// the cap.
				s.Run("click Member2/HazusuButton", "frames 2", "click Member2", "frames 3", "click SortCost", "frames 2", "click CharaRecord(Clone)/Buttons/SelectButton", "frames 3");
				Assert.Contains("総コスト 51/50", s.Show());
				s.Run("frames 200", "click TaisenStartButton", "frames 1");
				Assert.Contains("以下にしてください", s.Show());
				s.Run("click Member1", "frames 3", "click SyousaiButton", "frames 2");
				Assert.Contains("scene: Yousu", s.Show());
				s.Run("click ModoruButton", "frames 2");
				Assert.Contains("scene: TaisenSelectChara", s.Show());
			}
		}

		static void Rival(string id, string name, int strength)
		{
			// Every rival fields the same three level-1 characters; only the id, name and Strength
			// differ.
			Row("TaisenData", ("PlayerID", id), ("PlayerName", name), ("Strength", strength),
				("ClassName0", "Chara00064"), ("Lv0", 1), ("Hosei0", 0),
				("ClassName1", "Chara00065"), ("Lv1", 1), ("Hosei1", 0),
				("ClassName2", "Chara00066"), ("Lv2", 1), ("Hosei2", 0));
		}

		static Session ToTaisen(string dataPath = null)
		{
			var s = new Session(dataPath).ToMainMenu();
			s.Run("click TaisenButton", "frames 2");
			Member(s, 0, 1);
			Member(s, 1, 1);
			Member(s, 2, 1);
			return s;
		}

		[Fact]
		public void APvpMatchFindsARivalAndScoresTheResult()
		{
			using (var s = ToTaisen())
			{
				// Of the three rivals, the match picks "ライバル", passing over the banned player and
				// the one at 100000.
				Rival("banned-player-0001", "ずる", 1);
				Rival("rival-1", "ライバル", 10);
				Rival("rival-2", "つよすぎ", 100000);
				// The last upload was made while the first member held an item.
				Row("TaisenData", ("PlayerID", CommonStatus.getId()), ("Mochimono0ClassName0", "Item01001"));
				s.Run("click TaisenStartButton", "frames 8");
				Assert.Contains("scene: Battle", s.Show());
				Assert.Contains("EnemyPlayerName  \"対戦相手 ＞＞ライバル\"", s.Show());
				Assert.Equal(new[] { "Chara00064", "Chara00065", "Chara00066" }, CommonStatus.charaBox.taisenEnemys.Select(c => c.className));
				var mine = Session.Rows("TaisenData").Single(r => (string)r["PlayerID"] == CommonStatus.getId());
				Assert.Equal(Session.Load(0, "TaisenMember_0"), mine["ClassName0"]);
				// Starting a match uploads the player's own row again, so the item field seeded
				// above becomes "" and ClassName0 matches the saved member.
				Assert.Equal("", mine["Mochimono0ClassName0"]);
				Assert.Contains("こうさん", s.Show());
				// A lose score is stored before the battle, so ending the app mid-battle can still
				// be charged later.
				Assert.NotNull(Session.Load(0, "ButsugiriTaisenLoseScore"));
				s.Run("click GiveupButton", "frames 2", "click YesButton", "frames 6");
				Assert.Contains("scene: TaisenResult", s.Show());
				Assert.Contains("Canvas/Lose", s.Show());
				Assert.DoesNotContain("Canvas/Win", s.Show());
				Assert.Contains("今日のスコア 0 pt", s.Show());
				// Once the result is shown, the committed value is "0", so the loss is not charged
				// a second time.
				Assert.Equal("0", s.Committed(0, "ButsugiriTaisenLoseScore"));
				Assert.Contains("Share: 対戦で負けてしまった！", s.Printed("click TweetButton", "frames 70"));
				// A win adds the rivals' strength to today's score.
				TaisenResultScript.win = true;
				SceneChanger.goScene("TaisenResult");
				s.Run("frames 6");
				var score = Session.Rows("TaisenScoreData").Single();
				Assert.Equal(CommonStatus.charaBox.getTaisenWinScore(), score["Score"]);
				Assert.Equal(1L, score["WinCnt"]);
				Assert.Equal(1L, score["LoseCnt"]);
				Assert.Contains("Canvas/Win", s.Show());
			}
		}

		[Fact]
		public void APvpBattleCutOffCountsAsALossAtTheNextStart()
		{
			// Nobody has been banned yet.
			var dataPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
			// A copy of the seed without BanList is written into the folder first, so the
			// session's backend starts from it.
			Directory.CreateDirectory(dataPath);
			using (var seed = new StreamReader(typeof(NCMBObject).Assembly.GetManifestResourceStream("NCMB.seed.json")))
			{
				var store = System.Text.Json.Nodes.JsonNode.Parse(seed.ReadToEnd()).AsObject();
				store.Remove("BanList");
				File.WriteAllText(Path.Combine(dataPath, "ncmb-store.json"), store.ToJsonString());
			}
			using (var s = ToTaisen(dataPath))
			{
				Rival("rival-1", "ライバル", 10);
				s.Run("click TaisenStartButton", "frames 8");
				Assert.Contains("scene: Battle", s.Show());
				var lose = CommonStatus.charaBox.getTaisenLoseScore();
				var strength = CommonStatus.charaBox.getTaisenMemberStrength();
				// Today's row starts at 1000 points, 2 wins and 0 losses.
				Row("TaisenScoreData", ("PlayerID", CommonStatus.getId()), ("Date", Today), ("Score", 1000L), ("WinCnt", 2L), ("LoseCnt", 0L));
				// The app ends mid-battle; each later start looks once.
				for (int i = 0; i < 2; i++)
				{
					// Each restart uses the same folder; the second finds the loss already
					// committed as "0" and leaves the row at 1000 + lose with one loss.
					using (var again = s.Restart())
					{
						again.Run("frames 14");
						var row = Session.Rows("TaisenScoreData").Single();
						Assert.Equal(1000 + lose, row["Score"]);
						Assert.Equal(1L, row["LoseCnt"]);
						Assert.Equal(2L, row["WinCnt"]);
						Assert.Equal(strength, row["Strength"]);
						Assert.Equal("0", again.Committed(0, "ButsugiriTaisenLoseScore"));
					}
				}
			}
		}

		[Fact]
		public void AnOutdatedAppIsSentToTheStore()
		{
			using (var s = ToTaisen())
			{
				var admin = Session.Rows("AdminData").Single();
				// Setting the required version above the app's makes the start show an update
				// popup instead of a battle.
				admin["Value"] = "9.99";
				admin.Save(null);
				s.Run("click TaisenStartButton", "frames 8");
				Assert.Contains("scene: Taisen", s.Show());
				Assert.Contains("UpdatePopupText  \"アプリの最新版があります", s.Show());
				// The update button calls the store opener through AndroidJavaClass, which shows
				// in the printed output.
				Assert.Contains("AndroidJavaClass jp.ne.donuts.storeopener.StoreOpener.Open()", s.Printed("click UpdatePopupButton"));
			}
		}
	}
}
