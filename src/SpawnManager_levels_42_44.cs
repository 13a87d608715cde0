/*
 * Sets up three levels, 42 to 44, as methods of the partial SpawnManager class. Each method is one
 * straight run of calls with literal numbers, with no branches, loops or local state. Each one
 * calls SetLevelSize first, then adds blockers with the AddBlocker helpers, then calls
 * PlayerStart, then places items with AddItem. The methods read and write no fields here, so
 * whatever they build is kept by those helpers. The order of calls inside a method is the only
 * order this code sets.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Lays out level 42. The first two SetLevelSize arguments are 600 and 1200. Every pair
        /// passed later in this method has a first value between -550 and 550 and a second between
        /// -1150 and 1150. Both ranges stay 50 inside those sizes.
        /// </summary>
        public void Level42()
        {
            // SetLevelSize is called before any blocker or item in all three methods. Its third
            // argument is 50 here and in Level43, and 150 in Level44.
            SetLevelSize(600, 1200, 50);

            // Breakable blockers come in two sizes. The size-50 ones sit where both values are odd
            // multiples of 50, such as (-350, 950). The size-100 ones sit where both values are
            // multiples of 100, such as (0, 900). Keep that split when adding one, or the new
            // block will sit off the grid its neighbours share.
            AddBlockerBreakable(-350, 950, 50);

            // These four size-50 breakables, at (-350, 750), (-550, 750), (-350, 850) and (-250,
            // 750), are 100 apart. They join with the (-350, 950) block above into one cluster.
            AddBlockerBreakable(-350, 750, 50);
            AddBlockerBreakable(-550, 750, 50);
            AddBlockerBreakable(-350, 850, 50);
            AddBlockerBreakable(-250, 750, 50);
            AddBlockerBreakable(-250, 450, 50);
            // This size-100 breakable at (0, 900) lies between the small (-150, 950) and (250,
            // 950) blocks on the same upper row.
            AddBlockerBreakable(0, 900, 100);
            AddBlockerBreakable(-400, 300, 100);
            AddBlockerBreakable(-400, -300, 100);
            AddBlockerBreakable(50, -550, 50);
            AddBlockerBreakable(500, -800, 100);
            AddBlockerBreakable(300, 700, 100);
            AddBlockerBreakable(-50, -350, 50);
            AddBlockerBreakable(50, -450, 50);
            AddBlockerBreakable(0, 400, 100);
            AddBlockerBreakable(-50, -450, 50);
            AddBlockerBreakable(-150, 950, 50);
            AddBlockerBreakable(250, 950, 50);
            AddBlockerBreakable(350, 850, 50);
            AddBlockerBreakable(350, 950, 50);
            AddBlockerBreakable(-150, 650, 50);
            AddBlockerBreakable(-250, 550, 50);
            AddBlockerBreakable(-250, 650, 50);
            AddBlockerBreakable(250, 550, 50);
            AddBlockerBreakable(250, 450, 50);
            AddBlockerBreakable(450, -50, 50);
            AddBlockerBreakable(350, -50, 50);
            AddBlockerBreakable(350, 50, 50);
            AddBlockerBreakable(-250, -350, 50);
            AddBlockerBreakable(-550, -450, 50);
            AddBlockerBreakable(-550, -350, 50);
            // Seven breakables from here to the next group, mixing one size-100 block at (-100,
            // -1100) with size-50 blocks, close off the lower-left area near (-450, -1150).
            AddBlockerBreakable(-450, -1050, 50);
            AddBlockerBreakable(-450, -1150, 50);
            AddBlockerBreakable(-350, -1150, 50);
            AddBlockerBreakable(-250, -1150, 50);
            AddBlockerBreakable(-100, -1100, 100);
            AddBlockerBreakable(50, -950, 50);
            AddBlockerBreakable(50, -1050, 50);
            AddBlockerBreakable(50, -750, 50);
            AddBlockerBreakable(150, -650, 50);
            AddBlockerBreakable(350, -350, 50);
            AddBlockerBreakable(550, -550, 50);
            AddBlockerBreakable(450, -550, 50);
            AddBlockerBreakable(250, -650, 50);
            AddBlockerBreakable(250, -750, 50);
            AddBlockerBreakable(450, -950, 50);
            AddBlockerBreakable(-550, 350, 50);
            AddBlockerBreakable(550, 650, 50);
            AddBlockerBreakable(450, 650, 50);
            AddBlockerBreakable(350, 1150, 50);

            // Every circle blocker in this method uses size 50 and false as its last argument.
            // Their positions are odd multiples of 50, mostly ±150 or ±350 in the first value, so
            // they form columns.
            AddBlockerCircle(-350, 1050, 50, false);
            AddBlockerCircle(150, 450, 50, false);
            AddBlockerCircle(-350, 450, 50, false);
            AddBlockerCircle(-350, 150, 50, false);
            AddBlockerCircle(-350, -150, 50, false);
            AddBlockerCircle(-350, -450, 50, false);
            AddBlockerCircle(350, -150, 50, false);
            AddBlockerCircle(350, 150, 50, false);
            AddBlockerCircle(350, 450, 50, false);
            AddBlockerCircle(350, -450, 50, false);
            AddBlockerCircle(-350, -1050, 50, false);
            AddBlockerCircle(350, -1050, 50, false);
            AddBlockerCircle(350, 1050, 50, false);
            AddBlockerCircle(150, 750, 50, false);
            AddBlockerCircle(-150, 750, 50, false);
            AddBlockerCircle(-150, -750, 50, false);
            AddBlockerCircle(150, -750, 50, false);
            AddBlockerCircle(150, -1050, 50, false);
            AddBlockerCircle(150, -450, 50, false);
            AddBlockerCircle(-150, -450, 50, false);
            AddBlockerCircle(-150, 450, 50, false);

            // Tall blocks pass a small third argument and a larger fourth, as in (50, 450). Wide
            // blocks reverse that, as in (150, 50). Two of these, (150, 0) and (-150, 0), pass 450
            // as the fourth value and are the longest pieces in the level.
            AddBlockerTall(-350, 1150, 50, 100, false);
            AddBlockerTall(150, 0, 50, 450, false);
            AddBlockerTall(-150, 0, 50, 450, false);
            AddBlockerWide(-500, 450, 150, 50, false);
            AddBlockerTall(-350, 0, 50, 150, false);
            AddBlockerTall(350, 300, 50, 150, false);
            AddBlockerWide(-500, -150, 150, 50, false);
            AddBlockerWide(500, 1050, 150, 50, false);
            AddBlockerWide(-400, -750, 250, 50, false);
            AddBlockerTall(-350, -750, 50, 300, false);
            AddBlockerTall(150, -900, 50, 150, false);
            AddBlockerWide(250, -1050, 100, 50, false);
            AddBlockerWide(500, -150, 150, 50, false);
            AddBlockerTall(350, -1150, 50, 100, false);
            AddBlockerWide(0, 0, 150, 50, false);

            // Corner blockers come in four variants, UR, UL, LL and LR. All of them take a pair,
            // the size 50 and false.
            AddBlockerCornerUR(-450, -50,  50, false);
            AddBlockerCornerLL(-550, -250,  50, false);
            AddBlockerCornerUL(-550, -50,  50, false);
            // These four corners surround the (0, 0) wide block. The signs of each pair match the
            // suffix: UR is (+50, +100), UL (-50, +100), LL (-50, -100) and LR (+50, -100). Items
            // at (0, 150) and (0, -150) lie just outside them.
            AddBlockerCornerUR(50, 100,  50, false);
            AddBlockerCornerUL(-50, 100,  50, false);
            AddBlockerCornerLL(-50, -100,  50, false);
            AddBlockerCornerLR(50, -100,  50, false);
            AddBlockerCornerUL(-550, 550,  50, false);
            AddBlockerCornerUL(-550, -650,  50, false);
            AddBlockerCornerUL(-250, -650,  50, false);
            AddBlockerCornerUR(-450, -650,  50, false);
            AddBlockerCornerLR(-450, -850,  50, false);
            AddBlockerCornerLL(-250, -850,  50, false);
            AddBlockerCornerLL(-550, -850,  50, false);
            AddBlockerCornerUL(250, -950,  50, false);
            AddBlockerCornerLR(250, -1150,  50, false);
            AddBlockerCornerUR(250, -1150,  50, false);
            AddBlockerCornerUL(450, -1150,  50, false);
            AddBlockerCornerLR(550, -250,  50, false);
            AddBlockerCornerUR(550, -50,  50, false);
            AddBlockerCornerLR(550, 950,  50, false);
            AddBlockerCornerUR(550, 1150,  50, false);
            AddBlockerCornerLL(-250, 1150,  50, false);
            AddBlockerCornerLR(-450, 1150,  50, false);

            // The player starts at (-550, 1050), the upper-left corner area, with 0 as the third
            // argument. Level43 passes 4 there and Level44 passes 2.
            PlayerStart(-550, 1050, 0);

            // Items follow the same pair order as blockers. Their last argument is false
            // everywhere in this method. The one true case is the group of four AMMO_DRONE items
            // in Level43.
            AddItem(-500, 600, ItemType.UPGRADE_STATION, false);
            AddItem(500, -300, ItemType.GOLD_MED, false);
            AddItem(-250, -50, ItemType.AMMO_DRONE, false);
            AddItem(-500, 0, ItemType.GOLD_MED, false);
            // This and the GOLD_SMALL items at (-250, -900), (-200, -950) and (-150, -900) form a
            // diamond 50 from the centre (-200, -900). The same shape repeats around (-200, -600)
            // and (300, -900).
            AddItem(-200, -850, ItemType.GOLD_SMALL, false);
            AddItem(-500, -900, ItemType.GOLD_LARGE, false);
            AddItem(0, -150, ItemType.AMMO_BOMB, false);
            // This AMMO_DRONE shares the pair (550, 1150) with the CornerUR call above. Items
            // placed on a corner's pair also appear in Level43 and Level44.
            AddItem(550, 1150, ItemType.AMMO_DRONE, false);
            AddItem(450, 1150, ItemType.AMMO_DRONE, false);
            AddItem(-250, -900, ItemType.GOLD_SMALL, false);
            AddItem(-200, -950, ItemType.GOLD_SMALL, false);
            AddItem(500, 250, ItemType.GOLD_MED, false);
            AddItem(-150, -900, ItemType.GOLD_SMALL, false);
            // This is the second gold diamond. With (250, -900), (300, -950) and (350, -900),
            // these items lie 50 from the centre (300, -900), next to the (250, -950) corner and
            // the (150, -900) tall block.
            AddItem(300, -850, ItemType.GOLD_SMALL, false);
            AddItem(250, -900, ItemType.GOLD_SMALL, false);
            AddItem(250, -1150, ItemType.AMMO_DRONE, false);
            AddItem(150, -1150, ItemType.AMMO_DRONE, false);
            AddItem(500, -1100, ItemType.GOLD_MED, false);
            AddItem(500, 900, ItemType.GOLD_MED, false);
            AddItem(300, -950, ItemType.GOLD_SMALL, false);
            AddItem(0, 1100, ItemType.GOLD_MED, false);
            AddItem(350, -900, ItemType.GOLD_SMALL, false);
            AddItem(150, 850, ItemType.GOLD_MED, false);
            AddItem(-150, 850, ItemType.GOLD_MED, false);
            AddItem(-500, 100, ItemType.GOLD_MED, false);
            AddItem(-250, 50, ItemType.AMMO_DRONE, false);
            AddItem(500, 100, ItemType.GOLD_SMALL, false);
            AddItem(500, 500, ItemType.GOLD_SMALL, false);
            AddItem(200, 1100, ItemType.GOLD_SMALL, false);
            AddItem(-200, 1100, ItemType.GOLD_SMALL, false);
            AddItem(-500, -600, ItemType.GOLD_MED, false);
            // This is the third diamond, centred on (-200, -600), with items at (-200, -550),
            // (-250, -600), (-200, -650) and (-150, -600).
            AddItem(-200, -550, ItemType.GOLD_SMALL, false);
            AddItem(-250, -600, ItemType.GOLD_SMALL, false);
            AddItem(-200, -650, ItemType.GOLD_SMALL, false);
            AddItem(-150, -600, ItemType.GOLD_SMALL, false);
            AddItem(500, 350, ItemType.GOLD_MED, false);
            AddItem(-500, -500, ItemType.GOLD_MED, false);
            // GOLD_LARGE at (0, 150) sits above the four corners that ring the (0, 0) wide block.
            // It is the only large gold in this level besides (-500, -900).
            AddItem(0, 150, ItemType.GOLD_LARGE, false);
            AddItem(250, 50, ItemType.AMMO_DRONE, false);
            AddItem(250, -50, ItemType.AMMO_DRONE, false);
        }
        
        /// <summary>
        /// Lays out level 43. The first two SetLevelSize arguments are both 800, and the outermost
        /// pairs reach 750, with one AMMO_BOMB at 775. Much of the layout is mirrored by flipping
        /// the sign of the first value. Examples are the corners at (±750, 350), the wide blocks at
        /// (±750, 250) and the bombs near (±750, 0).
        /// </summary>
        public void Level43()
        {
            SetLevelSize(800, 800, 50);

            // All breakables here are size 50 at odd multiples of 50. Several come in sign-flipped
            // pairs, such as (-450, 750) and (450, 750), and (-450, -750) and (450, -750).
            AddBlockerBreakable(450, 450, 50);
            AddBlockerBreakable(-150, -350, 50);
            AddBlockerBreakable(-550, -150, 50);
            AddBlockerBreakable(-350, -350, 50);
            AddBlockerBreakable(-550, 350, 50);
            AddBlockerBreakable(-150, -550, 50);
            AddBlockerBreakable(150, -550, 50);
            AddBlockerBreakable(150, -350, 50);
            AddBlockerBreakable(350, 350, 50);
            AddBlockerBreakable(350, -550, 50);
            AddBlockerBreakable(-350, 550, 50);
            AddBlockerBreakable(350, 550, 50);
            AddBlockerBreakable(-650, -50, 50);
            AddBlockerBreakable(-650, 50, 50);
            AddBlockerBreakable(650, -250, 50);
            AddBlockerBreakable(-450, -750, 50);
            AddBlockerBreakable(-450, 750, 50);
            AddBlockerBreakable(450, 750, 50);
            AddBlockerBreakable(450, -750, 50);

            // This method uses circle blockers far more than Level42 does, all of them size 50
            // with false. They mostly run in diagonal steps of 100, such as (-350, 350), (-450,
            // 450), (-550, 550).
            AddBlockerCircle(-250, 150, 50, false);
            AddBlockerCircle(-250, -150, 50, false);
            AddBlockerCircle(-250, -250, 50, false);
            AddBlockerCircle(650, 250, 50, false);
            AddBlockerCircle(-450, -450, 50, false);
            AddBlockerCircle(-550, -650, 50, false);
            AddBlockerCircle(-350, 350, 50, false);
            AddBlockerCircle(-450, 450, 50, false);
            AddBlockerCircle(-550, 550, 50, false);
            AddBlockerCircle(-550, 650, 50, false);
            AddBlockerCircle(-150, 50, 50, false);
            AddBlockerCircle(-150, -50, 50, false);
            AddBlockerCircle(150, -50, 50, false);
            AddBlockerCircle(150, 50, 50, false);
            AddBlockerCircle(-250, 250, 50, false);
            AddBlockerCircle(250, 150, 50, false);
            AddBlockerCircle(250, 250, 50, false);
            AddBlockerCircle(150, 350, 50, false);
            AddBlockerCircle(-150, 350, 50, false);
            AddBlockerCircle(250, -250, 50, false);
            AddBlockerCircle(250, -150, 50, false);
            AddBlockerCircle(-550, -550, 50, false);
            AddBlockerCircle(350, -350, 50, false);
            AddBlockerCircle(450, -450, 50, false);
            AddBlockerCircle(550, -550, 50, false);
            AddBlockerCircle(550, -650, 50, false);
            AddBlockerCircle(550, 550, 50, false);
            AddBlockerCircle(550, 650, 50, false);
            AddBlockerCircle(-550, 150, 50, false);
            AddBlockerCircle(-650, 250, 50, false);
            AddBlockerCircle(-650, -250, 50, false);
            AddBlockerCircle(-550, -350, 50, false);
            AddBlockerCircle(-50, -450, 50, false);
            AddBlockerCircle(50, -450, 50, false);
            AddBlockerCircle(550, 350, 50, false);
            AddBlockerCircle(550, 150, 50, false);
            AddBlockerCircle(650, 50, 50, false);
            AddBlockerCircle(650, -50, 50, false);
            AddBlockerCircle(550, -150, 50, false);
            AddBlockerCircle(550, -350, 50, false);
            AddBlockerCircle(250, -650, 50, false);
            AddBlockerCircle(-350, -550, 50, false);
            AddBlockerCircle(-250, -650, 50, false);
            AddBlockerCircle(-250, 650, 50, false);
            AddBlockerCircle(-150, 650, 50, false);
            AddBlockerCircle(150, 650, 50, false);
            AddBlockerCircle(250, 650, 50, false);
            AddBlockerCircle(-50, 550, 50, false);
            AddBlockerCircle(50, 550, 50, false);

            // These Tall calls pass 50 for both the third and fourth arguments. Several Wide calls
            // below, such as (0, -450) and (0, 550), also do, so the Tall or Wide name alone does
            // not fix a difference between the two values.
            AddBlockerTall(-150, 0, 50, 50, false);
            AddBlockerTall(-550, -600, 50, 50, false);
            AddBlockerTall(-550, 600, 50, 50, false);
            AddBlockerTall(150, 0, 50, 50, false);
            AddBlockerTall(-250, 200, 50, 50, false);
            AddBlockerTall(-250, -200, 50, 50, false);
            AddBlockerTall(250, 200, 50, 50, false);
            AddBlockerTall(250, -200, 50, 50, false);
            AddBlockerTall(550, -600, 50, 50, false);
            AddBlockerTall(550, 600, 50, 50, false);

            // The wide blocks at (750, 250) and (-750, 250) mirror each other. They sit between
            // the corner pairs at second values 350 and 150 added below.
            AddBlockerWide(750, 250, 100, 50, false);
            AddBlockerWide(-750, 250, 100, 50, false);
            AddBlockerWide(0, -450, 50, 50, false);
            AddBlockerTall(650, 0, 50, 50, false);
            AddBlockerTall(-250, -750, 50, 100, false);
            AddBlockerTall(250, -750, 50, 100, false);
            AddBlockerWide(200, 650, 50, 50, false);
            AddBlockerWide(-200, 650, 50, 50, false);
            AddBlockerWide(0, 550, 50, 50, false);

            // Under the sign flip of the first value, UL pairs with UR and LL pairs with LR. So
            // (-750, 350) UL matches (750, 350) UR, and (150, -750) UR matches (-150, -750) UL. A
            // mirrored edit has to swap the suffix as well as the sign.
            AddBlockerCornerUL(-750, 350, 50, false);
            AddBlockerCornerLL(-750, 150, 50, false);
            AddBlockerCornerUR(750, 350, 50, false);
            AddBlockerCornerLR(750, 150, 50, false);
            AddBlockerCornerUR(150, -750, 50, false);
            AddBlockerCornerUL(350, -750, 50, false);
            AddBlockerCornerUL(-150, -750, 50, false);
            AddBlockerCornerUR(-350, -750, 50, false);

            // This is the only AddBlockerFakeWide call in this file. Unlike the other blocker
            // calls it passes no trailing bool. It sits at (0, 350), between the GOLD_LARGE at (0,
            // 200) and the GOLD_MED items at (±50, 450).
            AddBlockerFakeWide(0, 350, 150, 50);

            // The player starts at (650, 350), with 4 as the third argument, near the
            // UPGRADE_STATION at (700, 700).
            PlayerStart(650, 350, 4);

            AddItem(700, 700, ItemType.UPGRADE_STATION, false);

            AddItem(300, -50, ItemType.GOLD_MED, false);
            AddItem(-300, -50, ItemType.GOLD_MED, false);
            AddItem(100, 200, ItemType.GOLD_MED, false);
            AddItem(-650, -650, ItemType.AMMO_DRONE, false);
            // The two AMMO_BOMB items are not exact mirrors: one sits at 775 and the other at
            // -750.
            AddItem(775, 0, ItemType.AMMO_BOMB, false);
            AddItem(-750, 0, ItemType.AMMO_BOMB, false);
            AddItem(0, 200, ItemType.GOLD_LARGE, false);
            // The GOLD_MED items at (150, -750), (350, -750), (-350, -750) and (-150, -750) share
            // their pairs with the four lower corner blockers. The GOLD_MED at (-750, 350)
            // likewise shares a pair with the CornerUL call.
            AddItem(150, -750, ItemType.GOLD_MED, false);
            AddItem(-300, 50, ItemType.GOLD_MED, false);
            AddItem(325, 50, ItemType.GOLD_MED, false);
            AddItem(-100, 200, ItemType.GOLD_MED, false);
            AddItem(-550, -250, ItemType.GOLD_MED, false);
            AddItem(-750, 350, ItemType.GOLD_MED, false);
            AddItem(-50, -550, ItemType.GOLD_MED, false);

            AddItem(650, -650, ItemType.AMMO_DRONE, false);
            AddItem(-650, 650, ItemType.AMMO_DRONE, false);

            AddItem(550, -250, ItemType.GOLD_MED, false);
            AddItem(50, -350, ItemType.GOLD_MED, false);
            AddItem(50, -550, ItemType.GOLD_MED, false);
            AddItem(350, -750, ItemType.GOLD_MED, false);
            AddItem(-350, -750, ItemType.GOLD_MED, false);

            AddItem(50, 450, ItemType.GOLD_MED, false);
            AddItem(-50, 450, ItemType.GOLD_MED, false);

            // These GOLD_SMALL items lie on the diagonal gaps between circle blockers, such as
            // (-350, 250) between circles at (-250, 250) and (-350, 350).
            AddItem(-250, 350, ItemType.GOLD_SMALL, false);
            AddItem(-350, 250, ItemType.GOLD_SMALL, false);
            AddItem(250, 350, ItemType.GOLD_SMALL, false);
            AddItem(350, 250, ItemType.GOLD_SMALL, false);
            AddItem(450, 350, ItemType.GOLD_SMALL, false);
            AddItem(-450, 350, ItemType.GOLD_SMALL, false);
            AddItem(-550, 450, ItemType.GOLD_SMALL, false);
            AddItem(-450, 550, ItemType.GOLD_SMALL, false);
            AddItem(250, 550, ItemType.GOLD_SMALL, false);
            AddItem(350, 650, ItemType.GOLD_SMALL, false);
            AddItem(450, 550, ItemType.GOLD_SMALL, false);
            AddItem(150, 450, ItemType.GOLD_SMALL, false);
            AddItem(-250, 550, ItemType.GOLD_SMALL, false);
            AddItem(-350, 650, ItemType.GOLD_SMALL, false);
            AddItem(-150, 450, ItemType.GOLD_SMALL, false);
            AddItem(-450, -350, ItemType.GOLD_SMALL, false);
            AddItem(-550, -450, ItemType.GOLD_SMALL, false);
            AddItem(-450, -550, ItemType.GOLD_SMALL, false);
            AddItem(-350, -450, ItemType.GOLD_SMALL, false);
            AddItem(-150, -450, ItemType.GOLD_SMALL, false);
            AddItem(-250, -350, ItemType.GOLD_SMALL, false);
            AddItem(-50, -350, ItemType.GOLD_MED, false);
            AddItem(150, -450, ItemType.GOLD_SMALL, false);
            AddItem(350, -450, ItemType.GOLD_SMALL, false);
            AddItem(450, -550, ItemType.GOLD_SMALL, false);
            AddItem(550, -450, ItemType.GOLD_SMALL, false);
            AddItem(450, -350, ItemType.GOLD_SMALL, false);
            AddItem(-250, -550, ItemType.GOLD_SMALL, false);
            AddItem(250, -550, ItemType.GOLD_SMALL, false);

            // These four AMMO_DRONE items, at (±550, ±50), are the only AddItem calls in the file
            // that pass true as the last argument.
            AddItem(550, -50, ItemType.AMMO_DRONE, true);
            AddItem(550, 50, ItemType.AMMO_DRONE, true);
            AddItem(-550, -50, ItemType.AMMO_DRONE, true);
            AddItem(-550, 50, ItemType.AMMO_DRONE, true);

            AddItem(-750, 750, ItemType.AMMO_DRONE, false);
            AddItem(250, -350, ItemType.GOLD_SMALL, false);
            AddItem(-150, -750, ItemType.GOLD_MED, false);

            // Together with (-650, -650), (650, -650), (-650, 650) and (-750, 750), this pair of
            // AMMO_DRONE items fills the far corners of the layout.
            AddItem(750, -750, ItemType.AMMO_DRONE, false);
            AddItem(-750, -750, ItemType.AMMO_DRONE, false);
        }

        /// <summary>
        /// Lays out level 44, whose first two SetLevelSize arguments are 900. Blockers and items
        /// are largely placed in pairs that swap the first and second values, such as the laser
        /// circles at (-800, -150) and (-150, -800) and the keys at (-200, -800) and (-800, -200).
        /// </summary>
        public void Level44()
        {
            // The third argument, 150, matches the size passed to every corner blocker in this
            // method. Both Level42 and Level43 pass 50 here and to their corners.
            SetLevelSize(900, 900, 150);

            // Laser circles take only a pair and a size, with no bool. Two of them share the
            // centre (450, 450), with sizes 150 and 100. A GOLD_LARGE item and a ring of four
            // GOLD_MED items 50 away are placed on the same centre.
            AddBlockerLaserCircle(450, 450, 150);
            AddBlockerLaserCircle(-800, -150, 100);
            AddBlockerLaserCircle(-150, -800, 100);
            AddBlockerLaserCircle(450, 450, 100);

            // The first four circles sit 300 from (450, 450), at (450, 750), (750, 450), (450,
            // 150) and (150, 450). They make a ring around the laser centre.
            AddBlockerCircle(450, 750, 50, false);
            AddBlockerCircle(750, 450, 50, false);
            AddBlockerCircle(450, 150, 50, false);
            AddBlockerCircle(150, 450, 50, false);
            AddBlockerCircle(-50, 150, 50, false);
            AddBlockerCircle(150, -50, 50, false);
            AddBlockerCircle(-50, 750, 50, false);
            AddBlockerCircle(750, -50, 50, false);
            // Circles with size 150 are centred on odd multiples of 50, as in (-250, 450). Their
            // swapped partners, such as (450, -250), appear among them.
            AddBlockerCircle(-250, 450, 150, false);
            AddBlockerCircle(-750, 450, 150, false);
            AddBlockerCircle(450, -250, 150, false);
            AddBlockerCircle(450, -750, 150, false);
            AddBlockerCircle(-50, -50, 50, false);
            AddBlockerCircle(-550, -150, 150, false);
            AddBlockerCircle(-150, -550, 150, false);
            AddBlockerCircle(-750, 150, 50, false);
            AddBlockerCircle(-250, 150, 50, false);
            AddBlockerCircle(-250, -250, 50, false);
            AddBlockerCircle(-450, -450, 50, false);
            AddBlockerCircle(150, -250, 50, false);
            AddBlockerCircle(-650, -550, 50, false);
            AddBlockerCircle(150, -750, 50, false);
            AddBlockerCircle(750, -750, 50, false);
            AddBlockerCircle(750, -250, 50, false);
            AddBlockerCircle(-250, 750, 50, false);
            AddBlockerCircle(-750, 750, 50, false);
            AddBlockerCircle(150, 750, 50, false);
            AddBlockerCircle(150, 150, 50, false);
            AddBlockerCircle(750, 150, 50, false);

            // These four pieces lie 400 from (450, 450) along each axis, at (450, 850), (850,
            // 450), (450, 50) and (50, 450). They extend the ring that the circles start.
            AddBlockerTall(450, 850, 50, 100, false);
            AddBlockerWide(850, 450, 100, 50, false);
            AddBlockerTall(450, 50, 50, 100, false);
            AddBlockerWide(50, 450, 100, 50, false);
            AddBlockerTall(-50, 450, 50, 300, false);
            AddBlockerWide(450, -50, 300, 50, false);
            // Two Tall calls here pass a third argument larger than the fourth, (150, 100). This
            // is the reverse of the Tall calls in Level42 and Level43.
            AddBlockerTall(450, -150, 150, 100, false);
            AddBlockerTall(450, -850, 150, 100, false);
            AddBlockerWide(-150, 450, 100, 150, false);
            AddBlockerWide(-850, 450, 100, 150, false);

            AddBlockerWide(-800, -550, 150, 50, false);
            AddBlockerWide(-500, 750, 250, 50, false);
            AddBlockerWide(-500, 150, 250, 50, false);
            AddBlockerTall(150, -500, 50, 250, false);
            AddBlockerTall(750, -500, 50, 250, false);

            // Under the swap of first and second values, UR and LL trade places while UL and LR
            // keep their suffix. For example, UR (250, 150) pairs with LL (150, 250), and UL (650,
            // 150) pairs with UL (150, 650).
            AddBlockerCornerUL(650, 150, 150, false);
            AddBlockerCornerUR(250, 150, 150, false);
            AddBlockerCornerLL(150, 250, 150, false);
            AddBlockerCornerUL(150, 650, 150, false);
            AddBlockerCornerLR(250, 750, 150, false);
            AddBlockerCornerLL(650, 750, 150, false);
            AddBlockerCornerUR(750, 650, 150, false);
            AddBlockerCornerLR(750, 250, 150, false);

            // These four corners pair with the next four under the same swap. LR (-250, 150)
            // matches LR (150, -250), and UR (-250, 750) matches LL (750, -250).
            AddBlockerCornerLR(-250, 150, 150, false);
            AddBlockerCornerUR(-250, 750, 150, false);
            AddBlockerCornerUL(-750, 750, 150, false);
            AddBlockerCornerLL(-750, 150, 150, false);

            AddBlockerCornerUR(150, -750, 150, false);
            AddBlockerCornerUL(750, -750, 150, false);
            AddBlockerCornerLR(150, -250, 150, false);
            AddBlockerCornerLL(750, -250, 150, false);

            // These last two corners have no swapped partner among the calls above. CornerLL at
            // (-750, -750) is also the only corner placed on a pair with equal values.
            AddBlockerCornerLL(-750, -750, 150, false);
            AddBlockerCornerUL(-750, -350, 150, false);

            // The player starts at (-800, -800), with 2 as the third argument, next to the (-750,
            // -750) corner and between the two lower-left laser circles.
            PlayerStart(-800, -800, 2);

            // AMMO_KEY appears only in this method, at four places: (-850, 750), (-200, -800),
            // (-800, -200) and (750, -850).
            AddItem(-850, 750, ItemType.AMMO_KEY, false);
            AddItem(400, 450, ItemType.GOLD_MED, false);
            AddItem(450, 400, ItemType.GOLD_MED, false);
            AddItem(500, 450, ItemType.GOLD_MED, false);
            AddItem(450, 500, ItemType.GOLD_MED, false);
            AddItem(-200, -800, ItemType.AMMO_KEY, false);
            AddItem(-800, -200, ItemType.AMMO_KEY, false);

            AddItem(-800, -100, ItemType.AMMO_BOMB, false);
            AddItem(-100, -800, ItemType.AMMO_BOMB, false);
            AddItem(750, -850, ItemType.AMMO_KEY, false);

            AddItem(-550, 850, ItemType.GOLD_MED, false);
            AddItem(850, -550, ItemType.GOLD_MED, false);
            AddItem(850, -450, ItemType.GOLD_MED, false);
            AddItem(-450, 850, ItemType.GOLD_MED, false);
            AddItem(-500, 450, ItemType.GOLD_MED, false);

            // These GOLD_SMALL items share their pairs with the upper-right corner blockers, such
            // as (150, 250) with CornerLL and (250, 150) with CornerUR.
            AddItem(150, 250, ItemType.GOLD_SMALL, false);
            AddItem(150, 650, ItemType.GOLD_SMALL, false);
            AddItem(250, 750, ItemType.GOLD_SMALL, false);
            AddItem(250, 150, ItemType.GOLD_SMALL, false);
            AddItem(650, 150, ItemType.GOLD_SMALL, false);
            AddItem(750, 250, ItemType.GOLD_SMALL, false);
            AddItem(650, 850, ItemType.AMMO_DRONE, false);
            AddItem(450, -500, ItemType.GOLD_MED, false);
            AddItem(550, 750, ItemType.AMMO_DRONE, false);
            AddItem(750, 550, ItemType.AMMO_DRONE, false);
            AddItem(-150, -150, ItemType.GOLD_MED, false);
            AddItem(850, 650, ItemType.AMMO_DRONE, false);

            AddItem(150, -850, ItemType.GOLD_SMALL, false);
            AddItem(750, 50, ItemType.GOLD_SMALL, false);
            AddItem(-850, 150, ItemType.GOLD_SMALL, false);
            AddItem(50, 750, ItemType.GOLD_SMALL, false);
            AddItem(150, -150, ItemType.GOLD_SMALL, false);
            AddItem(50, 150, ItemType.GOLD_SMALL, false);
            AddItem(150, 50, ItemType.GOLD_SMALL, false);
            AddItem(50, -250, ItemType.GOLD_SMALL, false);
            AddItem(-150, 150, ItemType.GOLD_SMALL, false);
            AddItem(-250, 250, ItemType.GOLD_SMALL, false);
            AddItem(-250, 50, ItemType.GOLD_SMALL, false);
            AddItem(-750, 50, ItemType.GOLD_SMALL, false);
            AddItem(-750, 250, ItemType.GOLD_SMALL, false);
            AddItem(-750, 650, ItemType.GOLD_SMALL, false);
            AddItem(-750, 850, ItemType.GOLD_SMALL, false);
            AddItem(-250, 650, ItemType.GOLD_SMALL, false);
            AddItem(-150, 750, ItemType.GOLD_SMALL, false);
            AddItem(-250, 850, ItemType.GOLD_SMALL, false);
            AddItem(150, 850, ItemType.GOLD_SMALL, false);
            AddItem(850, 150, ItemType.GOLD_SMALL, false);
            AddItem(250, -250, ItemType.GOLD_SMALL, false);
            AddItem(250, -750, ItemType.GOLD_SMALL, false);
            AddItem(50, -750, ItemType.GOLD_SMALL, false);
            AddItem(650, -750, ItemType.GOLD_SMALL, false);
            AddItem(850, -750, ItemType.GOLD_SMALL, false);
            AddItem(650, -250, ItemType.GOLD_SMALL, false);
            AddItem(850, -250, ItemType.GOLD_SMALL, false);
            AddItem(750, -150, ItemType.GOLD_SMALL, false);

            // The UPGRADE_STATION at (-350, -350) has four GOLD_SMALL items 200 away along each
            // axis, at (-550, -350), (-350, -550), (-150, -350) and (-350, -150).
            AddItem(-350, -350, ItemType.UPGRADE_STATION, false);
            AddItem(-550, -350, ItemType.GOLD_SMALL, false);
            AddItem(-350, -550, ItemType.GOLD_SMALL, false);
            AddItem(-150, -350, ItemType.GOLD_SMALL, false);
            AddItem(-350, -150, ItemType.GOLD_SMALL, false);

            // This GOLD_LARGE shares (450, 450) with both laser circles. The GOLD_MED items at
            // (250, 450), (450, 250), (650, 450) and (450, 650) lie 200 from it, between the laser
            // centre and the ring of circles.
            AddItem(450, 450, ItemType.GOLD_LARGE, false);
            AddItem(250, 450, ItemType.GOLD_MED, false);
            AddItem(450, 250, ItemType.GOLD_MED, false);
            AddItem(650, 450, ItemType.GOLD_MED, false);
            AddItem(450, 650, ItemType.GOLD_MED, false);
            AddItem(750, 850, ItemType.GOLD_MED, false);
            AddItem(850, 750, ItemType.GOLD_MED, false);
        }
    }
}
