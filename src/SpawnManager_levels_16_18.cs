/*
 * Three level builders of the SpawnManager partial class each lay out one map by calling the
 * class's placement helpers with fixed literal arguments, with no branching, loops or computed
 * values. Each method begins with SetLevelSize, then adds laser blockers, circle, tall, wide and
 * corner blockers, enemies, the player start and items. The methods keep no state of their own;
 * whatever the helpers record is held elsewhere in the class. The only difference in call order is
 * that Level18 adds its EXIT item before PlayerStart, while the other two call PlayerStart first.
 */
using UnityEngine;
using Ralvelia;

namespace Ralvelia
{
	public partial class SpawnManager
	{

		/// <summary>
		/// Every position in this method stays within ±1500 on x and ±1100 on y, the first two
		/// numbers given to SetLevelSize. The outermost values are the wide blocker at x 1475 and
		/// the enemies at y -1050. Circle blockers take only the sizes 50 and 150, and every corner
		/// blocker takes 150.
		/// </summary>
		public void Level16()
		{
	// SetLevelSize is called before every other helper in each of the three level methods.
	SetLevelSize (1500f,1100f,150f);
	// The laser circle sits at (1350, -950), the same point as the EXIT item added near the end.
	// Like every laser and fake blocker, it takes no trailing bool.
	AddBlockerLaserCircle (1350f,-950f,150f);
	// Every ordinary circle, tall, wide and corner blocker in this file is passed false as its
	// last argument.
	AddBlockerCircle  (-1350f,-450f,50f,false);
	AddBlockerCircle  (-750f,-450f,50f,false);
	AddBlockerCircle  (-450f,-650f,150f,false);
	AddBlockerCircle  (-450f,-150f,150f,false);
	AddBlockerCircle  (650f,250f,150f,false);
	AddBlockerCircle  (-450f,750f,150f,false);
	AddBlockerCircle  (650f,-850f,150f,false);
	AddBlockerCircle  (150f,-650f,50f,false);
	AddBlockerCircle  (-1050f,650f,150f,false);
	AddBlockerCircle  (250f,250f,150f,false);
	AddBlockerCircle  (650f,750f,50f,false);
	AddBlockerCircle  (650f,550f,50f,false);
	AddBlockerCircle  (1050f,250f,50f,false);
	AddBlockerCircle  (-850f,-850f,150f,false);
	AddBlockerCircle  (-1250f,-850f,150f,false);
	AddBlockerCircle  (350f,-950f,50f,false);
	AddBlockerCircle  (-150f,-250f,50f,false);
	AddBlockerCircle  (350f,-250f,50f,false);
	AddBlockerCircle  (-1150f,-150f,150f,false);
	AddBlockerCircle  (650f,950f,50f,false);
	AddBlockerCircle  (50f,750f,150f,false);
	AddBlockerCircle  (150f,-950f,50f,false);
	AddBlockerCircle  (1350f,250f,150f,false);
	AddBlockerCircle  (1050f,-250f,50f,false);
	AddBlockerCircle  (1250f,-450f,50f,false);
	AddBlockerCircle  (350f,750f,50f,false);
	AddBlockerCircle  (-750f,750f,50f,false);
	AddBlockerCircle  (1050f,750f,50f,false);
	AddBlockerCircle  (350f,-650f,50f,false);
	AddBlockerCircle  (1050f,550f,50f,false);
	AddBlockerCircle  (-950f,-450f,50f,false);
	AddBlockerCircle  (-1150f,-450f,50f,false);
	AddBlockerCircle  (1250f,-250f,50f,false);
	AddBlockerCircle  (1050f,-450f,50f,false);
	
	// Tall and wide blockers take a position and two size values. The shown calls don't fix which
	// value is the larger: AddBlockerTall(650, -300, 150, 550) has the larger second value, but
	// Level17's AddBlockerTall(-1350, -800, 250, 150) has the larger first.
	AddBlockerTall  (-450f,-400f,150f,250f,false);
	AddBlockerWide  (-650f,-450f,100f,50f,false);
	AddBlockerTall  (650f,-300f,150f,550f,false);
	AddBlockerTall  (-1050f,900f,150f,250f,false);
	AddBlockerWide  (-650f,250f,900f,150f,false);
	AddBlockerWide  (100f,-450f,450f,50f,false);
	AddBlockerWide  (-1450f,-450f,100f,50f,false);
	AddBlockerTall  (650f,1050f,50f,100f,false);
	AddBlockerTall  (150f,-550f,50f,100f,false);
	AddBlockerTall  (150f,-1050f,50f,100f,false);
	AddBlockerWide  (1475f,250f,125f,150f,false);
	AddBlockerWide  (900f,-250f,150f,50f,false);
	AddBlockerWide  (1400f,-450f,150f,50f,false);

	// Some corner calls share a point with another corner or a circle. For example, LR and LL are
	// both placed at (350, -650), and UL at (-150, -250) coincides with the small circle there.
	AddBlockerCornerLL  (-750f,950f,150f,false);
	AddBlockerCornerLR  (-750f,-650f,150f,false);
	AddBlockerCornerLL  (-1350f,-50f,150f,false);
	AddBlockerCornerUR  (-750f,-250f,150f,false);
	AddBlockerCornerUL  (-1350f,550f,150f,false);
	AddBlockerCornerLR  (-1350f,950f,150f,false);
	AddBlockerCornerUL  (-150f,-250f,150f,false);
	AddBlockerCornerUR  (350f,-250f,150f,false);
	AddBlockerCornerLR  (350f,-650f,150f,false);
	AddBlockerCornerLL  (-150f,-650f,150f,false);
	AddBlockerCornerLL  (-1350f,-650f,150f,false);
	AddBlockerCornerUL  (-1350f,-250f,150f,false);
	AddBlockerCornerLR  (450f,950f,150f,false);
	AddBlockerCornerLL  (850f,950f,150f,false);
	AddBlockerCornerLL  (350f,-650f,150f,false);
	AddBlockerCornerLR  (-50f,-650f,150f,false);
	AddBlockerCornerUL (350f,-950f,150f,false);
	AddBlockerCornerUR (-50f,-950f,150f,false);
	AddBlockerCornerLR (1350f,-50f,150f,false);
	AddBlockerCornerUR (1350f,550f,150f,false);
	AddBlockerCornerUL (950f,-50f,150f,false);
	AddBlockerCornerLR (1350f,-650f,150f,false);
	AddBlockerCornerUR (1350f,-250f,150f,false);
	AddBlockerCornerLL (950f,-450f,150f,false);

	// Each enemy gets a position, an integer from 0 to 6, a type and a bool. Across this file the
	// bool is true for every CIRCLER, BULK and JAMMER and false for every other type.
	AddEnemy (1250f,-950f,4,EnemyType.SPINNER,false);
	AddEnemy (1350f,-850f,6,EnemyType.SPINNER,false);
	AddEnemy (1150f,250f,2,EnemyType.SWARM,false);
	AddEnemy (1150f,-450f,2,EnemyType.SWARM,false);
	// The two TANKs near (1100, -950) and (1350, -700) and the SPINNERs at (1250, -950) and (1350,
	// -850) all sit close to the laser circle and exit at (1350, -950).
	AddEnemy (1100f,-950f,6,EnemyType.TANK,false);
	AddEnemy (1150f,-250f,2,EnemyType.SWARM,false);
	AddEnemy (250f,750f,2,EnemyType.SWARM,false);
	AddEnemy (1350f,-700f,4,EnemyType.TANK,false);
	AddEnemy (1350f,950f,2,EnemyType.CIRCLER,true);
	AddEnemy (1350f,550f,2,EnemyType.SWARM,false);
	AddEnemy (100f,-250f,2,EnemyType.SPINNER,false);
	AddEnemy (1250f,750f,2,EnemyType.SPINNER,false);
	AddEnemy (-100f,-650f,2,EnemyType.SPINNER,false);
	AddEnemy (-100f,-950f,4,EnemyType.SPINNER,false);
	AddEnemy (-1400f,0f,2,EnemyType.TANK,false);
	AddEnemy (-1400f,-300f,2,EnemyType.TANK,false);
	AddEnemy (-1250f,-1050f,2,EnemyType.SWARM,false);
	AddEnemy (-850f,-1050f,2,EnemyType.SWARM,false);
	AddEnemy (-650f,750f,2,EnemyType.SWARM,false);
	AddEnemy (-200f,500f,6,EnemyType.TANK,false);
	AddEnemy (-200f,1000f,6,EnemyType.TANK,false);
	AddEnemy (350f,-800f,2,EnemyType.SWARM,false);
	AddEnemy (-450f,-950f,4,EnemyType.TANK,false);
	AddEnemy (750f,750f,4,EnemyType.SPINNER,false);
	AddEnemy (-1050f,-450f,2,EnemyType.CIRCLER,true);
	AddEnemy (650f,-1050f,2,EnemyType.CIRCLER,true);
	AddEnemy (850f,950f,2,EnemyType.SWARM,false);
	AddEnemy (-1050f,-1050f,2,EnemyType.SWARM,false);
	AddEnemy (-950f,-150f,2,EnemyType.TANK,false);

	// The player starts at (-1400, 900), in the quadrant with opposite signs on both axes from the
	// exit at (1350, -950). The third argument is 0 here, 4 in Level17 and 2 in Level18.
	PlayerStart (-1400f,900f,0);

	// Each item takes a position, a type and a bool. In all three methods true appears only on
	// AMMO_DRONE and HEALTH items, never on exits, gold, keys, bombs or upgrade stations.
	AddItem (1350f,-950f,ItemType.EXIT,false);
	AddItem (450f,250f,ItemType.HEALTH,false);
	// The upgrade station at (-1400, 550) is placed just below the start position, 350 units away
	// on y.
	AddItem (-1400f,550f,ItemType.UPGRADE_STATION,false);
	AddItem (-1050f,-850f,ItemType.GOLD_LARGE,false);
	AddItem (-1400f,-150f,ItemType.AMMO_KEY,false);
	AddItem (-850f,-450f,ItemType.GOLD_MED,false);
	AddItem (-1250f,-450f,ItemType.GOLD_MED,false);
	AddItem (1050f,650f,ItemType.GOLD_MED,false);
	AddItem (650f,650f,ItemType.GOLD_MED,false);
	// These flagged AMMO_DRONE items, together with the unflagged ones added at the end, cluster
	// at x -1300 to -1250 and y 600 to 900, beside the upgrade station.
	AddItem (-1300f,650f,ItemType.AMMO_DRONE,true);
	AddItem (-1250f,600f,ItemType.AMMO_DRONE,true);
	AddItem (-1300f,850f,ItemType.AMMO_DRONE,true);
	AddItem (-200f,750f,ItemType.GOLD_LARGE,false);
	AddItem (850f,-450f,ItemType.HEALTH,true);
	AddItem (-1250f,900f,ItemType.AMMO_DRONE,true);
	AddItem (-50f,-600f,ItemType.GOLD_MED,false);
	AddItem (-1450f,-850f,ItemType.HEALTH,true);
	// These three drones, and the one at (-100, -350) added later, lie on the row y -350 just
	// under the corner pair at (-150, -250) and (350, -250).
	AddItem (-200f,-350f,ItemType.AMMO_DRONE,false);
	AddItem (300f,-350f,ItemType.AMMO_DRONE,false);
	AddItem (550f,950f,ItemType.GOLD_MED,false);
	AddItem (450f,1050f,ItemType.GOLD_MED,false);
	AddItem (350f,-1050f,ItemType.HEALTH,false);
	AddItem (-150f,-600f,ItemType.GOLD_MED,false);
	AddItem (1450f,-50f,ItemType.AMMO_DRONE,true);
	AddItem (1450f,-250f,ItemType.AMMO_DRONE,true);
	AddItem (-100f,-350f,ItemType.AMMO_DRONE,false);
	AddItem (-250f,-250f,ItemType.GOLD_MED,false);
	AddItem (-1250f,700f,ItemType.AMMO_DRONE,false);
	AddItem (-1300f,750f,ItemType.AMMO_DRONE,false);
	AddItem (-1250f,800f,ItemType.AMMO_DRONE,false);
	AddItem (450f,-250f,ItemType.GOLD_MED,false);
	AddItem (400f,-350f,ItemType.AMMO_DRONE,false);
		}

