/*
 * Runs battle scenes end to end through a Session. Fight seeds the shared CommonStatus team and
 * enemy lists, switches to the Battle scene and runs a few frames. Each test then clicks buttons
 * by name and runs frames, then checks three things: the text dump from Show, the live battle
 * objects, and values read back with Session.Load or Committed. Battle messages come one after
 * another, so WaitFor and the inline loops poll one frame at a time, each capped at 600 frames, so
 * a battle that stalls fails an assert rather than hanging. Every Fight rewrites the global
 * status, so each fight gets its own Session in its own using block.
 */
using System.Collections.Generic;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Battles of the adventure: moves, enemy turns, items, swaps, giving up, winning and losing.</summary>
	public class BattleTests
	{
		/// <summary>An encounter as the field makes one: the team against one enemy, back to the field after.</summary>
		static Session Fight(CharaBase enemy, params int[] members)
		{
			var s = new Session().ToMainMenu();
			var box = CommonStatus.charaBox;
			// Members are indexes into box.charas: Fight(enemy, 0, 1) puts charas[0] (Mona,
			// Chara00001) and charas[1] (Shii, Chara00002) in the team, in that order.
			box.boukenMember = members.Select(i => box.charas[i]).ToList();
			box.optimumBoukenMember();
			box.boukenEnemys = new List<CharaBase> { enemy };
			CommonStatus.battleMode = CommonStatus.BATTLE_MODE_YASEI;
			box.initStatusBoukenMember();
			box.applyBattleDataForBouken();
			// Winning and giving up come back to this scene, which is why the tests look for
			// "scene: Field00003".
			CommonStatus.backSceneName = "Field00003";
			SceneChanger.goScene("Battle");
			// Three frames let the Battle scene start before the caller reads it.
			s.Run("frames 3");
			return s;
		}

		static void Strong(CharaBase chara, int lv)
		{
			chara.lv = lv;
			chara.enh();
			// After enh, hp is refilled to the new maxHp, so the fighter is at full health
			// whatever its hp was before.
			chara.hp = chara.maxHp;
		}

		static BattleMikataScript Mikata()
		{
			return GameObject.Find("Mikata").GetComponent<BattleMikataScript>();
		}

		static string Message()
		{
			var text = GamePlayer.FindActive("MessageText");
			// No active MessageText gives an empty string, so a Contains check just fails until
			// the box appears.
			return text == null ? "" : text.GetComponent<UnityEngine.UI.Text>().text;
		}

		/// <summary>Runs frames until the message box shows the text (or the time runs out).</summary>
		static bool WaitFor(Session s, string text, int frames = 600)
		{
			for (int i = 0; i < frames; i++)
			{
				// The text is checked before a frame is run, so a message already on screen
				// returns true at once.
				if (Message().Contains(text))
				{
					return true;
				}
				s.Run("frames 1");
			}
			return false;
		}

		[Fact]
		public void TheFieldEncounterSetsUpBothSides()
		{
			using (var s = Fight(new Chara00064(3, 0), 0, 1))
			{
				var screen = s.Show();
				Assert.Contains("MikataNameText  \"モナー Lv.1\"", screen);
				Assert.Contains("MikataHpText  \"21 / 21\"", screen);
				Assert.Contains("EnemyNameText  \"オコジョ Lv.3\"", screen);
				Assert.Contains("Enemy/EnemyImage  sprite AA/オコジョ", screen);
				Assert.Contains("Canvas/Menu/GiveupButton  [button \"にげる\"]", screen);
				// Meeting the enemy records its class under FoundCharas.
				Assert.Equal("Chara00064", Session.Load(9, "FoundCharas"));
			}
		}

		[Fact]
		public void MovesShowTheirPPAndAnEmptyOneIsRefused()
		{
			using (var s = Fight(new Chara00064(1, 0), 0))
			{
				s.Run("click TatakauButton");
				Assert.Contains("Waza0Text  \"パンチ\"", s.Show());
				Assert.Contains("Waza0PPText  \"【無】 威力30 命中100 回数20/20\"", s.Show());
				Assert.Contains("Waza1Text  \"モナーキャノン\"", s.Show());
				// The refused move spawns a PPBusoku clone under Mikata and leaves mikoudou false,
				// so the menu stays usable.
				Mikata().chara.skills[0].pp = 0;
				s.Run("click Waza0", "frames 1");
				Assert.Contains("Mikata/PPBusoku(Clone)", s.Show());
				Assert.False(Mikata().mikoudou);
				s.Run("click WazaBackButton");
				Assert.Contains("Canvas/Menu/TatakauButton", s.Show());
				// With every move at 0 PP, TatakauButton alone leads to わるあがき; no move is chosen.
				foreach (var skill in Mikata().chara.skills)
				{
					skill.pp = 0;
				}
				s.Run("click TatakauButton");
				Assert.True(WaitFor(s, "わるあがき"));
			}
		}

		[Fact]
		public void TheFasterSideActsFirstAndDamageIsSaved()
		{
			using (var s = Fight(new Chara00064(1, 0), 1))
			{
				// Shii (speed 7) is slower than the stoat (16): the enemy acts first.
				s.Run("click TatakauButton", "click Waza0");
				Assert.True(WaitFor(s, "てきの オコジョ"));
				Assert.True(WaitFor(s, "しぃの パンチ"));
			}
			using (var s = Fight(new Chara00064(1, 0), 0))
			{
				// At level 3 Mona (speed 17) outruns the stoat (16).
				Strong(Mikata().chara, 3);
				var enemy = GameObject.Find("Enemy").GetComponent<BattleEnemyScript>().chara;
				s.Run("click TatakauButton", "click Waza0");
				Assert.True(WaitFor(s, "モナーの パンチ"));
				Assert.True(WaitFor(s, "てきの オコジョ"));
				Assert.True(enemy.hp < enemy.maxHp);
				// TatakauButton coming back marks the end of the turn; only then are the PP and
				// the saved hp checked.
				for (int i = 0; i < 600 && GamePlayer.FindActive("TatakauButton") == null; i++)
				{
					s.Run("frames 1");
				}
				var mona = Mikata().chara;
				// One use of Waza0 takes its PP from 20 to 19.
				Assert.Equal(19, mona.skills[0].pp);
				Assert.Equal(mona.hp.ToString(), Session.Load(6, "Chara00001_hp"));
				Assert.Contains("Canvas/Menu/TatakauButton", s.Show());
			}
		}

		[Fact]
		public void ItemsHealInBattle()
		{
			using (var s = Fight(new Chara00064(1, 0), 0, 1))
			{
				var box = CommonStatus.charaBox;
				// Member 1 is on the bench, so this heal targets a fighter who is not in play.
				box.battleMember[1].hp = 1;
				s.Run("click ItemButton", "frames 2");
				Assert.Contains("BattleItemPopupRecord(Clone)/ItemText  \"ストロベリーサイダー x8", s.Show());
				Assert.DoesNotContain("Item01008", s.Show());
				// Target record #2 is the second member, so the benched one is healed to maxHp and
				// the count goes from 8 to 7.
				s.Run("click BattleItemPopupRecord(Clone)/UseButton", "frames 2", "click BattleItemTargetRecord(Clone)#2/SelectButton", "frames 2");
				Assert.Equal(box.battleMember[1].maxHp, box.battleMember[1].hp);
				Assert.Equal(7, CommonStatus.itemBox.items.Find(i => i.className == "Item00050").num);
				Assert.Contains("HPが回復した！", s.Show());
				s.Run("click TojiruPopupButton", "frames 1");
				Assert.DoesNotContain("BattleItemListPopup", s.Show());
				// The enemy still acts after the bench heal.
				Assert.True(WaitFor(s, "てきの オコジョ"));
				// On the active fighter the item is his move in the turn (at level 3 he moves first), and one is spent too.
				for (int i = 0; i < 600 && BattleNoClickScript.noClick; i++)
				{
					s.Run("frames 1");
				}
				var fighter = Mikata().chara;
				Strong(fighter, 3);
				fighter.hp = 1;
				s.Run("click ItemButton", "frames 2", "click BattleItemPopupRecord(Clone)/UseButton", "frames 2", "click BattleItemTargetRecord(Clone)/SelectButton");
				Assert.True(WaitFor(s, "名無しは ストロベリーサイダーをつかった！"));
				Assert.True(WaitFor(s, "てきの オコジョ"));
				Assert.True(fighter.hp > 1);
				// Two of the eight have been spent by now, so the committed count is 6.
				Assert.Equal("6", s.Committed(8, "Item00050_num"));
			}
		}

		[Fact]
		public void SwapsCostATurnAndAFallenFighterMustBeSwapped()
		{
			using (var s = Fight(new Chara00064(1, 0), 0, 1))
			{
				s.Run("click IrekaeButton", "frames 2");
				// The active fighter's own record reads 戦闘中 instead of offering a swap.
				Assert.Contains("IrekaeCharaButton  [button \"戦闘中\"]", s.Show());
				s.Run("click IrekaeRecord(Clone)#2/IrekaeCharaButton", "frames 1");
				Assert.Equal("Chara00002", Mikata().chara.className);
				Assert.True(WaitFor(s, "てきの オコジョ"));
			}
			using (var s = Fight(new Chara00064(20, 0), 0, 1))
			{
				Mikata().chara.hp = 1;
				s.Run("click TatakauButton", "click Waza0");
				for (int i = 0; i < 600 && GamePlayer.FindActive("IrekaeList") == null; i++)
				{
					s.Run("frames 1");
				}
				Assert.NotNull(GamePlayer.FindActive("IrekaeList"));
				s.Run("frames 2");
				// There is no IrekaeBackButton, so the swap can't be turned down, and the fallen
				// fighter's record reads ｱﾎﾞｰﾝ.
				Assert.Null(GamePlayer.FindActive("IrekaeBackButton"));
				Assert.Contains("IrekaeCharaButton  [button \"ｱﾎﾞｰﾝ\"]", s.Show());
				s.Run("click IrekaeRecord(Clone)#2/IrekaeCharaButton", "frames 2");
				Assert.Equal("Chara00002", Mikata().chara.className);
				Assert.Contains("Canvas/Menu/TatakauButton", s.Show());
			}
		}

		[Fact]
		public void GivingUpReturnsToTheField()
		{
			using (var s = Fight(new Chara00064(1, 0), 0))
			{
				s.Run("click GiveupButton", "frames 2");
				Assert.Contains("GiveupPopupText  \"戦闘から逃げますか？\"", s.Show());
				// NoButton only closes the popup; YesButton then leaves the battle for the field.
				s.Run("click NoButton", "frames 1");
				Assert.DoesNotContain("GiveupPopup", s.Show());
				s.Run("click GiveupButton", "frames 2", "click YesButton", "frames 2");
				Assert.Contains("scene: Field00003", s.Show());
			}
		}

		[Fact]
		public void WinningGivesExpLevelsAndDropsAndLosingGoesBackToTheTeam()
		{
			var stoat = new Chara00064(1, 0);
			// With dropItemPar at 100, the drop message is expected in every run.
			stoat.dropItemPar = 100;
			using (var s = Fight(stoat, 0))
			{
				Strong(Mikata().chara, 20);
				Mikata().chara.exp = 0;
				Mikata().chara.saveExp();
				s.Run("click TatakauButton", "click Waza0");
				Assert.True(WaitFor(s, "の 経験値を手に入れた！"));
				Assert.True(WaitFor(s, "をドロップした！"));
				// The third space-separated word of the drop message is taken as the item name and
				// looked up in itemBox.
				var drop = Message().Split(' ')[2];
				Assert.Contains(CommonStatus.itemBox.items, i => i.name == drop);
				// Three hundred frames are enough for the win messages to finish and the field to
				// load.
				s.Run("frames 300");
				Assert.Contains("scene: Field00003", s.Show());
			}
			// An enemy that falls to its own poison shows its drop too.
			var poisoned = new Chara00064(1, 0);
			poisoned.dropItemPar = 100;
			using (var s = Fight(poisoned, 1))
			{
				poisoned.ail = 2;
				poisoned.hp = 1;
				Mikata().chara.exp = 0;
				Mikata().chara.saveExp();
				s.Run("click TatakauButton", "click Waza0");
				Assert.True(WaitFor(s, "の 経験値を手に入れた！"));
				Assert.True(WaitFor(s, "をドロップした！"));
			}
			using (var s = Fight(new Chara00064(30, 0), 0))
			{
				Mikata().chara.hp = 1;
				// A lost battle goes to the Bouken scene rather than the field, and the fallen
				// fighter's hp is saved as 0.
				s.Run("click TatakauButton", "click Waza0", "frames 600");
				Assert.Contains("scene: Bouken", s.Show());
				Assert.Equal("0", Session.Load(6, "Chara00001_hp"));
			}
		}
	}
}
