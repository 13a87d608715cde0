/*
 * Lays out two fixed levels, Level22 and Level23, as straight runs of calls on SpawnManager's
 * placement methods, with all values written as literals. Each method calls SetLevelSize first,
 * then places lasers, circles, straight segments, corners, fake and invisible pieces, and after
 * those the enemies, the player start and the items. The methods keep no state of their own and do
 * not call each other. In both layouts every position is a multiple of 50, the third argument of
 * SetLevelSize. Straight pieces are placed at the midpoint between two circles on the same row or
 * column.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Ralvelia
{
  public partial class SpawnManager
  {
        /// <summary>
        /// The start is at the lower right, (950,-1250). Both exit items are in the top row, at y
        /// 1200.
        /// </summary>
        public void Level22()
        {
            // The placements below use x from -1050 to 1100 and y from -1250 to 1300, so they stay
            // inside plus or minus 1100 and 1300.
            SetLevelSize(1100, 1300, 50);
            // Lasers take 15 as their thin size. The lasers at (300,750), (-100,-350) and
            // (900,-350) share their exact positions with the AddBlockerInvisWide calls further
            // down, so moving one of them means moving its twin as well.
            AddBlockerLaserWide(1000, 950, 100, 15);
            AddBlockerLaserWide(1000, 1050, 100, 15);
            AddBlockerLaserWide(300, 750, 100, 15);
            AddBlockerLaserWide(-100, -350, 100, 15);
            // This laser sits midway between the circles at (250,-850) and (550,-850): (250+550)/2
            // = 400.
            AddBlockerLaserWide(400, -850, 100, 15);
            AddBlockerLaserWide(900, -350, 100, 15);

            // Every circle here takes 50 as its third argument. Many circles are also the end
            // points that the straight pieces below are centred between.
            AddBlockerCircle(-350, 1150, 50);
            AddBlockerCircle(150, 750, 50);
            AddBlockerCircle(-850, 750, 50);
            AddBlockerCircle(-850, 950, 50);
            AddBlockerCircle(-850, 1150, 50);
            AddBlockerCircle(850, 950, 50);
            AddBlockerCircle(550, 350, 50);
            AddBlockerCircle(550, 1050, 50);
            AddBlockerCircle(550, 1250, 50);
            AddBlockerCircle(250, 450, 50);
            AddBlockerCircle(-350, 450, 50);
            AddBlockerCircle(-350, -50, 50);
            AddBlockerCircle(250, -50, 50);
            AddBlockerCircle(450, 750, 50);
            AddBlockerCircle(-650, 150, 50);
            AddBlockerCircle(-650, -150, 50);
            AddBlockerCircle(-250, -350, 50);
            AddBlockerCircle(50, -350, 50);
            AddBlockerCircle(550, 50, 50);
            AddBlockerCircle(750, -350, 50);
            AddBlockerCircle(550, -550, 50);
            AddBlockerCircle(-950, -1100, 50);
            AddBlockerCircle(250, -850, 50);
            AddBlockerCircle(550, -850, 50);
            AddBlockerCircle(850, -850, 50);
            AddBlockerCircle(1050, -350, 50);
            AddBlockerCircle(-650, -850, 50);
            AddBlockerCircle(-950, -850, 50);
            AddBlockerCircle(250, -1100, 50);
            AddBlockerCircle(-450, -450, 50);
            AddBlockerCircle(-450, -650, 50);
            AddBlockerCircle(-650, -1100, 50);
            AddBlockerCircle(-50, -1100, 50);

            // Segments are centred between two circles, and their length argument is half the
            // distance between the circle centres. For example, the circles at x -850 and 150 on
            // row 750 give a midpoint of -350 and a length of 1000/2 = 500, as on the
            // AddBlockerWide line below.
            AddBlockerTall(-850, 850, 50, 100);
            AddBlockerTall(-850, 1250, 50, 100);
            AddBlockerWide(-350, 750, 500, 50);
            AddBlockerTall(150, 1050, 50, 300);
            AddBlockerTall(850, 1150, 50, 200);
            AddBlockerTall(550, 700, 50, 350);
            AddBlockerTall(550, 1300, 50, 50);
            AddBlockerWide(500, 750, 50, 50);
            AddBlockerWide(-50, -50, 300, 50);
            AddBlockerWide(-50, 450, 300, 50);
            AddBlockerTall(-650, 450, 50, 300);
            AddBlockerTall(-650, -250, 50, 100);
            AddBlockerWide(-700, -350, 450, 50);
            AddBlockerTall(550, -250, 50, 300);
            AddBlockerWide(400, -350, 350, 50);
            AddBlockerTall(-450, -750, 50, 100);
            AddBlockerWide(-200, -850, 450, 50);
            AddBlockerTall(550, -1100, 50, 250);
            AddBlockerWide(700, -850, 150, 50);
            AddBlockerWide(1100, -350, 50, 50);
            AddBlockerWide(-1050, -850, 100, 50);
            AddBlockerTall(-450, -400, 50, 50);
            AddBlockerTall(-350, 950, 50, 200);

            // Every corner piece takes 50. The UL, UR, LL and LR calls are mixed in one list, so
            // the call name alone sets each corner's orientation.
            AddBlockerCornerUL(-350, -750, 50);
            AddBlockerCornerUR(-550, -750, 50);
            AddBlockerCornerUL(-1050, -750, 50);
            AddBlockerCornerLL(-1050, -950, 50);
            AddBlockerCornerLL(-1050, -450, 50);
            AddBlockerCornerUL(-1050, -250, 50);
            AddBlockerCornerUR(-750, -250, 50);
            AddBlockerCornerUL(-550, -250, 50);
            AddBlockerCornerLR(-550, -450, 50);
            AddBlockerCornerLL(-350, -450, 50);
            AddBlockerCornerLR(450, -450, 50);
            AddBlockerCornerUR(450, -1250, 50);
            AddBlockerCornerUL(650, -1250, 50);
            AddBlockerCornerLL(650, -950, 50);
            AddBlockerCornerLL(650, -450, 50);
            AddBlockerCornerUL(650, -250, 50);
            AddBlockerCornerUR(450, -250, 50);
            AddBlockerCornerUR(1050, -250, 50);
            AddBlockerCornerLR(1050, -450, 50);
            AddBlockerCornerLR(450, 650, 50);
            AddBlockerCornerUR(450, 850, 50);
            AddBlockerCornerLL(950, 1250, 50);
            AddBlockerCornerLR(750, 1250, 50);
            AddBlockerCornerLL(650, 1250, 50);
            AddBlockerCornerLR(450, 1250, 50);
            AddBlockerCornerLR(50, 1250, 50);
            AddBlockerCornerLL(250, 1250, 50);
            AddBlockerCornerLL(-750, 1250, 50);
            AddBlockerCornerLR(-950, 1250, 50);
            AddBlockerCornerUL(-750, 850, 50);
            AddBlockerCornerLR(-750, 650, 50);
            AddBlockerCornerLL(-550, 650, 50);
            AddBlockerCornerUL(-250, 850, 50);
            AddBlockerCornerUR(-450, 850, 50);
            AddBlockerCornerUR(50, 850, 50);

            // Each fake piece fills the gap between two circles in a column and follows the
            // midpoint and half-distance rule. (550,350) and (550,50) give y 200 and size 150.
            // (-450,-450) and (-450,-650) give -550 and 100. (-850,950) and (-850,1150) give 1050
            // and 100.
            AddBlockerFakeTall(550, 200, 50, 150);
            AddBlockerFakeTall(-450, -550, 50, 100);
            AddBlockerFakeTall(-850, 1050, 50, 100);

            // The invisible pieces follow the same rule. (-650,150) and (-650,-150) give y 0 and
            // length 150. (-950,-850) and (-650,-850) give x -800, with the two mines at x -750
            // and -850 on that same row.
            AddBlockerInvisTall(-650, 0, 50, 150);
            AddBlockerInvisWide(300, 750, 150, 50);
            AddBlockerInvisWide(-100, -350, 150, 50);
            AddBlockerInvisWide(900, -350, 150, 50);
            AddBlockerInvisWide(-800, -850, 150, 50);

            // In this level every MINE passes true as the last argument and every other enemy type
            // passes false. The nonzero third arguments (4 and 6) appear only on enemies at y -250
            // or lower.
            AddEnemy(-50, 200, 0, EnemyType.MINE, true);
            AddEnemy(-250, 200, 0, EnemyType.MINE, true);
            AddEnemy(150, 200, 0, EnemyType.MINE, true);
            AddEnemy(950, 850, 0, EnemyType.MINE, true);
            // Each SKATER in this level is placed exactly on a corner piece's coordinates:
            // (450,-250) matches CornerUR and (-550,-450) matches CornerLR.
            AddEnemy(450, -250, 4, EnemyType.SKATER, false);
            AddEnemy(1050, 850, 0, EnemyType.MINE, true);
            AddEnemy(-550, -450, 6, EnemyType.SKATER, false);
            AddEnemy(-750, -850, 0, EnemyType.MINE, true);
            AddEnemy(-850, -850, 0, EnemyType.MINE, true);
            AddEnemy(-350, -1000, 4, EnemyType.LEAPER, false);
            AddEnemy(700, 1200, 0, EnemyType.LEAPER, false);
            AddEnemy(-800, 600, 0, EnemyType.PULSAR, false);
            AddEnemy(-100, 1200, 0, EnemyType.LEAPER, false);
            AddEnemy(0, 1100, 0, EnemyType.LEAPER, false);
            AddEnemy(-450, 550, 0, EnemyType.LEAPER, false);
            AddEnemy(350, -150, 0, EnemyType.LEAPER, false);
            AddEnemy(900, 0, 0, EnemyType.PULSAR, false);
            AddEnemy(900, 400, 0, EnemyType.PULSAR, false);
            AddEnemy(-1000, 600, 0, EnemyType.PULSAR, false);
            AddEnemy(-800, -1100, 4, EnemyType.PULSAR, false);
            AddEnemy(-350, -1200, 4, EnemyType.LEAPER, false);
            AddEnemy(100, -1100, 4, EnemyType.PULSAR, false);
            AddEnemy(-200, -600, 4, EnemyType.BULK, false);
            AddEnemy(300, -600, 4, EnemyType.BULK, false);
            AddEnemy(950, 200, 0, EnemyType.BULK, false);
            AddEnemy(750, 200, 0, EnemyType.BULK, false);
            AddEnemy(-1000, 1200, 0, EnemyType.BULK, false);
            AddEnemy(-1000, 1100, 0, EnemyType.BULK, false);
            AddEnemy(700, 800, 0, EnemyType.BULK, false);
            AddEnemy(1000, 800, 0, EnemyType.BULK, false);
            AddEnemy(-950, 750, 0, EnemyType.MINE, true);
            AddEnemy(-1050, 750, 0, EnemyType.MINE, true);

            // The start's third argument, 4, is the same value that most of the lower-half enemies
            // use.
            PlayerStart(950, -1250, 4);
            AddItem(0, 1200, ItemType.EXIT);
            // The plain exit is at (0,1200) and the bonus exit is at (1000,1200), both in the top
            // row at opposite ends.
            AddItem(1000, 1200, ItemType.BONUS_EXIT);
            AddItem(700, -1200, ItemType.UPGRADE_STATION);
            AddItem(700, -500, ItemType.AMMO_KEY);
            AddItem(400, -1200, ItemType.AMMO_KEY);
            AddItem(-50, 350, ItemType.HEALTH);
            AddItem(0, 900, ItemType.GOLD_MED);
            AddItem(-1000, -500, ItemType.GOLD_LARGE);
            AddItem(-1000, -700, ItemType.GOLD_LARGE);
            AddItem(400, 1200, ItemType.HEALTH);
            AddItem(150, 50, ItemType.GOLD_MED);
            AddItem(150, 350, ItemType.GOLD_MED);
            // Only four items in this level pass true: this health item and the row of three
            // drones at y -200.
            AddItem(850, 500, ItemType.HEALTH, true);
            AddItem(-250, 50, ItemType.GOLD_MED);
            AddItem(-250, 350, ItemType.GOLD_MED);
            AddItem(-50, 50, ItemType.HEALTH);
            AddItem(700, -200, ItemType.AMMO_KEY);
            AddItem(-200, 900, ItemType.GOLD_MED);
            AddItem(650, -950, ItemType.AMMO_DRONE);
            AddItem(650, -1050, ItemType.AMMO_DRONE);
            AddItem(750, -950, ItemType.AMMO_DRONE);
            // These three drones run in steps of 100 along y -200 and sit just below the corner
            // pieces at y -250.
            AddItem(-800, -200, ItemType.AMMO_DRONE, true);
            AddItem(-900, -200, ItemType.AMMO_DRONE, true);
            AddItem(-1000, -200, ItemType.AMMO_DRONE, true);
            AddItem(-1050, -1100, ItemType.HEALTH);
            AddItem(-700, 900, ItemType.GOLD_MED);
            AddItem(-500, 900, ItemType.GOLD_MED);
            AddItem(300, 1200, ItemType.GOLD_LARGE);
            AddItem(750, -1050, ItemType.AMMO_DRONE);
        }

        /// <summary>
        /// The start is at the top left, (-850,1150), and the exit is at the bottom right,
        /// (550,-1350).
        /// </summary>
        public void Level23()
        {
            // The placements below use x from -850 to 900 and y from -1500 to 1450, inside plus or
            // minus 900 and 1500.
            SetLevelSize(900, 1500, 50);
            // Both lasers sit midway between circles in a column: -550 and -850 give -700, and
            // -150 and -450 give -300. Here the 15 is the first size argument because these are
            // the tall form.
            AddBlockerLaserTall(-350, -700, 15, 100);
            AddBlockerLaserTall(650, -300, 15, 100);

            AddBlockerCircle(-650, 1250, 50);
            AddBlockerCircle(-350, 1050, 50);
            AddBlockerCircle(-350, 1250, 50);
            AddBlockerCircle(-50, 1250, 50);
            AddBlockerCircle(-50, 950, 50);
            AddBlockerCircle(-50, 550, 50);
            AddBlockerCircle(-450, 750, 50);
            AddBlockerCircle(450, 950, 50);
            AddBlockerCircle(750, 950, 50);
            AddBlockerCircle(-50, 250, 50);
            AddBlockerCircle(-750, 750, 50);
            AddBlockerCircle(350, -50, 50);
            AddBlockerCircle(650, -50, 50);
            AddBlockerCircle(-350, -550, 50);
            AddBlockerCircle(150, -850, 50);
            AddBlockerCircle(150, -1050, 50);
            AddBlockerCircle(350, -850, 50);
            AddBlockerCircle(850, -850, 50);
            AddBlockerCircle(-350, -1050, 50);
            AddBlockerCircle(650, -550, 50);
            AddBlockerCircle(150, -1450, 50);
            AddBlockerCircle(650, -150, 50);
            AddBlockerCircle(650, -450, 50);
            AddBlockerCircle(-350, -850, 50);
            AddBlockerCircle(-550, -50, 50);
            AddBlockerCircle(-750, -50, 50);
            AddBlockerCircle(450, -1150, 50);
            AddBlockerCircle(650, -1150, 50);
            AddBlockerCircle(250, -550, 50);
            AddBlockerCircle(-650, 450, 50);
            AddBlockerCircle(-350, 450, 50);
            AddBlockerCircle(-350, 250, 50);
            AddBlockerCircle(-650, 250, 50);
            AddBlockerCircle(50, -550, 50);
            AddBlockerCircle(350, 250, 50);
            AddBlockerCircle(550, 250, 50);
            AddBlockerCircle(550, 650, 50);
            AddBlockerCircle(350, 650, 50);

            // The same midpoint rule holds here. For example, the circles at (650,-550) and
            // (650,-450) give y -500 and a length of 100/2 = 50 for
            // AddBlockerTall(650,-500,50,50).
            AddBlockerTall(-50, 750, 50, 200);
            AddBlockerWide(-250, 750, 200, 50);
            AddBlockerTall(-50, 1400, 50, 150);
            AddBlockerTall(-350, 1150, 50, 100);
            AddBlockerTall(-650, 1150, 50, 100);
            AddBlockerWide(-650, 1050, 300, 50);
            AddBlockerWide(200, 950, 250, 50);
            AddBlockerWide(850, 950, 100, 50);
            AddBlockerWide(-850, 750, 100, 50);
            AddBlockerWide(-100, -50, 450, 50);
            AddBlockerWide(800, -550, 150, 50);
            AddBlockerWide(800, -50, 150, 50);
            AddBlockerTall(-50, 100, 50, 150);
            AddBlockerWide(-650, -550, 300, 50);
            AddBlockerWide(-650, -1050, 300, 50);
            AddBlockerWide(900, -850, 50, 50);
            AddBlockerTall(150, -1500, 50, 50);
            AddBlockerTall(650, -500, 50, 50);
            AddBlockerTall(650, -100, 50, 50);
            AddBlockerTall(-350, -950, 50, 100);
            AddBlockerWide(-850, -50, 100, 50);
            AddBlockerTall(350, 450, 50, 200);
            AddBlockerTall(150, -950, 50, 100);
            AddBlockerWide(250, -850, 100, 50);
            AddBlockerTall(-650, 350, 50, 100);
            AddBlockerWide(550, -1150, 100, 50);
            AddBlockerTall(-350, 350, 50, 100);
            AddBlockerWide(150, -550, 100, 50);
            AddBlockerTall(550, 450, 50, 200);

            // Most corners here are on the outer columns, x -850 and 850, stacked at different
            // heights.
            AddBlockerCornerUR(850, -750, 50);
            AddBlockerCornerLR(850, -950,50);
            AddBlockerCornerLL(250, -950, 50);
            AddBlockerCornerUL(-850, 50, 50);
            AddBlockerCornerUL(-850, -450, 50);
            AddBlockerCornerUL(-850, -950, 50);
            AddBlockerCornerLL(-850, -1150, 50);
            AddBlockerCornerLL(-850, -650, 50);
            AddBlockerCornerLL(-850, -150, 50);
            AddBlockerCornerLL(-850, 650, 50);
            AddBlockerCornerLL(-850, 950, 50);

            // This UL corner has the same coordinates as the PlayerStart call below.
            AddBlockerCornerUL(-850, 1150, 50);
            AddBlockerCornerUL(-550, 1150, 50);
            AddBlockerCornerUR(-750, 1150, 50);
            AddBlockerCornerUR(-450, 1150, 50);
            AddBlockerCornerLL(50, 1450, 50);
            AddBlockerCornerLR(-150, 1450, 50);
            AddBlockerCornerLL(50, 850, 50);
            AddBlockerCornerUL(50, 50, 50);
            AddBlockerCornerUR(-150, 50, 50);
            AddBlockerCornerLR(-150, 650, 50);
            AddBlockerCornerUR(-150, 850, 50);
            AddBlockerCornerUL(-850, 850, 50);
            AddBlockerCornerUR(850, 1050, 50);
            AddBlockerCornerLR(850, 850, 50);
            AddBlockerCornerUR(850, 50, 50);
            AddBlockerCornerLR(850, -150, 50);
            AddBlockerCornerUR(850, -450, 50);
            AddBlockerCornerLL(750, -150, 50);
            AddBlockerCornerUL(750, -450, 50);
            AddBlockerCornerUR(-450, -950, 50);
            // C# ignores the space in "- 650", so the argument is -650. This pairs the corner with
            // the UR corner at (850,-750).
            AddBlockerCornerLR(850,- 650, 50);
            AddBlockerCornerUL(250, -1450, 50);
            AddBlockerCornerUR(50, -1450, 50);

            // The only fake piece in this level lies between the circles at x -550 and -750 on row
            // -50, giving x -650 and size 100.
            AddBlockerFakeWide(-650, -50, 100, 50);
            // Circles at y 550 and 250 give y 400 and length 150.
            AddBlockerInvisTall(-50, 400, 50, 150);

            // Each invisible piece here is centred between two circles. The gaps are 300 wide (350
            // to 650, 450 to 750, -450 to -750), so each size is 150.
            AddBlockerInvisWide(500, -50, 150, 50);
            AddBlockerInvisWide(600, 950, 150, 50);
            AddBlockerInvisWide(-600, 750, 150, 50);
            // The circles at y -1050 and -1450 give a midpoint of -1250 and a length of 400/2 =
            // 200.
            AddBlockerInvisTall(150, -1250, 50, 200);
            // The circles at x 350 and 850 give a midpoint of 600 and a width of 500/2 = 250.
            AddBlockerInvisWide(600, -850, 250, 50);


            // In this level every LEAPER passes true as the last argument and every other enemy
            // passes false, which is the reverse of Level22, where only MINE passes true.
            AddEnemy(750, -1350, 4, EnemyType.WARPER, false);
            // As in Level22, each SKATER here is placed on a corner's coordinates: (250,-950)
            // matches CornerLL, and the two SKATERs that follow match (50,850) and (-850,650).
            AddEnemy(250, -950, 0, EnemyType.SKATER, false);
            AddEnemy(-600, -1300, 2, EnemyType.LEAPER, true);
            AddEnemy(50, 850, 0, EnemyType.SKATER, false);
            AddEnemy(-850, 650, 0, EnemyType.SKATER, false);
            AddEnemy(250, 450, 4, EnemyType.WARPER, false);
            AddEnemy(650, 450, 4, EnemyType.WARPER, false);
            AddEnemy(150, -650, 2, EnemyType.LEAPER, true);
            AddEnemy(450, 1250, 6, EnemyType.WARPER, false);
            AddEnemy(-700, -1400, 2, EnemyType.WARPER, false);
            AddEnemy(-700, -1200, 2, EnemyType.WARPER, false);
            AddEnemy(-750, 350, 4, EnemyType.PULSAR, false);
            AddEnemy(-250, 350, 4, EnemyType.PULSAR, false);
            AddEnemy(800, 1100, 2, EnemyType.LEAPER, true);
            AddEnemy(-150, -550, 4, EnemyType.PULSAR, false);
            AddEnemy(450, -550, 4, EnemyType.PULSAR, false);
            AddEnemy(350, -1350, 4, EnemyType.WARPER, false);

            // The start is placed on the UL corner at (-850,1150), which is also the same
            // coordinate as the first circle row's left end in the upper block.
            PlayerStart(-850, 1150, 4);
            // The exit is near the circles at (450,-1150) and (650,-1150), at the opposite corner
            // from the start.
            AddItem(550, -1350, ItemType.EXIT);
            // This is the only item in this level that passes true. It uses the same (-800,-200)
            // coordinates as the first flagged drone in Level22.
            AddItem(-800, -200, ItemType.HEALTH, true);
            AddItem(-800, -1300, ItemType.AMMO_KEY);
            AddItem(-500, 1200, ItemType.UPGRADE_STATION);
            AddItem(-250, 1450, ItemType.AMMO_DRONE);
            AddItem(-200, 1400, ItemType.AMMO_DRONE);
            AddItem(-150, 1450, ItemType.AMMO_DRONE);
            AddItem(-150, 1350, ItemType.AMMO_DRONE);
            AddItem(-500, 350, ItemType.HEALTH);
            AddItem(-800, 900, ItemType.GOLD_MED);
            AddItem(-800, -400, ItemType.HEALTH);
            AddItem(-700, 900, ItemType.GOLD_MED);
            AddItem(800, 1400, ItemType.GOLD_MED);
            AddItem(800, -200, ItemType.GOLD_LARGE);
            AddItem(800, -400, ItemType.GOLD_LARGE);
            AddItem(800, -700, ItemType.HEALTH);
            // The bomb sits between two rows of gold at y -700 and -900, spanning x -800 to -500.
            // That area lies between the wide pieces at y -550 and -1050.
            AddItem(-800, -800, ItemType.AMMO_BOMB);
            AddItem(-700, -700, ItemType.GOLD_MED);
            AddItem(-800, -700, ItemType.GOLD_MED);
            AddItem(-800, -900, ItemType.GOLD_MED);
            AddItem(-700, -900, ItemType.GOLD_MED);
            AddItem(-600, -900, ItemType.GOLD_MED);
            AddItem(-500, -900, ItemType.GOLD_MED);
            AddItem(-500, -700, ItemType.GOLD_MED);
            AddItem(-600, -700, ItemType.GOLD_MED);
            // These three gold items form a column at x 450, at y 350, 450 and 550. The column
            // lies between the tall pieces at x 350 and 550.
            AddItem(450, 450, ItemType.GOLD_MED);
            AddItem(450, 350, ItemType.GOLD_MED);
            AddItem(100, 1400, ItemType.GOLD_MED);
            AddItem(450, 550, ItemType.GOLD_MED);
        }
    }
}
