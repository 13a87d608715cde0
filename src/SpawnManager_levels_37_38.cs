/*
 * Builds two stage layouts on the partial SpawnManager by calling placement helpers defined
 * elsewhere in the class. Each level method follows the same order: one SetLevelSize call, then
 * lasers, blockers and corner pieces, then enemies, and last the player start and items. Every
 * position, size, count and flag is a literal, and no fields are read or written here. Positions
 * run from negative to positive on both axes, and nearly all of them fall on multiples of 50.
 */
using UnityEngine;



namespace Ralvelia
{
	public partial class SpawnManager
	{
        /// <summary>
        /// Lays out stage 37. Round blockers sit on a lattice spaced 400 apart. The player starts
        /// at (-1850, -850), the most negative x and y used. The EXIT is at (1400, 0) and a
        /// BONUS_EXIT is at (-1400, 800).
        /// </summary>
        public void Level37()
        {	
            // Every position below lies within ±1900 on x and ±900 on y, the first two values
            // passed here. The player start and a mine at x -1850 reach farthest on x, and no y
            // goes past ±850.
            SetLevelSize(1900.000f,900.000f, 100.000f);

            // These two tall lasers at x 1500 and 1600 on y 0 sit between the round blockers at
            // (1600, ±200) and just left of the two chasers at (1800, ±100).
            AddBlockerLaserTall(1600.000f,0.000f, 15.000f, 100.000f);
		    AddBlockerLaserTall(1500.000f,0.000f, 15.000f, 100.000f);
		    AddBlockerLaserTall(-1200.000f,-800.000f, 15.000f, 100.000f);
		    // The laser circle, the trigger and the GOLD_MED item added further down all use the
		    // origin. The column of mines at x 0 runs outward from this point.
		    AddBlockerLaserCircle(0.000f,0.000f, 100.000f);
		    AddTrigger(0.000f,0.000f, 50.000f, 50.000f);
		    // Size-100 circles fill rows at y -600 and y 600 every 400 from x -1600 to 1600, plus
		    // points at y ±200 for x 1200, 1600 and -1600. The two size-200 circles at (±700, 0)
		    // are the only larger ones.
		    AddBlockerCircle(1200.000f,-200.000f, 100.000f, false);
		    AddBlockerCircle(1200.000f,200.000f, 100.000f, false);
		    AddBlockerCircle(1600.000f,200.000f, 100.000f, false);
		    AddBlockerCircle(1600.000f,-200.000f, 100.000f, false);
		    AddBlockerCircle(1200.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(1600.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(1600.000f,600.000f, 100.000f, false);
		    AddBlockerCircle(1200.000f,600.000f, 100.000f, false);
		    AddBlockerCircle(800.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(400.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(0.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(-400.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(-800.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(-1200.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(-1600.000f,-600.000f, 100.000f, false);
		    AddBlockerCircle(700.000f,0.000f, 200.000f, false);
		    AddBlockerCircle(-700.000f,0.000f, 200.000f, false);
		    AddBlockerCircle(-1600.000f,-200.000f, 100.000f, false);
		    AddBlockerCircle(-1600.000f,200.000f, 100.000f, false);
		    AddBlockerCircle(800.000f,600.000f, 100.000f, false);
		    AddBlockerCircle(400.000f,600.000f, 100.000f, false);
		    AddBlockerCircle(0.000f,600.000f, 100.000f, false);
		    AddBlockerCircle(-400.000f,600.000f, 100.000f, false);
		    AddBlockerCircle(-800.000f,600.000f, 100.000f, false);
		    AddBlockerCircle(-1200.000f,600.000f, 100.000f, false);
		    AddBlockerCircle(-1600.000f,600.000f, 100.000f, false);
		    // Tall and wide blockers sit midway between lattice points. For example, (1400, -200)
		    // lies halfway between the circles at (1200, -200) and (1600, -200). Only the wide
		    // blockers at (-1400, 600) and (1400, -600) pass true as the last argument.
		    AddBlockerTall(1200.000f,0.000f, 100.000f, 200.000f, false);
		    AddBlockerWide(1400.000f,-200.000f, 200.000f, 100.000f, false);
		    AddBlockerWide(1400.000f,200.000f, 200.000f, 100.000f, false);
		    AddBlockerWide(-1400.000f,600.000f, 200.000f, 100.000f, true);
		    AddBlockerWide(-200.000f,600.000f, 200.000f, 100.000f, false);
		    AddBlockerWide(-1800.000f,-200.000f, 200.000f, 100.000f, false);
		    AddBlockerWide(600.000f,600.000f, 200.000f, 100.000f, false);
		    AddBlockerWide(1400.000f,600.000f, 200.000f, 100.000f, false);
		    AddBlockerTall(800.000f,800.000f, 100.000f, 200.000f, false);
		    AddBlockerTall(0.000f,-800.000f, 100.000f, 200.000f, false);
		    AddBlockerTall(-1600.000f,-800.000f, 100.000f, 200.000f, false);
		    AddBlockerWide(-1400.000f,-600.000f, 200.000f, 100.000f, false);
		    AddBlockerWide(600.000f,-600.000f, 200.000f, 100.000f, false);
		    AddBlockerTall(1200.000f,-800.000f, 100.000f, 200.000f, false);
		    AddBlockerWide(1400.000f,-600.000f, 200.000f, 100.000f, true);
		    AddBlockerTall(1600.000f,-800.000f, 100.000f, 200.000f, false);
		    AddBlockerTall(-1200.000f,800.000f, 100.000f, 200.000f, false);
		    AddBlockerTall(-1600.000f,800.000f, 100.000f, 200.000f, false);
		    // Corner pieces come in four orientations. (1400, -800) and (-1400, 800) each receive
		    // all four, and those same points hold the AMMO_BOMB and BONUS_EXIT items. Among
		    // corners, only calls at these two points pass true.
		    AddBlockerCornerUR(1000.000f,-800.000f, 100.000f, false);
		    AddBlockerCornerUR(-1800.000f,-800.000f, 100.000f, false);
		    AddBlockerCornerUL(-1400.000f,-800.000f, 100.000f, false);
		    AddBlockerCornerLL(-1400.000f,-800.000f, 100.000f, false);
		    AddBlockerCornerUL(1800.000f,-800.000f, 100.000f, false);
		    AddBlockerCornerUR(-1400.000f,800.000f, 100.000f, true);
		    AddBlockerCornerUL(-1400.000f,800.000f, 100.000f, true);
		    AddBlockerCornerLR(-1800.000f,800.000f, 100.000f, false);
		    AddBlockerCornerLL(-1000.000f,800.000f, 100.000f, false);
		    AddBlockerCornerUR(600.000f,800.000f, 100.000f, false);
		    // This UL and LL pair shares (1400, 0) with the EXIT item. The UL and LL pair at
		    // (-1400, -800) shares its point with an AMMO_KEY item.
		    AddBlockerCornerUL(1400.000f,0.000f, 100.000f, false);
		    AddBlockerCornerLL(1400.000f,0.000f, 100.000f, false);
		    AddBlockerCornerUL(1400.000f,-800.000f, 100.000f, false);
		    AddBlockerCornerUR(1400.000f,-800.000f, 100.000f, false);
		    AddBlockerCornerLR(1400.000f,-800.000f, 100.000f, true);
		    AddBlockerCornerLL(1400.000f,-800.000f, 100.000f, true);
		    AddBlockerCornerLR(-1400.000f,800.000f, 100.000f, false);
		    AddBlockerCornerLL(-1400.000f,800.000f, 100.000f, false);
		    AddBlockerCornerLL(-1800.000f,-400.000f, 100.000f, false);
		    AddBlockerCornerUL(-1800.000f,0.000f, 100.000f, false);
		    AddBlockerCornerLR(600.000f,800.000f, 100.000f, false);
		    AddBlockerCornerLL(1000.000f,800.000f, 100.000f, false);
		    AddBlockerCornerUL(200.000f,-800.000f, 100.000f, false);
		    AddBlockerCornerUR(-200.000f,-800.000f, 100.000f, false);
		    // Mines form a column at x 0 with y ±150, ±250, ±350 and ±450. This fills the gap
		    // between the origin and the round blockers at y ±600. Most other mines come in pairs
		    // 100 apart in x, such as 950 and 1050 at y ±600.
		    AddEnemy(0.000f,-150.000f, 4,EnemyType.MINE, false);
		    AddEnemy(0.000f,150.000f, 4,EnemyType.MINE, false);
		    // The four CHASER entries are the only enemies in this level passing true as the last
		    // argument.
		    AddEnemy(1800.000f,-100.000f, 4,EnemyType.CHASER, true);
		    AddEnemy(-1800.000f,800.000f, 0,EnemyType.MINISPIN, false);
		    AddEnemy(1800.000f,-800.000f, 0,EnemyType.MINISPIN, false);
		    AddEnemy(-1000.000f,0.000f, 0,EnemyType.MINISPIN, false);
		    // These two fighters at y 750 and 850 flank the BONUS_EXIT at (-1400, 800). The pair
		    // at (1400, -750) and (1400, -850) likewise flanks the AMMO_BOMB at (1400, -800).
		    AddEnemy(-1400.000f,750.000f, 0,EnemyType.FIGHTER, false);
		    AddEnemy(-1400.000f,850.000f, 0,EnemyType.FIGHTER, false);
		    AddEnemy(-1600.000f,400.000f, 0,EnemyType.FIGHTER, false);
		    AddEnemy(1000.000f,0.000f, 0,EnemyType.MINISPIN, false);
		    AddEnemy(-800.000f,800.000f, 0,EnemyType.FIGHTER, false);
		    AddEnemy(0.000f,800.000f, 0,EnemyType.FIGHTER, false);
		    // The third argument in this level takes only the values 0, 4 and 6. Six is used only
		    // by the five fighters from here to y 200 at x 1800.
		    AddEnemy(-200.000f,-600.000f, 6,EnemyType.FIGHTER, false);
		    AddEnemy(300.000f,0.000f, 6,EnemyType.FIGHTER, false);
		    AddEnemy(1000.000f,-500.000f, 6,EnemyType.FIGHTER, false);
		    AddEnemy(1800.000f,-200.000f, 6,EnemyType.FIGHTER, false);
		    AddEnemy(1800.000f,200.000f, 6,EnemyType.FIGHTER, false);
		    AddEnemy(1800.000f,800.000f, 0,EnemyType.PULSAR, false);
		    AddEnemy(200.000f,-600.000f, 4,EnemyType.PULSAR, false);
		    AddEnemy(200.000f,600.000f, 0,EnemyType.PULSAR, false);
		    AddEnemy(-1000.000f,600.000f, 0,EnemyType.PULSAR, false);
		    AddEnemy(-1000.000f,-600.000f, 4,EnemyType.PULSAR, false);
		    AddEnemy(0.000f,-250.000f, 4,EnemyType.MINE, false);
		    AddEnemy(0.000f,-450.000f, 4,EnemyType.MINE, false);
		    AddEnemy(0.000f,250.000f, 4,EnemyType.MINE, false);
		    AddEnemy(0.000f,450.000f, 4,EnemyType.MINE, false);
		    AddEnemy(950.000f,600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(950.000f,-600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(1800.000f,-600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(-1850.000f,600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(-650.000f,600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(-650.000f,-600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(1400.000f,-750.000f, 4,EnemyType.FIGHTER, false);
		    AddEnemy(1400.000f,-850.000f, 4,EnemyType.FIGHTER, false);
		    AddEnemy(-1750.000f,600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(-550.000f,600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(1050.000f,600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(1050.000f,-600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(-550.000f,-600.000f, 4,EnemyType.MINE, false);
		    AddEnemy(0.000f,-350.000f, 4,EnemyType.MINE, false);
		    AddEnemy(0.000f,350.000f, 4,EnemyType.MINE, false);
		    AddEnemy(1800.000f,100.000f, 4,EnemyType.CHASER, true);
		    AddEnemy(-1400.000f,200.000f, 4,EnemyType.CHASER, true);
		    AddEnemy(-1800.000f,200.000f, 4,EnemyType.CHASER, true);
        
		    // The start at (-1850, -850) and the EXIT at (1400, 0) lie on opposite sides of the
		    // origin.
		    PlayerStart(-1850.000f,-850.000f,4);
		    AddItem(1400.000f,0.000f,ItemType.EXIT,false);
		    AddItem(1400.000f,-800.000f,ItemType.AMMO_BOMB,false);
		    AddItem(0.000f,0.000f,ItemType.GOLD_MED,false);
		    AddItem(-1400.000f,800.000f,ItemType.BONUS_EXIT,false);
		    AddItem(-1400.000f,-800.000f,ItemType.AMMO_KEY,false);
		    AddItem(600.000f,800.000f,ItemType.AMMO_KEY,false);
		    AddItem(-1300.000f,-800.000f,ItemType.AMMO_KEY,false);
		    // The six AMMO_DRONE items below cluster between x -1450 and -1650 and between y -50
		    // and -350. Only the two at x -1450 pass true.
		    AddItem(-1800.000f,-400.000f,ItemType.UPGRADE_STATION,false);
		    AddItem(-1450.000f,-250.000f,ItemType.AMMO_DRONE,true);
		    AddItem(-1450.000f,-150.000f,ItemType.AMMO_DRONE,true);
		    AddItem(-1550.000f,-50.000f,ItemType.AMMO_DRONE,false);
		    AddItem(-1650.000f,-50.000f,ItemType.AMMO_DRONE,false);
		    AddItem(-1550.000f,-350.000f,ItemType.AMMO_DRONE,false);
		    AddItem(-1650.000f,-350.000f,ItemType.AMMO_DRONE,false);
		    // There are four HEALTH items. The pair at (±400, 0) passes false and the pair at
		    // (1400, ±400) passes true.
		    AddItem(-400.000f,0.000f,ItemType.HEALTH,false);
		    AddItem(400.000f,0.000f,ItemType.HEALTH,false);
		    AddItem(1400.000f,400.000f,ItemType.HEALTH,true);
		    AddItem(1400.000f,-400.000f,ItemType.HEALTH,true);
		    // Each GOLD_LARGE item sits on a y of ±800, the outer edge of the placed area.
		    AddItem(600.000f,-800.000f,ItemType.GOLD_LARGE,false);
		    AddItem(-400.000f,-800.000f,ItemType.GOLD_LARGE,false);
		    AddItem(-200.000f,800.000f,ItemType.GOLD_LARGE,false);
		    AddItem(1400.000f,800.000f,ItemType.GOLD_LARGE,false);

        }
        
		/// <summary>
		/// Lays out stage 38, which is long and narrow. The player starts at (2550, 550) and the
		/// EXIT is at (-2600, -600), at the opposite end. AMMO_KEY items and enemy groups line the
		/// middle row at y 0.
		/// </summary>
		public void Level38()
		{
			// Positions stay within ±2700 on x and ±700 on y. x reaches 2600 at corners and items,
			// and y reaches ±650 for one mine and two BULK enemies.
			SetLevelSize(2700.000f, 700.000f, 100.000f);

			// These two tall lasers at x -2500 and -2400 on y -600 sit beside the EXIT item at
			// (-2600, -600).
			AddBlockerLaserTall(-2400.000f, -600.000f, 15.000f, 100.000f);
			AddBlockerLaserTall(-2500.000f, -600.000f, 15.000f, 100.000f);
			// The lasers at x ±1000 are the only ones passing 300 as the last value; the other two
			// pass 100. They sit on y 0, in line with the round blockers at y ±400 and the tall
			// blockers at y ±575 on the same x.
			AddBlockerLaserTall(-1000.000f, 0.000f, 15.000f, 300.000f);
			AddBlockerLaserTall(1000.000f, 0.000f, 15.000f, 300.000f);
			// The first four breakables occupy (±300, ±500), one in each quadrant. The last two,
			// at x 1500 and 2100 on y 0, sit either side of the AMMO_KEY at (1800, 0).
			AddBlockerBreakable(-300.000f, -500.000f, 100.000f);
			AddBlockerBreakable(300.000f, -500.000f, 100.000f);
			AddBlockerBreakable(300.000f, 500.000f, 100.000f);
			AddBlockerBreakable(-300.000f, 500.000f, 100.000f);
			AddBlockerBreakable(1500.000f, 0.000f, 100.000f);
			AddBlockerBreakable(2100.000f, 0.000f, 100.000f);
			AddBlockerCircle(-2400.000f, -400.000f, 100.000f, false);
			AddBlockerCircle(2400.000f, 400.000f, 100.000f, false);
			AddBlockerCircle(-300.000f, 0.000f, 200.000f, false);
			AddBlockerCircle(-1000.000f, 400.000f, 100.000f, false);
			AddBlockerCircle(-1000.000f, -400.000f, 100.000f, false);
			AddBlockerCircle(1000.000f, -400.000f, 100.000f, false);
			AddBlockerCircle(1000.000f, 400.000f, 100.000f, false);
			AddBlockerCircle(1800.000f, -300.000f, 200.000f, false);
			AddBlockerCircle(-1800.000f, -300.000f, 200.000f, false);
			AddBlockerCircle(300.000f, 0.000f, 200.000f, false);
			AddBlockerCircle(-1800.000f, 300.000f, 200.000f, false);
			AddBlockerCircle(1800.000f, 300.000f, 200.000f, false);
			AddBlockerCircle(-2400.000f, 400.000f, 100.000f, false);
			AddBlockerCircle(2400.000f, -400.000f, 100.000f, false);
			// This circle has no counterpart at the opposite point. Each other circle pairs (x, y)
			// with (-x, -y), for example (-1000, 400) with (1000, -400).
			AddBlockerCircle(-2400.000f, 0.000f, 100.000f, false);
			// The offsets 2575 and 575 lie 175 beyond the circle centres at 2400 and 400 on the
			// same line. This matches the 175 passed as the width or height. For example, this
			// wide blocker's centre is 175 past the circle at (-2400, -400).
			AddBlockerWide(-2575.000f, -400.000f, 175.000f, 100.000f, false);
			AddBlockerWide(2575.000f, 400.000f, 175.000f, 100.000f, false);
			AddBlockerTall(-1000.000f, -575.000f, 100.000f, 175.000f, false);
			AddBlockerTall(-1000.000f, 575.000f, 100.000f, 175.000f, false);
			AddBlockerTall(1000.000f, -575.000f, 100.000f, 175.000f, false);
			AddBlockerTall(1000.000f, 575.000f, 100.000f, 175.000f, false);
			AddBlockerWide(-2575.000f, 400.000f, 175.000f, 100.000f, false);
			AddBlockerWide(2575.000f, -400.000f, 175.000f, 100.000f, false);
			// Most of these corner coordinates are reused by items further down. For example,
			// (-1200, -600) gets an UR corner and a HEALTH item, and (-2600, -600) gets an LL
			// corner and the EXIT.
			AddBlockerCornerUL(-800.000f, -600.000f, 100.000f, false);
			AddBlockerCornerUL(1200.000f, -600.000f, 100.000f, false);
			AddBlockerCornerUR(800.000f, -600.000f, 100.000f, false);
			AddBlockerCornerUR(-1200.000f, -600.000f, 100.000f, false);
			AddBlockerCornerUL(-2600.000f, -200.000f, 100.000f, false);
			AddBlockerCornerLL(-2600.000f, -600.000f, 100.000f, false);
			AddBlockerCornerUL(-2600.000f, 600.000f, 100.000f, false);
			AddBlockerCornerLL(-2600.000f, 200.000f, 100.000f, false);
			AddBlockerCornerLR(-1200.000f, 600.000f, 100.000f, false);
			AddBlockerCornerLL(-800.000f, 600.000f, 100.000f, false);
			AddBlockerCornerLR(800.000f, 600.000f, 100.000f, false);
			AddBlockerCornerLL(1200.000f, 600.000f, 100.000f, false);
			AddBlockerCornerUR(2600.000f, 600.000f, 100.000f, false);
			AddBlockerCornerUR(2600.000f, -200.000f, 100.000f, false);
			AddBlockerCornerLR(2600.000f, 200.000f, 100.000f, false);
			AddBlockerCornerLR(2600.000f, -600.000f, 100.000f, false);
			// Each AMMO_KEY on the middle row is flanked by enemies. Tanks at x -1900 and -1700
			// surround (-1800, 0), jammers at y ±100 surround the origin, and four mines at x 1700
			// and 1900, y ±50, surround (1800, 0).
			AddEnemy(-1900.000f, 0.000f, 6, EnemyType.TANK, false);
			AddEnemy(-1700.000f, 0.000f, 2, EnemyType.TANK, false);
			AddEnemy(0.000f, -100.000f, 0, EnemyType.JAMMER, false);
			AddEnemy(0.000f, 100.000f, 4, EnemyType.JAMMER, false);
			AddEnemy(1700.000f, 50.000f, 2, EnemyType.MINE, false);
			AddEnemy(1700.000f, -50.000f, 2, EnemyType.MINE, false);
			AddEnemy(1900.000f, -50.000f, 2, EnemyType.MINE, false);
			AddEnemy(1900.000f, 50.000f, 2, EnemyType.MINE, false);
			AddEnemy(-900.000f, 200.000f, 2, EnemyType.TANK, false);
			AddEnemy(-900.000f, -200.000f, 2, EnemyType.TANK, false);
			AddEnemy(-900.000f, 0.000f, 2, EnemyType.TANK, false);
			AddEnemy(-2400.000f, 550.000f, 2, EnemyType.MINE, false);
			AddEnemy(-2400.000f, 650.000f, 2, EnemyType.MINE, false);
			AddEnemy(-1500.000f, -300.000f, 2, EnemyType.CIRCLER, false);
			AddEnemy(-1500.000f, 300.000f, 2, EnemyType.CIRCLER, false);
			AddEnemy(-2100.000f, 300.000f, 2, EnemyType.CIRCLER, false);
			AddEnemy(-2100.000f, -300.000f, 2, EnemyType.CIRCLER, false);
			AddEnemy(-300.000f, 300.000f, 2, EnemyType.CIRCLER, false);
			AddEnemy(-300.000f, -300.000f, 2, EnemyType.CIRCLER, false);
			AddEnemy(300.000f, -300.000f, 2, EnemyType.MINISPIN, false);
			AddEnemy(300.000f, 300.000f, 2, EnemyType.MINISPIN, false);
			AddEnemy(1300.000f, 0.000f, 2, EnemyType.TANK, false);
			AddEnemy(2300.000f, 0.000f, 2, EnemyType.TANK, false);
			AddEnemy(1100.000f, 200.000f, 0, EnemyType.MINISPIN, false);
			AddEnemy(1100.000f, -200.000f, 0, EnemyType.MINISPIN, false);
			// These two MINISPIN enemies share their coordinates with the UL corner at (-2600,
			// -200) and the LL corner at (-2600, 200).
			AddEnemy(-2600.000f, -200.000f, 0, EnemyType.MINISPIN, false);
			AddEnemy(-2600.000f, 200.000f, 0, EnemyType.MINISPIN, false);
			AddEnemy(-2400.000f, 250.000f, 2, EnemyType.MINE, false);
			AddEnemy(-2400.000f, 150.000f, 2, EnemyType.MINE, false);
			AddEnemy(-2400.000f, -150.000f, 2, EnemyType.MINE, false);
			AddEnemy(-1100.000f, 0.000f, 4, EnemyType.JAMMER, false);
			AddEnemy(-2400.000f, -250.000f, 2, EnemyType.MINE, false);
			AddEnemy(-1850.000f, 550.000f, 2, EnemyType.BULK, false);
			AddEnemy(-1750.000f, 650.000f, 2, EnemyType.BULK, false);
			AddEnemy(-1850.000f, -550.000f, 2, EnemyType.BULK, false);
			AddEnemy(-1750.000f, -650.000f, 2, EnemyType.BULK, false);
			AddEnemy(-550.000f, -50.000f, 2, EnemyType.BULK, false);
			AddEnemy(-550.000f, 50.000f, 2, EnemyType.BULK, false);
			AddEnemy(1800.000f, -600.000f, 2, EnemyType.CIRCLER, false);
			// The three WARPER entries are the only enemies in this level passing true. Two sit at
			// x -1100 and one at x 900, each just inside a laser at x ±1000.
			AddEnemy(-1100.000f, 200.000f, 2, EnemyType.WARPER, true);
			AddEnemy(-1100.000f, -200.000f, 2, EnemyType.WARPER, true);
			AddEnemy(900.000f, 0.000f, 2, EnemyType.WARPER, true);

			// This start at (2550, 550) lies next to the UR corner at (2600, 600).
			PlayerStart(2550.000f, 550.000f, 6);
			// Every item except the three middle-row AMMO_KEY items and the AMMO_BOMB at (-2600,
			// 0) shares its coordinate with a corner piece. Only the HEALTH items at (-800, -600)
			// and (1200, 600) pass true.
			AddItem(-2600.000f, -600.000f, ItemType.EXIT, false);
			AddItem(-1800.000f, 0.000f, ItemType.AMMO_KEY, false);
			AddItem(0.000f, 0.000f, ItemType.AMMO_KEY, false);
			AddItem(1800.000f, 0.000f, ItemType.AMMO_KEY, false);
			AddItem(-2600.000f, 600.000f, ItemType.AMMO_KEY, false);
			AddItem(-1200.000f, -600.000f, ItemType.HEALTH, false);
			AddItem(-1200.000f, 600.000f, ItemType.GOLD_LARGE, false);
			AddItem(800.000f, -600.000f, ItemType.GOLD_LARGE, false);
			AddItem(800.000f, 600.000f, ItemType.HEALTH, false);
			AddItem(2600.000f, -200.000f, ItemType.HEALTH, false);
			AddItem(2600.000f, 200.000f, ItemType.GOLD_LARGE, false);
			AddItem(2600.000f, -600.000f, ItemType.UPGRADE_STATION, false);
			AddItem(-2600.000f, 0.000f, ItemType.AMMO_BOMB, false);
			AddItem(-800.000f, -600.000f, ItemType.HEALTH, true);
			AddItem(1200.000f, 600.000f, ItemType.HEALTH, true);
			AddItem(1200.000f, -600.000f, ItemType.GOLD_LARGE, false);
			AddItem(-800.000f, 600.000f, ItemType.GOLD_LARGE, false);
        }

		
    }
}
