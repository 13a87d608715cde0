/*
 * Lays out three levels for the partial SpawnManager class as straight-line scripts: each public
 * LevelNN method first calls SetLevelSize, then places lasers, blockers, enemies, the player start
 * and items at literal coordinates. Nothing is computed, looped or returned, so the argument lists
 * are the level data. Almost every position is a multiple of 50. Many pieces are placed relative
 * to one another: each laser sits midway between two circles, and corner pieces flank tall
 * blockers. Moving one piece therefore usually means moving its partners too.
 */
using UnityEngine;

namespace Ralvelia {
	public partial class SpawnManager {
		/// <summary>
		/// Passes the largest first argument to SetLevelSize of the three levels (1800, against
		/// 1200 and 1400). Its x coordinates run from -1750 to 1750 and its y coordinates from -750
		/// to 750, which is 50 inside the first two arguments, the same margin as the third
		/// argument.
		/// </summary>
		public void Level09 () {
			SetLevelSize (1800, 800, 50);
			
			AddBlockerBreakable (850, 650, 50);
			// The only wide laser in these levels. It is centred at x 650, midway between the
			// circles at (450, 550) and (850, 550). Both laser kinds pass 15 as their thin
			// dimension: fourth for Wide, third for Tall.
			AddBlockerLaserWide (650, 550, 150, 15);
			AddBlockerBreakable (-1550, -350, 50);
			AddBlockerBreakable (-1550, -450, 50);
			AddBlockerBreakable (550, -450, 50);
			AddBlockerBreakable (650, -550, 50);
			AddBlockerBreakable (650, -450, 50);
			AddBlockerBreakable (750, -750, 50);
			AddBlockerBreakable (350, -350, 50);
			AddBlockerBreakable (950, 750, 50);
			AddBlockerBreakable (350, 250, 50);
			AddBlockerBreakable (-1150, -50, 50);
			AddBlockerBreakable (-1350, -50, 50);
			AddBlockerBreakable (-950, -150, 50);
			AddBlockerBreakable (-1150, 50, 50);
			AddBlockerBreakable (-1250, 150, 50);
			AddBlockerBreakable (-1050, 250, 50);
			AddBlockerBreakable (-1050, 350, 50);
			AddBlockerBreakable (-1150, 350, 50);
			AddBlockerBreakable (-950, 450, 50);
			AddBlockerBreakable (-850, 350, 50);
			AddBlockerBreakable (-950, 750, 50);
			AddBlockerBreakable (-750, 650, 50);
			AddBlockerBreakable (950, -50, 50);
			AddBlockerBreakable (150, 450, 50);
			AddBlockerBreakable (250, 350, 50);
			AddBlockerBreakable (-250, 550, 50);
			AddBlockerBreakable (750, 50, 50);
			AddBlockerBreakable (850, 150, 50);
			AddBlockerCircle (1550, -550, 50, false);
			AddBlockerCircle (-1450, -250, 50, false);
			AddBlockerCircle (450, 550, 50, false);
			AddBlockerCircle (-150, -250, 50, false);
			AddBlockerCircle (150, -250, 50, false);
			AddBlockerCircle (450, -450, 50, false);
			AddBlockerCircle (150, -50, 50, false);
			AddBlockerCircle (1250, -550, 50, false);
			AddBlockerCircle (1550, -250, 50, false);
			AddBlockerCircle (-1250, 250, 50, false);
			AddBlockerCircle (-950, 250, 50, false);
			AddBlockerCircle (-450, 250, 50, false);
			AddBlockerCircle (-1250, 650, 50, false);
			AddBlockerCircle (850, 250, 50, false);
			AddBlockerCircle (150, 250, 50, false);
			AddBlockerCircle (1250, -50, 50, false);
			AddBlockerCircle (1550, 250, 50, false);
			AddBlockerCircle (-450, -50, 50, false);
			AddBlockerCircle (1550, -50, 50, false);
			AddBlockerCircle (450, -650, 50, false);
			AddBlockerCircle (-750, -450, 50, false);
			AddBlockerCircle (-750, -650, 50, false);
			AddBlockerCircle (850, 550, 50, false);
			AddBlockerCircle (-750, 50, 50, false);
			AddBlockerCircle (-150, 550, 50, false);
			AddBlockerCircle (150, 550, 50, false);
			AddBlockerCircle (-1250, -650, 50, false);
			AddBlockerCircle (-1650, -650, 50, false);
			AddBlockerCircle (-1450, -650, 50, false);
			AddBlockerCircle (-1650, -50, 50, false);
			AddBlockerCircle (-1650, 50, 50, false);
			AddBlockerCircle (-1650, -250, 50, false);
			AddBlockerCircle (-450, 650, 50, false);
			AddBlockerCircle (-1250, 50, 50, false);
			AddBlockerCircle (-950, 50, 50, false);
			AddBlockerCircle (850, -450, 50, false);
			AddBlockerCircle (850, -650, 50, false);
			// The only circle here with size 150 rather than 50. The mines at (-650, -550), (-250,
			// -550), (-450, -350) and (-450, -750) each sit 200 from its centre, one on each side.
			AddBlockerCircle (-450, -550, 150, false);
			AddBlockerCircle (-1550, 550, 50, false);
			
			// In Wide calls the fourth argument is 50 and the third varies. In Tall calls the
			// third is 50 and the fourth varies. The one exception is Level10's Tall blocker at x
			// 100, which passes 100.
			AddBlockerWide (-1550, 250, 300, 50, false);
			AddBlockerWide (-150, 250, 300, 50, false);
			AddBlockerTall (850, 400, 50, 150, false);
			AddBlockerTall (450, 50, 50, 500, false);
			AddBlockerTall (1250, 400, 50, 450, false);
			AddBlockerTall (-1250, -300, 50, 350, false);
			AddBlockerWide (1700, -50, 150, 50, false);
			AddBlockerTall (1550, -150, 50, 100, false);
			AddBlockerTall (1250, -400, 50, 150, false);
			AddBlockerWide (1400, -550, 150, 50, false);
			AddBlockerTall (450, -750, 50, 100, false);
			AddBlockerWide (850, -250, 700, 50, false);
			AddBlockerTall (150, -150, 50, 100, false);
			AddBlockerWide (-150, -50, 300, 50, false);
			AddBlockerTall (-150, -550, 50, 300, false);
			AddBlockerTall (-750, -750, 50, 100, false);
			AddBlockerWide (-700, -250, 550, 50, false);
			AddBlockerWide (1200, 250, 350, 50, false);
			AddBlockerTall (-1450, -450, 50, 200, false);
			AddBlockerTall (-1650, -450, 50, 200, false);
			AddBlockerTall (-1650, 0, 50, 50, false);
			AddBlockerTall (-750, 300, 50, 250, false);
			AddBlockerWide (-850, 550, 400, 50, false);
			AddBlockerTall (-450, 450, 50, 200, false);
			AddBlockerTall (-1250, 450, 50, 200, false);
			AddBlockerWide (0, 550, 150, 50, false);
			AddBlockerTall (150, 700, 50, 150, false);
			AddBlockerTall (-750, -350, 50, 100, false);

			// In all three levels the corner variants take one size of 50 and a false flag. The
			// only exceptions are the four true-flagged corners in Level10.
			AddBlockerCornerUL (-1150, -150, 50, false);
			AddBlockerCornerLR (-250, -350, 50, false);
			AddBlockerCornerUR (-850, -750, 50, false);
			AddBlockerCornerUL (-50, -750, 50, false);
			AddBlockerCornerUL (550, -750, 50, false);
			AddBlockerCornerLL (1350, -350, 50, false);
			AddBlockerCornerLR (1150, -350, 50, false);
			AddBlockerCornerUR (350, -750, 50, false);
			AddBlockerCornerUR (-250, -750, 50, false);
			AddBlockerCornerUL (-650, -750, 50, false);
			AddBlockerCornerLL (-650, -350, 50, false);
			AddBlockerCornerUR (1150, 350, 50, false);
			AddBlockerCornerUR (1750, 50, 50, false);
			AddBlockerCornerUL (1350, -450, 50, false);
			AddBlockerCornerUR (350, -150, 50, false);
			AddBlockerCornerUR (-1350, 350, 50, false);
			AddBlockerCornerUR (-550, 650, 50, false);
			AddBlockerCornerUL (-1150, 650, 50, false);
			AddBlockerCornerUL (-1750, 350, 50, false);
			AddBlockerCornerUL (-350, 350, 50, false);
			AddBlockerCornerUL (550, -150, 50, false);
			AddBlockerCornerUL (950, 350, 50, false);
			AddBlockerCornerUL (1350, 350, 50, false);
			AddBlockerCornerUR (50, 650, 50, false);
			AddBlockerCornerUR (1450, -150, 50, false);
			AddBlockerCornerLL (1650, -150, 50, false);
			AddBlockerCornerLL (550, -350, 50, false);
			AddBlockerCornerLL (-650, 450, 50, false);
			AddBlockerCornerLL (250, 750, 50, false);
			AddBlockerCornerLL (1350, 750, 50, false);
			AddBlockerCornerLL (-1150, -350, 50, false);
			AddBlockerCornerLL (-1750, 150, 50, false);
			AddBlockerCornerLL (-1150, 450, 50, false);
			AddBlockerCornerLR (-850, 450, 50, false);
			AddBlockerCornerLR (50, 750, 50, false);
			AddBlockerCornerLR (1150, 750, 50, false);
			AddBlockerCornerLR (1150, 150, 50, false);
			AddBlockerCornerLL (1350, 150, 50, false);
			AddBlockerCornerLR (350, -350, 50, false);
			AddBlockerCornerLR (1750, -150, 50, false);
			AddBlockerCornerLR (-850, -350, 50, false);
			AddBlockerCornerUL (250, -150, 50, false);
			AddBlockerCornerLR (-550, 450, 50, false);
			AddBlockerCornerLR (50, -150, 50, false);
			
			// The only fake blocker in these levels. It uses the same x and size arguments (-750,
			// 50, 100) as the tall blockers at y -750 and y -350. It is centred at -550, exactly
			// between them.
			AddBlockerFakeTall (-750, -550, 50, 100);
			
			// The third argument takes only 0, 2, 4 or 6 in this level. The final flag is true on
			// every CHASER and on no other enemy. The same holds for the FIGHTER entries in
			// Level10 and the WARPER entries in Level11.
			AddEnemy (-1700, 500, 2, EnemyType.MINE, false);
			AddEnemy (-1600, 400, 2, EnemyType.MINE, false);
			AddEnemy (-450, -350, 2, EnemyType.MINE, false);
			AddEnemy (850, -550, 2, EnemyType.MINE, false);
			AddEnemy (850, -350, 2, EnemyType.MINE, false);
			AddEnemy (850, -750, 2, EnemyType.MINE, false);
			AddEnemy (-1350, -450, 4, EnemyType.PULSAR, false);
			AddEnemy (-1750, -450, 4, EnemyType.PULSAR, false);
			AddEnemy (150, -400, 0, EnemyType.SWARM, false);
			AddEnemy (150, -700, 4, EnemyType.SWARM, false);
			AddEnemy (300, 100, 6, EnemyType.PULSAR, false);
			AddEnemy (-1400, 600, 2, EnemyType.MINE, false);
			AddEnemy (1100, 700, 6, EnemyType.SWARM, false);
			AddEnemy (1100, 100, 6, EnemyType.SWARM, false);
			AddEnemy (-1500, 700, 2, EnemyType.MINE, false);
			AddEnemy (-450, -750, 2, EnemyType.MINE, false);
			AddEnemy (550, 450, 0, EnemyType.BULK, false);
			AddEnemy (750, 450, 0, EnemyType.BULK, false);
			AddEnemy (-650, -550, 2, EnemyType.MINE, false);
			AddEnemy (-250, -550, 2, EnemyType.MINE, false);
			AddEnemy (300, 700, 2, EnemyType.SWARM, false);
			AddEnemy (-600, 300, 0, EnemyType.SWARM, false);
			AddEnemy (1400, 700, 0, EnemyType.PULSAR, false);
			AddEnemy (1700, 700, 0, EnemyType.PULSAR, false);
			// This BULK at x -900 and the one at x -1100 flank the AMMO_KEY item placed at (-1000,
			// -400).
			AddEnemy (-900, -400, 0, EnemyType.BULK, false);
			AddEnemy (-1100, 700, 2, EnemyType.CHASER, true);
			AddEnemy (-1550, -650, 2, EnemyType.CHASER, true);
			AddEnemy (-1100, -400, 0, EnemyType.BULK, false);
			AddEnemy (1550, 500, 2, EnemyType.CHASER, true);
			
			AddItem (-1700, 400, ItemType.AMMO_BOMB, false);
			// PlayerStart is called between AddItem calls, so it need not come after all items.
			// The player starts at (1650, -250) and the EXIT is at (1550, 700).
			PlayerStart (1650, -250, 0);
			AddItem (1550, 700, ItemType.EXIT, false);
			
			AddItem (-1000, -400, ItemType.AMMO_KEY, false);
			AddItem (1400, -400, ItemType.UPGRADE_STATION, false);
			// These three drones and the one at (1750, -700) surround (1700, -750 + 50), each 50
			// from it. The true-flagged drones at (1750, -600) and (1600, -750) sit just outside
			// that ring.
			AddItem (1700, -650, ItemType.AMMO_DRONE, false);
			AddItem (1650, -700, ItemType.AMMO_DRONE, false);
			AddItem (1700, -750, ItemType.AMMO_DRONE, false);
			
			
			// One of the few positions off the 50 grid: both -275 and -725 end in 25.
			AddItem (-275, -725, ItemType.BONUS_EXIT, false);
			
			AddItem (300, -100, ItemType.HEALTH, false);
			AddItem (-300, 400, ItemType.HEALTH, false);
			
			AddItem (1000, 400, ItemType.GOLD_MED, false);
			AddItem (1100, 400, ItemType.GOLD_MED, false);
			AddItem (-1400, 400, ItemType.GOLD_MED, false);

			AddItem (-1450, -750, ItemType.HEALTH, false);
			AddItem (1750, -700, ItemType.AMMO_DRONE, false);
			// Among items, only HEALTH and AMMO_DRONE are ever given a true final flag, here and
			// in the other two levels.
			AddItem (300, 0, ItemType.HEALTH, true);
			
			AddItem (-1700, 700, ItemType.GOLD_MED, false);
			AddItem (1000, 500, ItemType.GOLD_MED, false);
			AddItem (600, -100, ItemType.GOLD_LARGE, false);
			// These three drones each sit 50 from (-600, 400), forming a half ring around that
			// point.
			AddItem (-650, 400, ItemType.AMMO_DRONE, false);
			AddItem (-600, 450, ItemType.AMMO_DRONE, false);
			AddItem (-550, 400, ItemType.AMMO_DRONE, false);
			AddItem (-850, 450, ItemType.GOLD_MED, false);
			AddItem (-1150, 450, ItemType.GOLD_MED, false);
			AddItem (0, 700, ItemType.GOLD_LARGE, false);
			
			AddItem (1750, -600, ItemType.AMMO_DRONE, true);
			AddItem (-1600, 150, ItemType.AMMO_DRONE, true);
			AddItem (-1700, 150, ItemType.AMMO_DRONE, true);
			AddItem (1100, 500, ItemType.GOLD_MED, false);
			AddItem (-1150, -150, ItemType.HEALTH, false);
			AddItem (1600, -750, ItemType.AMMO_DRONE, true);
			
		}