		/// <summary>
		/// Positions stay within ±1900 on x and ±900 on y, for example the enemy at x -1850 and
		/// circle blockers at y 750 and -750. This is the only level of the three with a wide
		/// laser, a fake blocker, MINE enemies and a BONUS_EXIT item.
		/// </summary>
		public void Level17()
		{
			SetLevelSize (1900f,900f,150f);
	// This is the file's only wide laser, at (0, -150) with the values 100 and 15. It shares the
	// row y -150 with the two wide blockers at x 850 and x -850 on either side.
	AddBlockerLaserWide (0f,-150f,100f,15f);

	AddBlockerCircle (-1250f,150f,50f,false);
	AddBlockerCircle (-150f,-150f,50f,false);
	AddBlockerCircle (150f,-150f,50f,false);
	AddBlockerCircle (-150f,150f,50f,false);
	AddBlockerCircle (-450f,150f,50f,false);
	AddBlockerCircle (-1550f,50f,50f,false);
	AddBlockerCircle (1550f,-150f,50f,false);
	AddBlockerCircle (1450f,750f,150f,false);
	AddBlockerCircle (1450f,350f,150f,false);
	AddBlockerCircle (1550f,-350f,50f,false);
	AddBlockerCircle (150f,550f,50f,false);
	AddBlockerCircle (-850f,150f,50f,false);
	AddBlockerCircle (-450f,-550f,50f,false);
	AddBlockerCircle (1750f,-550f,50f,false);
	AddBlockerCircle (350f,-750f,50f,false);
	AddBlockerCircle (-50f,-750f,50f,false);
	AddBlockerCircle (-450f,-350f,50f,false);
	AddBlockerCircle (350f,550f,50f,false);
	AddBlockerCircle (-850f,350f,50f,false);
	AddBlockerCircle (-450f,550f,150f,false);
	AddBlockerCircle (-1250f,550f,150f,false);
	AddBlockerCircle (-1550f,550f,50f,false);
	AddBlockerCircle (-850f,550f,50f,false);
	AddBlockerCircle (-1550f,750f,50f,false);
	AddBlockerCircle (-1550f,250f,50f,false);
	AddBlockerCircle (-750f,-750f,50f,false);
	AddBlockerCircle (-1750f,50f,50f,false);
	AddBlockerCircle (-1750f,750f,50f,false);
	AddBlockerCircle (-1750f,-350f,50f,false);
	AddBlockerCircle (-1450f,-650f,150f,false);
	AddBlockerCircle (1750f,-750f,50f,false);
	AddBlockerCircle (1350f,-750f,50f,false);
	AddBlockerCircle (150f,-350f,50f,false);
	AddBlockerCircle (950f,-350f,50f,false);
	AddBlockerCircle (1250f,-350f,50f,false);
	AddBlockerCircle (-150f,-350f,50f,false);
	AddBlockerCircle (-1750f,250f,50f,false);
	AddBlockerCircle (-950f,-350f,50f,false);
	AddBlockerCircle (-1550f,-150f,50f,false);
	AddBlockerCircle (-1750f,-150f,50f,false);
	AddBlockerCircle (-1750f,550f,50f,false);
	AddBlockerCircle (150f,750f,50f,false);
	// This is the only size-150 circle in this level's eastern half apart from the two at x 1450.
	AddBlockerCircle (850f,550f,150f,false);
	AddBlockerCircle (-50f,350f,50f,false);

	// The long wide blockers at y 150, -150 and -550 split the eastern half into horizontal bands.
	// Enemies and gold are placed between them at y 0 and y -350.
	AddBlockerWide (900f,150f,1050f,50f,false);
	AddBlockerWide (850f,-150f,700f,50f,false);
	AddBlockerWide (-850f,-150f,700f,50f,false);
	AddBlockerTall (1450f,250f,150f,100f,false);
	AddBlockerTall (1450f,850f,150f,100f,false);
	AddBlockerWide (1750f,-350f,200f,50f,false);
	AddBlockerTall (1550f,-250f,50f,100f,false);
	AddBlockerTall (150f,350f,50f,200f,false);
	AddBlockerWide (650f,-550f,1100f,50f,false);
	AddBlockerTall (350f,-650f,50f,100f,false);
	AddBlockerTall (-50f,-650f,50f,100f,false);
	AddBlockerTall (-450f,-250f,50f,100f,false);
	AddBlockerWide (250f,550f,100f,50f,false);
	AddBlockerTall (-850f,750f,50f,200f,false);
	AddBlockerTall (-1750f,400f,50f,150f,false);
	AddBlockerTall (-750f,-850f,50f,100f,false);
	AddBlockerWide (-1300f,-650f,150f,150f,false);
	AddBlockerTall (-1550f,400f,50f,150f,false);
	AddBlockerTall (-1350f,-800f,250f,150f,false);
	AddBlockerTall (1750f,-650f,50f,100f,false);
	AddBlockerTall (1350f,-650f,50f,100f,false);
	AddBlockerTall (-1150f,-550f,50f,400f,false);
	AddBlockerWide (-1850f,-150f,100f,50f,false);
	
	// Several corners come in pairs at one point. These include UL and UR at (1750, -150), where
	// the AMMO_KEY item sits, and UL and UR at (-950, -750), the position of the EXIT item.
	AddBlockerCornerUL (-1750f,50f,150f,false);
	AddBlockerCornerUL (1750f,-150f,150f,false);
	AddBlockerCornerUR (1750f,-150f,150f,false);
	AddBlockerCornerLR (1750f,-50f,150f,false);
	AddBlockerCornerUL (1750f,350f,150f,false);
	AddBlockerCornerUR (1750f,350f,150f,false);
	AddBlockerCornerLL (1750f,750f,150f,false);
	AddBlockerCornerLR (1150f,750f,150f,false);
	AddBlockerCornerUR (1150f,350f,150f,false);
	AddBlockerCornerLR (1750f,-550f,150f,false);
	AddBlockerCornerLR (1350f,-350f,150f,false);
	AddBlockerCornerLL (-1750f,-350f,150f,false);
	AddBlockerCornerUR (-50f,350f,150f,false);
	AddBlockerCornerLR (-250f,-750f,150f,false);
	AddBlockerCornerLL (150f,-750f,150f,false);
	AddBlockerCornerLR (150f,-750f,150f,false);
	AddBlockerCornerLL (550f,-750f,150f,false);
	AddBlockerCornerLL (-250f,-350f,150f,false);
	AddBlockerCornerUL (350f,350f,150f,false);
	AddBlockerCornerLL (350f,350f,150f,false);
	AddBlockerCornerLR (-1050f,750f,150f,false);
	AddBlockerCornerLL (-650f,750f,150f,false);
	AddBlockerCornerUR (-1350f,-350f,150f,false);
	AddBlockerCornerUL (-550f,-750f,150f,false);
	AddBlockerCornerUR (-950f,-750f,150f,false);
	AddBlockerCornerLR (-650f,-350f,150f,false);
	AddBlockerCornerUL (-950f,-750f,150f,false);
	AddBlockerCornerUR (-1750f,-750f,150f,false);
	AddBlockerCornerLR (-1350f,-350f,150f,false);
	AddBlockerCornerLR (1550f,-750f,150f,false);
	AddBlockerCornerLL (1550f,-750f,150f,false);
	AddBlockerCornerLR (1150f,-750f,150f,false);
	AddBlockerCornerLL (-950f,-350f,150f,false);
	
	// The fake wide blocker at (-1650, -150) fills the gap between the wide blocker at (-1850,
	// -150) and the circle at (-1550, -150) on the same row. Like the lasers, it takes no bool.
	AddBlockerFakeWide  (-1650f,-150f,100f,50f);
	
	// Every MINE in this method gets 0 as its integer. The two mines at x -950, together with the
	// pair at (-1050, -750) and (-850, -750), form a ring 100 units from the EXIT item at (-950,
	// -750).
	AddEnemy (-950f,-650f,0,EnemyType.MINE,false);
	AddEnemy (-950f,-850f,0,EnemyType.MINE,false);
	AddEnemy (-1650f,-650f,4,EnemyType.TANK,false);
	AddEnemy (-1450f,550f,2,EnemyType.BULK,true);
	AddEnemy (150f,650f,2,EnemyType.TANK,false);
	AddEnemy (-1250f,800f,2,EnemyType.SWARM,false);
	AddEnemy (-1250f,300f,2,EnemyType.SWARM,false);
	AddEnemy (-450f,300f,2,EnemyType.SWARM,false);
	AddEnemy (-450f,800f,2,EnemyType.SWARM,false);
	AddEnemy (1550f,0f,6,EnemyType.TANK,false);
	AddEnemy (-1250f,0f,2,EnemyType.TANK,false);
	AddEnemy (400f,0f,5,EnemyType.SPINNER,false);
	AddEnemy (700f,0f,3,EnemyType.SPINNER,false);
	AddEnemy (600f,750f,4,EnemyType.SPINNER,false);
	AddEnemy (600f,350f,6,EnemyType.SPINNER,false);
	AddEnemy (150f,850f,2,EnemyType.TANK,false);
	AddEnemy (950f,-450f,6,EnemyType.TANK,false);
	AddEnemy (950f,-250f,6,EnemyType.TANK,false);
	AddEnemy (-1850f,-650f,4,EnemyType.TANK,false);
	AddEnemy (550f,-750f,2,EnemyType.SWARM,false);
	AddEnemy (1150f,-750f,2,EnemyType.SWARM,false);
	// These four mines ring the GOLD_LARGE item at (150, -750), each 100 units away on one axis.
	AddEnemy (150f,-650f,0,EnemyType.MINE,false);
	AddEnemy (50f,-750f,0,EnemyType.MINE,false);
	AddEnemy (150f,-850f,0,EnemyType.MINE,false);
	AddEnemy (250f,-750f,0,EnemyType.MINE,false);
	AddEnemy (-450f,0f,2,EnemyType.TANK,false);
	AddEnemy (850f,-750f,2,EnemyType.SWARM,false);
	AddEnemy (-650f,-500f,5,EnemyType.SPINNER,false);
	AddEnemy (-950f,-500f,3,EnemyType.SPINNER,false);
	// These two mines flank the AMMO_KEY item and the corner pair at (1750, -150), 100 units to
	// either side on x.
	AddEnemy (1650f,-150f,0,EnemyType.MINE,false);
	AddEnemy (1850f,-150f,0,EnemyType.MINE,false);
	AddEnemy (350f,250f,0,EnemyType.MINE,false);
	AddEnemy (350f,450f,0,EnemyType.MINE,false);
	AddEnemy (-650f,550f,2,EnemyType.BULK,true);
	// The BULK enemies are the only ones flagged true in this level; the BULK here shares its x of
	// 1750 with the corner pairs above and below it.
	AddEnemy (1750f,0f,6,EnemyType.BULK,true);
	AddEnemy (-1050f,-750f,0,EnemyType.MINE,false);
	AddEnemy (-850f,-750f,0,EnemyType.MINE,false);
	AddEnemy (1150f,-350f,6,EnemyType.BULK,true);
	AddEnemy (-550f,-850f,4,EnemyType.BULK,true);

	// The start at (1700, 300) is on the far eastern side, while both exits are at x -950 and x
	// -1750 in the west. The third argument is 4.
	PlayerStart (1700f,300f,4);

	// This level has two exit-type items: EXIT at (-950, -750) inside the mine ring, and
	// BONUS_EXIT at (-1750, -750), where a UR corner blocker is also placed.
	AddItem (-950f,-750f,ItemType.EXIT,false);
	AddItem (1750f,750f,ItemType.UPGRADE_STATION,false);
	AddItem (650f,-350f,ItemType.GOLD_MED,false);
	AddItem (350f,350f,ItemType.HEALTH,false);
	AddItem (550f,-350f,ItemType.GOLD_MED,false);
	AddItem (450f,-350f,ItemType.GOLD_MED,false);
	// The AMMO_BOMB item sits between the tall blockers at x -1750 and x -1550, among the drone
	// items at x -1850 and -1650 added later.
	AddItem (-1650f,400f,ItemType.AMMO_BOMB,false);
	AddItem (-850f,450f,ItemType.GOLD_MED,false);
	AddItem (-850f,250f,ItemType.GOLD_MED,false);
	AddItem (-1750f,-750f,ItemType.BONUS_EXIT,false);
	AddItem (1750f,-150f,ItemType.AMMO_KEY,false);
	AddItem (-1350f,-400f,ItemType.GOLD_MED,false);
	AddItem (-950f,-250f,ItemType.GOLD_MED,false);
	AddItem (1850f,600f,ItemType.AMMO_DRONE,false);
	AddItem (1850f,500f,ItemType.AMMO_DRONE,false);
	AddItem (1800f,550f,ItemType.AMMO_DRONE,false);
	AddItem (250f,-350f,ItemType.GOLD_MED,false);
	AddItem (750f,-350f,ItemType.GOLD_MED,false);
	AddItem (350f,-350f,ItemType.GOLD_MED,false);
	AddItem (-1750f,-50f,ItemType.AMMO_DRONE,true);
	AddItem (-1750f,850f,ItemType.AMMO_DRONE,true);
	AddItem (-1850f,400f,ItemType.HEALTH,false);
	AddItem (-1850f,750f,ItemType.GOLD_MED,false);
	AddItem (-1650f,750f,ItemType.GOLD_MED,false);
	AddItem (-1850f,50f,ItemType.GOLD_MED,false);
	AddItem (-1650f,50f,ItemType.GOLD_MED,false);
	AddItem (1550f,-700f,ItemType.HEALTH,false);
	AddItem (1550f,-800f,ItemType.HEALTH,true);
	AddItem (-1050f,-350f,ItemType.GOLD_MED,false);
	AddItem (150f,-750f,ItemType.GOLD_LARGE,false);
	AddItem (850f,-350f,ItemType.GOLD_MED,false);
	AddItem (-1650f,300f,ItemType.AMMO_DRONE,false);
	AddItem (-1850f,300f,ItemType.AMMO_DRONE,false);
	AddItem (-1850f,500f,ItemType.AMMO_DRONE,false);
	AddItem (-1650f,500f,ItemType.AMMO_DRONE,false);
	AddItem (-1350f,-300f,ItemType.GOLD_MED,false);
	AddItem (-50f,250f,ItemType.GOLD_MED,false);
	AddItem (50f,350f,ItemType.GOLD_MED,false);
	AddItem (1800f,450f,ItemType.AMMO_DRONE,true);
	AddItem (1850f,400f,ItemType.AMMO_DRONE,true);
		}

