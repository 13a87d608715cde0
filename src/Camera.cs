/*
 * Computes the camera's scale, center and shake each frame, then passes player 0's position plus
 * shake to the scene camera and the audio listener, or the arena center while in demo mode. Shakes
 * live in a ring of ten slots, and each slot's type picks a row of camera_shake: a list of (time,
 * strength) keys that GetCameraShakeStrength reads as time advances. Update runs shakes, scale,
 * center and output in that order, because the center uses this frame's shake and scale.
 */
using UnityEngine;

namespace Ralvelia {
public class Camera {

    public const int MAX_ACTIVE_SHAKES = 10;
    public const float DEFAULT_STRENGTH = 5f;
    
    public int next_shake;
    public CameraShakeType[] shake_type;
    public float[] shake_time,
          shake_strength;
    public bool[] shake_active;
    /// <summary>
    /// One row per CameraShakeType value, stored as (time, strength) pairs that end at a negative
    /// time. Row 0 runs from strength 1 at time 0 to 0.2 at 0.3 and 0 at 0.6.
    /// </summary>
    public float[,] camera_shake = new float[,] { { 0.0f, 1.0f, 0.3f, 0.2f, 0.6f, 0.0f, -1f, 0f, -1f }, {0f, 1f, .5f, .2f, 1.2f, 0f, -1f, 0f, -1f}, 
      {0f, 1f, 0.4f, 0.5f, 1.5f, 0f, -1f, 0f, -1f}, {0f, 1f, .3f, .5f, 1.5f, 0f, -1f, 0f, -1f}, 
      {0f, 1f, .2f, .3f, .5f, 0f, -1f, 0f, -1f}, { 0, 1, .5f, .5f, 1.5f, 0f, -1f, 0f, -1f}, 
      {0f, 1f, .6f, 0f, -1f, 0f, -1f, 0f, -1f} };
    
    /// <summary>
    /// Zoom-out factor. CalculateScale keeps it between 1 and 1.35 during gameplay and fixes it at
    /// 1.25 in any other state.
    /// </summary>
    public float boss_scale = 1f;
    
    public bool zoom_level;
    
    public Vector2  focus,
              edge_buffer,
              edge_buffer_scaled,
              world_topleft,
              world_bottomright,
              shake,
              screen_center,
              center;
    public float  scale,
                default_scale,
                scale_on_screen,
                
                zoom_scale;
    
    public Vector2  zoom_center;
    public float scale_out;
    public Vector2 center_out;
    
    public RGame game;
    
    public float zoom_in;
    
    Vector2 shake_offset;

  public Camera( RGame g ) {
    game = g;
    shake_type = new CameraShakeType[MAX_ACTIVE_SHAKES];
    shake_strength = new float[MAX_ACTIVE_SHAKES];
    shake_time = new float[MAX_ACTIVE_SHAKES];
    shake_active = new bool[MAX_ACTIVE_SHAKES];
    next_shake = 0;
  }
  
  public void ZoomLevel(bool z) {
    zoom_level = z;
  }
  
  public void InitializeCamera(Vector2 f, Vector2 eb, Vector2 w1, Vector2 w2, Vector2 sc, float s) {
    focus = f;
    edge_buffer = eb;
    world_topleft = w1;
    world_bottomright = w2;
    screen_center = sc;
    scale = s;
    default_scale = s;
    // Edge buffer in world units, fixed at the initial scale; later scale changes do not update
    // it.
    edge_buffer_scaled = eb / s;
  }
  
  public void ResetScale() {
    scale = default_scale;
    boss_scale = 1f;
  }
  
  public void Update() {
    
    CalculateShakes();
    CalculateScale();
    CalculateCenter();
    UpdateCamera();
    
    scale_out = scale;
  }
  
  public void CalculateScale() {
    
    // With a boss, the factor eases 0.4% of the way toward 1.4 each call and stops at 1.35.
    // Otherwise it decays 0.2% per call down to a floor of 1.05 in dogfight waves, or 1 elsewhere.
    if (game.game_state==GameState.GS_GAMEPLAY) {
      if (game.boss_active) {
        boss_scale = Mathf.Min(1.35f, boss_scale + (1.4f-boss_scale) * 0.004f );
      } else if (game.DogfightWave()) {        
        boss_scale = Mathf.Max(1.05f, boss_scale*.998f);
      } else {
        boss_scale = Mathf.Max(1f, boss_scale*.998f);
      }
      
    } else {
      boss_scale = 1.25f;
    }
    // Example: default_scale 1 and boss_scale 1.25 give scale 0.8, which is never allowed below
    // 0.5, and scale_on_screen 0.64.
    scale = default_scale * Mathf.Min(1f / boss_scale, 1f);
    scale = Mathf.Max(.5f, scale);
    scale_on_screen =  scale/boss_scale;
  }
  
