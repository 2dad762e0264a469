/*
 * Serves Resources loads of prefab paths from code-built objects. Register points Resources at a
 * loader for each path and installs Fallback for paths without one. On the first load of a path,
 * Get creates a prefab named after the last path segment, runs that path's builder and caches the
 * result. Later loads return the same object until the cached entry compares equal to null. The
 * builders use the Ui helpers to create named children, components and button wiring, so those
 * names must match what the game's scripts look up.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Player.Ui;

namespace Player
{
	/// <summary>
	/// The prefabs Resources.Load asks for, built once each (again after a reset) with the children,
	/// components and button handlers their scripts look up.
	/// </summary>
	static partial class Prefabs
	{
		/// <summary>
		/// Keyed by Resources path. Add overwrites a builder on a duplicate path, and Fallback adds
		/// entries lazily.
		/// </summary>
		static readonly Dictionary<string, Action<GameObject>> s_Builders = new Dictionary<string, Action<GameObject>>();
		/// <summary>
		/// A cached entry that has become null is rebuilt by Get.
		/// </summary>
		static readonly Dictionary<string, GameObject> s_Built = new Dictionary<string, GameObject>();

		static void Add(string path, Action<GameObject> build)
		{
			s_Builders[path] = build;
			// The loader defers building until the first load and always returns a one-element
			// array.
			Resources.Register(path, () => new UnityEngine.Object[] { Get(path) });
		}

		static GameObject Get(string path)
		{
			GameObject prefab;
			if (!s_Built.TryGetValue(path, out prefab) || prefab == null)
			{
				// "Popup/TojiruPopup" gives "TojiruPopup"; a path without '/' makes LastIndexOf
				// return -1, so the whole path is used.
				prefab = Host.CreatePrefab(path.Substring(path.LastIndexOf('/') + 1));
				// Every prefab gets a RectTransform before its builder runs.
				prefab.AddComponent<RectTransform>();
				// Get is reached only for paths given a builder by Add or by Fallback; any other
				// path would throw KeyNotFoundException.
				s_Builders[path](prefab);
				s_Built[path] = prefab;
			}
			return prefab;
		}

		/// <summary>
		/// Character images ("AA/name") and blackboard texts: an image, blank art; character chip
		/// sheets ("CharaChip/…"): 16 blank slices.
		/// </summary>
		static UnityEngine.Object[] Fallback(string path, Type type)
		{
			// Builds 16 sprites named path_0 through path_15. A new array is made on every call
			// and not cached.
			if (type == typeof(Sprite) && path.StartsWith("CharaChip/"))
			{
				var slices = new UnityEngine.Object[16];
				for (int i = 0; i < slices.Length; i++)
				{
					slices[i] = new Sprite { name = path + "_" + i };
				}
				return slices;
			}
			// Only GameObject loads or untyped Object loads are served here.
			if (typeof(GameObject).IsAssignableFrom(type) || type == typeof(UnityEngine.Object))
			{
				if (path.StartsWith("AA/") || path.StartsWith("School/Kokuban/"))
				{
					// The builder is registered once per path, so later loads go through Get's
					// cache like registered prefabs. The sprite carries the full path as its name,
					// which is what Show prints.
					if (!s_Builders.ContainsKey(path))
					{
						s_Builders[path] = p => p.AddComponent<Image>().sprite = new Sprite { name = path };
					}
					return new UnityEngine.Object[] { Get(path) };
				}
			}
			// Any other path or type gets null from the fallback.
			return null;
		}

		/// <summary>A popup: the root script, a background "XBG" holding the text and the button.</summary>
		static void Popup(GameObject p, string kind, Func<TojiruPopupScript, UnityEngine.Events.UnityAction> handler)
		{
			// The script is added first so that the caller's handler can be taken from it.
			var script = p.AddComponent<TojiruPopupScript>();
			var bg = Obj(kind + "BG", p);
			Txt(kind + "Text", bg);
			// The caller picks which method of the same script the OK button calls; for example,
			// DBErrorPopup wires pushForDBError.
			Btn(kind + "Button", bg, handler(script), "OK");
		}

		public static void Register()
		{
			// Set before any Add so that unregistered character and blackboard paths resolve.
			Resources.fallback = Fallback;
			Add("Syorityu/Syorityu", p => Txt("Text", p, "処理中…"));
			Add("Popup/TojiruPopup", p => Popup(p, "TojiruPopup", s => s.push));
			Add("Popup/DBErrorPopup", p => Popup(p, "DBErrorPopup", s => s.pushForDBError));
			Add("Popup/RetryPopup", p => Popup(p, "RetryPopup", s => s.pushRetry));
			Add("Popup/UpdatePopup", p => Popup(p, "UpdatePopup", s => s.pushUpdate));
			Add("Popup/YesNoPopup", p =>
			{
				p.AddComponent<YesNoPopupScript>();
				var bg = Obj("YesNoPopupBG", p);
				Txt("YesNoPopupText", bg);
				// The Yes and No buttons get no handler here.
				Btn("YesNoPopupYesButton", bg, null, "はい");
				Btn("YesNoPopupNoButton", bg, null, "いいえ");
			});
			Add("Setting/CheckError", p =>
			{
				Txt("ErrorText", p);
				p.AddComponent<DestoryTimeLimit>().time = 120;
			});
			Add("Present/PresentBoad", p =>
			{
				var script = p.AddComponent<PresentBoadScript>();
				Txt("PresentText", p);
				Btn("CloseButton", p, script.closeButtonPush, "とじる");
			});
			Add("FieldEvent/News", p =>
			{
				var script = p.AddComponent<FieldEventCreatePrafabParamScript>();
				// Points the script at the prefab root it sits on.
				script.prefabParent = p;
				// The version is read only when the prefab is first built; the cached prefab keeps
				// that text until it is rebuilt.
				Txt("NewsText", p, "お知らせ\nモナモン ver." + CommonStatus.appVer);
				Btn("CloseButton", p, script.destoryPrefabAndEventEnd, "とじる");
			});
			Add("Temochi/CharaRecord", p =>
			{
				Txt("CharaText", p);
				Obj("CharaImage", p);
				// BtnWith returns the script it attached to the button, so the target scene name
				// is set on that script.
				BtnWith<TemochiYousuButtonScript>("YousuButton", p, s => s.push, "ようす").sceneName = "Yousu";
			});
			Add("Yousu/ExpText", p => p.AddComponent<Text>());
			Add("Yousu/LevelUp", p => p.AddComponent<Text>().text = "LEVEL UP!");
			Add("Yousu/WazaPopup", p =>
			{
				var script = p.AddComponent<WazaPopupScript>();
				Obj("WazaList", p);
				Btn("CloseButton", p, script.closeButtonPush, "とじる");
			});
			Add("Yousu/WazaRecord", p =>
			{
				Txt("WazaName", p);
				Txt("WazaSetsumei", p);
			});
			Add("Yousu/MochimonoPopup", p =>
			{
				var script = p.AddComponent<MochimonoPopupScript>();
				Obj("MochimonoList", p);
				Btn("CloseButton", p, script.pushCloseButton, "とじる");
			});
			Add("Yousu/MochimonoRecord", p =>
			{
				var script = p.AddComponent<MochimonoRecordScript>();
				Txt("MochimonoTypeText", p);
				Img("MochimonoImage", p);
				Txt("MochimonoName", p);
				Txt("MochimonoSetsumei", p);
				Btn("SelectButton", p, script.mochimonoSelectButtonPush, "変更");
				Btn("HazusuButton", p, script.mochimonoHazusuButtonPush, "外す");
			});
			Add("Yousu/MochimonoSelectPopup", p =>
			{
				var script = p.AddComponent<MochimonoSelectPopupScript>();
				Obj("MochimonoSelectList", p);
				Btn("CancelButton", p, script.puchCancelButton, "キャンセル");
			});
			Add("Yousu/MochimonoSelectRecord", p =>
			{
				var script = p.AddComponent<MochimonoSelectRecordScript>();
				Img("MochimonoSelectImage", p);
				Txt("MochimonoSelectNameText", p);
				Txt("MochimonoSelectSetsumeiText", p);
				Btn("SelectButton", p, script.pushSelectButton, "選ぶ");
			});
			Add("CommonPopup/TargetCharaListPopup", p =>
			{
				var script = p.AddComponent<TargetCharaListPopupScript>();
				script.listObject = Obj("TargetCharaList", p);
				Btn("CloseButton", p, script.closeButtonPush, "とじる");
			});
			Add("CommonPopup/TargetCharaRecord", p =>
			{
				var script = p.AddComponent<TargetCharaRecordScript>();
				Txt("TargetCharaName", p);
				Txt("TargetCharaStatusText", p);
				Btn("TargetCharaUseButton", p, script.useButtonPush, "使う");
				Btn("TargetCharaSoubiButton", p, script.soubiButtonPush, "装備");
			});
			Add("BoukenSelectChara/CharaRecord", p =>
			{
				Txt("CharaText", p);
				Obj("CharaImage", p);
				var buttons = Obj("Buttons", p);
				BtnWith<BoukenSelectCharaOKButtonScript>("SelectButton", buttons, s => s.push, "えらぶ").sceneName = "Bouken";
				BtnWith<BoukenSelectCharaSyousaiButtonScript>("SyousaiButton", buttons, s => s.push, "くわしく").sceneName = "Yousu";
			});
			Add("FieldChange/FieldStartAnime", p => p.AddComponent<FieldStartAnimeScript>());
			Add("FieldChange/FieldChangeAnime", p => p.AddComponent<FieldChangeAnimeScript>());
			Add("Encount/EncountMask", p => p.AddComponent<Image>().sprite = new Sprite { name = "Encount/EncountMask" });
			Add("FieldEvent/FieldMessage", p =>
			{
				Btn("MessageFrame", p, null);
				Img("MessageCharaImg", Obj("MessageCharaImgFrame", p));
				Txt("MessageText", p);
			});
			Add("FieldEvent/Aisyouzu", p =>
			{
				var script = p.AddComponent<FieldEventCreatePrafabParamScript>();
				script.prefabParent = p;
				Img("AisyouImage", p).sprite = new Sprite { name = "FieldEvent/Aisyouzu" };
				Btn("CloseButton", p, script.destoryPrefabAndEventEnd, "とじる");
			});
			foreach (var effect in new[] { "PPBusoku", "Miss", "Fluct", "BigDamage", "SmallDamage", "Kyusyo" })
			{
				// Each builder captures its own effect name and shows it as the prefab's text.
				var label = effect;
				// This registers Battle/PPBusoku, Battle/Miss, Battle/Fluct, Battle/BigDamage,
				// Battle/SmallDamage and Battle/Kyusyo.
				Add("Battle/" + effect, p =>
				{
					Txt("Text", p, label);
					p.AddComponent<DestoryTimeLimit>().time = 30;
				});
			}
			Add("Battle/Irekae/IrekaeList", p =>
			{
				var script = p.AddComponent<IrekaeListScript>();
				Obj("IrekaeListBox", p);
				Btn("IrekaeBackButton", p, script.backButtonPush, "もどる");
			});
			Add("Battle/Irekae/IrekaeRecord", p =>
			{
				Txt("IrekaeCharaStatus", p);
				Obj("IrekaeCharaImage", p);
				// The switch button also gets an Image on its own object.
				BtnWith<IrekaeCharaButtonScript>("IrekaeCharaButton", p, s => s.push, "こうたい").gameObject.AddComponent<Image>();
			});
			Add("Battle/GiveupPopup", p =>
			{
				var script = p.AddComponent<GiveupPopupButtonScript>();
				Txt("GiveupPopupText", p, "こうさんしますか？");
				Btn("YesButton", p, script.yes, "はい");
				Btn("NoButton", p, script.no, "いいえ");
			});
			Add("Battle/ItemPopup/BattleItemListPopup", p =>
			{
				// This Add<T> is the Ui helper that creates a named child carrying the script, not
				// Prefabs.Add.
				Add<BattleItemListScript>("BattleItemList", p);
				// The close button's DestroyTargetScript points at the popup root.
				BtnWith<DestroyTargetScript>("CloseButton", p, s => s.destroyTarget, "とじる").target = p;
			});
			Add("Battle/ItemPopup/BattleItemPopupRecord", p =>
			{
				var script = p.AddComponent<BattleItemRecordScript>();
				Img("ItemImage", p);
				Txt("ItemText", p);
				Btn("UseButton", p, script.pushUseButton, "使う");
			});
			Add("Battle/ItemPopup/BattleItemTargetPopup", p =>
			{
				Add<BattleItemTargetListScript>("BattleItemTargetList", p);
				BtnWith<DestroyTargetScript>("CloseButton", p, s => s.destroyTarget, "とじる").target = p;
			});
			Add("Battle/ItemPopup/BattleItemTargetRecord", p =>
			{
				var script = p.AddComponent<BattleItemTargetRecordScript>();
				Txt("BattleItemTargetStatus", p);
				Obj("BattleItemTargetImage", p);
				Btn("SelectButton", p, script.pushSelectButton, "えらぶ");
			});
			Add("Gacha/GachaSyousai", p =>
			{
				var script = p.AddComponent<GachaSyousaiScript>();
				Txt("Title", p);
				Txt("Naiyou", p);
				// The list sits under a "Scroll" child rather than directly on the popup.
				Obj("GachaSyousaiList", Obj("Scroll", p));
				Btn("CloseButton", p, script.closeButtonPush, "とじる");
			});
			Add("Gacha/GachaSyousaiRecord", p => p.AddComponent<Text>());
			Add("Common/Syutyusen/Syutyusen", p => p.AddComponent<Image>().sprite = new Sprite { name = "Common/Syutyusen/Syutyusen" });
			Add("Shop/ShopListRecord", p =>
			{
				var script = p.AddComponent<ShopRecordScript>();
				Img("ItemImage", p);
				Txt("ItemText", p);
				Txt("SetsumeiText", p);
				// The button gets no label; its purchase text, image and counters are added as its
				// children.
				var buy = Btn("BuyButton", p, script.buyButtonPush).gameObject;
				Txt("BuyButtonText", buy, "購入");
				Img("IshiImage", buy);
				Txt("IshiNumText", buy);
				Txt("MoneyText", buy);
			});
			Add("ItemGousei/RecipeListRecord", p =>
			{
				var script = p.AddComponent<ItemGouseiRecipeRecordScript>();
				// The record script's fields are given the components created here directly.
				script.itemImage = Img("ItemImage", p);
				script.itemText = Txt("ItemText", p);
				script.setsumeiText = Txt("SetsumeiText", p);
				Btn("GouseiButton", p, script.pushGouseiButton, "合成");
			});
			Add("ItemGousei/GouseiPopup", p =>
			{
				var script = p.AddComponent<GouseiPopupScript>();
				script.popupTitleText = Txt("PopupTitleText", p);
				script.materialList = Obj("MaterialList", p);
				script.gouseiButton = Btn("GouseiButton", p, script.pushGouseiButton);
				// The button's text is created under the button after the button is stored on the
				// script.
				script.gouseiButtonText = Txt("GouseiButtonText", script.gouseiButton.gameObject);
				BtnWith<DestroyTargetScript>("CloseButton", p, s => s.destroyTarget, "とじる").target = p;
			});
			Add("ItemGousei/MaterialRecord", p =>
			{
				Img("MaterialImage", p);
				Txt("MaterialText", p);
			});
			Add("Zukan/ZukanCharaRecord", p =>
			{
				var script = p.AddComponent<ZukanCharaRecordScript>();
				Txt("NoText", p);
				Txt("CharaNameText", p);
				Btn("SyousaiButton", p, script.pushSyousaiButton, "くわしく");
			});
			Add("Zukan/ZukanCharaSyousaiPopup", p =>
			{
				Obj("AA", p);
				var box = Obj("TextBox", p);
				Txt("StatusText", box);
				Txt("StatusLabel", box);
				Txt("StatusBar", box);
				// The Waza and DropItem buttons get no handler.
				Btn("WazaButton", p, null, "技");
				Btn("DropItemButton", p, null, "ドロップ");
				BtnWith<DestroyTargetScript>("CloseButton", p, s => s.destroyTarget, "とじる").target = p;
			});
			Add("Zukan/DropItemPopup", p =>
			{
				Txt("DropPopupTitle", p);
				Txt("DropPopupText", p);
				BtnWith<DestroyTargetScript>("CloseButton", p, s => s.destroyTarget, "とじる").target = p;
			});
			Add("Ranking/Record", p =>
			{
				Txt("RankText", p);
				Txt("PlayerNameText", p);
				Txt("ScoreText", p);
			});
			Add("Keijiban/KeijibanRecord", p =>
			{
				var script = p.AddComponent<KeijibanRecordScript>();
				Txt("KeijibanText", p);
				Btn("CreateButton", p, script.sureSakuseiPush, "スレを立てる");
				Btn("KaisyuButton", p, script.sureKaisyuPush, "回収");
				Txt("ResuCount", p);
			});
			Add("Keijiban/SureCreatePopup", p =>
			{
				var script = p.AddComponent<SureCreatePopupScript>();
				script.title = Obj("Title", p);
				// Title and Naiyou each hold a child named "InputField", so the two fields differ
				// only by parent.
				Input("InputField", script.title);
				script.naiyou = Obj("Naiyou", p);
				Input("InputField", script.naiyou);
				Btn("SakuseiButton", p, script.sakuseiPush, "作成");
				Btn("CloseButton", p, script.closePush, "とじる");
			});
			Add("Keijiban/SureRyokuZouka", p =>
			{
				Txt("Text", p, "スレ力アップ！");
				p.AddComponent<DestoryTimeLimit>().time = 60;
			});
			Add("TaisenSelectChara/CharaRecord", p =>
			{
				Txt("CharaText", p);
				Obj("CharaImage", p);
				var buttons = Obj("Buttons", p);
				// Select leads to "Taisen" and details to "Yousu", set on each button's own
				// script.
				BtnWith<TaisenSelectCharaOKButtonScript>("SelectButton", buttons, s => s.push, "えらぶ").sceneName = "Taisen";
				BtnWith<TaisenSelectCharaSyousaiButtonScript>("SyousaiButton", buttons, s => s.push, "くわしく").sceneName = "Yousu";
			});
			Add("Taisen/ErrMes", p =>
			{
				p.AddComponent<Text>();
				p.AddComponent<DestoryTimeLimit>().time = 120;
			});
			Add("ItemList/ItemRecord", p =>
			{
				Img("ItemImage", p);
				Txt("ItemText", p);
				// The use button gets no handler.
				Btn("UseButton", p, null, "使う");
			});
		}
	}
}
