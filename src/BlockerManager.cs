/*
 * Keeps a fixed pool of 200 level obstacles, with the spawn logic and removal effects for each
 * kind: solid circles, boxes and corners, breakable circles, laser circles and boxes, fake and
 * invisible boxes, and trap triggers. BlockerManager builds every Blocker up front, and each
 * Create call fills the next unused slot through one of Blocker's Create methods and returns its
 * index. A blocker that dies only clears alive and keeps its slot, so the pool fills until
 * DestroyAll resets the count. Deactivate and MaybeDie run a timed removal, ApplyDamage breaks
 * breakables, and TriggerTrap clears trap-flagged blockers near a trigger or across the level
 * depending on the wave.
 */
using UnityEngine;

namespace Ralvelia {
public class BlockerManager {
  /// <summary>
  /// Pool size. All 200 Blocker objects are built in the constructor and reused by the Create
  /// calls.
  /// </summary>
  public static int MAX_BLOCKERS = 200;
  /// <summary>
  /// Number of slots handed out since the last DestroyAll. Slots below it may hold dead blockers,
  /// so loops over it must check alive.
  /// </summary>
  public int num_blockers;
  public Blocker[] blocker;
  
  public RGame game;
  public BlockerManager( RGame g ) {
    game = g;
    blocker = new Blocker[MAX_BLOCKERS];
    for (int i=0; i < MAX_BLOCKERS; ++i )
      blocker[i] = new Blocker(game);
  }
  
  /// <summary>
  /// Clears every slot and the count, so the next Create call starts again at index 0.
  /// </summary>
  public void DestroyAll() {
    for (int i=0; i < MAX_BLOCKERS; ++i )
      blocker[i].alive=false;
    num_blockers = 0;
  }
  
  /// <summary>
  /// Takes slot num_blockers and returns its index, or -1 once all 200 are used. The other Create
  /// methods follow the same pattern.
  /// </summary>
  public int CreateCircleBlocker( Vector2 pos, float sz ) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateCircle(pos,sz);
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
     
  public int CreateBoxBlocker( Vector2 pos, float x, float y, bool horiz ) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateBox(pos,x,y,horiz);
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
  public int CreateFakeBoxBlocker( Vector2 pos, float x, float y, bool horiz ) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateFakeBox(pos,x,y,horiz);
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
  public int CreateInvisBoxBlocker( Vector2 pos, float x, float y, bool horiz ) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateInvisBox(pos,x,y,horiz);
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
  public int CreateTriggerBlocker( Vector2 pos, float x, float y ) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateTrigger(pos,x,y);
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
  public int CreateBreakableBlocker(Vector2 pos, float sz) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateBreakableCircle(pos,sz); 
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
  public int CreateCircleLaserBlocker( Vector2 pos, float sz ) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateLaserCircle(pos,sz);
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
     
  public int CreateBoxLaserBlocker( Vector2 pos, float x, float y, bool horiz ) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateLaserBox(pos,x,y,horiz);
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
  public int CreateCornerBlocker( Vector2 pos, float sz, CornerType c ) {
    if (num_blockers < MAX_BLOCKERS) {
      blocker[num_blockers].CreateCorner(pos,sz,c);
      num_blockers++;
      return num_blockers-1;
    }
    return -1;
  }
  
  
}

public class Blocker {
  /// <summary>
  /// Margin that WithinRange adds on each side of a trigger's box when deciding which trap blockers
  /// the trigger clears.
  /// </summary>
  public const float RANGE = 500;
  public int item_num,
    texture_index;
  public Vector2 position;
  
  public float alpha;
  public Color color;
  public Vector2  scale,
          box,
          sprite_offset;
  public float size, size_sq;
  public BlockerType type;
  /// <summary>
  /// trap marks blockers that TriggerTrap destroys when their type is box, circle or corner.
  /// </summary>
  public bool alive,
          horizontal,
          trap;
  public CornerType corner;
  public float sprite_rotation,
          edge_rotation,
          hp;
  
  public RGame game;
  
  public bool dying;
  public float death_timer,
          flash;

