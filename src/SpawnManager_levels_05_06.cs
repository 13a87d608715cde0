/*
 * Builds two fixed level layouts, Level05 and Level06, for the partial SpawnManager class by
 * calling its own placement helpers with hard-coded positions. Each method calls SetLevelSize
 * first, then places blockers (lasers, breakables, circles, tall and wide boxes, corner pieces),
 * enemies, a player start and items. There are no loops or branches, so a layout changes only by
 * editing the literal arguments. Neither method keeps state of its own; whatever is built lives in
 * the helpers. In both levels a trailing true is passed on selected enemies and items, most of
 * them marked clutter.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {

        /// <summary>
        /// Runs in one pass: SetLevelSize, then all blockers, then enemies, then PlayerStart, then
        /// items. Level06 calls PlayerStart partway through its items, so only SetLevelSize coming
        /// first is common to both levels.
        /// </summary>
        public void Level05()
        {
            // Every position passed in Level05 lies within ±1400 on x and ±800 on y, the first two
            // values given here. New placements should stay inside that range to match the rest of
            // the layout.
            SetLevelSize(1400, 800, 50);

            // The laser is centred at y -550, midway between the circles at (-850, -350) and
            // (-850, -750). Small tall boxes sit at y -300 and -800 just past those circles, so
            // this column of pieces should be moved together.
            AddBlockerLaserTall(-850, -550, 15, 150);
            // Every breakable here uses size 50 and a centre on odd multiples of 50, the same
            // lattice used by the circles and corner pieces below. Keep new pieces on it so they
            // line up with their neighbours.
            AddBlockerBreakable(50, -450, 50);
            AddBlockerBreakable(1350, 350, 50);
            AddBlockerBreakable(-150, -650, 50);
            AddBlockerBreakable(-150, -450, 50);
            AddBlockerBreakable(-150, -350, 50);
            AddBlockerBreakable(50, -650, 50);
            AddBlockerBreakable(150, -350, 50);
            AddBlockerBreakable(50, -550, 50);
            AddBlockerBreakable(-450, -550, 50);
            // This laser is centred at y 300, midway between the circles at (-50, -50) and (-50,
            // 650) on the same x. The tall boxes at (-50, 750) and (-50, -200) extend that column.
            AddBlockerLaserTall(-50, 300, 15, 300);
            AddBlockerBreakable(-450, -750, 50);
            AddBlockerBreakable(350, -50, 50);
            AddBlockerBreakable(450, -150, 50);
            AddBlockerBreakable(350, -150, 50);
            AddBlockerBreakable(650, -50, 50);
            AddBlockerBreakable(450, 650, 50);
            AddBlockerBreakable(350, 750, 50);
            AddBlockerBreakable(550, 750, 50);
            AddBlockerBreakable(650, 650, 50);
            AddBlockerBreakable(550, 650, 50);
            AddBlockerBreakable(-650, 50, 50);
            AddBlockerBreakable(-650, 150, 50);
            AddBlockerBreakable(-750, 150, 50);
            AddBlockerBreakable(-450, 350, 50);
            // The breakables from here to the end of the run, together with the one at (1350,
            // 350), form a block at x 1050–1350, y 250–550. It sits next to the mines at (1200,
            // 600) and (1300, 600) and the GOLD_LARGE at (1250, 700).
            AddBlockerBreakable(1150, 450, 50);
            AddBlockerBreakable(1050, 550, 50);
            AddBlockerBreakable(1050, 350, 50);
            AddBlockerBreakable(1050, 450, 50);
            AddBlockerBreakable(1250, 350, 50);
            AddBlockerBreakable(1150, 250, 50);
            AddBlockerBreakable(1050, 250, 50);
            AddBlockerBreakable(1250, 250, 50);

            // Every circle in Level05 uses size 50. Many of them pair with a tall box or corner
            // piece at the same x, such as (-1150, -450) with the tall box at (-1150, -350).
            AddBlockerCircle(1050, -250, 50);
            AddBlockerCircle(-1150, -450, 50);
            AddBlockerCircle(-1150, -650, 50);
            AddBlockerCircle(-850, -350, 50);
            AddBlockerCircle(-850, -750, 50);
            AddBlockerCircle(-50, 650, 50);
            AddBlockerCircle(250, 50, 50);
            AddBlockerCircle(-50, -750, 50);
            AddBlockerCircle(-50, -350, 50);
            AddBlockerCircle(-850, 350, 50);
            AddBlockerCircle(1050, -650, 50);
            AddBlockerCircle(750, -450, 50);
            AddBlockerCircle(750, -650, 50);
            AddBlockerCircle(1050, -450, 50);
            AddBlockerCircle(350, -550, 50);
            AddBlockerCircle(1050, -50, 50);
            AddBlockerCircle(1050, 650, 50);
            AddBlockerCircle(-550, 650, 50);
            AddBlockerCircle(450, 550, 50);
            AddBlockerCircle(750, 50, 50);
            AddBlockerCircle(750, 550, 50);
            AddBlockerCircle(-550, 350, 50);
            AddBlockerCircle(-1150, 650, 50);
            AddBlockerCircle(-850, 50, 50);
            AddBlockerCircle(-1150, 50, 50);
            AddBlockerCircle(-1150, 350, 50);
            AddBlockerCircle(-50, -50, 50);
            AddBlockerCircle(1250, -50, 50);

            AddBlockerTall(-50, 750, 50, 100);
            AddBlockerTall(-1150, -350, 50, 100);
            AddBlockerTall(-1150, -750, 50, 100);

            // This is the longest piece in Level05. The corner pieces at y -150 and the tall box
            // at (-50, -200) are placed along its row, so changing its centre or length means
            // rechecking those neighbours.
            AddBlockerWide(-200, -250, 1250, 50);
            AddBlockerTall(-50, -200, 50, 150);
            AddBlockerTall(-50, -800, 50, 50);
            AddBlockerTall(-850, -300, 50, 50);
            AddBlockerTall(-850, -800, 50, 50);
            AddBlockerTall(-550, 50, 50, 300);
            AddBlockerTall(750, -350, 50, 100);
            AddBlockerTall(750, -750, 50, 100);
            AddBlockerTall(1050, -150, 50, 100);
            AddBlockerTall(1050, 750, 50, 100);
            AddBlockerTall(1050, -550, 50, 100);
            AddBlockerTall(-550, 750, 50, 100);
            AddBlockerWide(500, 50, 250, 50);
            AddBlockerWide(600, 550, 150, 50);
            AddBlockerTall(450, 300, 50, 250);
            AddBlockerTall(-850, 200, 50, 150);
            AddBlockerTall(-1150, 200, 50, 150);
            AddBlockerTall(-1150, 750, 50, 100);

            // This trio at y -350 sits beside the tall box at (-1150, -350), near the upgrade
            // station placed at (-1300, -400). Every corner piece in Level05 uses size 50.
            AddBlockerCornerLR(-1250, -350, 50);
            AddBlockerCornerLL(-1350, -350, 50);
            AddBlockerCornerLL(-1050, -350, 50);

            AddBlockerCornerUR(-650, -150, 50);
            AddBlockerCornerUL(-450, -150, 50);
            AddBlockerCornerUL(50, -150, 50);
            AddBlockerCornerUR(-150, -150, 50);
            AddBlockerCornerLR(-650, 750, 50);
            AddBlockerCornerLL(-450, 750, 50);
            AddBlockerCornerLL(550, 450, 50);
            AddBlockerCornerLL(1150, 750, 50);
            AddBlockerCornerLL(50, 750, 50);
            AddBlockerCornerUR(950, -150, 50);
            AddBlockerCornerUL(850, -750, 50);
            AddBlockerCornerUL(50, -750, 50);
            AddBlockerCornerUL(-750, -750, 50);
            AddBlockerCornerUL(-1050, -750, 50);
            AddBlockerCornerUR(-1250, -750, 50);
            AddBlockerCornerUR(-950, -750, 50);
            AddBlockerCornerUR(-150, -750, 50);
            AddBlockerCornerUR(650, -750, 50);
            AddBlockerCornerLR(650, -350, 50);
            AddBlockerCornerLR(-150, -350, 50);
            AddBlockerCornerLL(850, -350, 50);
            AddBlockerCornerLL(50, -350, 50);
            AddBlockerCornerLR(-950, -350, 50);
            AddBlockerCornerLR(-150, 750, 50);
            AddBlockerCornerLR(950, 750, 50);
            AddBlockerCornerUL(550, 150, 50);
            AddBlockerCornerUR(350, 150, 50);
            AddBlockerCornerUL(-1350, -150, 50);
            AddBlockerCornerLR(-1250, 750, 50);
            AddBlockerCornerLL(-1050, 750, 50);
            AddBlockerCornerLL(-750, -350, 50);


            // The third argument takes only 0, 2, 4 or 6 in this level, and every MINE gets 0. The
            // SWARM pairs at x +600 and -300 repeat the same two rows, y -400 and -700.
            AddEnemy(+600, -400, 6, EnemyType.SWARM);
            AddEnemy(+600, -700, 6, EnemyType.SWARM);
            AddEnemy(-300, -400, 6, EnemyType.SWARM);
            AddEnemy(-300, -700, 6, EnemyType.SWARM);

            AddEnemy(-300, +300, 6, EnemyType.SWARM);
            AddEnemy(-300, +500, 6, EnemyType.SWARM);

            AddEnemy(+1200, +600, 0, EnemyType.MINE); // bottom right mines

            AddEnemy(-1300, +700, 0, EnemyType.SWARM); // bottom left

            // The TANK entries use 2 or 4 as the third argument, while most SWARM and WARPER
            // entries use 6.
            AddEnemy(+800, +300, 2, EnemyType.TANK);

            AddEnemy(-700, +300, 4, EnemyType.TANK);

            AddEnemy(-300, +100, 6, EnemyType.SWARM);

            AddEnemy(-1000, +300, 4, EnemyType.TANK);
            AddEnemy(-1300, +300, 4, EnemyType.TANK);

            // In Level05 the trailing true is passed only on entries with a clutter comment or
            // under the hidden replenish note.
            AddEnemy(+450, -550, 6, EnemyType.WARPER, true); // clutter
            AddEnemy(+1300, +600, 0, EnemyType.MINE);

            AddEnemy(+900, -400, 0, EnemyType.MINE); // right of top area
            AddEnemy(+900, -700, 0, EnemyType.MINE); // right of top area

            AddEnemy(+700, +200, 0, EnemyType.MINE);
            AddEnemy(+700, +400, 0, EnemyType.MINE);

            AddEnemy(+1250, +500, 0, EnemyType.SWARM);

            AddEnemy(1150, -550, 6, EnemyType.WARPER, true);  // clutter
            AddEnemy(+200, +300, 6, EnemyType.WARPER, true);  // clutter
            AddEnemy(-850, +700, 0, EnemyType.WARPER, true);  // clutter


            // The third argument is 4 here and 0 in Level06. The start at (-1350, -750) is the
            // lowest x and y used by any enemy or item position in this level.
            PlayerStart(-1350, -750, 4);

            AddItem(-1300, -400, ItemType.UPGRADE_STATION);

            // These four drones form a diamond at ±50 around (-1000, -700). The two flagged drones
            // at (-1050, -600) and (-950, -600) sit at y -600 just beside it.
            AddItem(-1050, -700, ItemType.AMMO_DRONE);
            AddItem(-1000, -750, ItemType.AMMO_DRONE);
            AddItem(-950, -700, ItemType.AMMO_DRONE);
            AddItem(-1000, -650, ItemType.AMMO_DRONE);

            AddItem(-1000, -400, ItemType.AMMO_KEY);

            AddItem(+900, +700, ItemType.HEALTH);

            // Level05 places two AMMO_KEY items, this one and the one at (-1000, -400) near the
            // start.
            AddItem(+600, +300, ItemType.AMMO_KEY);

            AddItem(-700, -100, ItemType.EXIT);



            AddItem(+300, +200, ItemType.AMMO_BOMB);
            AddItem(+300, +400, ItemType.HINT);

            AddItem(+1300, -700, ItemType.HEALTH);
            AddItem(-400, +700, ItemType.HEALTH);
            AddItem(+1250, +700, ItemType.GOLD_LARGE);

            AddItem(-200, +700, ItemType.HEALTH);


            AddItem(-1050, -600, ItemType.AMMO_DRONE, true); // clutter
            AddItem(-950, -600, ItemType.AMMO_DRONE, true); // clutter

            // hidden replenish
            AddItem(+900, -100, ItemType.HEALTH, true);
            AddItem(+100, +700, ItemType.HEALTH, true);

            AddItem(-300, -100, ItemType.GOLD_LARGE);

            // The space in "- 700" is only a unary minus, so the value is -700, as on the other
            // lines.
            AddItem(- 700, +700, ItemType.GOLD_MED);

            AddItem(-1300, +100, ItemType.GOLD_MED);
            AddItem(-1000, +100, ItemType.GOLD_MED);
            AddItem(-1000, +700, ItemType.GOLD_MED);
        
        }


        /// <summary>
        /// Builds Level06 in the same way but with float literals, placing PlayerStart in the
        /// middle of the item list rather than after the enemies.
        /// </summary>
        public void Level06()
        {
            // Every position passed in Level06 lies within ±1200 on x and ±1000 on y, the first
            // two values given here.
            SetLevelSize(1200, 1000, 50);

            // Both lasers are centred at x -800, midway between the circles at x -950 and the tall
            // boxes at x -650. The BULK at (-800, 600) sits between the two lasers, and another
            // BULK is placed at (-800, 900).
            AddBlockerLaserWide(-800, 450, 100, 15);
            AddBlockerLaserWide(-800, 750, 100, 15);

            // The trigger shares its centre with the GOLD_LARGE placed at (-250, 600). Its y is
            // 150 less than the flagged wide blocker at (-250, 750).
            AddTrigger(-250, 600, 100, 100);


            AddBlockerCircle(-950.0f, 750.0f, 50.0f);
            AddBlockerCircle(-650.0f, -750.0f, 50.0f);
            AddBlockerCircle(-950.0f, -750.0f, 50.0f);
            AddBlockerCircle(-950.0f, 150.0f, 50.0f);
            AddBlockerCircle(-950.0f, -150.0f, 50.0f);
            
            AddBlockerCircle(-350.0f, -750.0f, 50.0f);
            AddBlockerCircle(50.0f, -750.0f, 50.0f);
            AddBlockerCircle(350.0f, -750.0f, 50.0f);
            AddBlockerCircle(-950.0f, 450.0f, 50.0f);
            AddBlockerCircle(950.0f, -750.0f, 50.0f);
            AddBlockerCircle(-350.0f, -150.0f, 50.0f);
            AddBlockerCircle(-150.0f, -150.0f, 50.0f);            
            AddBlockerCircle(650.0f, -150.0f, 50.0f);

            
            AddBlockerCircle(-950.0f, -450.0f, 50.0f);
            AddBlockerCircle(950.0f, 150.0f, 50.0f);
            AddBlockerCircle(-150.0f, 150.0f, 50.0f);
            AddBlockerCircle(-350.0f, 150.0f, 50.0f);
            AddBlockerCircle(-650.0f, 750.0f, 50.0f);
            AddBlockerCircle(-450.0f, 750.0f, 50.0f);
            AddBlockerCircle(-50.0f, 750.0f, 50.0f);
            AddBlockerCircle(350.0f, 750.0f, 50.0f);
            AddBlockerCircle(650.0f, 750.0f, 50.0f);
            AddBlockerCircle(950.0f, 750.0f, 50.0f);
            // This is the only circle in either level not sized 50. The clutter fighters at (250,
            // -350) and (250, 50) sit 200 units either side of its centre on the same x.
            AddBlockerCircle(250.0f, -150.0f, 150.0f);

            AddBlockerCircle(950.0f, 450.0f, 50.0f);
            AddBlockerCircle(950.0f, -450.0f, 50.0f);
            AddBlockerCircle(350.0f, -450.0f, 50.0f);
            AddBlockerCircle(-150.0f, 450.0f, 50.0f);
            AddBlockerCircle(350.0f, 450.0f, 50.0f);
            AddBlockerCircle(150.0f, 450.0f, 50.0f);
            AddBlockerCircle(-350.0f, -450.0f, 50.0f);
            AddBlockerCircle(-350.0f, 450.0f, 50.0f);
            AddBlockerCircle(150.0f, 750.0f, 50.0f);


            // This is the longest tall piece in Level06. The player start, the upgrade station and
            // the drone cluster all lie at x below -650, on one side of it.
            AddBlockerTall(-650.0f, 0.0f, 50.0f, 750);
            AddBlockerWide(-800.0f, -750.0f, 150.0f, 50);
            AddBlockerTall(650.0f, 900.0f, 50.0f, 150);
            AddBlockerTall(950.0f, -300.0f, 50.0f, 150);
            AddBlockerWide(-1100.0f, 450.0f, 150.0f, 50);
            AddBlockerTall(-650.0f, 900.0f, 50.0f, 150);
            AddBlockerWide(1100.0f, -750.0f, 150.0f, 50);
            AddBlockerWide(1100.0f, 750.0f, 150.0f, 50);
            AddBlockerWide(1100.0f, 150.0f, 150.0f, 50);
            AddBlockerWide(950.0f, -150.0f, 300.0f, 50);
            AddBlockerWide(650.0f, 450.0f, 300.0f, 50);
            AddBlockerWide(650.0f, -450.0f, 300.0f, 50);
            AddBlockerWide(250.0f, 150.0f, 400.0f, 50);
            AddBlockerTall(-150.0f, -600.0f, 50.0f, 450);
            AddBlockerWide(-50.0f, -750.0f, 100.0f, 50);
            AddBlockerTall(350.0f, -600.0f, 50.0f, 150);
            AddBlockerWide(-500.0f, -150.0f, 150.0f, 50);
            AddBlockerTall(-350.0f, 300.0f, 50.0f, 150);
            AddBlockerWide(50.0f, 750.0f, 100.0f, 50);
            AddBlockerWide(-1100.0f, 750.0f, 150.0f, 50);
            AddBlockerWide(500.0f, 750.0f, 150.0f, 50);
            AddBlockerTall(150.0f, 900.0f, 50.0f, 150);
            AddBlockerTall(650.0f, 150.0f, 50.0f, 300);
            AddBlockerWide(-1100.0f, -150.0f, 150.0f, 50);
            AddBlockerTall(-350.0f, -600.0f, 50.0f, 150);
            AddBlockerWide(-550.0f, 750.0f, 100.0f, 50);

            // This is the only blocker in the file given a trailing true. It shares its x centre
            // with the trigger and the GOLD_LARGE at (-250, 600).
            AddBlockerWide(-250.0f, 750.0f, 200.0f, 50, true);
            AddBlockerTall(150.0f, 300.0f, 50.0f, 150);
            

            // Every corner piece in Level06 uses size 50, and many sit at x ±1150 or y ±950, the
            // outermost lattice positions inside the ±1200 by ±1000 range.
            AddBlockerCornerUL(-1150.0f, 850.0f, 50.0f);
            AddBlockerCornerUL(-50.0f, -650.0f, 50.0f);
            AddBlockerCornerUL(-50.0f, -950.0f, 50.0f);
            AddBlockerCornerUR(-750.0f, -650.0f, 50.0f);


            AddBlockerCornerUL(750.0f, -50.0f, 50.0f);
            AddBlockerCornerLL(1050.0f, -250.0f, 50.0f);

            AddBlockerCornerUL(-550.0f, 850.0f, 50.0f);
            AddBlockerCornerLL(-1150.0f, 650.0f, 50.0f);
            AddBlockerCornerUR(50.0f, 250.0f, 50.0f);
            AddBlockerCornerUL(-1150.0f, 550.0f, 50.0f);
            AddBlockerCornerLL(-1150.0f, 350.0f, 50.0f);
            AddBlockerCornerLL(450.0f, -550.0f, 50.0f);
            AddBlockerCornerLL(750.0f, 950.0f, 50.0f);
            AddBlockerCornerLL(250.0f, 950.0f, 50.0f);
            AddBlockerCornerLL(-550.0f, 950.0f, 50.0f);
            AddBlockerCornerLL(-50.0f, -850.0f, 50.0f);
            AddBlockerCornerUR(-250.0f, -950.0f, 50.0f);
            AddBlockerCornerUR(1150.0f, -650.0f, 50.0f);
            AddBlockerCornerUR(1150.0f, -50.0f, 50.0f);
            AddBlockerCornerUR(1150.0f, 250.0f, 50.0f);
            AddBlockerCornerUR(1150.0f, 850.0f, 50.0f);
            AddBlockerCornerUR(550.0f, 850.0f, 50.0f);
            AddBlockerCornerUR(550.0f, 250.0f, 50.0f);
            AddBlockerCornerLR(-750.0f, 950.0f, 50.0f);
            AddBlockerCornerLR(550.0f, 350.0f, 50.0f);
            AddBlockerCornerLR(1150.0f, 650.0f, 50.0f);
            AddBlockerCornerLL(750.0f, 350.0f, 50.0f);
            AddBlockerCornerLR(1150.0f, 50.0f, 50.0f);
            AddBlockerCornerLR(1150.0f, -250.0f, 50.0f);
            AddBlockerCornerLR(1150.0f, -850.0f, 50.0f);
            AddBlockerCornerLR(550.0f, 50.0f, 50.0f);
            AddBlockerCornerLR(50.0f, 950.0f, 50.0f);
            AddBlockerCornerLR(550.0f, 950.0f, 50.0f);
            AddBlockerCornerLL(-550.0f, -250.0f, 50.0f);
            AddBlockerCornerUL(-550.0f, -50.0f, 50.0f);
            AddBlockerCornerUR(50.0f, 850.0f, 50.0f);
            AddBlockerCornerUL(-1150.0f, -50.0f, 50.0f);
            AddBlockerCornerLL(-1150.0f, -250.0f, 50.0f);
            AddBlockerCornerLL(-550.0f, 650.0f, 50.0f);
            AddBlockerCornerUL(250.0f, 250.0f, 50.0f);
            AddBlockerCornerUR(850.0f, -350.0f, 50.0f);
            AddBlockerCornerLR(850.0f, -250.0f, 50.0f);

            // Every MINE in Level06 passes 0 as the third argument. Five of them, at x 200, 500,
            // 600, 700 and 800, share the row y -750.
            AddEnemy((-500.0f), (600.0f), 0, EnemyType.MINE);
            AddEnemy((700.0f), (-750.0f), 0, EnemyType.MINE);
            AddEnemy((600.0f), (-750.0f), 0, EnemyType.MINE);

            AddEnemy((1100.0f), (450.0f), 0, EnemyType.MINE);
            AddEnemy((-800.0f), (600.0f), 0, EnemyType.BULK);
            AddEnemy((0.0f), (600.0f), 0, EnemyType.MINE);
            AddEnemy((0.0f), (-150.0f), 0, EnemyType.MINE);
            AddEnemy((500.0f), (-150.0f), 0, EnemyType.MINE);
            AddEnemy((1100.0f), (-450.0f), 0, EnemyType.MINE);
            AddEnemy((-800.0f), (900.0f), 0, EnemyType.BULK);
            AddEnemy((800.0f), (-750.0f), 0, EnemyType.MINE);
            AddEnemy((500.0f), (-750.0f), 0, EnemyType.MINE);
            AddEnemy((-500.0f), (150.0f), 0, EnemyType.MINE);

            // The BULK entries here use 6, unlike the two BULK next to the lasers, which use 0.
            AddEnemy((300.0f), (300.0f), 6, EnemyType.BULK);
            AddEnemy((300.0f), (900.0f), 6, EnemyType.BULK);
            AddEnemy((500.0f), (0.0f), 6, EnemyType.BULK);
            AddEnemy((1100.0f), (-600.0f), 6, EnemyType.BULK);
            AddEnemy((-300.0f), (-300.0f), 6, EnemyType.BULK);
            AddEnemy((800.0f), (750.0f), 0, EnemyType.MINE);            
            AddEnemy((-400.0f), (900.0f), 2, EnemyType.SWARM);
            AddEnemy((-100.0f), (900.0f), 6, EnemyType.SWARM);
            AddEnemy((800.0f), (150.0f), 0, EnemyType.MINE);
            AddEnemy((200.0f), (-750.0f), 0, EnemyType.MINE);

            AddEnemy((350.0f), (-900.0f), 6, EnemyType.BULK);

            // In Level06 every enemy given a trailing true carries a clutter comment. All of them
            // are FIGHTER except one SWARM.
            AddEnemy((-500.0f), (-300.0f), 6, EnemyType.FIGHTER, true); // clutter

            AddEnemy((250.0f), (-350.0f), 6, EnemyType.FIGHTER, true); // clutter
            AddEnemy((250.0f), (50.0f), 6, EnemyType.FIGHTER, true); // clutter
            AddEnemy((1000.0f), (600.0f), 6, EnemyType.FIGHTER, true); // clutter
            AddEnemy((1000.0f), (300.0f), 6, EnemyType.FIGHTER, true); // clutter

            AddEnemy((-250.0f), (900.0f), 6, EnemyType.SWARM, true); // clutter
            AddEnemy((1000.0f), (-600.0f), 6, EnemyType.FIGHTER, true); // clutter

            // This is the only call in the file that passes false explicitly. The other items
            // either omit the flag or pass true.
            AddItem(-850.0f, 200.0f, ItemType.AMMO_DRONE, false);
            AddItem(400.0f, 300.0f, ItemType.AMMO_DRONE, true);
            AddItem(-1100.0f, 900.0f, ItemType.EXIT);
            AddItem(+0.0f, -900.0f, ItemType.HEALTH);
            AddItem(1100.0f, 0.0f, ItemType.AMMO_KEY);
            AddItem(1100.0f, -300.0f, ItemType.AMMO_KEY);
            // The drones at x -850 to -750 and y 50 to 250 form one cluster around (-800, 150),
            // spread across this list. Two of them carry true.
            AddItem(-800f, 150.0f, ItemType.AMMO_DRONE);

            AddItem(400.0f, 900.0f, ItemType.AMMO_DRONE, true);
            AddItem(-300.0f, -900.0f, ItemType.HEALTH, true);
            AddItem(1000.0f, -900.0f, ItemType.GOLD_MED);
            AddItem(-1100.0f, -300.0f, ItemType.HEALTH);
            AddItem(-750.0f, 100.0f, ItemType.AMMO_DRONE);
            // The third argument here is 0. The start at (-1150, 250) lies near the upgrade
            // station at (-1100, 0) and the drone cluster.
            PlayerStart(-1150.0f, 250.0f, 0);
            AddItem(-1100.0f, 0.0f, ItemType.UPGRADE_STATION);
            AddItem(-800.0f, 50.0f, ItemType.AMMO_DRONE, true);
            AddItem(-850.0f, 100.0f, ItemType.AMMO_DRONE);
            AddItem(-800.0f, 250.0f, ItemType.AMMO_DRONE, true);
            AddItem(-1100.0f, 600.0f, ItemType.GOLD_MED);
            AddItem(500.0f, 300.0f, ItemType.AMMO_DRONE);
            AddItem(500.0f, 900.0f, ItemType.AMMO_DRONE);
            AddItem(-1100.0f, -900.0f, ItemType.HINT);
            AddItem(-750.0f, 200.0f, ItemType.AMMO_DRONE);
            AddItem(-500.0f, 900.0f, ItemType.GOLD_MED);
            AddItem(-800.0f, -600.0f, ItemType.AMMO_BOMB);
            AddItem(1100.0f, 900.0f, ItemType.GOLD_MED);
            AddItem(1000.0f, 900.0f, ItemType.GOLD_MED);
            // This GOLD_LARGE shares its centre with the trigger added near the top of Level06.
            AddItem(-250.0f, 600.0f, ItemType.GOLD_LARGE);
            AddItem(800.0f, -300.0f, ItemType.HEALTH);
            // The items at (0, -500), (0, -600) and (0, -900) share x 0. The last of these is the
            // HEALTH item placed earlier.
            AddItem(0.0f, -500.0f, ItemType.GOLD_MED);
            AddItem(0.0f, 900.0f, ItemType.GOLD_MED);
            AddItem(1100.0f, -900.0f, ItemType.GOLD_MED);
            AddItem(-1000.0f, 600.0f, ItemType.GOLD_MED);
            AddItem(0.0f, -600.0f, ItemType.GOLD_MED);           
        }
    }
}
