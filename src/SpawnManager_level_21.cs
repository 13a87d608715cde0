/*
 * Builds a level in which every blocker uses the size 50 that is also the third SetLevelSize
 * value. The run of literal calls places lasers, circles, straight pieces and corners, then fake
 * and invisible pieces, enemies, items and the player start, with no branching. Every x falls
 * within ±1450 and every y within ±850. Some fake and invisible pieces share exact centres with
 * lasers or fill gaps in rows of solid pieces, so their coordinates are tied to placements in
 * other groups.
 */
namespace Ralvelia {

	public partial class SpawnManager {

		public void Level21() {
			SetLevelSize(1500, 900, 50);

			// Both lasers share their centres with invisible pieces placed further down: (200,
			// -650) with AddBlockerInvisWide and (-250, -400) with AddBlockerInvisTall.
			AddBlockerLaserWide(200, -650, 100, 15); 
			AddBlockerLaserTall(-250, -400, 15, 100);
			
			// Every circle here passes 50 explicitly, the same value as the third SetLevelSize
			// argument.
			AddBlockerCircle(-250, -250, 50);
			AddBlockerCircle(-50, -50, 50);
			AddBlockerCircle(-950, -250, 50);
			AddBlockerCircle(-1150, -50, 50);
			AddBlockerCircle(-950, 150, 50);
			AddBlockerCircle(-550, 550, 50);
			AddBlockerCircle(-250, 550, 50);
			AddBlockerCircle(-950, 350, 50);
			AddBlockerCircle(1050, -50, 50);
			AddBlockerCircle(1250, -650, 50);
			AddBlockerCircle(950, -650, 50);
			AddBlockerCircle(350, -650, 50);
			AddBlockerCircle(650, -50, 50);
			AddBlockerCircle(250, -50, 50);
			AddBlockerCircle(450, -50, 50);
			AddBlockerCircle(350, -350, 50);			
			AddBlockerCircle(1350, -50, 50);
			AddBlockerCircle(-1350, -50, 50);
			AddBlockerCircle(-950, -550, 50);
			AddBlockerCircle(-250, -550, 50);
			AddBlockerCircle(50, -650, 50);
			AddBlockerCircle(750, -350, 50);
			AddBlockerCircle(650, -650, 50);
			AddBlockerCircle(450, -650, 50);
			AddBlockerCircle(750, 350, 50);
			AddBlockerCircle(1150, 350, 50);
			AddBlockerCircle(1150, 550, 50);
			AddBlockerCircle(750, 550, 50);
			AddBlockerCircle(-1250, 250, 50);
			AddBlockerCircle(-1250, 650, 50);

			// The row at y = -50 is built from circles, from wides at x = -1450, -600, 350, 850
			// and 1450, and from fake wides further down at x = -1250, 550 and 1200, so moving one
			// piece along x means checking its neighbours in that row.
			AddBlockerTall(-250, 150, 50, 400);
			AddBlockerWide(-600, -50, 550, 50);
			AddBlockerTall(-950, -50, 50, 200);
			AddBlockerWide(-750, 550, 200, 50);
			AddBlockerWide(50, 550, 300, 50);
			AddBlockerWide(1450, -50, 100, 50);
			AddBlockerTall(-950, 650, 50, 300);
			AddBlockerWide(1400, -650, 150, 50);
			AddBlockerWide(800, -650, 150, 50);
			AddBlockerTall(750, -800, 50, 150);
			AddBlockerWide(550, -350, 200, 50);
			AddBlockerWide(850, -50, 200, 50);
			AddBlockerTall(350, 300, 50, 650);
			AddBlockerWide(350, -50, 100, 50);
			AddBlockerWide(-1450, -50, 100, 50);
			AddBlockerTall(-950, -750, 50, 200);
			AddBlockerTall(750, -200, 50, 150);
			AddBlockerTall(-250, -750, 50, 200);
			AddBlockerWide(-100, -650, 150, 50);
			// A tall and a wide piece share the centre (950, 450) with different extents, so two
			// calls make up one block.
			AddBlockerTall(950, 450, 250, 100);
			AddBlockerWide(950, 450, 200, 150);
			AddBlockerWide(400, -650, 50, 50);
			AddBlockerTall(-1250, 450, 50, 200);
	
	
// Every corner passes 50 and false explicitly. The first four surround the point (-250, -50), with
// UR and UL at y = 50 and LR and LL at y = -150; another quartet surrounds (350, -50) the same
// way.
AddBlockerCornerUR(-350, 50, 50, false);
AddBlockerCornerUL(-150, 50, 50, false);
AddBlockerCornerLL(-150, -150, 50, false);
AddBlockerCornerLR(-350, -150, 50, false);
AddBlockerCornerUL( -850, 50, 50, false);
AddBlockerCornerLL(-850, 450, 50, false);
AddBlockerCornerUR(-1050,50, 50, false);
AddBlockerCornerLR(-1050,-150, 50, false);
AddBlockerCornerLL(-850,-150, 50, false);
AddBlockerCornerUL(-850,650, 50, false);
AddBlockerCornerLL(850,-150, 50, false);
AddBlockerCornerLR(1450,-150, 50, false);
AddBlockerCornerLL(-850,850, 50, false);
AddBlockerCornerLR(-1050,850, 50, false);
AddBlockerCornerLL(-150,450, 50, false);
AddBlockerCornerLR(650,-150, 50, false);
AddBlockerCornerLL(450,850, 50, false);
AddBlockerCornerLR(250,850, 50, false);
AddBlockerCornerUR(250,650, 50, false);
// These four surround (750, -800) in the reverse arrangement, with LL and LR at the larger y,
// -750, and UR and UL at -850.
AddBlockerCornerLL(850,-750, 50, false);
AddBlockerCornerLR(650,-750, 50, false);
AddBlockerCornerUR(650,-850, 50, false);
AddBlockerCornerUL(850,-850, 50, false);
AddBlockerCornerLR(1450,-750, 50, false);
AddBlockerCornerUR(1450,-550, 50, false);
AddBlockerCornerUR(1450, 50, 50, false);
AddBlockerCornerLR(250,-150, 50, false);
AddBlockerCornerLL(450,-150, 50, false);
AddBlockerCornerUL(450,50, 50, false);
AddBlockerCornerUR(250,50, 50, false);
AddBlockerCornerLL(-1450,-150, 50, false);
AddBlockerCornerUL(-1450,50, 50, false);
AddBlockerCornerUR(650,-250, 50, false);
AddBlockerCornerLR(250,450, 50, false);
AddBlockerCornerUL(450,-250, 50, false);

// These six corners sit on the columns x = -1050, -850, -350 and -150 beside the tall pieces at x
// = -950 and -250.
AddBlockerCornerUL(-850,-850, 50, false);
AddBlockerCornerUR(-1050,-850, 50, false);
AddBlockerCornerUL(-150,-850, 50, false);
AddBlockerCornerUR(-350,-850, 50, false);
AddBlockerCornerLL(-150,-750, 50, false);
AddBlockerCornerUL(-150,-550, 50, false);

			
			// Fakes fill the gaps in the y = -50 row at x = -1250, 550 and 1200, in the y = -650
			// row at x = 550, and at (-950, 250). Invisible pieces sit at x = -950 and -250 on y =
			// -400, and at x = 200 and 1100 on y = -650.
			AddBlockerFakeWide(1200, -50, 150, 50);
			AddBlockerFakeTall(-950, 250, 50, 100);
			AddBlockerFakeWide(550, -50, 100, 50);
			AddBlockerInvisWide(1100, -650, 150, 50);
			AddBlockerFakeWide(-1250, -50, 100, 50);
			AddBlockerFakeWide(550, -650, 100, 50);
			AddBlockerInvisTall(-950, -400, 50, 150);
			AddBlockerInvisTall(-250, -400, 50, 150);
			AddBlockerInvisWide(200, -650, 150, 50);

// Enemies are grouped by type; only the three CHASER calls pass true, and the third arguments are
// 0, 2, 4 or 6.
AddEnemy(-600, -600, 4, EnemyType.CHASER, true);
	AddEnemy(600, 700, 0, EnemyType.CHASER, true);
	AddEnemy(1300, 700, 0, EnemyType.CHASER, true);

	// Each SKATER starts on a point where a corner is placed above: (-850, -150), (450, 50),
	// (-1050, 850), (-150, -750) and (850, -750).
	AddEnemy(-850, -150, 0, EnemyType.SKATER);
	AddEnemy(450, 50, 2, EnemyType.SKATER);
	AddEnemy(-1050, 850, 6, EnemyType.SKATER);
	AddEnemy(-150, -750, 0, EnemyType.SKATER);
	AddEnemy(850, -750, 0, EnemyType.SKATER);

	AddEnemy(-1250, -400, 4, EnemyType.PULSAR);
	AddEnemy(-600, -400, 4, EnemyType.PULSAR);
	AddEnemy(-600, 250, 4, EnemyType.PULSAR);
	AddEnemy(100, 250, 4, EnemyType.PULSAR);
	AddEnemy(100, -400, 4, EnemyType.PULSAR);
	AddEnemy(1150, -350, 4, EnemyType.PULSAR);

	AddEnemy(-1400, -800, 4, EnemyType.LEAPER);
	AddEnemy(-1100, -800, 4, EnemyType.LEAPER);
	AddEnemy(500, 800, 0, EnemyType.LEAPER);
	AddEnemy(1400, 800, 0, EnemyType.LEAPER);
	AddEnemy(900, -200, 4, EnemyType.LEAPER);
	AddEnemy(1400, -200, 4, EnemyType.LEAPER);

	AddItem(-100, 400, ItemType.HEALTH);
	// The player starts at (150, 750), beside the row of four AMMO_DRONE items at y = 650 and 800
	// units along x from the EXIT at (950, 700).
	PlayerStart(150, 750, 6);

	AddItem(950, 700, ItemType.EXIT);
	// Item calls give the fourth argument as explicit false, explicit true or not at all; the true
	// ones are the y = 250 AMMO_DRONE row and the HEALTH items at (-100, 100) and (0, -800).
	AddItem(1000, -800, ItemType.GOLD_MED, false);
	AddItem(1300, -800, ItemType.GOLD_MED, false);
	AddItem(1400, -800, ItemType.GOLD_MED, false);

	AddItem(200, 400, ItemType.AMMO_KEY);
	AddItem(150, 650, ItemType.AMMO_DRONE, false);
	AddItem(50, 650, ItemType.AMMO_DRONE, false);
	AddItem(-50, 650, ItemType.AMMO_DRONE, false);
	AddItem(250, 650, ItemType.AMMO_DRONE, false);

	AddItem(1000, 250, ItemType.AMMO_DRONE, true);
	AddItem(900, 250, ItemType.AMMO_DRONE, true);
	AddItem(800, 250, ItemType.AMMO_DRONE, true);
	AddItem(1100, 250, ItemType.AMMO_DRONE, true);

	AddItem(600, -200, ItemType.GOLD_LARGE);	
	AddItem(-600, -800, ItemType.AMMO_KEY);
	
	AddItem(-800, 400, ItemType.HEALTH, false); 
	AddItem(-100, 100, ItemType.HEALTH, true);
	AddItem(-100, -800, ItemType.HEALTH, false);
	AddItem(0, -800, ItemType.HEALTH, true);
	AddItem(600, -800, ItemType.AMMO_BOMB, false); 
	AddItem(900, -800, ItemType.GOLD_MED, false); 
	AddItem(500, -200, ItemType.GOLD_LARGE, false); 
	AddItem(650, 450, ItemType.GOLD_MED); 
	AddItem(1250, 450, ItemType.GOLD_MED);
	AddItem(-800, 100, ItemType.GOLD_MED); 
	AddItem(-1300, -800, ItemType.GOLD_MED); 
	AddItem(-1200, -800, ItemType.GOLD_MED); 

	// The UPGRADE_STATION is placed last, at (-750, 750), near the wide at (-750, 550) and the
	// tall at (-950, 650).
	AddItem(-750, 750, ItemType.UPGRADE_STATION);

			// LEVEL 21 END
		}

	}//class
}//namespace