  /// <summary>
  /// Slots start dead, so a Create method must run before a blocker is used.
  /// </summary>
  public Blocker( RGame g ) {
    game = g;
    alive = false;
  }

  public void CreateCircle(Vector2 pos, float sz) {
    position = pos;
    size = sz;
    // size_sq caches the radius squared.
    size_sq = sz * sz;
    // Scale is taken relative to 256 units; for example, a radius of 128 gives 0.5.
    scale = Vector2.one * (sz / 256);
    alive = true;
    color = game.C_black;
    alpha = 1f;
    type = BlockerType.CIRCLE;
    trap = false;
  }

  public void CreateBox( Vector2 pos, float x, float y, bool horiz ) {
    position = pos;
    // Box shapes have no radius, so size and size_sq are set to -1. Their extent lives in box,
    // scaled against 64 units: a 128 by 32 box gives scale (2, 0.5).
    size = -1f;
    size_sq = -1f;
    
    box = Vector2.right * x + Vector2.up * y;

    scale = box / 64f;
    alive = true;
    color = game.C_black;
    alpha = 1f;
    type = BlockerType.BOX;
    horizontal = horiz;
    trap = false;
  }
  
  
  public void CreateBreakableCircle(Vector2 pos, float sz) {
    position = pos;
    size = sz;
    size_sq = sz * sz;
    scale = Vector2.one * (sz / 256);
    alive = true;
    color = game.C_black;
    alpha = 1f;
    
    // Hit points grow faster for larger circles: radius times 5, times a further 1 below 75, 2
    // below 125 and 5 otherwise. For example, radius 100 gives 1000 and radius 150 gives 3750.
    hp = sz * 5f * ((sz<75f)?1f:((sz<125f)?2f:5f));
    // Random sprite angle in radians, from 0 up to a full turn.
    sprite_rotation = Random.Range(0f,2*Mathf.PI);
    type = BlockerType.BREAKABLE;
    flash = 0f;
  }
  
  
  public void CreateFakeBox( Vector2 pos, float x, float y, bool horiz ) {
    position = pos;
    size = -1f;
    size_sq = -1f;
    
    box = Vector2.right*x +Vector2.up*y;
    
    scale = box/ 64f;
    alive = true;
    color = game.C_enemy_c0_1;
    alpha = 1f;
    type = BlockerType.FAKE_BOX;
    horizontal = horiz;
  }
  
  public void CreateInvisBox( Vector2 pos, float x, float y, bool horiz ) {
    position = pos;
    size = -1f;
    size_sq = -1f;
    
    box = Vector2.right*x +Vector2.up*y;
    
    scale = box/ 64f;
    alive = true;
    color = game.C_enemy_c0_1;
    alpha = 1f;
    type = BlockerType.INVIS_BOX;
    horizontal = horiz;
  }
  
  public void CreateTrigger( Vector2 pos, float x, float y ) {
    position = pos;
    size = -1f;
    size_sq = -1f;
    
    box = Vector2.right*x +Vector2.up*y;
    
    scale = box/ 64f;
    alive = true;
    color = game.C_black;
    alpha = 1f;
    type = BlockerType.TRIGGER;
  }
  
  
  public void CreateLaserCircle(Vector2 pos, float sz) {
    position = pos;
    texture_index = 98;
    size = sz;
    size_sq = sz * sz;
    // Laser circles scale against 64 units rather than 256, so radius 32 gives 0.5.
    scale = Vector2.one * (sz / 64f);
    alive = true;
    color = game.C_black;
    alpha = 1f;
    dying = false;
    type = BlockerType.LASER_CIRCLE;
  }


  public void CreateLaserBox( Vector2 pos, float x, float y, bool horiz ) {
    position = pos;
    size = -1f;
    size_sq = -1f;
    // The laser box is padded by 2 on both axes and by 10 more along its orientation. For example,
    // 100 by 20 horizontal gives a box of 112 by 22.
    box = Vector2.right*(x+2f) + Vector2.up*(y+2f);
    
    if (horiz)
      box.x += 10f;
    else
      box.y += 10f;
    

    texture_index = (horiz)?39:40;
    scale = box/ 64f;
    alive = true;
    color = game.C_black;
    alpha = 1f;
    dying = false;
    type = BlockerType.LASER_BOX;
    horizontal = horiz;
  }
  
