/*
 * Builds game arenas. SpawnLevel chooses a layout method from the scorched level index or the wave
 * number. Each layout first calls SetLevelSize, which sets the arena bounds and camera and clears
 * old blockers, and then places blockers, enemies, the player start and items. AddItem handles an
 * item in one of three ways: in the background demo it only records the position in
 * game.spawn_pos, in scorched mode it queues the position in a per-type pool through
 * SpawnScorchedItem, and otherwise it creates the item at once, changing the type according to the
 * extra flag, new game plus and difficulty. Scorched spawning needs ScorchedSpawnInit before the
 * layout and ScorchedSpawnComplete after it; ScorchedSpawnComplete draws a counted number of
 * positions at random from each pool, while enemy pools share one flat array indexed through
 * EnemySlot.
 */
using System;
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Scorched layout reached through case 2 of SpawnLevel. Every offset here is added to
		/// RGame.ARENA_CENTER, with y scaled along Vector2.up. SetLevelSize must stay the first
		/// call: it destroys all blockers and resets spawn_counter, so blockers placed before it
		/// would be lost and demo recording would start again at slot 0.
		/// </summary>
		public void Level53 ()
		{
			// Half extents of 2600 and 1400 give arena_width 5200 and arena_height 2800; the
			// corner value 100 is stored unchanged in game.arena_corner.
			SetLevelSize (2600f, 1400f, 100f);

			// Each of the eleven size-100 breakable blockers in this method shares its coordinates
			// with one GOLD_LARGE item below. Every HEALTH item shares coordinates with a size-50
			// one, except that the size-50 blockers at (-350, -950) and (-250, 1150) have no item.
			AddBlockerBreakable (2000f, 1100f, 100f);
			AddBlockerBreakable (2000f, -450f, 100f);
			AddBlockerBreakable (-100f, -850f, 100f);
			AddBlockerBreakable (-2250f, -1100f, 100f);
			AddBlockerBreakable (-500f, 350f, 100f);
			AddBlockerBreakable (-2500f, 0f, 100f);
			AddBlockerBreakable (-1700f, 1200f, 100f);

			AddBlockerBreakable (-1150f, 950f, 50f);
			AddBlockerBreakable (-1250f, 350f, 50f);
			AddBlockerBreakable (-1750f, 250f, 50f);
			AddBlockerBreakable (-850f, -200f, 50f);
			AddBlockerBreakable (250f, -50f, 50f);
			AddBlockerBreakable (750f, 350f, 50f);
			AddBlockerBreakable (550f, 850f, 50f);
			AddBlockerBreakable (600f, 1250f, 50f);
			AddBlockerBreakable (200f, 1300f, 100f);

			AddBlockerBreakable (1850f, 950f, 50f);
			AddBlockerBreakable (2250f, 700f, 50f);
			AddBlockerBreakable (1350f, -350f, 50f);
			AddBlockerBreakable (1100f, -1300f, 100f);
			AddBlockerBreakable (950f, -250f, 100f);
			AddBlockerBreakable (-1100f, -600f, 100f);
			AddBlockerBreakable (-1950f, -1250f, 50f);
			AddBlockerBreakable (2250f, 1350f, 50f);
			AddBlockerBreakable (2450f, 50f, 50f);
			AddBlockerBreakable (1750f, -1200f, 50f);
			AddBlockerBreakable (-350f, -950f, 50f);
			AddBlockerBreakable (-1700f, -350f, 50f);
			AddBlockerBreakable (-2550f, 1250f, 50f);
			AddBlockerBreakable (-250f, 1150f, 50f);
			AddBlockerBreakable (-850f, -1150f, 50f);

			// STARS
			AddBlockerCircle (-300f, -300f, 100f, false);
			AddBlockerCircle (300f, -400f, 50f, false);
			AddBlockerCircle (100f, 200f, 100f, false);
			AddBlockerCircle (-450f, 200f, 50f, false);
			AddBlockerCircle (-550f, -450f, 150f, false);
			AddBlockerCircle (-650f, 100f, 50f, false);
			AddBlockerCircle (-1200f, -100f, 200, false);
			AddBlockerCircle (200f, -450f, 50f, false);
			AddBlockerCircle (350f, -600f, 50f, false);
			AddBlockerCircle (-50f, 450f, 150f, false);
			AddBlockerCircle (250f, 550f, 50f, false);
			AddBlockerCircle (-200f, 600f, 50f, false);

			AddBlockerCircle (1100f, 800f, 200f, false);
			AddBlockerCircle (1050f, 500f, 100f, false);
			AddBlockerCircle (900f, 450f, 50f, false);
			AddBlockerCircle (850f, 1000f, 50f, false);
			AddBlockerCircle (1650f, 950f, 150f, false);
			AddBlockerCircle (1450f, 900f, 50f, false);

			AddBlockerCircle (-750f, -850f, 100f, false);
			AddBlockerCircle (-1900f, -800f, 250f, false);
			AddBlockerCircle (-2100f, 550f, 150f, false);
			AddBlockerCircle (-2000f, 850f, 150f, false);
			AddBlockerCircle (-1550f, 600f, 150f, false);
			AddBlockerCircle (-1500f, 1150f, 100f, false);
			AddBlockerCircle (-700f, 1100f, 200f, false);

			AddBlockerCircle (1950f, 50f, 250, false);
			AddBlockerCircle (1750f, -400f, 150f, false);
			AddBlockerCircle (1600f, 200f, 100f, false);
			AddBlockerCircle (2300f, 350f, 100f, false);
			AddBlockerCircle (1800f, -650f, 100f, false);
			AddBlockerCircle (1550f, -450f, 50f, false);
			AddBlockerCircle (1400f, -550f, 50f, false);
			AddBlockerCircle (1400f, 300f, 50f, false);
			AddBlockerCircle (2150f, 450f, 50f, false);
			AddBlockerCircle (1850f, 500f, 50f, false);
			AddBlockerCircle (2400f, -200f, 50f, false);
			AddBlockerCircle (1100f, -200f, 50f, false);

			AddBlockerCircle (250f, -1050f, 100f, false);
			AddBlockerCircle (750f, -1100f, 150f, false);
			AddBlockerCircle (1150f, -1050f, 150f, false);
			AddBlockerCircle (850f, -850f, 100f, false);
			AddBlockerCircle (1350f, -900f, 50f, false);
			AddBlockerCircle (1850f, -800f, 50f, false);
			AddBlockerCircle (1950f, -1000f, 50f, false);
			AddBlockerCircle (2150f, -1150f, 50f, false);
			AddBlockerCircle (2400f, -1200f, 50f, false);
			AddBlockerCircle (2150f, -550f, 50f, false);
			AddBlockerCircle (2200f, -650f, 50f, false);
			AddBlockerCircle (2250f, -850f, 50f, false);

			AddBlockerCircle (500f, 0f, 100f, false);
			AddBlockerCircle (650f, -100f, 50f, false);
			AddBlockerCircle (200f, 1000, 100f, false);
			AddBlockerCircle (200f, 750f, 50f, false);
			AddBlockerCircle (350f, 1250f, 50f, false);
			AddBlockerCircle (2200f, 1200f, 100f, false);

			AddBlockerCircle (-1400f, -1200f, 100f, false);
			AddBlockerCircle (-2200f, 1150f, 100f, false);
			AddBlockerCircle (-2150f, 200f, 100f, false);
			AddBlockerCircle (-2200f, 0f, 100f, false);
			AddBlockerCircle (-2150f, -300f, 100f, false);
			AddBlockerCircle (-850f, 850f, 50f, false);
			AddBlockerCircle (-1000f, 700f, 50f, false);
			AddBlockerCircle (-1550f, 1000f, 50f, false);
			AddBlockerCircle (-1600f, 400f, 50f, false);
			AddBlockerCircle (-1300f, 750f, 50f, false);
			AddBlockerCircle (-2350f, 750f, 50f, false);
			AddBlockerCircle (-2450f, 1250f, 50f, false);
			AddBlockerCircle (-1600f, -100f, 50f, false);
			AddBlockerCircle (-1850f, -50f, 50f, false);
			AddBlockerCircle (-1450f, -450f, 50f, false);
			AddBlockerCircle (-1050f, 150f, 50f, false);
			AddBlockerCircle (-900f, 350f, 50f, false);

			AddBlockerCircle (-350f, 1050f, 50f, false);
			AddBlockerCircle (-1100f, -850f, 50f, false);
			AddBlockerCircle (-1450f, -900f, 50f, false);
			AddBlockerCircle (-1700f, -1200f, 50f, false);
			AddBlockerCircle (-2400f, -1150f, 50f, false);
			AddBlockerCircle (-2300f, -400f, 50f, false);
			AddBlockerCircle (-2450f, -650f, 50f, false);
			AddBlockerCircle (-2050f, 350f, 50f, false);
			AddBlockerCircle (-700f, -1000f, 50f, false);
			AddBlockerCircle (-550f, -1150f, 50f, false);
			AddBlockerCircle (-250f, -1250f, 50f, false);
			AddBlockerCircle (400f, -1250f, 50f, false);
			AddBlockerCircle (800f, -550f, 50f, false);

			AddBlockerCircle (700f, 950f, 100f, false);
			AddBlockerCircle (2300f, 1050f, 50f, false);

			// ENEMIES
			AddEnemy (-550f, -200f, 0, EnemyType.PULSAR, false);
			AddEnemy (500f, 200f, 0, EnemyType.PULSAR, true);
			AddEnemy (0f, 1000f, 0, EnemyType.PULSAR, true);
			AddEnemy (1950f, 400f, 6, EnemyType.PULSAR, false);
			AddEnemy (1650f, 1200f, 6, EnemyType.PULSAR, false);
			AddEnemy (1150f, -800f, 6, EnemyType.PULSAR, false);
			AddEnemy (1250f, 500f, 0, EnemyType.PULSAR, false);
			AddEnemy (650f, -850f, 6, EnemyType.PULSAR, false);
			AddEnemy (-950f, -850f, 0, EnemyType.PULSAR, false);
			AddEnemy (-700f, 800f, 0, EnemyType.PULSAR, true);
			AddEnemy (-1800f, 600f, 0, EnemyType.PULSAR, true);
			AddEnemy (-2350f, 550f, 0, EnemyType.PULSAR, false);
			AddEnemy (-1950f, -300f, 2, EnemyType.PULSAR, true);
			AddEnemy (-1200f, -1200f, 2, EnemyType.PULSAR, false);

			AddEnemy (-800f, -450f, 0, EnemyType.LEAPER, true);
			AddEnemy (-300f, -500f, 0, EnemyType.LEAPER, true);
			AddEnemy (500f, -200f, 0, EnemyType.LEAPER, true);
			AddEnemy (1600f, -650f, 0, EnemyType.LEAPER, false);
			AddEnemy (2500f, 350f, 0, EnemyType.LEAPER, false);
			AddEnemy (-2000f, 1150f, 0, EnemyType.LEAPER, false);
			AddEnemy (-1300f, 1150f, 0, EnemyType.LEAPER, false);
			AddEnemy (400f, 1000f, 0, EnemyType.LEAPER, false);
			AddEnemy (-100f, 200f, 0, EnemyType.LEAPER, true);
			AddEnemy (-1950f, 200f, 0, EnemyType.LEAPER, false);
			AddEnemy (-1000f, 550f, 0, EnemyType.CIRCLER, true);
			AddEnemy (400f, 550f, 0, EnemyType.CIRCLER, true);
			AddEnemy (1400f, 150f, 0, EnemyType.CIRCLER, false);
			AddEnemy (2450f, 1050f, 0, EnemyType.CIRCLER, false);
			AddEnemy (2400f, -350f, 0, EnemyType.CIRCLER, false);
			AddEnemy (1800f, -1000f, 0, EnemyType.CIRCLER, false);
			AddEnemy (500f, -600f, 0, EnemyType.CIRCLER, true);
			AddEnemy (-1300f, -900f, 0, EnemyType.CIRCLER, true);
			AddEnemy (-2300f, -650f, 0, EnemyType.CIRCLER, true);
			AddEnemy (-1600f, 250f, 0, EnemyType.CIRCLER, false);
			AddEnemy (-2350f, 900f, 0, EnemyType.CIRCLER, true);

			AddEnemy (-50f, 650f, 0, EnemyType.FIGHTER, true);
			AddEnemy (1100f, 1050f, 0, EnemyType.FIGHTER, true);
			AddEnemy (1950f, -250f, 0, EnemyType.FIGHTER, false);
			AddEnemy (-1450f, -100f, 0, EnemyType.FIGHTER, false);
			AddEnemy (-1900f, -1100f, 0, EnemyType.FIGHTER, true);
			AddEnemy (-2300f, 200f, 0, EnemyType.FIGHTER, true);

			// PLAYERS
			PlayerStart (-50f, -1350f, 4);

			// LARGE GOLD
			AddItem (-2500f, 0f, ItemType.GOLD_LARGE, false);
			// In scorched mode the three extra large-gold calls add candidate positions without
			// raising the count. ScorchedSpawnComplete therefore places 8 large gold among these
			// 11 spots.
			AddItem (-1700f, 1200f, ItemType.GOLD_LARGE, true);
			AddItem (200f, 1300f, ItemType.GOLD_LARGE, false);
			AddItem (950f, -250f, ItemType.GOLD_LARGE, false);
			AddItem (1100f, -1300f, ItemType.GOLD_LARGE, false);
			AddItem (-1100f, -600f, ItemType.GOLD_LARGE, true);
			AddItem (-500f, 350f, ItemType.GOLD_LARGE, true);
			AddItem (2000f, 1100f, ItemType.GOLD_LARGE, false);
			AddItem (-2250f, -1100f, ItemType.GOLD_LARGE, false);
			AddItem (2000f, -450f, ItemType.GOLD_LARGE, false);
			AddItem (-100f, -850f, ItemType.GOLD_LARGE, false);

			// MED GOLD
			AddItem (-950f, 1150f, ItemType.GOLD_MED, false);
			// Four of the twenty calls in this group are extra. Together with the four non-extra
			// calls under EXTRA GOLD, scorched mode queues 24 medium-gold positions and draws 20
			// of them. Outside scorched mode AddItem has no extra case for GOLD_MED, so the extra
			// ones here create nothing there.
			AddItem (-2200f, -750f, ItemType.GOLD_MED, true);
			AddItem (-950f, 1050f, ItemType.GOLD_MED, false);
			AddItem (-1250f, -350f, ItemType.GOLD_MED, true);
			AddItem (-2200f, -850f, ItemType.GOLD_MED, true);
			AddItem (-1150f, -350f, ItemType.GOLD_MED, true);
			AddItem (250f, -900f, ItemType.GOLD_MED, false);
			AddItem (150f, 450f, ItemType.GOLD_MED, false);
			AddItem (-150f, -300f, ItemType.GOLD_MED, false);
			AddItem (850f, 850f, ItemType.GOLD_MED, false);
			AddItem (750f, -1300f, ItemType.GOLD_MED, false);
			AddItem (1650f, 750f, ItemType.GOLD_MED, false);
			AddItem (850f, 750f, ItemType.GOLD_MED, false);
			AddItem (1600f, 350f, ItemType.GOLD_MED, false);
			AddItem (2250f, 100f, ItemType.GOLD_MED, false);
			AddItem (2250f, 0f, ItemType.GOLD_MED, false);
			AddItem (-250f, 450f, ItemType.GOLD_MED, false);
			AddItem (-1900f, 550f, ItemType.GOLD_MED, false);
			AddItem (-1500f, 1300f, ItemType.GOLD_MED, false);
			AddItem (-550f, -650f, ItemType.GOLD_MED, false);

			// HEALTH
			AddItem (550f, 850f, ItemType.HEALTH, true);
			// The bomb calls mixed into this group form their own pool of 5 positions, and only
			// the 2 non-extra ones count, so 2 bombs land at random among the 5. The health calls
			// in this group add 5 positions, 3 of them counted.
			AddItem (-1600f, -800f, ItemType.AMMO_BOMB, false);
			AddItem (-1150f, 950f, ItemType.HEALTH, false);
			AddItem (-850f, -200f, ItemType.HEALTH, false);
			AddItem (-1700f, -350f, ItemType.HEALTH, false);
			AddItem (1750f, -1200f, ItemType.HEALTH, true);
			AddItem (1650f, 50f, ItemType.AMMO_BOMB, true);
			AddItem (-450f, 1100f, ItemType.AMMO_BOMB, true);
			AddItem (-1200f, 150f, ItemType.AMMO_BOMB, true);
			AddItem (1350f, 800f, ItemType.AMMO_BOMB, false);

			// DRONE ITEMS
			AddItem (-2450f, 750f, ItemType.AMMO_DRONE, false);
			AddItem (-1550f, 900f, ItemType.AMMO_DRONE, false);
			AddItem (300f, 750f, ItemType.AMMO_DRONE, false);
			AddItem (-850f, 750f, ItemType.AMMO_DRONE, false);
			AddItem (650f, -200, ItemType.AMMO_DRONE, false);
			AddItem (-750f, 100f, ItemType.AMMO_DRONE, false);

			// HARD TO REACH DEAD ENDS
			AddItem (-1850f, -150f, ItemType.AMMO_DRONE, false);
			// Including the six drone calls above, 19 AMMO_DRONE positions are queued and 15 are
			// non-extra, so scorched mode leaves 4 drone spots empty.
			AddItem (-2400f, -400f, ItemType.AMMO_DRONE, false);
			AddItem (-2500f, -1150f, ItemType.AMMO_DRONE, false);
			AddItem (-1450f, -800f, ItemType.AMMO_DRONE, false);
			AddItem (100f, -450f, ItemType.AMMO_DRONE, false);
			AddItem (-550f, -1250f, ItemType.AMMO_DRONE, false);
			AddItem (500f, -1250, ItemType.AMMO_DRONE, false);
			AddItem (1350f, -1000f, ItemType.AMMO_DRONE, true);
			AddItem (1550f, -350f, ItemType.AMMO_DRONE, false);
			AddItem (2300f, -650f, ItemType.AMMO_DRONE, true);
			AddItem (2050f, -1150f, ItemType.AMMO_DRONE, false);
			AddItem (2150f, 550f, ItemType.AMMO_DRONE, true);
			AddItem (1450f, 1000f, ItemType.AMMO_DRONE, true);

			// HARD TO REACH DEAD ENDS
			AddItem (250f, -50f, ItemType.HEALTH, true);
			// Twelve of these thirteen health calls are extra. Across the whole method, 18 health
			// positions compete for only 4 scorched spawns.
			AddItem (2450f, 50f, ItemType.HEALTH, true);
			AddItem (1850f, 950f, ItemType.HEALTH, true);
			AddItem (-1750f, 250f, ItemType.HEALTH, false);
			AddItem (750f, 350f, ItemType.HEALTH, true);
			AddItem (1350f, -350f, ItemType.HEALTH, true);
			AddItem (600f, 1250f, ItemType.HEALTH, true);
			AddItem (2250f, 1350f, ItemType.HEALTH, true);
			AddItem (2250f, 700f, ItemType.HEALTH, true);
			AddItem (-1250f, 350f, ItemType.HEALTH, true);
			AddItem (-850f, -1150f, ItemType.HEALTH, true);
			AddItem (-1950f, -1250f, ItemType.HEALTH, true);
			AddItem (-2550f, 1250f, ItemType.HEALTH, true);

			// EXTRA GOLD
			AddItem (-1350f, 600f, ItemType.GOLD_MED, false);
			// These non-extra calls raise the scorched medium-gold count along with the pool, so
			// they add to the 20 draws.
			AddItem (-2050f, 0f, ItemType.GOLD_MED, false);
			AddItem (-1400f, -1350f, ItemType.GOLD_MED, false);
			AddItem (850f, -700, ItemType.GOLD_MED, false);
		}

		/// <summary>
		/// Levels 54 to 60 each set a 1600 by 1200 arena with corner 50 and place nothing further.
		/// </summary>
		public void Level54 ()
		{
			SetLevelSize (800f, 600f, 50f);
		}

		public void Level55 ()
		{
			SetLevelSize (800f, 600f, 50f);
		}

		public void Level56 ()
		{
			SetLevelSize (800f, 600f, 50f);
		}

		public void Level57 ()
		{
			SetLevelSize (800f, 600f, 50f);
		}

		public void Level58 ()
		{
			SetLevelSize (800f, 600f, 50f);
		}

		public void Level59 ()
		{
			SetLevelSize (800f, 600f, 50f);
		}

		public void Level60 ()
		{
			SetLevelSize (800f, 600f, 50f);
		}

		/// <summary>
		/// Scorched spawning runs only outside the background demo. ScorchedSpawnInit zeroes the
		/// pool counters, the chosen layout fills the pools, and ScorchedSpawnComplete turns them
		/// into objects. A scorched_level other than 0 to 2 still runs Init and Complete, but with
		/// no layout, so no arena size is set and nothing spawns.
		/// </summary>
		public void SpawnLevel ()
		{
			if (game.scorched_mode && !game.bg_demo) {
				ScorchedSpawnInit ();

				switch (game.scorched_level) {
				case 0:
					Level51 ();
					break;
				case 1:
					Level52 ();
					break;
				case 2:
					Level53 ();
					break;
				}
				ScorchedSpawnComplete ();
			} else {
				// In the background demo, scorched_mode is ignored and the wave number picks the
				// layout. Any wave outside 1 to 50, including 0 or negative values, falls back to
				// Level01.
				switch (game.wave_num) {
				case 1:
					Level01 ();
					break;
				case 2:
					Level02 ();
					break;
				case 3:
					Level03 ();
					break;
				case 4:
					Level04 ();
					break;
				case 5:
					Level05 ();
					break;
				case 6:
					Level06 ();
					break;
				case 7:
					Level07 ();
					break;
				case 8:
					Level08 ();
					break;
				case 9:
					Level09 ();
					break;
				case 10:
					Level10 ();
					break;
				case 11:
					Level11 ();
					break;
				case 12:
					Level12 ();
					break;
				case 13:
					Level13 ();
					break;
				case 14:
					Level14 ();
					break;
				case 15:
					Level15 ();
					break;
				case 16:
					Level16 ();
					break;
				case 17:
					Level17 ();
					break;
				case 18:
					Level18 ();
					break;
				case 19:
					Level19 ();
					break;
				case 20:
					Level20 ();
					break;
				case 21:
					Level21 ();
					break;
				case 22:
					Level22 ();
					break;
				case 23:
					Level23 ();
					break;
				case 24:
					Level24 ();
					break;
				case 25:
					Level25 ();
					break;
				case 26:
					Level26 ();
					break;
				case 27:
					Level27 ();
					break;
				case 28:
					Level28 ();
					break;
				case 29:
					Level29 ();
					break;
				case 30:
					Level30 ();
					break;
				case 31:
					Level31 ();
					break;
				case 32:
					Level32 ();
					break;
				case 33:
					Level33 ();
					break;
				case 34:
					Level34 ();
					break;
				case 35:
					Level35 ();
					break;
				case 36:
					Level36 ();
					break;
				case 37:
					Level37 ();
					break;
				case 38:
					Level38 ();
					break;
				case 39:
					Level39 ();
					break;
				case 40:
					Level40 ();
					break;
				case 41:
					Level41 ();
					break;
				case 42:
					Level42 ();
					break;
				case 43:
					Level43 ();
					break;
				case 44:
					Level44 ();
					break;
				case 45:
					Level45 ();
					break;
				case 46:
					Level46 ();
					break;
				case 47:
					Level47 ();
					break;
				case 48:
					Level48 ();
					break;
				case 49:
					Level49 ();
					break;
				case 50:
					Level50 ();
					break;
				default:
					Level01 ();
					break;
				}
			}
		}

		/// <summary>
		/// x and y are half extents around ARENA_CENTER, so arena_top is the smaller y bound. For x
		/// = 800 and y = 600, the arena runs from the centre minus 800 to the centre plus 800
		/// horizontally and from minus 600 to plus 600 vertically, a 1600 by 1200 area.
		/// </summary>
		public void SetLevelSize (float x, float y, float corner)
		{
			// Restarting the counter makes AddItem write demo positions from slot 0 for the new
			// layout.
			spawn_counter = 0;
			game.arena_width = x * 2f;
			game.arena_height = y * 2f;
			game.arena_left = RGame.ARENA_CENTER.x - x;
			game.arena_right = RGame.ARENA_CENTER.x + x;
			game.arena_top = RGame.ARENA_CENTER.y - y;
			game.arena_bottom = RGame.ARENA_CENTER.y + y;
			game.arena_corner = corner;

			Vector2 top, bottom;
			// These are the left/top and right/bottom corners of the arena, which InitializeCamera
			// receives as its bounds. Its second argument takes 0.6 of SCREEN_CENTER.x and 0.4 of
			// SCREEN_CENTER.y.
			top = Vector2.right * game.arena_left + Vector2.up * game.arena_top;
			bottom = Vector2.right * game.arena_right + Vector2.up * game.arena_bottom;

			game.camera.InitializeCamera (RGame.ARENA_CENTER, Vector2.right * (RGame.SCREEN_CENTER.x * 0.6f) + Vector2.up * (RGame.SCREEN_CENTER.y * 0.4f), top, bottom, RGame.SCREEN_CENTER, 0.9f);

			// Clearing blockers at the end of the size setup means only the blocker calls that
			// follow SetLevelSize in a layout stay in the arena.
			game.blocker_manager.DestroyAll ();
		}

		/// <summary>
		/// r counts steps of 0.7853982 in the rotation passed to CreatePlayers. The default 0 gives
		/// 0, and Level53's r = 4 gives 3.1415928. The position is built from ARENA_CENTER the same
		/// way as item positions.
		/// </summary>
		public void PlayerStart (float x, float y, int r = 0)
		{
			game.player_manager.CreatePlayers (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, 0.7853982f * r);
		}

		/// <summary>
		/// The checks run in a fixed order: the background demo wins over scorched mode, and
		/// scorched mode wins over normal creation. In both the demo and scorched paths, the item
		/// type and flag play no part in creating an item here.
		/// </summary>
		public void AddItem (float x, float y, ItemType it, bool extra = false)
		{
			if (game.bg_demo) {
				// The counter is clamped to the last index, so once the array fills, each further
				// call overwrites that final slot. For example, with a length of 4, the fourth and
				// every later call write index 3.
				game.spawn_pos [spawn_counter] = RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y;
				spawn_counter = Mathf.Min (spawn_counter + 1, game.spawn_pos.Length - 1);
				return;
			}
			
			// Only the position is queued here. extra is passed on so SpawnScorchedItem can decide
			// whether the item raises the spawn count.
			if (game.scorched_mode) {
				SpawnScorchedItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, it, extra);
				return;
			}
			
			// An item flagged extra is created only in the cases listed below. Any other type
			// flagged extra, such as gold or bombs, creates nothing.
			if (extra) {
				switch (it) {
				case ItemType.AMMO_DRONE:
					// Extra drones and extra health appear only outside new game plus, and only
					// when NeedMoreDrones or NeedMoreHealth returns true. Extra keys and upgrade
					// stations appear only in new game plus.
					if (!game.new_game_plus && NeedMoreDrones ()) {
						game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, it);
					}
					break;
				case ItemType.AMMO_KEY:
					if (game.new_game_plus) {
						// extra is always spawned in new game plus
						game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, it);
					}
					break;
				case ItemType.HEALTH:
					if (!game.new_game_plus && NeedMoreHealth ()) {
						game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, it);
					}
					break;
				case ItemType.HINT:
					if (!game.new_game_plus) {
						int hint_index;
						// The index CreateItem returns is used to reach the new entry in
						// item_manager.item, so the hint can be marked alternate.
						hint_index = game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, it);
						game.item_manager.item [hint_index].alternate = true;
					}
					break;
				case ItemType.UPGRADE_STATION:
					if (game.new_game_plus) {
						// extra is always spawned in new game plus
						game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, it);
					}
					break;
				}
			} else {
				// not extra item
				if (it == ItemType.HEALTH && game.difficulty < 2 && game.wave_num > 40) {
					if (game.new_game_plus) {
						game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, ItemType.GOLD_SMALL);
					} else {
						game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, ItemType.AMMO_DRONE);
					}
				} else {
					// normal item spawn
					if (!game.new_game_plus) {
						game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, it);
					} else {
						// reassign bad items to good 
						if (it == ItemType.HEALTH) {
							// In new game plus, health becomes medium gold, drones become small
							// gold and bombs become large gold. Hints are dropped, and every other
							// type is created unchanged.
							game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, ItemType.GOLD_MED);
						} else if (it == ItemType.AMMO_DRONE) {
							game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, ItemType.GOLD_SMALL);
						} else if (it == ItemType.AMMO_BOMB) {
							game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, ItemType.GOLD_LARGE);
						} else if (it != ItemType.HINT) {
							game.item_manager.CreateItem (RGame.ARENA_CENTER + Vector2.right * x + Vector2.up * y, it);
						}
					}
				}
			}
		}

		/// <summary>
		/// Every call adds a candidate at slot s_max_enemy of its type, so slots fill from 0 with
		/// no gaps, but only non-extra calls raise the number to spawn. Each type can hold at most
		/// MAX_ENEMY_COUNT candidates before its slots reach the next type's block.
		/// </summary>
		public void SpawnScorchedEnemy (Vector2 pos, float rot, EnemyType et, bool extra)
		{
			if (!extra) {
				s_count_enemy [(int)et] += 1;
			}
			s_pos_enemy [EnemySlot ((int)et, s_max_enemy [(int)et])] = pos;
			s_rot_enemy [EnemySlot ((int)et, s_max_enemy [(int)et])] = rot;
			s_max_enemy [(int)et] += 1;
		}

		/// <summary>
		/// Items use the same pooling as enemies, with one array and two counters per type. Types
		/// other than the six listed, such as GOLD_SMALL or HINT, are dropped in scorched mode.
		/// </summary>
		public void SpawnScorchedItem (Vector2 pos, ItemType it, bool extra)
		{
			switch (it) {
			case ItemType.AMMO_BOMB:
				if (!extra) {
					s_count_bomb += 1;
				}
				s_pos_bomb [s_max_bomb] = pos;
				s_max_bomb += 1;
				break;
			case ItemType.AMMO_KEY:
				if (!extra) {
					s_count_key += 1;
				}
				s_pos_key [s_max_key] = pos;
				s_max_key += 1;
				break;
			case ItemType.AMMO_DRONE:
				if (!extra) {
					s_count_drone += 1;
				}
				s_pos_drone [s_max_drone] = pos;
				s_max_drone += 1;
				break;
			case ItemType.HEALTH:
				if (!extra) {
					s_count_health += 1;
				}
				s_pos_health [s_max_health] = pos;
				s_max_health += 1;
				break;
			case ItemType.GOLD_MED:
				if (!extra) {
					s_count_med_gold += 1;
				}
				s_pos_med_gold [s_max_med_gold] = pos;
				s_max_med_gold += 1;
				break;
			case ItemType.GOLD_LARGE:
				if (!extra) {
					s_count_lrg_gold += 1;
				}
				s_pos_lrg_gold [s_max_lrg_gold] = pos;
				s_max_lrg_gold += 1;
				break;
			}
		}

		/// <summary>
		/// Only the counters are reset. Old entries in the position arrays stay, but since every
		/// s_max starts at 0 again, the next layout overwrites them before they can be picked.
		/// </summary>
		public void ScorchedSpawnInit ()
		{
			s_count_bomb = 0;
			s_count_key = 0;
			s_count_drone = 0;
			s_count_health = 0;
			s_count_med_gold = 0;
			s_count_lrg_gold = 0;

			s_max_bomb = 0;
			s_max_key = 0;
			s_max_drone = 0;
			s_max_health = 0;
			s_max_med_gold = 0;
			s_max_lrg_gold = 0;

			for (int i = 0; i < (int)EnemyType.NUM_ENEMY_TYPES; i++) {
				s_count_enemy [i] = 0;
				s_max_enemy [i] = 0;
			}
		}

		/// <summary>
		/// Positions are drawn without replacement. Each pick spawns one object, later entries
		/// shift down a slot and s_max drops by one, so no position is used twice. Every call that
		/// raises a count also raises s_max, so the count never exceeds the pool and s_max is at
		/// least 1 at every draw.
		/// </summary>
		public void ScorchedSpawnComplete ()
		{
			int pick = 0;
			int slot;

			for (int ii = 0; ii < s_count_bomb; ii++) {
				// Random.Range with int bounds excludes the maximum, so pick always names a filled
				// slot while s_max_bomb is greater than zero.
				pick = UnityEngine.Random.Range (0, s_max_bomb);
				game.item_manager.CreateItem (s_pos_bomb [pick], ItemType.AMMO_BOMB);
				// Example: with positions A B C, s_max_bomb 3 and pick 1, B is spawned, slot 1
				// takes C, slot 2 takes index 3, and s_max_bomb becomes 2, leaving A C. The copy
				// reads index s_max, so each array needs one slot beyond the positions a layout
				// stores.
				for (slot = pick; slot < s_max_bomb; slot++) {
					s_pos_bomb [slot] = s_pos_bomb [slot + 1];
				}
				s_max_bomb--;
			}
			for (int ii = 0; ii < s_count_key; ii++) {
				pick = UnityEngine.Random.Range (0, s_max_key);
				game.item_manager.CreateItem (s_pos_key [pick], ItemType.AMMO_KEY);
				for (slot = pick; slot < s_max_key; slot++) {
					s_pos_key [slot] = s_pos_key [slot + 1];
				}
				s_max_key--;
			}
			for (int ii = 0; ii < s_count_drone; ii++) {
				pick = UnityEngine.Random.Range (0, s_max_drone);
				game.item_manager.CreateItem (s_pos_drone [pick], ItemType.AMMO_DRONE);
				for (slot = pick; slot < s_max_drone; slot++) {
					s_pos_drone [slot] = s_pos_drone [slot + 1];
				}
				s_max_drone--;
			}
			for (int ii = 0; ii < s_count_health; ii++) {
				pick = UnityEngine.Random.Range (0, s_max_health);
				game.item_manager.CreateItem (s_pos_health [pick], ItemType.HEALTH);
				for (slot = pick; slot < s_max_health; slot++) {
					s_pos_health [slot] = s_pos_health [slot + 1];
				}
				s_max_health--;
			}
			for (int ii = 0; ii < s_count_med_gold; ii++) {
				pick = UnityEngine.Random.Range (0, s_max_med_gold);
				game.item_manager.CreateItem (s_pos_med_gold [pick], ItemType.GOLD_MED);
				for (slot = pick; slot < s_max_med_gold; slot++) {
					s_pos_med_gold [slot] = s_pos_med_gold [slot + 1];
				}
				s_max_med_gold--;
			}
			for (int ii = 0; ii < s_count_lrg_gold; ii++) {
				pick = UnityEngine.Random.Range (0, s_max_lrg_gold);
				game.item_manager.CreateItem (s_pos_lrg_gold [pick], ItemType.GOLD_LARGE);
				for (slot = pick; slot < s_max_lrg_gold; slot++) {
					s_pos_lrg_gold [slot] = s_pos_lrg_gold [slot + 1];
				}
				s_max_lrg_gold--;
			}

			// This total feeds only the log line after the loop.
			int enemy_spawn_sum = 0;

			for (int ii = 0; ii < (int)EnemyType.NUM_ENEMY_TYPES; ii++) {
				for (int jj = 0; jj < s_count_enemy [ii]; jj++) {
					pick = UnityEngine.Random.Range (0, s_max_enemy [ii]);
					enemy_spawn_sum += 1;
					// Enemy types from CHASER through MINISPIN, in enum order, go through
					// CreateEnemySpawner, and all others are created directly. The position and
					// rotation arrays are shifted together so each pair stays matched.
					if (ii >= (int)EnemyType.CHASER && ii <= (int)EnemyType.MINISPIN) {
						game.enemy_manager.CreateEnemySpawner (s_pos_enemy [EnemySlot (ii, pick)], s_rot_enemy [EnemySlot (ii, pick)], (EnemyType)ii);
					} else {
						game.enemy_manager.CreateEnemy (s_pos_enemy [EnemySlot (ii, pick)], s_rot_enemy [EnemySlot (ii, pick)], (EnemyType)ii);
					}
					for (slot = pick; slot < s_max_enemy [ii]; slot++) {
						s_pos_enemy [EnemySlot (ii, slot)] = s_pos_enemy [EnemySlot (ii, slot + 1)];
						s_rot_enemy [EnemySlot (ii, slot)] = s_rot_enemy [EnemySlot (ii, slot + 1)];
					}
					s_max_enemy [ii]--;
				}
			}
			Debug.Log ("SPAWNED " + enemy_spawn_sum.ToString () + " ENEMIES");
		}

		/// <summary>
		/// Flattens a type and an index into one array in which each type owns a block of
		/// MAX_ENEMY_COUNT slots. For example, type 2 and index 3 map to 3 + 2 × MAX_ENEMY_COUNT.
		/// </summary>
		public int EnemySlot(int et, int sub_index)
		{
			return sub_index + et * MAX_ENEMY_COUNT;
		}
	}
}
