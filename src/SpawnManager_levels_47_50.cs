/*
 * Builds the layouts for levels 47 to 50, each as a method of the partial SpawnManager class. Each
 * method is a fixed list of placement calls with literal coordinates, and none of them reads state
 * or branches. SetLevelSize always comes first and items always come last. Blockers, then enemies
 * where a level has any, then the player start sit in between. In every level, every coordinate
 * lies within plus or minus the first two SetLevelSize arguments. The third argument matches the
 * size most blockers in that level use, 50 or 100.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager {
        /// <summary>
        /// Every x and y in this level is a multiple of 50 and lies within ±1200 by ±800. Circles,
        /// corners and most bars pass 50, and every AddBlocker call here except the Fake ones
        /// passes false as its flag.
        /// </summary>
        public void Level47()
        {
            //1200 by 800, 50
            SetLevelSize(1200, 800, 50);

            // Seven circles along y=-650, symmetric about x=0 except that 650 has no mirror at
            // -650. That spot is held instead by the Tall bar of 250 added later at (-650,-600).
            AddBlockerCircle(-950, -650, 50, false);
            AddBlockerCircle(-450, -650, 50, false);
            AddBlockerCircle(-150, -650, 50, false);
            AddBlockerCircle(150, -650, 50, false);
            AddBlockerCircle(450, -650, 50, false);
            AddBlockerCircle(650, -650, 50, false);
            AddBlockerCircle(950, -650, 50, false);

            // Circles at y=-150 and y=-350 in the columns x = ±150, ±450, ±650 and ±950. Two more
            // cells of this grid, (-650,-150) and (450,-350), are added in the next group.
            AddBlockerCircle(950, -150, 50, false);
            AddBlockerCircle(950, -350, 50, false);
            AddBlockerCircle(650, -350, 50, false);
            AddBlockerCircle(650, -150, 50, false);
            AddBlockerCircle(450, -150, 50, false);
            AddBlockerCircle(150, -350, 50, false);
            AddBlockerCircle(150, -150, 50, false);
            AddBlockerCircle(-150, -350, 50, false);
            AddBlockerCircle(-150, -150, 50, false);
            AddBlockerCircle(-450, -150, 50, false);
            AddBlockerCircle(-450, -350, 50, false);
            AddBlockerCircle(-650, -350, 50, false);
            AddBlockerCircle(-950, -150, 50, false);
            AddBlockerCircle(-950, -350, 50, false);

            // Circles at positive y reuse the same eight x columns as the negative-y rows.
            AddBlockerCircle(-950, 150, 50, false);
            AddBlockerCircle(-950, 350, 50, false);
            AddBlockerCircle(-950, 650, 50, false);
            AddBlockerCircle(-650, 150, 50, false);
            AddBlockerCircle(-450, 150, 50, false);
            AddBlockerCircle(-450, 350, 50, false);
            AddBlockerCircle(-650, -150, 50, false);
            AddBlockerCircle(450, -350, 50, false);

            AddBlockerCircle(-150, 150, 50, false);
            AddBlockerCircle(-150, 350, 50, false);
            AddBlockerCircle(150, 350, 50, false);
            AddBlockerCircle(150, 150, 50, false);
            AddBlockerCircle(150, 650, 50, false);
            AddBlockerCircle(-150, 650, 50, false);
            AddBlockerCircle(-450, 650, 50, false);
            AddBlockerCircle(-650, 350, 50, false);
            AddBlockerCircle(-650, 650, 50, false);
            AddBlockerCircle(450, 650, 50, false);
            AddBlockerCircle(650, 650, 50, false);
            AddBlockerCircle(950, 650, 50, false);
            AddBlockerCircle(950, 350, 50, false);
            AddBlockerCircle(650, 150, 50, false);
            AddBlockerCircle(650, 350, 50, false);
            AddBlockerCircle(450, 350, 50, false);
            AddBlockerCircle(450, 150, 50, false);
            // These lie outside the ±950 columns, near the ±1200 bound. (1150,±350) pair with the
            // 50 by 50 Wide bars at (1200,±350), and (-1150,150) pairs with the one at
            // (-1200,150).
            AddBlockerCircle(1150, -350, 50, false);
            AddBlockerCircle(650, -450, 50, false);
            AddBlockerCircle(1150, 350, 50, false);
            AddBlockerCircle(-1150, 150, 50, false);
            AddBlockerCircle(-950, -550, 50, false);

            // In this level every Tall call passes 50 as its first size and every Wide call passes
            // 50 as its second, so only the other size varies between bars.
            AddBlockerTall(-150, -750, 50, 100, false);
            AddBlockerWide(1200, 350, 50, 50, false);

            // The three Tall bars of 150 at x=-450 sit midway between circles of that column:
            // y=500 between 350 and 650, y=0 between ±150, and y=-500 between -350 and -650.
            AddBlockerTall(-450, 500, 50, 150, false);
            AddBlockerWide(-550, 650, 100, 50, false);
            AddBlockerWide(-1100, 650, 150, 50, false);
            AddBlockerTall(-450, 0, 50, 150, false);
            AddBlockerWide(-800, 150, 150, 50, false);
            AddBlockerTall(-450, -500, 50, 150, false);
            AddBlockerWide(0, -150, 150, 50, false);
            AddBlockerWide(300, 150, 150, 50, false);
            AddBlockerWide(800, 350, 150, 50, false);
            AddBlockerWide(800, 650, 150, 50, false);
            AddBlockerWide(300, 650, 150, 50, false);
            AddBlockerWide(0, 350, 150, 50, false);
            AddBlockerTall(-150, 500, 50, 150, false);
            AddBlockerTall(650, 0, 50, 150, false);
            // A size of 300 is the largest passed in this level. This Wide bar is centred at x=950
            // on the y=150 row.
            AddBlockerWide(950, 150, 300, 50, false);
            AddBlockerWide(800, -350, 150, 50, false);
            AddBlockerTall(650, -400, 50, 50, false);
            AddBlockerWide(300, -350, 150, 50, false);
            AddBlockerTall(150, -500, 50, 150, false);
            AddBlockerTall(-150, -250, 50, 100, false);
            AddBlockerTall(-950, -250, 50, 100, false);
            AddBlockerWide(-800, -650, 150, 50, false);
            AddBlockerTall(-650, -600, 50, 250, false);
            AddBlockerWide(1200, -350, 50, 50, false);
            AddBlockerTall(650, -750, 50, 100, false);
            AddBlockerTall(450, 0, 50, 150, false);
            AddBlockerWide(-1200, 150, 50, 50, false);
            AddBlockerTall(-950, -600, 50, 50, false);
            AddBlockerTall(450, -500, 50, 150, false);
            AddBlockerTall(150, 750, 50, 100, false);
            AddBlockerTall(-650, 250, 50, 100, false);

            // All corner pieces pass 50. Three positions, (-750,-750), (250,750) and (1150,250),
            // each receive two different corner calls.
            AddBlockerCornerUL(-850, -550, 50, false);
            AddBlockerCornerUR(-750, -550, 50, false);
            AddBlockerCornerUR(-750, -750, 50, false);
            AddBlockerCornerLR(-750, -750, 50, false);
            AddBlockerCornerUL(-550, -750, 50, false);
            AddBlockerCornerUR(-750, 250, 50, false);
            AddBlockerCornerUL(-1150, 250, 50, false);
            AddBlockerCornerLL(-1150, 50, 50, false);
            AddBlockerCornerLL(-1150, 550, 50, false);
            AddBlockerCornerUL(-1150, 750, 50, false);
            AddBlockerCornerLR(-550, 550, 50, false);
            AddBlockerCornerUL(-50, 450, 50, false);
            AddBlockerCornerUL(250, 750, 50, false);
            AddBlockerCornerLR(1150, 250, 50, false);
            AddBlockerCornerUR(1150, 250, 50, false);
            AddBlockerCornerUR(1150, 450, 50, false);
            AddBlockerCornerLL(250, 750, 50, false);
            AddBlockerCornerLR(50, 750, 50, false);
            AddBlockerCornerLR(350, 50, 50, false);
            AddBlockerCornerLL(750, 50, 50, false);
            AddBlockerCornerLL(750, -450, 50, false);
            AddBlockerCornerLR(350, -450, 50, false);
            AddBlockerCornerLL(250, -450, 50, false);
            AddBlockerCornerUR(550, -750, 50, false);
            AddBlockerCornerUL(750, -750, 50, false);
            AddBlockerCornerLR(1150, -450, 50, false);
            AddBlockerCornerUR(1150, -250, 50, false);
            AddBlockerCornerLR(1150, 50, 50, false);
            AddBlockerCornerUR(-250, -750, 50, false);
            AddBlockerCornerUL(-50, -750, 50, false);
            AddBlockerCornerLL(-50, -250, 50, false);

            // The Fake variants take no trailing boolean, unlike the Circle, Tall, Wide and Corner
            // calls.
            AddBlockerFakeTall(-650, -250, 50, 100);
            AddBlockerFakeTall(-450, 250, 50, 100);
            AddBlockerFakeWide(-800, 650, 150, 50);
            AddBlockerFakeWide(300, 350, 150, 50);
            AddBlockerFakeTall(650, -550, 50, 100);
            AddBlockerFakeWide(1050, -350, 100, 50);
            AddBlockerFakeWide(0, 150, 150, 50);
            AddBlockerFakeWide(550, 650, 100, 50);
            AddBlockerFakeWide(1050, 350, 100, 50);
            AddBlockerFakeWide(-1050, 150, 100, 50);
            AddBlockerFakeTall(-950, -450, 50, 100);
            // At y=-500 the x=-450, 150 and 450 columns get real Tall bars of 150, while x=-150
            // gets this fake one of the same size.
            AddBlockerFakeTall(-150, -500, 50, 150);

            // Seven BULK enemies. Like every AddEnemy call in the file, they pass 0 as the third
            // argument and false as the last.
            AddEnemy(-1100, 0, 0, EnemyType.BULK, false);
            AddEnemy(-300, 750, 0, EnemyType.BULK, false);
            AddEnemy(550, 250, 0, EnemyType.BULK, false);
            AddEnemy(850, -550, 0, EnemyType.BULK, false);
            AddEnemy(1100, 500, 0, EnemyType.BULK, false);
            AddEnemy(0, 0, 0, EnemyType.BULK, false);
            AddEnemy(-750, -450, 0, EnemyType.BULK, false);

            // The start point (-50,-750) is also the position of the CornerUL added above. The
            // trailing 4 differs from the 2 and 0 used by the other levels.
            PlayerStart(-50, -750, 4);

            AddItem(0, -300, ItemType.UPGRADE_STATION, false);

            // This HEALTH item and the three below each share exact coordinates with corner pieces
            // placed above: (-750,-750), (250,750), (-1150,750) and (1150,250).
            AddItem(-750, -750, ItemType.HEALTH, false);
            AddItem(1100, -700, ItemType.AMMO_BOMB, false);

            AddItem(800, -700, ItemType.GOLD_LARGE, false);
            AddItem(-1100, 400, ItemType.AMMO_BOMB, false);
            AddItem(300, -500, ItemType.GOLD_LARGE, false);
            AddItem(800, 0, ItemType.GOLD_LARGE, false);
            AddItem(-800, -500, ItemType.GOLD_LARGE, false);
            AddItem(-800, -400, ItemType.GOLD_LARGE, false);

            AddItem(250, 750, ItemType.HEALTH, false);
            AddItem(-1150, 750, ItemType.HEALTH, false);
            AddItem(1150, 250, ItemType.HEALTH, false);

            // GOLD_MED items mostly form runs 100 apart along a row. For example, x = 850, 950,
            // 1050 at y=250 lead up to the two corners at (1150,250).
            AddItem(1050, 250, ItemType.GOLD_MED, false);
            AddItem(950, 250, ItemType.GOLD_MED, false);
            AddItem(850, 250, ItemType.GOLD_MED, false);
            AddItem(350, 750, ItemType.GOLD_MED, false);
            AddItem(450, 750, ItemType.GOLD_MED, false);
            AddItem(550, 750, ItemType.GOLD_MED, false);
            AddItem(-1050, 750, ItemType.GOLD_MED, false);
            AddItem(-950, 750, ItemType.GOLD_MED, false);
            AddItem(-850, 750, ItemType.GOLD_MED, false);
            AddItem(-850, -750, ItemType.GOLD_MED, false);
            AddItem(-950, -750, ItemType.GOLD_MED, false);
            AddItem(-750, 750, ItemType.GOLD_MED, false);
            AddItem(-650, 750, ItemType.GOLD_MED, false);
            AddItem(650, 750, ItemType.GOLD_MED, false);
            AddItem(750, 750, ItemType.GOLD_MED, false);
            AddItem(-150, 250, ItemType.GOLD_MED, false);
            AddItem(450, 250, ItemType.GOLD_MED, false);
            AddItem(550, -150, ItemType.GOLD_MED, false);
            AddItem(550, -350, ItemType.GOLD_MED, false);
            AddItem(550, -650, ItemType.GOLD_MED, false);
            AddItem(950, -250, ItemType.GOLD_MED, false);
            AddItem(-950, 250, ItemType.GOLD_MED, false);
            AddItem(-550, 350, ItemType.GOLD_MED, false);
            AddItem(-550, -150, ItemType.GOLD_MED, false);
            AddItem(-550, -650, ItemType.GOLD_MED, false);

            // AMMO_DRONE items come in adjacent pairs 100 apart, one coordinate fixed and the
            // other stepping by 100.
            AddItem(-1150, -150, ItemType.AMMO_DRONE, false);
            AddItem(-1050, -150, ItemType.AMMO_DRONE, false);
            AddItem(-250, -350, ItemType.AMMO_DRONE, false);
            AddItem(-350, -350, ItemType.AMMO_DRONE, false);
            AddItem(-350, -650, ItemType.AMMO_DRONE, false);
            AddItem(-250, -650, ItemType.AMMO_DRONE, false);
            AddItem(150, 450, ItemType.AMMO_DRONE, false);
            AddItem(150, 550, ItemType.AMMO_DRONE, false);
            AddItem(950, 550, ItemType.AMMO_DRONE, false);
            AddItem(950, 450, ItemType.AMMO_DRONE, false);
            // These four are 50 from (1100,0) in each direction, forming a diamond centred on that
            // point.
            AddItem(1050, 0, ItemType.AMMO_DRONE, false);
            AddItem(1100, -50, ItemType.AMMO_DRONE, false);
            AddItem(1150, 0, ItemType.AMMO_DRONE, false);
            AddItem(1100, 50, ItemType.AMMO_DRONE, false);
        }

        /// <summary>
        /// This strip has every x within ±2350 and every y within ±550. Blockers pass 100 where
        /// Level47 passed 50. Blockers and enemies are mirrored across y=0, but the items are not
        /// placed exactly symmetrically.
        /// </summary>
        public void Level48()
        {
            // 2400x600
            SetLevelSize(2400, 600, 100);

            // Five laser circles of 150. The three on y=0 each get an AddTrigger at the same
            // centre just below, while the two at (2200,±400) get none.
            AddBlockerLaserCircle(-1800, 0, 150);
            AddBlockerLaserCircle(-500, 0, 150);
            AddBlockerLaserCircle(800, 0, 150);
            AddBlockerLaserCircle(2200, -400, 150);
            AddBlockerLaserCircle(2200, 400, 150);

            // Each trigger passes 100 and 50 after its position. These three are the only
            // AddTrigger calls in the file.
            AddTrigger(-1800, 0, 100, 50);
            AddTrigger(-500, 0, 100, 50);
            AddTrigger(800, 0, 100, 50);

            // All circles here pass 100. The barred columns at x=-1400, -100 and 1200 each have a
            // circle pair at y=±200.
            AddBlockerCircle(-1400, -200, 100, false);
            AddBlockerCircle(-1400, 200, 100, false);
            AddBlockerCircle(-2200, 200, 100, false);
            AddBlockerCircle(-2200, -200, 100, false);
            AddBlockerCircle(-1000, -300, 100, false);
            AddBlockerCircle(-1000, 300, 100, false);
            AddBlockerCircle(-500, -300, 100, false);
            AddBlockerCircle(-100, 200, 100, false);
            AddBlockerCircle(-100, -200, 100, false);
            AddBlockerCircle(-500, 300, 100, false);
            AddBlockerCircle(1200, 200, 100, false);
            AddBlockerCircle(1200, -200, 100, false);
            AddBlockerCircle(800, -400, 100, false);
            AddBlockerCircle(800, 400, 100, false);
            AddBlockerCircle(300, 400, 100, false);
            AddBlockerCircle(300, -400, 100, false);

            AddBlockerCircle(1850, -200, 100, false);
            AddBlockerCircle(1850, 200, 100, false);
            AddBlockerCircle(1500, 400, 100, false);
            AddBlockerCircle(1500, -400, 100, false);

            // These two, with the Tall bar of size 100 at (300,0) further down, stack on the x=300
            // column, whose outer circles sit at y=±400.
            AddBlockerCircle(300, 100, 100, false);
            AddBlockerCircle(300, -100, 100, false);

            // Only the three Tall calls at x=-100, -1400 and 1200 pass true as the last argument.
            // Every other blocker call in the file passes false or has no such flag. Each one is
            // centred on y=0 and flanked by false Tall bars of 225 at y=±425.
            AddBlockerTall(-100, 0, 100, 200, true);
            AddBlockerTall(-100, -425, 100, 225, false);
            AddBlockerTall(-1400, 0, 100, 200, true);
            AddBlockerTall(-1400, -425, 100, 225, false);
            AddBlockerTall(-1400, 425, 100, 225, false);
            // The first size of 125 on these two Wide bars at x=-2325 is the only 125 in this
            // level.
            AddBlockerWide(-2325, -200, 125, 100, false);
            AddBlockerWide(-2325, 200, 125, 100, false);
            AddBlockerTall(-100, 425, 100, 225, false);
            AddBlockerTall(1200, -425, 100, 225, false);
            AddBlockerTall(1200, 425, 100, 225, false);
            AddBlockerTall(1200, 0, 100, 200, true);

            AddBlockerWide(550, 400, 250, 100, false);
            AddBlockerWide(550, -400, 250, 100, false);
            AddBlockerTall(300, 0, 100, 100, false);

            // Same size and axis position as the three flagged bars, but it passes false. It sits
            // between the circles at (1850,±200).
            AddBlockerTall(1850, 0, 100, 200, false);

            // The corners mirror across y=0. A CornerUL at y=-500 pairs with a CornerLL at the
            // same x at y=+500, and a CornerUR pairs with a CornerLR.
            AddBlockerCornerUL(-1200, -500, 100, false);
            AddBlockerCornerUL(100, -500, 100, false);
            AddBlockerCornerUL(1400, -500, 100, false);

            AddBlockerCornerLL(1400, 500, 100, false);
            AddBlockerCornerLR(1000, 500, 100, false);
            AddBlockerCornerUR(1000, -500, 100, false);
            AddBlockerCornerLL(100, 500, 100, false);
            AddBlockerCornerLR(-300, 500, 100, false);
            AddBlockerCornerUR(-300, -500, 100, false);
            AddBlockerCornerLL(-1200, 500, 100, false);
            AddBlockerCornerLR(-1600, 500, 100, false);
            AddBlockerCornerUR(-1600, -500, 100, false);

            AddBlockerCornerLL(-2300, -400, 100, false);
            AddBlockerCornerUL(-2300, 400, 100, false);
            // Two corner calls share (-2300,0) on the mirror axis, one CornerLL and one CornerUL.
            AddBlockerCornerLL(-2300, 0, 100, false);
            AddBlockerCornerUL(-2300, 0, 100, false);


            // Twenty enemies, 14 BULK and 6 JAMMER, each either on y=0 or matched by a partner at
            // the opposite y.
            AddEnemy(-1200, -100, 0, EnemyType.BULK, false);
            AddEnemy(-1200, 100, 0, EnemyType.BULK, false);
            AddEnemy(100, 100, 0, EnemyType.BULK, false);

            AddEnemy(500, -200, 0, EnemyType.BULK, false);
            AddEnemy(100, -100, 0, EnemyType.BULK, false);
            AddEnemy(1600, -100, 0, EnemyType.BULK, false);
            AddEnemy(1400, -200, 0, EnemyType.BULK, false);
            AddEnemy(1400, 200, 0, EnemyType.BULK, false);
            AddEnemy(1600, 100, 0, EnemyType.BULK, false);

            AddEnemy(-900, 0, 0, EnemyType.JAMMER, false);
            AddEnemy(1000, 100, 0, EnemyType.JAMMER, false);
            AddEnemy(1000, -100, 0, EnemyType.JAMMER, false);
            AddEnemy(1900, -500, 0, EnemyType.BULK, false);
            AddEnemy(1900, 500, 0, EnemyType.BULK, false);

            // Three JAMMERs ring (2200,0), at 150 from it, where an AMMO_KEY item is placed below.
            AddEnemy(2200, -150, 0, EnemyType.JAMMER, false);
            AddEnemy(2350, 0, 0, EnemyType.JAMMER, false);
            AddEnemy(2200, 150, 0, EnemyType.JAMMER, false);

            AddEnemy(-700, -400, 0, EnemyType.BULK, false);
            AddEnemy(500, 200, 0, EnemyType.BULK, false);
            AddEnemy(-700, 400, 0, EnemyType.BULK, false);

            // The start sits at (-2350,-50), at the negative-x end of the strip, and passes 2 as
            // its last argument.
            PlayerStart(-2350, -50, 2);

            AddItem(-300, 500, ItemType.GOLD_MED, false);
            
            
            // Four AMMO_KEY items on y=0. Those at x = -1600, -1000 and 500 each lie between a
            // triggered laser circle and a flagged Tall bar, and the one at 2200 sits inside the
            // JAMMER ring.
            AddItem(-1600, 0, ItemType.AMMO_KEY, false);
            AddItem(-1000, 0, ItemType.AMMO_KEY, false);
            AddItem(500, 0, ItemType.AMMO_KEY, false);
            AddItem(2200, 0, ItemType.AMMO_KEY, false);


            AddItem(1700, 0, ItemType.GOLD_MED, false);

            // The items at (-1600,-500) and (-1600,500) share coordinates with the CornerUR and
            // CornerLR placed there.
            AddItem(-1600, -500, ItemType.AMMO_DRONE, false);
            AddItem(-1600, -400, ItemType.AMMO_DRONE, false);
            AddItem(-1700, -500, ItemType.AMMO_DRONE, false);
            AddItem(-1600, 400, ItemType.AMMO_DRONE, false);
            AddItem(-1600, 500, ItemType.AMMO_DRONE, false);
            AddItem(-1700, 500, ItemType.AMMO_DRONE, false);

            // Each triggered laser circle gets two GOLD_LARGE items 50 either side of its centre
            // in x. This group places one side, and a later group places the other (-1850, -450,
            // 850).
            AddItem(-1750, 0, ItemType.GOLD_LARGE, false);
            AddItem(-550, 0, ItemType.GOLD_LARGE, false);
            AddItem(750, 0, ItemType.GOLD_LARGE, false);

            // The same 50-either-side pattern for the untriggered laser circles at (2200,±400):
            // AMMO_BOMB at x=2250 here and at x=2150 further down.
            AddItem(2250, -400, ItemType.AMMO_BOMB, false);
            AddItem(2250, 400, ItemType.AMMO_BOMB, false);

            AddItem(-2300, -500, ItemType.UPGRADE_STATION, false);

            AddItem(-300, -400, ItemType.GOLD_MED, false);
            AddItem(-400, -500, ItemType.GOLD_MED, false);
            AddItem(-300, 400, ItemType.GOLD_MED, false);
            AddItem(-400, 500, ItemType.GOLD_MED, false);
            AddItem(-1100, 500, ItemType.GOLD_MED, false);
            AddItem(-1200, 400, ItemType.GOLD_MED, false);
            // Five GOLD_MED items at y=550 from x=350 to 750 in steps of 100, beside the Wide bar
            // of 250 at (550,400). A matching row at y=-550 comes later.
            AddItem(350, 550, ItemType.GOLD_MED, false);
            AddItem(450, 550, ItemType.GOLD_MED, false);
            AddItem(650, 550, ItemType.GOLD_MED, false);
            AddItem(750, 550, ItemType.GOLD_MED, false);
            AddItem(550, 550, ItemType.GOLD_MED, false);
            AddItem(1700, 100, ItemType.GOLD_MED, false);
            AddItem(1700, -100, ItemType.GOLD_MED, false);
            AddItem(2000, 200, ItemType.GOLD_MED, false);
            AddItem(2000, -200, ItemType.GOLD_MED, false);
            AddItem(1700, 200, ItemType.GOLD_MED, false);
            AddItem(2000, 0, ItemType.GOLD_MED, false);
            AddItem(-300, -500, ItemType.GOLD_MED, false);
            AddItem(-1200, 500, ItemType.GOLD_MED, false);

            AddItem(-1650, -450, ItemType.AMMO_DRONE, false);
            AddItem(-1650, 450, ItemType.AMMO_DRONE, false);

            AddItem(-450, 0, ItemType.GOLD_LARGE, false);
            AddItem(-1850, 0, ItemType.GOLD_LARGE, false);
            AddItem(850, 0, ItemType.GOLD_LARGE, false);

            AddItem(2150, 400, ItemType.AMMO_BOMB, false);
            AddItem(2150, -400, ItemType.AMMO_BOMB, false);

            AddItem(1700, -200, ItemType.GOLD_MED, false);
            AddItem(2000, -100, ItemType.GOLD_MED, false);
            AddItem(2000, 100, ItemType.GOLD_MED, false);

            AddItem(350, -550, ItemType.GOLD_MED, false);
            AddItem(450, -550, ItemType.GOLD_MED, false);
            AddItem(550, -550, ItemType.GOLD_MED, false);
            AddItem(650, -550, ItemType.GOLD_MED, false);
            AddItem(750, -550, ItemType.GOLD_MED, false);
            // These line the corners at (1400,±500), with the y=-500 set mirrored at y=+500.
            AddItem(1550, -550, ItemType.GOLD_MED, false);
            AddItem(1350, -350, ItemType.GOLD_MED, false);
            AddItem(1350, -450, ItemType.GOLD_MED, false);
            AddItem(1450, -550, ItemType.GOLD_MED, false);
            AddItem(1350, 350, ItemType.GOLD_MED, false);
            AddItem(1350, 450, ItemType.GOLD_MED, false);
            AddItem(1450, 550, ItemType.GOLD_MED, false);
            AddItem(1550, 550, ItemType.GOLD_MED, false);

            // The first of these shares coordinates with the CornerUL at (-2300,400), and the
            // other three sit 50 to 100 from it.
            AddItem(-2300, 400, ItemType.AMMO_DRONE, false);
            AddItem(-2300, 500, ItemType.AMMO_DRONE, false);
            AddItem(-2250, 450, ItemType.AMMO_DRONE, false);
            AddItem(-2200, 500, ItemType.AMMO_DRONE, false);
        }

        //2x1 room.
        public void Level49()
        {
            // The room is 1000 by 500 with blockers of 50. The layout mirrors in both x and y:
            // swapping the sign of x exchanges CornerUL with CornerUR, and swapping y exchanges
            // CornerUL with CornerLL.
            SetLevelSize(1000, 500, 50);

            // AddBlockerBreakable takes a position and one size, with no boolean. The four sit at
            // x=±600, y=±100.
            AddBlockerBreakable(-600, -100, 50);
            AddBlockerBreakable(-600, 100, 50);
            AddBlockerBreakable(600, 100, 50);
            AddBlockerBreakable(600, -100, 50);
            AddBlockerCircle(-600, -300, 50, false);
            AddBlockerCircle(-600, 300, 50, false);
            AddBlockerCircle(600, 300, 50, false);
            // The central column x=0 has circles at ±200 and ±400 and Tall bars of 75 at ±475,
            // with no blocker at (0,0).
            AddBlockerCircle(0, -200, 50, false);
            AddBlockerCircle(600, -300, 50, false);
            AddBlockerCircle(0, 200, 50, false);
            AddBlockerCircle(0, 400, 50, false);
            AddBlockerCircle(0, -400, 50, false);
            AddBlockerTall(0, -475, 50, 75, false);
            AddBlockerTall(0, 475, 50, 75, false);
            AddBlockerCornerUL(100, -450, 50, false);
            AddBlockerCornerUR(-100, -450, 50, false);
            AddBlockerCornerLR(-100, 450, 50, false);
            AddBlockerCornerLL(100, 450, 50, false);

            // The same start (-50,-50) and trailing 0 as Level50.
            PlayerStart(-50, -50, 0);

            // Ten GOLD_SMALL items, five per column at x=±600 on y = -400, -200, 0, 200 and 400.
            // In each column they alternate with the breakables at y=±100 and the circles at
            // y=±300.
            AddItem(600, -400, ItemType.GOLD_SMALL, false);
            AddItem(-600, -400, ItemType.GOLD_SMALL, false);
            AddItem(-600, -200, ItemType.GOLD_SMALL, false);
            AddItem(-600, 0, ItemType.GOLD_SMALL, false);
            AddItem(-600, 200, ItemType.GOLD_SMALL, false);
            AddItem(-600, 400, ItemType.GOLD_SMALL, false);
            AddItem(600, 400, ItemType.GOLD_SMALL, false);
            AddItem(600, 200, ItemType.GOLD_SMALL, false);
            AddItem(600, 0, ItemType.GOLD_SMALL, false);
            AddItem(600, -200, ItemType.GOLD_SMALL, false);
        }

        /// <summary>
        /// Builds a 700 by 900 area in which blockers pass 50, except the two breakables, which
        /// pass 100. Every blocker and item is mirrored in both x and y.
        /// </summary>
        public void Level50() {
            SetLevelSize(700, 900, 50);
            // The breakables at (0,±300) lie between the circle pairs at (±150,±350).
            AddBlockerBreakable(0, 300, 100);
            AddBlockerBreakable(0, -300, 100);
            AddBlockerCircle(-450, -50, 50, false);
            AddBlockerCircle(-450, 50, 50, false);
            AddBlockerCircle(450, 50, 50, false);
            AddBlockerCircle(450, -50, 50, false);
            AddBlockerCircle(150, -350, 50, false);
            AddBlockerCircle(-150, -350, 50, false);
            AddBlockerCircle(-450, -550, 50, false);
            AddBlockerCircle(-150, 350, 50, false);
            AddBlockerCircle(150, 350, 50, false);
            AddBlockerCircle(450, -550, 50, false);
            AddBlockerCircle(450, 550, 50, false);
            AddBlockerCircle(-450, 550, 50, false);
            // Tall bars of 300 sit at x=±150 and bars of 200 at x=±450, centred on y=±650 and
            // y=±750 respectively. The short bars of 50 at (±450,0) sit between the circles at
            // (±450,±50).
            AddBlockerTall(-150, 650, 50, 300, false);
            AddBlockerTall(-450, -750, 50, 200, false);
            AddBlockerTall(450, -750, 50, 200, false);
            AddBlockerTall(-450, 750, 50, 200, false);
            AddBlockerTall(450, 750, 50, 200, false);
            AddBlockerTall(450, 0, 50, 50, false);
            AddBlockerTall(-450, 0, 50, 50, false);
            AddBlockerTall(-150, -650, 50, 300, false);
            AddBlockerTall(150, -650, 50, 300, false);
            AddBlockerTall(150, 650, 50, 300, false);

            // The start at (-50,-50) is placed in the central lane between the x=±150 bars.
            PlayerStart(-50, -50, 0);

            // Ten GOLD_SMALL items: (0,±500) in the central lane, and the rest at x=±600, outside
            // the ±450 circle columns, at y = ±200 and ±500.
            AddItem(-600, -500, ItemType.GOLD_SMALL, false);
            AddItem(0, -500, ItemType.GOLD_SMALL, false);
            AddItem(600, -500, ItemType.GOLD_SMALL, false);
            AddItem(600, 200, ItemType.GOLD_SMALL, false);
            AddItem(600, 500, ItemType.GOLD_SMALL, false);
            AddItem(0, 500, ItemType.GOLD_SMALL, false);
            AddItem(-600, 200, ItemType.GOLD_SMALL, false);
            AddItem(-600, 500, ItemType.GOLD_SMALL, false);
            AddItem(-600, -200, ItemType.GOLD_SMALL, false);
            AddItem(600, -200, ItemType.GOLD_SMALL, false);
        }
    }
}
