/*
 * Builds two fixed levels for the partial SpawnManager by calling its placement helpers with
 * hard-coded coordinates. Each level method first calls SetLevelSize, then places blockers (laser,
 * breakable, circle, wide, tall, corner and, in Level13, fake wide pieces), then enemies, the
 * player start and items. Most positions are odd multiples of 50, such as -650 or 450, so pieces
 * line up at 100-unit spacing. Many pieces are placed relative to one another, so moving one
 * usually means moving its neighbours too.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
	    /// <summary>
	    /// Lays out a level in the usual order: size, blockers, enemies, player start, items. Every
	    /// call writes out its trailing size or flag arguments, unlike Level13, which leaves them
	    /// to the helpers' defaults.
	    /// </summary>
	    public void Level12()
	    {
	        // No coordinate below is larger in magnitude than the first two values; the extremes
	        // used are ±950.
	        SetLevelSize(1000f, 1000f, 50f);
	        // The only laser piece in this level. It shares column x=850 with the circles at
	        // (850,-350) and (850,50).
	        AddBlockerLaserTall(850f, -150f, 15f, 150f);
	        // All seven breakable pieces pass the same 50 that the circle calls pass as their
	        // third argument.
	        AddBlockerBreakable(-650f, -50f, 50f);
	        AddBlockerBreakable(-550f, 450f, 50f);
	        AddBlockerBreakable(150f, 450f, 50f);
	        AddBlockerBreakable(550f, -550f, 50f);
	        AddBlockerBreakable(150f, -50f, 50f);
	        AddBlockerBreakable(-450f, -250f, 50f);
	        AddBlockerBreakable(-550f, -350f, 50f);
	        // The circles are single cells 100 apart. Diagonal neighbours such as (550,250) and
	        // (650,350), or (-150,-650) and (150,-650) with (250,-750), form staggered chains, so
	        // change them as a group.
	        AddBlockerCircle(-150f, 150f, 50f, false);
	        AddBlockerCircle(-150f, -150f, 50f, false);
	        AddBlockerCircle(550f, 250f, 50f, false);
	        AddBlockerCircle(650f, 350f, 50f, false);
	        AddBlockerCircle(650f, 850f, 50f, false);
	        AddBlockerCircle(450f, 150f, 50f, false);
	        AddBlockerCircle(450f, -150f, 50f, false);
	        AddBlockerCircle(-50f, -250f, 50f, false);
	        AddBlockerCircle(-150f, -350f, 50f, false);
	        AddBlockerCircle(550f, -250f, 50f, false);
	        AddBlockerCircle(650f, -350f, 50f, false);
	        AddBlockerCircle(850f, -350f, 50f, false);
	        AddBlockerCircle(-150f, -650f, 50f, false);
	        AddBlockerCircle(150f, -650f, 50f, false);
	        AddBlockerCircle(250f, -750f, 50f, false);
	        AddBlockerCircle(650f, -650f, 50f, false);
	        AddBlockerCircle(750f, -750f, 50f, false);
	        AddBlockerCircle(850f, 50f, 50f, false);
	        AddBlockerCircle(-250f, -750f, 50f, false);
	        AddBlockerCircle(-350f, -850f, 50f, false);
	        AddBlockerCircle(-750f, -850f, 50f, false);
	        AddBlockerCircle(-850f, -750f, 50f, false);
	        AddBlockerCircle(-750f, -650f, 50f, false);
	        AddBlockerCircle(-750f, -150f, 50f, false);
	        AddBlockerCircle(-750f, 50f, 50f, false);
	        AddBlockerCircle(-850f, 150f, 50f, false);
	        AddBlockerCircle(-250f, 250f, 50f, false);
	        AddBlockerCircle(-350f, 150f, 50f, false);
	        AddBlockerCircle(-650f, 150f, 50f, false);
	        AddBlockerCircle(850f, 250f, 50f, false);
	        AddBlockerCircle(-250f, 550f, 50f, false);
	        AddBlockerCircle(50f, 550f, 50f, false);
	        AddBlockerCircle(150f, 650f, 50f, false);
	        AddBlockerCircle(50f, 750f, 50f, false);
	        AddBlockerCircle(-450f, 750f, 50f, false);
	        AddBlockerCircle(-550f, 850f, 50f, false);
	        AddBlockerCircle(250f, 750f, 50f, false);
	        AddBlockerCircle(450f, 750f, 50f, false);
	        AddBlockerCircle(-550f, 650f, 50f, false);
	        AddBlockerCircle(-650f, 550f, 50f, false);
	        AddBlockerCircle(-850f, 550f, 50f, false);
	        AddBlockerCircle(50f, -150f, 50f, false);
	        // Sits on x=-150, midway between the circles at (-150,150) and (-150,-150). The fourth
	        // argument is the long extent for Tall pieces, while Wide pieces swap the last two
	        // values, as in (150,150,300,50) on the next line.
	        AddBlockerTall(-150f, 0f, 50f, 150f, false);
	        AddBlockerWide(150f, 150f, 300f, 50f, false);
	        AddBlockerTall(650f, 600f, 50f, 250f, false);
	        AddBlockerTall(450f, 0f, 50f, 150f, false);
	        AddBlockerTall(-150f, -500f, 50f, 150f, false);
	        AddBlockerWide(750f, -350f, 100f, 50f, false);
	        AddBlockerWide(0f, -650f, 150f, 50f, false);
	        AddBlockerTall(750f, -900f, 50f, 150f, false);
	        AddBlockerWide(-550f, -850f, 200f, 50f, false);
	        AddBlockerTall(-750f, -400f, 50f, 250f, false);
	        AddBlockerWide(-950f, 150f, 100f, 50f, false);
	        AddBlockerWide(-500f, 150f, 150f, 50f, false);
	        AddBlockerWide(950f, 50f, 100f, 50f, false);
	        AddBlockerWide(-100f, 550f, 150f, 50f, false);
	        AddBlockerWide(-200f, 750f, 250f, 50f, false);
	        AddBlockerTall(-550f, 950f, 50f, 100f, false);
	        AddBlockerWide(350f, 750f, 100f, 50f, false);
	        AddBlockerWide(-750f, 550f, 100f, 50f, false);
	        // The suffix picks the corner variant per call. For example, LR at (950,-50) and UR at
	        // (950,150) lie 100 below and above the wide piece at (950,50), and LL at (-950,50)
	        // and UL at (-950,250) do the same around the wide piece at (-950,150).
	        AddBlockerCornerLR(-650f, 950f, 50f, false);
	        AddBlockerCornerUL(850f, -950f, 50f, false);
	        AddBlockerCornerUR(650f, -950f, 50f, false);
	        AddBlockerCornerLR(950f, -50f, 50f, false);
	        AddBlockerCornerUR(950f, 150f, 50f, false);
	        AddBlockerCornerLL(-450f, 950f, 50f, false);
	        AddBlockerCornerUL(-950f, 250f, 50f, false);
	        AddBlockerCornerLL(-950f, 50f, 50f, false);
	        AddBlockerCornerLL(-50f, 50f, 50f, false);
	        AddBlockerCornerLR(350f, 50f, 50f, false);
	        AddBlockerCornerUL(-50f, -550f, 50f, false);
	        // Every MINE in both levels gets 0 as the fourth argument. Moving types get 2 or 6
	        // here, except the LEAPER at (300,0) and the BULK at (-900,0), which also get 0. Most
	        // mines come in diagonal pairs 100 apart, such as (450,-350) and (350,-450).
	        AddEnemy(450f, -350f, 0, EnemyType.MINE, false);
	        AddEnemy(350f, -450f, 0, EnemyType.MINE, false);
	        // In this level the trailing bool is true only for the two CIRCLER calls, this one and
	        // the one at (-450,-350).
	        AddEnemy(850f, 350f, 2, EnemyType.CIRCLER, true);
	        AddEnemy(750f, 150f, 0, EnemyType.MINE, false);
	        AddEnemy(450f, -850f, 0, EnemyType.MINE, false);
	        AddEnemy(350f, -950f, 0, EnemyType.MINE, false);
	        AddEnemy(-950f, -850f, 0, EnemyType.MINE, false);
	        AddEnemy(-850f, -950f, 0, EnemyType.MINE, false);
	        AddEnemy(-50f, -950f, 0, EnemyType.MINE, false);
	        AddEnemy(-150f, -850f, 0, EnemyType.MINE, false);
	        AddEnemy(550f, -50f, 0, EnemyType.MINE, false);
	        AddEnemy(650f, 50f, 0, EnemyType.MINE, false);
	        AddEnemy(-150f, -250f, 2, EnemyType.LEAPER, false);
	        AddEnemy(-650f, -550f, 0, EnemyType.MINE, false);
	        AddEnemy(550f, 850f, 0, EnemyType.MINE, false);
	        AddEnemy(650f, 950f, 0, EnemyType.MINE, false);
	        AddEnemy(450f, 950f, 0, EnemyType.MINE, false);
	        AddEnemy(250f, -550f, 0, EnemyType.MINE, false);
	        AddEnemy(-550f, -650f, 0, EnemyType.MINE, false);
	        AddEnemy(-450f, -750f, 0, EnemyType.MINE, false);
	        // Several BULK enemies share an x value and differ by 100 or 200 in y, such as
	        // (-300,850) with (-300,950), and (-350,450) with (-350,250).
	        AddEnemy(-900f, 0f, 0, EnemyType.BULK, false);
	        AddEnemy(-250f, -550f, 6, EnemyType.BULK, false);
	        AddEnemy(-300f, 850f, 2, EnemyType.BULK, false);
	        AddEnemy(-300f, 950f, 2, EnemyType.BULK, false);
	        AddEnemy(-350f, 450f, 2, EnemyType.BULK, false);
	        AddEnemy(-350f, 250f, 2, EnemyType.BULK, false);
	        AddEnemy(-50f, 650f, 6, EnemyType.LEAPER, false);
	        AddEnemy(350f, 450f, 2, EnemyType.LEAPER, false);
	        AddEnemy(850f, 850f, 2, EnemyType.LEAPER, false);
	        AddEnemy(900f, -700f, 2, EnemyType.LEAPER, false);
	        AddEnemy(300f, 0f, 0, EnemyType.LEAPER, false);
	        AddEnemy(-450f, -350f, 2, EnemyType.CIRCLER, true);
	        // The third argument is written out here but omitted in Level13. The upgrade station
	        // at (-700,900) and the drone cluster below lie within about 300 units of this start,
	        // while the exit is 1600 units away in y.
	        PlayerStart(-950f, 850f, 0);
	        AddItem(-700f, 900f, ItemType.UPGRADE_STATION, false);
	        // Circles at (-750,-850), (-850,-750) and (-750,-650) sit 100 units from the exit on
	        // three sides.
	        AddItem(-750f, -750f, ItemType.EXIT, false);
	        AddItem(-650f, 750f, ItemType.AMMO_DRONE, false);
	        // Three of the seven AMMO_DRONE pickups in this cluster pass true: this one,
	        // (-850,650) and (-750,750).
	        AddItem(-800f, 700f, ItemType.AMMO_DRONE, true);
	        AddItem(-750f, 650f, ItemType.AMMO_DRONE, false);
	        AddItem(-650f, 650f, ItemType.AMMO_DRONE, false);
	        AddItem(-700f, 700f, ItemType.AMMO_DRONE, false);
	        AddItem(-400f, 900f, ItemType.AMMO_KEY, false);
	        AddItem(950f, 150f, ItemType.HEALTH, false);
	        AddItem(-850f, 650f, ItemType.AMMO_DRONE, true);
	        // Placed at the origin, which the blockers at (-50,50), (50,-150) and (-150,0)
	        // surround.
	        AddItem(0f, 0f, ItemType.AMMO_BOMB, false);
	        AddItem(-750f, 750f, ItemType.AMMO_DRONE, true);
	        AddItem(-850f, -650f, ItemType.GOLD_MED, false);
	        AddItem(-250f, 150f, ItemType.GOLD_LARGE, false);
	        AddItem(-750f, 150f, ItemType.GOLD_MED, false);
	        AddItem(50f, 650f, ItemType.GOLD_LARGE, false);
	        // Together with (950,-950), (850,-850) and (950,-850), this forms a 2x2 block of
	        // GOLD_MED at 100 spacing in the corner.
	        AddItem(850f, -950f, ItemType.GOLD_MED, false);
	        AddItem(950f, -950f, ItemType.GOLD_MED, false);
	        AddItem(350f, -750f, ItemType.HEALTH, false);
	        AddItem(150f, 750f, ItemType.HEALTH, false);
	        // This and the next two HEALTH calls are the only items in this level, apart from the
	        // three drone pickups, that pass true.
	        AddItem(950f, 250f, ItemType.HEALTH, true);
	        AddItem(-250f, -650f, ItemType.HEALTH, true);
	        AddItem(-350f, -750f, ItemType.HEALTH, true);
	        AddItem(850f, -850f, ItemType.GOLD_MED, false);
	        AddItem(950f, -850f, ItemType.GOLD_MED, false);
	        AddItem(0f, -500f, ItemType.GOLD_MED, false);
		}
        // Level 13
        public void Level13()
        {
            // Uses the same third argument as Level12 but 1200 for the first two. Coordinates
            // below reach ±1150, and two wide pieces sit at x=1200.
            SetLevelSize(1200, 1200, 50);
            // Integer literals work where a helper takes float because C# converts int to float
            // implicitly. The laser shares column x=-250 with the circle at (-250,-1050) and the
            // tall piece at (-250,-1150).
            AddBlockerLaserTall(-250f, -900f, 15, 100);
            // Unlike Level12, the breakable, circle, wide, tall and corner calls omit their size
            // and flag arguments, so they rely on the helpers' optional parameters or overloads.
            // Compare with Level12 before assuming the two levels use the same values.
            AddBlockerBreakable(-550, -50);
            AddBlockerBreakable(-150, 150);
            AddBlockerBreakable(150, -350);
            AddBlockerBreakable(550, -550);
            AddBlockerBreakable(450, -850);
            AddBlockerBreakable(650, 350);
            AddBlockerBreakable(550, 1050);
            AddBlockerBreakable(450, 950);
            AddBlockerBreakable(-50, 850);
            AddBlockerBreakable(-650, 850);
            AddBlockerBreakable(-1050, -450);
            // These eight circles form one diagonal from (-250,250) to (-950,950) in steps of 100
            // on both axes.
            AddBlockerCircle(-250, 250);
            AddBlockerCircle(-350, 350);
            AddBlockerCircle(-450, 450);
            AddBlockerCircle(-550, 550);
            AddBlockerCircle(-650, 650);
            AddBlockerCircle(-750, 750);
            AddBlockerCircle(-850, 850);
            AddBlockerCircle(-950, 950);
            // This diagonal runs from (250,-250) to (950,-950) in steps of 100. The breakable at
            // (550,-550) fills its missing cell, and (750,-550) sits beside the run.
            AddBlockerCircle(250, -250);
            AddBlockerCircle(350, -350);
            AddBlockerCircle(450, -450);
            AddBlockerCircle(750, -550);
            AddBlockerCircle(650, -650);
            AddBlockerCircle(750, -750);
            AddBlockerCircle(850, -850);
            AddBlockerCircle(950, -950);
            AddBlockerCircle(-350, -650);
            AddBlockerCircle(50, -450);
            AddBlockerCircle(-50, -550);
            AddBlockerCircle(-150, -650);
            AddBlockerCircle(-250, -750);
            AddBlockerCircle(350, -150);
            AddBlockerCircle(250, -50);
            AddBlockerCircle(-450, -750);
            AddBlockerCircle(750, 250);
            AddBlockerCircle(-350, 150);
            AddBlockerCircle(-450, 50);
            AddBlockerCircle(-650, -350);
            AddBlockerCircle(-650, -150);
            AddBlockerCircle(-750, -250);
            AddBlockerCircle(-150, 350);
            AddBlockerCircle(-50, 450);
            AddBlockerCircle(50, 550);
            AddBlockerCircle(250, 750);
            AddBlockerCircle(950, 950);
            AddBlockerCircle(1150, 250);
            AddBlockerCircle(-550, -450);
            AddBlockerCircle(350, 650);
            AddBlockerCircle(450, 550);
            AddBlockerCircle(550, 450);
            AddBlockerCircle(450, 350);
            AddBlockerCircle(350, 250);
            AddBlockerCircle(250, 150);
            AddBlockerCircle(-750, -750);
            AddBlockerCircle(-850, -850);
            AddBlockerCircle(-950, -750);
            AddBlockerCircle(-950, -1050);
            AddBlockerCircle(-650, 1050);
            AddBlockerCircle(-650, -550);
            AddBlockerCircle(-950, -550);
            AddBlockerCircle(550, -750);
            AddBlockerCircle(-850, 350);
            AddBlockerCircle(-950, 250);
            AddBlockerCircle(850, -450);
            AddBlockerCircle(750, -150);
            AddBlockerCircle(1050, -150);
            AddBlockerCircle(950, 650);
            AddBlockerCircle(750, 850);
            AddBlockerCircle(650, 950);
            AddBlockerCircle(-550, 950);
            AddBlockerCircle(-450, 850);
            AddBlockerCircle(50, -1050);
            AddBlockerCircle(150, -950);
            AddBlockerCircle(750, -350);
            AddBlockerCircle(650, -250);
            AddBlockerCircle(50, 950);
            AddBlockerCircle(-50, 650);
            AddBlockerCircle(-150, 750);
            AddBlockerCircle(150, 50);
            AddBlockerCircle(50, -50);
            AddBlockerCircle(-50, 50);
            AddBlockerCircle(850, 750);
            AddBlockerCircle(-250, -1050);
            AddBlockerCircle(-450, -550);
            AddBlockerCircle(1150, -450);
            AddBlockerCircle(950, -450);
            AddBlockerCircle(950, 250);
            // Extents are multiples of 50. Pieces sit either on the ±1150 edges with extent 100 or
            // 150, or in the interior, such as (-600,-750,150,50).
            AddBlockerWide(-600, -750, 150, 50);
            AddBlockerTall(-950, 1100, 50, 150);
            AddBlockerTall(950, 1100, 50, 150);
            AddBlockerTall(250, 1000, 50, 250);
            AddBlockerWide(-1000, -250, 250, 50);
            AddBlockerTall(-250, -1150, 50, 100);
            AddBlockerTall(-950, -1150, 50, 100);
            AddBlockerTall(-650, 1150, 50, 100);
            AddBlockerWide(-800, -550, 150, 50);
            AddBlockerTall(950, -1100, 50, 150);
            AddBlockerWide(-1100, 250, 150, 50);
            AddBlockerWide(900, -450, 50, 50);
            AddBlockerTall(750, 50, 50, 200);
            AddBlockerWide(1100, 650, 150, 50);
            AddBlockerTall(50, -1150, 50, 100);
            AddBlockerWide(1200, -450, 50, 50);
            AddBlockerWide(1200, 250, 50, 50);
            AddBlockerWide(850, 250, 100, 50);
            // Every corner call except LL(850,150) pairs with another 200 away on the same edge,
            // flanking a wide or tall piece. For example, LR(-1050,1150) and LL(-850,1150) lie 100
            // either side of the tall piece at x=-950. Top-edge pairs use LR then LL, right-edge
            // pairs UR then LR, bottom-edge pairs UR then UL, and left-edge pairs UL then LL.
            AddBlockerCornerUR(850, -1150);
            AddBlockerCornerLL(850, 150);
            AddBlockerCornerUL(-1150, -150);
            AddBlockerCornerUL(-1150, 350);
            AddBlockerCornerLL(-1150, 150);
            AddBlockerCornerLL(-1150, -350);
            AddBlockerCornerLL(-850, 1150);
            AddBlockerCornerLR(-1050, 1150);
            AddBlockerCornerLR(-750, 1150);
            AddBlockerCornerLL(-550, 1150);
            AddBlockerCornerLR(150, 1150);
            AddBlockerCornerLL(350, 1150);
            AddBlockerCornerLR(850, 1150);
            AddBlockerCornerLL(1050, 1150);
            AddBlockerCornerUR(1150, 750);
            AddBlockerCornerLR(1150, 550);
            AddBlockerCornerUR(1150, 350);
            AddBlockerCornerLR(1150, 150);
            AddBlockerCornerUR(1150, -350);
            AddBlockerCornerLR(1150, -550);
            AddBlockerCornerUL(150, -1150);
            AddBlockerCornerUR(-50, -1150);
            AddBlockerCornerUL(-150, -1150);
            AddBlockerCornerUL(-850, -1150);
            AddBlockerCornerUR(-350, -1150);
            AddBlockerCornerUR(-1050, -1150);
            AddBlockerCornerUL(1050, -1150);
            // The two fake wide pieces sit on rows y=-450 and y=250. On each row they lie between
            // the circles at x=950 and 1150 and the wide pieces at x=900 or 850 and x=1200, so
            // moving a row means moving all of these together.
            AddBlockerFakeWide(1050, -450, 100, 50);
            AddBlockerFakeWide(1050, 250, 100, 50);
            // Enemy calls omit the trailing bool unless they pass true. That happens only for the
            // two JAMMER calls and the LEAPER at (-900,-400).
            AddEnemy(-1100, -900, 4, EnemyType.CHASER);
            AddEnemy(-250, -550, 4, EnemyType.LEAPER);
            AddEnemy(-100, -1000, 4, EnemyType.LEAPER);
            AddEnemy(700, -1000, 6, EnemyType.CHASER);
            AddEnemy(1050, 450, 6, EnemyType.CHASER);
            // These four mines lie on the line x+y=-400 in steps of 100. The next two lie on
            // x+y=400, between the circle diagonals.
            AddEnemy(-50, -350, 0, EnemyType.MINE);
            AddEnemy(-150, -250, 0, EnemyType.MINE);
            AddEnemy(-250, -150, 0, EnemyType.MINE);
            AddEnemy(-350, -50, 0, EnemyType.MINE);
            AddEnemy(50, 350, 0, EnemyType.MINE);
            AddEnemy(150, 250, 0, EnemyType.MINE);
            AddEnemy(-550, 750, 0, EnemyType.MINE);
            AddEnemy(150, -550, 0, EnemyType.MINE);
            AddEnemy(250, -650, 0, EnemyType.MINE);
            AddEnemy(350, -750, 0, EnemyType.MINE);
            AddEnemy(-750, 950, 0, EnemyType.MINE);
            AddEnemy(550, 850, 0, EnemyType.MINE);
            AddEnemy(450, 750, 0, EnemyType.MINE);
            AddEnemy(550, 650, 0, EnemyType.MINE);
            AddEnemy(650, 750, 0, EnemyType.MINE);
            AddEnemy(-150, 950, 0, EnemyType.LEAPER);
            AddEnemy(450, 1050, 0, EnemyType.LEAPER);
            AddEnemy(750, 1050, 0, EnemyType.LEAPER);
            AddEnemy(950, -250, 0, EnemyType.MINE);
            AddEnemy(-650, 50, 6, EnemyType.LEAPER);
            AddEnemy(-650, -1050, 0, EnemyType.MINE);
            AddEnemy(-550, -1150, 0, EnemyType.MINE);
            AddEnemy(-1150, -550, 0, EnemyType.MINE);
            AddEnemy(-1050, -650, 0, EnemyType.MINE);
            AddEnemy(1100, -950, 4, EnemyType.LEAPER);
            AddEnemy(950, -750, 0, EnemyType.MINE);
            AddEnemy(1050, -650, 0, EnemyType.MINE);
            AddEnemy(1150, -550, 0, EnemyType.MINE);
            // Both JAMMER calls use 6 and sit among mines: (550,750) is ringed by mines 100 away
            // on all four sides, and (350,-550) lies beside the mine row (150,-550) to (350,-750).
            AddEnemy(550, 750, 6, EnemyType.JAMMER, true);
            AddEnemy(350, -550, 6, EnemyType.JAMMER, true);
            AddEnemy(-900, -400, 4, EnemyType.LEAPER, true);
            AddEnemy(850, -350, 0, EnemyType.MINE);
            AddEnemy(1150, -50, 0, EnemyType.MINE);
            // The third argument given in Level12 is omitted here.
            PlayerStart(-1150, 1050);
            // EXIT and BONUS_EXIT sit in the two bottom corners, at x=-1100 and x=1100. The
            // AMMO_KEY is in the opposite corner at (1100,1100).
            AddItem(-1100, -1100, ItemType.EXIT);
            AddItem(-800, -400, ItemType.AMMO_BOMB);
            AddItem(1100, 1100, ItemType.AMMO_KEY);
            AddItem(-1100, 0, ItemType.HEALTH);
            AddItem(350, -250, ItemType.HEALTH);
            AddItem(-500, 1100, ItemType.HEALTH);
            AddItem(-100, -1100, ItemType.HEALTH);
            AddItem(-1100, -100, ItemType.GOLD_MED);
            AddItem(550, -50, ItemType.GOLD_MED);
            AddItem(-1100, 100, ItemType.GOLD_MED);
            AddItem(-800, 1100, ItemType.GOLD_LARGE);
            AddItem(-1100, 400, ItemType.UPGRADE_STATION);
            AddItem(450, 450, ItemType.GOLD_MED);
            AddItem(-250, 350, ItemType.GOLD_MED);
            // These drone pickups lie on the line x+y=-100 in steps of 100, one step off the
            // circle diagonal x+y=0. The two calls at the end of the method, (-850,750) and
            // (-950,850), extend the same line.
            AddItem(-750, 650, ItemType.AMMO_DRONE);
            AddItem(-650, 550, ItemType.AMMO_DRONE);
            AddItem(-550, 450, ItemType.AMMO_DRONE);
            AddItem(-450, 350, ItemType.AMMO_DRONE, true);
            AddItem(-350, 250, ItemType.AMMO_DRONE, true);
            AddItem(650, -750, ItemType.HEALTH, true);
            AddItem(-850, -750, ItemType.HEALTH, true);
            // With the circles at (50,-50) and (-50,50), these two gold pickups fill the four
            // cells around the origin.
            AddItem(-50, -50, ItemType.GOLD_MED);
            AddItem(50, 50, ItemType.GOLD_MED);
            AddItem(750, -450, ItemType.GOLD_MED);
            AddItem(-250, -650, ItemType.GOLD_MED);
            AddItem(-650, -250, ItemType.GOLD_MED);
            // BONUS_EXIT is used only in this level.
            AddItem(1100, -1100, ItemType.BONUS_EXIT);
            AddItem(-550, -550, ItemType.GOLD_MED);
            AddItem(-450, -650, ItemType.GOLD_MED);
            AddItem(-50, 550, ItemType.GOLD_MED);
            AddItem(-750, -850, ItemType.GOLD_MED);
            AddItem(250, -150, ItemType.GOLD_MED);
            // This and the next two GOLD_MED calls form a column at x=850 from y=-950 to -1150.
            // The corner UR(850,-1150) shares its last cell.
            AddItem(850, -950, ItemType.GOLD_MED);
            AddItem(850, -1050, ItemType.GOLD_MED);
            AddItem(850, -1150, ItemType.GOLD_MED);
            AddItem(-850, 750, ItemType.AMMO_DRONE);
            AddItem(-950, 850, ItemType.AMMO_DRONE);
        }
    }
}