  public void CreateCorner( Vector2 pos, float sz, CornerType c ) {
    position = pos;
    size = sz;
    size_sq = sz * sz;
    // A corner stores half its size in box and scales that against 256. The sprite is turned to
    // face its corner and shifted half the size diagonally: UPPER_RIGHT with size 100 gives
    // rotation 3π/2 and offset (50, -50).
    box = Vector2.one * sz * .5f;
    scale = box / 256;
    alive = true;
    color = game.C_black;
    alpha = 1f;
    type = BlockerType.CORNER;
    corner = c;
    sprite_rotation = GetCornerRotation(c);
    // The edge angle is a quarter turn past the sprite angle.
    edge_rotation = sprite_rotation + Mathf.PI/2f;
    sprite_offset = GetCornerOffset(c) * sz * .5f;
    trap = false;
  }
  
  /// <summary>
  /// Starts a timed removal: dying is set with death_timer at 1, and MaybeDie clears alive once the
  /// timer runs out. A laser circle bursts outward; any other blocker emits streaks in two opposite
  /// directions over its length, box.x when horizontal and box.y otherwise. Every call counts
  /// toward COUNT_DOORS, whether or not it flashes.
  /// </summary>
  public void  Deactivate(bool with_flash) {
    dying = true;
    death_timer = 1f;
    if (type == BlockerType.LASER_CIRCLE) {
      //kaboom
      game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot( position, 1, game.C_ui_fg2, game.C_ff2, .1f, .2f, scale.x*1.02f, .006f, .008f, 1f, 1.2f, 1f);
      game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot( position, 1, game.C_ui_fg2, game.C_ff2, -.2f, -.1f, scale.x*.98f, -.008f, .006f, 1f, 1.2f, 1f);
      
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateGradientDebris( position, 40, .15f, .25f, game.C_ui_fg2, game.C_ff2, -.01f, -.015f, .3f, .5f, .7f, 0f, 0f, size*1.02f);
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateGradientDebris( position, 40, 0f, .15f, game.C_ui_fg2, game.C_ff2, -.01f, -.015f, .3f, .5f, .7f, 0f, 0f, size*0.97f);
      
    } else if (horizontal) {
      game.particle_manager[6].CreateParticles( position, 1, Vector2.zero, 0f, .7f, 0f, 0f, 0f, Vector2.up*1f+Vector2.right*scale.x, Vector2.right*.03f, game.C_ff1, game.C_ff2, .8f );
      game.particle_manager[6].CreateParticles( position, 1, Vector2.zero, 0f, .7f, 0f, 0f, 0f, Vector2.up*1.5f+Vector2.right*scale.x*1.5f, Vector2.right*.01f, game.C_ui_fg1, game.C_ui_fg2, .8f );
      
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateDirectionalStreaks( position, box.x, 10f, 20, Mathf.PI/2f, 1f, 7, game.C_ui_fg2, game.C_ff2, -.02f, -.015f, .4f, .8f, 1f, .5f);
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateDirectionalStreaks( position, box.x, 10f, 20, 3*Mathf.PI/2f, 1f, 7, game.C_ui_fg2, game.C_ff2, -.02f, -.015f, .4f, .8f, 1f, .5f);
    } else {
      game.particle_manager[6].CreateParticles( position, 1, Vector2.zero, 0f, .7f, 0f, Mathf.PI/2f, 0f, Vector2.up*1f+Vector2.right*scale.x, Vector2.right*.03f, game.C_ff1, game.C_ff2, .8f );
      game.particle_manager[6].CreateParticles( position, 1, Vector2.zero, 0f, .7f, 0f, Mathf.PI/2f, 0f, Vector2.up*1.5f+Vector2.right*scale.x*1.5f, Vector2.right*.01f, game.C_ui_fg1, game.C_ui_fg2, .8f );
      
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateDirectionalStreaks( position, 10, box.y, 20, 0f, 1f, 7, game.C_ui_fg2, game.C_ff2, -.02f, -.015f,.4f, .8f, 1f, .5f );
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateDirectionalStreaks( position, 10, box.y, 20, Mathf.PI, 1f, 7, game.C_ui_fg2, game.C_ff2, -.02f, -.015f, .4f, .8f, 1f, .5f );
    }
    if (with_flash) {
      game.ScreenFlash(.8f);
      game.bg_flash_blue = .4f;
      
      game.audio.PlayCuePos( (int)SoundEffect.door_open, position);
    }
    game.achievements.AchieveAdd( (int)AchieveType.COUNT_DOORS );
    
  }
  
