/*
 * Builds two level layouts, Level26 and Level27, by making a fixed series of placement calls with
 * literal coordinates. Each method calls SetLevelSize first, then places breakable, circle, laser,
 * wall and corner blockers, then enemies, then PlayerStart, then items. Nothing is read or
 * computed here: every position, size and flag is a constant, so changing a layout means editing
 * the numbers. Many calls reuse the same point, which puts a blocker, an enemy or an item on one
 * coordinate, so moving one call can split a group that shares a point.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager 
	{
		/// <summary>
		/// The EXIT at x 1300 and PlayerStart at x -1350 lie at opposite ends of this map's x
		/// range.
		/// </summary>
		public void Level26()
		{
			// Every x passed below stays within ±1350 and every y within ±975, inside these first
			// two arguments. If they are reduced, edge points such as (-1350,550) or (-1100,975)
			// would fall outside the new range.
			SetLevelSize(1400, 1000, 100);

			// Breakable blockers take only sizes 50 and 100. Every 50-sized one, in both methods,
			// sits on odd multiples of 50, such as (750,-450), while every circle and corner sits
			// on multiples of 100.
			AddBlockerBreakable(750, -450, 50);


			AddBlockerBreakable(-600, 100, 100);
			AddBlockerBreakable(-675, -400, 100);
			// This pair shares x -250 and sits 100 apart in y. The pairs at (50,450)/(50,550) and
			// (950,-150)/(950,-50) are built the same way.
			AddBlockerBreakable(-250, -650, 50);
			AddBlockerBreakable(-250, -750, 50);
			AddBlockerBreakable(100, -400, 100);
			AddBlockerBreakable(-400, 600, 100);

			AddBlockerBreakable(-800, 200, 100);
			AddBlockerBreakable(-650, 250, 50);
			AddBlockerBreakable(-1000, 200, 100);
			AddBlockerBreakable(-950, 350, 50);
			AddBlockerBreakable(-650, 650, 50);
			AddBlockerBreakable(50, 750, 50);
			AddBlockerBreakable(250, 750, 50);
			AddBlockerBreakable(300, 900, 100);
			AddBlockerBreakable(50, 450, 50);
			AddBlockerBreakable(50, 550, 50);
			AddBlockerBreakable(200, 600, 100);


			AddBlockerBreakable(800, 600, 100);
			AddBlockerBreakable(1050, 350, 50);

			AddBlockerBreakable(1150, 950, 50);
			AddBlockerBreakable(1050, 950, 50);
			AddBlockerBreakable(1350, 750, 50);

			AddBlockerBreakable(1150, -850, 50);
			AddBlockerBreakable(1150, -550, 50);
			AddBlockerBreakable(1000, -500, 100);
			AddBlockerBreakable(800, -100, 100);
			AddBlockerBreakable(950, -150, 50);
			AddBlockerBreakable(950, -50, 50);
			AddBlockerBreakable(750, -350, 50);


			AddBlockerBreakable(-1050, -150, 50);
			AddBlockerBreakable(-850, -150, 50);
			AddBlockerBreakable(-650, -150, 50);
			AddBlockerBreakable(-950, -450, 50);
			AddBlockerBreakable(-1100, -800, 100);
			// This laser circle shares (1300,-900) with the EXIT item. The next one shares
			// (-1300,200) with the AMMO_BOMB item and a CornerLL blocker, so moving one of these
			// calls separates it from the others.
			AddBlockerLaserCircle(1300, -900, 100);
			AddBlockerLaserCircle(-1300, 200, 100);
			AddBlockerBreakable(-450, 850, 50);
			AddBlockerBreakable(-800, 0, 100);
			AddBlockerBreakable(550, 750, 50);
			AddBlockerBreakable(1150, 850, 50);

			AddBlockerBreakable(-350, -250, 50);
			AddBlockerBreakable(-250, -350, 50);


			// Each circle passes 100 and false. Rows line up on y -600 (x from -1100 to 700) and
			// on x -1100 (y from -600 to 900).
			AddBlockerCircle(-400, -600, 100, false);
			AddBlockerCircle(-1100, -600, 100, false);
			AddBlockerCircle(-700, -600, 100, false);
			AddBlockerCircle(200, 100, 100, false);
			AddBlockerCircle(-1100, -300, 100, false);
			AddBlockerCircle(-400, 100, 100, false);
			AddBlockerCircle(900, -300, 100, false);
			AddBlockerCircle(-100, -600, 100, false);
			AddBlockerCircle(200, -600, 100, false);
			AddBlockerCircle(500, -600, 100, false);
			AddBlockerCircle(700, -600, 100, false);
			AddBlockerCircle(-100, 100, 100, false);
			AddBlockerCircle(1000, 100, 100, false);
			AddBlockerCircle(-1100, 900, 100, false);
			AddBlockerCircle(-1100, 600, 100, false);
			AddBlockerCircle(-1100, 400, 100, false);
			AddBlockerCircle(500, 600, 100, false);
			AddBlockerCircle(-1100, 0, 100, false);

			// Walls
			AddBlockerTall(-400, -825, 100, 225);

			// Each wall's centre plus or minus its length argument lands on circle coordinates.
			// Here -1275 + 175 = -1100, the circle at (-1100,-600). Wide(600,-600,100,…) gives 500
			// and 700, and Tall(500,0,…,600) gives -600 and 600, all circle positions.
			AddBlockerWide(-1275, -600, 175, 100);

			AddBlockerWide(-1275, 400, 175, 100);
			AddBlockerTall(-1100, 500, 100, 100);


			// 1175 - 275 = 900 reaches the circle at (900,-300), and 1225 - 225 = 1000 later
			// reaches the circle at (1000,100).
			AddBlockerWide(1175, -300, 275, 100);

			AddBlockerTall(700, -825, 100, 225);
			AddBlockerWide(600, -600, 100, 100);

			AddBlockerWide(-250, 100, 150, 100);
			AddBlockerTall(-100, 575, 100, 475);

			AddBlockerTall(-1100, 975, 100, 75);
			AddBlockerWide(1225, 100, 225, 100);
			AddBlockerTall(500, 0, 100, 600);

			// Corners
			AddBlockerCornerUL(-1300, -400, 100);
			// Several corners share a point with a later item or enemy: (-200,-900) with
			// GOLD_LARGE, (500,-900) and (500,-800) with HEALTH, and (900,-900) with a JAMMER.
			AddBlockerCornerUL(-200, -900, 100);
			AddBlockerCornerUL(900, -900, 100);
			AddBlockerCornerUR(500, -900, 100);
			AddBlockerCornerLR(500, -800, 100);
			AddBlockerCornerUR(-600, -900, 100);


			AddBlockerCornerUR(-1300, 600, 100);
			AddBlockerCornerLL(-1300, -800, 100);
			AddBlockerCornerUL(700, -400, 100);
			AddBlockerCornerLL(-1300, 200, 100);
			AddBlockerCornerUL(-1300, 600, 100);
			AddBlockerCornerUR(-300, 300, 100);

			// CornerLR(-1300,900) shares its point with the UPGRADE_STATION. The point (1300,-100)
			// gets both an LR and a UR corner, halfway between the GOLD_MED rows at y -50 and
			// -150.
			AddBlockerCornerLR(-1300, 900, 100);
			AddBlockerCornerLL(-900, 900, 100);
			AddBlockerCornerLR(1300, -100, 100);
			AddBlockerCornerLR(-300, 900, 100);
			AddBlockerCornerLL(100, 900, 100);
			AddBlockerCornerUR(1300, 300, 100);
			AddBlockerCornerUR(1300, -100, 100);
			AddBlockerCornerLR(1300, -500, 100);

			// Enemy third arguments are always 0, 2, 4 or 6. In this method the trailing flag is
			// true for every FIGHTER and false for every other type.
			AddEnemy(1100, -700, 0, EnemyType.JAMMER, false);
			AddEnemy(200, 300, 0, EnemyType.JAMMER, false);

			// The CIRCLERs at (-300,300) and (-300,900) sit on CornerUR(-300,300) and
			// CornerLR(-300,900).
			AddEnemy(-300, 300, 6, EnemyType.CIRCLER, false);
			AddEnemy(800, 850, 6, EnemyType.CIRCLER, false);
			AddEnemy(-300, 900, 6, EnemyType.CIRCLER, false);
			AddEnemy(1250, -650, 2, EnemyType.SPINNER, false);
			AddEnemy(750, 100, 6, EnemyType.CIRCLER, false);

			AddEnemy(300, -200, 6, EnemyType.FIGHTER, true);
			AddEnemy(-100, -200, 2, EnemyType.SPINNER, false);

			AddEnemy(900, -900, 0, EnemyType.JAMMER, false);
			AddEnemy(300, -800, 4, EnemyType.SPINNER, false);
			AddEnemy(800, 400, 4, EnemyType.SPINNER, false);
			AddEnemy(1200, 400, 2, EnemyType.SPINNER, false);
			AddEnemy(-900, -600, 0, EnemyType.JAMMER, false);
			AddEnemy(-650, -850, 4, EnemyType.CIRCLER, false);
			AddEnemy(-750, -850, 4, EnemyType.CIRCLER, false);
			// This JAMMER shares (1300,-500) with CornerLR(1300,-500).
			AddEnemy(1300, -500, 0, EnemyType.JAMMER, false);
			AddEnemy(1050, -850, 4, EnemyType.SPINNER, false);
			AddEnemy(300, 500, 6, EnemyType.FIGHTER, true);
			AddEnemy(750, -250, 6, EnemyType.FIGHTER, true);
			AddEnemy(950, -750, 6, EnemyType.FIGHTER, true);
			AddEnemy(1150, 250, 6, EnemyType.FIGHTER, true);
			AddEnemy(-950, -950, 4, EnemyType.FIGHTER, true);

			// x -1350 is 50 beyond the corner column at x -1300. In y the point lies between the
			// wall at (-1275,400) and the corner pair at (-1300,600).
			PlayerStart(-1350, 550, 4);



			AddItem(1300, -900, ItemType.EXIT, false);

			AddItem(500, -800, ItemType.HEALTH, true);

			AddItem(-1300, 900, ItemType.UPGRADE_STATION, false);

			AddItem(100, 900, ItemType.GOLD_LARGE, false);
			// Four AMMO_DRONE items lie within 150 in x and 50 in y of each other, beside
			// CornerLL(-900,900), and each has the trailing flag true.
			AddItem(-950, 900, ItemType.AMMO_DRONE, true);

			// Two AMMO_KEY items stack 100 apart on x -1300, and the lower one is on the CornerLL
			// point (-1300,-800).
			AddItem(-1300, -900, ItemType.AMMO_KEY, false);
			AddItem(-1300, -800, ItemType.AMMO_KEY, false);
			AddItem(-1300, 200, ItemType.AMMO_BOMB, false);
			AddItem(-900, 950, ItemType.AMMO_DRONE, true);

			AddItem(1300, 900, ItemType.HEALTH, false);
			AddItem(500, -900, ItemType.HEALTH, false);


			// Six GOLD_MED items in this block form a 3 by 2 grid at x 1100, 1200, 1300 and y -50,
			// -150.
			AddItem(1300, -50, ItemType.GOLD_MED, false);
			AddItem(-1300, -400, ItemType.GOLD_LARGE, false);
			AddItem(1200, -50, ItemType.GOLD_MED, false);
			AddItem(-200, -900, ItemType.GOLD_LARGE, false);
			AddItem(1300, 300, ItemType.HEALTH, true);
			AddItem(-850, 900, ItemType.AMMO_DRONE, true);
			AddItem(-800, 950, ItemType.AMMO_DRONE, true);
			AddItem(1100, -50, ItemType.GOLD_MED, false);
			AddItem(1100, -150, ItemType.GOLD_MED, false);
			AddItem(1200, -150, ItemType.GOLD_MED, false);
			AddItem(1300, -150, ItemType.GOLD_MED, false);
		}


		/// <summary>
		/// This map is taller: positions span x ±1150 and y ±1575. The EXIT (0,1500) and BONUS_EXIT
		/// (-400,1100) are both near PlayerStart (-450,1450), and each sits on a laser circle.
		/// </summary>
		public void Level27()
		{
			SetLevelSize(1200, 1600, 100);

			AddBlockerLaserCircle(0, 1500, 100);
			// This is the only AddTrigger call in either method. It shares x 0 with the laser
			// circle and EXIT at (0,1500) and sits 50 lower in y.
			AddTrigger(0, 1450, 200, 275);

			// (-400,1100) takes six calls: this laser circle, all four corner kinds with trailing
			// true, and the BONUS_EXIT item.
			AddBlockerLaserCircle(-400, 1100, 100);

			// Shares (1100,-1500) with the AMMO_BOMB item and CornerLR(1100,-1500).
			AddBlockerLaserCircle(1100, -1500, 100);


			AddBlockerBreakable(900, 0, 100);
			AddBlockerBreakable(750, 150, 50);
			AddBlockerBreakable(600, 0, 100);
			AddBlockerBreakable(550, 150, 50);
			AddBlockerBreakable(750, 350, 50);

			AddBlockerBreakable(0, -400, 100);
			AddBlockerBreakable(250, -650, 50);
			AddBlockerBreakable(450, -450, 50);
			AddBlockerBreakable(0, 0, 100);
			AddBlockerBreakable(-300, -400, 100);

			AddBlockerBreakable(100, 400, 100);
			AddBlockerBreakable(600, 800, 100);
			AddBlockerBreakable(550, 650, 50);

			AddBlockerBreakable(250, 450, 50);


			AddBlockerBreakable(150, 750, 50);
			AddBlockerBreakable(750, 950, 50);
			AddBlockerBreakable(850, 750, 50);
			AddBlockerBreakable(950, 550, 50);
			AddBlockerBreakable(1100, 1100, 100);
			AddBlockerBreakable(250, 1150, 50);
			AddBlockerBreakable(150, 1050, 50);
			AddBlockerBreakable(200, 900, 100);
			AddBlockerBreakable(50, 850, 50);
			AddBlockerBreakable(0, 1000, 100);
			AddBlockerBreakable(150, 1150, 50);


			// Bot Right
			AddBlockerBreakable(500, -1000, 100);
			AddBlockerBreakable(450, -1250, 50);
			AddBlockerBreakable(900, -1000, 100);
			AddBlockerBreakable(950, -650, 50);
			AddBlockerBreakable(950, -850, 50);
			AddBlockerBreakable(850, -550, 50);



			AddBlockerBreakable(-500, -1200, 100);
			AddBlockerBreakable(-100, -1100, 100);
			AddBlockerBreakable(50, -1150, 50);
			AddBlockerBreakable(-150, -1450, 50);

			// Mid Left
			AddBlockerBreakable(-550, 550, 50);
			AddBlockerBreakable(-550, 650, 50);
			AddBlockerBreakable(-850, 250, 50);
			AddBlockerBreakable(-1100, -200, 100);
			AddBlockerBreakable(-750, -50, 50);

			AddBlockerBreakable(-750, -850, 50);
			AddBlockerBreakable(-1100, -1100, 100);
			AddBlockerBreakable(-1150, 850, 50);
			AddBlockerBreakable(-200, 200, 100);
			AddBlockerBreakable(-350, 50, 50);
			AddBlockerBreakable(-450, -50, 50);
			AddBlockerBreakable(-350, -250, 50);

			// The same wall arithmetic holds here. Tall(-600,-200,…,600) gives -800 and 400, both
			// circle y values on x -600, and Wide(600,-200,300,…) gives 300 and 900.
			AddBlockerCircle(-600, 900, 100, false);
			AddBlockerCircle(-1000, 1300, 100, false);

			AddBlockerCircle(900, -200, 100, false);
			AddBlockerCircle(900, 200, 100, false);
			AddBlockerCircle(900, 400, 100, false);
			AddBlockerCircle(900, -400, 100, false);

			AddBlockerCircle(-600, 1300, 100, false);
			AddBlockerCircle(-200, 900, 100, false);
			AddBlockerCircle(-200, 400, 100, false);
			AddBlockerCircle(-600, 400, 100, false);
			AddBlockerCircle(-600, -800, 100, false);
			AddBlockerCircle(300, -800, 100, false);
			AddBlockerCircle(200, 1300, 100, false);

			AddBlockerCircle(900, -1300, 100, false);
			AddBlockerCircle(-900, -1500, 100, false);
			AddBlockerCircle(-900, 400, 100, false);
			AddBlockerCircle(-900, -200, 100, false);

			AddBlockerCircle(300, -1300, 100, false);
			AddBlockerCircle(-900, -800, 100, false);

			AddBlockerCircle(300, -200, 100, false);



			// Edge right
			AddBlockerTall(900, -300, 100, 100);
			// Tall(900,-300,…,100) gives -400 and -200, the y values of circles at x 900. 1075 -
			// 175 = 900 meets that column.
			AddBlockerWide(1075, -400, 175, 100);
			AddBlockerWide(1075, 400, 175, 100);
			AddBlockerTall(900, 300, 100, 100);


			// Spawn

			AddBlockerTall(-200, 1275, 100, 375, true);
			// These Spawn walls, and the corners at (-400,1100), (-400,1500), (0,1500) and
			// (-400,700), end with true; all other blocker calls here end without it or with
			// false.
			AddBlockerTall(-600, 1100, 100, 200, true);
			AddBlockerWide(-400, 1300, 200, 100, true);
			AddBlockerWide(-400, 900, 200, 100, true);

			// Mid Left
			AddBlockerWide(-400, 400, 200, 100);
			AddBlockerTall(-600, -200, 100, 600);

			// Bot Right
			AddBlockerWide(-150, -800, 450, 100);
			AddBlockerWide(1075, -1300, 175, 100);

			AddBlockerTall(200, 1475, 100, 175);
			AddBlockerTall(-200, 650, 100, 250);
			AddBlockerTall(-900, -1575, 100, 75);
			AddBlockerTall(300, -1050, 100, 250);


			AddBlockerWide(600, -200, 300, 100);

			// Corners on the x 1100 column mirror each other: UR+UL at y -200 and LL+LR at y 200,
			// with a single LR at -600 and a single UR at 600. AMMO_KEY items sit on both ±200
			// points, with a TANK between them at (1100,0).
			AddBlockerCornerLR(1100, -600, 100);
			AddBlockerCornerUR(1100, -200, 100);
			AddBlockerCornerUL(1100, -200, 100);
			AddBlockerCornerLL(1100, 200, 100);
			AddBlockerCornerLR(1100, 200, 100);
			AddBlockerCornerUR(1100, 600, 100);


			AddBlockerCornerUR(-400, 1500, 100, true);
			AddBlockerCornerUL(-400, 1100, 100, true);
			AddBlockerCornerUR(-400, 1100, 100, true);
			AddBlockerCornerLR(-400, 1100, 100, true);
			AddBlockerCornerLL(-400, 1100, 100, true);
			AddBlockerCornerLL(-400, 200, 100);
			AddBlockerCornerUR(-400, 600, 100);
			AddBlockerCornerUL(-400, -600, 100);
			AddBlockerCornerLR(-400, 1500, 100, true);
			AddBlockerCornerLL(0, 1500, 100, true);

			// (0,1500) gets an LL with true and this LR without it, plus the EXIT.
			// CornerLL(400,1500) carries a GOLD_LARGE.
			AddBlockerCornerLR(0, 1500, 100);
			AddBlockerCornerLL(400, 1500, 100);

			// Corners at (100,-1000) and (-700,-1500) share their points with HEALTH items.
			AddBlockerCornerUR(1100, -1100, 100);
			AddBlockerCornerLR(1100, -1500, 100);
			AddBlockerCornerUR(-1100, -1500, 100);
			AddBlockerCornerUL(-700, -1500, 100);
			AddBlockerCornerLR(100, -1000, 100);
			AddBlockerCornerLR(700, -400, 100);
			AddBlockerCornerLR(-400, 700, 100, true);


			// Again every third argument is 0, 2, 4 or 6. The trailing flag is true only for the
			// four TANKs.
			AddEnemy(500, 1400, 0, EnemyType.ROCKET, false);
			AddEnemy(1000, 1400, 0, EnemyType.ROCKET, false);

			AddEnemy(-300, -1400, 0, EnemyType.ROCKET, false);
			AddEnemy(-600, -1400, 0, EnemyType.CIRCLER, false);
			AddEnemy(0, -1400, 0, EnemyType.CIRCLER, false);
			AddEnemy(600, -1300, 0, EnemyType.JAMMER, false);

			AddEnemy(300, -500, 0, EnemyType.JAMMER, false);

			AddEnemy(0, 1200, 0, EnemyType.JAMMER, false);
			AddEnemy(-1000, -500, 0, EnemyType.JAMMER, false);
			AddEnemy(-1000, 100, 0, EnemyType.JAMMER, false);
			AddEnemy(-900, -1300, 2, EnemyType.BULK, false);
			AddEnemy(-900, -1000, 2, EnemyType.BULK, false);
			AddEnemy(700, -1150, 4, EnemyType.BULK, false);
			AddEnemy(500, -1150, 4, EnemyType.BULK, false);
			AddEnemy(600, 1200, 0, EnemyType.BULK, false);
			AddEnemy(900, 1200, 0, EnemyType.BULK, false);
			AddEnemy(750, 1050, 0, EnemyType.BULK, false);
			AddEnemy(600, -600, 6, EnemyType.BULK, false);
			AddEnemy(600, -400, 6, EnemyType.BULK, false);

			AddEnemy(-300, -1000, 0, EnemyType.TANK, true);
			AddEnemy(-900, 600, 4, EnemyType.TANK, true);
			AddEnemy(750, 1400, 0, EnemyType.TANK, true);
			AddEnemy(1100, 0, 6, EnemyType.TANK, true);
			AddEnemy(-1100, 600, 4, EnemyType.BULK, false);
			AddEnemy(-700, 600, 4, EnemyType.BULK, false);
			AddEnemy(300, 100, 0, EnemyType.JAMMER, false);
			AddEnemy(-200, -200, 0, EnemyType.JAMMER, false);
			AddEnemy(1050, -850, 0, EnemyType.JAMMER, false);
			AddEnemy(-450, -250, 0, EnemyType.BULK, false);
			AddEnemy(-50, -650, 0, EnemyType.BULK, false);
			AddEnemy(0, 600, 0, EnemyType.BULK, false);
			AddEnemy(-300, -1100, 0, EnemyType.JAMMER, false);

			// This start is 50 left and 50 below the corner pair at (-400,1500).
			PlayerStart(-450, 1450, 6);

			AddItem(-400, 1100, ItemType.BONUS_EXIT, false);
			AddItem(0, 1500, ItemType.EXIT, false);
			// -975 is the only item coordinate in either method that is not a multiple of 50.
			AddItem(-975, 1500, ItemType.UPGRADE_STATION, false);

			AddItem(1100, 200, ItemType.AMMO_KEY, false);
			AddItem(1100, -1500, ItemType.AMMO_BOMB, false);
			AddItem(1100, -200, ItemType.AMMO_KEY, false);

			// This item and (-1050,-1500) are 50 to each side of CornerUR(-1100,-1500).
			AddItem(-1150, -1500, ItemType.GOLD_MED, false);

			AddItem(400, 1500, ItemType.GOLD_LARGE, false);
			AddItem(1100, 1500, ItemType.GOLD_LARGE, false);
			AddItem(1050, -1150, ItemType.GOLD_MED, false);

			// Both are 50 off CornerUL(-400,-600) in each axis, on opposite diagonals.
			AddItem(-350, -650, ItemType.GOLD_MED, false);
			AddItem(-450, -550, ItemType.GOLD_MED, false);

			AddItem(-450, 150, ItemType.GOLD_MED, false);
			AddItem(-900, 100, ItemType.GOLD_LARGE, false);
			AddItem(-900, -500, ItemType.GOLD_LARGE, false);
			// Sits on CornerUR(-400,600) with the trailing flag true.
			AddItem(-400, 600, ItemType.HEALTH, true);
			AddItem(-700, -1500, ItemType.HEALTH, false);

			AddItem(100, -1000, ItemType.HEALTH, false);
			// These flank corner points by 50: (1150,-1050) beside CornerUR(1100,-1100), and the
			// next two beside CornerLR(1100,-600).
			AddItem(1150, -1050, ItemType.GOLD_MED, false);
			AddItem(1150, -650, ItemType.GOLD_MED, false);
			AddItem(1050, -550, ItemType.GOLD_MED, false);
			AddItem(-350, 250, ItemType.GOLD_MED, false);
			AddItem(-1050, -1500, ItemType.GOLD_MED, false);
			AddItem(750, 1500, ItemType.HEALTH, true);

			// Four AMMO_DRONE items sit 50 above, left, right and below (-1000,1100), and nothing
			// is placed on that centre point itself.
			AddItem(-1000, 1150, ItemType.AMMO_DRONE, false);
			AddItem(-1050, 1100, ItemType.AMMO_DRONE, false);
			AddItem(-950, 1100, ItemType.AMMO_DRONE, false);
			AddItem(-1000, 1050, ItemType.AMMO_DRONE, false);
		}
	}
}
