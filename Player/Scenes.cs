/*
 * Maps scene names to builder methods. GamePlayer installs Build as SceneManager.sceneBuilder, so
 * each scene load runs the matching method, which creates that scene's objects, script components,
 * field values and button wiring. Most screens start from Screen(), which gives "Canvas" with
 * "Boad". Lists are then placed under "Boad" through Board(), a lookup by name, so Screen must run
 * first in each builder. Splash alone also creates the sound hierarchy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Player.Ui;

namespace Player
{
	/// <summary>
	/// The scenes, built in code with the objects, components, inspector values and button
	/// handlers that their scripts look up.
	/// </summary>
	static partial class Scenes
	{
		/// <summary>
		/// Keys are the scene names passed to scene loads; a name missing here builds nothing.
		/// </summary>
		static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action> {
			{ "Splash", Splash },
			{ "Init", Init },
			{ "MainMenu", MainMenu },
			{ "Setting", Setting },
			{ "Temochi", Temochi },
			{ "Yousu", Yousu },
			{ "School", School },
			{ "Item", Item },
			{ "Bouken", Bouken },
			{ "BoukenSelectChara", BoukenSelectChara },
			{ "Field00003", Field00003 },
			{ "Field00002", Field00002 },
			{ "Battle", Battle },
			{ "Gacha", Gacha },
			{ "GachaLot", GachaLot },
			{ "GachaLotForItem", GachaLotForItem },
			{ "Shop", Shop },
			{ "ItemGousei", ItemGousei },
			{ "KoukokuRoom", KoukokuRoom },
			{ "Zukan", Zukan },
			{ "ZukanRanking", ZukanRanking },
			{ "Ranking", Ranking },
			{ "Keijiban", Keijiban },
			{ "Taisen", Taisen },
			{ "TaisenSelectChara", TaisenSelectChara },
			{ "TaisenResult", TaisenResult },
		};

		/// <summary>
		/// A copy of the keys, for callers that list the known scenes.
		/// </summary>
		public static readonly string[] Names = new List<string>(s_Scenes.Keys).ToArray();

		public static void Build(string name)
		{
			Action build;
			if (s_Scenes.TryGetValue(name, out build))
			{
				build();
			}
			else
			{
				// An unknown name prints a line rather than throwing, and the scene stays empty.
				Console.WriteLine("no scene: " + name);
			}
		}

		/// <summary>The UI root every screen has: "Canvas" with the board "Boad" on it.</summary>
		static GameObject Screen()
		{
			var canvas = Obj("Canvas");
			Obj("Boad", canvas);
			return canvas;
		}

		static GameObject Board()
		{
			// Finds the board by name, so it works only after Screen has created it, and it
			// assumes there is one "Boad" in the scene.
			return GameObject.Find("Boad");
		}

		/// <summary>The stone counter.</summary>
		static void Ishi(GameObject parent)
		{
			var ishi = Add<IshiScript>("Ishi", parent);
			// The counter text is a child named IshiNum, and the script holds a reference to it.
			ishi.ishiNum = Txt("IshiNum", ishi.gameObject);
		}

		static readonly string[] s_Bgms = { "MainMenuBGM", "TaisenBGM", "WinBGM", "Lose1BGM", "Lose2BGM", "SabakuBGM" };
		/// <summary>
		/// Each name here becomes a child object with an AudioSource under SEBox, found by that
		/// name; adding a sound means adding its name here.
		/// </summary>
		static readonly string[] s_Ses = {
			"選択音1", "選択音2", "決定音1", "エラー音1", "ボタン音1", "ボタン音2", "ボタン音3", "ボタン音4",
			"攻撃1", "攻撃2", "攻撃3", "攻撃4", "攻撃5", "攻撃6", "攻撃7", "攻撃8", "攻撃9", "攻撃10",
			"ヒュウ1", "ヒュウ2", "こぼす1", "消滅1", "消滅2", "階段音1",
		};

		/// <summary>The splash: the sound object kept for the whole game, and the wait before Init.</summary>
		static void Splash()
		{
			// Show skips roots carrying AudioScript and lists their playing sources separately.
			var audio = new GameObject("Audio").AddComponent<AudioScript>();
			var bgm = new GameObject("BGMBox");
			bgm.transform.SetParent(audio.transform, false);
			foreach (var name in s_Bgms)
			{
				new GameObject(name, typeof(AudioSource)).transform.SetParent(bgm.transform, false);
			}
			var se = new GameObject("SEBox");
			se.transform.SetParent(audio.transform, false);
			foreach (var name in s_Ses)
			{
				new GameObject(name, typeof(AudioSource)).transform.SetParent(se.transform, false);
			}
			var canvas = Screen();
			Txt("Logo", canvas, "Presented by モナモン");
			canvas.AddComponent<KoukokuInitScript>();
		}

		/// <summary>The title: the game's start, and the button into the main menu.</summary>
		static void Init()
		{
			var canvas = Screen();
			Txt("Title", canvas, "モナモン");
			BtnWith<GameStartScript>("StartButton", canvas, s => s.pushStartButton, "はじめる");
		}

		static void MainMenu()
		{
			var canvas = Screen();
			canvas.AddComponent<PresentScript>();
			Ishi(canvas);
			// The two LabelScript instances differ only in save key, prefix and the Text they are
			// given.
			var name = canvas.AddComponent<LabelScript>();
			name.saveKey = "PlayerName";
			name.label = Txt("PlayerNameLabel", canvas);
			var id = Obj("IdLabel", canvas).AddComponent<LabelScript>();
			id.saveKey = "ID";
			id.prefix = "ID:";
			id.label = id.gameObject.AddComponent<Text>();
			Add<KeijibanSureRyokuScript>("SureRyoku", canvas).gameObject.AddComponent<Text>();
			BtnWith<MainMenuBonusButtonScript>("BonusButton", canvas, s => s.push, "ボーナス");
			BtnWith<WhatNewButtonScript>("NewsButton", canvas, s => s.push, "おしらせ");
			// The debug button also carries DebugModeScript on its own object.
			BtnWith<MainMenuDebugButtonScript>("DebugButton", canvas, s => s.push, "デバッグ").gameObject.AddComponent<DebugModeScript>();
			var menu = Obj("Menu", canvas);
			// Each entry gives the button name, its parent, the target scene and the label.
			SceneButton("BoukenButton", menu, "Bouken", "冒険");
			SceneButton("TemochiButton", menu, "Temochi", "手持ち");
			SceneButton("ItemButton", menu, "Item", "アイテム");
			SceneButton("GachaButton", menu, "Gacha", "ガチャ");
			SceneButton("ShopButton", menu, "Shop", "ショップ");
			SceneButton("ItemGouseiButton", menu, "ItemGousei", "アイテム合成");
			SceneButton("ZukanButton", menu, "Zukan", "図鑑");
			SceneButton("ZukanRankingButton", menu, "ZukanRanking", "図鑑ランキング");
			SceneButton("RankingButton", menu, "Ranking", "ランキング");
			SceneButton("KeijibanButton", menu, "Keijiban", "掲示板");
			SceneButton("TaisenButton", menu, "Taisen", "対戦");
			SceneButton("KoukokuRoomButton", menu, "KoukokuRoom", "広告部屋");
			SceneButton("SchoolButton", menu, "School", "学校");
			SceneButton("SettingButton", menu, "Setting", "設定");
		}

		static void Setting()
		{
			var canvas = Screen();
			// The volume script sits on the canvas, and the four buttons below call its methods.
			var volume = canvas.AddComponent<SettingVolumeScript>();
			volume.bgmText = Txt("BgmVolume", canvas);
			volume.seText = Txt("SeVolume", canvas);
			Btn("BgmUpButton", canvas, volume.bgmVolumeUp, "BGM+");
			Btn("BgmDownButton", canvas, volume.bgmVolumeDown, "BGM-");
			Btn("SeUpButton", canvas, volume.seVolumeUp, "SE+");
			Btn("SeDownButton", canvas, volume.seVolumeDown, "SE-");
			var nameBox = Add<SettingInputBoxScript>("NameBox", canvas);
			nameBox.saveKey = "PlayerName";
			nameBox.defaultValue = "名無し";
			// The input field is a child of NameBox, and the save button sits beside it on the
			// same object.
			nameBox.inputField = Input("NameInput", nameBox.gameObject);
			Btn("NameSaveButton", nameBox.gameObject, nameBox.saveInputFieldText, "保存");
			var id = Add<SettingLabelScript>("IdLabel", canvas);
			id.saveKey = "ID";
			id.label = id.gameObject.AddComponent<Text>();
			BtnWith<SettingMapPositionResetButtonScript>("MapPositionResetButton", canvas, s => s.push, "位置リセット");
			BtnWith<SettingSaveDeleteButtonScript>("SaveDeleteButton", canvas, s => s.pushButton, "データ削除");
			BackButton(canvas, "MainMenu");
		}

		static void Temochi()
		{
			var canvas = Screen();
			// The list goes under the board, and each sort button calls one of the list's methods.
			var list = Add<TemochiCharaListScript>("CharaList", Board());
			var sort = Obj("SortButtons", canvas);
			Btn("SortLv", sort, list.sortLv, "Lv");
			Btn("SortCost", sort, list.sortCost, "コスト");
			Btn("SortHiDamage", sort, list.sortHiDamage, "被ダメ");
			Btn("SortStrength", sort, list.sortStrength, "戦力");
			Btn("SortRare", sort, list.sortRare, "レア");
			Btn("SortMaxHp", sort, list.sortMaxHp, "最大HP");
			Btn("SortHp", sort, list.sortHp, "HP");
			Btn("SortStr", sort, list.sortStr, "力");
			Btn("SortDef", sort, list.sortDef, "守備");
			Btn("SortSpd", sort, list.sortSpd, "速さ");
			Btn("SortMgc", sort, list.sortMgc, "魔力");
			Btn("SortMdf", sort, list.sortMdf, "魔防");
			BackButton(canvas, "MainMenu");
		}

		static void Yousu()
		{
			var canvas = Screen();
			var title = Add<YousuTitleLabelScript>("Title", canvas);
			title.label = title.gameObject.AddComponent<Text>();
			var window = Obj("CharaWindow", Board());
			var status = Add<YousuStatusTextScript>("StatusWindow", canvas);
			Txt("LeftStatusHeaderText", status.gameObject);
			Txt("LeftStatusText", status.gameObject);
			Txt("RightStatusHeaderText", status.gameObject);
			Txt("RightStatusText", status.gameObject);
			Txt("NextExpText", status.gameObject);
			var image = Add<YousuCharaImageScript>("CharaImage", window);
			// The image script is handed the status window object created just above.
			image.statusText = status.gameObject;
			Btn("WazaButton", canvas, image.wazaButtonPush, "技");
			Btn("MochimonoButton", canvas, image.mochimonoButtonPush, "持ち物");
			// Unlike BackButton, the way back is left to YousuModoruButtonScript, and no scene
			// name is given here.
			BtnWith<YousuModoruButtonScript>("ModoruButton", canvas, s => s.push, "もどる");
		}

		static void School()
		{
			var canvas = Screen();
			// Blackboard loads under "School/Kokuban/" are served by Prefabs.Fallback as blank
			// images.
			Add<SchoolKokubanScript>("Kokuban", Board());
			Add<SchoolNittyokuTextScript>("Nittyoku", canvas).gameObject.AddComponent<Text>();
			BackButton(canvas, "MainMenu");
		}

		/// <summary>The bag: the owned items, each used from its record.</summary>
		static void Item()
		{
			var canvas = Screen();
			Add<ItemListScript>("ItemList", Board());
			BackButton(canvas, "MainMenu");
		}
	}
}
