/*
 * Builds two fixed stages, Level24 and Level25, as partial methods of SpawnManager. Each one is a
 * straight sequence of calls with literal arguments and no loops, branches or fields of its own.
 * Each method calls SetLevelSize first. It then places blockers (circles, tall and wide bars,
 * corner pieces and fake bars), then enemies, one player start and the items. The two methods do
 * not call each other, so either one can be edited without touching the other.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
		/// <summary>
		/// Lays out the 1500 by 1100 stage in a fixed order: size, laser walls, circles, tall and
		/// wide bars, corner pieces, fake bars, enemies, the player start, then items. Nothing is
		/// computed, so moving one piece means checking the neighbours that share its row or column
		/// by hand.
		/// </summary>
		public void Level24()
		{
			// Called before any piece is placed. Every x in this method lies within ±1500 and
			// every y within ±1100. For example, the tall bar at (+150, -1100) sits exactly on the
			// y limit.
			SetLevelSize(1500.0f, 1100.0f, 50.0f);
			
			// WALLS

			AddBlockerLaserWide(+0, +150, 100, 15);
			// Together with the wall above and the one below, the three laser walls share x = 0
			// and the sizes 100 and 15, and differ only in y (150, 350, 50). That 15 is the only
			// size in either method that is not a multiple of 50.
			AddBlockerLaserWide(+0, +350, 100, 15);
			AddBlockerLaserWide(+0, +50, 100, 15);

			// BLOCKERS

			AddBlockerCircle(-150, +350, 50, false);
			// With the circle just above, these four circles sit at (±150, 150) and (±150, 350),
			// the y rows of two laser walls. They are listed as mirrored pairs across x = 0.
			AddBlockerCircle(+150, +350, 50, false);
			AddBlockerCircle(+150, +150, 50, false);
			AddBlockerCircle(-150, +150, 50, false);

			// Every circle in both methods is given 50. The trailing flag is false for every
			// blocker call in both methods.
			AddBlockerCircle(-1050, -50, 50, false);
			AddBlockerCircle(+150, -250, 50, false);
			AddBlockerCircle(-150, -250, 50, false);
			AddBlockerCircle(-1350, -50, 50, false);
			AddBlockerCircle(-450, -650, 50, false);
			AddBlockerCircle(-250, +550, 50, false);
			AddBlockerCircle(+250, 550, 50, false);
			AddBlockerCircle(150, -750, 50, false);
			AddBlockerCircle(-150, -750, 50, false);

			AddBlockerCircle(1150, -450, 50, false);
			AddBlockerCircle(850, -450, 50, false);
			AddBlockerCircle(850, 350, 50, false);
			AddBlockerCircle(1150, 350, 50, false);

			AddBlockerCircle(-850, -450, 50, false);
			AddBlockerCircle(-1150, -450, 50, false);
			AddBlockerCircle(-1150, -750, 50, false);
			AddBlockerCircle(-850, -750, 50, false);
			AddBlockerCircle(1350, -750, 50, false);
			AddBlockerCircle(-850, 950, 50, false);

			// These four circles form a square at x 850/1150 and y -150/50. The wide bars at
			// (+1000, -150) and (+1000, 50) below run along the same two rows. The gold items at y
			// = -50 sit in the gap between those rows.
			AddBlockerCircle(850, 50, 50, false);
			AddBlockerCircle(850, -150, 50, false);
			AddBlockerCircle(1150, -150, 50, false);
			AddBlockerCircle(1150, 50, 50, false);


			AddBlockerCircle(650, -50, 50, false);
			AddBlockerCircle(1350, 850, 50, false);
			AddBlockerCircle(550, 850, 50, false);
			AddBlockerCircle(1150, 850, 50, false);


			AddBlockerCircle(-850, 350, 50, false);
			AddBlockerCircle(-850, 750, 50, false);
			AddBlockerCircle(-1250, 650, 50, false);
			// These circles, the tall bars at (150, -800) and (150, -1100) and the fake tall bar
			// at (150, -950) fill the column x = 150 from y -1100 up to the circle at (150, -750).
			AddBlockerCircle(150, -850, 50, false);
			AddBlockerCircle(150, -1050, 50, false);
			AddBlockerCircle(450, -650, 50, false);
			AddBlockerCircle(450, -950, 50, false);
			

			// The tall bars at x = ±150, y = -50 flank the exit item at (0, -100). The wide bar at
			// (0, -250) lies between the exit and the key-and-bomb row at y = -350.
			AddBlockerTall(-150, -50, 50, 200, false);
			AddBlockerTall(+150, -50, 50, 200, false);

			AddBlockerTall(+450, -50, 50, 400, false);

			AddBlockerTall(-450, -150, 50, 500, false);

			AddBlockerWide(+200, -450, 650, 50, false);

			// The wide bars at (±500, 350) and the tall bars at (±250, 850) are mirrored pairs
			// across x = 0, as are the circles at (±250, 550).
			AddBlockerWide(-500, +350, 350, 50, false);
			AddBlockerWide(500, 350, 350, 50, false);
			AddBlockerWide(0, -250, 150, 50, false);

			AddBlockerTall(-250, +850, 50, 300, false);
			AddBlockerTall(+250, 850, 50, 300, false);

			AddBlockerWide(-750, -50, 300, 50, false);

			AddBlockerWide(+550, -50, 100, 50, false);

			AddBlockerWide(-1000, -450, 150, 50, false);

			AddBlockerWide(+1000, -150, 150, 50, false);

			AddBlockerWide(+1000, 50, 150, 50, false);

			AddBlockerWide(0, -750, 150, 50, false);

			AddBlockerTall(-150, -600, 50, 150, false);
			AddBlockerTall(+150, -1100, 50, 50, false);

			AddBlockerWide(+1350, -450, 200, 50, false);

			AddBlockerWide(+1350, +350, 200, 50, false);

			AddBlockerWide(-1450, -50, 100, 50, false);

			AddBlockerWide(-1000, -750, 150, 50, false);

			AddBlockerWide(+1450, -750, 100, 50, false);

			AddBlockerTall(-850, +550, 50, 200, false);

			AddBlockerWide(+1450, +850, 100, 50, false);

			AddBlockerWide(850, 850, 300, 50, false);

			AddBlockerTall(550, +1000, 50, 150, false);

			AddBlockerTall(-850, +1050, 50, 100, false);

			AddBlockerWide(-1050, 650, 200, 50, false);

			//2 LEN
			AddBlockerTall(150, -800, 50, 50, false);
			// The tall bar just above, at (150, -800), fills the space between the circles at
			// (150, -750) and (150, -850). This one, at (450, -800) with 150, spans the space
			// between the circles at (450, -650) and (450, -950).
			AddBlockerTall(450, -800, 50, 150, false);


			// CORNERS
			
			// 1/8 CIRCLE
			AddBlockerCornerLR(+050, -850, 50, false);

			// 4 leftside
			AddBlockerCornerUL(-1450, 50, 50, false);
			// Corner calls take a position, a 50 and the false flag, and only the suffix (UL, LL,
			// LR, UR) differs. These four sit on x -1450 and -550 at y 50 and -150, one 100 above
			// and one 100 below the ends of the wide bars at (-1450, -50) and (-750, -50).
			AddBlockerCornerLL(-1450, -150, 50, false);
			AddBlockerCornerLR(-550, -150, 50, false);
			AddBlockerCornerUR(-550, +050, 50, false);

			// 0.5 36 BASE
			AddBlockerCornerUR(-950, 750, 50, false);
			AddBlockerCornerLR(-950, 1050, 50, false);
			AddBlockerCornerLL(-750, 1050, 50, false);
			AddBlockerCornerLR(-350, 1050, 50, false);
			AddBlockerCornerLL(-150, 1050, 50, false);
			AddBlockerCornerLL(350, 1050, 50, false);
			AddBlockerCornerLR(450, 1050, 50, false);
			AddBlockerCornerLL(650, 1050, 50, false);

			// 3 rightside
			AddBlockerCornerUL(650, 950, 50, false);
			AddBlockerCornerUR(1450, 950, 50, false);
			AddBlockerCornerLR(1450, 750, 50, false);

			// topright
			AddBlockerCornerUR(1450, 450, 50, false);
			AddBlockerCornerLR(1450, 250, 50, false);

			// bottom right
			AddBlockerCornerLR(1450, -550, 50, false);
			AddBlockerCornerLR(1450, -850, 50, false);
			AddBlockerCornerUR(1450, -650, 50, false);
			AddBlockerCornerUR(1450, -350, 50, false);
			AddBlockerCornerUL(550, -350, 50, false);

			// left
			AddBlockerCornerLL(-50, -550, 50, false);
			AddBlockerCornerUL(-50, -650, 50, false);

			// 2 righttop
			AddBlockerCornerLL(550, -150, 50, false);
			AddBlockerCornerUL(550, +050, 50, false);

			// 4 midleft
			AddBlockerCornerLR(-250, -550, 50, false);
			AddBlockerCornerLL(-350, -550, 50, false);
			AddBlockerCornerLR(-550, +250, 50, false);
			AddBlockerCornerLL(-350, +250, 50, false);

			// 2 midright
			AddBlockerCornerLR(350, 250, 50, false);
			AddBlockerCornerLL(550, 250, 50, false);

			// midcenter
			AddBlockerCornerUR(350, -350, 50, false);
			// The UR corner at (50, -150) and the UL corner at (-50, -150) sit just below the exit
			// at (0, -100). They lie between the tall bars at x = ±150.
			AddBlockerCornerUR(050, -150, 50, false);
			AddBlockerCornerUL(-050, -150, 50, false);
			AddBlockerCornerUL(-350, -350, 50, false);
			AddBlockerCornerLR(-950, 550, 50, false);
			AddBlockerCornerUL(-750, 450, 50, false);

			AddBlockerCornerUR(050, -1050, 50, false);
			AddBlockerCornerUL(250, -1050, 50, false);
			AddBlockerCornerLR(150, 1050, 50, false);


			// FAKE BLOCKERS

			AddBlockerFakeTall(-850, 850, 50, 100);
			// Fake bars take four arguments and no trailing flag. The fake tall bar above, at
			// (-850, 850), lies between the circles at (-850, 750) and (-850, 950), in line with
			// the real tall bars on x = -850. This fake wide bar lies between the circles at
			// (1150, 850) and (1350, 850).
			AddBlockerFakeWide(1250, 850, 100, 50);

			AddBlockerFakeTall(150, -950, 50, 100);
			// This fake wide bar lies on the y = -450 row between the circles at (850, -450) and
			// (1150, -450).
			AddBlockerFakeWide(1000, -450, 150, 50);
			
			// ENEMIES

			// ATTACK ZONE

			//WARPER TOP
			AddEnemy(-1400, 100, 4, EnemyType.WARPER, false);

			//4 BULKS CENT
			AddEnemy(-300, -300, 4, EnemyType.BULK, false);
			// The third AddEnemy argument is always 0, 2, 4 or 6 in both methods. In this method
			// it is 4 for every WARPER and BULK, and only the PULSAR and MINISPIN entries use
			// other values.
			AddEnemy(+300, -300, 4, EnemyType.BULK, false);
			AddEnemy(300, 200, 4, EnemyType.BULK, false);
			AddEnemy(-300, 200, 4, EnemyType.BULK, false);

			//ATTACK ZONE
			AddEnemy(-1400, -200, 4, EnemyType.WARPER, false);

			//3R
			AddEnemy(1400, -300, 4, EnemyType.WARPER, false);
			AddEnemy(1400, 200, 4, EnemyType.WARPER, false);
			AddEnemy(300, -800, 4, EnemyType.WARPER, false);

			//3L
			AddEnemy(-300, -800, 4, EnemyType.WARPER, false);
			AddEnemy(-1300, -500, 4, EnemyType.BULK, false);
			AddEnemy(-700, -500, 4, EnemyType.BULK, false);

			//R
			AddEnemy(1000, -600, 4, EnemyType.BULK, false);
			AddEnemy(600, -300, 4, EnemyType.BULK, false);

			//LEFT
			AddEnemy(-1400, 900, 2, EnemyType.PULSAR, false);
			// The five PULSARs between them use all four values 0, 2, 4 and 6. They are the only
			// entries in this method that use 0 or 6.
			AddEnemy(1300, 600, 6, EnemyType.PULSAR, false);
			AddEnemy(-1000, -950, 4, EnemyType.PULSAR, false);
			AddEnemy(1000, -950, 4, EnemyType.PULSAR, false);
			AddEnemy(-550, 950, 0, EnemyType.PULSAR, false);

			//RIGHT EZA
			AddEnemy(600, 200, 4, EnemyType.BULK, false);

			// MINISPIN
			AddEnemy(1050, 1000, 2, EnemyType.MINISPIN, true);

			// MINISPIN BOTTOM
			AddEnemy(800, -950, 2, EnemyType.MINISPIN, true);

			// MINISPIN EZA
			AddEnemy(-550, 550, 2, EnemyType.MINISPIN, true);

			// PLAYER STARTS
			PlayerStart(-050, 950, 0);

			// ITEMS
			
			// EXIT
			AddItem(0, -100, ItemType.EXIT, false);

			// KEY + 2 BOMBS
			AddItem(0, (-350), ItemType.AMMO_KEY, false);
			// The key at (0, -350) has a bomb 100 to each side. These three items and the exit all
			// lie on x = 0 or on the y = -350 row, below the wide bar at (0, -250).
			AddItem((+100), (-350), ItemType.AMMO_BOMB, false);
			AddItem((-100), (-350), ItemType.AMMO_BOMB, false);

			//ATTACK ZONE
			AddItem(+400, +1000, ItemType.AMMO_DRONE, true);
			// The true flag appears on only four items in this method: the drone at (400, 1000),
			// the health at (0, -1000), and the drones at (350, 1050) and (450, 1050). This key
			// and the next one bring the number of AMMO_KEY items to three. The key at (0, -600)
			// sits between the LL corner at (-50, -550) and the UL corner at (-50, -650).
			AddItem(0, -600, ItemType.AMMO_KEY, false);
			AddItem(-300, -600, ItemType.AMMO_KEY, false);

			//UPGRADE
			AddItem(-100, +800, ItemType.UPGRADE_STATION, false);


			// SCOUTING
			AddItem(150, +850, ItemType.AMMO_DRONE, false);
			AddItem(-600, +200, ItemType.GOLD_MED, false);

			//TOP CENTER RIGHT
			AddItem(150, +750, ItemType.AMMO_DRONE, false);
			// Drones along x = 150 step by 100 from y 750 to 1050. The one at 850 is listed
			// earlier under SCOUTING, so the column holds four drones.
			AddItem(150, +950, ItemType.AMMO_DRONE, false);
			// This drone has the same coordinates as the LR corner at (150, 1050).
			AddItem(150, +1050, ItemType.AMMO_DRONE, false);

			//EZA TOP CENTER RIGHT
			AddItem(0, (-900), ItemType.HEALTH, false);

			//FC TURRET TOP
			AddItem(1400, (-600), ItemType.HEALTH, false);

			//EZA
			AddItem(0, -1000, ItemType.HEALTH, true);
			AddItem(-600, +100, ItemType.GOLD_MED, false);

			//LEFT
			AddItem(-1100, -600, ItemType.GOLD_MED, false);
			AddItem(-1400, -1000, ItemType.GOLD_MED, false);
			// The six gold items form two clusters. Three lie on the y = -600 row at x -1100,
			// -1000 and -900, between the wide bars at y -450 and -750. The other three sit around
			// (-1400, -1000).
			AddItem(-1000, -600, ItemType.GOLD_MED, false);
			AddItem(-900, -600, ItemType.GOLD_MED, false);
			AddItem(-1300, -1000, ItemType.GOLD_MED, false);
			AddItem(-1400, -900, ItemType.GOLD_MED, false);

			//EZA LEFT CENTER
			AddItem(-1000, 500, ItemType.GOLD_MED, false);
			AddItem(-1100, 500, ItemType.GOLD_MED, false);

			//TOP EZA
			AddItem(450, (+1050), ItemType.AMMO_DRONE, true);
			AddItem(350, (+1050), ItemType.AMMO_DRONE, true);

			//TOP CENTER
			AddItem(700, +1000, ItemType.GOLD_LARGE, false);
			AddItem(1400, +1000, ItemType.HEALTH, false);
			AddItem(-700, +1000, ItemType.GOLD_MED, false);
			AddItem(-400, +1000, ItemType.GOLD_MED, false);

			//FC TURRET BOTTOM RIGHT
			AddItem(950, (-050), ItemType.GOLD_MED, false);
			AddItem(1150, (-050), ItemType.GOLD_MED, false);
			// Four gold items form a 2 by 2 block at x 1300/1400 and y -900/-1000.
			AddItem(1400, (-900), ItemType.GOLD_MED, false);
			AddItem(1400, (-1000), ItemType.GOLD_MED, false);
			AddItem(1300, (-900), ItemType.GOLD_MED, false);
			AddItem(1300, (-1000), ItemType.GOLD_MED, false);

			//EZA LEFT CENTER
			AddItem(-700, +200, ItemType.GOLD_MED, false);
			AddItem(-700, +100, ItemType.GOLD_MED, false);

			//EZA BOTTOM
			AddItem(850, -050, ItemType.GOLD_MED, false);
			AddItem(1050, -050, ItemType.GOLD_MED, false);
		}


		/// <summary>
		/// Lays out the 1700 by 1300 stage in the same order as Level24 but with no laser walls:
		/// circles, bars, corners, fake bars, enemies, the player start, then items.
		/// </summary>
		public void Level25()
		{
			// Coordinates reach both limits here. The wide bars at (-1700, -450) and (+1700, +450)
			// sit on x = ±1700, and the tall bars at (-50, +1300) and (-750, +1300) sit on y =
			// 1300.
			SetLevelSize(1700.0f, 1300.0f, 50.0f);
			

			// BLOCKERS

			AddBlockerCircle(+950, +850, 50, false);
			AddBlockerCircle(+950, +650, 50, false);
			// The circles at (1450, 450) and (1650, 450) are mirrored through the origin by those
			// at (-1450, -450) and (-1650, -450). The same holds for the wide bars at (±1200,
			// ±450), the wide bars at (±1700, ±450) and the fake wide bars at (±1550, ±450), so
			// those two rows are point reflections of each other.
			AddBlockerCircle(+1450, +450, 50, false);
			AddBlockerCircle(+1650, +450, 50, false);
			AddBlockerCircle(+250, +250, 50, false);
			AddBlockerCircle(+050, +250, 50, false);
			AddBlockerCircle(+950, -050, 50, false);
			AddBlockerCircle(+1250, -050, 50, false);
			AddBlockerCircle(+1050, -050, 50, false);
			AddBlockerCircle(+550, -650, 50, false);
			AddBlockerCircle(+850, -450, 50, false);
			AddBlockerCircle(+1050, -450, 50, false);
			AddBlockerCircle(-850, -950, 50, false);
			AddBlockerCircle(-950, -450, 50, false);
			AddBlockerCircle(-1450, -450, 50, false);
			AddBlockerCircle(-1650, -450, 50, false);
			AddBlockerCircle(-650, -950, 50, false);
			AddBlockerCircle(-050, -950, 50, false);
			AddBlockerCircle(+150, -950, 50, false);
			AddBlockerCircle(+850, -950, 50, false);
			AddBlockerCircle(+550, -850, 50, false);
			AddBlockerCircle(+850, -1250, 50, false);
			AddBlockerCircle(+850, -1050, 50, false);
			AddBlockerCircle(-950, -250, 50, false);
			AddBlockerCircle(-950, -050, 50, false);
			AddBlockerCircle(-1250, +250, 50, false);
			AddBlockerCircle(-1450, +250, 50, false);
			AddBlockerCircle(-050, +1050, 50, false);
			AddBlockerCircle(450, +950, 50, false);
			AddBlockerCircle(650, +950, 50, false);
			AddBlockerCircle(-050, +1250, 50, false);
			AddBlockerCircle(-750, +1050, 50, false);
			AddBlockerCircle(-750, +1250, 50, false);
			AddBlockerCircle(-250, +250, 50, false);
			AddBlockerCircle(-450, +250, 50, false);
			// The four circles at x -1350/-1150 and y 750/950 frame the wide bars at (-1250, 750)
			// and (-1250, 950). The bomb item at (-1250, 850) lies between those bars.
			AddBlockerCircle(-1350, +750, 50, false);
			AddBlockerCircle(-1150, +750, 50, false);
			AddBlockerCircle(-1150, +950, 50, false);
			AddBlockerCircle(-1350, +950, 50, false);

			// BLOCKERS 4WIDE
			
			// right wall
			AddBlockerTall(+950, +1100, 50, 250, false);
			// The column x = 950 is made of these two tall bars, the circles at y 650 and 850, and
			// the fake tall bar at y 750 between those circles.
			AddBlockerTall(+950, +300, 50, 350, false);

			// right wall bottom
			AddBlockerWide(+1200, +450, 250, 50, false);

			// right wall top
			AddBlockerTall(+1350, +900, 50, 450, false);

			// mid right
			AddBlockerWide(600, 250, 350, 50, false);


			// right top
			AddBlockerWide(+1500, -050, 250, 50, false);
			// This 50 by 50 bar lies between the circles at (950, -50) and (1050, -50). The fake
			// wide bar at (1150, -50) then fills the step to the circle at (1250, -50).
			AddBlockerWide(+1000, -050, 50, 50, false);
			AddBlockerTall(+550, -200, 50, 450, false);

			// right bottom
			AddBlockerWide(+350, -450, 500, 50, false);
			AddBlockerWide(+1400, -450, 350, 50, false);

			AddBlockerTall(+1350, -250, 50, 200, false);

			// left
			AddBlockerWide(-1350, -950, 500, 50, false);
			AddBlockerTall(-1350, -900, 50, 450, false);

			// left middle
			AddBlockerWide(-1700, -450, 50, 50, false);
			AddBlockerWide(-1200, -450, 250, 50, false);

			// BLOCKERS 2LEN

			AddBlockerWide(-350, -950, 300, 50, false);
			AddBlockerTall(-150, -350, 50, 600, false);

			AddBlockerWide(-850, +250, 400, 50, false);

			AddBlockerTall(250, -1150, 50, 200, false);
			AddBlockerWide(+500, -950, 350, 50, false);

			// This 50 by 50 tall bar sits between the circles at (850, -950) and (850, -1050). The
			// fake tall bar at (850, -1150) and the bar at (850, -1300) continue the same column.
			AddBlockerTall(850, -1000, 50, 50, false);


			AddBlockerTall(550, -900, 50, 50, false);
			AddBlockerTall(850, -1300, 50, 50, false);

			AddBlockerTall(-950, -350, 50, 100, false);

			AddBlockerTall(-950, +100, 50, 150, false);
			AddBlockerWide(-1600, +250, 150, 50, false);

			AddBlockerTall(-050, +650, 50, 400, false);
			// The row y = 950 is made of the wide bars at (200, 950) and (800, 950), the circles
			// at (450, 950) and (650, 950), and the fake wide bar at (550, 950) between those
			// circles.
			AddBlockerWide(+800, 950, 150, 50, false);
			AddBlockerWide(+200, 950, 250, 50, false);
			AddBlockerTall(-050, +1300, 50, 50, false);

			AddBlockerTall(-750, +650, 50, 400, false);
			AddBlockerTall(-750, +1300, 50, 50, false);
			
			AddBlockerWide(-100, +250, 150, 50, false);

			AddBlockerWide(+1700, +450, 50, 50, false);
			AddBlockerWide(-1250, +750, 100, 50, false);
			AddBlockerWide(-1250, +950, 100, 50, false);


			// CORNERS
			AddBlockerCornerUL(-1650, -850, 50, false);
			AddBlockerCornerUL(-1250, -850, 50, false);
			
			AddBlockerCornerUL(-1250, -1250, 50, false);

			AddBlockerCornerUL(+350, -1250, 50, false);
			AddBlockerCornerUL(+950, -1250, 50, false);

			AddBlockerCornerUL(+1450, -350, 50, false);
			AddBlockerCornerUL(+650, -350, 50, false);
			AddBlockerCornerUL(-050, -350, 50, false);
			AddBlockerCornerUL(-050, -850, 50, false);
			AddBlockerCornerUL(-1650, -350, 50, false);


			AddBlockerCornerUL(-1650, +350, 50, false);
			AddBlockerCornerUR(-850, +350, 50, false);

			AddBlockerCornerLL(+050, +850, 50, false);
			
			AddBlockerCornerUL(+050, +350, 50, false);
			AddBlockerCornerUR(-150, +350, 50, false);
			AddBlockerCornerLR(-250, +150, 50, false);

			AddBlockerCornerLL(-650, +1250, 50, false);
			AddBlockerCornerLR(-850, +1250, 50, false);
			AddBlockerCornerUL(-650, +350, 50, false);
			AddBlockerCornerLL(-850, +150, 50, false);
			AddBlockerCornerLL(-1650, +150, 50, false);
			AddBlockerCornerLR(-1050, +150, 50, false);
			AddBlockerCornerUR(-1050, -350, 50, false);

			AddBlockerCornerLL(-1250, -550, 50, false);
			AddBlockerCornerLR(-1450, -550, 50, false);
			AddBlockerCornerLL(-1650, -550, 50, false);
			AddBlockerCornerLL(-1650, -1050, 50, false);
			AddBlockerCornerLL(-1250, -1050, 50, false);
			AddBlockerCornerUR(-250, -850, 50, false);
			AddBlockerCornerLL(-050, -550, 50, false);
			AddBlockerCornerLR(+150, -1050, 50, false);
			AddBlockerCornerLR(-1450, -1050, 50, false);

			AddBlockerCornerUR(-1450, -1250, 50, false);
			AddBlockerCornerLL(+350, -1050, 50, false);
			AddBlockerCornerLR(+750, -1050, 50, false);

			AddBlockerCornerUR(+750, -1250, 50, false);
			AddBlockerCornerLR(+450, -550, 50, false);

			AddBlockerCornerLL(+650, -550, 50, false);

			AddBlockerCornerUR(+450, -350, 50, false);

			AddBlockerCornerUR(+150, -1250, 50, false);

			AddBlockerCornerLR(+450, +150, 50, false);

			AddBlockerCornerLL(-050, +150, 50, false);
			AddBlockerCornerUR(+850, +350, 50, false);

			AddBlockerCornerLL(+650, +150, 50, false);

			AddBlockerCornerLR(+850, +150, 50, false);

			AddBlockerCornerLR(+1250, -150, 50, false);
			AddBlockerCornerUR(+1250, -350, 50, false);
			AddBlockerCornerLL(+1450, -150, 50, false);
			AddBlockerCornerLR(+1650, -150, 50, false);
			AddBlockerCornerUR(+1650, -350, 50, false);

			AddBlockerCornerLR(+1650, -550, 50, false);

			AddBlockerCornerUL(+650, -850, 50, false);
			AddBlockerCornerUR(+450, -850, 50, false);

			AddBlockerCornerLR(+850, +850, 50, false);
			AddBlockerCornerLR(+850, +1250, 50, false);

			AddBlockerCornerLR(-150, +1250, 50, false);
			AddBlockerCornerUL(+050, +1050, 50, false);
			AddBlockerCornerUR(+850, +1050, 50, false);


			AddBlockerCornerUL(+1050, +550, 50, false);
			AddBlockerCornerUR(+1250, +550, 50, false);
			AddBlockerCornerLL(+1050, +1250, 50, false);
			AddBlockerCornerLR(+1250, +1250, 50, false);
			AddBlockerCornerLL(+1450, +1250, 50, false);
			AddBlockerCornerUL(+1450, +550, 50, false);
			AddBlockerCornerUR(+1650, +550, 50, false);
			AddBlockerCornerLR(+1650, +350, 50, false);
			AddBlockerCornerLL(+1050, +350, 50, false);

			AddBlockerCornerUL(+1050, +050, 50, false);
			
			AddBlockerCornerUR(+1650, +050, 50, false);

			AddBlockerCornerLL(+050, +1250, 50, false);

			AddBlockerCornerUR(-1450, -850, 50, false);

			// FAKE BLOCKERS
			AddBlockerFakeTall(-950, -150, 50, 100);
			AddBlockerFakeWide(-1350, +250, 100, 50);
			AddBlockerFakeWide(-1550, -450, 100, 50);

			AddBlockerFakeWide(-350, +250, 100, 50);
			AddBlockerFakeTall(-750, +1150, 50, 100);

			AddBlockerFakeTall(-050, +1150, 50, 100);

			AddBlockerFakeWide(+550, +950, 100, 50);
			AddBlockerFakeTall(+950, +750, 50, 100);
			AddBlockerFakeWide(+150, +250, 100, 50);

			AddBlockerFakeWide(-750, -950, 100, 50);
			AddBlockerFakeWide(+050, -950, 100, 50);

			AddBlockerFakeTall(+550, -750, 50, 100);
			AddBlockerFakeTall(+850, -1150, 50, 100);

			AddBlockerFakeWide(+950, -450, 100, 50);
			AddBlockerFakeWide(+1150, -050, 100, 50);
			AddBlockerFakeWide(+1550, +450, 100, 50);

			// ENEMIES
			AddEnemy(+1450, -1150, 0, EnemyType.BULK, false);

			// The four TANK entries are the only enemies in this method with true as the last
			// argument. Two use 0 and two use 4.
			AddEnemy(-1250, +650, 0, EnemyType.TANK, true);
			AddEnemy(-550, +150, 0, EnemyType.TANK, true);

			AddEnemy(+1150, -850, 4, EnemyType.TANK, true);
			AddEnemy(+200, -700, 4, EnemyType.TANK, true);

			AddEnemy(-1550, -1150, 2, EnemyType.WARPER, false);
			AddEnemy(+1550, -250, 6, EnemyType.WARPER, false);
			AddEnemy(+550, -1150, 6, EnemyType.WARPER, false);
			AddEnemy(+350, +1150, 2, EnemyType.WARPER, false);

			AddEnemy(-1550, +450, 2, EnemyType.WARPER, false);
			AddEnemy(-1100, -700, 2, EnemyType.WARPER, false);

			// Each of the eight SKATER entries uses the same coordinates as a corner piece placed
			// above. For example, (+050, +1050) matches the UL corner and (+450, -550) matches the
			// LR corner.
			AddEnemy(+050, +1050, 2, EnemyType.SKATER, false);
			AddEnemy(+050, +350, 2, EnemyType.SKATER, false);
			AddEnemy(-850, +350, 4, EnemyType.SKATER, false);
			AddEnemy(-150, +350, 4, EnemyType.SKATER, false);
			AddEnemy(-1450, -550, 6, EnemyType.SKATER, false);
			AddEnemy(+450, -550, 6, EnemyType.SKATER, false);
			AddEnemy(+1650, +350, 6, EnemyType.SKATER, false);
			AddEnemy(+450, +150, 6, EnemyType.SKATER, false);

			// ZP ENEMIES
			AddEnemy(+200, -100, 0, EnemyType.BULK, false);
			// The ZP group, starting with the entry above, has 19 entries, all BULK with 0 and
			// false. Counting the BULK at (1450, -1150), this method has 20 BULKs.
			AddEnemy(-200, +1100, 0, EnemyType.BULK, false);
			AddEnemy(-600, +1100, 0, EnemyType.BULK, false);
			AddEnemy(-1050, +1050, 0, EnemyType.BULK, false);
			AddEnemy(-1050, +550, 0, EnemyType.BULK, false);
			AddEnemy(-700, -400, 0, EnemyType.BULK, false);
			AddEnemy(-400, -400, 0, EnemyType.BULK, false);
			AddEnemy(-1200, -100, 0, EnemyType.BULK, false);
			AddEnemy(-1500, -100, 0, EnemyType.BULK, false);

			AddEnemy(-1050, -1150, 0, EnemyType.BULK, false);
			AddEnemy(-550, -1150, 0, EnemyType.BULK, false);
			AddEnemy(-050, -1150, 0, EnemyType.BULK, false);

			AddEnemy(+750, -750, 0, EnemyType.BULK, false);
			AddEnemy(+1450, -650, 0, EnemyType.BULK, false);

			AddEnemy(+750, -250, 0, EnemyType.BULK, false);

			AddEnemy(+1150, -250, 0, EnemyType.BULK, false);

			AddEnemy(+1200, +600, 0, EnemyType.BULK, false);
			AddEnemy(+1100, +600, 0, EnemyType.BULK, false);

			AddEnemy(+1150, +1100, 0, EnemyType.BULK, false);

			// PLAYER STARTS
			PlayerStart(+1500, +1150, 0);

			// ITEMS
			AddItem(+1150, +1200, ItemType.EXIT, false);
			// This upgrade station and the exit at (1150, 1200) both lie in the top-right area,
			// near the player start at (1500, 1150).
			AddItem(+1600, +600, ItemType.UPGRADE_STATION, false);

			AddItem(-1250, +850, ItemType.AMMO_BOMB, false);
			// Five drones run along x = 1450 from y 550 to 950 in steps of 100. The one at 550 is
			// listed last.
			AddItem(+1450, +650, ItemType.AMMO_DRONE, false);
			AddItem(+1450, +750, ItemType.AMMO_DRONE, false);
			AddItem(+1450, +850, ItemType.AMMO_DRONE, false);
			AddItem(+1450, +950, ItemType.AMMO_DRONE, false);
			AddItem(+1450, +550, ItemType.AMMO_DRONE, false);

			AddItem(-1550, -750, ItemType.GOLD_LARGE, false);
			AddItem(-1550, -650, ItemType.GOLD_LARGE, false);

			AddItem(+400, -1150, ItemType.AMMO_BOMB, false);

			AddItem(-800, +100, ItemType.GOLD_LARGE, false);

			AddItem(+1600, -1200, ItemType.GOLD_LARGE, false);
			AddItem(+1000, -1200, ItemType.HEALTH, false);

			AddItem((-1600), (+1200), ItemType.HEALTH, false);
			AddItem((-1200), (-1200), ItemType.HEALTH, false);
			// This HEALTH at (100, -1200) is the only item in this method with true as its last
			// argument.
			AddItem(+100, -1200, ItemType.HEALTH, true);
			AddItem(0, -600, ItemType.GOLD_LARGE, false);
			AddItem(+400, -300, ItemType.GOLD_LARGE, false);
			// This method places seven GOLD_LARGE items in all, counting this one and the two
			// listed just above.
			AddItem(+700, +100, ItemType.GOLD_LARGE, false);
		}
    }
}
