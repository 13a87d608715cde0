/*
 * Builds two fixed levels, Level14 and Level15, each as one straight run of placement calls with
 * literal coordinates and no loops or branches. Each method first sets the level size and then
 * places breakable, circular, tall, wide and corner blockers, then enemies, then the exit and
 * player start, and last the pickups. Level14 adds the exit before the player start, and Level15
 * does the reverse. Every placement goes through the SpawnManager helpers SetLevelSize, the
 * AddBlocker family, AddTrigger, AddEnemy, PlayerStart and AddItem. These receive only numbers,
 * enum values and, for most of them, a trailing boolean, so the layout is set by the arguments of
 * these calls. Level14 spans a wide area and Level15 a tall one, matching their swapped size
 * arguments.
 */
using UnityEngine;
using Ralvelia;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Lays out level 14 and returns nothing. Every coordinate it passes stays within ±1350
        /// horizontally and ±950 vertically, which is 50 inside the 1400 and 1000 given to
        /// SetLevelSize. New placements that keep to that band match the existing layout.
        /// </summary>
        public void Level14()
        {
            //Level Boundaries
            SetLevelSize(1400, 1000, 50);

            // add blocks
            AddBlockerBreakable(150f, 650f, 50f);
            // Each breakable in this method passes 50 as its third argument and sits at
            // coordinates that are odd multiples of 50, such as (-50, 250). Unlike the other
            // blocker helpers, AddBlockerBreakable takes no trailing boolean.
            AddBlockerBreakable(-50f, 250f, 50f);
            AddBlockerBreakable(750f, -150f, 50f);
            AddBlockerBreakable(850f, -450f, 50f);
            AddBlockerBreakable(950f, -550f, 50f);
            AddBlockerBreakable(-550f, -650f, 50f);
            // Every circle blocker in this method takes a centre, a size of 50 and a false flag.
            // Every centre is an odd multiple of 50, the same pattern the breakables and corners
            // follow.
            AddBlockerCircle(-50f, -150f, 50f, false);
            AddBlockerCircle(150f, -150f, 50f, false);
            AddBlockerCircle(150f, 50f, 50f, false);
            AddBlockerCircle(50f, 150f, 50f, false);
            AddBlockerCircle(-250f, 50f, 50f, false);
            AddBlockerCircle(-350f, 150f, 50f, false);
            AddBlockerCircle(-150f, 350f, 50f, false);
            AddBlockerCircle(-750f, 350f, 50f, false);
            AddBlockerCircle(-50f, 450f, 50f, false);
            AddBlockerCircle(50f, 550f, 50f, false);
            AddBlockerCircle(-150f, -250f, 50f, false);
            AddBlockerCircle(350f, -350f, 50f, false);
            AddBlockerCircle(350f, -550f, 50f, false);
            AddBlockerCircle(750f, -350f, 50f, false);
            AddBlockerCircle(850f, -250f, 50f, false);
            AddBlockerCircle(1150f, 650f, 50f, false);
            AddBlockerCircle(950f, 650f, 50f, false);
            AddBlockerCircle(850f, 550f, 50f, false);
            AddBlockerCircle(850f, 350f, 50f, false);
            AddBlockerCircle(650f, 350f, 50f, false);
            AddBlockerCircle(550f, 250f, 50f, false);
            AddBlockerCircle(550f, 50f, 50f, false);
            AddBlockerCircle(350f, 50f, 50f, false);
            AddBlockerCircle(250f, 150f, 50f, false);
            AddBlockerCircle(950f, -150f, 50f, false);
            AddBlockerCircle(1150f, -150f, 50f, false);
            AddBlockerCircle(1150f, -750f, 50f, false);
            AddBlockerCircle(-50f, -350f, 50f, false);
            AddBlockerCircle(-450f, -150f, 50f, false);
            AddBlockerCircle(-450f, -550f, 50f, false);
            AddBlockerCircle(-850f, -150f, 50f, false);
            AddBlockerCircle(-150f, -850f, 50f, false);
            AddBlockerCircle(-250f, -750f, 50f, false);
            AddBlockerCircle(-150f, 550f, 50f, false);
            AddBlockerCircle(-950f, 550f, 50f, false);
            AddBlockerCircle(-950f, 750f, 50f, false);
            AddBlockerCircle(250f, 750f, 50f, false);
            AddBlockerCircle(650f, 750f, 50f, false);
            AddBlockerCircle(-550f, 750f, 50f, false);
            AddBlockerCircle(-1150f, 350f, 50f, false);
            AddBlockerCircle(-1150f, 550f, 50f, false);
            AddBlockerCircle(-1050f, -550f, 50f, false);
            AddBlockerCircle(-1050f, -350f, 50f, false);
            AddBlockerCircle(-650f, -550f, 50f, false);
            AddBlockerCircle(-1150f, -250f, 50f, false);
            AddBlockerCircle(-1050f, 250f, 50f, false);
            AddBlockerCircle(50f, -850f, 50f, false);
            AddBlockerCircle(250f, -850f, 50f, false);
            AddBlockerCircle(50f, -450f, 50f, false);
            AddBlockerCircle(50f, 750f, 50f, false);
            AddBlockerCircle(-650f, -750f, 50f, false);
            AddBlockerCircle(850f, -650f, 50f, false);
            AddBlockerCircle(850f, -850f, 50f, false);
            AddBlockerCircle(550f, -850f, 50f, false);
            AddBlockerCircle(1150f, 150f, 50f, false);
            AddBlockerCircle(1150f, 350f, 50f, false);
            AddBlockerCircle(650f, -50f, 50f, false);
            AddBlockerCircle(-1150f, -50f, 50f, false);
            AddBlockerCircle(-1250f, -150f, 50f, false);
            AddBlockerCircle(-1150f, -850f, 50f, false);
            AddBlockerCircle(-950f, -850f, 50f, false);
            AddBlockerCircle(-1250f, -750f, 50f, false);
            AddBlockerCircle(-950f, 350f, 50f, false);
            AddBlockerCircle(-850f, 450f, 50f, false);
            AddBlockerCircle(350f, -750f, 50f, false);
            AddBlockerCircle(450f, -650f, 50f, false);
            // Tall and wide pieces take a centre x and y followed by two lengths. In this method
            // each Tall call gives the larger length second and each Wide call gives it first,
            // always pairing 50 with 100, 150, 200 or 300.
            AddBlockerTall(150f, -50f, 50f, 100f, false);
            AddBlockerWide(50f, -150f, 100f, 50f, false);
            AddBlockerWide(-450f, 350f, 300f, 50f, false);
            AddBlockerTall(-350f, 250f, 50f, 100f, false);
            AddBlockerWide(550f, -350f, 200f, 50f, false);
            AddBlockerTall(350f, -450f, 50f, 100f, false);
            AddBlockerTall(1150f, 850f, 50f, 200f, false);
            AddBlockerWide(1050f, 650f, 100f, 50f, false);
            AddBlockerTall(850f, 450f, 50f, 100f, false);
            AddBlockerWide(750f, 350f, 100f, 50f, false);
            AddBlockerWide(450f, 50f, 100f, 50f, false);
            AddBlockerTall(550f, 150f, 50f, 100f, false);
            AddBlockerWide(1050f, -150f, 100f, 50f, false);
            // This is the longest piece in the method, with a length of 300 on its long axis. Its
            // centre still follows the odd-multiple-of-50 pattern, because only pieces with a
            // length of 150 break that pattern.
            AddBlockerTall(1150f, -450f, 50f, 300f, false);
            AddBlockerTall(-450f, -350f, 50f, 200f, false);
            AddBlockerWide(-650f, -150f, 200f, 50f, false);
            AddBlockerTall(-950f, 650f, 50f, 100f, false);
            AddBlockerWide(450f, 750f, 200f, 50f, false);
            // Pieces with a length of 150, such as this one with its y of 900, are centred on a
            // multiple of 100 along their long axis. All the other lengths in this method keep the
            // odd-multiple-of-50 centres.
            AddBlockerTall(650f, 900f, 50f, 150f, false);
            AddBlockerWide(-750f, 750f, 200f, 50f, false);
            AddBlockerTall(-1150f, 450f, 50f, 100f, false);
            AddBlockerWide(-1300f, 350f, 150f, 50f, false);
            AddBlockerWide(-850f, -550f, 200f, 50f, false);
            AddBlockerTall(-1050f, -450f, 50f, 100f, false);
            AddBlockerWide(150f, -850f, 100f, 50f, false);
            AddBlockerTall(850f, -750f, 50f, 100f, false);
            AddBlockerWide(700f, -850f, 150f, 50f, false);
            AddBlockerWide(1300f, 150f, 150f, 50f, false);
            AddBlockerTall(1150f, 250f, 50f, 100f, false);
            AddBlockerTall(50f, -650f, 50f, 200f, false);
            AddBlockerTall(-1150f, -950f, 50f, 100f, false);
            AddBlockerWide(-1050f, -850f, 100f, 50f, false);
            // Corner pieces come in four variants, UL, UR, LL and LR. Each is called with a
            // centre, a size of 50 and, in this method, a false flag, and every centre is an odd
            // multiple of 50.
            AddBlockerCornerUL(-950f, -450f, 50f, false);
            AddBlockerCornerUL(-1050f, -950f, 50f, false);
            AddBlockerCornerUR(-1250f, -950f, 50f, false);
            AddBlockerCornerLR(-550f, -250f, 50f, false);
            AddBlockerCornerUL(150f, -750f, 50f, false);
            AddBlockerCornerUR(750f, -750f, 50f, false);
            AddBlockerCornerLL(450f, -450f, 50f, false);
            AddBlockerCornerLR(1050f, -250f, 50f, false);
            AddBlockerCornerUL(1250f, 250f, 50f, false);
            AddBlockerCornerUR(1350f, 250f, 50f, false);
            AddBlockerCornerLR(1350f, 50f, 50f, false);
            AddBlockerCornerUR(1050f, 750f, 50f, false);
            AddBlockerCornerLR(1050f, 950f, 50f, false);
            AddBlockerCornerLL(1250f, 950f, 50f, false);
            AddBlockerCornerLL(750f, 950f, 50f, false);
            AddBlockerCornerLR(550f, 950f, 50f, false);
            AddBlockerCornerUR(550f, 850f, 50f, false);
            AddBlockerCornerLL(-850f, 650f, 50f, false);
            // This corner and the UL corner at (-1350, 450) sit on either side of x -1300. That is
            // the exit's column, and the wide piece at (-1300, 350) lies below them, while the
            // exit is placed at (-1300, 500).
            AddBlockerCornerUR(-1250f, 450f, 50f, false);
            AddBlockerCornerLR(-450f, 250f, 50f, false);
            AddBlockerCornerLL(-250f, 250f, 50f, false);
            AddBlockerCornerUR(50f, -50f, 50f, false);
            AddBlockerCornerUR(450f, 150f, 50f, false);
            AddBlockerCornerUR(750f, 450f, 50f, false);
            AddBlockerCornerUL(-1350f, 450f, 50f, false);
            AddBlockerCornerLL(-1350f, 250f, 50f, false);
            AddBlockerCornerLL(-1050f, -950f, 50f, false);

            // add enemies
            AddEnemy(-1100f, 900f, 4, EnemyType.CHASER, false);
            // AddEnemy takes a position, an integer, a type and a flag. In this method every
            // PULSAR passes true and every other type passes false, every MINE passes 4 and every
            // BULK passes 2.
            AddEnemy(400f, -100f, 2, EnemyType.CHASER, false);
            AddEnemy(1300f, 0f, 6, EnemyType.LEAPER, false);
            AddEnemy(1300f, -900f, 4, EnemyType.LEAPER, false);
            // These four mines mark the corners of a rectangle from (1250, -650) to (1350, -250),
            // which is 100 wide and 400 tall.
            AddEnemy(1250f, -650f, 4, EnemyType.MINE, false);
            AddEnemy(1350f, -650f, 4, EnemyType.MINE, false);
            AddEnemy(1250f, -250f, 4, EnemyType.MINE, false);
            AddEnemy(1350f, -250f, 4, EnemyType.MINE, false);
            AddEnemy(-350f, -650f, 4, EnemyType.MINE, false);
            // The four mines at x -550 and -950 and at y -450 and -250 frame a rectangle centred
            // at (-750, -350). The middle one of the three GOLD_MED items on x -750 is placed at
            // that centre.
            AddEnemy(-550f, -450f, 4, EnemyType.MINE, false);
            AddEnemy(-950f, -450f, 4, EnemyType.MINE, false);
            AddEnemy(-950f, -250f, 4, EnemyType.MINE, false);
            AddEnemy(-550f, -250f, 4, EnemyType.MINE, false);
            // These four mines mark the corners of a 300 by 300 square centred at (600, -600),
            // which is exactly where one of the true-flag PULSARs is placed further down.
            AddEnemy(750f, -750f, 4, EnemyType.MINE, false);
            AddEnemy(750f, -450f, 4, EnemyType.MINE, false);
            AddEnemy(450f, -450f, 4, EnemyType.MINE, false);
            AddEnemy(450f, -750f, 4, EnemyType.MINE, false);
            AddEnemy(-450f, -850f, 4, EnemyType.LEAPER, false);
            AddEnemy(-1300f, 700f, 4, EnemyType.CHASER, false);
            AddEnemy(-950f, 450f, 4, EnemyType.LEAPER, false);
            AddEnemy(-1050f, 350f, 4, EnemyType.LEAPER, false);
            AddEnemy(400f, 900f, 6, EnemyType.LEAPER, false);
            AddEnemy(50f, 350f, 4, EnemyType.MINE, false);
            AddEnemy(150f, 250f, 4, EnemyType.MINE, false);
            AddEnemy(-1250f, -650f, 2, EnemyType.BULK, false);
            AddEnemy(-1050f, -50f, 2, EnemyType.BULK, false);
            // The BULK enemies are spread over all four quadrants of the level, from (-1250, -650)
            // to (700, 500), and each one uses 2 as its integer argument.
            AddEnemy(-250f, -150f, 2, EnemyType.BULK, false);
            AddEnemy(550f, -950f, 2, EnemyType.BULK, false);
            AddEnemy(-700f, 600f, 2, EnemyType.BULK, false);
            AddEnemy(400f, 200f, 2, EnemyType.BULK, false);
            AddEnemy(700f, 500f, 2, EnemyType.BULK, false);
            AddEnemy(-150f, -50f, 4, EnemyType.MINE, false);
            AddEnemy(200f, -700f, 2, EnemyType.BULK, false);
            // These four PULSARs are the only enemies in this method that pass true. Their
            // positions, such as (250, 450), fall on multiples of 50 rather than keeping to the
            // odd-multiple pattern of the blockers.
            AddEnemy(250f, 450f, 4, EnemyType.PULSAR, true);
            AddEnemy(600f, -600f, 4, EnemyType.PULSAR, true);
            AddEnemy(-1000f, -700f, 4, EnemyType.PULSAR, true);
            AddEnemy(-1300f, -400f, 4, EnemyType.PULSAR, true);

            //exit
            AddItem(-1300f, 500f, ItemType.EXIT, false);

            // player start
            PlayerStart(1250f, 850f, 0);

            //add items
            AddItem(1300f, 300f, ItemType.UPGRADE_STATION, false);
            // The four GOLD_MED items at x 900 and 1000 and at y 800 and 900 form a 100-unit
            // square just to the left of the player start at (1250, 850).
            AddItem(1000f, 800f, ItemType.GOLD_MED, false);
            AddItem(1000f, 900f, ItemType.GOLD_MED, false);
            AddItem(900f, 900f, ItemType.GOLD_MED, false);
            AddItem(900f, 800f, ItemType.GOLD_MED, false);
            AddItem(-850f, 650f, ItemType.HEALTH, false);
            // Items pass a trailing flag as enemies do, and in both methods only HEALTH and
            // AMMO_DRONE items ever pass true. This HEALTH item sits 100 below its false-flag twin
            // at (-850, 650).
            AddItem(-850f, 550f, ItemType.HEALTH, true);
            AddItem(1000f, -300f, ItemType.HEALTH, false);
            AddItem(-350f, 50f, ItemType.HEALTH, false);
            // Together with the two calls after the gold pair, these drone pickups sit 50 away
            // from (700, 200) on each side, forming a diamond. The true-flag drones at the end of
            // the method, at (650, 100) and (800, 250), lie just outside that diamond.
            AddItem(650f, 200f, ItemType.AMMO_DRONE, false);
            AddItem(700f, 250f, ItemType.AMMO_DRONE, false);
            AddItem(250f, -50f, ItemType.GOLD_MED, false);
            AddItem(250f, -150f, ItemType.GOLD_MED, false);
            AddItem(700f, 150f, ItemType.AMMO_DRONE, false);
            AddItem(750f, 200f, ItemType.AMMO_DRONE, false);
            AddItem(-1300f, -900f, ItemType.AMMO_BOMB, false);
            AddItem(-950f, -950f, ItemType.AMMO_DRONE, true);
            AddItem(-1050f, -950f, ItemType.AMMO_DRONE, false);
            AddItem(500f, 900f, ItemType.GOLD_LARGE, false);
            AddItem(250f, 50f, ItemType.GOLD_MED, false);
            AddItem(750f, -950f, ItemType.GOLD_MED, false);
            AddItem(650f, -950f, ItemType.GOLD_MED, false);
            AddItem(-50f, 550f, ItemType.GOLD_MED, false);
            AddItem(-150f, 450f, ItemType.GOLD_MED, false);
            AddItem(-750f, -450f, ItemType.GOLD_MED, false);
            AddItem(-750f, -350f, ItemType.GOLD_MED, false);
            AddItem(-150f, -750f, ItemType.HEALTH, false);
            AddItem(-1150f, -150f, ItemType.GOLD_MED, false);
            AddItem(-750f, -750f, ItemType.HEALTH, true);
            // Together with the items before and after it, this GOLD_MED forms a row at y 250,
            // running from x -1350 to -1150 in steps of 100. The row lies below the wide piece at
            // y 350 that sits under the exit.
            AddItem(-1350f, 250f, ItemType.GOLD_MED, false);
            AddItem(-1150f, 250f, ItemType.GOLD_MED, false);
            AddItem(-1250f, 250f, ItemType.GOLD_MED, false);
            AddItem(350f, -650f, ItemType.GOLD_MED, false);
            AddItem(-750f, -250f, ItemType.GOLD_MED, false);
            AddItem(-850f, 350f, ItemType.AMMO_DRONE, false);
            AddItem(-950f, 250f, ItemType.AMMO_DRONE, true);
            AddItem(-50f, -250f, ItemType.GOLD_MED, false);
            AddItem(650f, 100f, ItemType.AMMO_DRONE, true);
            AddItem(800f, 250f, ItemType.AMMO_DRONE, true);
        }

        /// <summary>
        /// Lays out level 15 with width and height swapped, since SetLevelSize gets 1000 and 1400.
        /// All placements stay within ±950 in x and ±1350 in y, again 50 inside those values.
        /// Unlike Level14, it places a trigger among its blockers and calls PlayerStart before
        /// adding the exit.
        /// </summary>
        public void Level15()
        {
            //Level Boundaries
            SetLevelSize(1000, 1400, 50);

            // add blocks
            AddBlockerBreakable(-650f, 1050f, 50f);
            AddBlockerBreakable(-550f, 950f, 50f);
            AddBlockerBreakable(750f, 650f, 50f);
            AddBlockerBreakable(550f, 550f, 50f);
            AddBlockerBreakable(650f, 450f, 50f);
            // Breakables of size 100, like this one at (100, 1200), are centred on multiples of
            // 100. Every size-50 breakable in this method is centred on odd multiples of 50, and
            // new pieces should keep that pairing to match the existing ones.
            AddBlockerBreakable(100f, 1200f, 100f);
            AddBlockerBreakable(150f, 1050f, 50f);
            AddBlockerBreakable(-50f, 1250f, 50f);
            AddBlockerBreakable(450f, 1050f, 50f);
            AddBlockerBreakable(550f, 950f, 50f);
            AddBlockerBreakable(650f, 850f, 50f);
            AddBlockerBreakable(250f, 750f, 50f);
            AddBlockerBreakable(-400f, 800f, 100f);
            AddBlockerBreakable(-150f, 1150f, 50f);
            AddBlockerBreakable(50f, 450f, 50f);
            AddBlockerBreakable(-850f, 50f, 50f);
            AddBlockerBreakable(-750f, -50f, 50f);
            AddBlockerBreakable(-550f, 250f, 50f);
            AddBlockerBreakable(-250f, -1050f, 50f);
            AddBlockerBreakable(150f, -1050f, 50f);
            AddBlockerBreakable(0f, -800f, 100f);
            AddBlockerBreakable(600f, -700f, 100f);
            AddBlockerBreakable(-600f, -500f, 100f);
            AddBlockerBreakable(-450f, -750f, 50f);
            AddBlockerBreakable(-350f, -550f, 50f);
            AddBlockerBreakable(-750f, -850f, 50f);
            AddBlockerBreakable(-450f, 150f, 50f);
            AddBlockerBreakable(-600f, -1000f, 100f);
            AddBlockerBreakable(-850f, -750f, 50f);
            AddBlockerBreakable(-350f, -1150f, 50f);
            // This is the only AddTrigger call in either method, and it sits among the breakable
            // calls. Its four numbers follow the same centre-then-two-lengths shape as
            // AddBlockerWide, with no flag. Its x of 450 is also the centre x of the true-flag
            // wall and of the SPINNER placed below that wall.
            AddTrigger(450f, -550f, 550f, 50f);
            AddBlockerBreakable(250f, -150f, 50f);
            AddBlockerBreakable(750f, -150f, 50f);
            AddBlockerBreakable(550f, -1050f, 50f);
            AddBlockerBreakable(850f, -750f, 50f);
            AddBlockerBreakable(650f, -1150f, 50f);
            AddBlockerBreakable(350f, -750f, 50f);
            AddBlockerBreakable(250f, -1150f, 50f);
            AddBlockerBreakable(50f, -50f, 50f);
            AddBlockerBreakable(250f, -350f, 50f);
            AddBlockerBreakable(350f, -450f, 50f);
            AddBlockerBreakable(850f, -1050f, 50f);
            AddBlockerBreakable(-450f, -450f, 50f);
            AddBlockerBreakable(750f, -350f, 50f);
            AddBlockerBreakable(550f, -350f, 50f);
            AddBlockerBreakable(150f, -450f, 50f);
            AddBlockerBreakable(350f, -50f, 50f);
            AddBlockerBreakable(450f, 150f, 50f);
            AddBlockerCircle(-750f, 1250f, 50f, false);
            AddBlockerCircle(-750f, 950f, 50f, false);
            AddBlockerCircle(-850f, 850f, 50f, false);
            AddBlockerCircle(350f, 50f, 50f, false);
            AddBlockerCircle(550f, 650f, 50f, false);
            AddBlockerCircle(750f, 350f, 50f, false);
            AddBlockerCircle(750f, 550f, 50f, false);
            AddBlockerCircle(-550f, 350f, 50f, false);
            AddBlockerCircle(-750f, 350f, 50f, false);
            AddBlockerCircle(-750f, -1250f, 50f, false);
            AddBlockerCircle(550f, 50f, 50f, false);
            AddBlockerCircle(-150f, -950f, 50f, false);
            AddBlockerCircle(-250f, 1050f, 50f, false);
            AddBlockerCircle(250f, 1050f, 50f, false);
            AddBlockerCircle(750f, 1250f, 50f, false);
            AddBlockerCircle(-650f, -750f, 50f, false);
            AddBlockerCircle(-150f, -1250f, 50f, false);
            AddBlockerCircle(-550f, -250f, 50f, false);
            AddBlockerCircle(-550f, -850f, 50f, false);
            AddBlockerCircle(-650f, -350f, 50f, false);
            AddBlockerCircle(-450f, -950f, 50f, false);
            AddBlockerCircle(750f, 50f, 50f, false);
            AddBlockerCircle(150f, 50f, 50f, false);
            AddBlockerCircle(450f, -1050f, 50f, false);
            AddBlockerCircle(750f, -1250f, 50f, false);
            AddBlockerCircle(250f, -850f, 50f, false);
            AddBlockerCircle(350f, -950f, 50f, false);
            AddBlockerCircle(-250f, 350f, 50f, false);
            AddBlockerCircle(-150f, 250f, 50f, false);
            AddBlockerCircle(-750f, -450f, 50f, false);
            AddBlockerCircle(-50f, 350f, 50f, false);
            AddBlockerCircle(-750f, 750f, 50f, false);
            AddBlockerCircle(-750f, 650f, 50f, false);
            AddBlockerCircle(850f, 650f, 50f, false);
            AddBlockerCircle(-450f, -1250f, 50f, false);
            AddBlockerCircle(250f, 850f, 50f, false);
            AddBlockerCircle(250f, 1250f, 50f, false);
            AddBlockerCircle(550f, -950f, 50f, false);
            AddBlockerCircle(750f, 850f, 50f, false);
            // This tall piece at y 700 sits midway between the circles at (-750, 650) and (-750,
            // 750), and it passes 50 for both of its lengths.
            AddBlockerTall(-750f, 700f, 50f, 50f, false);
            AddBlockerTall(-750f, 1350f, 50f, 100f, false);
            AddBlockerWide(-950f, 850f, 100f, 50f, false);
            AddBlockerWide(-100f, 650f, 650f, 50f, false);
            AddBlockerWide(950f, 650f, 100f, 50f, false);
            AddBlockerTall(750f, 450f, 50f, 100f, false);
            AddBlockerWide(-400f, 350f, 150f, 50f, false);
            AddBlockerWide(-900f, 350f, 150f, 50f, false);
            AddBlockerTall(-150f, -350f, 50f, 600f, false);
            // This wall and the four corner pieces that follow it are the only blockers in this
            // method that pass true. The corners sit at x -50 and 950 and at y -350 and -150, so
            // their midpoint, ((-50 + 950) / 2, (-350 + -150) / 2) = (450, -250), is exactly this
            // wall's centre.
            AddBlockerWide(450f, -250f, 600f, 50f, true);
            AddBlockerTall(-150f, -1350f, 50f, 100f, false);
            AddBlockerWide(-300f, -950f, 150f, 50f, false);
            AddBlockerWide(900f, 50f, 150f, 50f, false);
            AddBlockerWide(0f, 50f, 150f, 50f, false);
            AddBlockerTall(750f, -1350f, 50f, 100f, false);
            AddBlockerWide(350f, 350f, 400f, 50f, false);
            AddBlockerWide(-900f, -450f, 150f, 50f, false);
            AddBlockerCornerLL(-50f, -350f, 50f, true);
            AddBlockerCornerLR(950f, -350f, 50f, true);
            AddBlockerCornerUR(950f, -150f, 50f, true);
            AddBlockerCornerUL(-50f, -150f, 50f, true);
            AddBlockerCornerUL(-50f, 150f, 50f, false);
            // Along the bottom edge at y -1350, the UR corners at x -250 and 650 and the UL
            // corners at x -50 and 850 sit 100 to either side of the tall pieces at x -150 and
            // 750. This gives each of those tall pieces one corner of each kind beside it.
            AddBlockerCornerUL(-50f, -1350f, 50f, false);
            AddBlockerCornerUL(850f, -1350f, 50f, false);
            AddBlockerCornerUL(-950f, 450f, 50f, false);
            AddBlockerCornerUL(-650f, 750f, 50f, false);
            AddBlockerCornerUL(-950f, 950f, 50f, false);
            AddBlockerCornerLL(-50f, -50f, 50f, false);
            AddBlockerCornerLL(-950f, 750f, 50f, false);
            // At the top edge the same arrangement is mirrored, with this LL corner at x -650 and
            // the LR corner at x -850 flanking the tall piece at (-750, 1350).
            AddBlockerCornerLL(-650f, 1350f, 50f, false);
            AddBlockerCornerLR(-850f, 1350f, 50f, false);
            AddBlockerCornerUR(950f, 750f, 50f, false);
            AddBlockerCornerLR(950f, 550f, 50f, false);
            AddBlockerCornerLR(950f, -50f, 50f, false);
            AddBlockerCornerUR(950f, 150f, 50f, false);
            AddBlockerCornerUR(650f, 450f, 50f, false);
            AddBlockerCornerUR(-250f, -850f, 50f, false);
            AddBlockerCornerUR(-250f, -1350f, 50f, false);
            AddBlockerCornerUR(650f, -1350f, 50f, false);
            AddBlockerCornerLL(-950f, -550f, 50f, false);
            AddBlockerCornerUL(-950f, -350f, 50f, false);
            AddBlockerCornerLL(-950f, 250f, 50f, false);
            // add enemies
            AddEnemy(400f, 1250f, 6, EnemyType.LEAPER, false);
            // In this method every SPINNER passes true and every other enemy passes false, the
            // reverse of Level14, where the PULSARs carried the flag. The integer argument here
            // takes only the values 0, 4 or 6.
            AddEnemy(400f, 850f, 6, EnemyType.LEAPER, false);
            AddEnemy(900f, 1050f, 6, EnemyType.PULSAR, false);
            AddEnemy(-900f, -300f, 4, EnemyType.PULSAR, false);
            AddEnemy(-900f, -600f, 0, EnemyType.PULSAR, false);
            // This SPINNER shares x 450 with the centre of the true-flag wall and sits 100 below
            // that centre, on the line y -350 through the two lower true-flag corners.
            AddEnemy(450f, -350f, 6, EnemyType.SPINNER, true);
            AddEnemy(450f, -1150f, 0, EnemyType.SPINNER, true);
            AddEnemy(250f, 50f, 0, EnemyType.PULSAR, false);
            AddEnemy(650f, 50f, 0, EnemyType.PULSAR, false);
            // The two CHASERs at y -500 stand 100 below the GOLD_LARGE items at (0, -400) and
            // (900, -400), one pair on each side of the level.
            AddEnemy(0f, -500f, 0, EnemyType.CHASER, false);
            AddEnemy(900f, -500f, 0, EnemyType.CHASER, false);
            AddEnemy(350f, -150f, 0, EnemyType.BULK, false);
            AddEnemy(-650f, -650f, 4, EnemyType.SPINNER, true);
            AddEnemy(-300f, -800f, 4, EnemyType.CHASER, false);
            AddEnemy(-600f, -1250f, 4, EnemyType.LEAPER, false);
            AddEnemy(450f, -850f, 0, EnemyType.LEAPER, false);
            AddEnemy(450f, 250f, 0, EnemyType.SPINNER, true);
            AddEnemy(550f, -150f, 0, EnemyType.BULK, false);
            AddEnemy(-100f, 1050f, 6, EnemyType.LEAPER, false);

            // player start
            PlayerStart(-950f, 1250f, 0);

            //exit
            AddItem(900f, 500f, ItemType.EXIT, false);

            //add items
            AddItem(-900f, 1000f, ItemType.UPGRADE_STATION, false);
            // Six AMMO_DRONE items cluster around x -900 between y 600 and 750, below the upgrade
            // station at (-900, 1000) and the player start at (-950, 1250). The two drones at y
            // 600 pass true.
            AddItem(-900f, 750f, ItemType.AMMO_DRONE, false);
            AddItem(-850f, 700f, ItemType.AMMO_DRONE, false);
            AddItem(-950f, 700f, ItemType.AMMO_DRONE, false);
            AddItem(0f, -400f, ItemType.GOLD_LARGE, false);
            AddItem(900f, -400f, ItemType.GOLD_LARGE, false);
            AddItem(0f, 200f, ItemType.AMMO_BOMB, false);
            AddItem(-900f, -1300f, ItemType.GOLD_MED, false);
            // These four drones sit 50 away from (900, -1300) on each side. The left and right
            // ones pass true, while the top and bottom ones pass false.
            AddItem(850f, -1300f, ItemType.AMMO_DRONE, true);
            AddItem(900f, -1350f, ItemType.AMMO_DRONE, false);
            AddItem(950f, -1300f, ItemType.AMMO_DRONE, true);
            AddItem(-850f, 600f, ItemType.AMMO_DRONE, true);
            AddItem(-950f, 600f, ItemType.AMMO_DRONE, true);
            AddItem(900f, -1250f, ItemType.AMMO_DRONE, false);
            AddItem(-250f, 950f, ItemType.GOLD_MED, false);
            AddItem(750f, 950f, ItemType.GOLD_MED, false);
            AddItem(-900f, 650f, ItemType.AMMO_DRONE, false);
            AddItem(750f, 1150f, ItemType.GOLD_MED, false);
            AddItem(-250f, 1150f, ItemType.GOLD_MED, false);
            // This HEALTH item and the one at (-900, -900) are the only HEALTH items in this
            // method that pass true. The others, such as (900, 1300), pass false.
            AddItem(900f, 800f, ItemType.HEALTH, true);
            AddItem(900f, 1300f, ItemType.HEALTH, false);
            AddItem(-900f, -900f, ItemType.HEALTH, true);
            AddItem(0f, -1300f, ItemType.GOLD_MED, false);
            AddItem(-300f, 200f, ItemType.HEALTH, false);
            AddItem(-300f, -1300f, ItemType.HEALTH, false);
        }
    }
}
