/*
 * Lays out levels 33 and 34 as two parameterless methods on the partial SpawnManager class, each
 * made entirely of literal calls to placement helpers, with no loops, branches or local variables.
 * Each method calls SetLevelSize first, then places a trigger and blockers, then enemies, then the
 * player start, then items. Positions run from negative to positive on both axes, and every x and
 * y passed is a multiple of 50, the same value as the third SetLevelSize argument. The two methods
 * share no state of their own, and what they build is held by the helpers.
 */
using UnityEngine;

namespace Ralvelia {
    public partial class SpawnManager {

        /// <summary>
        /// Builds level 33: 52 circle blockers, straight and corner pieces, one fake wide piece, 39
        /// enemies, the player start and 19 items, all at fixed coordinates.
        /// </summary>
        public void Level33() {
            // Every placement in this method stays within x from -1650 to 1650 and y from -1150 to
            // 1150, inside the 1700 and 1200 passed here, so changing these sizes means checking
            // the outermost pieces such as the corners at (±1650, ±1050).
            SetLevelSize(1700, 1200, 50);
            // The trigger's centre (-1600, 1100) is the same point as the AMMO_BOMB item placed
            // near the end of this method, so moving one without the other separates them.
            AddTrigger(-1600, 1100, 100, 100);
            // Circles are all radius 50 and sit on odd multiples of 50 (x ending in 50), so
            // adjacent circles 200 apart, such as (-1350, -950) and (-950, -950) with (-1150,
            // -450) elsewhere, leave fixed gaps that the enemy and item positions rely on.
            AddBlockerCircle(-1350, -950, 50, false);
            AddBlockerCircle(250, 950, 50, false);
            AddBlockerCircle(1350, -950, 50, false);
            AddBlockerCircle(-950, -950, 50, false);
            AddBlockerCircle(-150, -950, 50, false);
            AddBlockerCircle(1350, -650, 50, false);
            AddBlockerCircle(-1350, -250, 50, false);
            AddBlockerCircle(-950, 250, 50, false);
            AddBlockerCircle(-1350, 250, 50, false);
            AddBlockerCircle(-1350, 650, 50, false);
            AddBlockerCircle(-550, 250, 50, false);
            AddBlockerCircle(-550, -250, 50, false);
            AddBlockerCircle(-550, -650, 50, false);
            AddBlockerCircle(-1350, -650, 50, false);
            AddBlockerCircle(-150, -450, 50, false);
            AddBlockerCircle(-150, -650, 50, false);
            AddBlockerCircle(-950, -250, 50, false);
            AddBlockerCircle(-150, 250, 50, false);
            AddBlockerCircle(-350, -950, 50, false);
            AddBlockerCircle(-150, -250, 50, false);
            AddBlockerCircle(-350, 950, 50, false);
            AddBlockerCircle(50, 950, 50, false);
            AddBlockerCircle(-550, 950, 50, false);
            AddBlockerCircle(-750, 650, 50, false);
            AddBlockerCircle(-950, 950, 50, false);
            AddBlockerCircle(-750, 450, 50, false);
            AddBlockerCircle(-1550, 450, 50, false);
            AddBlockerCircle(-1550, -650, 50, false);
            AddBlockerCircle(-1150, -450, 50, false);
            AddBlockerCircle(50, 250, 50, false);
            AddBlockerCircle(1350, -250, 50, false);
            AddBlockerCircle(1350, 250, 50, false);
            AddBlockerCircle(1350, 650, 50, false);
            AddBlockerCircle(1350, 950, 50, false);
            AddBlockerCircle(650, 250, 50, false);
            AddBlockerCircle(650, 950, 50, false);
            AddBlockerCircle(650, -250, 50, false);
            AddBlockerCircle(650, -950, 50, false);
            AddBlockerCircle(850, 250, 50, false);
            AddBlockerCircle(1150, 250, 50, false);
            AddBlockerCircle(1150, -250, 50, false);
            AddBlockerCircle(850, -650, 50, false);
            AddBlockerCircle(450, -650, 50, false);
            AddBlockerCircle(1150, -950, 50, false);
            AddBlockerCircle(850, -950, 50, false);
            AddBlockerCircle(850, 650, 50, false);
            AddBlockerCircle(450, 650, 50, false);
            AddBlockerCircle(1150, 650, 50, false);
            AddBlockerCircle(650, -450, 50, false);
            AddBlockerCircle(850, -450, 50, false);
            AddBlockerCircle(1550, -650, 50, false);
            AddBlockerCircle(1550, 650, 50, false);
            // This is the longest straight piece in the level, a 1100-long tall blocker at x = 250
            // that splits the left half of the map from the right.
            AddBlockerTall(250, -150, 50, 1100, false);
            AddBlockerWide(-1550, -950, 200, 50, false);
            AddBlockerWide(1550, -950, 200, 50, false);
            AddBlockerTall(-1350, -450, 50, 200, false);
            AddBlockerTall(-550, -450, 50, 200, false);
            AddBlockerTall(-1350, 450, 50, 200, false);
            AddBlockerWide(-750, 250, 200, 50, false);
            AddBlockerTall(-150, 0, 50, 250, false);
            AddBlockerWide(150, 950, 100, 50, false);
            AddBlockerWide(-1350, 950, 400, 50, false);
            AddBlockerWide(1550, -250, 200, 50, false);
            AddBlockerTall(1150, 0, 50, 250, false);
            AddBlockerWide(1000, -950, 150, 50, false);
            AddBlockerWide(650, 650, 200, 50, false);
            AddBlockerTall(1350, 800, 50, 150, false);
            AddBlockerWide(750, -450, 100, 50, false);
            // This tall piece and the three corner pieces below that pass true form one group
            // around x = -550 at the top edge, and they are the only blockers in this level whose
            // last argument is true.
            AddBlockerTall(-550, 1100, 50, 150, true);
            AddBlockerWide(-450, 950, 100, 50, false);
            // Corner pieces come in pairs that cap the ends of wide blockers, for example UL at
            // (-1650, 1050) and LL at (-1650, 850) bracketing the region around the trigger at
            // (-1600, 1100).
            AddBlockerCornerUL(-1650, 1050, 50, false);
            AddBlockerCornerLL(-1650, 850, 50, false);
            AddBlockerCornerUL(-1650, -850, 50, false);
            AddBlockerCornerLL(-1650, -1050, 50, false);
            AddBlockerCornerLR(150, 850, 50, false);
            AddBlockerCornerUR(150, -1150, 50, false);
            AddBlockerCornerUL(350, -1150, 50, false);
            AddBlockerCornerLR(1650, -1050, 50, false);
            AddBlockerCornerUR(1650, -850, 50, false);
            AddBlockerCornerLR(1650, -350, 50, false);
            AddBlockerCornerUR(1650, -150, 50, false);
            AddBlockerCornerLR(-650, 1150, 50, true);
            AddBlockerCornerLL(-450, 1150, 50, true);
            AddBlockerCornerUL(-450, 1050, 50, true);
            // The fake wide piece takes no boolean and fills the gap in the y = 950 row between
            // the circle at (-350, 950) and the circle at (50, 950), just below the SPINNER at
            // (-400, 1100) and the SWARM at (-150, 1100).
            AddBlockerFakeWide(-150, 950, 200, 50);
            // The third AddEnemy argument in this level is always one of 0, 2, 4 or 6, and the
            // final boolean is true only for the three PULSAR enemies at the end of the list.
            AddEnemy(-1350, 0, 0, EnemyType.FIGHTER, false);
            AddEnemy(-550, 0, 0, EnemyType.FIGHTER, false);
            AddEnemy(-950, 0, 0, EnemyType.FIGHTER, false);
            AddEnemy(-750, 950, 0, EnemyType.FIGHTER, false);
            // SPINNER enemies alternate between 0 and 2 for the third argument here, so (-950,
            // -450) and (-350, -450) share a row but differ in that value.
            AddEnemy(-950, -450, 0, EnemyType.SPINNER, false);
            AddEnemy(-350, -450, 2, EnemyType.SPINNER, false);
            AddEnemy(-550, 650, 2, EnemyType.SPINNER, false);
            AddEnemy(-950, 650, 0, EnemyType.SPINNER, false);
            AddEnemy(-1150, 1150, 0, EnemyType.FIGHTER, false);
            AddEnemy(200, 1100, 0, EnemyType.FIGHTER, false);
            AddEnemy(-1250, 450, 0, EnemyType.SWARM, false);
            AddEnemy(-250, 0, 0, EnemyType.SWARM, false);
            AddEnemy(1050, 0, 0, EnemyType.SWARM, false);
            AddEnemy(1000, -850, 0, EnemyType.SWARM, false);
            AddEnemy(1500, -850, 0, EnemyType.SWARM, false);
            // This FIGHTER sits between the SWARM enemies at (1000, -850) and (1500, -850), in the
            // lower right section where the exit item at (1600, -1100) is placed.
            AddEnemy(1250, -850, 4, EnemyType.FIGHTER, false);
            AddEnemy(1500, -1100, 0, EnemyType.SPINNER, false);
            AddEnemy(1000, -1100, 2, EnemyType.SPINNER, false);
            AddEnemy(850, -850, 4, EnemyType.FIGHTER, false);
            AddEnemy(1550, -350, 4, EnemyType.FIGHTER, false);
            AddEnemy(1250, -350, 4, EnemyType.FIGHTER, false);
            // These four FIGHTERs all pass 6, and they are the only enemies in this level that do,
            // clustered on the right edge around x = 1450 to 1650.
            AddEnemy(1450, 650, 6, EnemyType.FIGHTER, false);
            AddEnemy(1450, 950, 6, EnemyType.FIGHTER, false);
            AddEnemy(1650, 800, 6, EnemyType.FIGHTER, false);
            AddEnemy(1450, 250, 6, EnemyType.FIGHTER, false);
            AddEnemy(450, -250, 2, EnemyType.SPINNER, false);
            AddEnemy(450, 250, 4, EnemyType.SPINNER, false);
            // Six BULK enemies, all passing 4, guard the lower right area between x = 850 and 1350
            // on the way to the exit at (1600, -1100).
            AddEnemy(1150, -1050, 4, EnemyType.BULK, false);
            AddEnemy(1350, -1150, 4, EnemyType.BULK, false);
            AddEnemy(1350, -550, 4, EnemyType.BULK, false);
            AddEnemy(1150, -1150, 4, EnemyType.BULK, false);
            AddEnemy(850, -550, 4, EnemyType.BULK, false);
            AddEnemy(850, -1150, 4, EnemyType.BULK, false);
            AddEnemy(-400, 1100, 0, EnemyType.SPINNER, false);
            AddEnemy(-150, 1100, 0, EnemyType.SWARM, false);
            AddEnemy(400, 1100, 0, EnemyType.FIGHTER, false);
            // Only these three calls pass true as the last argument, one PULSAR each in the left,
            // upper middle and lower right areas.
            AddEnemy(-750, 100, 0, EnemyType.PULSAR, true);
            AddEnemy(650, 800, 4, EnemyType.PULSAR, true);
            AddEnemy(1100, -600, 4, EnemyType.PULSAR, true);
            // The start at (-1650, -1150) is the lower left corner, diagonally across the bottom
            // edge from the exit at (1600, -1100), with the UPGRADE_STATION at (-1600, -800) close
            // by.
            PlayerStart(-1650, -1150, 2);
            AddItem(1600, -1100, ItemType.EXIT, false);
            AddItem(-1600, -800, ItemType.UPGRADE_STATION, false);
            // Six AMMO_DRONE items form a cluster around (-950, -1100), 50 or 100 apart, and two
            // of them, at (-1050, -1150) and (-850, -1150), pass true.
            AddItem(-950, -1050, ItemType.AMMO_DRONE, false);
            AddItem(-950, -1150, ItemType.AMMO_DRONE, false);
            AddItem(-1000, -1100, ItemType.AMMO_DRONE, false);
            AddItem(-1050, -1150, ItemType.AMMO_DRONE, true);
            AddItem(-900, -1100, ItemType.AMMO_DRONE, false);
            AddItem(-850, -1150, ItemType.AMMO_DRONE, true);
            // This AMMO_BOMB shares its position with the trigger added at the top of the method.
            AddItem(-1600, 1100, ItemType.AMMO_BOMB, false);
            // GOLD_LARGE items are spread to corners and edges, such as (100, -1100) and (400,
            // -1100) on either side of the corner pieces at x = 150 and 350.
            AddItem(100, -1100, ItemType.GOLD_LARGE, false);
            AddItem(100, 800, ItemType.GOLD_LARGE, false);
            AddItem(1600, 1100, ItemType.GOLD_LARGE, false);
            AddItem(400, -1100, ItemType.GOLD_LARGE, false);
            AddItem(1600, -100, ItemType.GOLD_LARGE, false);
            // Of the four HEALTH items, only the one at (1450, -650) passes true, mirroring
            // (-1450, -650) on the left side.
            AddItem(750, 250, ItemType.HEALTH, false);
            AddItem(-750, 550, ItemType.HEALTH, false);
            AddItem(-1450, -650, ItemType.HEALTH, false);
            AddItem(1450, -650, ItemType.HEALTH, true);
            AddItem(-1600, 800, ItemType.GOLD_LARGE, false);
        }
        /// <summary>
        /// Builds level 34: a laser piece, one trigger, 66 circle blockers, straight and corner
        /// pieces, 39 enemies, the player start and 23 items, with an EXIT and a BONUS_EXIT both on
        /// the left edge.
        /// </summary>
        public void Level34() {
            // The y size is 1300 here instead of 1200, and pieces reach y = ±1250, such as the
            // corner pieces at (-350, -1250) and (1550, -1250).
            SetLevelSize(1700, 1300, 50);
            // This is the only laser piece in either level, 15 thick and 100 long, placed before
            // the trigger and one column right of the BONUS_EXIT at (-1600, -1200).
            AddBlockerLaserTall(-1450, -1200, 15, 100);
            // The trigger's centre (-1600, -900) matches the AMMO_BOMB item added later, between
            // the wide blockers at y = -750 and y = -1050 that box in that spot on the left edge.
            AddTrigger(-1600, -900, 100, 100);
            // Circles form a grid on x and y values that are odd multiples of 150 (±150, ±450,
            // ±750, ±1050, ±1150 and so on), which leaves lanes along rows such as y = -900, -600,
            // 600 and 900 where many enemies stand.
            AddBlockerCircle(-1450, -1050, 50, false);
            AddBlockerCircle(-1450, -750, 50, false);
            AddBlockerCircle(-1450, 1050, 50, false);
            AddBlockerCircle(-1450, 750, 50, false);
            AddBlockerCircle(-1450, 450, 50, false);
            AddBlockerCircle(1450, 150, 50, false);
            AddBlockerCircle(-1450, -150, 50, false);
            AddBlockerCircle(-1150, -150, 50, false);
            AddBlockerCircle(250, -150, 50, false);
            AddBlockerCircle(1450, -150, 50, false);
            AddBlockerCircle(1150, -150, 50, false);
            AddBlockerCircle(-1450, -450, 50, false);
            AddBlockerCircle(-1150, -450, 50, false);
            AddBlockerCircle(-850, -450, 50, false);
            AddBlockerCircle(-550, -450, 50, false);
            AddBlockerCircle(-250, 450, 50, false);
            AddBlockerCircle(250, 450, 50, false);
            AddBlockerCircle(-250, 1050, 50, false);
            AddBlockerCircle(250, 1050, 50, false);
            AddBlockerCircle(1450, 750, 50, false);
            AddBlockerCircle(1150, 450, 50, false);
            AddBlockerCircle(1150, 1050, 50, false);
            AddBlockerCircle(-1150, 1050, 50, false);
            AddBlockerCircle(-1150, 450, 50, false);
            AddBlockerCircle(1450, -1050, 50, false);
            AddBlockerCircle(1150, -1050, 50, false);
            AddBlockerCircle(-250, -1050, 50, false);
            AddBlockerCircle(250, -1050, 50, false);
            AddBlockerCircle(-1150, -1050, 50, false);
            AddBlockerCircle(-850, 450, 50, false);
            AddBlockerCircle(-550, 450, 50, false);
            AddBlockerCircle(-550, 750, 50, false);
            AddBlockerCircle(-550, 1050, 50, false);
            AddBlockerCircle(-850, 1050, 50, false);
            AddBlockerCircle(-850, 750, 50, false);
            AddBlockerCircle(-1150, 750, 50, false);
            AddBlockerCircle(-250, 750, 50, false);
            AddBlockerCircle(250, 750, 50, false);
            AddBlockerCircle(550, 750, 50, false);
            AddBlockerCircle(550, 450, 50, false);
            AddBlockerCircle(850, 450, 50, false);
            AddBlockerCircle(850, 750, 50, false);
            AddBlockerCircle(850, 1050, 50, false);
            AddBlockerCircle(550, 1050, 50, false);
            AddBlockerCircle(-250, -750, 50, false);
            AddBlockerCircle(-550, -750, 50, false);
            AddBlockerCircle(-850, -750, 50, false);
            AddBlockerCircle(-1150, -750, 50, false);
            AddBlockerCircle(-850, -1050, 50, false);
            AddBlockerCircle(-550, -1050, 50, false);
            AddBlockerCircle(250, -750, 50, false);
            AddBlockerCircle(250, -450, 50, false);
            AddBlockerCircle(550, -450, 50, false);
            AddBlockerCircle(550, -750, 50, false);
            AddBlockerCircle(850, -750, 50, false);
            AddBlockerCircle(850, -450, 50, false);
            AddBlockerCircle(1150, -450, 50, false);
            AddBlockerCircle(1150, -750, 50, false);
            AddBlockerCircle(850, -1050, 50, false);
            AddBlockerCircle(550, -1050, 50, false);
            AddBlockerCircle(1450, -450, 50, false);
            AddBlockerCircle(1450, -750, 50, false);
            AddBlockerCircle(1450, 1050, 50, false);
            AddBlockerCircle(-550, -150, 50, false);
            AddBlockerCircle(1150, 150, 50, false);
            AddBlockerCircle(1450, 450, 50, false);
            // These two wide pieces, with the corner pieces at x = -1650 and -1550, close the left
            // edge pocket that holds the trigger, the EXIT at (-1600, -600) and the AMMO_BOMB at
            // (-1600, -900).
            AddBlockerWide(-1600, -750, 150, 50, false);
            AddBlockerWide(-1600, -1050, 150, 50, false);
            AddBlockerTall(-1450, 1200, 50, 150, false);
            AddBlockerTall(-1450, 600, 50, 150, false);
            // This 1450-wide piece at y = 150 and the wide piece at (-850, -150) both pass true,
            // and together with the tall pieces at x = -250, -550 and -1150 and the corners at y =
            // -50, 50 and 250 they form the group of true-flagged blockers across the middle.
            AddBlockerWide(-300, 150, 1450, 50, true);
            AddBlockerWide(-850, -150, 300, 50, true);
            AddBlockerWide(700, -150, 450, 50, false);
            AddBlockerTall(-1450, -600, 50, 150, false);
            AddBlockerTall(1450, -1200, 50, 150, false);
            AddBlockerTall(1150, -600, 50, 150, false);
            AddBlockerWide(400, -750, 150, 50, false);
            AddBlockerTall(-250, -1200, 50, 150, false);
            AddBlockerWide(-700, -750, 150, 50, false);
            AddBlockerTall(-1150, -900, 50, 150, false);
            AddBlockerTall(250, -600, 50, 150, false);
            AddBlockerTall(-250, 900, 50, 150, false);
            AddBlockerWide(-1000, 1050, 150, 50, false);
            AddBlockerTall(850, 900, 50, 150, false);
            AddBlockerWide(1600, 750, 150, 50, false);
            AddBlockerTall(1450, 900, 50, 150, true);
            AddBlockerTall(1450, 300, 50, 150, false);
            // At 600 long this is the longest tall piece here, crossing the middle band at x =
            // -250 where the true-flagged corners at (-350, 50) and (-150, 50) sit.
            AddBlockerTall(-250, -150, 50, 600, true);
            AddBlockerWide(1600, 1050, 150, 50, false);
            AddBlockerTall(-550, 0, 50, 150, true);
            AddBlockerTall(-1150, 0, 50, 150, true);
            // Corner pieces here mostly pass true when they belong to the middle band (y from -50
            // to 250) or the right edge at x = 1550, and false at the map edges.
            AddBlockerCornerLL(-150, 50, 50, true);
            AddBlockerCornerLR(-350, 50, 50, true);
            AddBlockerCornerUL(-1650, -950, 50, false);
            AddBlockerCornerUL(-1650, -650, 50, false);
            AddBlockerCornerLL(-1650, -850, 50, false);
            AddBlockerCornerUR(-1550, -650, 50, false);
            AddBlockerCornerLL(-1650, -1150, 50, false);
            AddBlockerCornerUR(-350, -1250, 50, false);
            AddBlockerCornerUL(-150, -1250, 50, false);
            AddBlockerCornerUL(1550, -1250, 50, false);
            AddBlockerCornerUR(1350, -1250, 50, false);
            AddBlockerCornerUL(350, -650, 50, false);
            AddBlockerCornerUR(-350, 250, 50, true);
            AddBlockerCornerUL(-150, 250, 50, true);
            AddBlockerCornerUL(1550, 850, 50, true);
            AddBlockerCornerUR(1650, 850, 50, false);
            AddBlockerCornerLR(1650, 650, 50, false);
            AddBlockerCornerLL(-1650, 50, 50, true);
            AddBlockerCornerUL(-1650, 250, 50, true);
            AddBlockerCornerLL(-1350, 1250, 50, false);
            AddBlockerCornerLR(-1550, 1250, 50, false);
            AddBlockerCornerLL(1550, 950, 50, true);
            AddBlockerCornerLR(1650, 950, 50, false);
            AddBlockerCornerUR(1650, 1150, 50, false);
            AddBlockerCornerUR(-650, -50, 50, true);
            AddBlockerCornerUL(-1050, -50, 50, true);
            AddBlockerCornerLL(-1050, 50, 50, true);
            AddBlockerCornerLR(-650, 50, 50, true);
            AddBlockerCornerLR(-1250, 50, 50, true);
            AddBlockerCornerLL(-450, 50, 50, true);
            // Every enemy in this level passes 0, 2, 4 or 6 as the third argument, with 2 used
            // mostly in the lower left, 4 in the lower right and 6 in the upper half and centre.
            AddEnemy(-1000, -750, 2, EnemyType.ROCKET, false);
            AddEnemy(0, 450, 6, EnemyType.ROCKET, false);
            AddEnemy(0, 1050, 6, EnemyType.ROCKET, false);
            AddEnemy(-1000, 600, 6, EnemyType.PULSAR, false);
            AddEnemy(-1000, 900, 6, EnemyType.PULSAR, false);
            AddEnemy(1000, 600, 6, EnemyType.PULSAR, false);
            AddEnemy(1000, 900, 6, EnemyType.PULSAR, false);
            AddEnemy(0, -150, 6, EnemyType.ROCKET, false);
            AddEnemy(0, -1050, 6, EnemyType.ROCKET, false);
            // Four PULSARs sit at (±1300, -1200) and (±1300, -300), symmetric across x = 0, with 2
            // on the left and 4 on the right.
            AddEnemy(-1300, -1200, 2, EnemyType.PULSAR, false);
            AddEnemy(-1300, -300, 2, EnemyType.PULSAR, false);
            AddEnemy(1300, -300, 4, EnemyType.PULSAR, false);
            AddEnemy(1300, -1200, 4, EnemyType.PULSAR, false);
            AddEnemy(1600, 1200, 6, EnemyType.PULSAR, false);
            AddEnemy(-400, 750, 6, EnemyType.FIGHTER, false);
            AddEnemy(700, 750, 6, EnemyType.FIGHTER, false);
            AddEnemy(400, -900, 2, EnemyType.FIGHTER, false);
            AddEnemy(-1000, -900, 2, EnemyType.FIGHTER, false);
            // Four BULKs at (±700, -900) and (±700, -600) mirror each other across x = 0, all
            // passing 2.
            AddEnemy(-700, -900, 2, EnemyType.BULK, false);
            AddEnemy(-700, -600, 2, EnemyType.BULK, false);
            AddEnemy(700, -600, 2, EnemyType.BULK, false);
            AddEnemy(700, -900, 2, EnemyType.BULK, false);
            AddEnemy(400, 600, 6, EnemyType.BULK, false);
            AddEnemy(400, 900, 6, EnemyType.BULK, false);
            AddEnemy(-1300, -1050, 4, EnemyType.BULK, false);
            AddEnemy(-1150, -1200, 2, EnemyType.BULK, false);
            AddEnemy(1600, 0, 6, EnemyType.ROCKET, false);
            AddEnemy(1300, 750, 6, EnemyType.FIGHTER, false);
            AddEnemy(0, -600, 2, EnemyType.FIGHTER, false);
            AddEnemy(-1300, -600, 2, EnemyType.FIGHTER, false);
            AddEnemy(-800, -1200, 2, EnemyType.FIGHTER, false);
            // Three FIGHTERs and two BULKs crowd the band at y = 0 between x = -1000 and -700,
            // between the true-flagged blockers at y = -150 and y = 150, and all five pass 0.
            AddEnemy(-1000, 0, 0, EnemyType.FIGHTER, false);
            AddEnemy(-700, 0, 0, EnemyType.FIGHTER, false);
            AddEnemy(-850, 0, 0, EnemyType.FIGHTER, false);
            AddEnemy(-900, 0, 0, EnemyType.BULK, false);
            AddEnemy(-800, 0, 0, EnemyType.BULK, false);
            // Only the three WARPER calls pass true as the last argument, the same position in the
            // list as the true-flagged PULSARs in level 33.
            AddEnemy(700, -300, 6, EnemyType.WARPER, true);
            AddEnemy(-400, -450, 6, EnemyType.WARPER, true);
            AddEnemy(-100, 900, 6, EnemyType.WARPER, true);
            // The start at (-1650, 1150) is the upper left corner, with the UPGRADE_STATION at
            // (-1600, 600) on the way down the left edge towards the exits.
            PlayerStart(-1650, 1150, 0);
            // EXIT and BONUS_EXIT are both on the left edge, 600 apart, with the AMMO_BOMB and
            // trigger point at (-1600, -900) between them.
            AddItem(-1600, -600, ItemType.EXIT, false);
            AddItem(-1600, -1200, ItemType.BONUS_EXIT, false);
            AddItem(-1600, -900, ItemType.AMMO_BOMB, false);
            AddItem(-1600, 600, ItemType.UPGRADE_STATION, false);
            AddItem(1600, -1200, ItemType.HEALTH, false);
            AddItem(-1600, 0, ItemType.HEALTH, false);
            // The only AMMO_KEY item in either level, at (1600, 900), between the wide blockers at
            // (1600, 750) and (1600, 1050).
            AddItem(1600, 900, ItemType.AMMO_KEY, false);
            // This HEALTH item passes true and sits 100 above the false one at (1600, -1200).
            AddItem(1600, -1100, ItemType.HEALTH, true);
            AddItem(-100, 300, ItemType.HEALTH, false);
            AddItem(-100, 0, ItemType.GOLD_LARGE, false);
            AddItem(-400, -1200, ItemType.GOLD_LARGE, false);
            AddItem(-100, -1200, ItemType.GOLD_LARGE, false);
            AddItem(1600, 600, ItemType.GOLD_LARGE, false);
            // Seven AMMO_DRONE items cluster around (-1600, 300), just above the true-flagged
            // corners at (-1650, 50) and (-1650, 250), and the last three pass true.
            AddItem(-1600, 300, ItemType.AMMO_DRONE, false);
            AddItem(-1550, 250, ItemType.AMMO_DRONE, false);
            AddItem(-1650, 250, ItemType.AMMO_DRONE, false);
            AddItem(-1650, 350, ItemType.AMMO_DRONE, false);
            AddItem(-1550, 350, ItemType.AMMO_DRONE, true);
            AddItem(-1650, 450, ItemType.AMMO_DRONE, true);
            AddItem(-1450, 250, ItemType.AMMO_DRONE, true);
            // GOLD_LARGE and HEALTH items at (-100, 0), (-400, 0), (-100, 300) and (-400, 300) sit
            // on either side of the tall piece at x = -250 in the middle band.
            AddItem(-400, 0, ItemType.GOLD_LARGE, false);
            AddItem(400, -600, ItemType.GOLD_LARGE, false);
            AddItem(-400, 300, ItemType.HEALTH, false);
        }
    }
}