		/// <summary>
		/// Positions stay within ±1300 on both axes, reaching -1200 for the player start and 1250
		/// for several blockers and items. Unlike the other levels, not every value here is a
		/// multiple of 50: 625, 1075, 1225, 125 and 875 appear. Some arguments are integer literals
		/// such as 50 rather than 50f.
		/// </summary>
		public void Level18()
		{
		SetLevelSize (1300f,1300f,150f);

		// There are two laser circles. The first is at (-950, -1150), the same point as the EXIT
		// item. The second is at (1150, 1150), the same point as the AMMO_BOMB item, which has
		// GOLD_LARGE items 75 units above and below it.
		AddBlockerLaserCircle (-950f, -1150f, 150f);
		AddBlockerLaserCircle (1150f, 1150f, 150f);

		AddBlockerCircle (-950f, -950f, 50, false);
		AddBlockerCircle (-550f, -950f, 50, false);
		AddBlockerCircle (150f, -350f, 150f, false);
		AddBlockerCircle (-950f, -350f, 150f, false);
		AddBlockerCircle (850f, -350f, 150, false);
		AddBlockerCircle (-950f, 250f, 150f, false);
		AddBlockerCircle (-950f, 850f, 150f, false);
		AddBlockerCircle (-150f, 850f, 150f, false);
		AddBlockerCircle (350f, 850, 150f, false);
		AddBlockerCircle (1150f, 850f, 150f, false);
		AddBlockerCircle (650f, 850, 150, false);
		AddBlockerCircle (-150f, 250f, 50f, false);
		AddBlockerCircle (1150f, 250f, 50f, false);
		AddBlockerCircle (500f, 450f, 150f, false);
		AddBlockerCircle (500f, 50f, 150f, false);
		AddBlockerCircle (-150f, -850f, 150f, false);
		AddBlockerCircle (250f, -850f, 150, false);
		AddBlockerCircle (650f, -850, 150f, false);
		AddBlockerCircle (1050f, -850f, 150, false);
		AddBlockerCircle (-950f, 1150, 50, false);
		AddBlockerCircle (-150f, 1150, 50, false);
		AddBlockerCircle (-550f, 1150, 50, false);
		AddBlockerCircle (350f, 1150, 50, false);
		AddBlockerCircle (625f, 1150, 50, false);
		
		// Only two tall or wide blockers use the size pair 50 and 450 or 150 and 550; the rest use
		// sizes up to 650.
		AddBlockerTall(-450f,300f,150f,550f,false);
		AddBlockerWide(-750f,-950f,200f,50f,false);
		AddBlockerTall(-750f,-900f,50f,450f,false);
		AddBlockerWide(-400f,-350f,550f,150f,false);
		AddBlockerWide(1100f,-350f,250f,150f,false);
		AddBlockerWide(-1150f,250f,200f,150f,false);
		AddBlockerWide(-550f,850f,400f,150f,false);
		AddBlockerWide(1250f,850f,100f,150f,false);
		AddBlockerWide(500f,850f,150f,150f,false);
		AddBlockerWide(500f,250f,650f,50f,false);
		AddBlockerTall(500f,250f,150f,200f,false);
		AddBlockerWide(450f,-850f,200f,150f,false);
		AddBlockerTall(450f,-1150f,50f,200f,false);
		AddBlockerTall(-950f,1250f,50f,100f,false);
		AddBlockerTall(-550f,1050f,50f,100f,false);
		AddBlockerTall(-150f,1250f,50f,100f,false);

		// Corners gather around the exit laser. There are UR and LR at (-950, -1150), and LL and
		// UL at (-550, -1150), 400 units to the right, where one of the two AMMO_KEY items also
		// sits.
		AddBlockerCornerLR (-950f, -650f, 150f, false);
		AddBlockerCornerLL (-550f, -1150f, 150f, false);
		AddBlockerCornerUL (-550f, -1150f, 150f, false);
		AddBlockerCornerUR (-950f, -1150f, 150f, false);
		AddBlockerCornerLR (-950f, -1150f, 150f, false);
		AddBlockerCornerLL (-550f, -650f, 150f, false);
		AddBlockerCornerUL (-550f, -750f, 150f, false);
		AddBlockerCornerUR (-950f, -750f, 150f, false);
		AddBlockerCornerLL (-150f, 550f, 150f, false);
		AddBlockerCornerUR (-750f, -50f, 150f, false);
		AddBlockerCornerUL (-150f, -50f, 150f, false);
		AddBlockerCornerUR (1150f, -50f, 150f, false);
		AddBlockerCornerLR (1150f, -650f, 150f, false);
		AddBlockerCornerLL (-1150f, -50f, 150f, false);
		AddBlockerCornerLR (-750f, 550f, 150f, false);
		AddBlockerCornerUL (-1150f, 550f, 150f, false);
		AddBlockerCornerLR (1150f, 550f, 150f, false);
		AddBlockerCornerUR (1150f, 1150f, 150f, false);
		AddBlockerCornerUR (-750f, 1150f, 150f, false);
		// These four corners sit at (200, 450), (200, 50), (800, 50) and (800, 450). Those points
		// match the x and y values of the circles at (500, 450) and (500, 50) and the tall blocker
		// at x 500.
		AddBlockerCornerUR (200f, 450f, 150f, false);
		AddBlockerCornerLR (200f, 50f, 150f, false);
		AddBlockerCornerLL (800f, 50f, 150f, false);
		AddBlockerCornerUL (800f, 450f, 150f, false);
		AddBlockerCornerUL (650f, -1150f, 150f, false);
		AddBlockerCornerLL (650f, -1150f, 150f, false);
		AddBlockerCornerUR (250f, -1150f, 150f, false);
		AddBlockerCornerLR (250f, -1150f, 150f, false);
		AddBlockerCornerUL (-350f, 1150f, 150f, false);
		AddBlockerCornerLR (-350f, 1150f, 150f, false);
		AddBlockerCornerLL (50f, 1150f, 150f, false);
		AddBlockerCornerLL (-750f, 1150f, 150f, false);
		AddBlockerCornerLR (-1150f, 1150f, 150f, false);

		// ROCKET enemies are given 0, 4 or 6, so the integer is not fixed per type. Every JAMMER
		// gets 4 and is flagged true.
		AddEnemy (-1200f,-1150f,0,EnemyType.ROCKET,false);
		// Here x is the integer literal 500. This ROCKET sits on x 500 between the JAMMERs at
		// (500, 1050) and (500, 1250).
		AddEnemy (500, 1150f,6,EnemyType.ROCKET,false);
		AddEnemy (-700f,250f,0,EnemyType.ROCKET,false);
		AddEnemy (-1200f,850f,0,EnemyType.ROCKET,false);
		AddEnemy (-1200f,-350f,0,EnemyType.ROCKET,false);
		// The two JAMMERs flank the ROCKET at (500, -350), 100 units away on x.
		AddEnemy (400f,-350f,4,EnemyType.JAMMER,true);
		AddEnemy (600f,-350f,4,EnemyType.JAMMER,true);
		AddEnemy (125f,0f,6,EnemyType.SPINNER,false);
		AddEnemy (875f,0f,4,EnemyType.SPINNER,false);
		AddEnemy (900f,850f,4,EnemyType.SWARM,false);
		AddEnemy (100f,850f,4,EnemyType.SWARM,false);
		AddEnemy (500f,-350f,4,EnemyType.ROCKET,false);
		AddEnemy (-150f,-600f,4,EnemyType.ROCKET,false);
		AddEnemy (-300f,-1150f,4,EnemyType.SPINNER,false);
		AddEnemy (0f,-1150f,6,EnemyType.SPINNER,false);
		AddEnemy (-1100f,-50f,4,EnemyType.JAMMER,true);
		AddEnemy (-1100f,-700f,0,EnemyType.SPINNER,false);
		AddEnemy (-950f,550f,6,EnemyType.SPINNER,false);
		AddEnemy (-950f,-50f,0,EnemyType.SPINNER,false);
		AddEnemy (-800f,-50f,4,EnemyType.JAMMER,true);
		AddEnemy (500f,1050f,4,EnemyType.JAMMER,true);
		AddEnemy (500f,1250f,4,EnemyType.JAMMER,true);

		// The EXIT item is added here, before PlayerStart, reversing the order used in Level16 and
		// Level17.
		AddItem (-950f,-1150f,ItemType.EXIT,false);
		// The player starts at (600, -1200) with the value 2. That is on the bottom edge near the
		// HEALTH items at (300, -1150) and (200, -1150) and the upgrade station at (1050, -1150).
		PlayerStart (600f,-1200f,2);
		AddItem (300f,-1150f,ItemType.HEALTH,false);
		AddItem (1050f,-1150f,ItemType.UPGRADE_STATION,false);
		AddItem (200f,-1150f,ItemType.HEALTH,true);
		AddItem (50f,350f,ItemType.GOLD_MED,false);
		AddItem (950f,350f,ItemType.GOLD_MED,false);
		AddItem (1150f,1150f,ItemType.AMMO_BOMB,false);
		// This is the only level with two AMMO_KEY items, one at (-900, -700) and one at (-550,
		// -1150), both close to the exit laser.
		AddItem (-900f,-700f,ItemType.AMMO_KEY,false);
		AddItem (-550f,-1150f,ItemType.AMMO_KEY,false);
		AddItem (1150f,1075f,ItemType.GOLD_LARGE,false);
		AddItem (1150f,1225f,ItemType.GOLD_LARGE,false);
		// These four drones form a 100-unit square from (1000, -550) to (1100, -650). Three more
		// drones on the row y -600 are added at the end, two of them flagged true.
		AddItem (1000f,-550f,ItemType.AMMO_DRONE,false);
		AddItem (1100f,-550f,ItemType.AMMO_DRONE,false);
		AddItem (1000f,-650f,ItemType.AMMO_DRONE,false);
		AddItem (1100f,-650f,ItemType.AMMO_DRONE,false);
		AddItem (950f,150f,ItemType.GOLD_MED,false);
		AddItem (50f,150f,ItemType.GOLD_MED,false);
		AddItem (-1150f,1200f,ItemType.HEALTH,false);
		AddItem (-1150f,1100f,ItemType.HEALTH,true);
		AddItem (1250f,250f,ItemType.HEALTH,false);
		AddItem (-250f,250f,ItemType.HEALTH,true);
		AddItem (-750f,1150f,ItemType.GOLD_MED,false);
		AddItem (-350f,1150f,ItemType.GOLD_MED,false);
		// A column of gold at x -600, stepping 100 units from y -600 to y -800, lies just inside
		// the corners at x -550.
		AddItem (-600f,-600f,ItemType.GOLD_MED,false);
		AddItem (-600f,-700f,ItemType.GOLD_MED,false);
		AddItem (-600f,-800f,ItemType.GOLD_MED,false);
		AddItem (950f,-600f,ItemType.AMMO_DRONE,true);
		AddItem (1050f,-600f,ItemType.AMMO_DRONE,false);
		AddItem (1150f,-600f,ItemType.AMMO_DRONE,true);
		}
	}
}
