/*
 * Runtime behaviour of one pickup or interactive object in the level: coins, ammo, health, exits,
 * an upgrade station and hint markers. Create sets up a pooled instance: it resets motion and fade
 * state, then picks textures, scales, hit size and palette colours by type. Each frame, Update
 * fades the item in, damps its motion and advances the coin pulse, while CollideWithPlayers tests
 * every player against the pickup radius and grants rewards or triggers menus, exits and hints.
 * Destroy ends the item's life, spawns a type-specific particle burst when a player caused it and
 * keeps the item manager's live count in step.
 */
using UnityEngine;

namespace Ralvelia {
  /// <summary>
  /// One pooled item; the same object is reused by calling Create again, so every per-type field
  /// must be reset there rather than in the constructor.
  /// </summary>
  public class Item : EntityBase {
    /// <summary>
    /// Slot number passed to Create; it is mirrored into entity_num.
    /// </summary>
    public int item_num;
    public int texture_index;
    public int texture_index2;
    public float alpha;
    public Color color;
    public Color color2;
    public Color color3;
    public Color color4;
    public Vector2 scale; // draw scale
    public Vector2 scale2;
    /// <summary>
    /// Holds sin(timer) for the three coin types, so it stays in -1..1; other types leave it at 0.
    /// </summary>
    public float pulse_out;
    /// <summary>
    /// Alpha gained per unit of FRAMETIME_ACTUAL during the fade-in; at 2, alpha goes from 0 to 1
    /// after FRAMETIME_ACTUAL has summed to 0.5.
    /// </summary>
    public float fade_speed;
    /// <summary>
    /// Coin pulse phase, kept in [0, 2π) by the modulo in Update and seeded randomly in Create so
    /// nearby coins do not pulse in step.
    /// </summary>
    public float timer;
    public ItemType type;
    /// <summary>
    /// While true, Update skips the fade-in; Create clears it.
    /// </summary>
    public bool fade_die;
    /// <summary>
    /// Per-type flag: the upgrade station sets it after its first opening, and a hint passes it to
    /// ShowHint; Create resets it to false.
    /// </summary>
    public bool alternate;
    public int attract_player = -1; // currently not attracted to any player, index used instead of bool, avoid looping through all of them

    /// <summary>
    /// Index of the shop prompt element in the front UI layer, or -1 when none was found or
    /// created.
    /// </summary>
    public int button_id = -1;

    /// <summary>
    /// Only stores the game reference; the item is not usable until Create fills in its state.
    /// </summary>
    public Item(RGame g) {
      game = g;
    }

