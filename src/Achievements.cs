/*
 * Tracks player achievements as parallel arrays indexed by AchieveType: a display name, a goal, a
 * running value and a completed flag. The constructor fills the goals and names. Gameplay code
 * then reports progress through AchieveAdd, AchieveAddValue, AchieveMax, AchieveMin or
 * AchieveVariety, and each of these returns false without recording anything while game.bg_demo is
 * set. Once a value reaches its goal, the entry is marked complete and game.NewAchievement
 * receives its name and index. The call then returns true, so the caller knows the achievement
 * unlocked on that report.
 */
using UnityEngine;

namespace Ralvelia {
public class Achievements {
    public string[] achieve_names; // names
    public long[] achieve_goal; // goal/threshold
    public long[] achieve_value; // current value
    public bool[] achieve_complete; // is this completed?

    RGame game;

    /// <summary>
    /// Per-variety flags for the three variety achievements. Their lengths match the goals set
    /// below (4, 8 and 40), so each goal is met only when every flag in its array is set.
    /// </summary>
    public bool[] variety_level_ship_config = new bool[4];
    public bool[] variety_level_secret = new bool[8];
    public bool[] variety_level_volcanic = new bool[40];

    public Achievements( RGame gm ) {
    for (int i=0; i < variety_level_ship_config.Length; ++i )
      variety_level_ship_config[i] = false;
    for (int i=0; i < variety_level_secret.Length; ++i )
      variety_level_secret[i] = false;
    for (int i=0; i < variety_level_volcanic.Length; ++i )
      variety_level_volcanic[i] = false;
  
    game = gm;

    achieve_names = new string[(int)AchieveType.NUM_ACHIEVEMENTS];
    achieve_goal = new long[(int)AchieveType.NUM_ACHIEVEMENTS];
    achieve_value = new long[(int)AchieveType.NUM_ACHIEVEMENTS];
    achieve_complete = new bool[(int)AchieveType.NUM_ACHIEVEMENTS];       
    
    // set value, completion
    for ( int i=0; i < (int)AchieveType.NUM_ACHIEVEMENTS; ++i ) {
      achieve_value[i] = 0;
      achieve_complete[i] = false;
    }

    int a = (int)AchieveType.BOSS_BOMB_KILL;
    achieve_names[a] = "KILL A BOSS WITH A BOMB";
    achieve_goal[a] = 1;

    a = (int)AchieveType.COUNT_BOMB_KILLS;
    // Each goal is assigned before its name because the name embeds the goal through
    // game.ConvertToScore2. Swapping the two lines would format the array's default goal of 0.
    achieve_goal[a] = 1000;
    achieve_names[a] = "KILL "+game.ConvertToScore2(achieve_goal[a])+" ENEMIES WITH BOMBS";

    a = (int)AchieveType.COUNT_BUY_KB;
    achieve_goal[a] = 10;
    achieve_names[a] = "BUY "+game.ConvertToScore2(achieve_goal[a])+" KEYS OR BOMBS";

    a = (int)AchieveType.COUNT_DEATHS;
    achieve_goal[a] = 5;
    achieve_names[a] = "DIE "+game.ConvertToScore2(achieve_goal[a])+" TIMES";

    a = (int)AchieveType.COUNT_DOORS;
    achieve_goal[a] = 100;
    achieve_names[a] = "OPEN "+game.ConvertToScore2(achieve_goal[a])+" DOORS";

    a = (int)AchieveType.COUNT_DRONES_DIED;
    achieve_goal[a] = 200;
    achieve_names[a] = "ALLOW "+game.ConvertToScore2(achieve_goal[a])+" DRONES TO DIE";

    a = (int)AchieveType.COUNT_GOLD;
    achieve_goal[a] = 1000*1000;
    achieve_names[a] = "COLLECT "+game.ConvertToScore2(achieve_goal[a])+" GOLD";

    a = (int)AchieveType.COUNT_KILLS;
    achieve_goal[a] = 25*1000;
    achieve_names[a] = "KILL "+game.ConvertToScore2(achieve_goal[a])+" ENEMIES";

    a = (int)AchieveType.COUNT_MAX_DRONES;
    achieve_goal[a] = 99;
    achieve_names[a] = "MAX OUT DRONE COUNT";
    
    a = (int)AchieveType.COUNT_SHIELD;
    achieve_goal[a] = 1000;
    achieve_names[a] = "SHIELD FROM "+game.ConvertToScore2(achieve_goal[a])+" SHOTS";

    a = (int)AchieveType.LEVEL_CLEARED;
    achieve_goal[a] = 10;
    achieve_names[a] = "FINISH "+game.ConvertToScore2(achieve_goal[a])+" LEVELS - CLEARED";
    
    a = (int)AchieveType.LEVEL_MAX_KILLS;
    achieve_goal[a] = 1000;
    achieve_names[a] = "FINISH LEVEL - "+game.ConvertToScore2(achieve_goal[a])+" KILLS";

    a = (int)AchieveType.LEVEL_MIN_KILLS;
    // Goal 0 with a start value of -1. AchieveMin reads -1 as "nothing reported yet" and replaces
    // it with the first reported count instead of taking a minimum against it.
    achieve_goal[a] = 0;
    achieve_names[a] = "FINISH LEVEL - NO KILLS";
    achieve_value[a] = -1;

    a = (int)AchieveType.LEVEL_NO_DAMAGE;
    achieve_goal[a] = 20;
    achieve_names[a] = "FINISH "+game.ConvertToScore2(achieve_goal[a])+" LEVELS - NO DAMAGE";

    a = (int)AchieveType.LEVEL_TOTAL;
    achieve_goal[a] = 200;
    achieve_names[a] = "FINISH "+game.ConvertToScore2(achieve_goal[a])+" LEVELS";

    a = (int)AchieveType.LEVEL_V_SECRET;
    achieve_goal[a] = 8;
    achieve_names[a] = "FIND EVERY SECRET LEVEL";

    a = (int)AchieveType.LEVEL_V_SHIP_CONFIG;
    achieve_goal[a] = 4;
    achieve_names[a] = "FINISH LEVEL - EVERY SHIP CONFIG";

    a = (int)AchieveType.LEVEL_V_VOLCANIC;
    achieve_goal[a] = 40;
    achieve_names[a] = "FINISH EVERY LEVEL - VOLCANIC";

    a = (int)AchieveType.NEW_GAME_DONE;
    achieve_goal[a] = 1;
    achieve_names[a] = "COMPLETE THE GAME";

    a = (int)AchieveType.NEW_GAME_PLUS_DONE;
    achieve_goal[a] = 1;
    achieve_names[a] = "COMPLETE NEW GAME+";

  }
    
