/*
 * Lays out two fixed stages as straight runs of calls to placement helpers on the same partial
 * class, with every position, size and flag written as a literal. Each method calls SetLevelSize
 * first, then places blockers (lasers, circles, wide and tall rectangles, corner pieces), then
 * enemies, then the player start and pickups. There is no branching or state read here, so a
 * layout is changed only by editing these numbers. The calls are tied together by geometry rather
 * than code: rectangle and laser ends land on neighbouring circle centres or circle centre ± 50,
 * and many pickups share the exact point of a corner piece. Level51 calls PlayerStart before its
 * items, while Level52 calls it after its first item.
 */
using UnityEngine;


namespace Ralvelia{
	#region "Level Building Code"
	public partial class SpawnManager {
		
		#region "Instant Spawning Code"
		
		/**** LEVEL BUILDING RELATED CODE - this stuff pre-spawns all content in the levels ****/
		#region "Level 5 logic"
		
		public void Level51(){
			
			// Every position passed below stays within x ±1650 and y ±950, 50 inside the first two
			// values here. Corner pieces on the rim close that gap: the corner at (1650, -150)
			// with size 50 gives 1650 + 50 = 1700, and corners at y 950 give 950 + 50 = 1000.
			// Positions follow a 50-unit step, with (1200, -825) the one placement off it.
			SetLevelSize(1700f, 1000f, 50f);
			//blockers
			AddBlockerLaserTall(450f, 700f, 15f, 100f );
			// Laser calls take four numbers and no trailing flag, unlike every other blocker call
			// in this file. Both lasers fill a gap between circles at x 450: the previous one
			// gives 700 ± 100 = 600 to 800, matching 550 + 50 and 850 − 50 for the size-50 circles
			// there, and this one gives -350 ± 150 = -500 to -200, matching -550 + 50 and -150 −
			// 50.
			AddBlockerLaserTall(450f, -350f, 15f, 150f );
			// Circle calls take a centre, a size of 50 or 100 and a flag that is false on every
			// circle here. Each size-100 circle either sits on y = 0, like this one and (-600, 0),
			// or has a twin mirrored across y = 0, such as (0, ±200), (0, ±600), (800, ±200),
			// (1200, ±600), (1500, ±600) and (-1400, ±800).
			AddBlockerCircle(-1400f, 0f, 100f, false );
			AddBlockerCircle(-1450f, 250f, 50f, false );
			AddBlockerCircle(-1450f, 550f, 50f, false );
			AddBlockerCircle(-1450f, -250f, 50f, false );
			AddBlockerCircle(-1450f, -550f, 50f, false );
			AddBlockerCircle(-950f, -550f, 50f, false );
			AddBlockerCircle(0f, -600f, 100f, false );
			AddBlockerCircle(0f, 600f, 100f, false );
			AddBlockerCircle(-150f, 850f, 50f, false );
			AddBlockerCircle(150f, 850f, 50f, false );
			AddBlockerCircle(-150f, -850f, 50f, false );
			AddBlockerCircle(150f, -850f, 50f, false );
			AddBlockerCircle(0f, -200f, 100f, false );
			AddBlockerCircle(0f, 200f, 100f, false );
			AddBlockerCircle(800f, -200f, 100f, false );
			AddBlockerCircle(800f, 200f, 100f, false );
			AddBlockerCircle(1200f, 600f, 100f, false );
			AddBlockerCircle(1500f, 600f, 100f, false );
			AddBlockerCircle(-1400f, 800f, 100f, false );
			AddBlockerCircle(-1400f, -800f, 100f, false );
			AddBlockerCircle(1200f, -600f, 100f, false );
			AddBlockerCircle(1500f, -600f, 100f, false );
			AddBlockerCircle(-600f, 0f, 100f, false );
			AddBlockerCircle(-950f, -850f, 50f, false );
			AddBlockerCircle(-950f, 550f, 50f, false );
			AddBlockerCircle(-950f, 850f, 50f, false );
			AddBlockerCircle(-550f, -850f, 50f, false );
			AddBlockerCircle(-550f, 850f, 50f, false );
			AddBlockerCircle(-550f, 250f, 50f, false );
			AddBlockerCircle(-350f, 250f, 50f, false );
			AddBlockerCircle(-350f, -250f, 50f, false );
			AddBlockerCircle(-550f, -250f, 50f, false );
			AddBlockerCircle(450f, -550f, 50f, false );
			AddBlockerCircle(450f, 850f, 50f, false );
			AddBlockerCircle(450f, 550f, 50f, false );
			AddBlockerCircle(950f, 550f, 50f, false );
			AddBlockerCircle(950f, 850f, 50f, false );
			AddBlockerCircle(950f, -550f, 50f, false );
			AddBlockerCircle(950f, -850f, 50f, false );
			AddBlockerCircle(1150f, -250f, 50f, false );
			AddBlockerCircle(1550f, -250f, 50f, false );
			AddBlockerCircle(1550f, 250f, 50f, false );
			AddBlockerCircle(1150f, 250f, 50f, false );
			AddBlockerCircle(250f, -150f, 50f, false );
			AddBlockerCircle(250f, 150f, 50f, false );
			AddBlockerCircle(450f, 150f, 50f, false );
			AddBlockerCircle(450f, -150f, 50f, false );
			AddBlockerCircle(1350f, 850f, 50f, false );
			AddBlockerCircle(-950f, -250f, 50f, false );
			AddBlockerCircle(-550f, 550f, 50f, false );
			AddBlockerCircle(-950f, 250f, 50f, false );
			// Wide calls pass the longer extent third and Tall calls pass it fourth, in both
			// methods. Rectangle ends line up with circle centres on the same row: -1200 ± 250
			// gives -1450 and -950, the x of the size-50 circles at y -550.
			AddBlockerWide(-1200f, -550f, 250f, 50f, false );
			AddBlockerWide(-750f, -850f, 200f, 50f, false );
			AddBlockerWide(0f, -850f, 150f, 50f, false );
			AddBlockerWide(700f, -550f, 250f, 50f, false );
			AddBlockerWide(350f, -150f, 100f, 50f, false );
			AddBlockerWide(1350f, 600f, 150f, 100f, false );
			AddBlockerWide(-450f, 250f, 100f, 50f, false );
			AddBlockerTall(-950f, 400f, 50f, 150f, false );
			AddBlockerTall(-350f, 0f, 50f, 250f, false );
			// -550 ± 300 spans -850 to -250, the y of the circles at (-550, -850) and (-550,
			// -250), so a circle caps each end of this rectangle.
			AddBlockerTall(-550f, -550f, 50f, 300f, false );
			AddBlockerWide(-350f, 850f, 200f, 50f, false );
			AddBlockerTall(950f, 700f, 50f, 150f, false );
			AddBlockerWide(1350f, 250f, 200f, 50f, false );
			AddBlockerTall(450f, 350f, 50f, 200f, false );
			AddBlockerTall(-1450f, 400f, 50f, 150f, false );
			AddBlockerWide(-1200f, -250f, 250f, 50f, false );
			// The width of 100 matches the size-100 circles at (0, 200) and (0, 600), which 400 ±
			// 200 reaches exactly; the next call does the same between the circles at (800, ±200).
			AddBlockerTall(0f, 400f, 100f, 200f, false );
			AddBlockerTall(800f, 0f, 100f, 200f, false );
			// The one placement off the 50-unit step: -825 ± 225 runs from -1050 to -600, and the
			// -600 end meets the size-100 circle at (1200, -600).
			AddBlockerTall(1200f, -825f, 100f, 225f, false );
			AddBlockerTall(-950f, 950f, 50f, 100f, false );
			AddBlockerTall(-150f, -950f, 50f, 100f, false );
			AddBlockerTall(-150f, 950f, 50f, 100f, false );
			AddBlockerWide(-1600f, 550f, 150f, 50f, false );
			AddBlockerTall(-1450f, -400f, 50f, 150f, false );
			AddBlockerTall(450f, -800f, 50f, 250f, false );
			AddBlockerTall(1350f, 950f, 50f, 100f, false );
			AddBlockerWide(1650f, -250f, 100f, 50f, false );
			AddBlockerTall(1150f, 0f, 50f, 250f, false );
			AddBlockerWide(-750f, 550f, 200f, 50f, false );
			AddBlockerWide(350f, 150f, 100f, 50f, false );
			AddBlockerTall(250f, 0f, 50f, 150f, false );
			AddBlockerTall(450f, 950f, 50f, 100f, false );
			AddBlockerWide(700f, 550f, 250f, 50f, false );
			// Corner calls carry their orientation in the suffix (UL, UR, LL, LR) and take a
			// single size, 50 for every corner in this file, with coordinates at odd multiples of
			// 50.
			AddBlockerCornerUL(-1350f, -450f, 50f, false );
			AddBlockerCornerLL(-1350f, -350f, 50f, false );
			// This corner and the LL corner in the next call each share their exact point with a
			// GOLD_MED pickup placed later, at (-1550, 450) and (-1650, 450).
			AddBlockerCornerLR(-1550f, 450f, 50f, false );
			AddBlockerCornerLL(-1650f, 450f, 50f, false );
			AddBlockerCornerUL(-1650f, 650f, 50f, false );
			AddBlockerCornerLL(-850f, 450f, 50f, false );
			AddBlockerCornerLR(-450f, 150f, 50f, false );
			AddBlockerCornerUR(-650f, -750f, 50f, false );
			// Two corners of different suffix are placed at (-50, -950), and the AMMO_BOMB pickup
			// is put on the same point; (-250, 950) repeats this with an LR and a UR corner and
			// also holds an AMMO_BOMB.
			AddBlockerCornerLL(-50f, -950f, 50f, false );
			AddBlockerCornerLL(550f, -650f, 50f, false );
			AddBlockerCornerUL(550f, -950f, 50f, false );
			AddBlockerCornerUR(350f, -950f, 50f, false );
			AddBlockerCornerUR(-250f, -950f, 50f, false );
			AddBlockerCornerUL(-50f, -950f, 50f, false );
			AddBlockerCornerUL(1350f, -950f, 50f, false );
			AddBlockerCornerUR(1050f, -950f, 50f, false );
			AddBlockerCornerUR(1650f, -150f, 50f, false );
			AddBlockerCornerLR(1650f, -350f, 50f, false );
			AddBlockerCornerLL(1250f, 150f, 50f, false );
			AddBlockerCornerLL(1450f, 950f, 50f, false );
			AddBlockerCornerLR(1250f, 950f, 50f, false );
			AddBlockerCornerUR(350f, 250f, 50f, false );
			// The corners at (350, 50) and (350, -50) bracket the GOLD_LARGE pickup at (350, 0),
			// which lies between the wide rectangles at (350, ±150).
			AddBlockerCornerLL(350f, 50f, 50f, false );
			AddBlockerCornerUL(350f, -50f, 50f, false );
			AddBlockerCornerLL(-50f, 950f, 50f, false );
			AddBlockerCornerLR(-250f, 950f, 50f, false );
			AddBlockerCornerLR(-1050f, 950f, 50f, false );
			AddBlockerCornerLL(-850f, 950f, 50f, false );
			AddBlockerCornerLL(550f, 950f, 50f, false );
			AddBlockerCornerLR(350f, 950f, 50f, false );
			AddBlockerCornerLL(550f, 450f, 50f, false );
			AddBlockerCornerUR(850f, 650f, 50f, false );
			AddBlockerCornerUR(-250f, 950f, 50f, false );
			
			//enemies
			AddEnemy(-800f, 0f, 4, EnemyType.SWARM, false );
			// Enemy calls take a position, a third integer, a type and a flag; the third integer
			// is 4 for all 33 enemies here, which are grouped as 18 SWARM, 8 MINE and 7 FIGHTER.
			AddEnemy(-950f, 700f, 4, EnemyType.SWARM, false );
			AddEnemy(-1200f, 0f, 4, EnemyType.SWARM, false );
			AddEnemy(-950f, -400f, 4, EnemyType.SWARM, false );
			AddEnemy(300f, 700f, 4, EnemyType.SWARM, false );
			AddEnemy(-200f, 0f, 4, EnemyType.SWARM, false );
			AddEnemy(200f, -600f, 4, EnemyType.SWARM, false );
			AddEnemy(-200f, -600f, 4, EnemyType.SWARM, false );
			AddEnemy(-1200f, -800f, 4, EnemyType.SWARM, false );
			AddEnemy(-1600f, 800f, 4, EnemyType.SWARM, false );
			AddEnemy(1150f, 850f, 4, EnemyType.SWARM, false );
			AddEnemy(1550f, 850f, 4, EnemyType.SWARM, false );
			AddEnemy(1350f, 400f, 4, EnemyType.SWARM, false );
			// This and the next SWARM at (800, ±400) are two of the four enemies here passing
			// true; the others are the FIGHTERs at (600, 100) and (1400, 0).
			AddEnemy(800f, 400f, 4, EnemyType.SWARM, true );
			AddEnemy(800f, -400f, 4, EnemyType.SWARM, true );
			AddEnemy(1400f, -850f, 4, EnemyType.SWARM, false );
			AddEnemy(1600f, -850f, 4, EnemyType.SWARM, false );
			AddEnemy(700f, -800f, 4, EnemyType.SWARM, false );
			// The MINEs at (450, ±50) sit on the x of the circles at (450, ±150), between the wide
			// rectangles at y ±150 that close that pocket.
			AddEnemy(-450f, -250f, 4, EnemyType.MINE, false );
			AddEnemy(-750f, -950f, 4, EnemyType.MINE, false );
			AddEnemy(-550f, 650f, 4, EnemyType.MINE, false );
			AddEnemy(-550f, 750f, 4, EnemyType.MINE, false );
			AddEnemy(950f, 950f, 4, EnemyType.MINE, false );
			AddEnemy(450f, -50f, 4, EnemyType.MINE, false );
			AddEnemy(450f, 50f, 4, EnemyType.MINE, false );
			AddEnemy(150f, -950f, 4, EnemyType.MINE, false );
			AddEnemy(600f, -100f, 4, EnemyType.FIGHTER, false );
			AddEnemy(-400f, -600f, 4, EnemyType.FIGHTER, false );
			AddEnemy(-300f, 550f, 4, EnemyType.FIGHTER, false );
			AddEnemy(600f, 100f, 4, EnemyType.FIGHTER, true );
			// These FIGHTERs at (-1400, ±950) mirror each other across y = 0, next to the size-100
			// circles at (-1400, ±800).
			AddEnemy(-1400f, 950f, 4, EnemyType.FIGHTER, false );
			AddEnemy(-1400f, -950f, 4, EnemyType.FIGHTER, false );
			AddEnemy(1400f, 0f, 4, EnemyType.FIGHTER, true );
			
			//pick-ups
			PlayerStart(-1650f, -50f, 2 );
			// PlayerStart precedes all 45 AddItem calls here and passes 2 as its third argument.
			// This GOLD_MED shares (-1650, 650) with the UL corner placed earlier.
			AddItem(-1650f, 650f, ItemType.GOLD_MED, false );
			// Ten of the 45 items pass true as the last flag, this AMMO_BOMB among them.
			AddItem(-250f, 950f, ItemType.AMMO_BOMB, true );
			AddItem(-50f, -950f, ItemType.AMMO_BOMB, false );
			AddItem(1250f, 150f, ItemType.HEALTH, true );
			AddItem(-450f, 150f, ItemType.HEALTH, true );
			AddItem(350f, 250f, ItemType.HEALTH, true );
			AddItem(-950f, -150f, ItemType.GOLD_MED, false );
			AddItem(-550f, 400f, ItemType.AMMO_KEY, true );
			AddItem(0f, -750f, ItemType.AMMO_KEY, false );
			AddItem(-250f, -950f, ItemType.HEALTH, false );
			AddItem(-1050f, 950f, ItemType.HEALTH, true );
			AddItem(-1650f, 450f, ItemType.GOLD_MED, false );
			AddItem(-1550f, 450f, ItemType.GOLD_MED, false );
			AddItem(-950f, 150f, ItemType.GOLD_MED, false );
			AddItem(-650f, -750f, ItemType.GOLD_MED, true );
			AddItem(-1650f, -950f, ItemType.GOLD_MED, false );
			AddItem(-850f, 950f, ItemType.GOLD_MED, false );
			AddItem(-850f, 450f, ItemType.GOLD_MED, true );
			AddItem(350f, 950f, ItemType.GOLD_MED, false );
			AddItem(-50f, 950f, ItemType.GOLD_MED, false );
			AddItem(350f, -950f, ItemType.GOLD_MED, false );
			AddItem(850f, 650f, ItemType.GOLD_MED, false );
			AddItem(1450f, 950f, ItemType.GOLD_MED, false );
			AddItem(1650f, -150f, ItemType.GOLD_MED, false );
			AddItem(550f, -650f, ItemType.GOLD_MED, false );
			AddItem(1050f, -950f, ItemType.GOLD_MED, false );
			AddItem(1350f, -600f, ItemType.GOLD_MED, false );
			AddItem(1650f, -600f, ItemType.GOLD_MED, true );
			AddItem(550f, 450f, ItemType.GOLD_MED, false );
			AddItem(350f, 0f, ItemType.GOLD_LARGE, false );
			AddItem(-1350f, -400f, ItemType.GOLD_LARGE, false );
			AddItem(1650f, -950f, ItemType.GOLD_LARGE, true );
			// The 12 AMMO_DRONE items come in runs 100 apart, e.g. (0, -350) and (0, -450), which
			// lie between -200 − 100 and -600 + 100 for the size-100 circles at (0, -200) and (0,
			// -600).
			AddItem(550f, -950f, ItemType.AMMO_DRONE, false );
			AddItem(550f, -850f, ItemType.AMMO_DRONE, false );
			AddItem(650f, -950f, ItemType.AMMO_DRONE, false );
			AddItem(950f, 0f, ItemType.AMMO_DRONE, false );
			AddItem(1050f, 0f, ItemType.AMMO_DRONE, false );
			AddItem(0f, -350f, ItemType.AMMO_DRONE, false );
			AddItem(0f, -450f, ItemType.AMMO_DRONE, false );
			AddItem(0f, 50f, ItemType.AMMO_DRONE, false );
			AddItem(0f, -50f, ItemType.AMMO_DRONE, false );
			AddItem(-350f, 950f, ItemType.AMMO_DRONE, false );
			AddItem(-450f, 950f, ItemType.AMMO_DRONE, false );
			AddItem(-550f, 950f, ItemType.AMMO_DRONE, false );
			// This GOLD_MED shares (550, 950) with the LL corner placed earlier.
			AddItem(550f, 950f, ItemType.GOLD_MED, false );
		
		
		} //end Level51
		