    /// <summary>
    /// p is the index of the player responsible, or -1 for a silent removal with no particles. The
    /// alive check makes a second call a no-op, so the manager's count is lowered at most once per
    /// Create.
    /// </summary>
    public void Destroy(int p = -1) {
      if (alive) {
        alive = false;
        if (p > -1) { // destroyed by a player, do effect
          switch (type) {
            case ItemType.EXIT:
            case ItemType.BONUS_EXIT:
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, color2, 0.4f, 0.02f, 0.03f, 1.2f, 1.4f, 1f);
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, color2, 0.55f, 0.03f, 0.04f, 1.2f, 1.4f, 1f);
              break;
            case ItemType.HEALTH:
              game.particle_manager[6].CreateFlareExplosion(position, color3, color2, 0.05f, 0.07f, Vector2.right * 1.2f + Vector2.up * 0.8f, 2.5f);
              game.particle_manager[0].CreateSimpleExplosion(position, 1, color, color, 1f, 0.1f, 0.12f, 3f, 3.5f, 1f);
              // Under slow_frametime the dot bursts use fewer particles (10 instead of 15 here) to
              // save work on slow frames.
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, (game.slow_frametime ? 10 : 15), 0.5f, 2.5f, color, color2, 0.4f, 0.5f, -0.006f, 0.8f, 0.9f, 1f); // position, particle_num, minspeed, maxspeed, color, color2, start_scale, end_scale, grav, mindelay, maxdelay, maxalpha
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, (game.slow_frametime ? 10 : 15), 1.5f, 3.5f, color3, color4, 0.3f, 0.35f, -0.005f, 0.7f, 0.8f, 1f); // position, particle_num, minspeed, maxspeed, color, color2, start_scale, end_scale, grav, mindelay, maxdelay, maxalpha
              break;
            case ItemType.AMMO_DRONE:
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color3, color4, 0.3f, 0.02f, 0.035f, 1f, 1.2f, 1f);
              game.particle_manager[0].CreateSimpleExplosion(position, 1, color, color2, 1.5f, 0.02f, 0.03f, 3f, 3.5f, 1.2f);
              game.particle_manager[0].CreateDotExplosionOffset(position, (game.slow_frametime ? 20 : 30), 1f, 2f, color3, color4, 0.12f, 0.16f, -0.003f, 0.7f, 1f, 1f, 25f); // position, particle_num, minspeed, maxspeed, color, color2, start_scale, end_scale, grav, mindelay, maxdelay, maxalpha, distance
              game.particle_manager[0].CreateDotExplosion2(position, (game.slow_frametime ? 20 : 30), 3f, 4f, color3, color4, 0.10f, 0.12f, -0.002f, 0.7f, 1f, 1f); // position, particle_num, minspeed, maxspeed, color, color2, start_scale, end_scale, grav, mindelay, maxdelay, maxalpha
              break;
            case ItemType.AMMO_BOMB:
              game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1, color, color2, 1.5f, 0f, 0f, 4f, 5f, 1.2f);
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, color2, 0.5f,0.02f, 0.025f, 1f, 1.2f, 1f);
              game.particle_manager[6].CreateFlareExplosion(position, color, color2, 0.03f, 0.04f, Vector2.right * 1.5f + Vector2.up * 1.5f, 2f);
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position, 50, 2f, 5f, color, color2, -0.012f, -0.007f, Vector2.right * 0.3f + Vector2.up * 0.7f);
              game.particle_manager[0].CreateDotExplosion2(position, 10, 0f, 1.25f, color3, color4, 0.25f, 0.35f, -0.001f, 0.8f, 1f, 1f); // position, particle_num, minspeed, maxspeed, color, color2, start_scale, end_scale, grav, mindelay, maxdelay, maxalpha
              game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateDotExplosionOffset(position, 20, 1.5f, 2.5f, color, color2, 0.13f, 0.16f, -0.002f, 0.9f, 1.2f, 1f, 15f);  // position, particle_num, minspeed, maxspeed, color, color2, start_scale, end_scale, grav, mindelay, maxdelay, maxalpha, distance
              break;
            case ItemType.AMMO_KEY:
              game.particle_manager[0].CreateSimpleExplosion(position, 1, color3, color4, 1f, 0.01f, 0.015f, 2f, 2.5f, 1f);
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, color2, 0.5f,0.02f, 0.025f, 2f, 2.2f, 0.8f);
              game.particle_manager[6].CreateParticles(position, 1, Vector2.zero, 0f, 2f, 0f, 0f, 0f, Vector2.one * 0.8f, Vector2.one * 0.01f, color, color2, 1.2f); // position, particle_num, position_offset, position_random, speed, speed_random, angle, angle_random, inscale, endscale, incolor, endcolor, alpha
              game.particle_manager[6].CreateParticles(position, 1, Vector2.zero, 0f, 1f, 0f, 0f, 0f, Vector2.one * 1.2f, Vector2.one * 0.02f, color3, color4, 1f); // position, particle_num, position_offset, position_random, speed, speed_random, angle, angle_random, inscale, endscale, incolor, endcolor, alpha
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateDirectionalStreaks(position, 10f, 10f, 6, Mathf.PI*0.5f, 3f, 7f, color3, color2, -0.02f, -0.015f, 0.4f, 0.8f, 1f, 0.9f);
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateDirectionalStreaks(position, 10f, 10f, 6, Mathf.PI*1.5f, 3f, 7f, color3, color2, -0.02f, -0.015f, 0.4f, 0.8f, 1f, 0.9f);
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateDirectionalStreaks(position, 10f, 15f, 6, Mathf.PI*0.5f, 1f, 3f, color3, color2, -0.02f, -0.015f, 0.4f, 0.8f, 1f, 0.9f);
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateDirectionalStreaks(position, 10f, 15f, 6, Mathf.PI*1.5f, 1f, 3f, color3, color2, -0.02f, -0.015f, 0.4f, 0.8f, 1f, 0.9f);
              break;
            case ItemType.GOLD_SMALL:
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, color2, 0.2f, 0.02f, 0.035f, 1.6f, 1.8f, 1f);
              game.particle_manager[(int)ParticleManagerType.STREAK_LARGE].CreateSimpleExplosionRot(position, 1, color, color2, 0.02f, 0.04f, 0.1f, 0.015f, 0.02f, 1.6f, 1.8f, 1f);
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position, (game.slow_frametime ? 8 : 15), 3f, 4f, color2, color, -0.015f, -0.012f, Vector2.right * 0.3f + Vector2.up * 0.3f);
              break;
            case ItemType.GOLD_MED:
              game.particle_manager[0].CreateSimpleExplosion(position, 1, color, color2, 1f, 0.01f, 0.015f, 4f, 5f, 1.2f);
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, color2, 0.3f, 0.015f, 0.035f, 1.2f, 1.4f, 1f);
              game.particle_manager[(int)ParticleManagerType.STREAK_LARGE].CreateSimpleExplosionRot(position, 2, color, color2, 0.03f, 0.07f, 0.15f, 0.015f, 0.02f, 1.2f, 1.4f, 1f);
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position, (game.slow_frametime ? 12 : 25), 3.5f, 5f, color3, color4, -0.015f, -0.012f, Vector2.right * 0.35f + Vector2.up * 0.4f);
              break;
            case ItemType.GOLD_LARGE:
              game.particle_manager[0].CreateSimpleExplosion(position, 1, color, color2, 1.5f, 0.01f, 0.015f, 4f, 5f, 1.2f);
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, color2, 0.4f, 0.015f, 0.025f, 1f, 1.2f, 1f);
              game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color, color2, 0.6f, 0.025f, 0.035f, 1f, 1.2f, 1f);
              game.particle_manager[(int)ParticleManagerType.STREAK_LARGE].CreateSimpleExplosionRot(position, 3, color, color2, 0.05f, 0.09f, 0.2f, 0.015f, 0.02f, 1f, 1.2f, 1f);
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position, (game.slow_frametime ? 20 : 35), 4f, 5.5f, color2, color, -0.015f, -0.012f, Vector2.right * 0.4f + Vector2.up * 0.5f);
              game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position, (game.slow_frametime ? 20 : 35), 6f, 8.5f, color3, color4, -0.016f, -0.013f, Vector2.right * 0.4f + Vector2.up * 0.6f);
              break;
          }
        }
        // Runs for both silent and player-caused destruction, keeping num_items equal to the live
        // items as long as every removal goes through this method.
        game.item_manager.num_items--;
      }
    }

    /// <summary>
    /// Resets all shared state first, so values left by a previous type cannot leak into the reused
    /// object, then overrides them per type. Types without a case keep the defaults: size 10,
    /// scales 0.3 and colours from the previous use.
    /// </summary>
    public void Create(Vector2 pos, int i_num, ItemType it) {
      position = pos;
      item_num = i_num;
      entity_num = item_num;
      // size is the item's own hit radius, added to the player's reach in CollideWithPlayers.
      size = 10f;
      scale.x = scale.y = 0.3f;
      scale2.x = scale2.y = 0.3f;
      alpha = 0f;
      timer = 0f;
      type = it;
      rotation = 0f;
      alive = true;
      fade_die = false;
      alternate = false;
      fade_speed = 2f;
      pulse_out = 0f;
      attract_player = -1;
      speed = 0f;
      movement = direction = Vector2.zero;

      // Most types draw texture_index with texture_index2 = 3; the coins instead pair the coin
      // texture with the GOLD1 atlas entry as a second layer.
      switch(type) {
        case ItemType.AMMO_KEY:
          texture_index = (int)AtlasIndex.AMMO_ICON_KEY; // gold key
          texture_index2 = 3; // ruff 3
          scale.x = scale.y = 0.75f;
          scale2.x = scale2.y = 0.4f;
          size = 25f;
          color = game.C_ff1;
          color2 = game.C_ff2;
          color3 = game.C_ui_bg2;
          color4 = game.C_ui_fg1;
          break;
        case ItemType.AMMO_BOMB:
          texture_index = (int)AtlasIndex.AMMO_ICON_BOMB; // ammo bomb
          texture_index2 = 3; // ruff 3
          scale.x = scale.y = 0.75f;
          scale2.x = scale2.y = 0.4f;
          size = 25f;
          color = game.C_friendly2;
          color2 = game.C_friendly1;
          color3 = game.C_ui_fg2;
          color4 = game.C_ui_fg1;
          break;
        case ItemType.AMMO_DRONE:
          texture_index = (int)AtlasIndex.AMMO_ICON_DRONE; // ammo drone
          texture_index2 = 3; // ruff 3
          scale.x = scale.y = 0.5f;
          scale2.x = scale2.y = 0.275f;
          size = 15f;
          color = game.C_ui_bg2;
          color2 = game.C_ui_fg2;
          color3 = game.C_friendly1;
          color4 = game.C_friendly2;
          break;
        case ItemType.UPGRADE_STATION:
          texture_index = (int)AtlasIndex.STATION1; // upgrade station
          texture_index2 = 3; // ruff 3
          scale.x = scale.y = 0.75f;
          scale2.x = scale2.y = 0.775f;
          size = 45f;
          color = game.C_friendly2;
          color2 = game.C_friendly3;
          color3 = game.C_friendly0;
          color4 = game.C_friendly1;
          break;
        case ItemType.HEALTH:
          texture_index = (int)AtlasIndex.AMMO_ICON_HEALTH; // health
          texture_index2 = 3; // ruff 3
          scale.x = scale.y = 0.5f;
          scale2.x = scale2.y = 0.275f;
          size = 20f;
          color = game.C_friendly0;
          color2 = game.C_friendly1;
          color3 = game.C_friendly2;
          color4 = game.C_friendly1;
          break;
        case ItemType.HINT:
          texture_index = (int)AtlasIndex.INFO1; // hint
          texture_index2 = 3; // ruff 3
          scale.x = scale.y = 0.75f;
          scale2.x = scale2.y = 0.775f;
          size = 45f;
          color = game.C_ui_fg1;
          color2 = game.C_ff2;
          color3 = game.C_ui_bg1;
          color4 = game.C_ui_bg2;
          break;
        case ItemType.EXIT:
        case ItemType.BONUS_EXIT:
          texture_index = (int)AtlasIndex.EXIT1; // exit
          texture_index2 = 3; // ruff 3
          // Both exit types share the setup; only the bonus exit swaps its main texture.
          if (type == ItemType.BONUS_EXIT) {
            texture_index = (int)AtlasIndex.EXIT2; // bonus exit
          }
          scale.x = scale.y = 0.75f;
          scale2.x = scale2.y = 0.775f;
          size = 25f;
          color = game.C_ui_fg1;
          color2 = game.C_ui_fg2;
          color3 = game.C_ui_bg1;
          color4 = game.C_ui_bg2;
          break;
        case ItemType.GOLD_SMALL:
          // Coin sizes step up 20, 30, 40 with matching scales, so larger coins are both drawn
          // bigger and picked up from further away.
          texture_index = 2; // coin
          texture_index2 = (int)AtlasIndex.GOLD1; // gold ball
          scale.x = scale.y = 0.24f;
          scale2.x = scale2.y = 0.4f;
          size = 20f;
          color = game.C_friendly0;
          color2 = game.C_friendly1;
          color3 = game.C_friendly2;
          color4 = game.C_friendly1;
          // Random start phase in [0, 2π), the same range Update keeps timer in.
          timer = Random.Range(0f, Mathf.PI * 2f);
          break;
        case ItemType.GOLD_MED:
          texture_index = 2; // coin
          texture_index2 = (int)AtlasIndex.GOLD1; // gold ball
          scale.x = scale.y = 0.36f;
          scale2.x = scale2.y = 0.6f;
          size = 30f;
          color = game.C_friendly0;
          color2 = game.C_friendly2;
          color3 = game.C_friendly3;
          color4 = game.C_friendly1;
          timer = Random.Range(0f, Mathf.PI * 2f);
          break;
        case ItemType.GOLD_LARGE:
          texture_index = 2; // coin
          texture_index2 = (int)AtlasIndex.GOLD1; // gold ball
          scale.x = scale.y = 0.48f;
          scale2.x = scale2.y = 0.8f;
          size = 40f;
          color = game.C_friendly1;
          color2 = game.C_friendly3;
          color3 = game.C_friendly4;
          color4 = game.C_friendly2;
          timer = Random.Range(0f, Mathf.PI * 2f);
          break;
      }
    }

    /// <summary>
    /// Called once per frame for a live item; it changes only alpha, motion and the coin pulse and
    /// never destroys the item.
    /// </summary>
    public void Update() {
      // fade in
      if (!fade_die) {
        // Alpha rises to 1 and is clamped there; it never rises once fade_die is set.
        if (alpha < 1f) {
          alpha = Mathf.Min(1f, alpha + RGame.FRAMETIME_ACTUAL * fade_speed);
        }
      }

      // Damps speed by 2% per call, so a push roughly halves after about 34 calls (0.98^34 ≈
      // 0.50); movement is rebuilt from direction before UpdateMotionSimple applies it.
      speed *= 0.98f;
      movement = direction * speed;

      UpdateMotionSimple();

      switch(type) {
        case ItemType.GOLD_SMALL:
          // Phase steps are scaled by FRAMETIME_RATIO so the pulse rate does not depend on frame
          // rate; a small coin completes one cycle after about 2π / 0.02 ≈ 314 ratio units, larger
          // coins pulse slower.
          timer = (timer + 0.02f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
          pulse_out = Mathf.Sin(timer);
          break;
        case ItemType.GOLD_MED:
          timer = (timer + 0.018f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
          pulse_out = Mathf.Sin(timer);
          break;
        case ItemType.GOLD_LARGE:
          timer = (timer + 0.015f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
          pulse_out = Mathf.Sin(timer);
          break;
      }
    }

    /// <summary>
    /// Called each frame to test the item against every player slot; touching triggers the pickup
    /// or interaction, and near misses pull some coins toward the player.
    /// </summary>
    public void CollideWithPlayers() {
      Vector2 to_player = Vector2.zero;
      float sqr_dist;

      // how close does the player have to be ?
      float add_dist;
      // Once a pickup destroys the item, later players in the same pass are skipped, so the
      // rewards and sounds in the switch are only reached while alive is true.
      for (int p = 0; p < PlayerManager.MAX_PLAYERS; p++) {
        // Dead or fully transparent players are ignored, as is everything once the item itself has
        // died earlier in this pass.
        if (alive && game.player_manager.player[p].alive && game.player_manager.player[p].alpha > 0) {
          to_player = game.player_manager.player[p].position - position;
          sqr_dist = to_player.SqrMagnitude();
          // Reach grows with the player: pickup happens when the distance is under size + 1.5 ×
          // player size. A small coin (size 20) and a player of size 10 give 20 + 15 = 35.
          add_dist = game.player_manager.player[p].size * 1.5f;
          // Squared distances avoid a square root; for the example above the test is sqr_dist <
          // 1225.
          if (sqr_dist < (size + add_dist) * (size + add_dist)) {
            switch (type) {
              case ItemType.AMMO_KEY:
                // Ammo and health are taken only when the player's Add call returns true;
                // otherwise the item stays and is tested again next frame.
                if (game.player_manager.player[p].AddKey()) {
                  Destroy(p);
                  game.audio.PlayCuePos((int)SoundEffect.pickup_key, position);
                }
                break;
              case ItemType.AMMO_BOMB:
                if (game.player_manager.player[p].AddBomb()) {
                  Destroy(p);
                  game.audio.PlayCuePos((int)SoundEffect.pickup_bomb, position);
                  game.audio.PlayCuePitchedVolume((int)SoundEffect.pickup_bomb, -0.6f, 0.8f);
                }
                break;
              case ItemType.AMMO_DRONE:
                if (game.player_manager.player[p].AddDrone()) {
                  Destroy(p);
                  game.audio.PlayCuePos((int)SoundEffect.pickup_drone, position);
                }
                break;
              case ItemType.HEALTH:
                if (game.player_manager.player[p].AddHealth()) {
                  Destroy(p);
                  game.audio.PlayCuePos((int)SoundEffect.pickup_item, position);
                  game.flash_health = 1f;
                  game.bg_flash_yellow = 0.2f;
                }
                break;
              case ItemType.GOLD_SMALL:
                // Coins are always taken, with no capacity check, and the achievement counter is
                // credited ten times the gold amount.
                game.player_manager.player[p].AddGold(game.gold_small);
                game.achievements.AchieveAddValue((int)AchieveType.COUNT_GOLD, game.gold_small * 10);
                Destroy(p);
                game.audio.PlayCuePos((int)SoundEffect.pickup_gold, position);
                break;
              case ItemType.GOLD_MED:
                game.player_manager.player[p].AddGold(game.gold_medium);
                game.achievements.AchieveAddValue((int)AchieveType.COUNT_GOLD, game.gold_medium * 10);
                Destroy(p);
                game.audio.PlayCuePos((int)SoundEffect.pickup_gold_med, position);
                break;
              case ItemType.GOLD_LARGE:
                game.player_manager.player[p].AddGold(game.gold_large);
                game.achievements.AchieveAddValue((int)AchieveType.COUNT_GOLD, game.gold_large * 10);
                Destroy(p);
                game.audio.PlayCuePos((int)SoundEffect.pickup_gold_large, position);
                break;
              case ItemType.EXIT:
              case ItemType.BONUS_EXIT:
                // Exits are not destroyed here, so this runs again on every call while the player
                // overlaps the exit.
                game.player_manager.player[p].Exit();
                game.bg_flash_blue = 0.5f;
                if (type == ItemType.BONUS_EXIT) {
                  // Touching one exit type removes every item of the other type, passing the
                  // player index along; only the bonus exit raises game.bonus_exit.
                  game.item_manager.DestroyType(ItemType.EXIT, p);
                  game.bonus_exit = true;
                } else {
                  game.item_manager.DestroyType(ItemType.BONUS_EXIT, p);
                }
                break;
              case ItemType.UPGRADE_STATION:
                // The shop opens only when select is pressed while menu_selection is 10; standing
                // in range alone only shows the prompt.
                if (game.input.PushedSelect() && game.menu_selection == 10) {
                  game.paused = true;
                  game.show_shop = true;
                  game.player_manager.GatherLevelGold();
                  game.audio.PlayCue(AudioCues.MENU_SELECT);
                  // alternate makes the door opening a one-time event per Create: on wave 2
                  // outside new game plus, the first shop visit opens the closest door and later
                  // visits do not.
                  if (!alternate) {
                    if (game.wave_num == 2 && !game.new_game_plus) {
                      game.OpenClosestDoor(position);
                    }
                    alternate = true;
                  }
                }

                // Reuses an existing button message in the front layer before creating one, so
                // several players or frames in range share a single prompt.
                button_id = game.ui_manager[(int)UILayerTypes.FRONT].FirstOfType(UIElementType.BUTTON_MESSAGE);
                if (button_id == -1) {
                  button_id = game.ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(RGame.SCREEN_CENTER, UIManager.SORT_HIGH3, UIElementType.BUTTON_MESSAGE, "ENTER SHOP", "UPGRADES AND ITEMS");
                }
                if (button_id > -1) {
                  // death_timer is set to 0.05 on every call while a player is in range.
                  game.ui_manager[(int)UILayerTypes.FRONT].ui_element[button_id].death_timer = 0.05f;
                }
                break;
              case ItemType.HINT:
                // Called on every call while a player overlaps the hint, with alternate passed
                // through unchanged.
                game.ShowHint(alternate);
                break;
            }
          } else if (type == ItemType.GOLD_SMALL || (type == ItemType.GOLD_MED && (game.new_game_plus || game.scorched_mode))) {
            // The squared reach is scaled by 20 for small coins and 16 for medium, so the pull
            // radius is about 4.47× or 4× the pickup radius; with the 35 above, a small coin is
            // pulled from about 156.
            if (sqr_dist < (size + add_dist) * (size + add_dist) * (type != ItemType.GOLD_SMALL ? 16f : 20f)) {
              to_player.Normalize();
              // Adds a fixed-strength nudge along the unit direction to the player (0.4 small, 0.3
              // medium) each call, independent of distance; the damping in Update limits the speed
              // it builds up.
              AddMotionSmooth(to_player * (type != ItemType.GOLD_SMALL ? 0.3f : 0.4f));
            }
          }
        }
      }
    }
  }
}
