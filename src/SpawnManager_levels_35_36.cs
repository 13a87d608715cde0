/*
 * Defines two fixed stage layouts, Level35 and Level36, as methods of SpawnManager that only pass
 * literal values to other SpawnManager members. Neither method branches, reads input or returns
 * anything, so every effect goes through the helpers it calls. Both use the same order:
 * SetLevelSize, then blockers, enemies, PlayerStart and items. Within each level one unit value
 * recurs. It is 50 in Level35 and 100 in Level36, and it appears as the third argument of
 * SetLevelSize, the size of breakables, most circles and every corner, and the narrow side of
 * every wide and tall blocker. Keeping the new unit consistent across all of these matters if you
 * resize a level.
 */
namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// In this layout every breakable and circle center has both coordinates 50 more than a
        /// multiple of 100, for example -850 = -900 + 50. Neighbouring pieces therefore sit 100 or
        /// a multiple of 100 apart, twice the 50 unit passed to them.
        /// </summary>
        public void Level35()
        {
            // All positions placed below stay within ±1850 in x and ±1250 in y, inside the 1900
            // and 1300 passed here.
            SetLevelSize(1900f, 1300f, 50f);
            // The center matches the BONUS_EXIT item placed near the end of this method at (-1650,
            // 1200), so moving one without the other separates them.
            AddTrigger(-1650f, 1200f, 250f, 100f);
            AddBlockerBreakable(-850f, 750f, 50f);
            AddBlockerBreakable(-550f, 450f, 50f);
            AddBlockerBreakable(-750f, -550f, 50f);
            AddBlockerBreakable(-650f, -750f, 50f);
            AddBlockerBreakable(-1050f, -950f, 50f);
            AddBlockerBreakable(50f, -50f, 50f);
            AddBlockerBreakable(150f, 50f, 50f);
            AddBlockerBreakable(-650f, 750f, 50f);
            AddBlockerBreakable(750f, -150f, 50f);
            AddBlockerBreakable(-50f, 850f, 50f);
            AddBlockerBreakable(450f, -350f, 50f);
            AddBlockerBreakable(150f, 950f, 50f);
            AddBlockerBreakable(150f, 450f, 50f);
            AddBlockerBreakable(750f, -750f, 50f);
            AddBlockerBreakable(950f, -650f, 50f);
            AddBlockerBreakable(1150f, 450f, 50f);
            AddBlockerBreakable(550f, -1050f, 50f);
            AddBlockerBreakable(250f, -750f, 50f);
            AddBlockerBreakable(-1750f, 750f, 50f);
            AddBlockerBreakable(1150f, -250f, 50f);
            AddBlockerBreakable(1550f, -250f, 50f);
            AddBlockerBreakable(1350f, -250f, 50f);
            AddBlockerBreakable(1150f, -50f, 50f);
            AddBlockerBreakable(-750f, -50f, 50f);
            AddBlockerBreakable(-950f, -250f, 50f);
            AddBlockerBreakable(-950f, -1250f, 50f);
            AddBlockerBreakable(-350f, -950f, 50f);
            AddBlockerBreakable(-250f, -750f, 50f);
            AddBlockerBreakable(150f, 650f, 50f);
            AddBlockerBreakable(-1550f, 550f, 50f);
            AddBlockerBreakable(-1350f, 250f, 50f);
            AddBlockerBreakable(-1750f, -250f, 50f);
            AddBlockerBreakable(-1850f, -450f, 50f);
            AddBlockerBreakable(-1650f, -1050f, 50f);
            AddBlockerBreakable(1450f, 550f, 50f);
            // The circles along y = 750 are spaced 200 apart in several runs, for example -1350,
            // -950, -750 and -550. The wide blockers below fill gaps between these circles.
            AddBlockerCircle(1650f, 1050f, 50f, false);
            AddBlockerCircle(1650f, -1050f, 50f, false);
            AddBlockerCircle(-1350f, 750f, 50f, false);
            AddBlockerCircle(-1350f, 550f, 50f, false);
            AddBlockerCircle(-1650f, 150f, 50f, false);
            AddBlockerCircle(-150f, -150f, 50f, false);
            AddBlockerCircle(-950f, 750f, 50f, false);
            AddBlockerCircle(-550f, 750f, 50f, false);
            AddBlockerCircle(-150f, 750f, 50f, false);
            AddBlockerCircle(150f, 750f, 50f, false);
            AddBlockerCircle(-750f, 750f, 50f, false);
            AddBlockerCircle(550f, 750f, 50f, false);
            AddBlockerCircle(750f, 750f, 50f, false);
            AddBlockerCircle(950f, 750f, 50f, false);
            AddBlockerCircle(1350f, 750f, 50f, false);
            AddBlockerCircle(1650f, 750f, 50f, false);
            AddBlockerCircle(-1350f, 350f, 50f, false);
            AddBlockerCircle(1650f, 350f, 50f, false);
            AddBlockerCircle(1150f, 550f, 50f, false);
            AddBlockerCircle(1150f, 350f, 50f, false);
            AddBlockerCircle(750f, 550f, 50f, false);
            AddBlockerCircle(350f, 350f, 50f, false);
            AddBlockerCircle(150f, 350f, 50f, false);
            AddBlockerCircle(-550f, 550f, 50f, false);
            AddBlockerCircle(-550f, 350f, 50f, false);
            AddBlockerCircle(-950f, 350f, 50f, false);
            AddBlockerCircle(-150f, 550f, 50f, false);
            AddBlockerCircle(-1550f, 1050f, 50f, false);
            AddBlockerCircle(-1750f, 1050f, 50f, false);
            AddBlockerCircle(-950f, 1050f, 50f, false);
            AddBlockerCircle(-350f, 1050f, 50f, false);
            AddBlockerCircle(350f, 1050f, 50f, false);
            AddBlockerCircle(1150f, 1050f, 50f, false);
            AddBlockerCircle(750f, 1050f, 50f, false);
            AddBlockerCircle(1350f, 1050f, 50f, false);
            AddBlockerCircle(350f, 550f, 50f, false);
            AddBlockerCircle(1350f, 350f, 50f, false);
            AddBlockerCircle(-350f, 350f, 50f, false);
            AddBlockerCircle(-150f, 1050f, 50f, false);
            AddBlockerCircle(-1150f, -1050f, 50f, false);
            AddBlockerCircle(-950f, -150f, 50f, false);
            AddBlockerCircle(-750f, -350f, 50f, false);
            AddBlockerCircle(-950f, -1050f, 50f, false);
            AddBlockerCircle(-950f, -550f, 50f, false);
            AddBlockerCircle(-350f, -1050f, 50f, false);
            AddBlockerCircle(-550f, -750f, 50f, false);
            AddBlockerCircle(-550f, -350f, 50f, false);
            AddBlockerCircle(-350f, -550f, 50f, false);
            AddBlockerCircle(-350f, -150f, 50f, false);
            AddBlockerCircle(-750f, -750f, 50f, false);
            AddBlockerCircle(-750f, -1050f, 50f, false);
            AddBlockerCircle(1650f, -750f, 50f, false);
            AddBlockerCircle(1350f, -1050f, 50f, false);
            AddBlockerCircle(1650f, -150f, 50f, false);
            AddBlockerCircle(550f, -150f, 50f, false);
            AddBlockerCircle(550f, -350f, 50f, false);
            AddBlockerCircle(150f, -550f, 50f, false);
            AddBlockerCircle(150f, -1050f, 50f, false);
            AddBlockerCircle(750f, -1050f, 50f, false);
            AddBlockerCircle(1150f, -1050f, 50f, false);
            AddBlockerCircle(950f, -1050f, 50f, false);
            AddBlockerCircle(350f, -1050f, 50f, false);
            AddBlockerCircle(950f, -750f, 50f, false);
            AddBlockerCircle(1650f, -550f, 50f, false);
            AddBlockerCircle(1150f, -550f, 50f, false);
            AddBlockerCircle(750f, -550f, 50f, false);
            AddBlockerCircle(950f, -150f, 50f, false);
            AddBlockerCircle(1150f, -150f, 50f, false);
            AddBlockerCircle(-1650f, -150f, 50f, false);
            AddBlockerCircle(-1650f, -850f, 50f, false);
            AddBlockerCircle(-1350f, -550f, 50f, false);
            AddBlockerCircle(-1350f, -850f, 50f, false);
            AddBlockerCircle(-1350f, -1050f, 50f, false);
            // Each wide and tall call in this file has a center that lands on a circle center when
            // its length argument is added or subtracted. Here -1150 ± 200 gives -1350 and -950,
            // and both circles exist on y = 750, so the bar's center is their midpoint and 200 is
            // half their 400 gap. Moving one of those circles means updating this call.
            AddBlockerWide(-1150f, 750f, 200f, 50f, false);
            // Together with the corner calls at (-1250, 850), (-1250, 1250) and (-1450, 1250),
            // this is one of the only four blocker calls in Level35 that pass true. All four sit
            // beside the trigger at (-1650, 1200). 1050 - 300 gives 750, the y of the circle at
            // (-1350, 750).
            AddBlockerTall(-1350f, 1050f, 50f, 300f, true);
            AddBlockerTall(-150f, -750f, 50f, 600f, false);
            // This has the largest length argument in the file. 150 - 1800 gives -1650, the x of
            // the circle at (-1650, 150).
            AddBlockerWide(150f, 150f, 1800f, 50f, false);
            AddBlockerWide(-350f, 750f, 200f, 50f, false);
            // 250 is the midpoint of the circles at x 150 and 350 on y = 350, and 100 is half of
            // their 200 gap.
            AddBlockerWide(250f, 350f, 100f, 50f, false);
            AddBlockerWide(1150f, 750f, 200f, 50f, false);
            AddBlockerTall(1650f, 1200f, 50f, 150f, false);
            AddBlockerWide(-750f, 350f, 200f, 50f, false);
            // -1650 ± 100 gives the circles at -1750 and -1550 on y = 1050, directly below the
            // trigger and BONUS_EXIT at (-1650, 1200).
            AddBlockerWide(-1650f, 1050f, 100f, 50f, false);
            AddBlockerWide(950f, 1050f, 200f, 50f, false);
            AddBlockerTall(-1150f, -450f, 50f, 600f, false);
            AddBlockerTall(-550f, -550f, 50f, 200f, false);
            AddBlockerTall(-950f, -800f, 50f, 250f, false);
            AddBlockerTall(-350f, -350f, 50f, 200f, false);
            AddBlockerWide(1500f, -1050f, 150f, 50f, false);
            AddBlockerWide(1800f, -750f, 150f, 50f, false);
            AddBlockerWide(200f, -150f, 350f, 50f, false);
            AddBlockerWide(1400f, -550f, 250f, 50f, false);
            AddBlockerWide(1050f, -150f, 100f, 50f, false);
            AddBlockerWide(100f, 1050f, 250f, 50f, false);
            AddBlockerTall(-1650f, -500f, 50f, 350f, false);
            // Every corner here takes the same 50 unit as the breakables and circles. The calls
            // passing true are the three near the trigger region.
            AddBlockerCornerLL(-1050f, 50f, 50f, false);
            AddBlockerCornerLR(-1250f, 50f, 50f, false);
            AddBlockerCornerUL(-1250f, 850f, 50f, true);
            AddBlockerCornerLR(1550f, 1250f, 50f, false);
            AddBlockerCornerLL(1750f, 1250f, 50f, false);
            AddBlockerCornerUR(1850f, 250f, 50f, false);
            AddBlockerCornerLR(1850f, 50f, 50f, false);
            AddBlockerCornerLR(1850f, -850f, 50f, false);
            AddBlockerCornerUR(1850f, -650f, 50f, false);
            AddBlockerCornerLL(-50f, -250f, 50f, false);
            AddBlockerCornerUL(-50f, -1250f, 50f, false);
            AddBlockerCornerUR(-250f, -1250f, 50f, false);
            AddBlockerCornerLL(-1250f, 1250f, 50f, true);
            AddBlockerCornerLR(-1450f, 1250f, 50f, true);
            // The integer argument of every AddEnemy in both levels is one of 0, 2, 4 or 6, and
            // PlayerStart takes values from the same set.
            AddEnemy(-1350f, 450f, 6, EnemyType.JAMMER, false);
            AddEnemy(1650f, 900f, 6, EnemyType.JAMMER, false);
            AddEnemy(550f, 0f, 2, EnemyType.JAMMER, false);
            AddEnemy(-1800f, -150f, 0, EnemyType.JAMMER, false);
            AddEnemy(0f, -1050f, 2, EnemyType.LEAPER, false);
            AddEnemy(1650f, 0f, 2, EnemyType.LEAPER, false);
            AddEnemy(-950f, -350f, 2, EnemyType.LEAPER, false);
            AddEnemy(-1300f, -150f, 2, EnemyType.LEAPER, false);
            AddEnemy(-350f, 900f, 2, EnemyType.LEAPER, false);
            AddEnemy(-350f, 1200f, 2, EnemyType.LEAPER, false);
            AddEnemy(1800f, 1050f, 2, EnemyType.LEAPER, false);
            AddEnemy(-350f, 550f, 2, EnemyType.LEAPER, false);
            AddEnemy(-1500f, -850f, 0, EnemyType.CIRCLER, false);
            AddEnemy(-1150f, 1050f, 6, EnemyType.CIRCLER, false);
            AddEnemy(-650f, -950f, 4, EnemyType.CIRCLER, false);
            AddEnemy(650f, -550f, 4, EnemyType.CIRCLER, false);
            AddEnemy(850f, -550f, 4, EnemyType.CIRCLER, false);
            AddEnemy(100f, 1200f, 6, EnemyType.CIRCLER, false);
            AddEnemy(150f, -900f, 2, EnemyType.BULK, false);
            AddEnemy(150f, -350f, 2, EnemyType.BULK, false);
            AddEnemy(1550f, -50f, 0, EnemyType.BULK, false);
            AddEnemy(-750f, 1050f, 6, EnemyType.BULK, false);
            AddEnemy(-950f, 500f, 6, EnemyType.BULK, false);
            AddEnemy(-450f, 1050f, 6, EnemyType.BULK, false);
            AddEnemy(550f, 450f, 6, EnemyType.BULK, false);
            AddEnemy(1050f, 950f, 6, EnemyType.BULK, false);
            AddEnemy(1750f, 450f, 6, EnemyType.BULK, false);
            // The three TANK entries, here and at (550, 1050) and (-1650, 750), are the only
            // enemies in Level35 that pass true.
            AddEnemy(-650f, -1250f, 4, EnemyType.TANK, true);
            AddEnemy(1800f, 750f, 0, EnemyType.CIRCLER, false);
            AddEnemy(-1800f, 150f, 0, EnemyType.BULK, false);
            AddEnemy(-1500f, -150f, 0, EnemyType.CIRCLER, false);
            AddEnemy(550f, 1050f, 0, EnemyType.TANK, true);
            AddEnemy(-1650f, 750f, 0, EnemyType.TANK, true);
            // The start at (1750, -1250) is in the opposite corner in y from the EXIT at (1800,
            // 1200).
            PlayerStart(1750f, -1250f, 6);
            // Level35 places exactly one EXIT and one BONUS_EXIT. Level36 places an EXIT only and
            // calls no AddTrigger.
            AddItem(1800f, 1200f, ItemType.EXIT, false);
            AddItem(-1650f, 1200f, ItemType.BONUS_EXIT, false);
            AddItem(-1650f, 900f, ItemType.GOLD_LARGE, false);
            AddItem(850f, -1050f, ItemType.HEALTH, false);
            AddItem(-1000f, 0f, ItemType.GOLD_LARGE, false);
            AddItem(-1350f, -700f, ItemType.HEALTH, false);
            AddItem(-250f, 1050f, ItemType.HEALTH, false);
            AddItem(1250f, 350f, ItemType.HEALTH, false);
            AddItem(-650f, -350f, ItemType.HEALTH, false);
            // The six drones form a V from x 1350 to 1550 with its apex at (1450, -1150), plus one
            // at (1450, -1250), all within 400 of the player start. Only the two ends of the V at
            // y = -1250 pass true.
            AddItem(1350f, -1250f, ItemType.AMMO_DRONE, true);
            AddItem(1400f, -1200f, ItemType.AMMO_DRONE, false);
            AddItem(1450f, -1150f, ItemType.AMMO_DRONE, false);
            AddItem(1500f, -1200f, ItemType.AMMO_DRONE, false);
            AddItem(1550f, -1250f, ItemType.AMMO_DRONE, true);
            AddItem(1450f, -1250f, ItemType.AMMO_DRONE, false);
            // This sits beside the corner pieces at (1850, -850) and (1850, -650) and the wide
            // blocker at (1800, -750).
            AddItem(1800f, -900f, ItemType.UPGRADE_STATION, false);
            AddItem(-1800f, -1200f, ItemType.GOLD_LARGE, false);
            AddItem(-300f, -1200f, ItemType.GOLD_LARGE, false);
            AddItem(0f, -300f, ItemType.GOLD_LARGE, false);
            AddItem(1800f, 300f, ItemType.GOLD_LARGE, false);
        }

        /// <summary>
        /// Every breakable and circle here sits on one of five rows, y ∈ {-700, -400, 0, 400, 700}.
        /// Their columns come from x ∈ {±1600, ±1300, ±1000, ±600, ±300, 0}. Wide and tall blockers
        /// join neighbours on this grid. The layout keeps the grid, so moving a piece off it breaks
        /// the midpoint arithmetic noted below.
        /// </summary>
        public void Level36()
        {
            // All positions stay within ±1800 in x and ±900 in y, inside the 1900 and 1000 passed
            // here.
            SetLevelSize(1900f, 1000f, 100f);
            AddBlockerBreakable(-1000f, -400f, 100f);
            AddBlockerBreakable(1600f, -700f, 100f);
            AddBlockerBreakable(-1300f, -400f, 100f);
            AddBlockerBreakable(-1000f, 700f, 100f);
            // The two laser calls sit at y 700 and 800 directly under the EXIT at (-1800, 900),
            // and they are the only laser calls in the file.
            AddBlockerLaserWide(-1800f, 700f, 100f, 15f);
            AddBlockerLaserWide(-1800f, 800f, 100f, 15f);
            AddBlockerBreakable(300f, -400f, 100f);
            AddBlockerBreakable(-300f, -700f, 100f);
            AddBlockerBreakable(-600f, 700f, 100f);
            AddBlockerBreakable(-300f, 400f, 100f);
            AddBlockerBreakable(600f, 400f, 100f);
            AddBlockerBreakable(-600f, -700f, 100f);
            AddBlockerCircle(-1600f, 400f, 100f, false);
            AddBlockerCircle(-1300f, 400f, 100f, false);
            AddBlockerCircle(-1000f, 400f, 100f, false);
            AddBlockerCircle(-1600f, -400f, 100f, false);
            // Four circles pass 200 instead of the 100 unit: this one and those at (-300, 0),
            // (-1300, 0) and (1300, 0). All four lie on the middle row y = 0.
            AddBlockerCircle(300f, 0f, 200f, false);
            AddBlockerCircle(-300f, 0f, 200f, false);
            AddBlockerCircle(-1600f, 700f, 100f, false);
            AddBlockerCircle(-1600f, -700f, 100f, false);
            AddBlockerCircle(-1300f, -700f, 100f, false);
            AddBlockerCircle(-1000f, -700f, 100f, false);
            AddBlockerCircle(-300f, -400f, 100f, false);
            AddBlockerCircle(0f, -700f, 100f, false);
            AddBlockerCircle(0f, -400f, 100f, false);
            AddBlockerCircle(300f, -700f, 100f, false);
            AddBlockerCircle(600f, -700f, 100f, false);
            AddBlockerCircle(1000f, -400f, 100f, false);
            AddBlockerCircle(1300f, -700f, 100f, false);
            AddBlockerCircle(1300f, -400f, 100f, false);
            AddBlockerCircle(1600f, -400f, 100f, false);
            AddBlockerCircle(0f, 400f, 100f, false);
            AddBlockerCircle(300f, 400f, 100f, false);
            AddBlockerCircle(1000f, 400f, 100f, false);
            AddBlockerCircle(1300f, 400f, 100f, false);
            AddBlockerCircle(1600f, 400f, 100f, false);
            AddBlockerCircle(-1300f, 700f, 100f, false);
            AddBlockerCircle(-300f, 700f, 100f, false);
            AddBlockerCircle(0f, 700f, 100f, false);
            AddBlockerCircle(300f, 700f, 100f, false);
            AddBlockerCircle(1000f, 700f, 100f, false);
            AddBlockerCircle(1300f, 700f, 100f, false);
            AddBlockerCircle(1600f, 700f, 100f, false);
            AddBlockerCircle(-1300f, 0f, 200f, false);
            AddBlockerCircle(1300f, 0f, 200f, false);
            // 875 - 175 gives 700, the y of the circle at (-1600, 700). The calls at (-1775,
            // ±400/-700) and (1775, ±400) follow the same pattern, since ±1775 ± 175 gives ±1600.
            AddBlockerTall(-1600f, 875f, 100f, 175f, false);
            AddBlockerWide(-1775f, -700f, 175f, 100f, false);
            AddBlockerTall(-1000f, -875f, 100f, 175f, false);
            // -150 is the midpoint of the circles at (-300, -400) and (0, -400), and 150 is half
            // of their 300 gap.
            AddBlockerWide(-150f, -400f, 150f, 100f, false);
            // -550 is the midpoint of the circles at y -400 and -700 in column 0, and 150 is half
            // the gap. The tall calls at ±1300/1000/1600 with y ±550 repeat this between rows 400
            // and 700.
            AddBlockerTall(0f, -550f, 100f, 150f, false);
            AddBlockerTall(-1300f, 550f, 100f, 150f, false);
            AddBlockerWide(-1775f, 400f, 175f, 100f, false);
            AddBlockerTall(1300f, -550f, 100f, 150f, false);
            AddBlockerTall(1000f, 550f, 100f, 150f, false);
            AddBlockerWide(1150f, -400f, 150f, 100f, false);
            AddBlockerWide(1150f, 400f, 150f, 100f, false);
            AddBlockerTall(1600f, 550f, 100f, 150f, false);
            AddBlockerWide(-150f, 700f, 150f, 100f, false);
            AddBlockerWide(150f, 400f, 150f, 100f, false);
            AddBlockerTall(300f, 875f, 100f, 175f, false);
            AddBlockerTall(-300f, 875f, 100f, 175f, false);
            AddBlockerTall(300f, -875f, 100f, 175f, false);
            AddBlockerWide(450f, -700f, 150f, 100f, false);
            AddBlockerWide(1775f, -400f, 175f, 100f, false);
            AddBlockerWide(1775f, 400f, 175f, 100f, false);
            // Several later calls reuse exact corner coordinates. The EXIT matches (-1800, 900),
            // the AMMO_KEY matches (-1800, -900) and the HEALTH items match (-1800, 200), (-1800,
            // -500), (1800, ±200). The enemies at (100, 900), (-500, 900) and (500, 900) also
            // match corners. Moving a corner without moving its partner separates them.
            AddBlockerCornerLL(-1800f, -900f, 100f, false);
            AddBlockerCornerLR(-1800f, 900f, 100f, false);
            AddBlockerCornerLL(-1400f, 900f, 100f, false);
            AddBlockerCornerUR(-1200f, -900f, 100f, false);
            AddBlockerCornerUL(-800f, -900f, 100f, false);
            AddBlockerCornerLR(-200f, -600f, 100f, false);
            AddBlockerCornerUL(-1800f, 600f, 100f, false);
            AddBlockerCornerLL(-1800f, 200f, 100f, false);
            AddBlockerCornerUL(-1800f, -500f, 100f, false);
            // This and the next call share the point (500, -900) with different corner kinds. The
            // AMMO_KEY is also placed at that point.
            AddBlockerCornerLL(500f, -900f, 100f, false);
            AddBlockerCornerUL(500f, -900f, 100f, false);
            AddBlockerCornerUR(100f, -900f, 100f, false);
            AddBlockerCornerLR(1100f, -600f, 100f, false);
            AddBlockerCornerUR(1800f, -200f, 100f, false);
            AddBlockerCornerLR(1800f, -600f, 100f, false);
            AddBlockerCornerLR(1800f, 200f, 100f, false);
            AddBlockerCornerUR(1800f, 600f, 100f, false);
            AddBlockerCornerUL(1800f, 600f, 100f, false);
            AddBlockerCornerUL(1200f, 600f, 100f, false);
            AddBlockerCornerLL(500f, 900f, 100f, false);
            AddBlockerCornerLR(100f, 900f, 100f, false);
            AddBlockerCornerLL(-100f, 900f, 100f, false);
            AddBlockerCornerUL(-100f, 900f, 100f, false);
            AddBlockerCornerLR(-500f, 900f, 100f, false);
            // The enemies on y = 0 come in x-mirrored pairs: TANK at ±600, MINISPIN at ±1000 and
            // ROCKET at ±1800. A lone MINISPIN sits at (0, 0).
            AddEnemy(0f, -900f, 0, EnemyType.TANK, false);
            AddEnemy(-1300f, 900f, 0, EnemyType.TANK, false);
            AddEnemy(-600f, 0f, 0, EnemyType.TANK, false);
            AddEnemy(600f, 0f, 0, EnemyType.TANK, false);
            AddEnemy(100f, 900f, 0, EnemyType.TANK, false);
            // The two ROCKETs at x = ±1800 on y = 0 differ in the sign of x and in the integer
            // argument, 6 here and 2 at -1800.
            AddEnemy(1800f, 0f, 6, EnemyType.ROCKET, false);
            AddEnemy(-1000f, 0f, 0, EnemyType.MINISPIN, false);
            AddEnemy(1000f, 0f, 0, EnemyType.MINISPIN, false);
            AddEnemy(-1800f, 0f, 2, EnemyType.ROCKET, false);
            AddEnemy(-1600f, -900f, 0, EnemyType.MINISPIN, false);
            // The three SPINNERs are the only Level36 enemies that pass true, and SPINNER appears
            // nowhere else in the file.
            AddEnemy(1300f, -900f, 6, EnemyType.SPINNER, true);
            AddEnemy(-1300f, -900f, 6, EnemyType.SPINNER, true);
            AddEnemy(-500f, 900f, 0, EnemyType.SPINNER, true);
            AddEnemy(900f, -900f, 0, EnemyType.ROCKET, false);
            AddEnemy(500f, 900f, 2, EnemyType.ROCKET, false);
            AddEnemy(0f, 0f, 0, EnemyType.MINISPIN, false);
            // The start at (1750, 550) is on the opposite side in x from the EXIT at (-1800, 900).
            PlayerStart(1750f, 550f, 4);
            AddItem(-1800f, 900f, ItemType.EXIT, false);
            AddItem(1800f, 900f, ItemType.UPGRADE_STATION, false);
            // The six drones lie between x 1150 and 1450 and y 550 and 750, just left of the
            // start. Only the two on the start's own row, y = 550, pass true.
            AddItem(1450f, 650f, ItemType.AMMO_DRONE, false);
            AddItem(1150f, 750f, ItemType.AMMO_DRONE, false);
            AddItem(1450f, 750f, ItemType.AMMO_DRONE, false);
            AddItem(1150f, 650f, ItemType.AMMO_DRONE, false);
            AddItem(1250f, 550f, ItemType.AMMO_DRONE, true);
            AddItem(1350f, 550f, ItemType.AMMO_DRONE, true);
            AddItem(500f, -900f, ItemType.AMMO_KEY, false);
            AddItem(-1800f, -900f, ItemType.AMMO_KEY, false);
            AddItem(-100f, 900f, ItemType.AMMO_BOMB, false);
            // Each of these four HEALTH items shares a point with a corner call. The two passing
            // true are at (1800, 200) and (-1800, -500).
            AddItem(-1800f, 200f, ItemType.HEALTH, false);
            AddItem(1800f, -200f, ItemType.HEALTH, false);
            AddItem(1800f, 200f, ItemType.HEALTH, true);
            AddItem(-1800f, -500f, ItemType.HEALTH, true);
            // Each GOLD_LARGE item lies at the midpoint of two grid pieces in the same row or
            // column. Here -300 ± 150 reaches the breakable at (-300, 400) and the circle at
            // (-300, 700). The others are (1600, -550) between y -400 and -700, (-150, -700)
            // between x -300 and 0, and (-1150, ±400/-700) between columns -1300 and -1000.
            AddItem(-300f, 550f, ItemType.GOLD_LARGE, false);
            AddItem(1600f, -550f, ItemType.GOLD_LARGE, false);
            AddItem(-150f, -700f, ItemType.GOLD_LARGE, false);
            AddItem(-1150f, -700f, ItemType.GOLD_LARGE, false);
            AddItem(-1150f, 400f, ItemType.GOLD_LARGE, false);
        }
    }
}
