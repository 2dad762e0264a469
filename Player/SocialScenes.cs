/*
 * Builds the collection book, ranking, bulletin board and PvP screens in code, in the same pattern
 * as the shop scenes: a canvas from Screen(), scene scripts added as components, lists put on
 * Board(), and buttons bound to methods of those scripts. The PvP screens link by scene name: each
 * member slot opens "TaisenSelectChara", which goes back to "Taisen", and the result screen also
 * returns there.
 */
using UnityEngine;
using UnityEngine.UI;
using static Player.Ui;

namespace Player
{
	/// <summary>The collection book, rankings, bulletin board and PvP.</summary>
	static partial class Scenes
	{
		static void Zukan()
		{
			var canvas = Screen();
			canvas.AddComponent<ZukanMainScript>();
			Txt("ToubatsuText", canvas);
			Add<ZukanListScript>("ZukanList", Board());
			BackButton(canvas, "MainMenu");
		}

		static void ZukanRanking()
		{
			var canvas = Screen();
			Add<ZukanRankingListScript>("RankingList", Board());
			BackButton(canvas, "MainMenu");
		}

		/// <summary>Today's rankings by score, wins and strength.</summary>
		static void Ranking()
		{
			var canvas = Screen();
			string[] names = { "ScoreRanking", "WinRanking", "StrengthRanking" };
			for (int kind = 0; kind < names.Length; kind++)
			{
				// kind is the loop index, so ScoreRanking gets 0, WinRanking 1 and StrengthRanking
				// 2; reordering the names array changes the kind each list gets.
				Add<RankingListScript>(names[kind], Board()).kind = kind;
			}
			BackButton(canvas, "MainMenu");
		}

		static void Keijiban()
		{
			var canvas = Screen();
			Add<TimerScript>("Timer", canvas);
			Add<KeijibanSureRyokuScript>("SureRyoku", canvas).gameObject.AddComponent<Text>();
			Add<KeijibanListScript>("KeijibanList", Board());
			BackButton(canvas, "MainMenu");
		}

		static void Taisen()
		{
			var canvas = Screen();
			for (int i = 0; i < 3; i++)
			{
				// Makes three member slots with memberIndex 0 to 2. Each record's Label, AA and
				// HazusuButton are made under the record's own object, and that remove button
				// calls this record's hazusuButtonPush.
				var record = BtnWith<TaisenCharaRecordScript>("Member" + i, Board(), s => s.push);
				record.memberIndex = i;
				record.sceneName = "TaisenSelectChara";
				record.label = Txt("Label", record.gameObject);
				Obj("AA", record.gameObject);
				Btn("HazusuButton", record.gameObject, record.hazusuButtonPush, "はずす");
			}
			Txt("CostText", canvas);
			canvas.AddComponent<TaisenMemberUpdateScript>();
			Obj("MessageFrame", canvas);
			BtnWith<TaisenBattleStartButtonScript>("TaisenStartButton", canvas, s => s.push, "対戦開始");
			BackButton(canvas, "MainMenu");
		}

		static void TaisenSelectChara()
		{
			var canvas = Screen();
			var list = Add<TaisenSelectCharaListScript>("CharaList", Board());
			Btn("SortLv", canvas, list.sortLv, "Lv");
			Btn("SortCost", canvas, list.sortCost, "コスト");
			Btn("SortStrength", canvas, list.sortStrength, "戦力");
			BackButton(canvas, "Taisen");
		}

		static void TaisenResult()
		{
			var canvas = Screen();
			Txt("Win", canvas, "WIN");
			Txt("Lose", canvas, "LOSE");
			var box = Obj("ResultBox", canvas);
			Txt("ResultScoreText", box);
			var result = canvas.AddComponent<TaisenResultScript>();
			Btn("TweetButton", canvas, result.pushTweetButton, "ツイート").gameObject.AddComponent<TweetFuncScript>();
			BtnWith<SceneChangeScript>("ModoruButton", canvas, s => s.goNextScene, "もどる").nextScene = "Taisen";
		}
	}
}
