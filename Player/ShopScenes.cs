/*
 * Builds each of these screens in code. Each method starts from a canvas given by Screen(), adds
 * the scene's scripts as components and wires each button to a handler. Btn takes a method of a
 * component made earlier, so that component must be added before the button. BtnWith<T> returns a
 * T whose method the lambda picks as the handler, and the caller then sets that instance's fields.
 * Leaving a screen goes by scene name, through BackButton or SceneChangeScript.nextScene.
 */
using UnityEngine;
using UnityEngine.UI;
using static Player.Ui;

namespace Player
{
	/// <summary>The stone-spending screens: gacha and its results, shop, item synthesis and the ad room.</summary>
	static partial class Scenes
	{
		/// <summary>
		/// Called once per gacha kind. gachaType goes to both the draw button's GachaScript and the
		/// lineup button's GachaSyousaiButtonScript, so the two buttons on one panel always act on
		/// the same kind.
		/// </summary>
		static void GachaPanel(GameObject parent, string name, int gachaType, string label)
		{
			var panel = Obj(name, parent);
			Txt("Title", panel, label);
			BtnWith<GachaScript>("GachaButton", panel, s => s.pushGachaButton, "ガチャをひく（ムーンストーン5個）").gachaType = gachaType;
			BtnWith<GachaSyousaiButtonScript>("SyousaiButton", panel, s => s.push, "ラインナップ").type = gachaType;
		}

		static void Gacha()
		{
			var canvas = Screen();
			Ishi(canvas);
			GachaPanel(canvas, "TenkouseiGacha", GachaScript.GACHA_TYPE_TENKOUSEI, "転校生ガチャ");
			GachaPanel(canvas, "ItemGacha", GachaScript.GACHA_TYPE_ITEM, "アイテムガチャ");
			// The arrow buttons call methods of this one instance on the canvas, so it is added
			// before the buttons that take them.
			var select = canvas.AddComponent<GachaSelectButtontScript>();
			Btn("LeftButton", canvas, select.leftButtonPush, "＜");
			Btn("RightButton", canvas, select.rightButtonPush, "＞");
			BackButton(canvas, "MainMenu");
		}

		static void GachaLot()
		{
			var canvas = Screen();
			var lot = canvas.AddComponent<GachaLotScript>();
			Obj("Tenkousei", canvas);
			Txt("CharaRareText", canvas);
			Txt("CharaNameText", canvas);
			Txt("CharaHoseiText", canvas);
			Txt("CharaHoseiSetsumeiText", canvas, "同じキャラが出たので補正値が上がりました");
			Txt("CharaNewText", canvas, "NEW!");
			BtnWith<SceneChangeScript>("ModoruButton", canvas, s => s.goNextScene, "もどる").nextScene = "Gacha";
			Btn("TweetButton", canvas, lot.pushTweetButton, "ツイート").gameObject.AddComponent<TweetFuncScript>();
		}

		static void GachaLotForItem()
		{
			var canvas = Screen();
			var lot = canvas.AddComponent<GachaLotForItemScript>();
			Img("DropGachaBall", canvas);
			Img("ResultBallTop", canvas);
			Img("ResultBallBottom", canvas);
			// Unlike GachaLot, the result texts sit under a "Result" object and have lower-case
			// names.
			var result = Obj("Result", canvas);
			Img("ResultItem", result);
			Txt("rareText", result);
			Txt("nameText", result);
			Txt("hoseiText", result);
			Txt("hoseiSetsumeiText", result, "同じアイテムが出たので補正値が上がりました");
			Txt("newText", result, "NEW!");
			BtnWith<SceneChangeScript>("ModoruButton", canvas, s => s.goNextScene, "もどる").nextScene = "Gacha";
			Btn("TweetButton", canvas, lot.pushTweetButton, "ツイート").gameObject.AddComponent<TweetFuncScript>();
		}

		static void Shop()
		{
			var canvas = Screen();
			Ishi(canvas);
			var list = Add<ShopListScript>("ShopList", Board());
			Btn("KoukokuRoomButton", canvas, list.pushKoukokuRoomButton, "広告部屋");
			BackButton(canvas, "MainMenu");
		}

		static void ItemGousei()
		{
			var canvas = Screen();
			var filters = Obj("FilterButtons", canvas);
			var list = Add<ItemGouseiRecipeListScript>("RecipeList", Board());
			// The array order fixes the pairing. Index i gives the button "TypeRare" + (i + 1),
			// labelled ★(i + 1) and bound to filterButtonPushTypeRare(i + 1); for example, i = 0
			// gives TypeRare1, ★1 and the Rare1 handler.
			UnityEngine.Events.UnityAction[] pushes = { list.filterButtonPushTypeRare1, list.filterButtonPushTypeRare2, list.filterButtonPushTypeRare3, list.filterButtonPushTypeRare4, list.filterButtonPushTypeRare5 };
			for (int i = 0; i < pushes.Length; i++)
			{
				Btn("TypeRare" + (i + 1), filters, pushes[i], "★" + (i + 1)).gameObject.AddComponent<Image>();
			}
			BackButton(canvas, "MainMenu");
		}

		/// <summary>The ad room: three rewarded videos, the banner and the interstitial.</summary>
		static void KoukokuRoom()
		{
			var canvas = Screen();
			Ishi(canvas);
			BtnWith<HPKaihukuKoukokuScript>("HPKaihukuButton", canvas, s => s.pushButton, "HP回復");
			BtnWith<PPKaihukuKoukokuScript>("PPKaihukuButton", canvas, s => s.pushButton, "PP回復");
			BtnWith<MoonStoneRewardKoukokuScript>("MoonStoneButton", canvas, s => s.pushButton, "ムーンストーンの欠片");
			// This screen has no BackButton; leaving it goes through
			// KoukokuRoomModoruScript.pushModoru.
			BtnWith<KoukokuRoomModoruScript>("ModoruButton", canvas, s => s.pushModoru, "もどる");
			canvas.AddComponent<KoukokuScript>();
			var interstitial = canvas.AddComponent<ZengamenKoukokuScript>();
			interstitial.Android_Interstitial = "interstitial";
		}
	}
}
