/*
 * Builds the layouts of levels 45 and 46 as straight sequences of calls to the SpawnManager
 * placement methods, with every position and size written as a literal and nothing computed. Each
 * method calls SetLevelSize first, then places blockers of several shapes, then PlayerStart, and
 * ends with AddItem calls; Level46 also adds two triggers right after sizing. No state is kept
 * here beyond what those placement calls record on the SpawnManager instance. Level45 passes 50 as
 * the third SetLevelSize argument and uses 50-sized pieces on coordinates ending in 50. Level46
 * passes 100 and mostly uses 100-sized pieces on multiples of 100.
 */
using UnityEngine;
using Ralvelia;

namespace Ralvelia {
    public partial class SpawnManager {

        /// <summary>
        /// Lays out walls along four columns, x = -650, -250, 150 and 550, and four rows at the
        /// same values, each 400 apart. Circles sit on those lines, Tall and Wide segments run
        /// between them, corner pieces line each cell, and Fake pieces fill some gaps between
        /// circles. Items go at cell positions ending in 50.
        /// </summary>
        public void Level45() {
            // Every coordinate below lies between -1000 and 1000. The third argument, 50, equals
            // the size given to every circle and corner piece in this level.
            SetLevelSize(1000, 1000, 50);
            // Every circle lies on one of the wall columns or rows. For example, (-250, -350) and
            // (-250, -550) both sit on column -250, 200 apart, and (-350, -250) sits on row -250.
            AddBlockerCircle(-250, -350, 50, false);
            AddBlockerCircle(-250, 250, 50, false);
            AddBlockerCircle(250, 150, 50, false);
            AddBlockerCircle(-350, -250, 50, false);
            AddBlockerCircle(-250, -550, 50, false);
            AddBlockerCircle(650, -650, 50, false);
            AddBlockerCircle(-750, -650, 50, false);
            AddBlockerCircle(-950, -650, 50, false);
            AddBlockerCircle(-650, -750, 50, false);
            AddBlockerCircle(-650, -950, 50, false);
            AddBlockerCircle(-150, -650, 50, false);
            AddBlockerCircle(50, -650, 50, false);
            AddBlockerCircle(150, -350, 50, false);
            AddBlockerCircle(150, -550, 50, false);
            AddBlockerCircle(550, -550, 50, false);
            AddBlockerCircle(550, -350, 50, false);
            AddBlockerCircle(450, 150, 50, false);
            AddBlockerCircle(650, 150, 50, false);
            AddBlockerCircle(850, 150, 50, false);
            AddBlockerCircle(850, -650, 50, false);
            AddBlockerCircle(450, -650, 50, false);
            AddBlockerCircle(250, -650, 50, false);
            AddBlockerCircle(-550, -250, 50, false);
            AddBlockerCircle(150, -150, 50, false);
            AddBlockerCircle(150, 50, 50, false);
            AddBlockerCircle(250, 550, 50, false);
            AddBlockerCircle(450, 550, 50, false);
            AddBlockerCircle(550, 450, 50, false);
            AddBlockerCircle(550, 250, 50, false);
            AddBlockerCircle(550, 850, 50, false);
            AddBlockerCircle(550, 650, 50, false);
            AddBlockerCircle(150, 650, 50, false);
            AddBlockerCircle(150, 850, 50, false);
            AddBlockerCircle(-250, 650, 50, false);
            AddBlockerCircle(-250, 850, 50, false);
            AddBlockerCircle(-250, 450, 50, false);
            AddBlockerCircle(-650, 450, 50, false);
            AddBlockerCircle(-650, 650, 50, false);
            AddBlockerCircle(-650, 850, 50, false);
            AddBlockerCircle(-750, 150, 50, false);
            AddBlockerCircle(-950, 150, 50, false);
            AddBlockerCircle(-550, 150, 50, false);
            AddBlockerCircle(-650, 250, 50, false);
            AddBlockerCircle(-350, 150, 50, false);

            // Tall calls take x, y, a width of 50, then a length; Wide calls take x, y, a length,
            // then a height of 50. Each segment is centred between two points on its line. For
            // example, this one sits on column -250 at y = -50, the midpoint of rows -250 and 150,
            // and Tall(150, 350, 50, 300) below sits midway between rows 150 and 550.
            AddBlockerTall(-250, -50, 50, 300, false);
            AddBlockerTall(-250, -600, 50, 50, false);
            AddBlockerTall(-650, -250, 50, 500, false);
            AddBlockerTall(-650, 550, 50, 100, false);
            AddBlockerTall(-250, 550, 50, 100, false);
            AddBlockerTall(150, 350, 50, 300, false);
            AddBlockerTall(550, 550, 50, 100, false);
            AddBlockerWide(-50, 150, 300, 50, false);
            AddBlockerWide(100, -250, 450, 50, false);
            AddBlockerTall(150, -250, 50, 100, false);
            AddBlockerTall(550, -50, 50, 300, false);
            AddBlockerTall(550, -800, 50, 250, false);
            AddBlockerWide(150, -650, 100, 50, false);
            AddBlockerWide(-450, -650, 300, 50, false);
            AddBlockerWide(550, -650, 100, 50, false);
            AddBlockerWide(-800, -250, 250, 50, false);
            AddBlockerWide(-650, 150, 100, 50, false);
            AddBlockerWide(-650, 550, 400, 50, false);
            AddBlockerWide(200, 550, 50, 50, false);
            AddBlockerWide(700, 550, 250, 50, false);
            AddBlockerWide(550, 150, 100, 50, false);
            // Only the right edge (x = 975) and the top edge (y = 975) get one long piece each, 75
            // thick and 1025 long, which is longer than the 1000 passed to SetLevelSize. The other
            // edges are closed only by the short stubs that follow.
            AddBlockerTall(975, 0, 75, 1025, false);
            AddBlockerWide(0, 975, 1025, 75, false);
            AddBlockerTall(150, -800, 50, 250, false);
            // These 50 by 50 stubs sit at -1000 or 900 at the ends of wall lines. For example,
            // column -650 gets one at y = -1000 and one at y = 900, and rows -650 and 150 each get
            // one at x = -1000 and one at x = 900.
            AddBlockerTall(-650, -1000, 50, 50, false);
            AddBlockerWide(-1000, -650, 50, 50, false);
            AddBlockerWide(-1000, 150, 50, 50, false);
            AddBlockerTall(-650, 900, 50, 50, false);
            AddBlockerTall(-250, 900, 50, 50, false);
            AddBlockerTall(150, 900, 50, 50, false);
            AddBlockerTall(550, 900, 50, 50, false);
            AddBlockerWide(900, 150, 50, 50, false);
            AddBlockerWide(900, -650, 50, 50, false);



            //Corner Ls
            AddBlockerCornerUL(-550, 250, 50, false);
            // Each cell bounded by the wall lines normally gets one corner of each kind, 100 in
            // from its walls, with UL and UR on the smaller y and LL and LR on the larger. For the
            // cell between columns -650 and -250 and rows -650 and -250, the calls are UL(-550,
            // -550), UR(-350, -550), LL(-550, -350) and LR(-350, -350), which are scattered
            // through this list rather than grouped.
            AddBlockerCornerLL(-950, 850, 50, false);
            AddBlockerCornerLR(850, 850, 50, false);
            AddBlockerCornerUR(850, -950, 50, false);
            AddBlockerCornerUR(-750, -950, 50, false);
            AddBlockerCornerUR(50, -950, 50, false);
            AddBlockerCornerUR(450, -950, 50, false);
            AddBlockerCornerUR(850, -550, 50, false);
            AddBlockerCornerUR(850, 250, 50, false);
            AddBlockerCornerUR(850, 650, 50, false);
            AddBlockerCornerUR(450, 650, 50, false);
            AddBlockerCornerUR(450, 250, 50, false);
            AddBlockerCornerUR(450, -150, 50, false);
            AddBlockerCornerUR(450, -550, 50, false);
            AddBlockerCornerUR(50, -550, 50, false);
            AddBlockerCornerUR(50, -150, 50, false);
            AddBlockerCornerUR(50, 250, 50, false);
            AddBlockerCornerUR(-350, 650, 50, false);
            AddBlockerCornerUR(-350, 250, 50, false);
            AddBlockerCornerUR(-350, -150, 50, false);
            AddBlockerCornerUR(-350, -550, 50, false);
            AddBlockerCornerUR(-750, -550, 50, false);
            AddBlockerCornerUR(-750, -150, 50, false);
            AddBlockerCornerUR(-750, 250, 50, false);
            AddBlockerCornerUR(-750, 650, 50, false);
            AddBlockerCornerUL(-950, 650, 50, false);
            AddBlockerCornerUL(-950, 250, 50, false);
            AddBlockerCornerUL(-950, -150, 50, false);
            AddBlockerCornerUL(-950, -550, 50, false);
            AddBlockerCornerUL(-550, -550, 50, false);
            AddBlockerCornerUL(-150, -550, 50, false);
            AddBlockerCornerUL(250, -550, 50, false);
            AddBlockerCornerUL(650, -550, 50, false);
            AddBlockerCornerUL(650, 250, 50, false);
            AddBlockerCornerUL(650, 650, 50, false);
            AddBlockerCornerUL(250, 650, 50, false);
            AddBlockerCornerUL(-550, 650, 50, false);
            AddBlockerCornerUL(-550, -950, 50, false);
            AddBlockerCornerUL(250, -950, 50, false);
            AddBlockerCornerUL(650, -950, 50, false);
            AddBlockerCornerLL(250, -750, 50, false);
            AddBlockerCornerLL(650, -750, 50, false);
            AddBlockerCornerLL(-550, -750, 50, false);
            AddBlockerCornerLL(-950, -750, 50, false);
            AddBlockerCornerLL(-950, -350, 50, false);
            AddBlockerCornerLL(-550, -350, 50, false);
            AddBlockerCornerLL(-150, -350, 50, false);
            AddBlockerCornerLL(250, -350, 50, false);
            AddBlockerCornerLL(650, 50, 50, false);
            AddBlockerCornerLL(250, 50, 50, false);
            AddBlockerCornerLL(-150, 50, 50, false);
            AddBlockerCornerLL(-550, 50, 50, false);
            AddBlockerCornerLL(-950, 50, 50, false);
            AddBlockerCornerLL(-950, 450, 50, false);
            AddBlockerCornerLL(-550, 450, 50, false);
            AddBlockerCornerLL(250, 450, 50, false);
            AddBlockerCornerLL(650, 450, 50, false);
            AddBlockerCornerLL(650, 850, 50, false);
            AddBlockerCornerLL(250, 850, 50, false);
            AddBlockerCornerLL(-150, 850, 50, false);
            AddBlockerCornerLL(-550, 850, 50, false);
            AddBlockerCornerUL(-150, -150, 50, false);
            AddBlockerCornerUL(250, -150, 50, false);
            AddBlockerCornerUL(-550, -150, 50, false);
            AddBlockerCornerLR(-750, 850, 50, false);
            AddBlockerCornerLR(-350, 850, 50, false);
            AddBlockerCornerLR(50, 850, 50, false);
            AddBlockerCornerLR(450, 850, 50, false);
            AddBlockerCornerLR(850, 450, 50, false);
            AddBlockerCornerLR(450, 450, 50, false);
            AddBlockerCornerLR(-350, 450, 50, false);
            AddBlockerCornerLR(-750, 450, 50, false);
            AddBlockerCornerLR(-750, 50, 50, false);
            AddBlockerCornerLR(-350, 50, 50, false);
            AddBlockerCornerLR(50, 50, 50, false);
            AddBlockerCornerLR(450, 50, 50, false);
            AddBlockerCornerLR(850, 50, 50, false);
            AddBlockerCornerLR(450, -350, 50, false);
            AddBlockerCornerLR(50, -350, 50, false);
            AddBlockerCornerLR(-350, -350, 50, false);
            AddBlockerCornerLR(-750, -350, 50, false);
            AddBlockerCornerLR(-750, -750, 50, false);
            AddBlockerCornerLR(50, -750, 50, false);
            AddBlockerCornerLR(450, -750, 50, false);
            AddBlockerCornerLR(850, -750, 50, false);

            // UL(250, 250) completes the cell between columns 150 and 550 and rows 150 and 550,
            // whose UR, LL and LR corners are at (450, 250), (250, 450) and (450, 450).
            AddBlockerCornerUL(-150, 250, 50, false);
            AddBlockerCornerUL(250, 250, 50, false);

            // Each Fake piece is centred at the midpoint of two circles 200 apart on the same
            // line. For example, (-650, 350) lies between the circles at (-650, 250) and (-650,
            // 450). Fake calls take no final boolean, unlike the other blocker calls.
            AddBlockerFakeTall(-650, 350, 50, 100);
            AddBlockerFakeTall(-250, 350, 50, 100);
            AddBlockerFakeTall(150, 750, 50, 100);
            AddBlockerFakeTall(-250, 750, 50, 100);
            AddBlockerFakeTall(-650, 750, 50, 100);
            AddBlockerFakeTall(550, 750, 50, 100);
            AddBlockerFakeTall(550, 350, 50, 100);

            // Fake Wide pieces follow the same rule along rows; (750, 150) lies between the
            // circles at (650, 150) and (850, 150).
            AddBlockerFakeWide(750, 150, 100, 50);
            AddBlockerFakeTall(150, -50, 50, 100);
            AddBlockerFakeWide(-450, 150, 100, 50);
            AddBlockerFakeWide(-450, -250, 100, 50);
            AddBlockerFakeTall(-250, -450, 50, 100);
            AddBlockerFakeTall(150, -450, 50, 100);
            AddBlockerFakeTall(550, -450, 50, 100);
            AddBlockerFakeWide(-850, -650, 100, 50);
            AddBlockerFakeTall(-650, -850, 50, 100);
            AddBlockerFakeWide(350, -650, 100, 50);
            AddBlockerFakeWide(750, -650, 100, 50);
            AddBlockerFakeWide(-50, -650, 100, 50);
            AddBlockerFakeWide(-850, 150, 100, 50);
            AddBlockerFakeWide(350, 550, 100, 50);
            AddBlockerFakeWide(350, 150, 100, 50);

            // The start at (700, 700) lies between columns 550 and 975 and between rows 550 and
            // 975. The third argument, 6, is also used in Level46.
            PlayerStart(700, 700, 6);
            // Items sit at positions ending in 50, away from the wall lines; for example, (-850,
            // -50) falls inside the cell left of column -650 between rows -250 and 150.
            AddItem(-850, -50, ItemType.AMMO_BOMB, false);
            AddItem(-850, 750, ItemType.GOLD_LARGE, false);
            AddItem(-850, -850, ItemType.GOLD_LARGE, false);
            AddItem(750, -850, ItemType.GOLD_LARGE, false);
            AddItem(-50, -50, ItemType.GOLD_LARGE, false);
            AddItem(-450, -50, ItemType.GOLD_LARGE, false);
            AddItem(-450, -450, ItemType.GOLD_MED, false);
            AddItem(-850, -450, ItemType.GOLD_MED, false);
            AddItem(-50, -450, ItemType.GOLD_MED, false);
            AddItem(-450, 350, ItemType.GOLD_MED, false);
            AddItem(-850, 350, ItemType.GOLD_MED, false);
            AddItem(350, 350, ItemType.GOLD_MED, false);
            AddItem(350, -50, ItemType.GOLD_MED, false);
            AddItem(750, 350, ItemType.GOLD_MED, false);
            AddItem(350, 750, ItemType.UPGRADE_STATION, false);
            AddItem(350, -450, ItemType.GOLD_MED, false);
            AddItem(350, -850, ItemType.GOLD_MED, false);
            AddItem(-450, 750, ItemType.GOLD_MED, false);
            AddItem(-50, 550, ItemType.GOLD_MED, false);
            AddItem(750, -250, ItemType.GOLD_MED, false);
            // Together with the GOLD_MED at (750, -250), these drones form a run at x = 750 from y
            // = -450 to -50 in steps of 100, with the gold in the middle slot.
            AddItem(750, -350, ItemType.AMMO_DRONE, false);
            AddItem(750, -450, ItemType.AMMO_DRONE, false);
            AddItem(750, -150, ItemType.AMMO_DRONE, false);
            AddItem(750, -50, ItemType.AMMO_DRONE, false);
            // Same pattern along x = -50: drones at y = 350, 450, 650 and 750 surround the
            // GOLD_MED at (-50, 550).
            AddItem(-50, 450, ItemType.AMMO_DRONE, false);
            AddItem(-50, 350, ItemType.AMMO_DRONE, false);
            AddItem(-250, -850, ItemType.GOLD_MED, false);
            AddItem(-50, 650, ItemType.AMMO_DRONE, false);
            AddItem(-50, 750, ItemType.AMMO_DRONE, false);
            // Same pattern along y = -850: drones at x = -450, -350, -150 and -50 surround the
            // GOLD_MED at (-250, -850).
            AddItem(-150, -850, ItemType.AMMO_DRONE, false);
            AddItem(-50, -850, ItemType.AMMO_DRONE, false);
            AddItem(-350, -850, ItemType.AMMO_DRONE, false);
            AddItem(-450, -850, ItemType.AMMO_DRONE, false);
        }

