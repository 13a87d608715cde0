/*
 * Holds spawn bookkeeping for one game session together with four hand-written level layouts.
 * Field initializers allocate fixed-size counter, limit and position arrays whose lengths come
 * from MAX_ENEMY_COUNT and MAX_ITEM_COUNT, and the constructor only keeps the RGame it is given.
 * Each LevelNN method builds one level as a fixed sequence of calls with literal arguments:
 * SetLevelSize first, then blockers, enemies, items and one PlayerStart call. The level methods
 * read and write none of the s_ fields directly; they only pass numbers, enum values and flags to
 * the placement calls.
 */
using Ralvelia;
using UnityEngine;



namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Both limits are public const, so C# copies their values into every assembly that
        /// references them at compile time. Changing one therefore means rebuilding those callers
        /// too. MAX_ENEMY_COUNT also fixes the length of all four enemy arrays below.
        /// </summary>
        public const int MAX_ENEMY_COUNT = 20;
        /// <summary>
        /// Only the lengths of the six item position arrays come from this value. The s_count_ and
        /// s_max_ integers below are not bounded by it on their own.
        /// </summary>
        public const int MAX_ITEM_COUNT = 50;

        /// <summary>
        /// Set once by the constructor. The field is public, so other code can read it or replace
        /// it later.
        /// </summary>
        public RGame game;
        /// <summary>
        /// Private per-instance counter. As an int field it starts at 0 for every new SpawnManager.
        /// </summary>
        int spawn_counter;

        /// <summary>
        /// Holds 21 counters (MAX_ENEMY_COUNT + 1), so valid indices run from 0 to 20 inclusive.
        /// Index 21 would throw IndexOutOfRangeException. Every element starts at 0.
        /// </summary>
        public int[] s_count_enemy = new int[MAX_ENEMY_COUNT + 1];
        /// <summary>
        /// Same 21 slots and index range as s_count_enemy, also starting at 0.
        /// </summary>
        public int[] s_max_enemy = new int[MAX_ENEMY_COUNT + 1];
        /// <summary>
        /// Length is MAX_ENEMY_COUNT * (MAX_ENEMY_COUNT + 1) = 20 * 21 = 420, which is room for 20
        /// entries for each of the 21 counter slots above. Every element starts as (0, 0).
        /// </summary>
        public Vector2[] s_pos_enemy = new Vector2[MAX_ENEMY_COUNT * (MAX_ENEMY_COUNT + 1)];
        /// <summary>
        /// Has the same 420-element length as s_pos_enemy, with every angle value starting at 0.
        /// </summary>
        public float[] s_rot_enemy = new float[MAX_ENEMY_COUNT * (MAX_ENEMY_COUNT + 1)];

        /// <summary>
        /// Current counts for six item kinds. Each starts at 0 for a new instance.
        /// </summary>
        public int s_count_bomb;
        public int s_count_key;
        public int s_count_drone;
        public int s_count_health;
        public int s_count_med_gold;
        public int s_count_lrg_gold;

        /// <summary>
        /// Limits for the same six kinds, listed in the same order as the counts above. These also
        /// start at 0.
        /// </summary>
        public int s_max_bomb;
        public int s_max_key;
        public int s_max_drone;
        public int s_max_health;
        public int s_max_med_gold;
        public int s_max_lrg_gold;

        /// <summary>
        /// One array per kind, each with MAX_ITEM_COUNT = 50 slots, so indices run from 0 to 49.
        /// Every position starts at (0, 0).
        /// </summary>
        public Vector2[] s_pos_bomb = new Vector2[MAX_ITEM_COUNT];
        public Vector2[] s_pos_key = new Vector2[MAX_ITEM_COUNT];
        public Vector2[] s_pos_drone = new Vector2[MAX_ITEM_COUNT];
        public Vector2[] s_pos_health = new Vector2[MAX_ITEM_COUNT];
        public Vector2[] s_pos_med_gold = new Vector2[MAX_ITEM_COUNT];
        public Vector2[] s_pos_lrg_gold = new Vector2[MAX_ITEM_COUNT];

        /// <summary>
        /// Only stores g. The arrays above are already allocated by their field initializers, which
        /// C# runs before the constructor body, so a new instance begins with every count, limit
        /// and position zeroed.
        /// </summary>
        public SpawnManager(RGame g)
        {
            game = g;
        }

        /// <summary>
        /// Static and not readonly. The single value 75 is shared by every SpawnManager, is
        /// initialized once per type rather than per constructor call, and can be reassigned by any
        /// code at runtime.
        /// </summary>
        public static float PILL_OFFSET = 75f;