		/// <summary>
		/// Most placements here mirror across y = 0: circles, blockers, lasers, fighters, gold,
		/// drones and health appear as (x, y) and (x, -y). The boss at (700, 0) lies on the axis. A
		/// mirrored corner swaps the first letter of its suffix, UL with LL and UR with LR. For
		/// example, UR at (-950, 300) pairs with LR at (-950, -300). Keep this pairing when editing
		/// one side.
		/// </summary>
		public void Level10 () {
			SetLevelSize (1200, 800, 50);
			
			// Each laser is centred between two circles on its own axis. (-650, -550) sits between
			// the circles at y -400 and -700. (-650, 550) sits between those at 400 and 700. (950,
			// 0) sits between those at -150 and 150.
			AddBlockerLaserTall (-650, -550, 15, 100);
			AddBlockerLaserTall (-650, 550, 15, 100);
			AddBlockerLaserTall (950, 0, 15, 100);
			
			// The only AddTrigger call in these levels. Like Level09's BONUS_EXIT, its x of -275
			// is off the 50 grid.
			AddTrigger (-275, 0, 300, 800);
			AddBlockerBreakable (-250, -50, 50);
			AddBlockerBreakable (300, -300, 100);
			AddBlockerBreakable (250, 250, 50);
			AddBlockerBreakable (-150, 350, 50);
			AddBlockerBreakable (550, 550, 50);
			AddBlockerBreakable (450, 450, 50);
			AddBlockerBreakable (-250, -450, 50);
			AddBlockerBreakable (-350, -450, 50);
			AddBlockerBreakable (-200, -200, 100);
			AddBlockerBreakable (600, -600, 100);
			AddBlockerBreakable (450, -650, 50);
			AddBlockerBreakable (550, -750, 50);
			AddBlockerBreakable (-250, 550, 50);
			AddBlockerBreakable (750, 350, 50);
			AddBlockerBreakable (900, 600, 100);
			AddBlockerCircle (-850, -200, 50, false);
			AddBlockerCircle (-850, -400, 50, false);
			AddBlockerCircle (-650, -700, 50, false);
			AddBlockerCircle (-850, 200, 50, false);
			AddBlockerCircle (-850, 400, 50, false);
			AddBlockerCircle (-650, 700, 50, false);
			AddBlockerCircle (950, -150, 50, false);
			AddBlockerCircle (950, 150, 50, false);
			AddBlockerCircle (950, 450, 50, false);
			AddBlockerCircle (-650, -400, 50, false);
			AddBlockerCircle (950, -450, 50, false);
			AddBlockerCircle (-650, 400, 50, false);
			AddBlockerTall (-850, 300, 50, 100, false);
			// These two tall blockers, at y -800 and 800, are the only placements in this level
			// whose y reaches the 800 passed to SetLevelSize.
			AddBlockerTall (-650, -800, 50, 100, false);
			AddBlockerTall (-650, 800, 50, 100, false);
			AddBlockerWide (-1050, 200, 200, 50, false);
			AddBlockerWide (-1050, -200, 200, 50, false);
			AddBlockerWide (-750, -400, 100, 50, false);
			AddBlockerWide (-750, 400, 100, 50, false);
			AddBlockerWide (1100, 450, 150, 50, false);
			AddBlockerWide (1100, -450, 150, 50, false);
			AddBlockerTall (950, -300, 50, 150, false);
			AddBlockerTall (950, 300, 50, 150, false);
			// The only tall blocker with a true flag and a thin dimension of 100. The four
			// true-flagged corners at x -50 and 250 sit 150 either side of its x of 100, at y
			// ±750.
			AddBlockerTall (100, 0, 100, 800, true);
			AddBlockerTall (-850, -300, 50, 100, false);

			AddBlockerCornerUR (-950, 300, 50, false);
			AddBlockerCornerLR (-950, -300, 50, false);
			AddBlockerCornerLL (-550, 750, 50, false);
			AddBlockerCornerUL (-1150, -100, 50, false);
			AddBlockerCornerLL (-1150, -300, 50, false);
			AddBlockerCornerLL (-1150, 100, 50, false);
			AddBlockerCornerUL (-1150, 300, 50, false);
			AddBlockerCornerUL (-550, -750, 50, false);
			AddBlockerCornerUR (-750, -750, 50, false);
			AddBlockerCornerLR (-750, 750, 50, false);
			AddBlockerCornerLL (1050, 350, 50, false);
			AddBlockerCornerUL (1050, -350, 50, false);
			AddBlockerCornerUL (-750, -300, 50, false);
			AddBlockerCornerLR (1150, 350, 50, false);
			AddBlockerCornerUR (1150, 550, 50, false);
			AddBlockerCornerUR (1150, -350, 50, false);
			AddBlockerCornerLR (1150, -550, 50, false);
			AddBlockerCornerLL (250, 750, 50, true);
			AddBlockerCornerLR (-50, 750, 50, true);
			AddBlockerCornerUR (-50, -750, 50, true);
			AddBlockerCornerUL (250, -750, 50, true);
			AddBlockerCornerLL (-750, 300, 50, false);
			
			
			// Every enemy here passes 6 as the third argument. The six fighters form three
			// mirrored pairs: (300, ±700), (800, ±200) and (1000, ±700).
			AddEnemy (700, 0, 6, EnemyType.BOSS1, false);
			AddEnemy (300, 700, 6, EnemyType.FIGHTER, true);
			AddEnemy (800, 200, 6, EnemyType.FIGHTER, true);
			AddEnemy (300, -700, 6, EnemyType.FIGHTER, true);
			AddEnemy (800, -200, 6, EnemyType.FIGHTER, true);
			AddEnemy (1000, -700, 6, EnemyType.FIGHTER, true);
			AddEnemy (1000, 700, 6, EnemyType.FIGHTER, true);
			
			// Uses 2 as the third argument, where Level09 and Level11 pass 0.
			PlayerStart (-1150, -50, 2);
			// The EXIT at (1100, -300) is mirrored by the AMMO_BOMB at (1100, 300).
			AddItem (1100, -300, ItemType.EXIT, false);
			AddItem (1100, 300, ItemType.AMMO_BOMB, false);
			AddItem (-1100, 350, ItemType.GOLD_MED, false);
			AddItem (-1100, -350, ItemType.GOLD_MED, false);
			
			AddItem (-1100, -525, ItemType.GOLD_LARGE, false);
			AddItem (-1100, -700, ItemType.GOLD_MED, false);
			AddItem (-1100, 525, ItemType.GOLD_LARGE, false);
			AddItem (-1100, 700, ItemType.GOLD_MED, false);
			
			AddItem (-500, -600, ItemType.AMMO_DRONE, true);
			AddItem (-400, -700, ItemType.AMMO_DRONE, true);
			AddItem (-500, 600, ItemType.AMMO_DRONE, true);
			AddItem (-400, 700, ItemType.AMMO_DRONE, true);
			// These three drones and the one added last at (-700, 150) each sit 50 from (-700,
			// 200). That point mirrors the UPGRADE_STATION at (-700, -200).
			AddItem (-700, 250, ItemType.AMMO_DRONE, true);
			AddItem (-750, 200, ItemType.AMMO_DRONE, true);
			AddItem (-650, 200, ItemType.AMMO_DRONE, true);
			
			AddItem (-500, -700, ItemType.HEALTH, false);
			AddItem (-500, 700, ItemType.HEALTH, false);
			
			AddItem (1100, -600, ItemType.AMMO_DRONE, false);
			AddItem (-700, -200, ItemType.UPGRADE_STATION, false);
			AddItem (1100, -700, ItemType.AMMO_DRONE, false);
			AddItem (1100, 600, ItemType.AMMO_DRONE, false);
			AddItem (1100, 700, ItemType.AMMO_DRONE, false);
			AddItem (-700, 150, ItemType.AMMO_DRONE, true);
		}
		