		#endregion
		
		
		#region "Level 52 logic"
		
		public void Level52(){
			
			// A square area: every centre below lies within ±1350 on both axes, and rim corners
			// add their size 50 to reach 1400, e.g. the LR corner at (1350, 950).
			SetLevelSize(1400f, 1400f, 50f);
			
			//lasers
			AddBlockerLaserWide( -1050f, 550f, 150f, 15f );
			// Each of the 11 lasers here spans the gap between circles on its line: 0 ± 100 gives
			// -100 to 100, matching -150 + 50 and 150 − 50 for the size-50 circles at (±150, 150).
			AddBlockerLaserWide( 0f, 150f, 100f, 15f );
			AddBlockerLaserWide( 700f, 550f, 100f, 15f );
			// The one laser with a single circle end: 1150 − 250 = 900 = 850 + 50 for the circle
			// at (850, -150), while 1150 + 250 = 1400, the first SetLevelSize value.
			AddBlockerLaserWide( 1150f, -150f, 250f, 15f );
			AddBlockerLaserTall( -550f, 0f, 15f, 100f );
			AddBlockerLaserTall( -150f, -700f, 15f, 100f );
			AddBlockerLaserTall( 550f, -700f, 15f, 100f );
			AddBlockerLaserWide( -700f, -850f, 100f, 15f );
			AddBlockerLaserTall( -850f, -350f, 15f, 150f );
			AddBlockerLaserTall( 150f, 1050f, 15f, 150f );
			AddBlockerLaserTall( -350f, 1050f, 15f, 150f );
			
			//circles
			AddBlockerCircle( -1250f, 1050f, 50f, false );
			// Every circle in this method has size 50 and flag false, with each coordinate one of
			// ±150, ±350, ±550, ±850, ±1050 or ±1250, and rectangle and laser ends land on these
			// same values.
			AddBlockerCircle( -1250f, 850f, 50f, false );
			AddBlockerCircle( -850f, 850f, 50f, false );
			AddBlockerCircle( -850f, 1250f, 50f, false );
			AddBlockerCircle( 1050f, 1250f, 50f, false );
			AddBlockerCircle( 850f, 1250f, 50f, false );
			AddBlockerCircle( 850f, 850f, 50f, false );
			AddBlockerCircle( 1250f, 1050f, 50f, false );
			AddBlockerCircle( 150f, 1250f, 50f, false );
			AddBlockerCircle( -150f, 1250f, 50f, false );
			AddBlockerCircle( -350f, 1250f, 50f, false );
			AddBlockerCircle( -550f, 1250f, 50f, false );
			AddBlockerCircle( -550f, 850f, 50f, false );
			AddBlockerCircle( -150f, 850f, 50f, false );
			AddBlockerCircle( 550f, 850f, 50f, false );
			AddBlockerCircle( 150f, 850f, 50f, false );
			AddBlockerCircle( -1250f, 550f, 50f, false );
			AddBlockerCircle( -1250f, 150f, 50f, false );
			AddBlockerCircle( -850f, 150f, 50f, false );
			AddBlockerCircle( -550f, 550f, 50f, false );
			AddBlockerCircle( -850f, 550f, 50f, false );
			AddBlockerCircle( -550f, 150f, 50f, false );
			AddBlockerCircle( -150f, 150f, 50f, false );
			AddBlockerCircle( -150f, 550f, 50f, false );
			AddBlockerCircle( 150f, 550f, 50f, false );
			AddBlockerCircle( 150f, 150f, 50f, false );
			AddBlockerCircle( 550f, 150f, 50f, false );
			AddBlockerCircle( 550f, 550f, 50f, false );
			AddBlockerCircle( 850f, 550f, 50f, false );
			AddBlockerCircle( 850f, 150f, 50f, false );
			AddBlockerCircle( 1250f, 350f, 50f, false );
			AddBlockerCircle( 1250f, 550f, 50f, false );
			AddBlockerCircle( 850f, -350f, 50f, false );
			AddBlockerCircle( 850f, -150f, 50f, false );
			AddBlockerCircle( 850f, -550f, 50f, false );
			AddBlockerCircle( 1250f, -850f, 50f, false );
			AddBlockerCircle( 850f, -850f, 50f, false );
			AddBlockerCircle( 850f, -1250f, 50f, false );
			AddBlockerCircle( 1050f, -1250f, 50f, false );
			AddBlockerCircle( 1250f, -350f, 50f, false );
			AddBlockerCircle( 550f, -1250f, 50f, false );
			AddBlockerCircle( 150f, -1250f, 50f, false );
			AddBlockerCircle( -150f, -1250f, 50f, false );
			AddBlockerCircle( -350f, -1050f, 50f, false );
			AddBlockerCircle( -550f, -1250f, 50f, false );
			AddBlockerCircle( -1050f, -1250f, 50f, false );
			AddBlockerCircle( -1250f, -850f, 50f, false );
			AddBlockerCircle( -1250f, -350f, 50f, false );
			AddBlockerCircle( -1250f, -150f, 50f, false );
			AddBlockerCircle( -850f, -150f, 50f, false );
			AddBlockerCircle( -550f, -150f, 50f, false );
			AddBlockerCircle( -150f, -150f, 50f, false );
			AddBlockerCircle( -150f, -550f, 50f, false );
			AddBlockerCircle( -550f, -550f, 50f, false );
			AddBlockerCircle( -350f, 350f, 50f, false );
			AddBlockerCircle( 350f, -350f, 50f, false );
			AddBlockerCircle( 150f, -150f, 50f, false );
			AddBlockerCircle( 150f, -550f, 50f, false );
			AddBlockerCircle( 550f, -550f, 50f, false );
			AddBlockerCircle( 550f, -150f, 50f, false );
			AddBlockerCircle( 150f, -850f, 50f, false );
			AddBlockerCircle( 550f, -850f, 50f, false );
			AddBlockerCircle( -150f, -850f, 50f, false );
			AddBlockerCircle( -550f, -850f, 50f, false );
			AddBlockerCircle( -850f, -850f, 50f, false );
			AddBlockerCircle( -850f, -550f, 50f, false );
			AddBlockerCircle( 350f, -1250f, 50f, false );
			AddBlockerCircle( 350f, 150f, 50f, false );
			AddBlockerCircle( -350f, 850f, 50f, false );
			
			//rects
			AddBlockerWide( -1050f, 150f, 200f, 50f, false );
			AddBlockerTall( -850f, 0f, 50f, 150f, false );
			AddBlockerTall( -850f, -700f, 50f, 150f, false );
			AddBlockerWide( 1050f, -350f, 200f, 50f, false );
			AddBlockerWide( 1150f, -550f, 300f, 50f, false );
			AddBlockerWide( 950f, -1250f, 100f, 50f, false );
			AddBlockerTall( 550f, -1050f, 50f, 200f, false );
			AddBlockerTall( 150f, -1050f, 50f, 200f, false );
			AddBlockerWide( 0f, -850f, 150f, 50f, false );
			AddBlockerWide( -1050f, -850f, 200f, 50f, false );
			AddBlockerTall( -1250f, -250f, 50f, 100f, false );
			AddBlockerTall( -150f, 1350f, 50f, 100f, false );
			AddBlockerTall( 150f, 1350f, 50f, 100f, false );
			AddBlockerWide( -250f, 1250f, 100f, 50f, false );
			AddBlockerTall( -550f, -1050f, 50f, 200f, false );
			AddBlockerTall( -550f, 1050f, 50f, 200f, false );
			AddBlockerTall( -850f, 1050f, 50f, 200f, false );
			AddBlockerWide( -700f, 1250f, 150f, 50f, false );
			AddBlockerWide( -700f, 550f, 150f, 50f, false );
			AddBlockerTall( -550f, 350f, 50f, 200f, false );
			AddBlockerWide( -350f, 150f, 200f, 50f, false );
			AddBlockerWide( 0f, 850f, 150f, 50f, false );
			AddBlockerTall( -150f, 700f, 50f, 150f, false );
			AddBlockerWide( 350f, 550f, 200f, 50f, false );
			AddBlockerTall( 550f, 1150f, 50f, 300f, false );
			AddBlockerWide( 700f, 150f, 150f, 50f, false );
			AddBlockerTall( 150f, 350f, 50f, 200f, false );
			AddBlockerTall( 850f, -1050f, 50f, 200f, false );
			AddBlockerWide( 0f, -150f, 150f, 50f, false );
			AddBlockerTall( 150f, -350f, 50f, 200f, false );
			AddBlockerWide( 0f, -550f, 150f, 50f, false );
			AddBlockerTall( 350f, -100f, 50f, 250f, false );
			AddBlockerWide( 700f, -150f, 150f, 50f, false );
			AddBlockerTall( 550f, -350f, 50f, 200f, false );
			AddBlockerTall( 850f, 350f, 50f, 200f, false );
			AddBlockerTall( 850f, 1050f, 50f, 200f, false );
			AddBlockerTall( 1050f, 1350f, 50f, 100f, false );
			AddBlockerWide( 1350f, 1050f, 100f, 50f, false );
			AddBlockerWide( 1050f, 550f, 200f, 50f, false );
			AddBlockerWide( 1350f, 350f, 100f, 50f, false );
			AddBlockerTall( -1250f, 950f, 50f, 100f, false );
			AddBlockerWide( -1350f, 850f, 100f, 50f, false );
			AddBlockerWide( -1350f, 550f, 100f, 50f, false );
			AddBlockerTall( -350f, 600f, 50f, 250f, false );
			AddBlockerWide( 1050f, -850f, 200f, 50f, false );
			AddBlockerTall( -550f, -350f, 50f, 200f, false );
			AddBlockerTall( -350f, -1250f, 50f, 200f, false );
			AddBlockerTall( -1050f, -1050f, 50f, 200f, false );
			AddBlockerWide( 0f, -1250f, 150f, 50f, false );
			
			
			//corners
			AddBlockerCornerUL( -250f, -1350f, 50f, false );
			AddBlockerCornerUR( -450f, -1350f, 50f, false );
			AddBlockerCornerUR( 50f, -1150f, 50f, false );
			AddBlockerCornerLR( 50f, -950f, 50f, false );
			AddBlockerCornerLL( 950f, -950f, 50f, false );
			AddBlockerCornerUL( 950f, -1150f, 50f, false );
			AddBlockerCornerUR( 1350f, -450f, 50f, false );
			AddBlockerCornerLR( 1350f, -650f, 50f, false );
			AddBlockerCornerLL( 650f, -250f, 50f, false );
			AddBlockerCornerLR( 50f, -250f, 50f, false );
			AddBlockerCornerUR( 50f, -450f, 50f, false );
			AddBlockerCornerLR( -950f, 50f, 50f, false );
			AddBlockerCornerUR( -950f, -750f, 50f, false );
			AddBlockerCornerLL( -950f, -950f, 50f, false );
			AddBlockerCornerLR( -1150f, -950f, 50f, false );
			AddBlockerCornerUL( -450f, 250f, 50f, false );
			AddBlockerCornerLR( -650f, 450f, 50f, false );
			AddBlockerCornerLL( -1350f, 450f, 50f, false );
			AddBlockerCornerUL( -1350f, 650f, 50f, false );
			AddBlockerCornerLL( -1350f, 750f, 50f, false );
			AddBlockerCornerUL( -1350f, 950f, 50f, false );
			// Same point as the UL corner above but with a UR suffix, and the AMMO_BOMB at (-1350,
			// 950) is placed there too; (-250, 1350) repeats this with UR and LR corners and holds
			// an AMMO_KEY.
			AddBlockerCornerUR( -1350f, 950f, 50f, false );
			AddBlockerCornerLL( -750f, 1150f, 50f, false );
			AddBlockerCornerLR( -650f, 1150f, 50f, false );
			AddBlockerCornerUR( -250f, 1350f, 50f, false );
			AddBlockerCornerLR( -250f, 1350f, 50f, false );
			AddBlockerCornerLL( -50f, 1350f, 50f, false );
			AddBlockerCornerLL( 250f, 1350f, 50f, false );
			AddBlockerCornerLL( 650f, 1350f, 50f, false );
			AddBlockerCornerLL( 1150f, 1350f, 50f, false );
			AddBlockerCornerLR( 950f, 1350f, 50f, false );
			AddBlockerCornerLR( 450f, 1350f, 50f, false );
			AddBlockerCornerLR( 50f, 1350f, 50f, false );
			AddBlockerCornerLL( -50f, 750f, 50f, false );
			AddBlockerCornerLL( 250f, 450f, 50f, false );
			AddBlockerCornerUR( 750f, 250f, 50f, false );
			AddBlockerCornerLL( 950f, 450f, 50f, false );
			AddBlockerCornerUR( 1350f, 1150f, 50f, false );
			AddBlockerCornerLR( 1350f, 950f, 50f, false );
			AddBlockerCornerLR( 1350f, 250f, 50f, false );
			AddBlockerCornerUR( 1350f, 450f, 50f, false );
			
			//enemies: 33
			AddEnemy( 0f, 250f, 4, EnemyType.BULK, true );
			AddEnemy( 450f, 650f, 4, EnemyType.BULK, false );
			AddEnemy( -850f, 650f, 4, EnemyType.BULK, true );
			AddEnemy( -1250f, 1250f, 4, EnemyType.BULK, true );
			AddEnemy( 1050f, 1050f, 4, EnemyType.BULK, false );
			AddEnemy( 1350f, -50f, 4, EnemyType.BULK, false );
			AddEnemy( 450f, -250f, 4, EnemyType.BULK, false );
			AddEnemy( -450f, -450f, 4, EnemyType.BULK, false );
			AddEnemy( -1250f, -750f, 4, EnemyType.BULK, false );
			AddEnemy( -1250f, -1350f, 4, EnemyType.BULK, false );
			AddEnemy( -650f, -1250f, 4, EnemyType.BULK, false );
			AddEnemy( -150f, -1350f, 4, EnemyType.BULK, false );
			AddEnemy( 350f, -1050f, 4, EnemyType.BULK, false );
			AddEnemy( 750f, -1150f, 4, EnemyType.BULK, false );
			AddEnemy( 1250f, -1350f, 4, EnemyType.BULK, false );
			AddEnemy( -1050f, 250f, 4, EnemyType.BULK, false );
			// The third integer is 4 except on four TANKs: 2 here, at (-1150, -250) and at (-1250,
			// 250), and 6 at (1250, 650).
			AddEnemy( -1150f, 950f, 2, EnemyType.TANK, true );
			AddEnemy( -1150f, -250f, 2, EnemyType.TANK, false );
			AddEnemy( 0f, -700f, 4, EnemyType.SWARM, false );
			AddEnemy( 350f, -700f, 4, EnemyType.TANK, false );
			AddEnemy( 1250f, -700f, 4, EnemyType.TANK, false );
			AddEnemy( 1250f, 650f, 6, EnemyType.TANK, true );
			AddEnemy( 0f, 0f, 4, EnemyType.SWARM, true );
			AddEnemy( 850f, -700f, 4, EnemyType.SWARM, false );
			AddEnemy( 700f, 1050f, 4, EnemyType.SWARM, false );
			AddEnemy( -350f, -950f, 4, EnemyType.TANK, false );
			AddEnemy( -150f, 250f, 4, EnemyType.TANK, false );
			AddEnemy( 550f, 0f, 4, EnemyType.TANK, false );
			AddEnemy( -1250f, 250f, 2, EnemyType.TANK, false );
			AddEnemy( -700f, -700f, 4, EnemyType.SWARM, false );
			AddEnemy( 850f, 0f, 4, EnemyType.SWARM, false );
			AddEnemy( -700f, 850f, 4, EnemyType.SWARM, false );
			AddEnemy( -1050f, -650f, 4, EnemyType.SWARM, true );
			
			
			//pickups
			AddItem( -250f, 1350f, ItemType.AMMO_KEY, true );
			// The third argument is 0 here against 2 in Level51, and the start point lies between
			// the circles at (±150, 1250).
			PlayerStart( -50f, 1250f, 0 );
			AddItem( -1350f, 950f, ItemType.AMMO_BOMB, true );
			AddItem( -1150f, -950f, ItemType.AMMO_BOMB, true );
			AddItem( 1350f, 950f, ItemType.AMMO_KEY, true );
			AddItem( 250f, 450f, ItemType.AMMO_KEY, true );
			AddItem( -650f, 450f, ItemType.AMMO_KEY, false );
			AddItem( -950f, -750f, ItemType.AMMO_KEY, false );
			AddItem( 350f, -1350f, ItemType.AMMO_KEY, false );
			AddItem( 650f, -250f, ItemType.AMMO_KEY, false );
			AddItem(1350f, 250f, ItemType.HEALTH, false );
			AddItem( -650f, 1150f, ItemType.HEALTH, false );
			AddItem( 250f, 1350f, ItemType.HEALTH, false );
			AddItem( -1350f, -250f, ItemType.HEALTH, true );
			AddItem( 50f, -1150f, ItemType.AMMO_BOMB, true );
			AddItem( 950f, -950f, ItemType.AMMO_BOMB, false );
			AddItem( 1050f, -450f, ItemType.AMMO_BOMB, true );
			AddItem( 1350f, 1350f, ItemType.AMMO_BOMB, true );
			AddItem( -50f, 750f, ItemType.AMMO_BOMB, true );
			AddItem( 50f, -250f, ItemType.AMMO_BOMB, true );
			AddItem( -950f, 50f, ItemType.AMMO_BOMB, true );
			AddItem( 950f, -1150f, ItemType.HEALTH, true );
			AddItem( -450f, -1350f, ItemType.HEALTH, true );
			// GOLD_LARGE appears nine times, and seven of them sit on a corner's point, this one
			// on the UR corner at (50, -450); (1350, -1350) and (350, -450) are the two without
			// one.
			AddItem( 50f, -450f, ItemType.GOLD_LARGE, true );
			AddItem( 50f, -950f, ItemType.GOLD_LARGE, false );
			AddItem( -950f, -950f, ItemType.GOLD_LARGE, true );
			AddItem( -750f, 1150f, ItemType.GOLD_LARGE, true );
			AddItem( 650f, 1350f, ItemType.GOLD_LARGE, false );
			AddItem( 950f, 450f, ItemType.GOLD_LARGE, false );
			AddItem( 1350f, -1350f, ItemType.GOLD_LARGE, false );
			AddItem( -450f, 250f, ItemType.GOLD_LARGE, true );
			AddItem( -1350f, 650f, ItemType.GOLD_MED, false );
			AddItem( -1350f, 750f, ItemType.GOLD_MED, false );
			AddItem( -1350f, 450f, ItemType.GOLD_MED, false );
			AddItem( -1350f, 1350f, ItemType.GOLD_MED, false );
			AddItem( 450f, 1350f, ItemType.GOLD_MED, false );
			AddItem( 950f, 1350f, ItemType.GOLD_MED, false );
			AddItem( 750f, 250f, ItemType.GOLD_MED, false );
			AddItem( 850f, -450f, ItemType.GOLD_MED, false );
			AddItem( 1250f, -450f, ItemType.GOLD_MED, false );
			AddItem( 1350f, -650f, ItemType.GOLD_MED, false );
			AddItem( 350f, -1150f, ItemType.GOLD_MED, false );
			AddItem( 350f, -450f, ItemType.GOLD_LARGE, false );
			AddItem( -550f, -650f, ItemType.GOLD_MED, false );
			AddItem( -550f, -750f, ItemType.GOLD_MED, false );
			AddItem( -1350f, -1350f, ItemType.GOLD_MED, false );
			// Last placement of the method, giving 46 AddItem calls in all, counting the AMMO_KEY
			// before PlayerStart; this GOLD_MED shares its point with the UL corner at (-250,
			// -1350).
			AddItem( -250f, -1350f, ItemType.GOLD_MED, false );
			
			
		 
		} //end Level52
		
		#endregion
	
		#endregion
	}; //end  class
	#endregion
};