#region level design
        /// <summary>
        /// Builds the first layout from literals alone. Every x used below lies within -950..950
        /// and every y within -750..750, inside the 1000 and 800 passed to SetLevelSize. The method
        /// keeps no record of having run, so calling it twice issues every placement call twice.
        /// </summary>
        public void Level01()
        {
            // All four level methods pass 50 as the third argument. Only the first two values
            // change per level: here 1000 and 800.
            SetLevelSize(1000, 800, 50);

            // These sums evaluate to (-450, -200) and (250, 0). Both lasers pass the same last two
            // arguments, 15 then 100.
            AddBlockerLaserTall(-500 + 50, -300 + 100, 15, 100);
            AddBlockerLaserTall(200 + 50, -50 + 50, 15, 100);

            // Every circle blocker in this level passes 50 and false after its two coordinates.
            AddBlockerCircle(850, 150, 50, false);
            AddBlockerCircle(650, 150, 50, false);
            AddBlockerCircle(650, -150, 50, false);
            AddBlockerCircle(250, 150, 50, false);
            AddBlockerCircle(250, -450, 50, false);
            AddBlockerCircle(-750, -650, 50, false);
            AddBlockerCircle(550, 550, 50, false);
            AddBlockerCircle(-150, -300, 50, false);
            AddBlockerCircle(250, -650, 50, false);
            AddBlockerCircle(-450, -350, 50, false);
            AddBlockerCircle(-150, 300, 50, false);
            AddBlockerCircle(250, -150, 50, false);
            AddBlockerCircle(-150, -650, 50, false);

            // Wide and tall blockers take two numbers after the position, for example 425 and 50
            // here. Circle and corner blockers take a single 50 instead.
            AddBlockerWide(-600, -50, 425, 50, false);
            AddBlockerWide(450, 150, 200, 50, false);
            AddBlockerTall(250, -300, 50, 150, false);
            AddBlockerTall(-750, -750, 50, 100, false);
            AddBlockerWide(400, 550, 150, 50, false);
            AddBlockerWide(650, -450, 400, 50, false);
            AddBlockerTall(-450, -600, 50, 250, false);
            AddBlockerTall(-150, 0, 50, 300, false);
            AddBlockerTall(250, 500, 50, 350, false);

            // Corner blockers come in four variants (LL, UL, LR, UR), and all of them are called
            // here with 50 and false.
            AddBlockerCornerLL(350, 450, 50, false);
            AddBlockerCornerUL(350, 250, 50, false);
            AddBlockerCornerLL(-950, -150, 50, false);
            AddBlockerCornerLL(350, 750, 50, false);
            AddBlockerCornerLR(150, 750, 50, false);
            AddBlockerCornerUL(-350, -750, 50, false);
            AddBlockerCornerUL(-950, 50, 50, false);
            AddBlockerCornerLR(950, -550, 50, false);
            AddBlockerCornerUR(950, -350, 50, false);
            AddBlockerCornerUL(350, 650, 50, false);
            AddBlockerCornerUR(-550, -750, 50, false);
            AddBlockerCornerUR(-850, -750, 50, false);
            AddBlockerCornerUL(-650, -750, 50, false);
            AddBlockerCornerLR(-250, -150, 50, false);
            AddBlockerCornerUR(-250, 50, 50, false);
            AddBlockerCornerUL(350, -350, 50, false);

            // Each enemy call passes two coordinates, then a third number, then a type and a flag.
            // The third number is 0, 4 or 6 in this level, and 0, 2, 4 or 6 across all four
            // levels. Six of the twelve enemies here pass true.
            AddEnemy(-700, +250, 4, EnemyType.TANK, false);
            AddEnemy(+900, +700, 0, EnemyType.TANK, false);
            AddEnemy(50, -650, 4, EnemyType.SWARM, true);
            AddEnemy(-700, 700, 4, EnemyType.SWARM, true);
            AddEnemy(-500, 700, 4, EnemyType.SWARM, true);
            AddEnemy(700, 700, 0, EnemyType.TANK, true);
            AddEnemy(900, 0, 4, EnemyType.SWARM, true);
            // +000 is the integer 0. C# has no octal literals, so leading zeros and a plus sign
            // never change a value anywhere in these calls; -050 elsewhere is plain -50.
            AddEnemy(50, +000, 0, EnemyType.TANK, false);
            AddEnemy(-500, +250, 4, EnemyType.TANK, false);
            AddEnemy(400, -300, 4, EnemyType.TANK, false);
            AddEnemy(650, -650, 6, EnemyType.TANK, true);
            AddEnemy(900, -300, 4, EnemyType.TANK, false);

            // One item is added before PlayerStart and the rest after it, so PlayerStart falls in
            // the middle of the item calls rather than at the end.
            AddItem(-900, +100, ItemType.GOLD_MED, false);
            // The start point (-950, -250) is 50 inside the -1000 horizontal bound. Its third
            // value, 2, comes from the same 0/2/4/6 set used by the enemy calls.
            PlayerStart(-950, -250, 2);

            AddItem(-300, -200, ItemType.HINT, false);
            AddItem(+400, +700, ItemType.EXIT, false);
            AddItem(+650, -300, ItemType.GOLD_MED, false);
            AddItem(-600, 100, ItemType.AMMO_KEY, false);
            AddItem(+900, -650, ItemType.AMMO_DRONE, false);
            AddItem(-600, -700, ItemType.GOLD_MED, false);
            AddItem(-400, 100, ItemType.GOLD_MED, false);
            AddItem(-800, 100, ItemType.GOLD_MED, false);
            AddItem(-300, 100, ItemType.GOLD_MED, false);
            AddItem(850, -600, ItemType.AMMO_DRONE, false);
            AddItem(800, -650, ItemType.AMMO_DRONE, false);
            AddItem(+400, 300, ItemType.GOLD_MED, false);
            AddItem(850, -700, ItemType.AMMO_DRONE, false);
            // This HINT shares the point (650, -650) with the TANK enemy added earlier, and both
            // pass true as their last argument.
            AddItem(650, -650, ItemType.HINT, true);
            AddItem(-900, -700, ItemType.AMMO_KEY, false);
            AddItem(+400, +400, ItemType.GOLD_MED, false);
            // Only this item and that HINT pass true in this level; every other item passes false.
            AddItem(-600, -400, ItemType.UPGRADE_STATION, true);
        }

        /// <summary>
        /// Second layout, sized 1200 by 800. Every x lies within -1150..1150 and every y within
        /// -750..650. It uses one tall laser and one wide laser.
        /// </summary>
        public void Level02()
        {
            SetLevelSize(1200, 800, 50);

            // Evaluates to (-950, -700). The wide laser below passes 100 then 15, the reverse of
            // this tall laser's 15 then 100.
            AddBlockerLaserTall(-1000 + 50, -750 + 50, 15, 100);
            AddBlockerLaserWide(+900, +450, 100, 15);

            AddBlockerCircle(+750, +450, 50, false);
            AddBlockerCircle(-950, -050, 50, false);
            AddBlockerCircle(-350, -550, 50, false);
            AddBlockerCircle(-950, -550, 50, false);
            AddBlockerCircle(-650, 150, 50, false);
            AddBlockerCircle(-350, 150, 50, false);
            AddBlockerCircle(-350, -050, 50, false);
            AddBlockerCircle(-650, -050, 50, false);
            AddBlockerCircle(1050, 450, 50, false);
            AddBlockerCircle(-50, -550, 50, false);
            AddBlockerCircle(-50, 150, 50, false);
            AddBlockerCircle(750, 150, 50, false);
            AddBlockerCircle(750, -550, 50, false);
            AddBlockerCircle(750, -250, 50, false);
            AddBlockerCircle(350, -050, 50, false);
            AddBlockerCircle(350, -350, 50, false);
            AddBlockerCircle(1050, -550, 50, false);
            AddBlockerCircle(1050, 150, 50, false);
            AddBlockerCircle(-750, 650, 50, false);
            AddBlockerCircle(250, 650, 50, false);
            AddBlockerCircle(750, 650, 50, false);
            AddBlockerCircle(-250, 650, 50, false);

            // At 1000 this is the longest blocker in any of the four levels. It shares the row y =
            // 450 with the laser at (900, 450), the circles at x = 750 and 1050, and the wide
            // blocker at x = 1150.
            AddBlockerWide(-250, 450, 1000, 50, false);
            AddBlockerTall(-950, 200, 50, 250, false);
            AddBlockerTall(-650, -300, 50, 250, false);
            AddBlockerWide(-800, -050, 150, 50, false);
            AddBlockerWide(-650, -550, 300, 50, false);
            AddBlockerWide(1150, 450, 100, 50, false);
            AddBlockerWide(350, 150, 400, 50, false);
            AddBlockerTall(-050, -200, 50, 350, false);
            AddBlockerTall(750, -050, 50, 200, false);
            AddBlockerWide(350, -550, 400, 50, false);
            AddBlockerWide(1150, -550, 100, 50, false);
            AddBlockerWide(1150, 150, 100, 50, false);
            AddBlockerWide(-200, -050, 150, 50, false);

            // Nineteen corner blockers follow, each with 50 and false.
            AddBlockerCornerUL(-850, 050, 50, false);
            AddBlockerCornerUR(-750, -450, 50, false);
            AddBlockerCornerUL(-550, -450, 50, false);
            AddBlockerCornerLR(-150, -150, 50, false);
            AddBlockerCornerUR(-150, 050, 50, false);
            AddBlockerCornerLR(-750, -150, 50, false);
            AddBlockerCornerUL(-1150, 550, 50, false);
            AddBlockerCornerLR(-1050, 350, 50, false);
            AddBlockerCornerLL(050, 050, 50, false);
            AddBlockerCornerUL(050, -450, 50, false);
            AddBlockerCornerLR(650, 050, 50, false);
            AddBlockerCornerUR(1150, -450, 50, false);
            AddBlockerCornerUR(1150, 250, 50, false);
            AddBlockerCornerUR(1150, 550, 50, false);
            AddBlockerCornerLR(1150, 350, 50, false);
            AddBlockerCornerLR(1150, 050, 50, false);
            AddBlockerCornerLR(1150, -650, 50, false);
            AddBlockerCornerLL(-850, 350, 50, false);
            AddBlockerCornerLL(-1150, 350, 50, false);

            // Eight of the 13 enemies pass true. These are both SWARMs at y = 650, the TANKs at
            // (1100, -100) and (1100, -300), and all four MINEs; the other two TANKs pass false.
            AddEnemy(+000, +650, 2, EnemyType.SWARM, true);
            AddEnemy(+500, +650, 2, EnemyType.SWARM, true);
            AddEnemy(1100, -100, 6, EnemyType.TANK, true);
            AddEnemy(1100, -300, 6, EnemyType.TANK, true);
            AddEnemy(-200, -550, 0, EnemyType.MINE, true);
            AddEnemy(-500, -050, 0, EnemyType.MINE, true);
            AddEnemy(-500, +150, 0, EnemyType.SWARM, false);
            AddEnemy(+900, +150, 0, EnemyType.MINE, true);
            AddEnemy(350, -200, 2, EnemyType.SWARM, false);
            AddEnemy(1100, -700, 6, EnemyType.TANK, false);
            AddEnemy(1100, +300, 6, EnemyType.TANK, false);
            AddEnemy(+900, -550, 0, EnemyType.MINE, true);
            AddEnemy(-500, +650, 2, EnemyType.SWARM, false);

            // The player starts at (-1150, 250) with 0 as its third value. Unlike Level01, no item
            // is added before this call.
            PlayerStart(-1150, +250, 0);

            // This AMMO_KEY and the HINT added a few calls later use the same point (-800, -200),
            // and only the key passes true.
            AddItem(-800, -200, ItemType.AMMO_KEY, true);
            AddItem(-800, +300, ItemType.GOLD_LARGE, false);
            AddItem(+100, +0, ItemType.GOLD_MED, false);
            AddItem(+600, +0, ItemType.HEALTH, true);
            AddItem(-800, -200, ItemType.HINT, false);
            AddItem(-1100, +650, ItemType.EXIT, false);
            AddItem(+100, -400, ItemType.GOLD_MED, false);
            AddItem(100, -200, ItemType.AMMO_KEY, false);
            AddItem(-200, -200, ItemType.HEALTH, false);
            AddItem(-800, -400, ItemType.UPGRADE_STATION, false);
            AddItem(1100, +650, ItemType.GOLD_LARGE, false);
            AddItem(1100, -200, ItemType.HEALTH, false);
            AddItem(1100, -400, ItemType.GOLD_MED, false);
            AddItem(1100, +000, ItemType.GOLD_MED, false);
            // These four AMMO_DRONE items fill a 2-by-2 grid of points 100 apart, at x = -1150 or
            // -1050 and y = -650 or -750.
            AddItem(-1150, -650, ItemType.AMMO_DRONE, false);
            AddItem(-1150, -750, ItemType.AMMO_DRONE, false);
            AddItem(-1050, -750, ItemType.AMMO_DRONE, false);
            AddItem(-1050, -650, ItemType.AMMO_DRONE, false);
        }

        /// <summary>
        /// Portrait layout, 800 wide and 1200 tall. Every x lies within -750..750 and every y
        /// within -1200..1150. This is the only level that places BULK enemies, a fake blocker or a
        /// BONUS_EXIT item.
        /// </summary>
        public void Level03()
        {
            SetLevelSize(800, 1200, 50);

            AddBlockerLaserWide(0, -650, 100, 15);

            // 150 - 0 evaluates to 150, the same x as the tall blocker and the LL corner further
            // down.
            AddBlockerCircle(150 - 0, 950, 50, false);
            AddBlockerCircle(-350, 350, 50, false);
            AddBlockerCircle(-150, -650, 50, false);
            AddBlockerCircle(150, -650, 50, false);
            AddBlockerCircle(-450, -1150, 50, false);
            AddBlockerCircle(-550, -350, 50, false);
            AddBlockerCircle(-450, -950, 50, false);
            AddBlockerCircle(150, -150, 50, false);
            AddBlockerCircle(350, 150, 50, false);
            AddBlockerCircle(150, 350, 50, false);
            AddBlockerCircle(-350, 150, 50, false);
            AddBlockerCircle(-350, -150, 50, false);
            AddBlockerCircle(350, -350, 50, false);
            AddBlockerCircle(-350, -350, 50, false);
            AddBlockerCircle(150, 450, 50, false);
            AddBlockerCircle(150, -950, 50, false);
            AddBlockerCircle(550, -1050, 50, false);
            AddBlockerCircle(550, -850, 50, false);
            AddBlockerCircle(-350, 950, 50, false);
            AddBlockerCircle(-650, 650, 50, false);
            AddBlockerCircle(150, -350, 50, false);
            AddBlockerCircle(-550, 650, 50, false);
            AddBlockerCircle(-150, -950, 50, false);

            AddBlockerTall(150 - 0, 1100, 50, 150, false);
            AddBlockerWide(250, 650, 600, 50, false);
            AddBlockerTall(-450, -800, 50, 150, false);
            AddBlockerWide(-500, -650, 350, 50, false);
            // At y = -1200 this blocker lands exactly on the end of the level's 1200 size value.
            // It is the only placement in the four levels that reaches a bound; all others stop at
            // least 50 short.
            AddBlockerTall(-450, -1200, 50, 50, false);
            AddBlockerWide(500, -650, 350, 50, false);
            AddBlockerWide(-600, -150, 250, 50, false);
            AddBlockerWide(500, -150, 350, 50, false);
            AddBlockerTall(350, -250, 50, 100, false);
            AddBlockerWide(0, 150, 350, 50, false);
            AddBlockerTall(-350, 650, 50, 300, false);
            AddBlockerTall(150, 400, 50, 50, false);
            AddBlockerTall(150, -800, 50, 150, false);
            AddBlockerTall(-350, 0, 50, 150, false);
            AddBlockerTall(-550, -250, 50, 100, false);
            AddBlockerWide(-600, 650, 50, 50, false);
            AddBlockerTall(-150, -800, 50, 150, false);

            // Twenty-six corner blockers follow, the most of any level, each with 50 and false.
            AddBlockerCornerUR(750, 750, 50, false);
            AddBlockerCornerLR(750, 550, 50, false);
            AddBlockerCornerLL(250, 1150, 50, false);
            AddBlockerCornerLR(+050, 1150, 50, false);
            AddBlockerCornerLR(250, -250, 50, false);
            AddBlockerCornerUL(-750, -550, 50, false);
            AddBlockerCornerLR(+750, -250, 50, false);
            AddBlockerCornerLR(+750, -750, 50, false);
            AddBlockerCornerUR(+750, -550, 50, false);
            AddBlockerCornerUR(+750, -050, 50, false);
            AddBlockerCornerUL(-250, 750, 50, false);
            AddBlockerCornerLL(-250, 550, 50, false);
            AddBlockerCornerLL(-250, +050, 50, false);
            AddBlockerCornerUR(-450, -050, 50, false);
            AddBlockerCornerLL(-450, -250, 50, false);
            AddBlockerCornerLR(-650, -250, 50, false);
            AddBlockerCornerLL(-750, -750, 50, false);
            AddBlockerCornerLL(-350, -750, 50, false);
            AddBlockerCornerLL(+250, -750, 50, false);
            AddBlockerCornerLL(+450, -250, 50, false);
            AddBlockerCornerUL(-350, -1150, 50, false);
            AddBlockerCornerUR(-550, -1150, 50, false);
            AddBlockerCornerLR(-550, -750, 50, false);
            AddBlockerCornerUL(-750, -050, 50, false);
            AddBlockerCornerLL(-750, -250, 50, false);
            AddBlockerCornerLR(-250, -750, 50, false);

            // The only AddBlockerFakeTall call in these levels. Like the laser and breakable
            // calls, it takes no trailing flag. It sits in the column x = -450, between the
            // circles at y = -1150 and y = -950.
            AddBlockerFakeTall(-450, -1050, 50, 100);

            // All three BULK enemies in this level pass true. Seven of the 14 enemies pass true
            // overall.
            AddEnemy(-650, -1100, 4, EnemyType.BULK, true);
            AddEnemy(700, +200, 6, EnemyType.TANK, true);
            AddEnemy(700, +300, 6, EnemyType.TANK, true);
            AddEnemy(000, -1100, 2, EnemyType.SWARM, true);
            AddEnemy(-600, 500, 4, EnemyType.SWARM, false);
            AddEnemy(300, 400, 2, EnemyType.SWARM, false);
            AddEnemy(-600, 000, 4, EnemyType.SWARM, true);
            AddEnemy(-600, 800, 4, EnemyType.BULK, true);
            AddEnemy(700, -800, 0, EnemyType.SWARM, false);
            AddEnemy(700, -1100, 0, EnemyType.SWARM, false);
            AddEnemy(+000, -800, 4, EnemyType.BULK, true);
            AddEnemy(-200, +000, 2, EnemyType.SWARM, false);
            AddEnemy(-550, -500, 2, EnemyType.TANK, false);
            AddEnemy(+350, -500, 6, EnemyType.TANK, false);

            // Two items are added before PlayerStart here, compared with one in Level01.
            AddItem(+700, -1000, ItemType.GOLD_LARGE, false);
            AddItem(+300, +1100, ItemType.UPGRADE_STATION, false);
            // The player starts at (650, 1050) with 6, near the positive-y end of this level. EXIT
            // and BONUS_EXIT are both placed near y = -800.
            PlayerStart(+650, +1050, 6);

            // Six AMMO_DRONE items in total sit between x = 600 and 750 and between y = 750 and
            // 900, close to the start point.
            AddItem(+750, +800, ItemType.AMMO_DRONE, false);
            AddItem(+700, +750, ItemType.AMMO_DRONE, false);
            AddItem(+650, +800, ItemType.AMMO_DRONE, false);
            AddItem(+600, +750, ItemType.AMMO_DRONE, false);
            AddItem(-300, -800, ItemType.EXIT, false);
            // The only BONUS_EXIT in these levels. It shares the row y = -800 with the EXIT, 350
            // further left.
            AddItem(-650, -800, ItemType.BONUS_EXIT, false);
            AddItem(-700, -500, ItemType.HEALTH, true);
            AddItem(-700, -300, ItemType.HEALTH, false);
            AddItem(-700, +0, ItemType.GOLD_MED, false);
            AddItem(+700, 850, ItemType.AMMO_DRONE, false);
            AddItem(+700, -400, ItemType.AMMO_KEY, false);
            AddItem(700, +000, ItemType.HEALTH, false);
            AddItem(+700, +500, ItemType.GOLD_MED, false);
            AddItem(+700, -900, ItemType.GOLD_LARGE, false);
            AddItem(+700, -500, ItemType.GOLD_MED, false);
            AddItem(+700, -300, ItemType.GOLD_MED, false);
            AddItem(-500, +000, ItemType.GOLD_MED, false);
            AddItem(000, +400, ItemType.GOLD_MED, false);
            AddItem(-650, -1100, ItemType.HINT, false);
            AddItem(+750, +900, ItemType.AMMO_DRONE, false);
        }

        /// <summary>
        /// Square layout of 1000 by 1000, with every coordinate within -950..950. It is the only
        /// level with breakable blockers or CHASER enemies, and at 22 it places the most enemies of
        /// the four levels.
        /// </summary>
        public void Level04()
        {
            SetLevelSize(1000, 1000, 50);

            // Breakable blockers take a position and a single 50 with no trailing flag. The 21
            // calls are interleaved with the two wide lasers rather than grouped by kind.
            AddBlockerBreakable(-850, -150, 50);
            AddBlockerBreakable(-550, -050, 50);
            AddBlockerBreakable(-750, -450, 50);
            // Both wide lasers here pass 100 then 15, matching the wide laser in Level02.
            AddBlockerLaserWide(400, 550, 100, 15);
            AddBlockerLaserWide(-900, -650, 100, 15);
            AddBlockerBreakable(-150, -150, 50);
            AddBlockerBreakable(-250, 650, 50);
            AddBlockerBreakable(-150, 550, 50);
            AddBlockerBreakable(-050, 450, 50);
            AddBlockerBreakable(-050, 550, 50);
            AddBlockerBreakable(-350, 350, 50);
            AddBlockerBreakable(-050, -750, 50);
            AddBlockerBreakable(-050, 750, 50);
            AddBlockerBreakable(-650, -550, 50);
            AddBlockerBreakable(-850, 050, 50);
            AddBlockerBreakable(-350, -150, 50);
            AddBlockerBreakable(-750, 150, 50);
            AddBlockerBreakable(-850, -250, 50);
            AddBlockerBreakable(-650, -150, 50);
            AddBlockerBreakable(-050, -250, 50);
            AddBlockerBreakable(-350, -050, 50);
            AddBlockerBreakable(-050, -050, 50);
            AddBlockerBreakable(-450, 850, 50);

            // Nineteen circles follow, each with 50 and false.
            AddBlockerCircle(+750, -350, 50, false);
            AddBlockerCircle(-750, -650, 50, false);
            AddBlockerCircle(-250, -650, 50, false);
            AddBlockerCircle(050, -650, 50, false);
            AddBlockerCircle(750, -050, 50, false);
            AddBlockerCircle(050, -050, 50, false);
            AddBlockerCircle(050, -350, 50, false);
            AddBlockerCircle(-250, 250, 50, false);
            AddBlockerCircle(-750, 250, 50, false);
            AddBlockerCircle(-750, -350, 50, false);
            AddBlockerCircle(050, 550, 50, false);
            AddBlockerCircle(550, 550, 50, false);
            AddBlockerCircle(250, 550, 50, false);
            AddBlockerCircle(250, 250, 50, false);
            AddBlockerCircle(550, 250, 50, false);
            AddBlockerCircle(-250, 550, 50, false);
            AddBlockerCircle(-750, 550, 50, false);
            AddBlockerCircle(-450, 550, 50, false);
            AddBlockerCircle(-250, -850, 50, false);

            AddBlockerTall(550, -700, 50, 350, false);
            AddBlockerWide(400, -350, 350, 50, false);
            AddBlockerWide(-900, +550, 150, 50, false);
            AddBlockerWide(-500, -650, 250, 50, false);
            AddBlockerWide(400, -050, 350, 50, false);
            AddBlockerTall(050, -200, 50, 150, false);
            AddBlockerTall(-250, -200, 50, 450, false);
            AddBlockerWide(-500, +250, 250, 50, false);
            AddBlockerWide(-900, -350, 150, 50, false);
            AddBlockerTall(050, +800, 50, 250, false);
            AddBlockerWide(800, +550, 250, 50, false);
            AddBlockerWide(150, +550, 100, 50, false);
            AddBlockerWide(400, +250, 150, 50, false);
            AddBlockerTall(-750, +400, 50, 150, false);

            // Nineteen corner blockers follow, each with 50 and false.
            AddBlockerCornerLL(650, -450, 50, false);
            AddBlockerCornerUL(-950, 650, 50, false);
            AddBlockerCornerLL(-950, 450, 50, false);
            AddBlockerCornerUR(-350, -550, 50, false);
            AddBlockerCornerLL(150, 950, 50, false);
            AddBlockerCornerUL(-650, 350, 50, false);
            AddBlockerCornerLR(-050, 950, 50, false);
            AddBlockerCornerLR(-850, 450, 50, false);
            AddBlockerCornerUR(450, -950, 50, false);
            AddBlockerCornerUL(650, -950, 50, false);
            AddBlockerCornerUL(150, -250, 50, false);
            AddBlockerCornerLR(950, 450, 50, false);
            AddBlockerCornerUR(950, 650, 50, false);
            AddBlockerCornerUL(150, 650, 50, false);
            AddBlockerCornerLR(-350, 150, 50, false);
            AddBlockerCornerLL(150, -150, 50, false);
            AddBlockerCornerLR(450, -450, 50, false);
            AddBlockerCornerLL(-950, -450, 50, false);
            AddBlockerCornerUL(-950, -250, 50, false);

            // Nine MINEs are placed in this level and only two pass true, whereas every MINE in
            // Level02 passes true.
            AddEnemy(300, -200, 0, EnemyType.MINE, false);
            // This mine and four later ones form a plus shape of five points 100 apart, centred on
            // (-500, -350).
            AddEnemy(-600, -350, 4, EnemyType.MINE, false);
            AddEnemy(500, 900, 0, EnemyType.MINE, false);
            AddEnemy(300, 900, 0, EnemyType.MINE, false);
            AddEnemy(400, 800, 0, EnemyType.MINE, false);
            AddEnemy(100, 400, 6, EnemyType.SWARM, false);
            AddEnemy(700, 400, 2, EnemyType.SWARM, false);
            AddEnemy(-700, 700, 2, EnemyType.TANK, false);
            AddEnemy(-700, -850, 2, EnemyType.SWARM, false);
            AddEnemy(300, -500, 6, EnemyType.TANK, false);
            AddEnemy(300, -900, 6, EnemyType.TANK, false);
            AddEnemy(-800, 800, 2, EnemyType.SWARM, false);
            AddEnemy(900, 800, 2, EnemyType.SWARM, true);
            AddEnemy(-400, -350, 4, EnemyType.MINE, false);
            AddEnemy(-900, 250, 0, EnemyType.TANK, false);
            AddEnemy(-500, -450, 4, EnemyType.MINE, true);
            AddEnemy(-700, 900, 2, EnemyType.TANK, false);
            AddEnemy(-500, -350, 4, EnemyType.MINE, false);
            AddEnemy(-500, -250, 4, EnemyType.MINE, true);
            // The three CHASERs in this level are the only ones in any level; each passes 2 and
            // true.
            AddEnemy(-900, -850, 2, EnemyType.CHASER, true);
            AddEnemy(400, -700, 2, EnemyType.CHASER, true);
            AddEnemy(-750, -050, 2, EnemyType.CHASER, true);

            // The player starts at (850, -950) with 4. The upgrade station and six drone items are
            // placed close by, at x = 650 to 700 and y = -950 to -500.
            PlayerStart(850, -950, 4);

            AddItem(700, -500, ItemType.UPGRADE_STATION, false);
            AddItem(-900, +400, ItemType.EXIT, false);
            AddItem(-900, +800, ItemType.AMMO_KEY, false);
            AddItem(400, +900, ItemType.AMMO_KEY, false);
            AddItem(200, -200, ItemType.GOLD_MED, false);
            AddItem(900, +400, ItemType.HEALTH, false);
            AddItem(400, -900, ItemType.GOLD_MED, false);
            AddItem(-500, +100, ItemType.GOLD_MED, false);
            AddItem(900, 900, ItemType.GOLD_LARGE, false);
            AddItem(-600, 400, ItemType.HEALTH, false);
            // These six AMMO_DRONE items alternate between x = 700 and x = 650 while y rises by 50
            // each time from -950 to -700. Only the last two pass true.
            AddItem(700, -950, ItemType.AMMO_DRONE, false);
            AddItem(650, -900, ItemType.AMMO_DRONE, false);
            AddItem(700, -850, ItemType.AMMO_DRONE, false);
            AddItem(650, -800, ItemType.AMMO_DRONE, false);
            AddItem(700, -750, ItemType.AMMO_DRONE, true);
            AddItem(650, -700, ItemType.AMMO_DRONE, true);
            AddItem(-400, +100, ItemType.GOLD_MED, false);
            // This HEALTH item, the one after it and the last two drone items are the only items
            // in this level that pass true.
            AddItem(-100, +900, ItemType.HEALTH, true);
            AddItem(200, -650, ItemType.HEALTH, true);
            AddItem(400, -500, ItemType.GOLD_MED, false);
            AddItem(-900, -500, ItemType.HINT, false);
            // A second GOLD_LARGE in the column x = 900, placed 200 below the one at (900, 900).
            AddItem(900, 700, ItemType.GOLD_LARGE, false);
        }
#endregion
    }
}
