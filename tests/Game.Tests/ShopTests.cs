/*
 * Drives the console player through the gacha, shop, synthesis and rewarded video screens, and
 * checks both the printed screen and the state behind it. Each test opens a fresh Session on its
 * own folder, goes to the main menu, and then issues click and frame commands. Results are read
 * from the screen text, from CommonStatus's boxes in memory, and from the backend's UserData row,
 * whose IshiNum holds the stone count. The helpers read and write that row directly, so a test can
 * set the balance before a purchase.
 */
using System;
using System.IO;
using System.Linq;
using NCMB;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Gacha, shop, item synthesis, rewarded ads and sharing.</summary>
	public class ShopTests
	{
		static NCMBObject UserData()
		{
			// Single throws unless exactly one UserData row exists, which is the session's own
			// player.
			return Session.Rows("UserData").Single();
		}

		static long Stones()
		{
			// The backend hands the number back boxed as a long, so it is unboxed as one.
			return (long)UserData()["IshiNum"];
		}

		static void SetStones(int n)
		{
			var row = UserData();
			// Writing straight to the row changes the balance the game checks on its next
			// purchase, as the refused draw below shows.
			row["IshiNum"] = n;
			row.Save(null);
		}

		static ItemBase Owned(string className)
		{
			// List.Find returns null when the class is not in the box at all.
			return CommonStatus.itemBox.items.Find(i => i.className == className);
		}

		[Fact]
		public void TheCharacterGachaSpendsFiveStonesForACharacter()
		{
			using (var s = new Session().ToMainMenu())
			{
				// The static selection is set before the gacha screen opens, so the character
				// gacha is shown first.
				GachaSelectButtontScript.index = 0;
				s.Run("click GachaButton", "frames 2");
				Assert.Contains("TenkouseiGacha/GachaButton", s.Show());
				var before = CommonStatus.charaBox.charas.Count;
				// The balance starts at 20 stones, and one draw costs 5, leaving 15.
				s.Run("click GachaButton", "click YesNoPopupYesButton", "frames 6");
				Assert.Equal(15, Stones());
				Assert.Contains("scene: GachaLot", s.Show());
				var drawn = GachaLotScript.lotCharas[0];
				Assert.Contains("CharaNameText  \"" + drawn.name + "\"", s.Show());
				// Rarity is shown as one star per point, so rare 3 gives three stars.
				Assert.Contains("CharaRareText  \"" + new string('★', drawn.rare) + "\"", s.Show());
				Assert.Contains("CharaNewText  \"NEW!\"", s.Show());
				Assert.Equal(before + 1, CommonStatus.charaBox.charas.Count);
				// The return button appears only after the result has played out, which the 400
				// frames below wait for.
				Assert.DoesNotContain("ModoruButton", s.Show());
				var share = s.Printed("frames 400", "click TweetButton", "frames 70");
				Assert.Contains("Share: " + drawn.name + "をGET！！", share);
				// The share carries a picture file as well as the text.
				Assert.Contains(".png", share);
				s.Run("click ModoruButton", "frames 2");
				// A duplicate raises the character's correction value instead.
				CommonStatus.charaBox.addCharaData((CharaBase)Activator.CreateInstance(drawn.GetType(), 1L, 0L));
				Assert.Equal(1, CommonStatus.charaBox.charas.Find(c => c.className == drawn.className).hosei);
				SetStones(4);
				// With 4 stones, one short of the 5 a draw needs, the draw is refused, the screen
				// stays on Gacha and the balance is untouched.
				s.Run("click GachaButton", "click YesNoPopupYesButton", "frames 6");
				Assert.Contains("ムーンストーンが不足しています", s.Show());
				Assert.Contains("scene: Gacha", s.Show());
				Assert.Equal(4, Stones());
			}
		}

		[Fact]
		public void TheItemGachaDrawsEquipmentAndADuplicateRaisesItsCorrection()
		{
			using (var s = new Session().ToMainMenu())
			{
				GachaSelectButtontScript.index = 0;
				// RightButton moves the selection from the character gacha to the item gacha.
				s.Run("click GachaButton", "frames 2", "click RightButton");
				Assert.Contains("ItemGacha/GachaButton", s.Show());
				Assert.DoesNotContain("TenkouseiGacha", s.Show());
				s.Run("click GachaButton", "click YesNoPopupYesButton", "frames 6");
				Assert.Contains("scene: GachaLotForItem", s.Show());
				var drawn = GachaLotForItemScript.lotItems[0];
				Assert.StartsWith("Item010", drawn.className);
				Assert.Contains("Result/nameText  \"" + drawn.name + "\"", s.Show());
				Assert.Equal(1, Owned(drawn.className).num);
				var share = s.Printed("frames 400", "click TweetButton", "frames 70");
				Assert.Contains("Share: " + drawn.name, share);
				// As with characters, adding a second copy raises hosei to 1.
				CommonStatus.itemBox.addItem((ItemBase)Activator.CreateInstance(drawn.GetType(), 1L));
				Assert.Equal(1, Owned(drawn.className).hosei);
				s.Run("click ModoruButton", "frames 2");
				Assert.Contains("ItemGacha/GachaButton", s.Show());
			}
		}

		[Fact]
		public void TheGachaContentsListEveryEntryByRarity()
		{
			using (var s = new Session().ToMainMenu())
			{
				GachaSelectButtontScript.index = 0;
				s.Run("click GachaButton", "frames 2", "click RightButton", "click SyousaiButton", "frames 2");
				var rows = s.Lines("GachaSyousaiRecord(Clone)");
				// There are 18 records, sorted from ★7 at the top down to ★1 at the bottom.
				Assert.Equal(18, rows.Length);
				Assert.Contains(rows, r => r.EndsWith("\"★5　ヒノカグツチの掌\""));
				Assert.Contains("\"★7　", rows[0]);
				Assert.Contains("★1", rows.Last());
			}
		}

		[Fact]
		public void TheShopSellsForStonesAndMoneyGoesThroughTheStore()
		{
			using (var s = new Session().ToMainMenu())
			{
				s.Run("click ShopButton", "frames 3");
				Assert.Equal(9, s.Lines("ShopListRecord/ItemText").Length);
				s.Run("click ShopListRecord#8/BuyButton", "frames 4");
				Assert.Contains("購入が完了しました", s.Show());
				// This purchase costs one stone, so 20 becomes 19.
				Assert.Equal(19, Stones());
				Assert.Equal(18, Owned("Item00050").num);
				SetStones(30);
				// Three tries with 30 stones: the third is refused at the item's cap, so two items
				// cost 20 and leave 10.
				for (int i = 0; i < 3; i++)
				{
					s.Run("click TojiruPopupButton", "click ShopListRecord#9/BuyButton", "frames 4");
				}
				Assert.Contains("最大数に達しているため", s.Show());
				Assert.Equal(2, Owned("Item00002").num);
				Assert.Equal(10, Stones());
				// Stone packs are bought with money from the store, which does not take it here.
				s.Run("click TojiruPopupButton", "click ShopListRecord/BuyButton", "frames 4");
				Assert.Contains("購入できませんでした", s.Show());
				Assert.Equal(10, Stones());
				// Only the next purchase is approved, so record #2 succeeds and adds 10 stones,
				// taking 10 to 20.
				Billing.AppStore.ApproveNextPurchaseForTest();
				s.Run("click TojiruPopupButton", "click ShopListRecord#2/BuyButton", "frames 6");
				Assert.Contains("ムーンストーンが10個増えました", s.Show());
				Assert.Equal(20, Stones());
				Assert.Contains("Canvas/Ishi/IshiNum  \"x20\"", s.Show());
				// Session.Load returns null for a missing key, so ?? lets either an emptied or an
				// absent buyingProductId pass.
				Assert.Equal("", Session.Load(0, "buyingProductId") ?? "");
				var hist = Session.Rows("BuyIshiHist").Last();
				// The newest BuyIshiHist row logs the 10 stones bought.
				Assert.Equal(10L, hist["BuyIshiNum"]);
			}
		}

		[Fact]
		public void SynthesisNeedsEveryMaterialAndTurnsThemIntoTheProduct()
		{
			using (var s = new Session().ToMainMenu())
			{
				s.Run("click ItemGouseiButton", "frames 3");
				Assert.Equal(2, s.Lines("RecipeListRecord/ItemText").Length);
				s.Run("click TypeRare5", "frames 2");
				var five = s.Lines("RecipeListRecord/ItemText");
				Assert.Equal(2, five.Length);
				Assert.Contains(five, l => l.Contains("ヒノカグツチの掌"));
				s.Run("click TypeRare1", "frames 2", "click RecipeListRecord/GouseiButton", "frames 2");
				Assert.Contains("PopupTitleText  \"ストロベリーサイダー のレシピ\"", s.Show());
				// Each material line shows the name, the needed count and the owned count; with
				// none owned, the synthesis button is disabled.
				Assert.Contains("MaterialText  \"みかん\\n必要 x5\\n所持 x0\"", s.Show());
				Assert.Contains("GouseiPopup(Clone)/GouseiButton  [button, not interactable]", s.Show());
				s.Run("click GouseiPopup(Clone)/CloseButton", "frames 1");
				// These materials meet the recipe; 6 of Item10005 covers the 5 needed.
				CommonStatus.itemBox.addItem(new Item10005(6));
				CommonStatus.itemBox.addItem(new Item10102(3));
				CommonStatus.itemBox.addItem(new Item10101(1));
				s.Run("click RecipeListRecord/GouseiButton", "frames 2");
				Assert.Contains("MaterialText  \"みかん\\n必要 x5\\n所持 x6\"", s.Show());
				s.Run("click GouseiPopup(Clone)/GouseiButton", "click YesNoPopupYesButton", "frames 2");
				// After synthesis, 6 − 5 = 1 of Item10005 is left and Item10102 is used up.
				Assert.Equal(9, Owned("Item00050").num);
				Assert.Equal(1, Owned("Item10005").num);
				Assert.Equal(0, Owned("Item10102").num);
				// A used-up material stays in save group 8 with a count of "0" rather than being
				// removed.
				Assert.Equal("0", Session.Load(8, "Item10101_num"));
			}
		}

		[Fact]
		public void RewardedVideosHealRefillAndGiveFragmentsWithinTheirDailyCaps()
		{
			using (var s = new Session().ToMainMenu())
			{
				// The first two characters become boukenMember; one gets low HP and the other
				// empty PP, so each reward shows on its own.
				var team = CommonStatus.charaBox.boukenMember = CommonStatus.charaBox.charas.Take(2).ToList();
				team[0].hp = 1;
				team[1].skills[0].pp = 0;
				s.Run("click KoukokuRoomButton", "frames 2", "click HPKaihukuButton", "frames 2");
				Assert.Contains("冒険メンバーのHPが全回復した！", s.Show());
				Assert.Equal(team[0].maxHp, team[0].hp);
				Assert.Equal(1, CommonStatus.getHPKaihukuRewardCnt());
				// The next video grants only its own button's reward.
				team[0].hp = 1;
				s.Run("click TojiruPopupButton", "click PPKaihukuButton", "frames 2");
				Assert.Contains("冒険メンバーのPPが全回復した！", s.Show());
				Assert.Equal(team[1].skills[0].ppMax, team[1].skills[0].pp);
				Assert.Equal(1, team[0].hp);
				Assert.Equal(1, CommonStatus.getHPKaihukuRewardCnt());
				// After five MoonStone videos, Item00003 is back at 0 and the balance went from 20
				// to 21, so the collected Item00003 became one stone.
				for (int i = 1; i <= 5; i++)
				{
					s.Run("click TojiruPopupButton", "click MoonStoneButton", "frames 5");
				}
				Assert.Contains("ムーンストーン1個をGET！", s.Show());
				Assert.Equal(0, Owned("Item00003").num);
				Assert.Equal(21, Stones());
				// 21 is over the daily cap of 20, so the next HP video is refused and the main
				// menu music plays again.
				CommonStatus.saveHPKaihukuRewardCnt(21);
				s.Run("click HPKaihukuButton", "frames 1");
				Assert.Contains("本日の視聴回数は20回を超えました！", s.Show());
				Assert.Contains("playing: MainMenuBGM", s.Show());
				s.Run("click ModoruButton", "frames 2");
				Assert.Contains("scene: MainMenu", s.Show());
			}
		}
	}
}
