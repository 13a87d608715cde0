/*
 * Builds one level through a single fixed run of calls that take only literal coordinates, with no
 * branching and no local state. The calls go in this order: SetLevelSize, then lasers and a
 * trigger, blocker circles, straight pieces and corners, then enemies, the player start and items.
 * Every x and y passed here lies within ±1500, the first two values given to SetLevelSize. Many
 * placements mirror across an axis, so a change on one side usually has a partner call to check on
 * the other.
 */
namespace Ralvelia {

	public partial class SpawnManager {

		public void Level19() {
			// The third value, 150, matches the size argument that many calls below pass
			// explicitly; other calls pass 50 or omit it.
			SetLevelSize(1500, 1500, 150);

			// The ring around the origin has its west side at x = -550, built from circles at y =
			// ±250 and short pieces at y = ±400; this laser is the only piece at y = 0 on that
			// side.
			AddBlockerLaserTall(-550, 0, 15, 100);
			// The trigger, the laser circle below and the EXIT item all share the origin, and
			// eight MINE enemies sit 100 and 200 units from it along both axes.
			AddTrigger(0, 0, 400, 400);
			AddBlockerLaserCircle(0, 0);


			// The four circles at (±550, ±550) mark the corners of the ring; only the two with x =
			// 550 pass 150 and true, like the ring's straight sides.
			AddBlockerCircle(-1050,-1050);
			AddBlockerCircle( 550, 550, 150, true);
			AddBlockerCircle( 550,-550, 150, true);
			AddBlockerCircle(-550,-550);
			AddBlockerCircle(-550, 550);
			AddBlockerCircle(-550,-250, 150, true);
			AddBlockerCircle(-550, 250, 150, true);
			AddBlockerCircle(-1050,-550);
			AddBlockerCircle( 1050, 1350, 50);
			AddBlockerCircle(-1050, 550);
			AddBlockerCircle( -550, 1050, 150);
			AddBlockerCircle( 550, 1050, 50);
			AddBlockerCircle(-550, -1050, 50);
			AddBlockerCircle(0,-1050);
			AddBlockerCircle(1050, -200, 50);
			AddBlockerCircle(1050, 400, 50);
			AddBlockerCircle(1350, 400, 50);
			AddBlockerCircle(0, 1050);
			AddBlockerCircle(550,-1050, 50);
			AddBlockerCircle(-1050, 1050);
			AddBlockerCircle(550, 1350, 50);
			AddBlockerCircle(-550,-1350, 50);
			AddBlockerCircle(1050,-1050);
			AddBlockerCircle(1050,-400, 50);
			AddBlockerCircle(850,-400, 50);
			AddBlockerCircle(1050, 1050);
			AddBlockerCircle(1050, 200, 50);
			AddBlockerCircle(850, 400, 50);
			AddBlockerCircle(-1050, 0);
			AddBlockerCircle(1050,-1350, 50);		
			AddBlockerCircle(1350,-1050, 50);
			AddBlockerCircle( 350, 1050, 50);
			AddBlockerCircle(-550, 1350, 50);
			AddBlockerCircle(-1350, 550, 50);
			AddBlockerCircle(-1350, -550, 50);
			AddBlockerCircle(750, 1050, 50);
			AddBlockerCircle(650, -200, 50);
			AddBlockerCircle(650, 200, 50);
			AddBlockerCircle(1350, -400, 50);

			// The ring's north and south sides are wides centred at (0, ±550), its east side is
			// one tall piece at (550, 0), and its west side is two short pieces at (-550, ±400);
			// all five pass 150 and true.
			AddBlockerWide(0,-550, 550, 150, true);
			AddBlockerWide(0, 550, 550, 150, true);
			AddBlockerTall(550, 0, 150, 550, true);
			AddBlockerTall(-550, 400, 150, 150, true);
			AddBlockerTall(-550,-400, 150, 150, true);

			// From here the straight pieces omit the trailing flag and sit outside the ring,
			// reaching out to ±1450 on either axis.
			AddBlockerWide(-800, -550, 250, 150);
			AddBlockerTall(-1050, -800, 150, 250);
			AddBlockerWide(-1300, -1050, 250, 150);
			AddBlockerWide(1450, 400, 100, 50);
			AddBlockerTall(550, 1450, 50, 100);
			AddBlockerTall(-550, -1450, 50, 100);
			AddBlockerWide(1300, 1050, 250, 150);
			AddBlockerWide(-800, 550, 250, 150);
			AddBlockerTall(-550, 800, 150, 250);
			AddBlockerWide(850, -200, 200, 50);
			AddBlockerWide(850, 200, 200, 50);
			AddBlockerTall(1050, -1450, 50, 100);
			AddBlockerWide(1450, -1050, 100, 50);
			AddBlockerTall(-550, 1450, 50, 100);
			AddBlockerWide(-1450, 550, 100, 50);
			AddBlockerWide(-1450, -550, 100, 50);
			AddBlockerTall(1050, 0, 50, 200);
			AddBlockerWide(1450, -400, 100, 50);




			// Four corners at (±250, ±250) pass 150 and true and sit inside the ring around the
			// origin: UL and UR at y = -250, LL and LR at y = 250.
			AddBlockerCornerLL(-1350,-1350);
			AddBlockerCornerUR( 250, -250, 150, true);
			AddBlockerCornerLR( 250, 250, 150, true);
			AddBlockerCornerUL(-250, -250, 150, true);
			AddBlockerCornerLL(-250, 250, 150, true);
			AddBlockerCornerUR(-1350, -750);
			AddBlockerCornerLL(-750,-850);
			AddBlockerCornerUR(-850, -250, 150, true);
			AddBlockerCornerLR(1350,-1250);
			AddBlockerCornerUR(1350,-850);
			AddBlockerCornerLR(1350, 200);
			AddBlockerCornerUR(1350, 600);
			AddBlockerCornerUL(-1350,-750);
			AddBlockerCornerLR(350,1350);
			AddBlockerCornerLL(750, 1350);
			AddBlockerCornerUR(-750,-1350);
			AddBlockerCornerUL(-350,-1350);
			AddBlockerCornerLR(1350, 750);
			AddBlockerCornerUR(1350,1350);
			AddBlockerCornerUR(-850,850);
			AddBlockerCornerLR(-850, 250, 150, true);
			AddBlockerCornerUL(-250, 850, 150, true);
			AddBlockerCornerUR(850,-1350);
			AddBlockerCornerUL(1250,-1350);
			AddBlockerCornerLR(-750,1350);
			AddBlockerCornerLL(-350,1350);
			AddBlockerCornerUL(-1350,750);
			AddBlockerCornerLL(-1350,350);
			AddBlockerCornerLL(-1350,-750);
			AddBlockerCornerUL(-1350,-350);
			AddBlockerCornerLL(850, -400, 150, true);
			AddBlockerCornerUL(850, 400, 150, true);
			// All four corner kinds share the point (850, 0), UL and LL with 150 and true and UR
			// and LR with defaults; the AMMO_KEY item at (850, 0) and the SPINNERs at (750, 0) and
			// (950, 0) sit on the same spot or beside it.
			AddBlockerCornerUL(850, 0, 150, true);
			AddBlockerCornerLL(850, 0, 150, true);
			AddBlockerCornerUR(850, 0);
			AddBlockerCornerLR(850, 0);
			AddBlockerCornerLR(1350, -600);
			AddBlockerCornerUR(1350, -200);


			// Enemies come in mirrored pairs: FIGHTERs at (±200, -800) and (±200, 800), TANKs at
			// (±100, ±800), and MINEs at (-1050, ±200) and (-1050, ±350). The third argument is 0,
			// 4 or 6 in this file, and only the FIGHTER calls pass true as a fifth argument.
			AddEnemy(-200, -800, 0, EnemyType.FIGHTER, true);
			AddEnemy(200, -800, 0, EnemyType.FIGHTER, true);
			AddEnemy(1200, -400, 0, EnemyType.MINE);
			AddEnemy(1200, 400, 0, EnemyType.MINE);
			AddEnemy(100, -800, 0, EnemyType.TANK);
			AddEnemy(-100, -800, 0, EnemyType.TANK);
			AddEnemy(-550, -800, 0, EnemyType.ROCKET);
			AddEnemy(550, -800, 0, EnemyType.ROCKET);
			AddEnemy(550, 800, 4, EnemyType.ROCKET);
			AddEnemy(-800, 0, 4, EnemyType.ROCKET);
			AddEnemy(-1300, 0, 4, EnemyType.ROCKET);
			AddEnemy(-100, 800, 4, EnemyType.TANK);
			AddEnemy(100, 800, 4, EnemyType.TANK);
			AddEnemy(800, -1050, 6, EnemyType.SPINNER);
			AddEnemy(1400, 200, 6, EnemyType.SPINNER);
			AddEnemy(1400, -200, 0, EnemyType.SPINNER);
			AddEnemy(-1300, 1300, 4, EnemyType.SPINNER);
			AddEnemy(-850, 850, 6, EnemyType.SPINNER);
			AddEnemy(-1050, 350, 0, EnemyType.MINE); 
			AddEnemy(-1050, 200, 0, EnemyType.MINE); 
			AddEnemy(-1050, -200, 0, EnemyType.MINE); 
			AddEnemy(-1050, -350, 0, EnemyType.MINE);
			AddEnemy(-100, 0, 0, EnemyType.MINE);
			AddEnemy(0, -100, 0, EnemyType.MINE);
			AddEnemy(100, 0, 0, EnemyType.MINE);
			AddEnemy(0, 100, 0, EnemyType.MINE);
			AddEnemy(200, 0, 0, EnemyType.MINE);
			AddEnemy(0, -200, 0, EnemyType.MINE);
			AddEnemy(-200, 0, 0, EnemyType.MINE);
			AddEnemy(0, 200, 0, EnemyType.MINE);

			AddEnemy(750, 0, 4, EnemyType.SPINNER);
			AddEnemy(1200, 1350, 4, EnemyType.SPINNER);			
			AddEnemy(950, 0, 6, EnemyType.SPINNER);
	
			AddEnemy(200, 800, 0, EnemyType.FIGHTER, true);
			AddEnemy(-200, 800, 0, EnemyType.FIGHTER, true);
			AddEnemy(-1400, 300, 0, EnemyType.FIGHTER, true);
			AddEnemy(-1400, -300, 0, EnemyType.FIGHTER, true);

			
			// The player start at (-1400, -1400) is the corner of the coordinate range farthest
			// from the EXIT at the origin, with the UPGRADE_STATION and five AMMO_DRONE items
			// clustered near it between x = -1050 and -800.
			PlayerStart(-1400, -1400, 2);
							
			AddItem(0, 0, ItemType.EXIT);
			AddItem(-850,-1050, ItemType.AMMO_DRONE);
			// Among items, only some AMMO_DRONE and HEALTH placements pass true as a fourth
			// argument; the rest omit it.
			AddItem(-800,-1100, ItemType.AMMO_DRONE, true);
			AddItem(-1050, -1300, ItemType.UPGRADE_STATION);
			AddItem(-850,-950, ItemType.AMMO_DRONE);
			AddItem(-850,-1150, ItemType.AMMO_DRONE, true);
			AddItem(-800,-1000, ItemType.AMMO_DRONE);
			AddItem( 1350, 1350, ItemType.AMMO_KEY);
			AddItem(-1350, -750, ItemType.AMMO_BOMB);
			AddItem( 550, 1150, ItemType.GOLD_MED);
			AddItem(-550,-1250, ItemType.GOLD_MED);
			AddItem( 1050,-1250, ItemType.GOLD_MED);
			AddItem( 1250,-1050, ItemType.GOLD_MED);
			AddItem( 550, 1250, ItemType.GOLD_MED);
			AddItem( 950, 400, ItemType.GOLD_MED);
			AddItem(-550, 1250, ItemType.GOLD_MED);
			AddItem( 1400, 0, ItemType.HEALTH);
			AddItem( 1400,-1400, ItemType.HEALTH, true);
			AddItem(-1400,1400, ItemType.HEALTH, true);
			// Three AMMO_DRONE items at x = 1450 step by 100 in y from 575 to 775, and the two at
			// x = 1400, y = 625 and 725, fill the gaps between them and pass true.
			AddItem( 1450, 775, ItemType.AMMO_DRONE);
			AddItem( 1450, 675, ItemType.AMMO_DRONE);
			AddItem( 1450, 575, ItemType.AMMO_DRONE);
			AddItem( 0, 300, ItemType.GOLD_LARGE);
			AddItem( 0,-300, ItemType.GOLD_LARGE);
			AddItem(-550, -1150, ItemType.GOLD_MED);
			AddItem( 850, 0, ItemType.AMMO_KEY);
			AddItem(-1250, 550, ItemType.GOLD_MED);
			AddItem(-1250, -550, ItemType.GOLD_MED);
			AddItem( 950, -400, ItemType.GOLD_MED);
			AddItem( 1400, 625, ItemType.AMMO_DRONE, true);
			AddItem( 1400, 725, ItemType.AMMO_DRONE, true);

			// LEVEL 19 END
		}

	}//class
}//namespace