  /// <summary>
  /// Counts completed entries across all achievement types.
  /// </summary>
  public int GetAchievementCount() {
    int num = 0;
    for (int i=0; i < (int)AchieveType.NUM_ACHIEVEMENTS; ++i ) {
      if (achieve_complete[i])
        num++;          
    }
    return num;
  }
  
  /// <summary>
  /// Marks the entry complete and announces it once the value is at least the goal. Every caller
  /// shown checks achieve_complete first, so NewAchievement fires once per entry.
  /// </summary>
  public bool AchieveCompare(int type) {
    if (achieve_value[type] >= achieve_goal[type]) {
      achieve_complete[type] = true;
      game.NewAchievement( achieve_names[type], type);
      return true;
    }
    return false;
  }
	
  
  // unlocked a new achievement, did we?
  public bool AchieveAdd( int type ) {
    
    if (game.bg_demo)
      return false;

    // The value keeps counting even after completion; only the unlock check is skipped.
    achieve_value[type]++;
	  if (!achieve_complete[type]) {
      return AchieveCompare( type );
    }
    return false;
  }
  
  public bool AchieveAddValue( int type, long new_value ) {
     
    if (game.bg_demo)
      return false;

    achieve_value[type] += new_value;
    if (!achieve_complete[type]) {
      return AchieveCompare( type );
    }
    return false;
  }

  public bool AchieveMax( int type, long new_value ) {   
    
    if (game.bg_demo)
      return false;
    
    // Keeps the highest value reported. For example, a stored 700 and a new 1200 give 1200, which
    // meets a goal of 1000.
    achieve_value[type] =  (new_value > achieve_value[type])  ? 
                            new_value : achieve_value[type];
    
    if (!achieve_complete[type]) {
      return AchieveCompare( type );
    }
    return false;
  }

   public bool AchieveMin( int type, long new_value ) {
     
    if (game.bg_demo)
      return false;
     
    // A stored -1 means nothing has been reported yet, so the first value is taken as is; after
    // that the lowest is kept. For LEVEL_MIN_KILLS, reports of 3 then 0 store 3 and then 0, and 0
    // equals the goal.
    if (achieve_value[type] > -1)
      achieve_value[type] = (new_value < achieve_value[type])  ? 
                            new_value : achieve_value[type];
    else 
      achieve_value[type] = new_value;
    
    // Unlike AchieveCompare, this needs an exact match with the goal, because a kept minimum
    // approaches the goal from above.
    if (!achieve_complete[type] && achieve_value[type]==achieve_goal[type]) {
      achieve_complete[type] = true;
      game.NewAchievement( achieve_names[type], type);
      return true;
    }
    return false;
  }
  
  /// <summary>
  /// Sets the flag at index variety for one of the three variety types and then recounts. variety
  /// must be below that type's array length. Any other type returns false with nothing recorded.
  /// </summary>
  public bool AchieveVariety( int type, int variety ) {
    if (game.bg_demo)
      return false;
    
    switch (type) {
      case (int)AchieveType.LEVEL_V_SECRET:
        variety_level_secret[variety] = true;
        return AchVSecret( type );
       
       case (int)AchieveType.LEVEL_V_SHIP_CONFIG:
        variety_level_ship_config[variety] = true;
        return AchVShip( type );
        
        case (int)AchieveType.LEVEL_V_VOLCANIC:
        variety_level_volcanic[variety] = true;
        return AchVVolcanic( type );
        
    }
    
    return false;
  }
  
  /// <summary>
  /// Rebuilds the value from scratch by counting set flags, so reporting the same variety twice
  /// does not raise it. AchVShip and AchVVolcanic do the same for their own arrays.
  /// </summary>
  public bool AchVSecret( int type ) {
    
    if (!achieve_complete[type]) {
      achieve_value[type] = 0;
      for ( int i=0; i < variety_level_secret.Length; ++i )
        if ( variety_level_secret[i] )
          achieve_value[type]++;
      return AchieveCompare(type);
    }
    
    return false;
  }
  
  public bool AchVShip( int type ) {
    
    if (!achieve_complete[type]) {
      achieve_value[type] = 0;
      for ( int i=0; i < variety_level_ship_config.Length; ++i )
        if ( variety_level_ship_config[i] )
          achieve_value[type]++;
      return AchieveCompare(type);
    }
    
    return false;
  }
  
  public bool AchVVolcanic( int type ) {
    
    if (!achieve_complete[type]) {
      achieve_value[type] = 0;
      for ( int i=0; i < variety_level_volcanic.Length; ++i )
        if ( variety_level_volcanic[i] )
          achieve_value[type]++;
      return AchieveCompare(type);
    }
    
    return false;
  }
  

}




}
