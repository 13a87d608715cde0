/*
 * Checks shop prices and purchases. One test walks the ship from a continued wave-2 save to the
 * station and buys through the shop's buttons. The others call RGame's price, check and buy
 * methods directly, at each difficulty and with gold one short. Prices are read from the game
 * before each purchase, so gold changes are compared against them rather than against fixed
 * numbers.
 */
using System;
using System.IO;
using Ralvelia;
using UnityEngine;
using Xunit;

public class ShopTests
{
	/// <summary>A save whose slot 0 the game stored at the start of wave 2 (HOT), continued from the main menu.</summary>
	static GameRun ContinueAtWave2(int gold)
	{
		// A new file name on each call keeps tests that run side by side from sharing one save.
		string prefs = Path.Combine(Path.GetTempPath(), "ralvelia-" + Guid.NewGuid() + ".txt");
		// Slot 0 holds level 2, difficulty 1, the given gold and upgrade slots 0 to 2 at level 1;
		// slot 3 is not written, and the test later expects its first purchase to bring it to 1.
		File.WriteAllText(prefs, "bool\tcan_continue\tTrue\nint\tS0level\t2\nint\tS0difficulty\t1\nint\tS0total_gold\t" + gold +
			"\nint\tS0upgrade_unlocks0\t1\nint\tS0upgrade_unlocks1\t1\nint\tS0upgrade_unlocks2\t1\n");
		GameRun run = new GameRun(prefs).ToMainMenu();
		run.TapAt(640f, 322.5f);   // CONTINUE
		run.Do("wait 10");
		run.TapAt(640f, 210f);     // slot 0
		run.Do("wait 60");
		Assert.Equal(2, run.game.wave_num);
		return run;
	}

	static void Tap(GameRun run, float x, float y)
	{
		run.TapAt(x, y);
		run.Do("wait 10");
	}

	[Fact]
	public void At_the_wave_2_station_an_upgrade_is_unlocked_and_set_and_a_bomb_bought_for_their_prices()
	{
		using (GameRun run = ContinueAtWave2(600)) {
			RGame g = run.game;
			Player p = g.player_manager.player[0];
			// From the start (-1150, 250) up the left edge, then right to the station at (-800, -400).
			Vector2 stick = g.input.left_stick_center;
			// Holding the stick 70 points above its centre for 120 frames moves the ship up, then
			// 70 to the right for another 120 frames, with a lift after each hold.
			run.TouchAt(stick.x, stick.y - 70f);
			run.Do("wait 120", "lift");
			run.TouchAt(stick.x + 70f, stick.y);
			run.Do("wait 120", "lift", "wait 20");
			Tap(run, 640f, 260f);         // ENTER SHOP
			Assert.True(g.show_shop && g.paused);
			Assert.Equal(0, g.menu_state);

			int gold = g.total_gold;
			// The price is read before the tap because after the unlock GetNextUpgradePrice(3)
			// would return the next level's price.
			int price = g.GetNextUpgradePrice(3);
			Tap(run, 576.28f, 445f);      // PUSH: LVL 1
			Assert.Equal(1, g.upgrade_unlocks[3]);
			Assert.Equal(gold - price, g.total_gold);
			Tap(run, 368.92f, 445f);      // PUSH on, with the wave's one upgrade point
			Assert.Equal(1, p.upgrade_push);

			Tap(run, 640f, 622.5f);       // DONE
			Tap(run, 640f, 360f);         // ITEMS
			gold = g.total_gold;
			int bombs = p.ammo_bombs;
			Tap(run, 768f, 335f);         // BOMBS: BUY 1
			Assert.Equal(bombs + 1, p.ammo_bombs);
			Assert.Equal(gold - g.GetItemPrice(1), g.total_gold);

			Tap(run, 640f, 622.5f);       // DONE
			Tap(run, 640f, 622.5f);       // EXIT SHOP
			Assert.False(g.show_shop || g.paused);
			Assert.Equal(1, p.upgrade_push);
		}
	}

	[Fact]
	public void Each_purchase_charges_the_price_shown_and_prices_rise_from_warm_to_volcanic()
	{
		using (GameRun run = new GameRun().ToMainMenu()) {
			RGame g = run.game;
			int[] last = new int[6];
			for (int d = 0; d < 3; d++) {
				g.difficulty = d;
				// Resetting slots 3 and 4 on each pass undoes the previous pass's unlocks, so slot
				// 3 is priced at its first level and slot 4 at its second.
				g.upgrade_unlocks[3] = 0;
				g.upgrade_unlocks[4] = 1;
				int[] shown = { g.GetItemPrice(0), g.GetItemPrice(1), g.GetItemPrice(2), g.d_ship_price[d], g.GetNextUpgradePrice(3), g.GetNextUpgradePrice(4) };
				for (int i = 0; i < shown.Length; i++) {
					// last starts as all zeros, so at difficulty 0 this only checks that each
					// price is positive.
					Assert.True(shown[i] > last[i]);
				}
				Assert.True(shown[5] > shown[4]);   // the second level costs more than the first
				for (int item = 0; item < 3; item++) {
					// Gold is set to exactly the price, so a balance of 0 afterwards shows that
					// the full price, and no more, was taken.
					g.total_gold = shown[item];
					Assert.True(g.AddItem(item));
					Assert.Equal(0, g.total_gold);
				}
				for (int slot = 3; slot < 5; slot++) {
					// slot + 1 maps slot 3 to shown[4] and slot 4 to shown[5]; the ship price in
					// shown[3] is only compared and never bought.
					g.total_gold = shown[slot + 1];
					Assert.True(g.UnlockUpgrade(slot));
					Assert.Equal(0, g.total_gold);
				}
				last = shown;
			}
		}
	}

	[Fact]
	public void With_gold_short_of_the_price_nothing_is_sold()
	{
		using (GameRun run = new GameRun().ToMainMenu()) {
			RGame g = run.game;
			Player p = g.player_manager.player[0];
			g.upgrade_unlocks[3] = 0;
			int[] ammo = { p.ammo_drones, p.ammo_bombs, p.ammo_keys };
			for (int item = 0; item < 3; item++) {
				g.total_gold = g.GetItemPrice(item) - 1;
				// AddItem is only called when CanBuyItem has already said no, and either one
				// returning true fails the test.
				Assert.False(g.CanBuyItem(item) || g.AddItem(item));
				Assert.Equal(g.GetItemPrice(item) - 1, g.total_gold);
			}
			Assert.Equal(ammo, new[] { p.ammo_drones, p.ammo_bombs, p.ammo_keys });
			// The ship is checked only through CanBuyShip, with no purchase attempted.
			g.total_gold = g.d_ship_price[g.difficulty] - 1;
			Assert.False(g.CanBuyShip());
			g.total_gold = g.GetNextUpgradePrice(3) - 1;
			Assert.False(g.CanUnlock(3) || g.UnlockUpgrade(3));
			Assert.Equal(0, g.upgrade_unlocks[3]);
		}
	}
}
