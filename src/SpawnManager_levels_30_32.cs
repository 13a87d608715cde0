/*
 * Builds levels 30 to 32 by calling placement helpers with literal coordinates and sizes, with no
 * loops, branches or computed values. Each level method calls SetLevelSize first, then adds a
 * trigger and blockers, then enemies, then the player start, and ends with the items. The methods
 * keep no state of their own; what they build lives in whatever SpawnManager members those helpers
 * write to. Level30 gives its circle and corner blockers a size of 100 and passes 100 as the third
 * argument of SetLevelSize, while Level31 and Level32 use 50 in both places. The trailing boolean
 * on blockers, enemies and items is false for most calls and true for a smaller group in each
 * level.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        public void Level30()
        {
            // The breakable, circle, tall, wide and corner blockers in this level come in mirror
            // sets across both axes: (400, 300) has partners at (-400, 300), (400, -300) and
            // (-400, -300), and a corner at (1500, 100) is matched at (1500, -100), (-1500, 100)
            // and (-1500, -100). To keep that symmetry when moving a blocker, move its partners as
            // well. The laser, the invisible blocker and the trigger all lie on the x axis and
            // have no partners.
            SetLevelSize(1600, 800, 100);
            // The laser sits on the x axis at x -1300, which is between the boss at (-600, 0) and
            // the exit at (-1500, 0). Its 15 is far smaller than any other size used in this
            // level.
            AddBlockerLaserTall( -1300, 0, 15, 200);
            // The trigger is centred right of the middle on the x axis, at (725, 0), on the same
            // side as the player start at (1450, -150). Unlike Level31 and Level32, no item shares
            // its position.
            AddTrigger(725, 0, 575, 800);
            AddBlockerBreakable( -400, -300, 100);
            AddBlockerBreakable( -400, 300, 100);
            AddBlockerBreakable( 400, 300, 100);
            AddBlockerBreakable( 400, -300, 100);
            AddBlockerBreakable( -900, 0, 100);
            AddBlockerBreakable( 900, 0, 100);
            // All nine circles are size 100, the same value passed to SetLevelSize, and every one
            // of them is at a multiple of 100 from the origin.
            AddBlockerCircle( 700, 700, 100, false);
            AddBlockerCircle( 1300, 300, 100, false);
            AddBlockerCircle( -700, 700, 100, false);
            AddBlockerCircle( -700, -700, 100, false);
            AddBlockerCircle( 700, -700, 100, false);
            AddBlockerCircle( -1300, 300, 100, false);
            AddBlockerCircle( -1300, -300, 100, false);
            AddBlockerCircle( 1300, -300, 100, false);
            AddBlockerCircle( 0, 0, 100, false);
            AddBlockerTall( 700, 775, 100, 75, false);
            AddBlockerWide( 1475, 850, 175, 650, false);
            AddBlockerTall( 1675, 575, 475, 275, false);
            AddBlockerWide( 1475, -850, 175, 650, false);
            AddBlockerTall( 1675, -575, 475, 275, false);
            AddBlockerWide( -1475, -850, 175, 650, false);
            AddBlockerWide( -1475, 850, 175, 650, false);
            AddBlockerTall( -1675, -575, 475, 275, false);
            AddBlockerTall( -1675, 575, 475, 275, false);
            AddBlockerTall( -700, 775, 100, 75, false);
            AddBlockerTall( -700, -775, 100, 75, false);
            AddBlockerTall( 700, -775, 100, 75, false);
            // This tall blocker has the same centre as the circle at (0, 0). Together with the
            // four corners at (±200, ±700) it makes up all the blockers flagged true in this
            // level.
            AddBlockerTall( 0, 0, 100, 850, true);
            AddBlockerCornerLR(1500, 100, 100, false);
            AddBlockerCornerUR(1500, -100, 100, false);
            AddBlockerCornerLR(1100, 700, 100, false);
            AddBlockerCornerLL(900, 700, 100, false);
            AddBlockerCornerLR(500, 700, 100, false);
            AddBlockerCornerUL(900, -700, 100, false);
            AddBlockerCornerUR(500, -700, 100, false);
            AddBlockerCornerUR(-900, -700, 100, false);
            AddBlockerCornerUL(-500, -700, 100, false);
            AddBlockerCornerLL(-1100, 700, 100, false);
            AddBlockerCornerLR(-900, 700, 100, false);
            AddBlockerCornerLL(-500, 700, 100, false);
            AddBlockerCornerLL(-1500, 100, 100, false);
            AddBlockerCornerUL(-1500, -100, 100, false);
            AddBlockerCornerUL(-1100, -700, 100, false);
            // These four corners are the only corners in Level30 with the flag set to true. The
            // true-flagged HEALTH and AMMO_DRONE items lie along the same rows, y 700 and -700,
            // and the drones at (-200, ±700) have exactly these corners' coordinates.
            AddBlockerCornerLR(-200, 700, 100, true);
            AddBlockerCornerLL(200, 700, 100, true);
            AddBlockerCornerUL(200, -700, 100, true);
            AddBlockerCornerUR(-200, -700, 100, true);
            // This corner pairs with the LR corner at (1100, 700) in the same way that the UL
            // corner at (900, -700) pairs with the LL corner at (900, 700). It closes the right
            // lower row of three corners.
            AddBlockerCornerUR( 1100, -700, 100, false);
            // Like the laser, this invisible blocker has no partner on the right. Its 475 matches
            // the third argument of the tall blockers at (-1675, ±575).
            AddBlockerInvisTall( -1675, 0, 475, 300);
            // The boss is the only enemy on the x axis and is flagged false. The four SPINNERs are
            // flagged true and sit at (±700, ±500), one in each quadrant. Every enemy in Level30
            // gets 2 as its third argument.
            AddEnemy( -600, 0, 2, EnemyType.BOSS2, false);
            AddEnemy( -700, -500, 2, EnemyType.SPINNER, true);
            AddEnemy( -700, 500, 2, EnemyType.SPINNER, true);
            AddEnemy( 700, 500, 2, EnemyType.SPINNER, true);
            AddEnemy( 700, -500, 2, EnemyType.SPINNER, true);
            // The player starts in the right half, and the exit below is at the far left. The
            // third argument here is 6, while Level31 and Level32 pass 0.
            PlayerStart(1450, -150, 6);
            // Four GOLD_LARGE items surround the exit at x -1500 and -1400, y ±100. The two at x
            // -1500 have the same coordinates as the LL and UL corner blockers at (-1500, 100) and
            // (-1500, -100).
            AddItem(-1500, 0, ItemType.EXIT, false);
            AddItem(-1000, -700, ItemType.HEALTH, false);
            AddItem(-1000, 700, ItemType.HEALTH, false);
            // Three drones sit on each of the rows y 700 and y -700 at x 900, 1000 and 1100. The
            // ones at x 900 and 1100 share their coordinates with the corner blockers placed at
            // those points.
            AddItem(900, 700, ItemType.AMMO_DRONE, false);
            AddItem(1100, 700, ItemType.AMMO_DRONE, false);
            AddItem(1000, 700, ItemType.AMMO_DRONE, false);
            AddItem(900, -700, ItemType.AMMO_DRONE, false);
            AddItem(1000, -700, ItemType.AMMO_DRONE, false);
            AddItem(1100, -700, ItemType.AMMO_DRONE, false);
            // The upgrade station shares (1500, 100) with the LR corner blocker placed above it.
            AddItem(1500, 100, ItemType.UPGRADE_STATION, false);
            // From here to the last AMMO_DRONE, every item is flagged true. They lie on y 700 and
            // y -700 between x -500 and 350, around the true-flagged corners at (±200, ±700).
            AddItem(350, 700, ItemType.HEALTH, true);
            AddItem(350, -700, ItemType.HEALTH, true);
            AddItem(-500, -700, ItemType.AMMO_DRONE, true);
            AddItem(-400, -700, ItemType.AMMO_DRONE, true);
            AddItem(-300, -700, ItemType.AMMO_DRONE, true);
            AddItem(-200, -700, ItemType.AMMO_DRONE, true);
            AddItem(-200, 700, ItemType.AMMO_DRONE, true);
            AddItem(-300, 700, ItemType.AMMO_DRONE, true);
            AddItem(-400, 700, ItemType.AMMO_DRONE, true);
            AddItem(-500, 700, ItemType.AMMO_DRONE, true);
            AddItem(-1500, 100, ItemType.GOLD_LARGE, false);
            AddItem(-1400, 100, ItemType.GOLD_LARGE, false);
            AddItem(-1400, -100, ItemType.GOLD_LARGE, false);
            AddItem(-1500, -100, ItemType.GOLD_LARGE, false);
        }	public void Level31()
		{
			// Level31 uses a 50-unit grid. Every circle and corner sits on odd multiples of 50,
			// every tall blocker has 50 as its third argument and every wide blocker has 50 as its
			// fourth. The player starts at (-1450, 950), close to the exit at (-1100, 1000).
			SetLevelSize( 1500, 1100, 50);
			// The trigger's first two arguments, (1400, 100), match the position of the AMMO_BOMB
			// item added near the end of this method.
			AddTrigger( 1400, 100, 100, 175);
			AddBlockerCircle( -350, -450, 50, false );
			AddBlockerCircle( -350, 550, 50, false );
			AddBlockerCircle( -1250, 250, 50, false );
			AddBlockerCircle( -50, 250, 50, false );
			AddBlockerCircle( 850, 250, 50, false );
			AddBlockerCircle( 1150, 250, 50, false );
			AddBlockerCircle( -350, -750, 50, false );
			AddBlockerCircle( -950, 850, 50, false );
			AddBlockerCircle( -1250, 550, 50, false );
			AddBlockerCircle( -950, 550, 50, false );
			AddBlockerCircle( -50, -50, 50, false );
			AddBlockerCircle( -650, -450, 50, false );
			AddBlockerCircle( 250, -50, 50, false );
			AddBlockerCircle( 850, -50, 50, false );
			AddBlockerCircle( -650, -750, 50, false );
			AddBlockerCircle( -1250, -750, 50, false );
			AddBlockerCircle( -1050, -450, 50, false );
			AddBlockerCircle( -850, -450, 50, false );
			AddBlockerCircle( -850, -50, 50, false );
			AddBlockerCircle( -1050, -50, 50, false );
			AddBlockerCircle( -1250, -50, 50, false );
			AddBlockerCircle( -1250, -450, 50, false );
			AddBlockerCircle( -1250, -950, 50, false );
			AddBlockerCircle( -650, -950, 50, false );
			AddBlockerCircle( -650, -250, 50, false );
			AddBlockerCircle( -50, -450, 50, false );
			AddBlockerCircle( 250, -450, 50, false );
			AddBlockerCircle( 850, -450, 50, false );
			AddBlockerCircle( 1150, -450, 50, false );
			AddBlockerCircle( 850, -950, 50, false );
			AddBlockerCircle( 250, -950, 50, false );
			AddBlockerCircle( -50, -950, 50, false );
			AddBlockerCircle( 550, -250, 50, false );
			AddBlockerCircle( 550, -450, 50, false );
			AddBlockerCircle( 550, -750, 50, false );
			AddBlockerCircle( -50, -250, 50, false );
			AddBlockerCircle( 250, -250, 50, false );
			AddBlockerCircle( 1150, -50, 50, false );
			AddBlockerCircle( -650, 550, 50, false );
			AddBlockerCircle( -650, 850, 50, false );
			AddBlockerCircle( -350, 850, 50, false );
			AddBlockerCircle( -50, 550, 50, false );
			AddBlockerCircle( -50, 850, 50, false );
			AddBlockerCircle( 250, 850, 50, false );
			AddBlockerCircle( 250, 550, 50, false );
			AddBlockerCircle( 850, 550, 50, false );
			AddBlockerCircle( 850, 850, 50, false );
			AddBlockerCircle( 1150, 850, 50, false );
			AddBlockerCircle( 1150, 550, 50, false );
			AddBlockerWide( -800, 250, 450, 50, false );
			AddBlockerTall( -1250, 850, 50, 300, false );
			AddBlockerWide( 400, 250, 450, 50, false );
			AddBlockerTall( -350, 50, 50, 500, false );
			AddBlockerTall( -950, 1000, 50, 150, false );
			AddBlockerWide( 1350, 250, 200, 50, false );
			AddBlockerTall( -350, -950, 50, 200, false );
			AddBlockerTall( -950, 400, 50, 150, false );
			AddBlockerWide( -1100, 550, 150, 50, false );
			AddBlockerWide( -200, -50, 150, 50, false );
			AddBlockerWide( -500, -450, 150, 50, false );
			AddBlockerWide( 550, -50, 300, 50, false );
			AddBlockerWide( -950, -750, 300, 50, false );
			AddBlockerTall( -850, -250, 50, 200, false );
			AddBlockerTall( -1250, -250, 50, 200, false );
			// This wide blocker, the one at (1350, -50), and the five corners flagged true are all
			// the true-flagged blockers in Level31. They lie within x 1250 to 1450 and y -550 to
			// 50, just below the trigger point at (1400, 100).
			AddBlockerWide( 1350, -450, 200, 50, true );
			AddBlockerTall( -50, -700, 50, 250, false );
			AddBlockerTall( 1150, -800, 50, 350, false );
			AddBlockerTall( 550, -600, 50, 150, false );
			AddBlockerWide( 100, -250, 150, 50, false );
			AddBlockerTall( -650, 700, 50, 150, false );
			AddBlockerWide( 550, 850, 300, 50, false );
			AddBlockerTall( 1150, 700, 50, 150, false );
			AddBlockerWide( -200, 550, 150, 50, false );
			AddBlockerWide( 1350, -50, 200, 50, true );
			AddBlockerCornerUR( -1050, 350, 50, false );
			AddBlockerCornerLR(-1050, 450, 50, false);
			AddBlockerCornerUL(-1150, 650, 50, false);
			AddBlockerCornerLR(-1050, 1050, 50, false);
			AddBlockerCornerLL(-1150, 1050, 50, false);
			AddBlockerCornerLL( -850, 1050, 50, false );
			AddBlockerCornerLR( 1450, 150, 50, false );
			AddBlockerCornerUR( 1450, 350, 50, false );
			// Corners are placed in small groups with the walls and circles they meet. For
			// example, the UL corner at (-250, 50) and the LL corner at (-250, -150) sit on either
			// side of the circle at (-50, -50) and the wide blocker at (-200, -50).
			AddBlockerCornerUL( -250, 50, 50, false ); 
			AddBlockerCornerLL( -250, -150, 50, false );
			AddBlockerCornerUR( -450, -350, 50, false );
			AddBlockerCornerUR( -450, -1050, 50, false );
			AddBlockerCornerUL( -250, -1050, 50, false );
			AddBlockerCornerUL( -850, 350, 50, false );
			AddBlockerCornerLR( -450, 150, 50, false );
			AddBlockerCornerUR(-450, 350, 50, false);
			AddBlockerCornerLL(-250, 450, 50, false);
			AddBlockerCornerUR(1450, 50, 50, true);
			AddBlockerCornerLR(-1350, 1050, 50, false);
			AddBlockerCornerLR( 1450, -150, 50, true );
			AddBlockerCornerLL( 1250, -550, 50, true );
			AddBlockerCornerUL( 1250, -1050, 50, false );
			AddBlockerCornerUR( 1050, -1050, 50, false );
			AddBlockerCornerLR( 1450, -550, 50, true );
			AddBlockerCornerUR( 1450, -350, 50, true );
			// Only the two MINISPINs are flagged true in this level. The third argument of
			// AddEnemy takes the values 0, 2, 4 and 6 here; 0 is used for the tanks at (1000, 250)
			// and (1000, 850) and the fighters at (300, 1000) and (800, 1000).
			AddEnemy( -500, 700, 2, EnemyType.MINISPIN, true );
			AddEnemy( -1050, -250, 4, EnemyType.FIGHTER, false );
			AddEnemy( -500, 100, 6, EnemyType.TANK, false );
			AddEnemy( 550, 100, 2, EnemyType.MINISPIN, true );
			AddEnemy( 1000, 250, 0, EnemyType.TANK, false );
			AddEnemy( -950, 750, 2, EnemyType.TANK, false );
			AddEnemy( -950, 650, 2, EnemyType.TANK, false );
			AddEnemy( -1400, -600, 4, EnemyType.FIGHTER, false );
			AddEnemy( -750, -950, 6, EnemyType.TANK, false );
			AddEnemy( -1150, -950, 6, EnemyType.TANK, false );
			AddEnemy( -950, -950, 6, EnemyType.JAMMER, false );
			AddEnemy( 850, -700, 6, EnemyType.JAMMER, false );
			AddEnemy( 250, -700, 6, EnemyType.JAMMER, false );
			AddEnemy( 250, -350, 6, EnemyType.FIGHTER, false );
			AddEnemy( 250, -1050, 6, EnemyType.FIGHTER, false );
			AddEnemy( 850, -1050, 6, EnemyType.FIGHTER, false );
			AddEnemy( 850, -325, 6, EnemyType.FIGHTER, false );
			AddEnemy( 550, -150, 6, EnemyType.TANK, false );
			AddEnemy( 300, 1000, 0, EnemyType.FIGHTER, false );
			AddEnemy( 800, 1000, 0, EnemyType.FIGHTER, false );
			AddEnemy( 1350, 850, 6, EnemyType.FIGHTER, false );
			AddEnemy( 1350, 550, 6, EnemyType.FIGHTER, false );
			AddEnemy( 1300, -600, 6, EnemyType.FIGHTER, false );
			AddEnemy( 1000, 850, 0, EnemyType.TANK, false );
			AddEnemy( 550, 550, 6, EnemyType.JAMMER, false );
			AddEnemy( -200, 700, 2, EnemyType.FIGHTER, false );
			AddEnemy( -200, 1000, 2, EnemyType.FIGHTER, false );
			AddEnemy( -650, 400, 6, EnemyType.JAMMER, false );
			AddEnemy( -650, 1000, 6, EnemyType.JAMMER, false );
			AddEnemy( 1300, -875, 6, EnemyType.FIGHTER, false );
			AddEnemy( 1400, -750, 6, EnemyType.FIGHTER, false );
			// Level31 passes 0 as the third argument of PlayerStart, where Level30 passes 6. The
			// exit below is about 350 units away on x.
			PlayerStart(-1450, 950, 0);
			AddItem(-1100, 1000, ItemType.EXIT, false);
			AddItem(-200, 850, ItemType.HEALTH, true);
			AddItem(-1100, 400, ItemType.UPGRADE_STATION, false);
			// Seven drones are clustered around (-500, -300). The four flagged false form a
			// diamond whose point (-450, -350) has the same coordinates as the UR corner blocker
			// there. The three flagged true run diagonally in steps of (+50, +50), from (-550,
			// -250) to (-450, -150).
			AddItem(-550, -350, ItemType.AMMO_DRONE, false);
			AddItem(-450, -250, ItemType.AMMO_DRONE, false);
			AddItem(-500, -300, ItemType.AMMO_DRONE, false);
			AddItem(-450, -350, ItemType.AMMO_DRONE, false);
			AddItem(-550, -250, ItemType.AMMO_DRONE, true);
			AddItem(-500, -200, ItemType.AMMO_DRONE, true);
			AddItem(-450, -150, ItemType.AMMO_DRONE, true);
			AddItem(-750, -250, ItemType.HEALTH, false);
			AddItem(550, -850, ItemType.HEALTH, false);
			// This bomb shares its position with the trigger set at the start of Level31.
			AddItem(1400, 100, ItemType.AMMO_BOMB, false);
			// Level31 places GOLD_LARGE items near the outer edges, at x ±1400 and y ±1000 or 400,
			// as well as at (-200, -1000) and (-500, -1000).
			AddItem(-200, -1000, ItemType.GOLD_LARGE, false);
			AddItem(-1400, -1000, ItemType.GOLD_LARGE, false);
			AddItem(-500, -1000, ItemType.GOLD_LARGE, false);
			AddItem(1400, 1000, ItemType.GOLD_LARGE, false);
			AddItem(1400, 400, ItemType.GOLD_LARGE, false);
			AddItem(1350, -1000, ItemType.HEALTH, false);
		}	public void Level32()
		{
			// Level32 keeps the 50-unit grid of Level31. The player starts at the top right,
			// (1350, 1050), and the exit is at the opposite corner, (-1400, -1100). The trigger
			// and the AMMO_BOMB share (-1300, -500), with a GOLD_LARGE item 100 units to each side
			// on x.
			SetLevelSize( 1500, 1200, 50);
			// Unlike the other two levels, this trigger gets equal third and fourth arguments, 100
			// and 100. Its position matches the AMMO_BOMB and lies between the two GOLD_LARGE
			// items at x -1400 and -1200.
			AddTrigger( -1300, -500, 100, 100);
			AddBlockerCircle( 1250, 950, 50, false );
			AddBlockerCircle( 1250, 650, 50, false );
			AddBlockerCircle( -50, 350, 50, false );
			AddBlockerCircle( -50, -350, 50, false );
			AddBlockerCircle( -1250, -950, 50, false );
			AddBlockerCircle( -1150, -650, 50, false );
			AddBlockerCircle( -50, -650, 50, false );
			AddBlockerCircle( -50, 650, 50, false );
			AddBlockerCircle( -50, 950, 50, false );
			AddBlockerCircle( 350, 650, 50, false );
			AddBlockerCircle( 350, 950, 50, false );
			AddBlockerCircle( 750, 650, 50, false );
			AddBlockerCircle( 750, 950, 50, false );
			AddBlockerCircle( -1250, 350, 50, false );
			AddBlockerCircle( -950, 350, 50, false );
			AddBlockerCircle( -650, 350, 50, false );
			AddBlockerCircle( -350, 350, 50, false );
			AddBlockerCircle( -50, -150, 50, false );
			AddBlockerCircle( -50, 150, 50, false );
			AddBlockerCircle( -950, 650, 50, false );
			AddBlockerCircle( -950, 950, 50, false );
			AddBlockerCircle( -1250, 50, 50, false );
			AddBlockerCircle( -650, 950, 50, false );
			AddBlockerCircle( -350, 950, 50, false );
			AddBlockerCircle( -650, -150, 50, false );
			AddBlockerCircle( -950, -150, 50, false );
			AddBlockerCircle( -1050, -650, 50, false );
			AddBlockerCircle( -1050, -950, 50, false );
			AddBlockerCircle( -50, -950, 50, false );
			AddBlockerCircle( 450, -650, 50, false );
			AddBlockerCircle( 250, -150, 50, false );
			AddBlockerCircle( 750, -650, 50, false );
			AddBlockerCircle( 750, -950, 50, false );
			AddBlockerCircle( 750, -150, 50, false );
			AddBlockerCircle( 1250, -650, 50, false );
			AddBlockerCircle( 1250, -150, 50, false );
			AddBlockerCircle( 1250, -950, 50, false );
			AddBlockerCircle( 750, -350, 50, false );
			AddBlockerCircle( 450, 150, 50, false );
			AddBlockerCircle( 250, -650, 50, false );
			AddBlockerCircle( 450, -950, 50, false );
			AddBlockerCircle( 1050, -650, 50, false );
			AddBlockerCircle( 550, 650, 50, false );
			AddBlockerCircle( 550, 950, 50, false );
			AddBlockerCircle( 1250, 50, 50, false );
			AddBlockerCircle( -450, -650, 50, false );
			AddBlockerCircle( -650, -650, 50, false );
			AddBlockerCircle( -650, -950, 50, false );
			AddBlockerCircle( -450, -950, 50, false );
			AddBlockerCircle( -1250, 950, 50, false );
			AddBlockerCircle( -1050, -350, 50, false );
			AddBlockerCircle( -1450, -650, 50, false );
			// As in Level31, every tall blocker here has 50 as its third argument and every wide
			// blocker has 50 as its fourth.
			AddBlockerTall( -1250, -1100, 50, 150, false );
			AddBlockerTall( 1250, 1100, 50, 150, false );
			AddBlockerWide( 750, 350, 800, 50, false );
			AddBlockerTall( 1250, 500, 50, 150, false );
			AddBlockerWide( -550, -350, 500, 50, false );
			AddBlockerTall( -1050, -500, 50, 150, false );
			AddBlockerTall( -50, -500, 50, 150, false );
			AddBlockerTall( 350, 800, 50, 150, false );
			AddBlockerWide( -1100, 350, 150, 50, false );
			AddBlockerWide( -500, 350, 150, 50, false );
			AddBlockerTall( -50, 0, 50, 150, false );
			AddBlockerTall( -1250, 200, 50, 150, false );
			AddBlockerWide( -500, 950, 150, 50, false );
			AddBlockerTall( -1050, -800, 50, 150, false );
			AddBlockerWide( 1000, -950, 250, 50, false );
			AddBlockerWide( 1000, -150, 250, 50, false );
			AddBlockerTall( 750, -500, 50, 150, false );
			AddBlockerTall( 550, 1100, 50, 150, false );
			AddBlockerTall( -450, -800, 50, 150, false );
			// This wide blocker and the three true-flagged corners at (-1450, -250), (-1450, -450)
			// and (-1150, -450) are all the true-flagged blockers in Level32. They lie between y
			// -250 and -450, just above the trigger point at (-1300, -500).
			AddBlockerWide( -1300, -350, 250, 50, true );
			// The two 50 by 50 wide blockers, the circles at x -1450 and -1150 and the fake wide
			// at x -1300 form a row along y -650. That row separates the trigger point above it
			// from the exit at (-1400, -1100) below it.
			AddBlockerWide( -1100, -650, 50, 50, false );
			AddBlockerWide( -1500, -650, 50, 50, false );
			AddBlockerCornerLL( -1150, 250, 50, false );
			AddBlockerCornerUL( -1450, -250, 50, true );
			AddBlockerCornerLL( -1450, -450, 50, true );
			AddBlockerCornerLR( -1150, -450, 50, true );
			AddBlockerCornerLL( -950, -450, 50, false );
			AddBlockerCornerUL( -1150, -1150, 50, false );
			AddBlockerCornerUR( -1350, -1150, 50, false );
			AddBlockerCornerLR( -150, -450, 50, false );
			AddBlockerCornerUL( 1350, 450, 50, false );
			AddBlockerCornerUR( 1450, 450, 50, false );
			AddBlockerCornerLL( 1350, 1150, 50, false );
			AddBlockerCornerLR( 1150, 1150, 50, false );
			AddBlockerCornerLL( 650, 1150, 50, false );
			AddBlockerCornerLR( 450, 1150, 50, false );
			AddBlockerCornerUR( 1150, 450, 50, false );
			AddBlockerCornerLR( 1450, 250, 50, false );
			// These four corners sit at (-1450 or -1150, -550 or -750), framing the ends of the y
			// -650 row from above and below.
			AddBlockerCornerUL( -1450, -550, 50, false );
			AddBlockerCornerLL( -1450, -750, 50, false );
			AddBlockerCornerLR( -1150, -750, 50, false );
			AddBlockerCornerUR( -1150, -550, 50, false );
			// Like the laser and the invisible blocker in Level30, the fake wide takes four
			// arguments and no flag. It is centred at x -1300, the same x as the trigger and the
			// bomb.
			AddBlockerFakeWide(-1300, -650, 150, 50);
			// Only the three CIRCLERs are flagged true in Level32. The third argument of AddEnemy
			// is 2, 4 or 6 here, never 0.
			AddEnemy( -1400, -150, 2, EnemyType.TANK, false );
			AddEnemy( 550, 800, 2, EnemyType.TANK, false );
			AddEnemy( -950, 800, 2, EnemyType.TANK, false );
			AddEnemy( -50, 500, 2, EnemyType.FIGHTER, false );
			AddEnemy( -50, 1100, 2, EnemyType.FIGHTER, false );
			AddEnemy( -950, -250, 2, EnemyType.FIGHTER, false );
			AddEnemy( -1400, 75, 2, EnemyType.FIGHTER, false );
			AddEnemy( 100, -1000, 4, EnemyType.FIGHTER, false );
			AddEnemy( 600, -1100, 4, EnemyType.FIGHTER, false );
			AddEnemy( 1400, -1000, 4, EnemyType.FIGHTER, false );
			AddEnemy( -1300, -800, 2, EnemyType.FIGHTER, false );
			AddEnemy( -1400, -1000, 2, EnemyType.FIGHTER, false );
			AddEnemy( -1050, -1100, 2, EnemyType.SWARM, false );
			AddEnemy( -900, -500, 2, EnemyType.SWARM, false );
			AddEnemy( -200, -500, 2, EnemyType.SWARM, false );
			AddEnemy( -200, -1100, 2, EnemyType.SWARM, false );
			AddEnemy( -1250, 500, 2, EnemyType.SWARM, false );
			AddEnemy( -1250, 800, 2, EnemyType.SWARM, false );
			AddEnemy( -800, -150, 2, EnemyType.SWARM, false );
			AddEnemy( 100, -650, 2, EnemyType.SWARM, false );
			AddEnemy( 600, -650, 2, EnemyType.SWARM, false );
			AddEnemy( 1250, 200, 6, EnemyType.TANK, false );
			AddEnemy( -50, -800, 2, EnemyType.TANK, false );
			AddEnemy( -650, -1100, 4, EnemyType.FIGHTER, false );
			AddEnemy( 100, -150, 6, EnemyType.TANK, false );
			AddEnemy( -1200, -150, 2, EnemyType.TANK, false );
			AddEnemy( 1000, -400, 2, EnemyType.CIRCLER, true );
			AddEnemy( -500, 650, 2, EnemyType.CIRCLER, true );
			AddEnemy( -300, -800, 2, EnemyType.CIRCLER, true );
			// The six drones flagged true further down are placed within 350 units of this start
			// point.
			PlayerStart(1350, 1050, 0);
			AddItem(-1400, -1100, ItemType.EXIT, false);
			AddItem(1400, 500, ItemType.UPGRADE_STATION, false);
			AddItem(-1400, 1100, ItemType.GOLD_LARGE, false);
			AddItem(1400, 200, ItemType.GOLD_LARGE, false);
			AddItem(1400, -1100, ItemType.GOLD_LARGE, false);
			AddItem(-1300, -500, ItemType.AMMO_BOMB, false);
			AddItem(900, -650, ItemType.HEALTH, false);
			AddItem(-1100, 950, ItemType.HEALTH, false);
			AddItem(-650, -800, ItemType.HEALTH, false);
			// The six drones flagged false sit between x 1000 and 1150 and y 450 and 600, next to
			// the upgrade station at (1400, 500).
			AddItem(1100, 450, ItemType.AMMO_DRONE, false);
			AddItem(1150, 500, ItemType.AMMO_DRONE, false);
			AddItem(1150, 600, ItemType.AMMO_DRONE, false);
			AddItem(1100, 550, ItemType.AMMO_DRONE, false);
			AddItem(1050, 500, ItemType.AMMO_DRONE, false);
			AddItem(1000, 450, ItemType.AMMO_DRONE, false);
			// The six true-flagged drones form two diagonal lines of three, running from (1150,
			// 1100) to (1000, 1150) and from (1150, 1000) to (1050, 1100).
			AddItem(1150, 1100, ItemType.AMMO_DRONE, true);
			AddItem(1100, 1150, ItemType.AMMO_DRONE, true);
			AddItem(1000, 1150, ItemType.AMMO_DRONE, true);
			AddItem(1150, 1000, ItemType.AMMO_DRONE, true);
			AddItem(1100, 1050, ItemType.AMMO_DRONE, true);
			AddItem(1050, 1100, ItemType.AMMO_DRONE, true);
			AddItem(-50, 800, ItemType.HEALTH, true);
			// The last two GOLD_LARGE items sit on the y -500 line, one on each side of the bomb
			// and trigger at (-1300, -500).
			AddItem(-1100, 200, ItemType.GOLD_LARGE, false);
			AddItem(-1400, -500, ItemType.GOLD_LARGE, false);
			AddItem(-1200, -500, ItemType.GOLD_LARGE, false);
		}
	}

}