  public void CalculateCenter() {
    focus = game.player_manager.GetCenter();
    
    Vector2 focusscale = focus * scale;
    
    center.x = screen_center.x - focusscale.x;
    center.y = screen_center.y - focusscale.y;

    // Shake is in world units, so it is scaled together with the focus.
    center += (shake * scale);
  }
  
  public void UpdateCamera() {
    if (game.bg_demo) {
      // The scene camera follows the player position or the arena center rather than center, with
      // shake added unscaled.
      game.game_manager.camera_script.UpdateCamera( RGame.ARENA_CENTER + (shake), scale );
      game.audio.UpdateCamera( RGame.ARENA_CENTER );
    } else {
      game.game_manager.camera_script.UpdateCamera( game.player_manager.player[0].position + (shake), scale );
      game.audio.UpdateCamera( game.player_manager.player[0].position );
    }
  }
  
  
  /// <summary>
  /// Works like CalculateCenter, but with scale multiplied by morph. Each axis of the scaled focus
  /// is passed through game.MapRange with the world bounds and the buffer-inset bounds.
  /// </summary>
  public Vector2 ScaledCenter(float morph ) {
  
      float sc = scale *  morph;
      
      
      Vector2 ScaledFocus = focus * sc;
      
      ScaledFocus.x = game.MapRange(world_bottomright.x*sc, world_topleft.x*sc, ScaledFocus.x, 
                                       (world_bottomright.x-edge_buffer_scaled.x)*sc, (world_topleft.x+edge_buffer_scaled.x)*sc);
      
      ScaledFocus.y = game.MapRange(world_bottomright.y*sc, world_topleft.y*sc, ScaledFocus.y, 
                                    (world_bottomright.y-edge_buffer_scaled.y)*sc, (world_topleft.y+edge_buffer_scaled.y)*sc);
      
      Vector2 ReturnValue = screen_center - ScaledFocus;
    
      ReturnValue += (shake * sc);
            
      return ReturnValue;
  }
  
  public void PlayShake(CameraShakeType cst, float s, bool replace) {
    // With replace set, an active shake of the same type restarts at time 0 with the new strength
    // instead of taking a new slot.
    if (replace) {
      for (int i=0;  i < MAX_ACTIVE_SHAKES; ++i) {
        if ((cst == shake_type[i]) && shake_active[i]) {
          shake_time[i] = 0f;
          shake_strength[i] =  s;
          return;
        }
      }
    }
    // Otherwise the next ring slot is overwritten, which drops the shake written longest ago once
    // all ten are in use.
    shake_type[next_shake] = cst;
    shake_time[next_shake] = 0.0f;
    shake_strength[next_shake] = s;
    shake_active[next_shake] = true;
    next_shake = (next_shake+1) % MAX_ACTIVE_SHAKES;
  }
  
  public void CalculateShakes() {
    shake = Vector2.zero;
    for (int i=0; i < MAX_ACTIVE_SHAKES; ++i) {
      if (shake_active[i]) {
        float t = shake_time[i];
        float current_strength = GetCameraShakeStrength((int)shake_type[i], t);
        current_strength *= shake_strength[i];
        
        shake += ProcessShake(shake_type[i], t, current_strength);
        
        
        
        
        // Slots are never switched off. Once their time passes the row's last key they add zero
        // until the ring reuses them.
        shake_time[i] += RGame.FRAMETIME_ACTUAL;
      }
    }
  }
  
  
  
  /// <summary>
  /// Walks the row two entries at a time. An exact key time returns its strength; a time before a
  /// key is passed to game.MapRange with the previous and current pair; a negative key means the
  /// shake has ended and gives 0. t must be at least the first key, 0. On row 0, t 0.45 falls
  /// between (0.3, 0.2) and (0.6, 0), while t 0.7 reaches -1 and gives 0.
  /// </summary>
  public float GetCameraShakeStrength(int st, float t) {
    bool found = false;
    int i = 0;
    while (!found) {
      if (t==camera_shake[st,i]) {
        return camera_shake[st,i+1];
      } else if (t<camera_shake[st,i]) {
        return game.MapRange( camera_shake[st,i-2], camera_shake[st,i], t, 
                              camera_shake[st,i-1], camera_shake[st,i+1] );
      }
      else if (camera_shake[st,i]<0f) return 0f;
      
      i+=2;
    }
    return 0f;
  }
  
  public Vector2 ProcessShake(CameraShakeType st, float time, float current_strength) {
    switch (st) {
      case CameraShakeType.TRAP:
      // Trap shakes move only horizontally, while other types jitter on both axes, each by up to 5
      // times the current strength.
      return Vector2.right*(current_strength * Random.Range(-5f,5f));
      default:{
      shake_offset.x = current_strength * Random.Range(-5f,5f);
      shake_offset.y = current_strength * Random.Range(-5f,5f);
      return shake_offset;
      }
    }
  }
  
}
}