    /// <summary>
    /// Runs one step of the removal started by Deactivate. While dying, the timer falls by twice
    /// FRAMETIME_ACTUAL per call, clamped at 0, and alive clears at 0; otherwise the timer rises
    /// back toward 1. Starting from 1, the fall takes 1 / (2 × FRAMETIME_ACTUAL) calls.
    /// </summary>
    public void MaybeDie() {
    if (dying) {
      death_timer=Mathf.Max(0f,death_timer-RGame.FRAMETIME_ACTUAL*2f);
      if (death_timer<=0f) {
        alive=false;
      }
    } else {
      death_timer = Mathf.Min(1f, death_timer+RGame.FRAMETIME_ACTUAL*2f);
    }
  }
  
  public void ApplyDamage( float dmg ) {
    // Damage is scaled by damage_multiplier indexed by the current player count, so that array
    // needs an entry for every possible count.
    hp -= dmg * game.damage_multiplier[game.player_manager.num_players];
    flash = 1f;
    if (hp <= 0f) {
      ExplodeAndDestroy();
    }
  }
  
  public void SpawnParticles() {
    if (type == BlockerType.LASER_CIRCLE) {
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateGradientDebris( position, 2, -.2f, .2f, color, color, -.008f,-.006f,.3f, .002f*size, .003f*size, -.001f,.001f, size);
    }else if (horizontal) {
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateSpreadGradient( position, box.x, 2f, 2, Mathf.PI/2f, -.2f, .2f, color, color, -.02f,-.015f,.35f, .002f*box.x, .003f*box.x);
    } else {
      game.particle_manager[(int)ParticleManagerType.STREAK].CreateSpreadGradient( position, 2f, box.y, 2, 0, -.2f, .2f, color, color, -.02f,-.015f,.35f, .002f*box.y, .003f*box.y);
    }
  }
  
  public  void ExplodeAndDestroy()
  {
    // The alive check makes repeat calls harmless. Destroy clears alive, so a further hit after hp
    // reaches 0 plays no second explosion.
    if (alive)
    {
        //kaboom
        game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 2, game.C_ui_bg2, game.C_ui_bg3, -.1f, .1f, scale.x * 4f, .03f, .06f, 1.2f, 1.5f, .7f);
        game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosionOffset(position, 12, 4f, 6.5f, game.C_white, game.C_white, .2f, .3f, -.005f, .5f, .7f, 1.5f, scale.x * 8f);
        game.particle_manager[(int)ParticleManagerType.BOX].CreateSimpleExplosion(position, 1, game.C_white, game.C_white, scale.x * 1.9f, -.01f, -.008f, .05f, .1f, 1f);
        game.particle_manager[0].CreateSimpleExplosion(position, 1, game.C_ui_fg1, game.C_ui_fg2, scale.x * 6f, .02f, .03f, 1f, 1.2f, .9f);

        game.camera.PlayShake(CameraShakeType.ENEMY_DIE, .3f, false);

        game.audio.PlayCuePos((int)SoundEffect.breakable_die, position);

        Destroy();

    }
  }
  
