/*
 * Builds two fixed layouts, Level07 and Level08. Each is a straight run of calls on this partial
 * SpawnManager class, with no loops, no branches and no values read back. Each method calls
 * SetLevelSize first. The rest of the calls are grouped roughly as laser blockers, solid blockers
 * (circle, tall, wide and corner shapes), enemies, the player start, and items last. Every
 * position is a literal multiple of 50, the same as the third SetLevelSize argument. Changing a
 * layout means changing these literals, since nothing else in this file refers to them.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
        /// <summary>
        /// Every x here lies between -1850 and 1850 and every y between -750 and 750. That is one
        /// step of 50 inside the 1900 and 800 passed to SetLevelSize on each side.
        /// </summary>
        public void Level07()
		{
			// SetLevelSize runs before any placement call in this method. The farthest point used
			// below, the player start at (-1850, -750), sits exactly 50 in from -1900 and -800.
			SetLevelSize(1900,800,50);

			// Each laser blocker takes two sizes after its position. Tall ones pass 15 then 100,
			// and wide ones pass a length then 15, so the thin side is 15 for every laser in this
			// file.
			AddBlockerLaserTall(-850, 0, 15, 100);
			AddBlockerLaserWide(1450, -50, 150, 15);
			
			// Breakable blockers all take a single size of 50. There are fourteen of them in three
			// groups by x: four from -1850 to -1550, five from -750 to -450, and five from -250 to
			// 550.
			AddBlockerBreakable(-1850, -150, 50);
			AddBlockerBreakable(-1550, -250, 50);
			AddBlockerBreakable(-1550, +250, 50);
			AddBlockerBreakable(-1750, +550, 50);
			
			AddBlockerBreakable(-550, +250, 50);
			AddBlockerBreakable(-450, -150, 50);
			AddBlockerBreakable(-550, -450, 50);
			AddBlockerBreakable(-550, -350, 50);
			AddBlockerBreakable(-750, -350, 50);
			
			AddBlockerBreakable(-150, -450, 50);
			AddBlockerBreakable(-250, -650, 50);
			AddBlockerBreakable(-150, +350, 50);
			AddBlockerBreakable(+250, +350, 50);
			AddBlockerBreakable(+550, +250, 50);

			AddBlockerLaserTall(50, 700, 15, 100);
			
			// Every circle here passes false. Most use size 50, and seven use 100: (-400, -300),
			// (-400, 0), (-400, 300), (-1700, ±200), (1300, -600) and (1600, -600).
			AddBlockerCircle(950, 150, 50, false);
			AddBlockerCircle(950, 350, 50, false);
			AddBlockerCircle(950, 550, 50, false);
			
			AddBlockerCircle(450, 150, 50, false);
			AddBlockerCircle(350, 550, 50, false);
			
			AddBlockerCircle(50, 550, 50, false);
			AddBlockerCircle(50, -550, 50, false);
			
			AddBlockerCircle(-850, -150, 50, false);
			AddBlockerCircle(-850, 150, 50, false);
			AddBlockerCircle(-850, -550, 50, false);
			AddBlockerCircle(-850, 550, 50, false);

			AddBlockerCircle(-1450, 550, 50, false);
			AddBlockerCircle(-1450, -250, 50, false);
			
			AddBlockerCircle(-550, -550, 50, false);
			
			AddBlockerCircle(-1150, -550, 50, false);
			AddBlockerCircle(-1450, 250, 50, false);

			AddBlockerCircle(-1150, 250, 50, false);
			AddBlockerCircle(-1150, -250, 50, false);
			AddBlockerCircle(-1750, -550, 50, false);
			
			AddBlockerCircle(-400, 300, 100, false);
			AddBlockerCircle(-400, -300, 100, false);
			AddBlockerCircle(-400, 0, 100, false);
			
			AddBlockerCircle(450, -550, 50, false);
			
			AddBlockerCircle(1250, 550, 50, false);
			AddBlockerCircle(1250, 350, 50, false);
			
			AddBlockerCircle(1650, 350, 50, false);
			
			AddBlockerCircle(250, -350, 50, false);
			AddBlockerCircle(+250, -50, 50, false);
			
			AddBlockerCircle(+750, -50, 50, false);
			AddBlockerCircle(+750, -350, 50, false);
			AddBlockerCircle(+1250, -50, 50, false);
			AddBlockerCircle(+1650, -50, 50, false);
			
			AddBlockerCircle(-550, 550, 50, false);
			AddBlockerCircle(-250, 550, 50, false);
			
			AddBlockerCircle(+1350, -350, 50, false);
			AddBlockerCircle(+1550, -350, 50, false);
			AddBlockerCircle(-1700, -200, 100, false);
			AddBlockerCircle(-1700, +200, 100, false);
			
			// The sums are constant expressions, so these two circles land at x 650 and x 750.
			AddBlockerCircle(550+100, 550, 50, false);
			AddBlockerCircle(650+100, -550, 50, false);
			
			AddBlockerCircle(1150, -350, 50, false);
			AddBlockerCircle(1750, -350, 50, false);
			
			AddBlockerCircle(1300, -600, 100, false);
			AddBlockerCircle(1600, -600, 100, false);
			
			// Tall and wide blockers take a position, two sizes and a flag that is false for every
			// one in this level. Tall ones pass 50 as the first size and wide ones pass 50 as the
			// second.
			AddBlockerTall(950, 700, 50, 150, false);
			AddBlockerWide(700, 150, 250, 50, false);
			AddBlockerTall(50, 0, 50, 550, false);
			AddBlockerTall(950, -350, 50, 500, false);
			AddBlockerWide(200, 550, 150, 50, false);
			AddBlockerTall(350, 700, 50, 150, false);
			AddBlockerTall(-850, 350, 50, 200, false);
			AddBlockerTall(-850, -350, 50, 200, false);
			AddBlockerWide(-1150, 550, 300, 50, false);
			AddBlockerTall(-1150, 700, 50, 150, false);
			AddBlockerWide(-1300, 250, 150, 50, false);
			AddBlockerTall(-550, -700, 50, 150, false);
			AddBlockerWide(-700, -550, 150, 50, false);
			AddBlockerWide(-1300, -550, 150, 50, false);
			AddBlockerTall(-1450, -550, 50, 300, false);
			AddBlockerWide(-1300, -250, 150, 50, false);
			AddBlockerTall(-1150, 0, 50, 250, false);
			AddBlockerWide(-1850, -550, 100, 50, false);
			AddBlockerWide(250, -550, 200, 50, false);
			AddBlockerWide(1450, 350, 200, 50, false);
			AddBlockerTall(1250, 450, 50, 100, false);
			AddBlockerWide(500, -50, 250, 50, false);
			AddBlockerWide(500, -350, 250, 50, false);
			AddBlockerWide(1100, -50, 150, 50, false);
			AddBlockerWide(1800, -50, 150, 50, false);
			AddBlockerWide(-400, 550, 150, 50, false);
			AddBlockerWide(1450, -350, 100, 50, false);
			
			// Corner blockers, named UL, UR, LL and LR as they stand, each take one size of 50 and
			// a false flag.
			AddBlockerCornerUR(1850, 50, 50, false);
			AddBlockerCornerLL(1050, 750, 50, false);
			AddBlockerCornerLR(850, 750, 50, false);
			AddBlockerCornerLR(850, 50, 50, false);
			
			AddBlockerCornerUL(1350, 450, 50, false);
			AddBlockerCornerLL(450, 750, 50, false);
			AddBlockerCornerLR(250, 750, 50, false);
			AddBlockerCornerUR(250, 650, 50, false);
			
			AddBlockerCornerLL(150, 450, 50, false);
			
			AddBlockerCornerUL(150, -450, 50, false);
			AddBlockerCornerUL(-450, -750, 50, false);
			AddBlockerCornerUL(-750, -450, 50, false);
			AddBlockerCornerLR(-650, -650, 50, false);
			AddBlockerCornerUR(-650, -750, 50, false);
			
			AddBlockerCornerUL(-1350, -750, 50, false);
			AddBlockerCornerUL(-1350, -450, 50, false);
			AddBlockerCornerLL(-1350, -650, 50, false);
			AddBlockerCornerLL(-1350, -350, 50, false);
			
			AddBlockerCornerUR(-1250, -150, 50, false);
			AddBlockerCornerLR(-1250, 150, 50, false);
			
			AddBlockerCornerLR(-950, 450, 50, false);
			AddBlockerCornerUL(-1050, 650, 50, false);
			AddBlockerCornerUR(-1250, 650, 50, false);
			
			AddBlockerCornerLL(-1050, 750, 50, false);
			AddBlockerCornerLR(-1250, 750, 50, false);
			AddBlockerCornerUL(-1850, -450, 50, false);
			AddBlockerCornerLL(-1850, -650, 50, false);
			
			AddBlockerCornerUL(1050, -750, 50, false);
			AddBlockerCornerUL(1050, 50, 50, false);
			AddBlockerCornerUR(-1550, -750, 50, false);
			
			AddBlockerCornerUR(850, -750, 50, false);
			AddBlockerCornerLL(1050, -150, 50, false);
			AddBlockerCornerLR(1850, -150, 50, false);

			
			// Enemies take a position, a number (2, 4 or 6 in this level), a type and a flag. The
			// flag is true only for the BULKs at (500, 550) and (800, 550) and the TANKs at (-400,
			// 150) and (1450, 50).
			AddEnemy(-1300, 100, 6, EnemyType.SWARM, false);
			AddEnemy(-700, -700, 4, EnemyType.SWARM, false);
			AddEnemy(500, 550, 2, EnemyType.BULK, true);
			AddEnemy(-400, 700, 6, EnemyType.SWARM, false);
			AddEnemy(1700, 600, 6, EnemyType.BULK, false);
			AddEnemy(-100, 500, 6, EnemyType.BULK, false);
			AddEnemy(-700, 500, 6, EnemyType.BULK, false);
			AddEnemy(-1550, 550, 4, EnemyType.MINE, false);
			AddEnemy(-1650, 550, 4, EnemyType.MINE, false);
			AddEnemy(-1850, 550, 4, EnemyType.MINE, false);
			AddEnemy(500, 50, 6, EnemyType.BULK, false);
			AddEnemy(-1300, -100, 6, EnemyType.SWARM, false);
			AddEnemy(-100, -100, 6, EnemyType.SWARM, false);
			AddEnemy(500, -200, 6, EnemyType.BULK, false);
			AddEnemy(950, 250, 6, EnemyType.SWARM, false);
			AddEnemy(950, 450, 6, EnemyType.SWARM, false);
			AddEnemy(1750, -450, 6, EnemyType.SWARM, false);
			AddEnemy(1150, -450, 6, EnemyType.SWARM, false);
			AddEnemy(800, +550, 2, EnemyType.BULK, true);
			AddEnemy(-400, +150, 6, EnemyType.TANK, true);
			AddEnemy(+450, -650, 4, EnemyType.MINE, false);
			AddEnemy(+450, -750, 4, EnemyType.MINE, false);
			AddEnemy(1650, -350, 4, EnemyType.MINE, false);
			AddEnemy(1250, -350, 4, EnemyType.MINE, false);
			AddEnemy(-1000, 0, 4, EnemyType.SWARM, false);
			AddEnemy(-1150, -400, 4, EnemyType.MINE, false);
			AddEnemy(-1150, -700, 4, EnemyType.MINE, false);
			AddEnemy(-100, 100, 6, EnemyType.SWARM, false);
			AddEnemy(1050, -350, 4, EnemyType.MINE, false);
			AddEnemy(1850, -350, 4, EnemyType.MINE, false);
			AddEnemy(1700, +150, 6, EnemyType.BULK, false);
			AddEnemy(1450, 50, 4, EnemyType.TANK, true);
			
			// The start uses the smallest x and y found in this level. Every AMMO_DRONE item and
			// the upgrade station lie close to it, with x between -1800 and -1550.
			PlayerStart(-1850, -750, 2);
			
			// The exit shares x 1450 with the wide laser at (1450, -50). It lies between the
			// size-100 circles at (1300, -600) and (1600, -600).
			AddItem(1450, -700, ItemType.EXIT, false);

			AddItem(-1800, -400, ItemType.UPGRADE_STATION, false);
			AddItem(-1650, -350, ItemType.AMMO_DRONE, false);
			
			AddItem(1400, +500, ItemType.GOLD_MED, false);
			AddItem(-1300, -700, ItemType.AMMO_KEY, false);
			AddItem(-1550, -450, ItemType.AMMO_DRONE, false);
			AddItem(200, +700, ItemType.AMMO_BOMB, false);
			AddItem(-1000, +700, ItemType.AMMO_KEY, false);
			AddItem(-1600, -400, ItemType.AMMO_DRONE, false);
			AddItem(-1300, +700, ItemType.AMMO_KEY, false);
			AddItem(1800, +700, ItemType.HEALTH, false);

			AddItem(-1550, -350, ItemType.AMMO_DRONE, false);
			
			// These four drone items, together with the HEALTH items at (-1800, 700) and (1100,
			// 700), are the only items in Level07 passed true.
			AddItem(-1650, -750, ItemType.AMMO_DRONE, true);
			AddItem(-1550, -650, ItemType.AMMO_DRONE, true);
			AddItem(-1600, -700, ItemType.AMMO_DRONE, true);
			AddItem(-1550, -750, ItemType.AMMO_DRONE, true);
			
			AddItem(-1300, -400, ItemType.GOLD_LARGE, false);
			AddItem(1500, +500, ItemType.GOLD_MED, false);
			AddItem(1600, +500, ItemType.GOLD_MED, false);
			AddItem(500, +700, ItemType.GOLD_MED, false);
			AddItem(800, +700, ItemType.GOLD_MED, false);
			AddItem(-400, -700, ItemType.HEALTH, false);
			AddItem(-1800, 700, ItemType.HEALTH, true);
			AddItem(850, 50, ItemType.GOLD_MED, false);
			AddItem(150, -450, ItemType.GOLD_MED, false);
			AddItem(150, +450, ItemType.GOLD_MED, false);
			AddItem(1800, -600, ItemType.GOLD_MED, false);
			AddItem(1100, -600, ItemType.GOLD_MED, false);
			AddItem(1100, +700, ItemType.HEALTH, true);
		}

		/// <summary>
		/// Level08 is square, since SetLevelSize gets 1000 twice, and every position used lies
		/// within -950 to 950.
		/// </summary>
		public void Level08()
		{
			SetLevelSize(1000, 1000, 50);

			// The two wide lasers sit on x 0 at y -450 and y -750. The exit at (0, -900) is
			// further along the same x line. The trigger's y of -600 is the midpoint of the two
			// laser rows: (-450 + -750) / 2 = -600.
			AddBlockerLaserWide(0, -450, 200, 15);
			AddBlockerLaserWide(0, -750, 200, 15);
			// An AMMO_BOMB item is added later at the same (900, -600), so the trigger and that
			// item share one spot.
			AddTrigger(900, -600, 100, 100);
			
			AddBlockerCircle(-250, 50, 50, false);
			AddBlockerCircle(250, -150, 50, false);
			AddBlockerCircle(250, 50, 50, false);
			AddBlockerCircle(-450, 50, 50, false);
			AddBlockerCircle(-150, 750, 50, false);
			AddBlockerCircle(450, 750, 50, false);
			AddBlockerCircle(150, 750, 50, false);
			AddBlockerCircle(-750, 50, 50, false);
			AddBlockerCircle(-250, -450, 50, false);
			AddBlockerCircle(250, -750, 50, false);
			AddBlockerCircle(250, -450, 50, false);
			AddBlockerCircle(50, 50, 50, false);
			AddBlockerCircle(-450, 750, 50, false);
			AddBlockerCircle(-750, 750, 50, false);
			AddBlockerCircle(850, 750, 50, false);
			AddBlockerCircle(-750, -150, 50, false);
			AddBlockerCircle(-450, -150, 50, false);
			AddBlockerCircle(-750, 450, 50, false);
			// This is the only size-150 circle in either level. The two SWARMs passed true at
			// (450, 350) and (850, 350) sit 200 to each side of it.
			AddBlockerCircle(650, 350, 150, false);
			AddBlockerCircle(-250, -550, 50, false);
			AddBlockerCircle(-250, -750, 50, false);
			AddBlockerCircle(650, -450, 50, false);
			AddBlockerCircle(650, -750, 50, false);
			AddBlockerCircle(550, -450, 50, false);
			AddBlockerCircle(350, -450, 50, false);
			AddBlockerCircle(350, -750, 50, false);
			AddBlockerCircle(550, -750, 50, false);
			AddBlockerCircle(-750, -750, 50, false);
			
			AddBlockerTall(250, -300, 50, 150, false);
			AddBlockerWide(950, 750, 100, 50, false);
			AddBlockerTall(250, 400, 50, 350, false);
			AddBlockerWide(-250, 450, 500, 50, false);
			AddBlockerWide(-600, 50, 150, 50, false);
			AddBlockerWide(-650, -450, 400, 50, false);
			AddBlockerWide(300, 750, 150, 50, false);
			AddBlockerTall(150, 900, 50, 150, false);
			AddBlockerTall(-150, 900, 50, 150, false);
			AddBlockerTall(-450, 400, 50, 350, false);
			AddBlockerWide(650, -150, 400, 50, false);
			AddBlockerTall(-250, -900, 50, 150, false);
			AddBlockerTall(-250, -500, 50, 50, false);
			AddBlockerTall(250, -900, 50, 150, false);
			AddBlockerTall(650, -300, 50, 150, false);
			AddBlockerTall(650, -900, 50, 150, false);
			AddBlockerWide(300, -450, 50, 50, false);
			AddBlockerWide(300, -750, 50, 50, false);
			AddBlockerWide(600, -750, 50, 50, false);
			AddBlockerWide(600, -450, 50, 50, false);
			// These two 100-wide pieces at x 450 are the only shape blockers in the file whose
			// last argument is true. They sit between 50-wide pieces at x 300 and x 600, on the
			// same rows (y -450 and y -750) as the two lasers.
			AddBlockerWide(450, -450, 100, 50, true);
			AddBlockerWide(450, -750, 100, 50, true);
			AddBlockerTall(-450, -300, 50, 150, false);
			AddBlockerWide(-900, -750, 150, 50, false);
			
			AddBlockerCornerUR(-550, 550, 50, false);
			AddBlockerCornerUL(-950, -650, 50, false);
			AddBlockerCornerUL(-150, -950, 50, false);
			AddBlockerCornerUL(350, -950, 50, false);
			AddBlockerCornerUL(750, -950, 50, false);
			AddBlockerCornerUL(350, -350, 50, false);
			AddBlockerCornerUL(-350, -350, 50, false);
			AddBlockerCornerUL(-350, 550, 50, false);
			AddBlockerCornerUR(150, 550, 50, false);
			AddBlockerCornerUL(250, 850, 50, false);
			AddBlockerCornerUL(-950, -350, 50, false);
			AddBlockerCornerUR(950, 850, 50, false);
			AddBlockerCornerUR(950, -50, 50, false);
			AddBlockerCornerUR(-550, 150, 50, false);
			AddBlockerCornerUR(-550, -350, 50, false);
			AddBlockerCornerUR(550, -350, 50, false);
			AddBlockerCornerUR(550, -950, 50, false);
			AddBlockerCornerUR(-350, -950, 50, false);
			AddBlockerCornerLL(-950, -550, 50, false);
			AddBlockerCornerLL(-950, -850, 50, false);
			AddBlockerCornerLL(-350, 350, 50, false);
			AddBlockerCornerLL(350, -250, 50, false);
			AddBlockerCornerLL(750, -250, 50, false);
			AddBlockerCornerLL(350, -850, 50, false);
			AddBlockerCornerLL(350, 650, 50, false);
			AddBlockerCornerLL(250, 950, 50, false);
			AddBlockerCornerLL(-50, 950, 50, false);
			AddBlockerCornerLR(-550, 350, 50, false);
			AddBlockerCornerLR(150, 350, 50, false);
			AddBlockerCornerLR(950, 650, 50, false);
			AddBlockerCornerLR(50, 950, 50, false);
			AddBlockerCornerLR(-250, 950, 50, false);
			AddBlockerCornerLR(-350, -550, 50, false);
			AddBlockerCornerLR(550, -250, 50, false);
			AddBlockerCornerLR(550, -850, 50, false);
			AddBlockerCornerUR(150, -950, 50, false);
			AddBlockerCornerLR(150, 650, 50, false);
			AddBlockerCornerLR(950, -250, 50, false);
			
			// The fake tall blocker passes no flag. It sits in the x -250 column between the solid
			// tall piece at (-250, -500) and the circle at (-250, -750), with another circle at
			// (-250, -550).
			AddBlockerFakeTall(-250, -650, 50, 100);

			
			// Enemies here pass 0 or 4 as the third value, except the SWARM at (-650, -750), which
			// passes 2. The flag is true only for the two SWARMs beside the large circle and the
			// two JAMMERs.
			AddEnemy(850, -900, 4, EnemyType.SWARM, false);
			AddEnemy(-650, -750, 2, EnemyType.SWARM, false);
			AddEnemy(850, -300, 0, EnemyType.SWARM, false);
			AddEnemy(-100, 200, 0, EnemyType.PULSAR, false);
			AddEnemy(450, -300, 0, EnemyType.MINE, false);
			AddEnemy(450, -900, 4, EnemyType.MINE, false);
			AddEnemy(650, 900, 0, EnemyType.PULSAR, false);
			AddEnemy(0, -700, 4, EnemyType.PULSAR, false);
			AddEnemy(450, 350, 0, EnemyType.SWARM, true);
			AddEnemy(850, 350, 0, EnemyType.SWARM, true);
			AddEnemy(450, -600, 4, EnemyType.JAMMER, true);
			AddEnemy(650, 600, 4, EnemyType.JAMMER, true);
			AddEnemy(900, 600, 4, EnemyType.MINE, false);
			AddEnemy(400, 600, 4, EnemyType.MINE, false);
			AddEnemy(-600, 300, 4, EnemyType.SWARM, false);
			AddEnemy(-600, 200, 4, EnemyType.SWARM, false);
			
						
			// This start passes 0 as its last value, where Level07 passed 2.
			PlayerStart(-50, 850, 0);
			
			AddItem(0, -900, ItemType.EXIT, false);

			// Only three items here are passed true: this HEALTH and the two drone items at (-350,
			// 700) and (-200, 550). The other four drone items sit 50 from (-300, 600), near the
			// upgrade station at (100, 600).
			AddItem(-600, -300, ItemType.HEALTH, true);
			AddItem(300, 900, ItemType.AMMO_KEY, false);
			AddItem(-900, -900, ItemType.GOLD_LARGE, false);
			AddItem(900, 900, ItemType.AMMO_KEY, false);
			
			AddItem(-350, 700, ItemType.AMMO_DRONE, true);
			AddItem(-200, 550, ItemType.AMMO_DRONE, true);
			
			AddItem(100, 600, ItemType.UPGRADE_STATION, false);
			AddItem(-350, 600, ItemType.AMMO_DRONE, false);
			AddItem(-300, 550, ItemType.AMMO_DRONE, false);
			AddItem(-300, 650, ItemType.AMMO_DRONE, false);
			AddItem(-250, 600, ItemType.AMMO_DRONE, false);
			AddItem(-900, -300, ItemType.HEALTH, false);
			AddItem(100, 300, ItemType.GOLD_MED, false);
			AddItem(-600, 600, ItemType.GOLD_MED, false);
			AddItem(-900, -600, ItemType.GOLD_LARGE, false);
			AddItem(-300, 300, ItemType.GOLD_MED, false);
			AddItem(900, -600, ItemType.AMMO_BOMB, false);
			AddItem(350, -300, ItemType.GOLD_MED, false);
			AddItem(550, -300, ItemType.GOLD_MED, false);
			AddItem(550, -900, ItemType.GOLD_MED, false);
			AddItem(350, -900, ItemType.GOLD_MED, false);
			AddItem(950, -50, ItemType.HEALTH, false);
		}
    }
}