		/// <summary>
		/// Along the top edge (y 750) a tall blocker sits at x -1150, -850, -550, 150 and 450. Each
		/// has an LR corner 100 to its left and an LL corner 100 to its right. Along the bottom
		/// edge, UR and UL corners flank the tall blockers at x -1150, -250, 150 and 450 in the
		/// same way.
		/// </summary>
		public void Level11 () {
			SetLevelSize (1400, 800, 50);
			
			// Both lasers lie on x 50, each midway between two circles there. The one at y 100
			// sits between the circles at -50 and 250. The one at y -250 sits between those at -50
			// and -450.
			AddBlockerLaserTall (50, 100, 15, 100);
			AddBlockerLaserTall (50, -250, 15, 150);
			
			AddBlockerCircle (-1150, 250, 50, false);
			AddBlockerCircle (-1150, -50, 50, false);
			AddBlockerCircle (-1050, -150, 50, false);
			AddBlockerCircle (-1150, 550, 50, false);
			AddBlockerCircle (-850, -350, 50, false);
			AddBlockerCircle (-550, -350, 50, false);
			AddBlockerCircle (-250, -250, 50, false);
			AddBlockerCircle (-350, -150, 50, false);
			AddBlockerCircle (-250, -50, 50, false);
			AddBlockerCircle (50, -50, 50, false);
			// These four circles form a diagonal stepping (-100, 100) from (-250, 250) to (-550,
			// 550). The circles from (350, 150) to (750, 550) step (100, 100) the same way.
			AddBlockerCircle (-250, 250, 50, false);
			AddBlockerCircle (-350, 350, 50, false);
			AddBlockerCircle (-450, 450, 50, false);
			AddBlockerCircle (-550, 550, 50, false);
			AddBlockerCircle (50, 250, 50, false);
			AddBlockerCircle (-950, -450, 50, false);
			AddBlockerCircle (-1150, -650, 50, false);
			AddBlockerCircle (-950, -250, 50, false);
			AddBlockerCircle (250, 50, 50, false);
			AddBlockerCircle (-850, -550, 50, false);
			AddBlockerCircle (-650, -550, 50, false);
			AddBlockerCircle (-850, 650, 50, false);
			AddBlockerCircle (-950, 350, 50, false);
			AddBlockerCircle (-1050, 450, 50, false);
			AddBlockerCircle (150, -150, 50, false);
			AddBlockerCircle (250, -250, 50, false);
			AddBlockerCircle (350, 150, 50, false);
			AddBlockerCircle (450, 250, 50, false);
			AddBlockerCircle (150, 550, 50, false);
			AddBlockerCircle (150, 150, 50, false);
			AddBlockerCircle (150, -750, 50, false);
			AddBlockerCircle (50, -450, 50, false);
			AddBlockerCircle (50, -650, 50, false);
			AddBlockerCircle (550, 350, 50, false);
			AddBlockerCircle (650, 450, 50, false);
			AddBlockerCircle (750, 550, 50, false);
			AddBlockerCircle (1050, 550, 50, false);
			AddBlockerCircle (1150, 450, 50, false);
			AddBlockerCircle (1150, 250, 50, false);
			AddBlockerCircle (350, -350, 50, false);
			AddBlockerCircle (450, -450, 50, false);
			AddBlockerCircle (950, -150, 50, false);
			AddBlockerCircle (850, -50, 50, false);
			AddBlockerCircle (950, 50, 50, false);
			AddBlockerCircle (1050, 150, 50, false);
			AddBlockerCircle (1150, -450, 50, false);
			AddBlockerCircle (1250, -550, 50, false);
			AddBlockerCircle (450, -650, 50, false);
			AddBlockerCircle (-650, 350, 50, false);
			AddBlockerCircle (450, 650, 50, false);
			AddBlockerCircle (1150, 50, 50, false);
			
			AddBlockerTall (-1150, 100, 50, 150, false);
			AddBlockerWide (-1300, -50, 150, 50, false);
			// This and the tall blocker at (-650, ±800) in Level10 are the only placements centred
			// on y ±800.
			AddBlockerTall (150, -800, 50, 50, false);
			AddBlockerTall (-1150, 700, 50, 150, false);
			AddBlockerWide (-700, -350, 150, 50, false);
			AddBlockerWide (-100, -50, 150, 50, false);
			AddBlockerWide (-100, 250, 150, 50, false);
			AddBlockerTall (-550, 700, 50, 150, false);
			AddBlockerTall (-250, -550, 50, 300, false);
			AddBlockerWide (-750, -550, 100, 50, false);
			AddBlockerTall (-1150, -750, 50, 100, false);
			AddBlockerTall (-850, 750, 50, 100, false);
			AddBlockerTall (150, 700, 50, 150, false);
			AddBlockerTall (50, -550, 50, 100, false);
			AddBlockerWide (900, 550, 150, 50, false);
			AddBlockerWide (1300, 250, 150, 50, false);
			AddBlockerWide (800, -450, 350, 50, false);
			AddBlockerTall (450, -750, 50, 100, false);
			AddBlockerTall (450, 750, 50, 100, false);

			// The corners come in pairs 200 apart on x, and each pair brackets one of the edge
			// blockers listed above. Examples are UR at 50 with UL at 250, and LR at -1250 with LL
			// at -1050.
			AddBlockerCornerUR (50, -750, 50, false);
			AddBlockerCornerLL (-1050, 750, 50, false);
			AddBlockerCornerUL (250, -750, 50, false);
			AddBlockerCornerLL (-750, 750, 50, false);
			AddBlockerCornerLL (-450, 750, 50, false);
			AddBlockerCornerLL (250, 750, 50, false);
			AddBlockerCornerLL (550, 750, 50, false);
			AddBlockerCornerLL (-1350, -150, 50, false);
			AddBlockerCornerUL (-1350, 50, 50, false);
			AddBlockerCornerLR (-1250, 750, 50, false);
			AddBlockerCornerLR (-950, 750, 50, false);
			AddBlockerCornerLR (-650, 750, 50, false);
			AddBlockerCornerLR (50, 750, 50, false);
			AddBlockerCornerLR (350, 750, 50, false);
			AddBlockerCornerLR (1350, 150, 50, false);
			AddBlockerCornerUR (1350, 350, 50, false);
			AddBlockerCornerUR (350, -750, 50, false);
			AddBlockerCornerUL (550, -750, 50, false);
			AddBlockerCornerUL (-150, -750, 50, false);
			AddBlockerCornerUR (-350, -750, 50, false);
			AddBlockerCornerUL (-1050, -750, 50, false);
			AddBlockerCornerUR (-1250, -750, 50, false);
			AddBlockerCornerUR (-1250, 50, 50, false);
			
			// Every enemy passes 6 as the third argument except the LEAPERs at (600, 700) and
			// (-400, 700), which pass 0.
			AddEnemy (-1300, -600, 6, EnemyType.LEAPER, false);
			AddEnemy (650, -650, 6, EnemyType.MINE, false);
			AddEnemy (750, -750, 6, EnemyType.MINE, false);
			AddEnemy (-100, 100, 6, EnemyType.LEAPER, false);
			AddEnemy (-950, -550, 6, EnemyType.MINE, false);
			AddEnemy (-1050, -650, 6, EnemyType.MINE, false);
			// These mines form a diagonal stepping (100, -100) from (-550, 250). The mines from
			// (550, -350) to (750, -150) step (100, 100).
			AddEnemy (-550, 250, 6, EnemyType.MINE, false);
			AddEnemy (-450, 150, 6, EnemyType.MINE, false);
			AddEnemy (-350, 50, 6, EnemyType.MINE, false);
			AddEnemy (300, -700, 6, EnemyType.LEAPER, false);
			AddEnemy (1150, -550, 6, EnemyType.LEAPER, false);
			AddEnemy (1250, -50, 6, EnemyType.MINE, false);
			AddEnemy (1350, -150, 6, EnemyType.MINE, false);
			AddEnemy (950, 250, 6, EnemyType.MINE, false);
			AddEnemy (850, 350, 6, EnemyType.MINE, false);
			AddEnemy (-50, 350, 6, EnemyType.MINE, false);
			AddEnemy (50, 450, 6, EnemyType.MINE, false);
			AddEnemy (600, 700, 0, EnemyType.LEAPER, false);
			AddEnemy (-400, 700, 0, EnemyType.LEAPER, false);
			AddEnemy (750, 450, 6, EnemyType.MINE, false);
			AddEnemy (550, -550, 6, EnemyType.MINE, false);
			AddEnemy (-100, -500, 6, EnemyType.LEAPER, false);
			AddEnemy (1150, 550, 6, EnemyType.LEAPER, false);
			AddEnemy (1250, -650, 6, EnemyType.WARPER, true);
			AddEnemy (1250, 450, 6, EnemyType.WARPER, true);
			AddEnemy (550, -350, 6, EnemyType.MINE, false);
			AddEnemy (750, -150, 6, EnemyType.MINE, false);
			AddEnemy (650, -250, 6, EnemyType.MINE, false);

			// The start is at the left edge. Beside it, drones added in three separate groups form
			// one zigzag column from y 200 to 500, alternating x -1350 and -1300 at each 50 step.
			PlayerStart (-1350, 650, 0);

			AddItem (-1300, 100, ItemType.UPGRADE_STATION, false);
			AddItem (-1350, 300, ItemType.AMMO_DRONE, false);
			AddItem (-1300, 350, ItemType.AMMO_DRONE, false);
			AddItem (-1350, 400, ItemType.AMMO_DRONE, false);
			AddItem (-1300, -200, ItemType.AMMO_KEY, false);
			AddItem (-850, -450, ItemType.HEALTH, false);
			AddItem (-1300, -700, ItemType.GOLD_MED, false);
			AddItem (-1000, 700, ItemType.HEALTH, false);
			AddItem (-700, 700, ItemType.GOLD_LARGE, false);
			
			// Only these health and drone items get a true flag in this level.
			AddItem (-350, -750, ItemType.HEALTH, true);
			AddItem (300, 600, ItemType.HEALTH, true);
			AddItem (1050, 50, ItemType.HEALTH, true);
			AddItem (-1300, 250, ItemType.AMMO_DRONE, true);
			AddItem (-1350, 200, ItemType.AMMO_DRONE, true);
			
			// The EXIT sits at (-100, -700), between the corners at x -350 and -150 and the tall
			// blocker at x 50 on the bottom edge.
			AddItem (-100, -700, ItemType.EXIT, false);
			AddItem (250, 150, ItemType.GOLD_MED, false);
			AddItem (-250, -150, ItemType.GOLD_MED, false);
			AddItem (-950, -350, ItemType.GOLD_MED, false);
			AddItem (150, 250, ItemType.GOLD_MED, false);
			// This level has two AMMO_KEY items, the other at (-1300, -200), whereas Level09 has
			// one and Level10 none.
			AddItem (0, 700, ItemType.AMMO_KEY, false);
			AddItem (350, 250, ItemType.GOLD_MED, false);
			AddItem (-1300, 450, ItemType.AMMO_DRONE, false);
			AddItem (-1350, 500, ItemType.AMMO_DRONE, false);
			AddItem (150, -650, ItemType.GOLD_MED, false);
			AddItem (1300, 100, ItemType.GOLD_LARGE, false);
			AddItem (300, 700, ItemType.HEALTH, false);
			AddItem (950, -50, ItemType.HEALTH, false);
		}
		
	}
	
}
