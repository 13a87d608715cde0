/*
 * Builds the level with the BOSS3 enemy at the origin through one fixed run of literal calls:
 * SetLevelSize, then breakable blockers and lasers, circles, straight pieces and corners, then
 * enemies, items and the player start. Every x lies within ±1300 and every y within ±900, the
 * first two SetLevelSize values.
 */
namespace Ralvelia {
	
	public partial class SpawnManager {

		public void Level20() {
			SetLevelSize(1300, 900, 150);

				// Breakable blockers mirror across the x axis at (±400, ±600), (-850, ±250),
				// (-850, ±450) and (±650, ±350), and the circles below repeat the pattern at
				// (±650, 0) and (0, ±600).
				AddBlockerBreakable(400,600);
				AddBlockerBreakable(400,-600);
				// This laser circle shares (1150, 0) with the EXIT item and with the UR and LR
				// corners, and the two laser talls at (1050, ±675) sit at equal distances on
				// either side of it along y.
				AddBlockerLaserCircle(1150, 0);
				AddBlockerBreakable(-400,-600);
				AddBlockerBreakable(-400,600);
				AddBlockerLaserTall(1050, -675, 15, 225);
				AddBlockerBreakable(-850,-250,50);
				AddBlockerBreakable(-850,250,50);
				AddBlockerLaserTall(1050, 675, 15, 225);
				AddBlockerBreakable(-850,450,50);
				AddBlockerBreakable(-850,-450,50);
				AddBlockerBreakable(-650,350,50);
				AddBlockerBreakable(650,-350,50);
				AddBlockerBreakable(650,350,50);
				AddBlockerBreakable(-650,-350,50);
				
				AddBlockerCircle( -650, 0);
				AddBlockerCircle( 650, 0);
				AddBlockerCircle( 0,-600);			
				AddBlockerCircle( 1050,-300);
				AddBlockerCircle( 1050, 300);				
				AddBlockerCircle(-850, -750);
				AddBlockerCircle( -1150, 0);
				AddBlockerCircle( 0, 600);	
				AddBlockerCircle(-850,  750);
					
				AddBlockerTall(0,-775, 150, 175);
				AddBlockerWide(1200,-300, 150, 150);
				AddBlockerWide(1200, 300, 150, 150);
				AddBlockerWide(-1250,0, 100, 150);
				AddBlockerTall(-850,-850, 150, 100);
				AddBlockerTall(0,775, 150, 175);
				AddBlockerTall(-850,850, 150, 100);
					
				AddBlockerCornerUR(1150, 0);
				AddBlockerCornerLR(1150, 0);
				AddBlockerCornerLR(1150,-600);
				AddBlockerCornerUR(1150, 600);
				AddBlockerCornerLL(-1150,-300);
				AddBlockerCornerUL(-1150, 300);
				AddBlockerCornerUR(-1150,-750);
				AddBlockerCornerUL(-550,-750);
				AddBlockerCornerLL(300, 750);
				AddBlockerCornerLR(-300,750);
				AddBlockerCornerUR(-300,-750);
				AddBlockerCornerUL(300,-750);
				AddBlockerCornerLR(-1150,750);
				AddBlockerCornerLL(-550,750);
				
				// Four TANKs sit 400 or 450 units out from the BOSS3 along each axis; each passes
				// true, with third arguments 0, 2, 6 and 4.
				AddEnemy(0, 0, 0, EnemyType.BOSS3);
				AddEnemy(0, 400, 0, EnemyType.TANK, true);
				AddEnemy(-450, 0, 2, EnemyType.TANK, true);
				AddEnemy(450, 0, 6, EnemyType.TANK, true);
				AddEnemy(0, -400, 4, EnemyType.TANK, true);
	
				AddItem(1150, 0, ItemType.EXIT);
				// The UPGRADE_STATION shares (-1150, 300) with the UL corner placed above.
				AddItem(-1150, 300, ItemType.UPGRADE_STATION);

				PlayerStart(-1200, 700, 0);
				
				AddItem(-850,-550, ItemType.HEALTH);
				AddItem(-850,550, ItemType.HEALTH);
				AddItem(1200,600, ItemType.GOLD_LARGE);
				AddItem(1200,750, ItemType.GOLD_LARGE);
				AddItem(1200,-750, ItemType.AMMO_BOMB);
				AddItem(1200,-600, ItemType.AMMO_BOMB);
				// These six AMMO_DRONE items form two triangles of three, one near (-1150, -750)
				// and one near (-1150, -300).
				AddItem(-1200,-750, ItemType.AMMO_DRONE);
				AddItem(-1150,-800, ItemType.AMMO_DRONE);
				AddItem(-1100,-750, ItemType.AMMO_DRONE);
				AddItem(-1100,-300, ItemType.AMMO_DRONE);
				AddItem(-1150,-250, ItemType.AMMO_DRONE);
				AddItem(-1200,-300, ItemType.AMMO_DRONE);
				// Only the last eight item calls pass true as a fourth argument.
				AddItem(-400,-850, ItemType.HEALTH, true);
				AddItem(400,-850, ItemType.HEALTH, true);
				AddItem(-450,850, ItemType.AMMO_DRONE, true);
				AddItem(-350,850, ItemType.AMMO_DRONE, true);
				AddItem(350,850, ItemType.AMMO_DRONE, true);
				AddItem(450,850, ItemType.AMMO_DRONE, true);
				AddItem(400,800, ItemType.AMMO_DRONE, true);
				AddItem(-400,800, ItemType.AMMO_DRONE, true);

				// LEVEL 20 END
		}
	}//class

}//namespace
