/*
 * Builds the battle screen in code on a canvas from Screen(). It adds the message box with its
 * touch panel, and four move buttons plus a back button under WazaMenu. It then adds the
 * four-button Menu, the NoClick board, and the name and HP displays. Last come the
 * BattleEnemyScript and BattleMikataScript objects, each with an Animator.
 */
using UnityEngine;
using UnityEngine.UI;
using static Player.Ui;

namespace Player
{
	static partial class Scenes
	{
		/// <summary>
		/// The battle. The move buttons are made before the fighters, so that their Starts run
		/// before BattleMikataScript's hides the move menu.
		/// </summary>
		static void Battle()
		{
			var canvas = Screen();
			var message = Add<BattleMessageScript>("Message", canvas);
			message.messageBG = Obj("MessageBG", message.gameObject);
			message.messageText = Txt("MessageText", message.gameObject).gameObject;
			message.messageTouchPanel = Btn("MessageTouchPanel", message.gameObject, message.touch).gameObject;
			var wazaMenu = Obj("WazaMenu", canvas);
			// Four move slots, Waza0 to Waza3. Each button's index matches its slot, and each gets
			// an Image, a name text and a PP text.
			for (int i = 0; i < 4; i++)
			{
				var waza = BtnWith<BattleWazaButtonScript>("Waza" + i, wazaMenu, s => s.push);
				waza.index = i;
				waza.gameObject.AddComponent<Image>();
				Txt("Waza" + i + "Text", waza.gameObject);
				Txt("Waza" + i + "PPText", waza.gameObject);
			}
			BtnWith<BattleWazaBackButtonScript>("WazaBackButton", wazaMenu, s => s.push, "もどる");
			var menu = Obj("Menu", canvas);
			BtnWith<BattleTatakauButtonScript>("TatakauButton", menu, s => s.push, "たたかう");
			BtnWith<BattleIrekaeButtonScript>("IrekaeButton", menu, s => s.push, "いれかえ");
			BtnWith<BattleItemButtonScript>("ItemButton", menu, s => s.push, "アイテム");
			// GiveupButton is given an empty label, unlike the other three menu buttons.
			BtnWith<BattleGiveupButtonScript>("GiveupButton", menu, s => s.push, "");
			var noClick = Add<BattleNoClickScript>("NoClick", canvas);
			noClick.noClickBoad = Obj("NoClickBoad", noClick.gameObject);
			Add<BattleEnemyPlayerNameScript>("EnemyPlayerName", canvas).gameObject.AddComponent<Text>();
			Obj("MikataHPBar", canvas);
			Txt("MikataNameText", canvas);
			Txt("MikataHpText", canvas);
			Obj("EnemyHPBar", canvas);
			Txt("EnemyNameText", canvas);
			var enemy = Add<BattleEnemyScript>("Enemy", canvas);
			enemy.gameObject.AddComponent<Animator>();
			var mikata = Add<BattleMikataScript>("Mikata", canvas);
			mikata.gameObject.AddComponent<Animator>();
		}
	}
}