        /// <summary>
        /// Mixes breakable blocks, laser circles in three corners, solid circles, and a central
        /// ring at the origin whose pieces carry true as their final flag. Several items are placed
        /// at exactly the coordinates of corner pieces.
        /// </summary>
        public void Level46() {
            // The third argument, 100, matches the size of the circles and corner pieces in this
            // level.
            SetLevelSize(1000, 1000, 100);
            // Only this level calls AddTrigger. Each call takes a position and two extents: (0,
            // 25) with 200 and 250, and (250, -550) with 125 and 200.
            AddTrigger(0, 25, 200, 250);
            AddTrigger(250, -550, 125, 200);

            // Breakables follow one rule throughout: size 100 is centred on multiples of 100, such
            // as (-900, 100), and size 50 on odd multiples of 50, such as (-150, -750).
            AddBlockerBreakable(-150, -750, 50);
            AddBlockerBreakable(350, -350, 50);

            // Laser circles go at (900, -900), (900, 900) and, further down, (-900, 900). Each of
            // those points also receives a corner piece and an AMMO_BOMB item later in this
            // method; the fourth corner, (-900, -900), instead ends the LEFT drone run.
            AddBlockerLaserCircle(900, -900, 100);
            AddBlockerLaserCircle(900, 900, 100);

            AddBlockerBreakable(-650, -150, 50);
            AddBlockerBreakable(-950, -50, 50);
            AddBlockerBreakable(-900, 100, 100);
            AddBlockerBreakable(-700, 200, 100);
            AddBlockerBreakable(-500, 300, 100);
            AddBlockerBreakable(-450, 450, 50);
            AddBlockerBreakable(400, 300, 100);
            AddBlockerBreakable(600, 100, 100);
            AddBlockerBreakable(700, 700, 100);
            AddBlockerBreakable(200, -400, 100);
            AddBlockerBreakable(350, -450, 50);
            // The third laser circle is interleaved with the breakables. It matches the CornerLR
            // at (-900, 900) and the AMMO_BOMB added there.
            AddBlockerLaserCircle(-900, 900, 100);
            AddBlockerBreakable(-550, 450, 50);
            AddBlockerBreakable(650, -750, 50);
            AddBlockerBreakable(-300, -600, 100);
            AddBlockerBreakable(-700, -700, 100);
            AddBlockerBreakable(400, 100, 100);
            AddBlockerBreakable(-750, 50, 50);
            AddBlockerBreakable(-850, 250, 50);
            AddBlockerBreakable(-850, 550, 50);
            AddBlockerBreakable(-750, 550, 50);
            AddBlockerBreakable(-650, 550, 50);
            AddBlockerBreakable(-350, 350, 50);
            AddBlockerBreakable(-50, 350, 50);
            AddBlockerBreakable(250, 350, 50);
            AddBlockerBreakable(150, 350, 50);
            AddBlockerBreakable(100, 700, 100);
            AddBlockerBreakable(-150, 750, 50);
            AddBlockerBreakable(-50, 650, 50);
            AddBlockerBreakable(-50, 750, 50);
            AddBlockerBreakable(850, 650, 50);
            AddBlockerBreakable(950, 550, 50);
            AddBlockerBreakable(950, 350, 50);
            AddBlockerBreakable(850, 350, 50);
            AddBlockerBreakable(950, 150, 50);
            AddBlockerBreakable(850, 50, 50);
            AddBlockerBreakable(650, 250, 50);
            AddBlockerBreakable(650, 350, 50);
            AddBlockerBreakable(550, 350, 50);
            AddBlockerBreakable(850, 750, 50);
            AddBlockerBreakable(350, -150, 50);
            AddBlockerBreakable(750, -250, 50);
            AddBlockerBreakable(-900, 700, 100);
            AddBlockerBreakable(750, -550, 50);
            AddBlockerBreakable(750, -650, 50);
            AddBlockerBreakable(650, -950, 50);
            AddBlockerBreakable(450, -950, 50);
            AddBlockerBreakable(250, -950, 50);
            AddBlockerBreakable(150, -950, 50);
            AddBlockerBreakable(-150, -650, 50);
            AddBlockerBreakable(-350, -450, 50);
            AddBlockerBreakable(-200, -400, 100);
            AddBlockerBreakable(-350, -350, 50);
            AddBlockerBreakable(-350, -150, 50);
            AddBlockerBreakable(-350, 150, 50);
            AddBlockerBreakable(-350, 50, 50);
            AddBlockerBreakable(-450, -650, 50);
            AddBlockerBreakable(-650, -850, 50);
            AddBlockerBreakable(-550, -950, 50);
            AddBlockerBreakable(-750, -950, 50);
            AddBlockerBreakable(-350, -850, 50);

            // All circles have size 100 and sit on multiples of 100. The four at (-200, 200),
            // (200, 200), (200, -200) and (-200, -200) mark the corners of the ring around the
            // origin.
            AddBlockerCircle(-700, 700, 100, false);
            AddBlockerCircle(-700, 400, 100, false);
            AddBlockerCircle(-200, 200, 100, false);
            AddBlockerCircle(200, 200, 100, false);
            AddBlockerCircle(200, -200, 100, false);
            AddBlockerCircle(-200, -200, 100, false);
            AddBlockerCircle(-300, 500, 100, false);
            AddBlockerCircle(300, 500, 100, false);
            AddBlockerCircle(800, 500, 100, false);
            AddBlockerCircle(700, 900, 100, false);
            AddBlockerCircle(-500, 100, 100, false);
            AddBlockerCircle(-500, -500, 100, false);
            AddBlockerCircle(-500, -800, 100, false);
            AddBlockerCircle(0, -800, 100, false);
            AddBlockerCircle(900, -700, 100, false);
            AddBlockerCircle(500, -800, 100, false);
            AddBlockerCircle(500, -100, 100, false);
            AddBlockerCircle(800, 200, 100, false);
            AddBlockerCircle(-800, -100, 100, false);
            AddBlockerCircle(500, -300, 100, false);
            AddBlockerCircle(500, -600, 100, false);

            // Tall and Wide keep the Level45 argument order, with 100 as the thickness. In the
            // ring, the Tall sides at x = -200 and 200 pass true, while the Wide sides at y = -200
            // and 200 pass false.
            AddBlockerTall(-700, 875, 100, 175, false);
            AddBlockerTall(-200, 0, 100, 200, true);
            AddBlockerWide(0, -200, 200, 100, false);
            AddBlockerTall(200, 0, 100, 200, true);
            AddBlockerWide(0, 200, 200, 100, false);
            AddBlockerWide(0, 500, 300, 100, true);
            AddBlockerTall(-300, 775, 100, 275, false);
            AddBlockerTall(300, 775, 100, 275, false);
            AddBlockerWide(550, 500, 250, 100, false);
            AddBlockerTall(700, 975, 100, 75, false);
            AddBlockerTall(-500, -200, 100, 300, false);
            AddBlockerWide(-775, -500, 275, 100, false);
            AddBlockerTall(0, -525, 100, 275, false);
            AddBlockerWide(975, -700, 75, 100, false);
            AddBlockerWide(250, -800, 250, 100, false);
            AddBlockerTall(500, -200, 100, 100, false);
            AddBlockerWide(775, -100, 275, 100, false);
            AddBlockerTall(500, -700, 100, 100, false);

            AddBlockerCornerLL(-500, 900, 100, false);
            AddBlockerCornerLR(-900, 900, 100, false);
            // All four corner kinds are placed at the same point, (0, 0), each with true. The
            // GOLD_LARGE item below is placed at that same point.
            AddBlockerCornerLL(0, 0, 100, true);
            AddBlockerCornerUL(0, 0, 100, true);
            AddBlockerCornerUR(0, 0, 100, true);
            AddBlockerCornerLR(0, 0, 100, true);
            // These two true corners, at x = -100 and 100 on y = 700, flank the Wide piece at (0,
            // 500) that also passes true.
            AddBlockerCornerUL(-100, 700, 100, true);
            AddBlockerCornerUR(100, 700, 100, true);
            // LL and LR are both placed at (-500, 900), and again at (500, 900), which gives two
            // corner kinds at one point.
            AddBlockerCornerLR(-500, 900, 100, false);
            AddBlockerCornerLR(100, 900, 100, false);
            AddBlockerCornerLL(-100, 900, 100, false);
            AddBlockerCornerLL(500, 900, 100, false);
            AddBlockerCornerLR(500, 900, 100, false);
            AddBlockerCornerUL(500, 700, 100, false);
            AddBlockerCornerLL(900, 900, 100, false);
            AddBlockerCornerLR(-200, -400, 100, false);
            AddBlockerCornerUL(-900, -300, 100, false);
            AddBlockerCornerLL(-900, -700, 100, false);
            AddBlockerCornerUR(-700, -300, 100, false);
            AddBlockerCornerUR(900, -500, 100, false);
            AddBlockerCornerLR(900, -900, 100, false);
            AddBlockerCornerLL(200, -400, 100, false);
            AddBlockerCornerUL(200, -600, 100, false);
            AddBlockerCornerUR(300, -600, 100, false);
            AddBlockerCornerLR(900, -300, 100, false);
            AddBlockerCornerUR(900, 100, 100, false);
            AddBlockerCornerLL(700, -300, 100, false);

            // Centred at y = -450, the midpoint of the circles at (500, -300) and (500, -600),
            // which are 300 apart along x = 500.
            AddBlockerFakeTall(500, -450, 100, 150);

            // Uses the same third argument, 6, as Level45's start.
            PlayerStart(850, -350, 6);
            // Several items below share coordinates with corner pieces: GOLD_LARGE at (300, -600)
            // with UR, GOLD_LARGE at (200, -600) with UL, and the UPGRADE_STATION at (900, -500)
            // with UR.
            AddItem(0, 900, ItemType.AMMO_BOMB, false);
            AddItem(100, 900, ItemType.GOLD_LARGE, false);
            AddItem(-100, 900, ItemType.GOLD_LARGE, false);
            AddItem(-500, 900, ItemType.GOLD_MED, false);
            AddItem(-500, 800, ItemType.GOLD_MED, false);
            AddItem(500, 800, ItemType.GOLD_MED, false);
            AddItem(500, 900, ItemType.GOLD_MED, false);
            AddItem(500, 700, ItemType.GOLD_MED, false);
            AddItem(-500, 700, ItemType.GOLD_MED, false);
            AddItem(0, -950, ItemType.GOLD_MED, false);
            AddItem(0, 0, ItemType.GOLD_LARGE, false);
            AddItem(900, 900, ItemType.AMMO_BOMB, false);
            AddItem(900, -900, ItemType.AMMO_BOMB, false);
            AddItem(300, -600, ItemType.GOLD_LARGE, false);
            //LEFT
            AddItem(-900, -700, ItemType.AMMO_DRONE, false);
            // With the line above, five drones step down 50 in y from -700 to -900 while x
            // alternates between -900 and -950. The run starts on the LL corner at (-900, -700).
            AddItem(-950, -750, ItemType.AMMO_DRONE, false);
            AddItem(-900, -800, ItemType.AMMO_DRONE, false);
            AddItem(-950, -850, ItemType.AMMO_DRONE, false);
            AddItem(-900, -900, ItemType.AMMO_DRONE, false);
            //MID
            AddItem(-900, -300, ItemType.AMMO_DRONE, false);
            // With the line above, five drones step 50 in x from -900 to -700 while y alternates
            // between -300 and -350. The ends sit on the UL corner at (-900, -300) and the UR
            // corner at (-700, -300).
            AddItem(-850, -350, ItemType.AMMO_DRONE, false);
            AddItem(-800, -300, ItemType.AMMO_DRONE, false);
            AddItem(-750, -350, ItemType.AMMO_DRONE, false);
            AddItem(-700, -300, ItemType.AMMO_DRONE, false);



            // Shares (200, -600) with the UL corner piece, beside the GOLD_LARGE at (300, -600) on
            // the UR corner.
            AddItem(200, -600, ItemType.GOLD_LARGE, false);
            AddItem(900, -500, ItemType.UPGRADE_STATION, false);
            AddItem(-900, 900, ItemType.AMMO_BOMB, false);
            // These two GOLD_MED items sit at x = -900, 50 above and below y = 400, the row of the
            // circle at (-700, 400).
            AddItem(-900, 450, ItemType.GOLD_MED, false);
            AddItem(-900, 350, ItemType.GOLD_MED, false);

        }
    }
}