  /// <summary>
  /// On wave 39, the first trigger touched only removes itself, with no flash or other effect.
  /// Every later trigger there, and every trigger on other waves, runs the full trap.
  /// </summary>
  public void TriggerTrap() {
    if (game.wave_num==39 && !game.first_trigger) {
      game.first_trigger = true;
      alive = false;
      
    } else {
      alive = false;
      
      game.ScreenFlash(1f);
      game.bg_flash_blue = .5f;
      game.camera.PlayShake(CameraShakeType.TRAP, 1f, false);
      game.audio.PlayCue((int)SoundEffect.trigger_trap);
      
      
      
      // IF WAVE NEEDS ESTABLISHING blockers, KILL THEM BEFORE REGULAR TRAP STUFF (lasers)
      if (game.wave_num==32) {
        // Wave 32 turns every alive fake box into a solid box and clears its trap flag before the
        // range pass below, so the converted boxes survive that pass.
        for (int i=0; i < game.blocker_manager.num_blockers; ++i) {
          Blocker b = game.blocker_manager.blocker[i];
          if (b.alive && b.type == BlockerType.FAKE_BOX) {
              b.type = BlockerType.BOX;
              b.trap=false;
          }
        }
      } else if (game.wave_num==33 || game.wave_num==34 || game.wave_num==37 || game.wave_num==39) {
        // These waves destroy every alive trap box, circle and corner in the level regardless of
        // distance. They then return early, skipping the wave 35 step and the range pass.
        for (int i=0; i < game.blocker_manager.num_blockers; ++i) {
          Blocker b = game.blocker_manager.blocker[i];
          if (b.alive && b.trap) {
            if (b.type == BlockerType.BOX || b.type == BlockerType.CIRCLE ||
                      b.type == BlockerType.CORNER)
              b.Destroy();
          }
        }
        return;
      } 
      
      if (game.wave_num==35) {
        // Wave 35 also removes bonus exit items before the range pass.
        game.item_manager.DestroyType( ItemType.BONUS_EXIT ,0);
      }
      
      
      // Default pass: only trap boxes, circles and corners whose position WithinRange places near
      // this trigger are destroyed. Laser, breakable and other types are left alone.
      for (int i=0; i < game.blocker_manager.num_blockers; ++i) {
        Blocker b = game.blocker_manager.blocker[i];
        if (b.alive && b.trap) {
          if ( (WithinRange(b.position) ) ) {
            if (b.type == BlockerType.BOX || b.type == BlockerType.CIRCLE ||
                      b.type == BlockerType.CORNER)
              b.Destroy();
          }
        }
      }
    }
  }
    
  /// <summary>
  /// Axis-aligned test with strict bounds that reaches the full box size plus RANGE on each side of
  /// the position. For example, at (0,0) with box (100,50), x must lie in (-600,600) and y in
  /// (-550,550).
  /// </summary>
  public bool WithinRange( Vector2 v ) {
    if ((v.x>position.x-(box.x)-RANGE) && (v.x<position.x+(box.x)+RANGE) && (v.y>position.y-(box.y)-RANGE) && (v.y<position.y+(box.y)+RANGE)) {
      return true;
    }
    return false;
  }
  
  /// <summary>
  /// Clears alive at once, with no effect or timer.
  /// </summary>
  public void Destroy() {
    alive=false;
  }
  
  /// <summary>
  /// Rotation in quarter turns for each corner; any other value gives 0.
  /// </summary>
  public float GetCornerRotation(CornerType c) {
    switch (c) {
      case CornerType.LOWER_LEFT: return Mathf.PI/2f;
      case CornerType.LOWER_RIGHT: return 0f;
      case CornerType.UPPER_LEFT: return Mathf.PI;
      case CornerType.UPPER_RIGHT: return 3*Mathf.PI/2f;
    }
    return 0f;
  }
    
  /// <summary>
  /// Returns ±1 on each axis according to the corner; CreateCorner multiplies the result by half
  /// the size. Any other value gives zero.
  /// </summary>
  public Vector2 GetCornerOffset(CornerType c) {
    switch (c) {
      case CornerType.LOWER_LEFT: return -Vector2.right+Vector2.up;
      case CornerType.LOWER_RIGHT: return Vector2.right+Vector2.up;
      case CornerType.UPPER_LEFT: return -Vector2.right-Vector2.up;
      case CornerType.UPPER_RIGHT: return Vector2.right-Vector2.up;
    }
    return Vector2.zero;
  }
  



}
}
