/*
 * Lays out three levels as fixed tables of placement calls on SpawnManager. Each Level method
 * first calls SetLevelSize, then places blockers, enemies, a player start and items through the
 * class's Add helpers, using literal coordinates only. Most straight wide or tall blockers are
 * sized so that their centre plus or minus their third or fourth argument lands on the centre of a
 * circle blocker at an end. Levels 39 and 40 use a 100-unit grid and Level41 a 50-unit one,
 * matching the third SetLevelSize argument and most blocker sizes in each level.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager 
    {
        /// <summary>
        /// The largest of the three maps, with coordinates reaching ±2250 in x and ±1300 in y,
        /// split into laser doors, triggers, blockers, three enemy groups and items.
        /// </summary>
        public void Level39()
        {
            // The third argument, 100, equals the radius of most circle blockers below and the
            // step of the grid their centres sit on.
            SetLevelSize(2300, 1400, 100);

            // Laser door 1: 
            AddBlockerLaserWide(-300f, -300f, 200f, 15);
            AddBlockerLaserWide(-300f, 300f, 200f, 15);

            // Laser door 2:
            AddBlockerLaserTall(500f, 0f, 15f, 200f);
            AddBlockerLaserTall(600f, 0f, 15f, 200f);

            // Laser door 3:
            AddBlockerLaserTall(300f, 0f, 15f, 200f);
            AddBlockerLaserTall(400f, 0f, 15f, 200f);

            // Laser door 4:
            AddBlockerLaserTall(2100f, 0f, 15f, 200f);
            AddBlockerLaserTall(2000f, 0f, 15f, 200f);
            AddBlockerLaserTall(1900f, 0f, 15f, 200f);
            AddBlockerLaserTall(1800f, 0f, 15f, 200f);

            // Door triggers:
            AddTrigger(-2100f, -500f, 200f, 100f);
            AddTrigger(-2100f, 500f, 200f, 100f);

            // CIRCLE blockers:
            AddBlockerCircle(-600f, -300f, 100f, false); 
            AddBlockerCircle(0f, -300f, 100f, false); 
            AddBlockerCircle(0f, 300f, 100f, false); 
            AddBlockerCircle(-600f, 600f, 100f, false); 
            AddBlockerCircle(-600f, 900f, 100f, false); 
            AddBlockerCircle(-600f, 1200f, 100f, false); 
            AddBlockerCircle(-600f, 300f, 100f, false); 
            AddBlockerCircle(-1200f, 900f, 200f, false); 
            AddBlockerCircle(-1800f, 600f, 100f, false); 
            AddBlockerCircle(-1500f, 0f, 100f, false);
            AddBlockerCircle(-1800f, 0f, 100f, false); 
            AddBlockerCircle(-1800f, -1200f, 100f, false); 
            AddBlockerCircle(1800f, -300f, 100f, false); 
            AddBlockerCircle(1800f, 300f, 100f, false); 
            AddBlockerCircle(-600f, 0f, 100f, false); 
            AddBlockerCircle(600f, 300f, 100f, false); 
            AddBlockerCircle(600f, -300f, 100f, false); 
            AddBlockerCircle(-1200f, -900f, 200f, false); 
            AddBlockerCircle(-300, -900f, 200f, false); 
            AddBlockerCircle(0, 900f, 100f, false); 
            AddBlockerCircle(-1800f, 900f, 100f, false); 
            AddBlockerCircle(-1800f, 1200f, 100f, false); 
            AddBlockerCircle(-2100f, 900f, 100f, false);
            AddBlockerCircle(1200f, -300f, 200f, false);
            AddBlockerCircle(1200f, 300f, 200f, false);
            AddBlockerCircle(700f, 1200f, 100f, false); 
            AddBlockerCircle(2000f, 1200f, 100f, false); 
            AddBlockerCircle(2000f, -1200f, 100f, false); 
            AddBlockerCircle(700f, -1200f, 100f, false);
            AddBlockerCircle(700f, -800f, 100f, false);
            AddBlockerCircle(2000f, -800f, 100f, false); 
            AddBlockerCircle(700f, 800f, 200f, false);
            AddBlockerCircle(2000f, 800f, 200f, false); 

            // WIDE blockers: 
            AddBlockerWide(-1475f, -300f, 875f, 100f, false);
            AddBlockerWide(-1475f, 300f, 875f, 100f, false);
            // 2075 ± 275 spans 1800 to 2350, from the circles at (1800, ±300) to 50 past the x
            // size. 300 ± 300 spans 0 to 600, between the circles at (0, ±300) and (600, ±300).
            AddBlockerWide(2075f, 300f, 275f, 100f, false);
            AddBlockerWide(2075f, -300f, 275f, 100f, false);
            AddBlockerWide(300f, -300f, 300f, 100f, false);
            AddBlockerWide(300f, 300f, 300f, 100f, false);

            // TALL blockers: 
            AddBlockerTall(300f, -875f, 100f, 575f, false);
            AddBlockerTall(300f, 875f, 100f, 575f, false);
            // -125 ± 125 spans -250 to 0, reaching the circle at (-1500, 0). 300 ± 300 at x =
            // -1800 spans 0 to 600, joining the circles at (-1800, 0) and (-1800, 600).
            AddBlockerTall(-1500f, -125f, 100f, 125f, false);
            AddBlockerTall(-1800f, 300f, 100f, 300f, false);
            AddBlockerTall(-1800f, -775f, 100f, 425f, false);
            // This tall piece and the two corners at (200, ±100) are the only Level39 blockers
            // passing true as the last argument. Its span of -300 to 300 joins the circles at (0,
            // ±300).
            AddBlockerTall(0f, 0f, 100f, 300f, true);
            // Two wide pieces sit among the tall ones. 125 ± 125 spans 0 to 250 from the circle at
            // (0, 900). -2225 ± 125 spans -2350 to -2100 from the circle at (-2100, 900).
            AddBlockerWide(125f, 900f, 125f, 100f, false);
            AddBlockerWide(-2225f, 900f, 125f, 100f, false);
            // Each of these spans -1450 to -1200 (or 1200 to 1450 when mirrored), from a circle at
            // y = ±1200 to 50 past the y size. Their x values, 700 and 2000, match the circle
            // columns above.
            AddBlockerTall(700f, -1325f, 100f, 125f, false);
            AddBlockerTall(2000f, -1325f, 100f, 125f, false);
            AddBlockerTall(2000f, 1325f, 100f, 125f, false);
            AddBlockerTall(700f, 1325f, 100f, 125f, false);

            // All the CORNERS:
            AddBlockerCornerLL(-1600f, -500f, 100f, false);
            AddBlockerCornerLR(-2000f, -500f, 100f, false);
            AddBlockerCornerLL(-2200f, -500f, 100f, false);
            AddBlockerCornerLL(-2200f, 100f, 100f, false);
            AddBlockerCornerUL(-2200f, -100f, 100f, false);
            AddBlockerCornerLR(-2000f, 100f, 100f, false);
            AddBlockerCornerLL(-1600f, 100f, 100f, false);
            AddBlockerCornerUR(-1700f, -100f, 100f, false);
            AddBlockerCornerUL(-1300f, -100f, 100f, false);
            AddBlockerCornerUL(-1600f, 500f, 100f, false);
            AddBlockerCornerUL(-2200f, 500f, 100f, false);
            AddBlockerCornerUR(-2000f, 500f, 100f, false);
            AddBlockerCornerLL(-2200f, 700f, 100f, false);
            AddBlockerCornerUL(-2200f, 1100f, 100f, false);
            // Several items below share these exact corner points, for example gold at (100, 500),
            // (100, 1300) and (100, -500). Moving a corner here separates it from its item unless
            // the item is moved too.
            AddBlockerCornerUR(100f, 500f, 100f, false);
            AddBlockerCornerUR(100f, 1100f, 100f, false);
            AddBlockerCornerLR(100f, 700f, 100f, false);
            AddBlockerCornerLR(100f, 1300f, 100f, false);
            AddBlockerCornerLR(100f, -500f, 100f, false);
            AddBlockerCornerUR(100f, -1300f, 100f, false);
            AddBlockerCornerUL(200f, -100f, 100f, true);
            AddBlockerCornerLL(200f, 100f, 100f, true);
            AddBlockerCornerLR(500f, 1300f, 100f, false);
            AddBlockerCornerLL(500f, 1300f, 100f, false);
            AddBlockerCornerLL(900f, 1300f, 100f, false);
            AddBlockerCornerLL(2200f, 1300f, 100f, false);
            AddBlockerCornerLR(1800f, 1300f, 100f, false);
            AddBlockerCornerUR(2200f, 500f, 100f, false);
            AddBlockerCornerUR(2200f, -100f, 100f, false);
            AddBlockerCornerLR(2200f, 100f, 100f, false);
            AddBlockerCornerLR(2200f, -500f, 100f, false);
            AddBlockerCornerLL(500f, -500f, 100f, false);
            AddBlockerCornerUL(500f, 500f, 100f, false);
            AddBlockerCornerUL(500f, -1300f, 100f, false);
            AddBlockerCornerUR(500f, -1300f, 100f, false);
            AddBlockerCornerUL(900f, -1300f, 100f, false);
            AddBlockerCornerUL(2200f, -1300f, 100f, false);
            AddBlockerCornerUR(1800f, -1300f, 100f, false);

            // Room 1: 
            AddEnemy(-600f, -150f, 6, EnemyType.TANK, false);
            AddEnemy(-600f, 150f, 6, EnemyType.TANK, false);
            AddEnemy(-1200f, 1200f, 6, EnemyType.LEAPER, false);
            AddEnemy(-2200f, 1100f, 6, EnemyType.LEAPER, false);
            AddEnemy(-2200f, 700f, 6, EnemyType.LEAPER, false);
            AddEnemy(-1200f, 600f, 6, EnemyType.LEAPER, false);
            // These four fighters at x = 150 to 200, together with the spinner at (150, 0),
            // surround the flagged tall blocker at x = 0 and the flagged corners at x = 200.
            AddEnemy(150f, 100f, 6, EnemyType.FIGHTER, false);
            AddEnemy(200f, 50f, 6, EnemyType.FIGHTER, false);
            AddEnemy(200f, -50f, 6, EnemyType.FIGHTER, false);
            AddEnemy(150f, -100f, 6, EnemyType.FIGHTER, false);
            AddEnemy(-1500f, 900f, 0, EnemyType.FIGHTER, false);
            AddEnemy(-900f, 900f, 0, EnemyType.FIGHTER, false);
            AddEnemy(-900f, 1100f, 0, EnemyType.FIGHTER, false);
            AddEnemy(-1500f, 1100f, 0, EnemyType.FIGHTER, false);
            AddEnemy(-1500f, 1300f, 0, EnemyType.FIGHTER, false);
            AddEnemy(-900f, 1300f, 0, EnemyType.FIGHTER, false);
            AddEnemy(100f, 1100f, 6, EnemyType.LEAPER, false);
            AddEnemy(100f, 700f, 6, EnemyType.LEAPER, false);

            // Room 2: 
            AddEnemy(-600f, -1100f, 4, EnemyType.FIGHTER, false);
            AddEnemy(-900f, -1100f, 4, EnemyType.FIGHTER, false);
            AddEnemy(-900f, -1300f, 4, EnemyType.FIGHTER, false);
            AddEnemy(-1500f, -1300f, 4, EnemyType.FIGHTER, false);
            AddEnemy(-1500f, -1100f, 4, EnemyType.FIGHTER, false);
            AddEnemy(-1500f, -900f, 4, EnemyType.FIGHTER, false);
            AddEnemy(-300f, -1200f, 6, EnemyType.CIRCLER, false);
            AddEnemy(-1200f, -1200f, 6, EnemyType.CIRCLER, false);
            AddEnemy(-2000f, -600f, 6, EnemyType.CIRCLER, false);
            AddEnemy(-2200f, -600f, 6, EnemyType.CIRCLER, false);
            AddEnemy(-600f, -800f, 6, EnemyType.SPINNER, false);
            AddEnemy(-900f, -800f, 0, EnemyType.SPINNER, false);
            // This spinner sits at (150, 0), between the Room 1 fighters above, even though it is
            // listed in this group.
            AddEnemy(150, 0f, 6, EnemyType.SPINNER, false);
            AddEnemy(-2100f, -900f, 6, EnemyType.SPINNER, false);

            // Room 3:
            AddEnemy(1350, -1300f, 4, EnemyType.LEAPER, false);
            AddEnemy(1350, -950f, 4, EnemyType.FIGHTER, false);
            AddEnemy(1100, -1300f, 4, EnemyType.LEAPER, false);
            AddEnemy(1600, -1300f, 4, EnemyType.LEAPER, false);
            AddEnemy(1350, -650f, 4, EnemyType.FIGHTER, false);
            AddEnemy(1100, 1300f, 6, EnemyType.CIRCLER, false);
            AddEnemy(1600, 1300f, 6, EnemyType.CIRCLER, false);
            AddEnemy(2250, 800f, 0, EnemyType.FIGHTER, false);
            AddEnemy(2250, 1000f, 0, EnemyType.FIGHTER, false);
            AddEnemy(1750, 1000f, 0, EnemyType.FIGHTER, false);
            AddEnemy(1750, 800f, 0, EnemyType.FIGHTER, false);
            AddEnemy(950, 800f, 0, EnemyType.FIGHTER, false);
            AddEnemy(950, 1000f, 0, EnemyType.FIGHTER, false);
            AddEnemy(2200, -100f, 6, EnemyType.FIGHTER, false);
            AddEnemy(2200, 100f, 6, EnemyType.FIGHTER, false);
            AddEnemy(2150, -150f, 6, EnemyType.FIGHTER, false);
            AddEnemy(2150, 150f, 6, EnemyType.FIGHTER, false);
            AddEnemy(1350, 1300f, 0, EnemyType.TANK, false);
            AddEnemy(700, 1050f, 0, EnemyType.TANK, false);
            AddEnemy(2000, 1050f, 0, EnemyType.TANK, false);
            AddEnemy(900, -900f, 0, EnemyType.BULK, false);
            AddEnemy(900, -700f, 0, EnemyType.BULK, false);
            AddEnemy(1800, -900f, 0, EnemyType.BULK, false);
            AddEnemy(1800, -700f, 0, EnemyType.BULK, false);
            AddEnemy(2150, -50f, 0, EnemyType.BULK, false);
            AddEnemy(2200, -900f, 0, EnemyType.BULK, false);
            AddEnemy(2200, -700f, 0, EnemyType.BULK, false);

            // JAMMERS
            AddEnemy(1350, 0f, 6, EnemyType.JAMMER, true);
            AddEnemy(1050, 0f, 6, EnemyType.JAMMER, true);
            AddEnemy(-400, 900f, 6, EnemyType.JAMMER, true);
            AddEnemy(-200, 900f, 6, EnemyType.JAMMER, true);
            AddEnemy(-850, -900f, 6, EnemyType.JAMMER, true);
            AddEnemy(-650, -900f, 6, EnemyType.JAMMER, true);

            // Player start
            PlayerStart(-2250f, -150f, 2);

            // Items
            AddItem(2200f, 0f, ItemType.EXIT, false);
            AddItem(-2200f, 100f, ItemType.UPGRADE_STATION, false);

            // Drones
            AddItem(-1950f, 50f, ItemType.AMMO_DRONE, false);
            AddItem(-1950f, -50f, ItemType.AMMO_DRONE, false);
            AddItem(-1850f, -150f, ItemType.AMMO_DRONE, true);
            AddItem(-1725f, -150f, ItemType.AMMO_DRONE, true);
            AddItem(-1650f, -50f, ItemType.AMMO_DRONE, false);
            AddItem(-1650f, 50f, ItemType.AMMO_DRONE, false);

            // Keys:
            AddItem(-400f, 0f, ItemType.AMMO_KEY, false);
            AddItem(-2000f, 500f, ItemType.AMMO_KEY, false);
            AddItem(-2200f, 500f, ItemType.AMMO_KEY, false);
            AddItem(-2000f, -500f, ItemType.AMMO_KEY, false);
            AddItem(-2200f, -500f, ItemType.AMMO_KEY, false);
            AddItem(-800f, 0f, ItemType.AMMO_KEY, false);
            AddItem(-2200f, 1300f, ItemType.HEALTH, false);
            AddItem(500f, -1300f, ItemType.AMMO_KEY, false);
            AddItem(2200f, -1300f, ItemType.AMMO_KEY, false);
            AddItem(2200f, 1300f, ItemType.AMMO_KEY, false);
            AddItem(500f, 1300f, ItemType.AMMO_KEY, false);

            // Health:
            AddItem(100f, -1300f, ItemType.HEALTH, false);

            // Gold:
            AddItem(100f, -500f, ItemType.GOLD_LARGE, false);
            AddItem(100f, 500f, ItemType.GOLD_LARGE, false);
            AddItem(100f, 1300f, ItemType.GOLD_LARGE, false);
            AddItem(900f, 1300f, ItemType.GOLD_LARGE, false);
            AddItem(1800f, 1300f, ItemType.GOLD_LARGE, false);
            AddItem(1800f, -1300f, ItemType.GOLD_LARGE, false);
            AddItem(900f, -1300f, ItemType.GOLD_LARGE, false);
            AddItem(1200f, 0f, ItemType.HEALTH, false);
            AddItem(2200f, -500f, ItemType.HEALTH, true);
            AddItem(2200f, 500f, ItemType.HEALTH, true);
            AddItem(-2200f, -1300f, ItemType.GOLD_LARGE, false);
        }

        /// <summary>
        /// Mirrored about x = 0: apart from the drones next to the player start, each blocker,
        /// enemy and item cluster at (x, y) has a matching call at (-x, y) with the same size and
        /// flag.
        /// </summary>
        public void Level40()
        {
            SetLevelSize(1600, 1300, 100);

            // laser door:
            AddBlockerLaserCircle(0, -1200, 100);

            // BREAKABLE blockers: 
            AddBlockerBreakable(-500, -300, 100);
            AddBlockerBreakable(-1400, 600, 100);
            AddBlockerBreakable(-1400, -600, 100);
            AddBlockerBreakable(-500, -600, 100);
            AddBlockerBreakable(-500, 600, 100);
            AddBlockerBreakable(500, 600, 100);
            AddBlockerBreakable(500, -600, 100);
            AddBlockerBreakable(1400, 600, 100);
            AddBlockerBreakable(1400, -600, 100);
            AddBlockerBreakable(-500, -1100, 100);
            AddBlockerBreakable(-1000, 1100, 100);
            AddBlockerBreakable(1000, 1100, 100);
            AddBlockerBreakable(1400, 1100, 100);
            AddBlockerBreakable(1400, -1100, 100);
            AddBlockerBreakable(-1400, -1100, 100);
            AddBlockerBreakable(-1400, 1100, 100);
            AddBlockerBreakable(500, -1100, 100);
            AddBlockerBreakable(500, -300, 100);
            AddBlockerBreakable(500, 300, 100);
            AddBlockerBreakable(-500, 300, 100);

            // CIRCLE blockers:
            AddBlockerCircle(-200, -1100, 100, false);
            AddBlockerCircle(200, -1100, 100, false);
            AddBlockerCircle(-200, 1100, 100, false);
            AddBlockerCircle(200, 1100, 100, false);
            AddBlockerCircle(-600, 1100, 100, false);
            AddBlockerCircle(600, 1100, 100, false);
            AddBlockerCircle(0, 600, 200, false);
            AddBlockerCircle(0, -600, 200, false);
            AddBlockerCircle(-1000, -600, 200, false);
            AddBlockerCircle(-1000, 600, 200, false);
            AddBlockerCircle(1000, 600, 200, false);
            AddBlockerCircle(1000, -600, 200, false);
            AddBlockerCircle(-1000, 0, 100, false);
            AddBlockerCircle(-500, 0, 100, false);
            AddBlockerCircle(500, 0, 100, false);
            AddBlockerCircle(1000, 0, 100, false);
            AddBlockerCircle(0, 0, 100, false);
            AddBlockerCircle(-1500, 0, 100, false);
            AddBlockerCircle(1500, 0, 100, false);

            // TALL & WIDE blockers:
            AddBlockerTall(-200, -1225, 100, 125, false);
            AddBlockerTall(200, -1225, 100, 125, false);
            AddBlockerTall(-600, 1225, 100, 125, false);
            AddBlockerTall(600, 1225, 100, 125, false);
            AddBlockerWide(-1575, 0, 75, 100, false);
            AddBlockerWide(1575, 0, 75, 100, false);

            // Four corners sit on the row y = -1200 around the exit point. Two of them share (0,
            // -1200), and the others sit at x = ±400.
            AddBlockerCornerUL(0, -1200, 100, false);
            AddBlockerCornerUR(0, -1200, 100, false);
            AddBlockerCornerUL(400, -1200, 100, false);
            AddBlockerCornerUR(-400, -1200, 100, false);

            // These corners flank the circles at (±1500, 0), at y = ±200, which is also where four
            // of the HEALTH items below are placed.
            AddBlockerCornerUR(1500, 200, 100, false);
            AddBlockerCornerLR(1500, -200, 100, false);
            AddBlockerCornerLL(-1500, -200, 100, false);
            AddBlockerCornerUL(-1500, 200, 100, false);

            // Corners on the row y = 1200 at x = ±400 and ±800, on the same side of the map as the
            // player start.
            AddBlockerCornerLR(-800, 1200, 100, false);
            AddBlockerCornerLL(-400, 1200, 100, false);
            AddBlockerCornerLL(800, 1200, 100, false);
            AddBlockerCornerLR(400, 1200, 100, false);

            // Every Level40 enemy passes 4 as the third argument. Only the CIRCLER and SWARM
            // entries pass true.
            AddEnemy(0, -925, 4, EnemyType.BOSS4, false);
            AddEnemy(-1300, -100, 4, EnemyType.FIGHTER, false);
            AddEnemy(-1300, 100, 4, EnemyType.FIGHTER, false);
            AddEnemy(1300, -100, 4, EnemyType.FIGHTER, false);
            AddEnemy(1300, 100, 4, EnemyType.FIGHTER, false);
            AddEnemy(-1350, 0, 4, EnemyType.CIRCLER, true);
            AddEnemy(1000, -850, 4, EnemyType.SWARM, true);
            AddEnemy(1350, 0, 4, EnemyType.CIRCLER, true);
            AddEnemy(1000, 850, 4, EnemyType.SWARM, true);
            AddEnemy(-1000, 850, 4, EnemyType.SWARM, true);
            AddEnemy(-1000, -850, 4, EnemyType.SWARM, true);

            // Player start
            PlayerStart(-50, 1150, 0);

            // Items
            AddItem(0, -1200, ItemType.EXIT, false);
            // The upgrade station shares its point with the LL corner at (-400, 1200). The eight
            // drones that follow sit between x = 250 and 450, on the other side of the start.
            AddItem(-400, 1200, ItemType.UPGRADE_STATION, false);
            AddItem(350, 1150, ItemType.AMMO_DRONE, false);
            AddItem(450, 1150, ItemType.AMMO_DRONE, false);
            AddItem(450, 1050, ItemType.AMMO_DRONE, false);
            AddItem(400, 1100, ItemType.AMMO_DRONE, false);
            AddItem(400, 1200, ItemType.AMMO_DRONE, false);
            AddItem(350, 1250, ItemType.AMMO_DRONE, false);
            AddItem(300, 1200, ItemType.AMMO_DRONE, false);
            AddItem(250, 1250, ItemType.AMMO_DRONE, false);

            // Every HEALTH item here sits on a corner point: (±1500, ±200), (±400, -1200) and
            // (±800, 1200). The flag is true for those at y = 200 and y = -1200 and false for the
            // rest.
            AddItem(-1500, 200, ItemType.HEALTH, true);
            AddItem(-1500, -200, ItemType.HEALTH, false);
            AddItem(1500, -200, ItemType.HEALTH, false);
            AddItem(1500, 200, ItemType.HEALTH, true);
            AddItem(400, -1200, ItemType.HEALTH, true);
            AddItem(-400, -1200, ItemType.HEALTH, true);
            AddItem(-800, 1200, ItemType.HEALTH, false);
            AddItem(800, 1200, ItemType.HEALTH, false);

            // Four clusters of four drones, one near each outer corner of the map. The two
            // clusters at negative y pass false and the two at positive y pass true.
            AddItem(-1550, -1050, ItemType.AMMO_DRONE, false);
            AddItem(-1350, -1250, ItemType.AMMO_DRONE, false);
            AddItem(-1450, -1250, ItemType.AMMO_DRONE, false);
            AddItem(-1550, -1150, ItemType.AMMO_DRONE, false);

            AddItem(1350, -1250, ItemType.AMMO_DRONE, false);
            AddItem(1450, -1250, ItemType.AMMO_DRONE, false);
            AddItem(1550, -1150, ItemType.AMMO_DRONE, false);
            AddItem(1550, -1050, ItemType.AMMO_DRONE, false);

            AddItem(-1350, 1250, ItemType.AMMO_DRONE, true);
            AddItem(-1450, 1250, ItemType.AMMO_DRONE, true);
            AddItem(-1550, 1150, ItemType.AMMO_DRONE, true);
            AddItem(-1550, 1050, ItemType.AMMO_DRONE, true);

            AddItem(1350, 1250, ItemType.AMMO_DRONE, true);
            AddItem(1450, 1250, ItemType.AMMO_DRONE, true);
            AddItem(1550, 1150, ItemType.AMMO_DRONE, true);
            AddItem(1550, 1050, ItemType.AMMO_DRONE, true);
        }

        /// <summary>
        /// A narrow map on half the grid of the others: SetLevelSize gets 50 and every circle has
        /// radius 50. It places no enemies, only blockers, a start and items.
        /// </summary>
        public void Level41()
        {
            SetLevelSize(1200f, 400f, 50f);

            // Every circle has radius 50 and lies on one of the rows y = -150 or y = 150, so the
            // straight pieces below can join them row by row.
            AddBlockerCircle(-1050f, -150f, 50f, false);
            AddBlockerCircle(-350f, -150f, 50f, false);
            AddBlockerCircle(-50f, -150f, 50f, false);
            AddBlockerCircle(150f, -150f, 50f, false);
            AddBlockerCircle(-150f, 150f, 50f, false);
            AddBlockerCircle(-350f, 150f, 50f, false);
            AddBlockerCircle(-750f, 150f, 50f, false);
            AddBlockerCircle(-1050f, 150f, 50f, false);
            AddBlockerCircle(250f, 150f, 50f, false);
            AddBlockerCircle(-150f, -150f, 50f, false);
            AddBlockerCircle(450f, 150f, 50f, false);
            AddBlockerCircle(750f, 150f, 50f, false);
            AddBlockerCircle(-950f, 150f, 50f, false);
            AddBlockerCircle(950f, 150f, 50f, false);
            AddBlockerCircle(900f, -150f, 50f, false);
            AddBlockerCircle(1100f, -150f, 50f, false);

            // -550 ± 200 spans -750 to -350, joining the circles at (-750, 150) and (-350, 150).
            // Likewise 525 ± 375 gives 150 to 900 on the row y = -150.
            AddBlockerWide(-550f, 150f, 200f, 50f, false);
            AddBlockerWide(50f, 150f, 200f, 50f, false);
            AddBlockerWide(525f, -150f, 375f, 50f, false);
            AddBlockerWide(600f, 150f, 150f, 50f, false);
            // 1175 ± 75 spans 1100 to 1250, from the circle at (1100, -150) to 50 past the 1200 x
            // size. 1100 ± 150 further down does the same from (950, 150).
            AddBlockerWide(1175f, -150f, 75f, 50f, false);

            // 300 ± 150 spans 150 to 450, from the row y = 150 to 50 past the 400 y size. The
            // piece at x = 0 is the only one with width argument 100.
            AddBlockerTall(650f, 300f, 50f, 150f, false);
            AddBlockerTall(-1050f, 300f, 50f, 150f, false);
            AddBlockerTall(0f, 300f, 100f, 150f, false);

            // -1000 ± 50 spans -1050 to -950, joining the circles at (-1050, 150) and (-950, 150).
            AddBlockerWide(-1000, 150, 50, 50, false);
            AddBlockerWide(1100, 150, 150, 50, false);
            // Each of these three spans y = -150 to 150 and meets a circle or a wide piece on both
            // rows. For example, x = 450 reaches the circle at (450, 150) and the 150-to-900 piece
            // on y = -150.
            AddBlockerTall(-50, 0, 50, 150, false);
            AddBlockerTall(450, 0, 50, 150, false);
            AddBlockerTall(-450, 0, 50, 150, false);
            AddBlockerWide(-700, -150, 350, 50, false);
            AddBlockerWide(-100, -150, 50, 50, false);

            AddBlockerCornerUR(350, -50, 50, false);
            AddBlockerCornerLL(-350, 50, 50, false);
            AddBlockerCornerUL(750, 250, 50, false);
            AddBlockerCornerUR(1150, 250, 50, false);
            AddBlockerCornerLR(-1150, 350, 50, false);
            AddBlockerCornerLL(-950, 350, 50, false);

            AddBlockerCornerLR(550, 350, 50, false);
            AddBlockerCornerLL(750, 350, 50, false);
            AddBlockerCornerUL(150, 250, 50, false);
            AddBlockerCornerLL(150, 350, 50, false);
            AddBlockerCornerLR(-150, 350, 50, false);
            AddBlockerCornerUR(-150, 250, 50, false);

            AddBlockerCornerUL(-950, 250, 50, false);
            AddBlockerCornerUR(550, 250, 50, false);
            AddBlockerCornerUL(-350, -50, 50, false);
            AddBlockerCornerLR(-150, 50, 50, false);
            AddBlockerCornerUL(550, -50, 50, false);
            AddBlockerCornerLL(550, 50, 50, false);

            AddBlockerCornerUR(-150, -50, 50, false);
            AddBlockerCornerLR(-550, 50, 50, false);
            AddBlockerCornerUR(1150, -50, 50, false);
            AddBlockerCornerLR(1150, -250, 50, false);
            AddBlockerCornerUR(-550, -50, 50, false);
            AddBlockerCornerLL(50, 50, 50, false);
            AddBlockerCornerLR(1150, 50, 50, false);

            // Each of these pieces fills the gap between two circles in a row exactly: -850 ± 100
            // spans -950 to -750, 850 ± 100 spans 750 to 950, 1000 ± 100 spans 900 to 1100, and
            // -250 ± 100 spans -350 to -150.
            AddBlockerFakeWide(-850, 150, 100, 50);
            AddBlockerFakeWide(850, 150, 100, 50);
            AddBlockerFakeWide(1000, -150, 100, 50);
            AddBlockerFakeWide(-250, -150, 100, 50);

            // The start at (-650, -50) is on the 50-unit grid, 100 units from the row y = -150.
            PlayerStart(-650f, -50f, 6);

            // Every item in Level41 passes false. Small gold mostly comes in pairs 100 apart, such
            // as (-1100, -300) with (-1000, -300), listed in no spatial order.
            AddItem(-1100, -300f, ItemType.GOLD_SMALL, false);
            AddItem(800, 300, ItemType.GOLD_MED, false);
            AddItem(500, 300, ItemType.AMMO_DRONE, false);
            AddItem(400, 300, ItemType.AMMO_DRONE, false);
            AddItem(1100, 300, ItemType.GOLD_MED, false);
            AddItem(200, 300, ItemType.AMMO_DRONE, false);
            AddItem(-550, 250, ItemType.GOLD_SMALL, false);
            AddItem(-1000, -300f, ItemType.GOLD_SMALL, false);
            AddItem(600, 0, ItemType.GOLD_LARGE, false);
            AddItem(300, -300f, ItemType.AMMO_DRONE, false);
            AddItem(600, -300, ItemType.GOLD_SMALL, false);
            AddItem(100, -300, ItemType.AMMO_DRONE, false);
            AddItem(700, -300, ItemType.GOLD_SMALL, false);
            AddItem(-600, -300, ItemType.GOLD_SMALL, false);
            AddItem(-700, -300, ItemType.GOLD_SMALL, false);
            AddItem(1100, -300, ItemType.GOLD_SMALL, false);
            AddItem(1000, -300, ItemType.GOLD_SMALL, false);
            AddItem(-200, -300, ItemType.GOLD_SMALL, false);
            AddItem(-300, -300, ItemType.GOLD_SMALL, false);
            // The drone at (-1150, 350) shares its point with the LR corner blocker at (-1150,
            // 350).
            AddItem(-1150, 350, ItemType.AMMO_DRONE, false);
            AddItem(-1150, 250, ItemType.AMMO_DRONE, false);
            AddItem(-900, 300, ItemType.GOLD_SMALL, false);
            AddItem(-800, 300, ItemType.GOLD_SMALL, false);
            AddItem(-200, 300, ItemType.GOLD_SMALL, false);
            AddItem(-300, 300, ItemType.GOLD_SMALL, false);
            AddItem(-500, 300, ItemType.GOLD_SMALL, false);
            AddItem(-600, 300, ItemType.GOLD_SMALL, false);
            AddItem(-550, 350, ItemType.GOLD_SMALL, false);
            AddItem(900, 300, ItemType.GOLD_MED, false);
            AddItem(300, 300, ItemType.AMMO_DRONE, false);
            AddItem(-250, 250, ItemType.GOLD_SMALL, false);
            AddItem(200, 50, ItemType.GOLD_SMALL, false);
            AddItem(200, -50, ItemType.GOLD_SMALL, false);
            AddItem(200, -300, ItemType.AMMO_DRONE, false);
            AddItem(1000, 300, ItemType.GOLD_MED, false);
            AddItem(-250, 350, ItemType.GOLD_SMALL, false);
            AddItem(-850, 250, ItemType.GOLD_SMALL, false);
            AddItem(-850, 350, ItemType.GOLD_SMALL, false);
            AddItem(-1050, -250, ItemType.GOLD_SMALL, false);
            AddItem(-1050, -350, ItemType.GOLD_SMALL, false);
            AddItem(-650, -250, ItemType.GOLD_SMALL, false);
            AddItem(-650, -350, ItemType.GOLD_SMALL, false);
            AddItem(-1000, 0, ItemType.UPGRADE_STATION, false);
            AddItem(-250, -250, ItemType.GOLD_SMALL, false);
            AddItem(-250, -350, ItemType.GOLD_SMALL, false);
            AddItem(250, 0, ItemType.GOLD_SMALL, false);
            AddItem(-300, 0, ItemType.GOLD_MED, false);
            AddItem(150, 0, ItemType.GOLD_SMALL, false);
            AddItem(1050, -250, ItemType.GOLD_SMALL, false);
            AddItem(1050, -350, ItemType.GOLD_SMALL, false);
            AddItem(650, -350, ItemType.GOLD_SMALL, false);
            AddItem(650, -250, ItemType.GOLD_SMALL, false);
            AddItem(-200, 0, ItemType.GOLD_MED, false);
        }
    }
}
