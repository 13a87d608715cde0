/*
 * Builds the layouts of levels 28 and 29. Each is a public method on the partial SpawnManager that
 * runs a fixed list of calls to the class's placement methods, using literal coordinates. There is
 * no branching, loop or shared field here, so a level's content is exactly this list of calls.
 * Each method starts with SetLevelSize, then adds blockers, enemies, the player start and items.
 * Many blockers, items and corners share exact coordinates, so moving one entry often means moving
 * its partners too.
 */
using UnityEngine;

/*
 *this assigns all the game parameters for each level, including wall positions, enemies, blockers, items 
 */

namespace Ralvelia
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Sets up level 28. Every position below stays within ±2400 on x and ±1000 on y, the first
		/// two values passed to SetLevelSize.
		/// </summary>
		public void Level28()
		{
			SetLevelSize (2400f, 1000f, 100f);

			// The third argument is 100 here and omitted at (2300, -900) below. The EXIT item and
			// two corner blockers are placed at this same point (-2300, 500).
			AddBlockerLaserCircle (-2300f, 500f, 100f);

			// This is the only AddTrigger call in either level, and the only call here with four
			// numeric arguments.
			AddTrigger(1400f, -500f, 1000f, 500f);
			// Breakables are called either with two coordinates or with a third argument of 50.
			// Positions ending in 50 mostly take the 50 form, for example (-1450, 250, 50).
			AddBlockerBreakable(-1400f, -700f);
			AddBlockerLaserCircle (2300f, -900f);
			AddBlockerBreakable(-1450f, 250f, 50f);
			AddBlockerBreakable(950f, 650f, 50f);
			AddBlockerBreakable (2100f, 500f);
			AddBlockerBreakable (2250f, 750f, 50f);
			AddBlockerBreakable (-150f, 250f, 50f);
			AddBlockerBreakable (650f, 250f, 50f);
			AddBlockerBreakable (350f, 150f, 50f);
			AddBlockerBreakable (1800f, 700f);
			AddBlockerBreakable (100f, 600f);
			AddBlockerBreakable (50f, 450f, 50f);
			AddBlockerBreakable (-2100f, -700f);
			AddBlockerBreakable (-2300f, -400f);
			AddBlockerBreakable (-2150f, -550f, 50f);
			AddBlockerBreakable (-1950f, -550f, 50f);
			AddBlockerBreakable (-1050f, -250f, 50f);
			AddBlockerBreakable (-650f, -450f, 50f);
			AddBlockerBreakable (250f, -350f, 50f);
			AddBlockerBreakable (50f, -850f, 50f);
			AddBlockerBreakable (800f, -900f);
			AddBlockerBreakable (1350f, -350f, 50f);
			AddBlockerBreakable (450f, 850f, 50f);
			AddBlockerBreakable (-550f, 950f, 50f);

			// The circles form a grid. Rows sit at y = 0, ±300 and ±700, and columns step by 400
			// from -1600 to 1600, with extra circles at x = ±2100 and (1900, -300). The tall and
			// wide blockers below are centred between pairs of these circles.
			AddBlockerCircle(-2100f, 0f);
			// The circles that pass 100 and false explicitly all lie on the y = ±700 rows or at
			// (-2100, -300) and (1900, -300). Every other circle in this level uses only the
			// default arguments.
			AddBlockerCircle(-2100f, 700f, 100f, false);
			AddBlockerCircle(-1800f, 700f, 100f, false);
			AddBlockerCircle(-1600f, 700f, 100f, false);

			AddBlockerCircle(2100f, 0f);

			AddBlockerCircle(-1600f, 300f);
			AddBlockerCircle(-1600f, 0f);

			AddBlockerCircle(1600f, 0f);

			AddBlockerCircle(1200f, 0f);
			AddBlockerCircle(800f, 0f);
			AddBlockerCircle(400f, 0f);
			AddBlockerCircle(0f, 0f);
			AddBlockerCircle(-400f, 0f);
			AddBlockerCircle(-800f, 0f);
			AddBlockerCircle(-1200f, 0f);
			AddBlockerCircle(-1200f, 300f);
			AddBlockerCircle(-800f, 300f);
			AddBlockerCircle(-400f, 300f);
			AddBlockerCircle(0f, 300f);
			AddBlockerCircle(400f, 300f);
			AddBlockerCircle(800f, 300f);
			AddBlockerCircle(1200f, 300f);
			AddBlockerCircle(1600f, 300f);
			AddBlockerCircle(-1600f, -300f);
			AddBlockerCircle(-1200f, -300f);
			AddBlockerCircle(-800f, -300f);
			AddBlockerCircle(-400f, -300f);
			AddBlockerCircle(0f, -300f);
			AddBlockerCircle(400f, -300f);
			AddBlockerCircle(800f, -300f);
			AddBlockerCircle(1200f, -300f);
			AddBlockerCircle(1600f, -300f);
			AddBlockerCircle(-1200f, 700f, 100f, false);
			AddBlockerCircle(-400f, 700f, 100f, false);
			AddBlockerCircle(400f, 700f, 100f, false);
			AddBlockerCircle(1200f, 700f, 100f, false);
			AddBlockerCircle(-1200f, -700f, 100f, false);
			AddBlockerCircle(1600f, -700f, 100f, false);
			AddBlockerCircle(800f, -700f, 100f, false);
			AddBlockerCircle(0f, -700f, 100f, false);
			AddBlockerCircle(-800f, -700f, 100f, false);
			AddBlockerCircle(-400f, -700f, 100f, false);
			AddBlockerCircle(400f, -700f, 100f, false);
			AddBlockerCircle(1200f, -700f, 100f, false);
			AddBlockerCircle(1600f, 700f, 100f, false);
			AddBlockerCircle(-2100f, -300f, 100f, false);
			AddBlockerCircle(1900f, -300f, 100f, false);

			// Tall and wide blockers follow one pattern: the centre is the midpoint of two
			// circles, and the length argument is half the gap between them. For example, circles
			// at (-2100, 0) and (-2100, 700) give centre 350 and length 350.
			AddBlockerTall(-2100f, 350f, 100f, 350f);
			AddBlockerWide(-2275f, 700f, 175f);
			AddBlockerTall(-1600f, 875f, 100f, 175f);
			// With default arguments this sits midway between the circles at (-1800, 700) and
			// (-1600, 700), which are 200 apart.
			AddBlockerWide(-1700f, 700f);
			AddBlockerTall(-400f, -875f, 100f, 175f);
			AddBlockerTall(1200f, -875f, 100f, 175f);
			// The circles at (-2100, 0) and (-1600, 0) give midpoint -1850 and half-gap 250. The
			// next line mirrors this on the positive side.
			AddBlockerWide(-1850f, 0f, 250f);
			AddBlockerWide(1850f, 0f, 250f);
			// This is the only blocker with a fifth argument (true). Its length 1600 matches the
			// outermost grid circles at x = ±1600 on the y = 0 row.
			AddBlockerWide(0f, 0f, 1600f, 100f, true);
			AddBlockerTall(-1200f, 500f, 100f, 200f);
			AddBlockerTall(-400f, 500f, 100f, 200f);
			AddBlockerTall(-1600f, -675f, 100f, 375f);
			AddBlockerTall(-800f, -500f, 100f, 200f);
			AddBlockerTall(0f, -500f, 100f, 200f);
			AddBlockerTall(800f, -500f, 100f, 200f);
			AddBlockerTall(400f, 500f, 100f, 200f);
			AddBlockerTall(1200f, 500f, 100f, 200f);
			AddBlockerTall(1600f, 875f, 100f, 175f);

			// The circles at (-2100, -300) and (-1600, -300) give centre -1850 and 250. The next
			// line uses (1600, -300) and (1900, -300), giving centre 1750 and 150.
			AddBlockerWide(-1850f, -300f, 250f);
			AddBlockerWide(1750f, -300f, 150f);

			// Several corners share coordinates with items below: (-1800, 900) with the
			// UPGRADE_STATION, (-1800, -900) with an AMMO_KEY, and (1800, 900) with GOLD_LARGE.
			AddBlockerCornerUL(-200f, -900f);
			AddBlockerCornerUR(-600f, -900f);
			// Two corners of different kinds are placed at (-1800, 900), as is done again at
			// (-2300, 500).
			AddBlockerCornerLR(-1800f, 900f);
			AddBlockerCornerUR(-1800f, 900f);
			AddBlockerCornerLL(-1400f, 900f);
			AddBlockerCornerUL(-2300f, 900f);
			AddBlockerCornerLL(-2300f, 500f);
			AddBlockerCornerLR(-2300f, 500f);
			AddBlockerCornerUR(1000f, -900f);
			// This corner shares its point (-1900, 200) with the centre of the four AMMO_DRONE
			// items at the end of the method.
			AddBlockerCornerUL(-1900f, 200f);
			AddBlockerCornerUL(-1400f, -900f);
			AddBlockerCornerUL(1400f, -900f);
			AddBlockerCornerUR(-1800f, -900f);
			AddBlockerCornerLL(1800f, 900f);
			AddBlockerCornerLR(1400f, 900f);

			AddBlockerCornerLR(-1800f, -500f);

			// All four ROCKET enemies in this level pass true as the fifth argument. The third
			// argument is 4 for the two on the y = -900 row and 0 for the others.
			AddEnemy(-800f, -900f, 4, EnemyType.ROCKET, true);
			// These enemies are placed in mirrored pairs at y = ±150 in the gaps between the
			// circle rows at 0 and ±300. CIRCLERs are at x = -1600 and ±800, and CHASERs at x = 0
			// and 1600.
			AddEnemy(-1600f, -150f, 0, EnemyType.CIRCLER);
			AddEnemy(-1600f, 150f, 0, EnemyType.CIRCLER);
			AddEnemy(0f, 150f, 0, EnemyType.CHASER);
			AddEnemy(0f, -150f, 0, EnemyType.CHASER);
			AddEnemy(1600f, -150f, 0, EnemyType.CHASER);
			AddEnemy(1600f, 150f, 0, EnemyType.CHASER);
			AddEnemy(800f, 150f, 0, EnemyType.CIRCLER);
			AddEnemy(800f, -150f, 0, EnemyType.CIRCLER);
			AddEnemy(-800f, -150f, 0, EnemyType.CIRCLER);
			AddEnemy(-800f, 150f, 0, EnemyType.CIRCLER);

			AddEnemy(-800f, 500f, 0, EnemyType.JAMMER);
			AddEnemy(800f, 500f, 0, EnemyType.JAMMER);
			AddEnemy(-1200f, -500f, 0, EnemyType.JAMMER);
			AddEnemy(1200f, -500f, 0, EnemyType.JAMMER);
			AddEnemy(-400f, -500f, 0, EnemyType.JAMMER);
			AddEnemy(400f, -500f, 0, EnemyType.JAMMER);

			// Eight BULK enemies run along y = -900, every 400 from -1400 to 1400.
			AddEnemy(-1400f, -900f, 0, EnemyType.BULK);
			AddEnemy(-1000f, -900f, 0, EnemyType.BULK);
			AddEnemy(-600f, -900f, 0, EnemyType.BULK);
			AddEnemy(-200f, -900f, 0, EnemyType.BULK);
			AddEnemy(200f, -900f, 0, EnemyType.BULK);
			AddEnemy(600f, -900f, 0, EnemyType.BULK);
			AddEnemy(1000f, -900f, 0, EnemyType.BULK);
			AddEnemy(1400f, -900f, 0, EnemyType.BULK);

			AddEnemy(1900f, 900f, 0, EnemyType.JAMMER);
			AddEnemy(2200f, 900f, 0, EnemyType.JAMMER);
			AddEnemy(-1800f, -800f, 0, EnemyType.JAMMER);
			AddEnemy(-1900f, -900f, 0, EnemyType.JAMMER);

			AddEnemy(-400f, 900f, 0, EnemyType.ROCKET, true);
			AddEnemy(-1400f, 700f, 0, EnemyType.BULK);
			AddEnemy(-200f, 700f, 0, EnemyType.BULK);
			AddEnemy(200f, 700f, 0, EnemyType.BULK);
			AddEnemy(1400f, 700f, 0, EnemyType.BULK);
			AddEnemy(-1900f, -700f, 0, EnemyType.BULK);
			AddEnemy(2000f, -700f, 0, EnemyType.BULK);
			AddEnemy(2200f, -700f, 0, EnemyType.BULK);
			AddEnemy(1200f, 900f, 0, EnemyType.ROCKET, true);

			AddEnemy(400f, -900f, 4, EnemyType.ROCKET, true);

			// The start at (-2350, 850) is in the same upper-left area as the EXIT at (-2300,
			// 500).
			PlayerStart(-2350f, 850f, 2);
			AddItem(-2300f, 500f, ItemType.EXIT);
			AddItem(-1200f, -150f, ItemType.GOLD_LARGE);
			AddItem(2300f, 0f, ItemType.AMMO_KEY);
			AddItem(-1800f, -900f, ItemType.AMMO_KEY);
			AddItem(-1800f, 900f, ItemType.UPGRADE_STATION);
			AddItem(2300f, -900f, ItemType.AMMO_BOMB);
			AddItem(1800f, 900f, ItemType.GOLD_LARGE);
			AddItem(2300f, 900f, ItemType.GOLD_LARGE);
			AddItem(1200f, -150f, ItemType.GOLD_LARGE);
			AddItem(-800f, 900f, ItemType.HEALTH);
			AddItem(800f, 900f, ItemType.HEALTH);
			// Items with true as the fourth argument are three HEALTH items and the four
			// AMMO_DRONE items.
			AddItem(1800f, -500f, ItemType.HEALTH, true);
			AddItem(400f, -150f, ItemType.GOLD_LARGE);
			AddItem(-400f, -150f, ItemType.GOLD_LARGE);
			AddItem(-1200f, -900f, ItemType.HEALTH);
			AddItem(1600f, -900f, ItemType.HEALTH);
			AddItem(-2300f, -900f, ItemType.HEALTH, true);
			AddItem(2050f, 900f, ItemType.HEALTH, true);

			// Four AMMO_DRONE items sit 50 units above, below, left and right of (-1900, 200).
			AddItem(-1950f, 200f, ItemType.AMMO_DRONE, true);
			AddItem(-1900f, 250f, ItemType.AMMO_DRONE, true);
			AddItem(-1850f, 200f, ItemType.AMMO_DRONE, true);
			AddItem(-1900f, 150f, ItemType.AMMO_DRONE, true);
		}

		/// <summary>
		/// Sets up level 29. Every position below stays within ±2600 on x and ±1600 on y, the
		/// SetLevelSize values. The start and the EXIT are in opposite corners.
		/// </summary>
		public void Level29()
		{
			SetLevelSize (2600f, 1600f, 100f);

			// Two laser circles are placed at the same point and differ only in the third
			// argument, 100 and 150. The EXIT item is also at (2400, -1400).
			AddBlockerLaserCircle (2400f, -1400f, 100f);
			AddBlockerLaserCircle (2400f, -1400f, 150f);

			// All twelve breakables in this level use only the two-coordinate form.
			AddBlockerBreakable(-1500f, -500f);
			AddBlockerBreakable(-1800f, 900f);
			AddBlockerBreakable(500f, 800f);
			AddBlockerBreakable(2300f, 300f);
			AddBlockerBreakable(1200f, -300f);
			AddBlockerBreakable(900f, -1200f);
			AddBlockerBreakable(-900f, -1000f);
			AddBlockerBreakable(-1500f, 200f);
			AddBlockerBreakable(-2300f, -800f);
			AddBlockerBreakable(200f, -1400f);
			AddBlockerBreakable(-500f, -500f);
			AddBlockerBreakable(-800f, 900f);

			// Unlike level 28, none of the circles here pass extra arguments.
			AddBlockerCircle(-2300f, 1500f);
			AddBlockerCircle(-2300f, 1200f);
			AddBlockerCircle(-2300f, 900f);

			AddBlockerCircle(2300f, 1500f);
			AddBlockerCircle(2100f, -1400f);

			AddBlockerCircle(-2300f, -1300f);
			AddBlockerCircle(-200f, -500f);
			AddBlockerCircle(200f, -500f);
			AddBlockerCircle(200f, -1100f);
			AddBlockerCircle(-200f, -1000f);
			AddBlockerCircle(-600f, -1000f);
			AddBlockerCircle(-600f, -1300f);
			AddBlockerCircle(900f, -800f);
			AddBlockerCircle(1900f, 1200f);
			AddBlockerCircle(2400f, 1200f);
			AddBlockerCircle(1400f, 1200f);
			AddBlockerCircle(1400f, 700f);
			AddBlockerCircle(2000f, 700f);
			AddBlockerCircle(1500f, -1200f);
			AddBlockerCircle(1800f, 300f);
			AddBlockerCircle(900f, 300f);
			AddBlockerCircle(1400f, 300f);
			AddBlockerCircle(900f, 1300f);
			AddBlockerCircle(700f, 1300f);
			AddBlockerCircle(500f, 0f);
			AddBlockerCircle(500f, 500f);
			AddBlockerCircle(-200f, 500f);
			AddBlockerCircle(-200f, 800f);
			AddBlockerCircle(0f, 0f);
			AddBlockerCircle(-500f, 300f);
			AddBlockerCircle(-500f, 500f);
			AddBlockerCircle(-1100f, 500f);
			AddBlockerCircle(-1800f, 500f);
			AddBlockerCircle(-2200f, 500f);
			AddBlockerCircle(-2200f, -100f);
			AddBlockerCircle(-1500f, -100f);
			AddBlockerCircle(-2000f, -800f);
			AddBlockerCircle(2300f, -200f);
			AddBlockerCircle(-1300f, -800f);
			AddBlockerCircle(-1300f, -1200f);
			AddBlockerCircle(-1500f, -1200f);
			AddBlockerCircle(-2000f, -1200f);
			AddBlockerCircle(1200f, 0f);
			AddBlockerCircle(1200f, -600f);
			AddBlockerCircle(1200f, -900f);
			AddBlockerCircle(2000f, -900f);
			AddBlockerCircle(1800f, -200f);
			AddBlockerCircle(-1100f, -100f);
			AddBlockerCircle(-900f, -100f);
			AddBlockerCircle(-900f, -500f);
			AddBlockerCircle(-1800f, 1200f);
			AddBlockerCircle(-1200f, 1400f);
			AddBlockerCircle(-1200f, 900f);
			AddBlockerCircle(-800f, 1400f);
			AddBlockerCircle(-400f, 1400f);
			AddBlockerCircle(-400f, 1200f);

			// The same midpoint rule applies here: tall (-2300, 1575, 100, 75) runs from the
			// circle at y = 1500 out to 1650.
			AddBlockerTall(-2300f, 1575f, 100f, 75f);
			AddBlockerWide(-2475f, 900f, 175f);
			AddBlockerWide(-2475f, -1300f, 175f);

			AddBlockerTall(2300f, 1575f, 100f, 75f);
			AddBlockerTall(2100f, -1525f, 100f, 125f);

			// The circles at (-200, -500) and (200, -500) give centre 0 and 200. The two tall
			// blockers after it pair (-200, -500) with (-200, -1000) and (200, -500) with (200,
			// -1100), giving half-gaps of 250 and 300.
			AddBlockerWide(0f, -500f, 200f);
			AddBlockerTall(-200f, -750f, 100f, 250f);
			AddBlockerTall(200f, -800f, 100f, 300f);
			AddBlockerWide(-400f, -1000f, 200f);
			AddBlockerTall(-600f, -1500f, 100f, 200f);
			AddBlockerTall(1500f, -1425f, 100f, 225f);
			AddBlockerWide(575f, -800f, 325f);
			AddBlockerTall(1900f, 1425f, 100f, 225f);
			AddBlockerWide(2150f, 1200f, 250f);
			AddBlockerWide(1700f, 700f, 300f);
			AddBlockerTall(1400f, 950f, 100f, 250f);
			AddBlockerWide(1150f, 300f, 250f);
			AddBlockerTall(700f, 1500f, 100f, 200f);
			AddBlockerWide(800f, 1300f);
			AddBlockerTall(500f, 250f, 100f, 250f);
			AddBlockerWide(150f, 500f, 350f);
			AddBlockerTall(-200f, 650f, 100f, 150f);
			AddBlockerTall(-500f, 400f, 100f);
			AddBlockerWide(-800f, 500f, 300f);
			AddBlockerWide(-2000f, 500f, 200f);
			AddBlockerTall(-2200f, 200f, 100f, 300f);
			AddBlockerWide(-1850f, -100f, 350f);
			AddBlockerTall(-2000f, -475f, 100f, 325f);
			AddBlockerTall(-1300f, -1000f, 100f, 200f);
			AddBlockerWide(-1400f, -1200f);
			AddBlockerTall(1200f, 125f, 100f, 125f);
			AddBlockerWide(1600f, -900f, 400f);
			AddBlockerTall(1800f, -525f, 100f, 325f);
			AddBlockerTall(1200f, -750f, 100f, 150f);
			AddBlockerTall(-900f, -300f, 100f, 200f);
			AddBlockerWide(-1000f, -100f);
			AddBlockerWide(2475f, -200f, 175f);
			AddBlockerTall(-1200f, 1150f, 100f, 250f);
			AddBlockerWide(-1525f, 1200f, 275f);
			AddBlockerTall(-400f, 1300f);
			AddBlockerWide(-600f, 1400f, 200f);
			AddBlockerWide(-2450f, 200f, 200f);

			// Many corners share coordinates with items: the AMMO_KEYs at (±2500, ±1500),
			// AMMO_BOMBs at (0, -700) and (900, 1500), and several HEALTH and GOLD items. The
			// corner at (-2100, 1500) is also the centre of the AMMO_DRONE group.
			AddBlockerCornerLL(-2100f, 1500f);
			AddBlockerCornerLR(-2500f, 1500f);
			AddBlockerCornerUL(-2500f, 1100f);
			AddBlockerCornerLL(-2500f, 700f);
			AddBlockerCornerLL(-2500f, -1500f);
			AddBlockerCornerUL(-2500f, -1100f);
			AddBlockerCornerUR(1900f, -1500f);
			AddBlockerCornerUL(2300f, -1500f);
			AddBlockerCornerLL(2500f, 1500f);
			AddBlockerCornerLR(2100f, 1500f);
			// Two corner kinds are set at (0, -700), matching the AMMO_BOMB placed there.
			AddBlockerCornerLR(0f, -700f);
			AddBlockerCornerLL(0f, -700f);
			AddBlockerCornerUR(-400f, -800f);
			AddBlockerCornerUR(-800f, -1500f);
			AddBlockerCornerUL(-400f, -1500f);
			AddBlockerCornerUL(400f, -600f);
			AddBlockerCornerLL(400f, -1000f);
			AddBlockerCornerLL(2100f, 1500f);
			AddBlockerCornerUL(2100f, 1400f);
			AddBlockerCornerLR(1700f, 1500f);
			AddBlockerCornerUL(1600f, 900f);
			AddBlockerCornerLL(900f, 1500f);
			AddBlockerCornerUL(900f, 1500f);
			AddBlockerCornerLR(500f, 1500f);
			AddBlockerCornerUL(0f, 700f);
			AddBlockerCornerLR(300f, 300f);
			AddBlockerCornerUR(1300f, -1500f);
			AddBlockerCornerLR(-700f, 300f);
			AddBlockerCornerUL(1700f, -1500f);
			AddBlockerCornerLL(-2000f, 300f);
			AddBlockerCornerUL(-2000f, 100f);
			AddBlockerCornerLR(-2200f, -300f);
			AddBlockerCornerLL(-1800f, -300f);
			AddBlockerCornerUR(-1500f, -1000f);
			AddBlockerCornerLR(1000f, 100f);
			AddBlockerCornerLL(1400f, 100f);
			AddBlockerCornerUL(1400f, -700f);
			AddBlockerCornerUR(1600f, -700f);
			AddBlockerCornerUL(2000f, -700f);
			AddBlockerCornerLR(-1100f, -300f);
			AddBlockerCornerUR(2500f, 0f);
			AddBlockerCornerLR(-1400f, 1000f);
			AddBlockerCornerUR(-1400f, 1400f);
			AddBlockerCornerLR(-600f, 1200f);
			AddBlockerCornerLR(2500f, -400f);
			// These four corners mark the points (-2500 and -2400, 400 and 0), which are also
			// where four of the GOLD_MED items go.
			AddBlockerCornerUR(-2400f, 400f);
			AddBlockerCornerUL(-2500f, 400f);
			AddBlockerCornerLL(-2500f, 0f);
			AddBlockerCornerLR(-2400f, 0f);

			AddEnemy(0f, 300f, 0, EnemyType.CIRCLER);
			// Every PULSAR passes 6 and true. The ROCKETs in this level pass neither a nonzero
			// third value nor the flag.
			AddEnemy(2050f, 300f, 6, EnemyType.PULSAR, true);
			AddEnemy(150f, 800f, 6, EnemyType.PULSAR, true);
			AddEnemy(-1650f, -800f, 6, EnemyType.PULSAR, true);
			AddEnemy(-1000f, 1400f, 0, EnemyType.JAMMER);
			AddEnemy(-1800f, 700f, 0, EnemyType.JAMMER);
			AddEnemy(1400f, 500f, 0, EnemyType.JAMMER);
			AddEnemy(700f, 300f, 0, EnemyType.JAMMER);
			AddEnemy(1650f, 1200f, 0, EnemyType.JAMMER);
			AddEnemy(2050f, -200f, 0, EnemyType.JAMMER);
			AddEnemy(900f, -1000f, 0, EnemyType.JAMMER);
			AddEnemy(0f, -800f, 0, EnemyType.JAMMER);
			AddEnemy(-900f, -750f, 0, EnemyType.JAMMER);
			AddEnemy(-1750f, -1200f, 0, EnemyType.JAMMER);
			AddEnemy(-2000f, -1000f, 0, EnemyType.JAMMER);
			AddEnemy(-1100f, 200f, 0, EnemyType.JAMMER);

			AddEnemy(-2300f, -1500f, 0, EnemyType.CIRCLER);
			AddEnemy(-200f, 1400f, 0, EnemyType.ROCKET);
			AddEnemy(1000f, 1500f, 0, EnemyType.ROCKET);
			AddEnemy(-2300f, 700f, 0, EnemyType.ROCKET);
			AddEnemy(-1300f, -100f, 0, EnemyType.CIRCLER);
			AddEnemy(1800f, 50f, 0, EnemyType.CIRCLER);
			AddEnemy(0f, -300f, 0, EnemyType.CIRCLER);
			AddEnemy(1200f, -1300f, 6, EnemyType.PULSAR, true);
			AddEnemy(900f, -600f, 0, EnemyType.ROCKET);
			AddEnemy(2500f, -900f, 0, EnemyType.ROCKET);
			AddEnemy(2200f, -900f, 0, EnemyType.ROCKET);
			AddEnemy(-1300f, -1400f, 0, EnemyType.ROCKET);
			AddEnemy(-2200f, -300f, 0, EnemyType.CIRCLER);

			AddEnemy(-1600f, 500f, 0, EnemyType.BULK);
			AddEnemy(-400f, 1000f, 0, EnemyType.BULK);
			AddEnemy(500f, 1300f, 0, EnemyType.BULK);
			AddEnemy(1600f, 300f, 0, EnemyType.BULK);
			AddEnemy(500f, -500f, 0, EnemyType.BULK);
			AddEnemy(900f, -1400f, 0, EnemyType.BULK);
			AddEnemy(-900f, -1200f, 0, EnemyType.BULK);
			AddEnemy(-2500f, -800f, 0, EnemyType.BULK);

			// The SPINNER third arguments are 0, 2, 4 and 6, the same set of values used for that
			// argument across both levels.
			AddEnemy(600f, -1300f, 0, EnemyType.SPINNER);
			AddEnemy(-2000f, -1400f, 2, EnemyType.SPINNER);
			AddEnemy(-1000f, 900f, 4, EnemyType.SPINNER);
			AddEnemy(700f, 800f, 6, EnemyType.SPINNER);
			AddEnemy(2500f, 300f, 0, EnemyType.SPINNER);
			AddEnemy(1800f, -1200f, 2, EnemyType.SPINNER);
			AddEnemy(0f, -900f, 6, EnemyType.SPINNER);
			AddEnemy(-400f, -1500f, 0, EnemyType.BULK);
			AddEnemy(2400f, 950f, 0, EnemyType.ROCKET);
			AddEnemy(2000f, 950f, 0, EnemyType.CIRCLER);
			AddEnemy(-1300f, -600f, 0, EnemyType.ROCKET);
			AddEnemy(-1400f, 1400f, 0, EnemyType.CIRCLER);
			AddEnemy(-1800f, 200f, 6, EnemyType.SPINNER);
			AddEnemy(-2400f, -300f, 0, EnemyType.SPINNER);
			AddEnemy(1500f, -600f, 4, EnemyType.JAMMER);

			// The start at (-2550, 1450) is in the upper-left corner, and the EXIT is at the
			// lower-right (2400, -1400).
			PlayerStart(-2550f, 1450f, 0);
			AddItem(2400f, -1400f, ItemType.EXIT);
			AddItem(-2500f, 1200f, ItemType.UPGRADE_STATION);
			AddItem(-2500f, -1500f, ItemType.AMMO_KEY);
			AddItem(2500f, 1500f, ItemType.AMMO_KEY);
			AddItem(0f, -700f, ItemType.AMMO_BOMB);
			AddItem(2100f, 1500f, ItemType.HEALTH);
			// These four GOLD_MED items match the corner cluster near (-2450, 200). The two at
			// (1400, -700) and (1600, -700) also sit on corners.
			AddItem(-2500f, 400f, ItemType.GOLD_MED);
			AddItem(-2400f, 400f, ItemType.GOLD_MED);
			AddItem(-2400f, 0f, ItemType.GOLD_MED);
			AddItem(-2500f, 0f, ItemType.GOLD_MED);
			AddItem(1400f, -700f, ItemType.GOLD_MED);
			AddItem(1600f, -700f, ItemType.GOLD_MED);
			AddItem(500f, 1500f, ItemType.HEALTH);
			AddItem(-400f, -800f, ItemType.HEALTH);
			AddItem(-2000f, 200f, ItemType.HEALTH);
			AddItem(400f, -1000f, ItemType.HEALTH);
			AddItem(2500f, -400f, ItemType.HEALTH, true);
			AddItem(900f, 1500f, ItemType.AMMO_BOMB);
			AddItem(400f, -600f, ItemType.GOLD_LARGE);
			AddItem(1300f, -1500f, ItemType.GOLD_LARGE);
			AddItem(-800f, -1500f, ItemType.GOLD_LARGE);
			AddItem(2500f, 0f, ItemType.GOLD_LARGE);
			AddItem(-600f, 1200f, ItemType.GOLD_LARGE);

			// These flagged HEALTH items each share a point with a corner blocker: (1700, -1500),
			// (-2500, -1100) and (1000, 100).
			AddItem(1700f, -1500f, ItemType.HEALTH, true);
			AddItem(-2500f, -1100f, ItemType.HEALTH, true);
			AddItem(1000f, 100f, ItemType.HEALTH, true);

			// Four AMMO_DRONE items sit 50 units around (-2100, 1500), the same layout as in level
			// 28.
			AddItem(-2150f, 1500f, ItemType.AMMO_DRONE, true);
			AddItem(-2100f, 1450f, ItemType.AMMO_DRONE, true);
			AddItem(-2100f, 1550f, ItemType.AMMO_DRONE, true);
			AddItem(-2050f, 1500f, ItemType.AMMO_DRONE, true);
		}
	}
}
