/*
 * Runs one player's life cycle: a fade-in after each spawn, live control, taking damage, death
 * with a respawn countdown, and leaving the level. Each frame Update does one of three things: it
 * counts down respawn_delay, it raises alpha while spawning and creates the player's drones on the
 * first fade frame, or it runs the live step. The live step handles the damage timer, input or the
 * demo aim routine, any active bomb, separation from other players and collisions. ProcessInput
 * drives SetMoveSpeed, MaybeFire, MaybePhase or StopPhase, and DetonateBomb. Much of the state is
 * shared through game, including the particle and item managers, gold totals, game.player_config
 * and the drone slots first_friend through last_friend in game.friendly_manager, so Create or
 * Respawn must run before Update.
 */
using UnityEngine;

namespace Ralvelia
{
    /// <summary>
    /// Per-player gameplay state on top of EntityBase, which supplies the position, movement,
    /// speed, max_speed, rotation, size and alive members used below. Upgrade counts and ammo last
    /// across Respawn calls; motion, phase energy, level gold and effect timers are reset there.
    /// </summary>
    public class Player : EntityBase
    {
        /// <summary>
        /// Also used as this player's index into game.player_manager.player, as entity_num, and as
        /// the first drone slot in Respawn.
        /// </summary>
        public int player_num; // A player's number, e.g. player 1 through player 4.

        /// <summary>
        /// Kept in the range 0–3 by UpdatePlayerConfig and returned by GetPlayerConfig as the
        /// current selection.
        /// </summary>
        public int shape;  // The aesthetic form of the player: triangle, square. Dependent on shield/weapon config.
        public int quad;
        /// <summary>
        /// Static, so every Player shares these two values, and SetMoveSpeed recomputes both on
        /// each call. Their sum is always 1, so the movement update is a weighted average of the
        /// old velocity and the target velocity.
        /// </summary>
        private static float quick_in = 0.2f; // The speed at which the target movement speed is approached after input changes,
        private static float quick_out = 1.0f - quick_in; // to smooth things out a bit.
        /// <summary>
        /// Squared, so AvoidPlayers can compare it with SqrMagnitude and skip a square root: 37 *
        /// 37 = 1369.
        /// </summary>
        public const float PLAYER_RANGE_SQ = 37 * 37; // The distance within which a player is repelled from other players.

        /// <summary>
        /// 0 means a fresh spawn and 1 means fully active. Update raises it by 0.8 ×
        /// FRAMETIME_ACTUAL each frame, and ApplyDamage ignores hits until it reaches 1.
        /// </summary>
        public float alpha;  // Display factor used to slowly appear and disappear when losing a life.

        /// <summary>
        /// All four are set by UpdateColor and are the same for every player_num.
        /// </summary>
        public Color color0; // Color theme for the player. One base color with more color variety around it.
        public Color color;
        public Color color2;
        public Color color3;

        public Vector2 scale; // Player is scaled to be slightly smaller.
        /// <summary>
        /// Wrapped at 2π in Update. pulse_out = 0.5 + 0.5·sin(pulse), so it stays within 0–1.
        /// </summary>
        public float pulse;  // The time progression through the pulse.
        public float pulse_out;  // The brightness factor of the pulse per frame.

        /// <summary>
        /// True on every live frame where damage_timer is still above zero.
        /// </summary>
        public bool damage_flash; // Flashing following being hit.
        /// <summary>
        /// Reset to game.d_player_flash[game.difficulty] on respawn, while fading in, after a hit
        /// and after healing. ApplyDamage does nothing while it is above zero.
        /// </summary>
        public float damage_timer; // The time left before the player can be hit again.

        /// <summary>
        /// Ranges from 0 to 1: Respawn fills it to 1, AddPhasePower caps it at 1 and MaybePhase
        /// floors it at 0 while phased.
        /// </summary>
        public float phase_energy; // Current level of phase enegy.
        /// <summary>
        /// Scaled further in MaybePhase by shield_use[upgrade_shield], and by 0.8 on the lowest
        /// difficulty setting.
        /// </summary>
        public const float PHASE_USE = 0.35f; // The amount of phase energy taken up per second held.
        /// <summary>
        /// While true, ApplyDamage takes no health, ProcessInput does not fire, and a push upgrade
        /// adds dash speed or stuns.
        /// </summary>
        public bool phased;  // Whether the player is currently phased or not.
        /// <summary>
        /// The two flags map to shape as follows: neither gives 0, both give 1, reflect only gives
        /// 2 and dash only gives 3.
        /// </summary>
        public bool shield_dash = true; // There are four shield configurations,
        public bool weapon_reflect; // controlled by shield_dash and weapon_reflect.

        /// <summary>
        /// upgrade_speed indexes max_normal_speed, upgrade_shield indexes shield_refresh and
        /// shield_use, and upgrade_push indexes dash_modifier, push_dist, push_strength and
        /// push_proj_dist. Because those arrays have three entries, these three counts must stay
        /// between 0 and 2.
        /// </summary>
        public int upgrade_health; // The number of upgrades acquired for each category. 0 is none.
        public int upgrade_speed;
        public int upgrade_shield;
        public int upgrade_push;
        public int upgrade_rapid;
        public int upgrade_power;
        public int upgrade_spread;
        public int upgrade_homing;
        public int upgrade_drones;
        public int upgrade_stun;

        /// <summary>
        /// AddBomb and AddKey cap their counts at 10 and AddDrone caps drones at 99. Destroy
        /// scatters every unit as a pickup and sets the counts to zero.
        /// </summary>
        public int ammo_bombs; // The number of ammo units acquired. Players can only hold a limited nunber.
        public int ammo_drones;
        public int ammo_keys;

        /// <summary>
        /// Cleared at the start of each ProcessInput shield check. Set again by MaybePhase on each
        /// phased frame that has a push upgrade and the dash configuration.
        /// </summary>
        public bool dash_active;
        /// <summary>
        /// When above zero, Update plays the electro cue louder and at a higher pitch. Update
        /// clears it on every dashing frame.
        /// </summary>
        public int lightning_count;

        /// <summary>
        /// UpdateMaxHealth sets it to 3 plus upgrade_health.
        /// </summary>
        public int max_health; // The maximum number of hit points.
        public int health;

        /// <summary>
        /// first_friend and last_friend form an inclusive range of slots in
        /// game.friendly_manager.friendly. Every drone loop in this class walks from the first to
        /// the last.
        /// </summary>
        public int first_friend; // The index of the first deployed drone.
        public int last_friend; // The index of the last deployed drone. This determines the number of drones.

        /// <summary>
        /// Indexed by upgrade_speed. Respawn rewrites all three entries, so the values here only
        /// last until the first spawn.
        /// </summary>
        public float[] max_normal_speed = { 6.0f, 6.85f, 7.5f }; // The maximum movement speed achievable for each speed upgrade.
        public float vibr_left; // The vibration control values for each motor. These are unsupported on many controllers/platforms.
        public float vibr_right;

        /// <summary>
        /// Counted in FRAMETIME_RATIO units. MaybeFire takes 1.05 off per call and fires once it
        /// reaches zero.
        /// </summary>
        public float refire; // The weapon refire timer - counting down to each fired shot.

        /// <summary>
        /// Create sets it to 1 and Destroy takes one off. When it reaches zero or below, the player
        /// stays dead instead of respawning.
        /// </summary>
        public int lives;  // The number of respawnable lives the player has.
        /// <summary>
        /// Destroy sets it to 1.0, and while it is non-zero Update counts it down instead of
        /// running the player.
        /// </summary>
        public float respawn_delay; // The time left before a destroyed player respawns.
        public bool exited;  // Whether the player has exited, despite not having lost all lives.

        /// <summary>
        /// Gold held during the level. Exit banks it through game.AddTotalGold, while Destroy
        /// scatters it as pickups through DropGold.
        /// </summary>
        public int gold;  // The amount of gold acquired in the current level.

        // Bomb...
        public const float PHASE_INIT = 0.05f; // The minimum amount of phase required to activate phase.
        /// <summary>
        /// Flipped on every fade-in frame so that two particle patterns take turns.
        /// </summary>
        public bool alternate; // Alternate cycle for particle effects.
        /// <summary>
        /// The bomb ring grows to bomb_range × (1.10 − bomb_timer), which is about 80 when the bomb
        /// starts and 880 when it ends.
        /// </summary>
        public float bomb_range = 800; // The maximum distance away that bomb explosions can reach.
        /// <summary>
        /// Fixed when the bomb is fired, so the explosion stays where it began even if the player
        /// moves.
        /// </summary>
        public Vector2 bomb_pos = Vector2.zero; // The world location with respect to which bomnb explosions happen.
        public float bomb_timer; // Time remaining for the current bomb explosion.
        public float bomb_effects; // Timer for the summoning of particle effects.
        /// <summary>
        /// Flipped by BombExplode on each call, so game.CreateExplosion runs only every other
        /// frame.
        /// </summary>
        public bool bomb_alternate;

        public float spawn_effects; // Timer for the summoning of particle effects b the spawn pad.

        public float cell_effects; // Timer for the summoning of particle effects by the energy cells.

        /// <summary>
        /// Indexed by upgrade_shield. ProcessInput multiplies the recharge by this value when the
        /// shield button is up.
        /// </summary>
        public float[] shield_refresh = { 1.0f, 1.5f, 2.0f }; // Rate of shield energy recharge, by shield level.
        /// <summary>
        /// Indexed by upgrade_shield. MaybePhase multiplies the drain by this value, so higher
        /// shield levels drain more slowly.
        /// </summary>
        public float[] shield_use = { 1.0f, 0.75f, 0.5f }; // Rate of shield energy use, by shield level.
        /// <summary>
        /// Create clears it and the first fade-in effects frame sets it. Respawn does not clear it,
        /// so the spawn cue plays only on the first fade-in after each Create.
        /// </summary>
        private bool spawn_sound = false; // Make a sound when the player spawns.

        /// <summary>
        /// Only applied by SetMoveSpeed while the player is phased and upgrade_push is above zero.
        /// </summary>
        public float[] dash_modifier = { 1.0f, 1.05f, 1.1f }; // Speed factor for dash, by dash level.
        /// <summary>
        /// Set by ProcessInput when the firing stick is released. It stops MaybeFire for that
        /// frame.
        /// </summary>
        public bool not_firing; // Whether the player is not firing this frame (true) or is (false).
        public int phase_refire; // Rate of fire while phased.
        /// <summary>
        /// Index 0 is zero in all three push tables, but MaybePhase only reads them when
        /// upgrade_push is above zero.
        /// </summary>
        public float[] push_dist = { 0.0f, 230.0f, 350.0f }; // Distance enemies are stunned around the player, by stun level.
        public float[] push_strength = { 0.0f, 1.0f, 1.5f }; // Strength of enemy stun, by stun level.
        public float[] push_proj_dist = { 0.0f, 120.0f, 180.0f }; // Distance enemy projectiles are destroyed around the player, by stun level.
        /// <summary>
        /// Counts down while phased. When the energy is low and this reaches zero, the low-shield
        /// cue plays and the timer is reset to 2.5 ideal frames.
        /// </summary>
        public float phase_sound; // Timer for the phase absorb noise.
        /// <summary>
        /// Flipped on each phased frame. In the stun configuration the stun particle burst is drawn
        /// only on frames where it is true.
        /// </summary>
        public bool phase_alternate; // Alternation between some effect cycles;

        /// <summary>
        /// The player starts dead, so it does nothing until Create or Respawn sets alive.
        /// </summary>
        public Player(RGame g)
        {
            game = g;
            alive = false;
        }

        /// <summary>
        /// Resets only upgrades, ammo and health. Lives, gold and the shield and weapon
        /// configuration are left for Create, Respawn and UpdatePlayerConfig. A max_health of 3
        /// matches what UpdateMaxHealth gives when upgrade_health is 0.
        /// </summary>
        public void InitializePlayerData()
        {
            // Initialises data on a new game.

            // Nullify upgrades.
            upgrade_health = 0;
            upgrade_speed = 0;
            upgrade_shield = 0;
            upgrade_push = 0;
            upgrade_rapid = 0;
            upgrade_power = 0;
            upgrade_spread = 0;
            upgrade_homing = 0;
            upgrade_stun = 0;
            upgrade_drones = 0;
            ammo_bombs = 0;
            ammo_drones = 0;
            ammo_keys = 0;
            max_health = 3;
            health = max_health;
        }

        /// <summary>
        /// The same reset as InitializePlayerData, except that rapid fire and homing start at level
        /// 1 and the demo player holds 90 drones.
        /// </summary>
        public void InitializePlayerDemoData()
        {
            // Initialises data for the demo mode.

            // Nullify upgrades.
            upgrade_health = 0;
            upgrade_speed = 0;
            upgrade_shield = 0;
            upgrade_push = 0;
            upgrade_rapid = 1;
            upgrade_power = 0;
            upgrade_spread = 0;
            upgrade_homing = 1;
            upgrade_stun = 0;
            upgrade_drones = 0;
            ammo_bombs = 0;
            ammo_drones = 90;
            ammo_keys = 0;
            max_health = 3;
            health = max_health;
        }

        /// <summary>
        /// Respawn runs first because it does not place the player. The position and rotation
        /// passed in are applied afterwards.
        /// </summary>
        public void Create(Vector2 p, float rot, int p_num)
        {
            // Spawns a new player.

            Respawn(p, p_num);
            // A new player gets one life, so the next Destroy leaves it dead instead of counting
            // down to a respawn.
            lives = 1;
            spawn_sound = false;
            position = p;
            rotation = rot;
        }

        /// <summary>
        /// Resets per-life state such as motion, timers, phase energy, level gold and colors.
        /// Upgrades, ammo, health and lives are kept. Setting alpha to 0 here makes the next Update
        /// start the fade-in and create this player's drones.
        /// </summary>
        public void Respawn(Vector2 p, int p_num)
        {
            // Continues or respawns a player, without resetting gameplay data.

            player_num = p_num;
            shape = 0;

            entity_num = player_num;
            entity_type = EntityType.PLAYER;
            alpha = 0;
            UpdateColor();

            size = 35;
            scale.x = scale.y = 0.22f;

            direction = Vector2.zero;
            movement = Vector2.zero;
            speed = 0;
            // Only a starting value. SetMoveSpeed recomputes max_speed from
            // max_normal_speed[upgrade_speed] on each input frame.
            max_speed = max_normal_speed[0];

            vibr_left = 0;
            vibr_right = 0;
            refire = 0;

            pulse = 0;
            pulse_out = 0.5f;
            respawn_delay = 0;
            alive = true;
            // Makes the player immune to damage right after spawning. The fade-in in Update keeps
            // resetting this timer until alpha reaches 1.
            damage_timer = game.d_player_flash[game.difficulty];

            phased = false;
            phase_energy = 1.0f;
            damage_flash = false;
            exited = false;
            gold = 0;

            bomb_timer = 0;

            // New Game Plus raises every speed level by ten percent, for example 6.0 × 1.1 = 6.6
            // and 7.5 × 1.1 = 8.25. The else branch puts back the normal values, so the array
            // never carries a change from a previous game.
            if (game.new_game_plus)
            {
                max_normal_speed[0] = 6.6000004f;
                max_normal_speed[1] = 7.535f;
                max_normal_speed[2] = 8.25f;
            }
            else
            {
                max_normal_speed[0] = 6.0f;
                max_normal_speed[1] = 6.85f;
                max_normal_speed[2] = 7.5f;
            }

            // Set the config, because this determines how the player looks,
            // as well as the configuration of weapon and shield.

            UpdatePlayerConfig(game.player_config);

            // With several players, each one owns only the drone slot equal to its player number.
            first_friend = player_num;
            last_friend = player_num;
            if (game.player_manager.num_players == 1) // In single player mode, the player controls all drones.
            {
                // In single-player mode, for example, upgrade_drones 2 gives last_friend 3, so the
                // inclusive range runs from player_num to 3.
                last_friend = 1 + upgrade_drones;
            }
        }

        /// <summary>
        /// Sets the flags from a selection of 0 or more, or derives shape from the flags when the
        /// selection is negative. A selection above 3 still sets shape and game.player_config but
        /// leaves both flags as they were.
        /// </summary>
        public void UpdatePlayerConfig(int selection)
        {
            // Sets the shield and weapon configuration.

            if (selection > -1)
            {
                // Written back to game, so that the next Respawn reapplies the same selection.
                game.player_config = selection;
                shape = selection;
                switch (selection)
                {
                    case 0:
                        shield_dash = false;
                        weapon_reflect = false;
                        break;
                    case 1:
                        shield_dash = true;
                        weapon_reflect = true;
                        break;
                    case 2:
                        shield_dash = false;
                        weapon_reflect = true;
                        break;
                    case 3:
                        shield_dash = true;
                        weapon_reflect = false;
                        break;
                }
            }
            else
            {
                // Update the configuration according to the players current upgrade status.
                if (weapon_reflect)
                {
                    shape = !shield_dash ? 2 : 1;
                }
                else
                {
                    shape = !shield_dash ? 0 : 3;
                }
            }
        }

        public int GetPlayerConfig()
        {
            // Acquires the current shield and weapon configuration selection.

            return shape;
        }

        public void SpawnHeal()
        {
            // Heals the player to maximum.

            health = max_health;
        }

        /// <summary>
        /// If the player was at full health, health is raised to the new maximum: 3/3 with one
        /// health upgrade becomes 4/4. A damaged player keeps their health, so 2/3 becomes 2/4. The
        /// clamp below covers a maximum that has gone down.
        /// </summary>
        public void UpdateMaxHealth()
        {
            // Sets the maximum health according to current state.

            int old_max = max_health;
            max_health = 3 + upgrade_health;
            if (old_max == health)
            {
                // Increases health when max health increases.
                health = max_health;
            }
            if (health > max_health)
            {
                // If max health decreased meanwhile, this still needs to hold.
                health = max_health;
            }

            // If there's only one player, then drones assigned to other players are available for
            // this player to control.
            if (game.player_manager.num_players == 1)
            {
                last_friend = 1 + upgrade_drones;
                Debug.Log("LAST FRIEND = " + last_friend);

                // Finally, check the drones set, and adjust number according to the upgrade.
                for (int i = 0; i <= last_friend; i++)
                {
                    if (!game.friendly_manager.friendly[i].alive)
                    {
                        game.friendly_manager.CreateFriendly(position, rotation, i);
                        game.friendly_manager.friendly[i].player = this;
                        game.friendly_manager.friendly[i].SetColor();
                    }
                }
                // alive is cleared directly after Destroy(false), so the slot reads as dead no
                // matter what Destroy does.
                for (int i = (last_friend + 1); i < FriendlyManager.MAX_FRIENDLIES; i++)
                {
                    if (game.friendly_manager.friendly[i].alive)
                    {
                        game.friendly_manager.friendly[i].Destroy(false);
                        game.friendly_manager.friendly[i].alive = false;
                    }
                }
            }
        }

        /// <summary>
        /// Adds all ten upgrade counts. Ammo is not counted.
        /// </summary>
        public int TotalUpgrade()
        {
            // Sums the total number of upgrades, for achievement purposes.

            return upgrade_health + upgrade_homing + upgrade_power + upgrade_push + upgrade_rapid + upgrade_shield
                + upgrade_speed + upgrade_spread + upgrade_drones + upgrade_stun;
        }

        /// <summary>
        /// The bonus shrinks with missing health: none missing gives 400, one gives 250, two give
        /// 150, and three or more give 100. A negative difference also falls through to the default
        /// of 100.
        /// </summary>
        public int GetHealthBonus()
        {
            // Bonus in gold for unused health.

            int diff = max_health - health;
            switch (diff)
            {
                case 0: return 400;
                case 1: return 250;
                case 2: return 150;
                default: return 100;
            }
        }

        /// <summary>
        /// Leaves the level alive and keeps lives unchanged, unlike Destroy. exited marks the
        /// player as gone without being dead.
        /// </summary>
        public void Exit()
        {
            // The player exits the level instead of using up all of their lives.

            alive = false;
            exited = true;

            game.camera.PlayShake(CameraShakeType.EXIT, 1.0f, true);

            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 15, 0.5f, 3.5f,
                                                         color, color0, 0.25f, 0.35f, -0.003f, 1.2f, 1.5f, 1.0f);

            game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, 10, 1.0f, 5.0f,
                                                          Color.white, Color.white,
                                                         0.15f, 0.25f, -0.003f, 0.45f, 0.65f, 1.5f);

            game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, 10, 0.25f, 1.5f,
                                                          Color.white, Color.white,
                                                         0.25f, 0.4f, -0.003f, 0.4f, 0.6f, 1.5f);

            game.particle_manager[6].CreateFlareExplosion(position, color, color0, 0.03f, 0.04f,
                                                          Vector2.right * 1.5f + Vector2.up * 1.5f, 0.8f);
            game.particle_manager[6].CreateFlareExplosion(position, color, color2, 0.04f, 0.05f,
                                                          Vector2.right * 1.0f + Vector2.up * 1.0f, 1.0f);

            game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color2, color0,
                                                              0.13f, 0.18f, 0.6f, 0.03f, 0.035f, 1.0f, 1.2f, 1.1f);
            game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color2, color0,
                                                              -0.18f, -0.13f, 0.7f, 0.035f, 0.04f, 1.0f, 1.2f, 1.1f);

            game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1, color3, color2, 1.0f, 0.02f, 0.02f, 1.9f, 2.5f, 1.1f);

            // Destroy all of the friends.
            for (int i = first_friend; i <= last_friend; i++)
            {
                if (game.friendly_manager.friendly[i].active)
                {
                    game.friendly_manager.friendly[i].Destroy(true);
                    ammo_drones++;
                }
                else
                {
                    game.friendly_manager.friendly[i].respawn_timer = 2.0f;
                }
            }

            // Gold is always collected on exit, not lost.
            game.AddTotalGold(gold);
            gold = 0;

            game.AddLevelGold();

            game.audio.PlayCuePitchedVolume((int)SoundEffect.player_exit, -0.4f, 0.8f);
            game.audio.PlayCue((int)SoundEffect.player_exit);
            game.ScreenFlash(0.5f);
            game.bg_flash_blue = 0.5f;
        }

        /// <summary>
        /// Loses a life, spills all carried ammo and gold as pickups around the player, and removes
        /// the player's drones. With lives left, respawn_delay makes Update count down and then
        /// call Respawn. With none left, the player stays dead.
        /// </summary>
        public void Destroy()
        {
            // The player is destroyed.

            lives--;
            if (lives <= 0)
            {
                alive = false;
            }
            else
            {
                // Only respawn if there are some lives left.
                respawn_delay = 1.0f;
                alpha = 0;
            }

            game.achievements.AchieveAdd((int)AchieveType.COUNT_DEATHS);

            // Create a load of particles.
            game.particle_manager[0].CreateSimpleExplosion(position, 1, color, color2, 0.6f,
                                                           0.04f, 0.05f, 0.8f, 0.9f, 1.0f);

            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color3, color2, 0.2f,
                                                           0.02f, 0.025f, 1.0f, 1.5f, 1.0f);
            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color3, color2, 0.15f,
                                                           0.03f, 0.04f, 1.2f, 1.8f, 1.1f);

            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 25, 0.5f, 5.5f,
                                                         color, color0, 0.2f, 0.35f, -0.002f, 1.0f, 1.5f, 1.0f);
            game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, 20, 3.5f, 6.5f,
                                                         Color.white, Color.white, 0.2f, 0.3f, -0.004f, 0.4f, 0.7f, 1.5f);
            game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, 20, 2.5f, 3.5f,
                                                         Color.white, Color.white, 0.3f, 0.35f, -0.005f, 0.5f, 0.7f, 1.5f);

            game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1, color3, color2, 0.8f,
                                                           0.01f, 0.012f, 1.0f, 1.2f, 0.8f);

            game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color, color2,
                                                              0.08f, 0.12f, 0.2f, 0.1f, 0.12f, 1.0f, 1.4f, 0.8f);
            game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color, color2,
                                                              -0.12f, -0.08f, 0.25f, 0.14f, 0.16f, 1.0f, 1.4f, 0.8f);

            game.camera.PlayShake(CameraShakeType.PLAYER_DIE, 1.2f, true);
            game.audio.PlayCue((int)SoundEffect.player_death);

            alpha = 0;

            // Create "exploded" ammo.

            int item = -1;
            // Each key becomes a separate pickup, given a random speed of 2–5 in a random
            // direction.
            for (int i = 0; i < ammo_keys; i++)
            {
                item = game.item_manager.CreateItem(position, ItemType.AMMO_KEY);
                game.item_manager.item[item].speed = Random.Range(2.0f, 5.0f);
                game.item_manager.item[item].direction = game.RandomUnitVector();
            }
            ammo_keys = 0;
            // Destroy the friends.
            for (int i = first_friend; i <= last_friend; i++)
            {
                if (game.friendly_manager.friendly[i].active)
                {
                    game.friendly_manager.friendly[i].Destroy(true);
                }
                else
                {
                    game.friendly_manager.friendly[i].respawn_timer = 2.0f;
                }
            }
            for (int i = 0; i < ammo_drones; i++)
            {
                item = game.item_manager.CreateItem(position, ItemType.AMMO_DRONE);
                game.item_manager.item[item].speed = Random.Range(2.0f, 4.0f);
                game.item_manager.item[item].direction = game.RandomUnitVector();
            }
            ammo_drones = 0;
            for (int i = 0; i < ammo_bombs; i++)
            {
                item = game.item_manager.CreateItem(position, ItemType.AMMO_BOMB);
                game.item_manager.item[item].speed = Random.Range(2.0f, 4.0f);
                game.item_manager.item[item].direction = game.RandomUnitVector();
            }
            ammo_bombs = 0;

            // Gold is left behind in the form of collectibles.
            DropGold();

            game.AddLevelGold();

            game.ScreenFlash(0.6f);
        }

        /// <summary>
        /// Turns the carried gold into pickups. It first tries a random number of medium drops,
        /// then a random number of small drops, then pays out the rest greedily as large, then
        /// medium, then small pieces. Example: with 2.5 × gold_medium and two medium attempts, two
        /// medium pieces drop and half a medium is left for the later loops. Any remainder below
        /// gold_small is discarded when gold is set to zero at the end.
        /// </summary>
        public void DropGold()
        {
            // The player drops gold as items upon destruction.

            if (game.scorched_mode) // In scorched mode, the gold is also added to the total.
            {
                game.total_gold += gold;
            }

            // Collectibles are left behind.
            int item = -1;
            int num_items = game.RandomByteRange(1, 4);
            for (int i = 0; i < num_items; i++)
            {
                // An attempt only drops a piece if enough gold remains, so a small purse can skip
                // every attempt.
                if (gold >= game.gold_medium)
                {
                    item = game.item_manager.CreateItem(position, ItemType.GOLD_MED);
                    game.item_manager.item[item].speed = Random.Range(1.0f, 3.0f);
                    game.item_manager.item[item].direction = game.RandomUnitVector();
                    gold -= game.gold_medium;
                }
            }
            num_items = game.RandomByteRange(2, 5);
            for (int i = 0; i < num_items; i++)
            {
                if (gold >= game.gold_small)
                {
                    item = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
                    game.item_manager.item[item].speed = Random.Range(1.0f, 4.0f);
                    game.item_manager.item[item].direction = game.RandomUnitVector();
                    gold -= game.gold_small;
                }
            }
            // The greedy payout runs from the largest piece down, so the leftover after each loop
            // is smaller than that piece.
            while (gold >= game.gold_large)
            {
                item = game.item_manager.CreateItem(position, ItemType.GOLD_LARGE);
                game.item_manager.item[item].speed = Random.Range(1.0f, 2.0f);
                game.item_manager.item[item].direction = game.RandomUnitVector();
                gold -= game.gold_large;
            }
            while (gold >= game.gold_medium)
            {
                item = game.item_manager.CreateItem(position, ItemType.GOLD_MED);
                game.item_manager.item[item].speed = Random.Range(1.0f, 3.0f);
                game.item_manager.item[item].direction = game.RandomUnitVector();
                gold -= game.gold_medium;
            }
            while (gold >= game.gold_small)
            {
                item = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
                game.item_manager.item[item].speed = Random.Range(1.0f, 4.0f);
                game.item_manager.item[item].direction = game.RandomUnitVector();
                gold -= game.gold_small;
            }
            gold = 0;
        }

        /// <summary>
        /// Exactly one of three things happens each frame: a respawn countdown, the spawn fade-in,
        /// or live play. Damage, input, the bomb and collisions are only processed in live play.
        /// </summary>
        public void Update()
        {
            // Update the player while alive.

            if (respawn_delay == 0)
            { // Alive player (but not respawning).
                if (alpha < 1)
                {
                    // Respawning player.
                    damage_timer = game.d_player_flash[game.difficulty];
                    // True only on the first fade-in frame, because alpha rises right after this
                    // block. That makes the drones for first_friend through last_friend be created
                    // once per spawn.
                    if (alpha == 0)
                    {
                        // Create friends.
                        UpdateColor();
                        for (int i = first_friend; i <= last_friend; i++)
                        {
                            game.friendly_manager.CreateFriendly(position, rotation, i);
                            game.friendly_manager.friendly[i].player = this;
                            game.friendly_manager.friendly[i].SetColor();
                        }
                    }
                    // Skipped on the first frame, so the effects begin from the second fade-in
                    // frame. Their spread grows with alpha.
                    if (alpha > 0)
                    {
                        // Respawning particle effects.
                        if (!spawn_sound)
                        {
                            game.audio.PlayCue((int)SoundEffect.player_spawn);
                            spawn_sound = true;
                        }
                        spawn_effects -= RGame.FRAMETIME_RATIO;
                        if (alternate)
                        {
                            game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color3, color0,
                                                                              -0.1f, 0.1f,
                                                                              (0.2f + Random.Range(2 * alpha, 2.5f * alpha)), 0.02f, 0.025f,
                                                                              6.0f, 7.0f, 1.0f);
                            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 1, 0.5f + 1.0f * alpha, 1.0f + 3.0f * alpha,
                                                                         color, color0, 0.15f, 0.25f, -0.002f, 1.2f, 1.5f, 1.0f);
                        }
                        else
                        {
                            game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, 1, 1.0f + 1.5f * alpha, 1.5f + 3.0f * alpha,
                                                                          Color.white, Color.white, 0.15f, 0.2f, -0.004f, 0.8f, 1.0f, 1.2f);
                        }
                        alternate = !alternate;
                    }
                    // The Min clamp lets alpha reach exactly 1. The check below then fires on just
                    // the one frame where the fade completes.
                    alpha = Mathf.Min(1.0f, alpha + (0.8f * RGame.FRAMETIME_ACTUAL));
                    if (alpha == 1)
                    {
                        // Finished respawning.
                        game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color2, color0, 0.05f, 0.08f, 2.2f, 0.04f, 0.045f, 2.0f, 2.5f, 1.2f);
                        game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color2, color0, -0.08f, -0.05f, 2.4f, 0.045f, 0.05f, 2.0f, 2.5f, 1.2f);

                        game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color0, color, 0.25f, 0.06f, 0.07f, 1.2f, 1.5f, 1.0f);
                        game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 20, 1.0f, 4.0f,
                                                                     color, color0, 0.25f, 0.35f, -0.003f, 1.0f, 1.5f, 1.0f);
                        game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, 20, 3.0f, 4.5f,
                                                                     Color.white, Color.white,
                                                                    0.2f, 0.25f, -0.003f, 0.4f, 0.5f, 1.5f);

                        game.particle_manager[6].CreateFlareExplosion(position, color, color2, 0.05f, 0.07f,
                                                                      Vector2.right * 1.5f + Vector2.up * 1.5f, 1.0f);

                        game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1, color3, color2, 1.5f, 0.03f, 0.04f, 2.5f, 3.0f, 1.2f);
                    }
                }
                else
                {
                    // Update the player for real...
                    damage_timer = Mathf.Max(0, damage_timer - RGame.FRAMETIME_ACTUAL);
                    if (damage_timer > 0)
                    {
                        damage_flash = true;
                    }
                    else
                    {
                        damage_flash = false;
                    }

                    // pulse advances by 0.05 per FRAMETIME_RATIO unit, so a full cycle takes about
                    // 2π / 0.05 ≈ 126 units.
                    pulse = (pulse + 0.05f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2);
                    pulse_out = 0.5f + (Mathf.Sin(pulse) * 0.5f);

                    // In background demo mode the aim-and-fire routine replaces input and the
                    // player motion step.
                    if (game.bg_demo)
                    {
                        FireAtEnemies(false);
                    }
                    else
                    {
                        ProcessInput();
                        UpdateMotionPlayer();
                    }

                    if (bomb_timer > 0)
                    {
                        BombExplode();
                    }

                    // Separation and border and blocker collisions run after the movement step, so
                    // they correct this frame's position.
                    AvoidPlayers();
                    CollideWithBorders();
                    CollideWithBlockers();

                    if (dash_active)
                    {
                        // The shared game.sound_electro counter lets only one dashing caller play
                        // the cue while the counter is above zero.
                        if (game.sound_electro < 1)
                        {
                            game.sound_electro++;
                            if (lightning_count > 0)
                            {
                                game.audio.PlayCuePitchedVolume((int)SoundEffect.player_electro, Random.Range(-0.2f, 0.2f), 1.0f);
                            }
                            else
                            {
                                game.audio.PlayCuePitchedVolume((int)SoundEffect.player_electro, Random.Range(-0.5f, -0.2f), 0.4f);
                            }
                        }
                        lightning_count = 0;
                    }

                    // A trail particle whose value grows with speed: 0.1 + 0.01 × speed, so a
                    // speed of 6 gives 0.16.
                    game.particle_manager[0].CreateSimpleExplosion(position, 1, game.C_ui_fg1, game.C_ui_bg2, 0.5f,
                                                                   -0.002f, -0.001f, 0.35f, 0.4f, 0.1f + 0.01f * speed);
                }
            }
            else
            {
                // Respawn countdown.
                respawn_delay = Mathf.Max(0, respawn_delay - RGame.FRAMETIME_ACTUAL);
                if (respawn_delay <= 0)
                {
                    // Respawn sets alpha to 0 and alive to true, so the following frames run the
                    // fade-in.
                    Respawn(RGame.ARENA_CENTER, player_num);
                }
            }
        }

        /// <summary>
        /// Searches every enemy through game.enemy_manager.sorter by squared distance, tracking the
        /// nearest enemy and the nearest unshielded enemy. With aim_only set, it just turns toward
        /// an unshielded enemy within 300 units, or toward the movement direction, and returns
        /// whether it found one. Otherwise it turns toward an unshielded enemy within 900 units,
        /// backs away from close threats, drifts toward the arena center, fires, and returns false.
        /// </summary>
        public bool FireAtEnemies(bool aim_only)
        {
            // Used in demo mode and bg in-game mode to turn towards the nearest enemy and fire.
            max_speed = max_normal_speed[1];

            bool fire_on_target = false;

            Vector2 closest_non_shield = Vector2.zero;
            Vector2 closest = Vector2.zero;
            float closest_non_shield_dist = 100000000;
            float closest_dist = closest_non_shield_dist;
            float this_dist;
            Vector2 this_diff = Vector2.zero;
            int i;
            for (i = 0; i < game.enemy_manager.num_enemies; i++)
            {
                this_diff = game.enemy_manager.enemy[game.enemy_manager.sorter[i]].position - position;
                this_dist = this_diff.SqrMagnitude();
                if (!game.enemy_manager.enemy[game.enemy_manager.sorter[i]].shield && (this_dist < closest_non_shield_dist))
                {
                    closest_non_shield = this_diff;
                    closest_non_shield_dist = this_dist;
                }
                if (this_dist < closest_dist)
                {
                    closest_dist = this_dist;
                    closest = this_diff;
                }

            }
            // Thresholds are squared: 90000 = 300² when only aiming, and 810000 = 900² otherwise.
            // If no unshielded enemy is that close, the nearest enemy of any kind stays in closest
            // for the avoidance steps below.
            if (closest_non_shield_dist <= (aim_only ? 90000 : 810000))
            {
                closest = closest_non_shield;
                closest_dist = closest_non_shield_dist;
                fire_on_target = true;
            }

            float target_angle;
            if (fire_on_target)
            {
                // Adding π faces the target. ProcessInput gets the same result by negating the
                // stick vector before calling VectorToAngle.
                target_angle = game.VectorToAngle(closest) + Mathf.PI;
                rotation = SmoothTurnTowardsRotation(0.45f, 0.15f, rotation, target_angle);
            }
            else
            {
                if (aim_only)
                {
                    target_angle = game.VectorToAngle(movement) + Mathf.PI;
                    rotation = SmoothTurnTowardsRotation(0.45f, 0.15f, rotation, target_angle);
                    return false;
                }
            }
            if (aim_only)
            {
                return true;
            }
            else
            {
                // Within 250 units of an enemy, the player backs off at 0.4 if the enemy is inside
                // 100 units, and at 0.15 otherwise.
                if (closest_dist < 250.0f * 250.0f)
                {
                    closest.Normalize();
                    if (closest_dist < 100.0f * 100.0f)
                    {
                        AddMotionSmooth(closest * -0.4f);
                    }
                    else
                    {
                        AddMotionSmooth(closest * -0.15f);
                    }

                    // closest now holds the vector to the center, while closest_dist still holds
                    // the enemy distance. The projectile scan below only replaces closest when a
                    // projectile is nearer than that distance.
                    closest = RGame.ARENA_CENTER - position;
                    float dist_to_centre = closest.magnitude;
                    if (dist_to_centre > 300.0f)
                    {
                        closest.Normalize();
                        AddMotionSmooth(closest * 0.2f);
                    }
                }
                else
                {
                    // With no enemy nearby, the pull toward the center gets stronger further out:
                    // 0.25 beyond 300 units, 0.175 beyond 200, 0.1 beyond 100, and nothing inside
                    // 100.
                    closest = RGame.ARENA_CENTER - position;
                    float dist_to_centre = closest.magnitude;
                    if (dist_to_centre > 100.0f)
                    {
                        closest.Normalize();
                        if (dist_to_centre > 300.0f)
                        {
                            AddMotionSmooth(closest * 0.25f);
                        }
                        else if (dist_to_centre > 200.0f)
                        {
                            AddMotionSmooth(closest * 0.175f);
                        }
                        else
                        {
                            AddMotionSmooth(closest * 0.1f);
                        }
                    }
                }

                for (i = 0; i < game.projectile_manager.num_enemy_projectiles; i++)
                {
                    this_diff = game.projectile_manager.projectile[game.projectile_manager.enemy_sorter[i]].position - position;
                    this_dist = this_diff.SqrMagnitude();
                    if (this_dist < closest_dist)
                    {
                        closest_dist = this_dist;
                        closest = this_diff;
                    }
                }

                // Anything left within 100 units of the player after the scan adds a 0.35 push
                // away from it.
                if (closest_dist < 100.0f * 100.0f)
                {
                    closest.Normalize();
                    AddMotionSmooth(closest * -0.35f);
                }

                // MaybeFire is called on every non-aim call, whether or not a target was found.
                // Its own refire timer sets the rate of fire.
                MaybeFire();

                // Motion here goes through UpdateMotionComplex with a fixed deceleration, not
                // through the UpdateMotionPlayer step used with input.
                deceleration = 0.07f;
                UpdateMotionComplex();
            }

            return false;
        }

        /// <summary>
        /// Also tells game to update its level gold through AddLevelGold.
        /// </summary>
        public void AddGold(int g)
        {
            // Player acquires gold.
            gold += g;
            game.AddLevelGold();
        }

        /// <summary>
        /// Returns false at full health, so the caller can tell that no point was added.
        /// </summary>
        public bool AddHealth()
        {
            // Player acquires hit point.
            if (health < max_health)
            {
                health++;
                // Healing also restarts the invulnerability timer.
                damage_timer = game.d_player_flash[game.difficulty]; // To stop accidental self-damage by healing.
                return true;
            }
            return false;
        }

        /// <summary>
        /// The Use and Add methods below return false when nothing changed, which is when the count
        /// is already zero or at its cap. On success they also set the matching HUD flash in game.
        /// </summary>
        public bool UseDrone()
        {
            // Player uses a drone.
            if (ammo_drones > 0)
            {
                ammo_drones--;
                game.flash_drone = 1.0f;
                return true;
            }
            return false;
        }

        public bool AddDrone()
        {
            // Player acquires a drone.
            if (ammo_drones < 99)
            {
                ammo_drones++;
                game.flash_drone = 1.0f;
                // Records the new drone count through AchieveMax after each pickup.
                game.achievements.AchieveMax((int)AchieveType.COUNT_MAX_DRONES, ammo_drones);
                return true;
            }
            return false;
        }

        public bool UseBomb()
        {
            // Player uses a bomb.
            if (ammo_bombs > 0)
            {
                ammo_bombs--;
                game.flash_bomb = 1.0f;
                return true;
            }
            return false;
        }

        public bool AddBomb()
        {
            // Player picks up a bomb.
            if (ammo_bombs < 10)
            {
                ammo_bombs++;
                game.flash_bomb = 1.0f;
                return true;
            }
            return false;
        }

        public bool UseKey()
        {
            // Player uses up a key.
            if (ammo_keys > 0)
            {
                ammo_keys--;
                game.flash_key = 1.0f;
                return true;
            }
            return false;
        }

        public bool AddKey()
        {
            // Player gets an extra key.
            if (ammo_keys < 10)
            {
                ammo_keys++;
                game.flash_key = 1.0f;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each pair of players is handled once, because only higher-numbered players are checked.
        /// Both players in a pair get equal and opposite pushes of 0.8 along the line between them.
        /// This depends on player_num matching the player's index in game.player_manager.player.
        /// </summary>
        public void AvoidPlayers()
        {
            // Player pushes away other players, if they are too close.

            Vector2 diff;
            for (int i = player_num + 1; i < PlayerManager.MAX_PLAYERS; i++)
            {
                if (game.player_manager.player[i].alive)
                {
                    diff = game.player_manager.player[i].position - position;
                    if (diff.SqrMagnitude() < PLAYER_RANGE_SQ)
                    {
                        diff.Normalize();
                        AddMotionSmooth(diff * -0.8f);
                        game.player_manager.player[i].AddMotionSmooth(diff * 0.8f);
                    }
                }
            }
        }

        /// <summary>
        /// The hue, saturation and brightness values are fixed, so every player gets the same
        /// four-color theme.
        /// </summary>
        public void UpdateColor()
        {
            // Set the color scheme.

            color0 = HSBColor.ConvertToColor(0.06f, 1.0f, 0.6f);
            color = HSBColor.ConvertToColor(0.1f, 0.95f, 0.8f);
            color2 = HSBColor.ConvertToColor(0.13f, 0.85f, 0.88f);
            color3 = HSBColor.ConvertToColor(0.15f, 0.65f, 0.96f);
        }

        /// <summary>
        /// Moves the player by its velocity scaled by FRAMETIME_RATIO. A NaN speed resets the
        /// velocity to zero so that it cannot spread into position. For example, a movement of (3,
        /// 4) gives speed 5 and direction (0.6, 0.8), and the velocity is then rebuilt unchanged
        /// from those two.
        /// </summary>
        public void UpdateMotionPlayer()
        {
            // Standard dynamics.

            speed = movement.magnitude;
            if (float.IsNaN(speed))
            {
                movement = Vector2.zero;
                speed = 0;
            }

            direction = movement;
            if (speed > 0)
            {
                direction.x = (movement.x / speed);
                direction.y = (movement.y / speed);
            }
            else
            {
                direction.x = 0;
                direction.y = 0;
            }

            movement.x = direction.x * speed;
            movement.y = direction.y * speed;

            position.x += movement.x * RGame.FRAMETIME_RATIO;
            position.y += movement.y * RGame.FRAMETIME_RATIO;
        }

        /// <summary>
        /// Returns true only when a hit actually took health. The player must be alive, not phased,
        /// past the damage timer, and fully faded in, and the last health point calls Destroy. A
        /// phased player instead shows the shield effect for projectile hits and returns false, as
        /// does any other case.
        /// </summary>
        public bool ApplyDamage(Vector2 pos, Vector2 dir, bool proj)
        {
            // Take damage...

            if (alive && !phased && (damage_timer <= 0))
            {
                if (alpha >= 1)
                {
                    // Any hit that takes health clears the game's no_damage flag.
                    game.no_damage = false;

                    game.flash_health = 1.0f;
                    game.bg_flash_yellow = 0.7f;

                    health--;
                    if (health <= 0)
                    {
                        Destroy();
                    }
                    else
                    {
                        game.audio.PlayCue((int)SoundEffect.player_damage);
                        game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1, color, color0, 0.8f,
                                                                       0.02f, 0.03f, 2.0f, 2.5f, 1.2f);

                        game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color2, color, 0.4f,
                                                                       0.02f, 0.025f, 0.8f, 1.0f, 1.0f);
                        game.particle_manager[0].CreateSimpleExplosion(position, 1, color0, color, 0.5f,
                                                                       0.025f, 0.03f, 1.0f, 1.2f, 1.0f);
                        game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, 10, 2.5f, 4.5f,
                                                                     Color.white, Color.white, 0.2f, 0.25f, -0.004f, 0.8f, 1.0f, 1.0f);
                        game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 10, 0.5f, 2.5f,
                                                                     color, color0, 0.25f, 0.35f, -0.002f, 0.8f, 1.1f, 0.9f);

                        game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color3, color2,
                                                                          0.08f, 0.12f, 0.2f, 0.1f, 0.12f, 1.5f, 2.0f, 0.8f);
                        game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color, color2,
                                                                          -0.12f, -0.08f, 0.25f, 0.14f, 0.16f, 1.5f, 2.0f, 0.8f);

                        game.camera.PlayShake(CameraShakeType.PLAYER_HIT, 1.5f, false);

                        // Starts the invulnerability window that blocks further hits until the
                        // timer runs out.
                        damage_timer = game.d_player_flash[game.difficulty];
                    }
                    return true;
                }
            }
            else if (phased && alive)
            {
                if (proj) // Reflect an enemy projectile.
                {
                    game.achievements.AchieveAdd((int)AchieveType.COUNT_SHIELD);

                    // Draws 8 streak particles instead of 15 when game.slow_frametime is set.
                    game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(pos, !game.slow_frametime ? (15) : 8, 3.0f, 5.0f,
                                                                   color2, color,
                                                                   -0.015f, -0.012f, Vector2.right * 0.35f + Vector2.up * 0.6f);

                    // The shared game.sound_player_shield counter stops more than one player from
                    // playing this cue while the counter is above zero.
                    if (game.sound_player_shield < 1)
                    {
                        game.audio.PlayCue((int)SoundEffect.player_shield_hit);

                        game.sound_player_shield++;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Moves the velocity toward move × max_speed by exponential smoothing. Example: with
        /// FRAMETIME_RATIO 1, move (1, 0), max_speed 6 and movement zero, the first frame gives 0.2
        /// × 6 = 1.2 and the next gives 0.8 × 1.2 + 1.2 = 2.16, approaching 6. A zero move vector
        /// slows the player down the same way.
        /// </summary>
        public void SetMoveSpeed(Vector2 move)
        {
            // Enforces a smooth transition towards a target velocity.
            quick_in = 0.2f * RGame.FRAMETIME_RATIO;
            quick_out = 1.0f - quick_in;

            // Dashing multiplies the speed by dash_modifier. For example, speed upgrade 1 with
            // push upgrade 2 gives 6.85 × 1.1 = 7.535.
            if ((upgrade_push > 0) && phased)
            {
                max_speed = max_normal_speed[upgrade_speed] * dash_modifier[upgrade_push];
            }
            else
            {
                max_speed = max_normal_speed[upgrade_speed];
            }

            movement = movement * quick_out + move * max_speed * quick_in;
        }

        public void SmoothTurnTowardsDirection(float cap, float accel, Vector2 dir)
        {
            // React smoothly towards a target direction.

            rotation = SmoothTurnTowardsRotation(cap, accel, rotation, game.VectorToAngle(dir) + Mathf.PI);
        }

        /// <summary>
        /// Takes a fraction accel of the angle difference from AngleDiff, clamped to ±cap per
        /// FRAMETIME_RATIO unit, and subtracts it from old_rot. For example, with accel 0.15, cap
        /// 0.45 and ratio 1, a difference of 1.0 turns 0.15, while a difference of 4.0 would give
        /// 0.6 and is clamped to 0.45. The C# remainder keeps the sign of its input, so the result
        /// lies strictly between −2π and 2π.
        /// </summary>
        public float SmoothTurnTowardsRotation(float cap, float accel, float old_rot, float rot)
        {
            // React smoothly towards a target angle of rotation.

            float this_diff = game.AngleDiff(rot, old_rot);

            this_diff = accel * this_diff * RGame.FRAMETIME_RATIO;
            if (this_diff < -cap * RGame.FRAMETIME_RATIO)
            {
                this_diff = -cap * RGame.FRAMETIME_RATIO;
            }
            else if (this_diff > cap * RGame.FRAMETIME_RATIO)
            {
                this_diff = cap * RGame.FRAMETIME_RATIO;
            }
            return (old_rot - this_diff) % (2 * Mathf.PI);
        }

        public void ProcessInput()
        {
            // At the level, process input from controller or keyboard.

            if (game.menu_selection > -1)
            {
                SetMoveSpeed(Vector2.zero);
                return;
                // Do nothing if the level has been completed.
            }

            // flip_controls swaps the sticks, so the left stick can aim while the right stick
            // moves.
            Vector2 move_dir = !game.input.flip_controls ? game.input.left_stick_aim : game.input.right_stick_aim;

            Vector2 fire_dir = Vector2.zero;
            not_firing = false;

            if (!game.input.flip_controls ? game.input.right_stick_on : game.input.left_stick_on)
            {
                // The stick vector is negated before conversion, and rotation faces the aim
                // direction without the + π used in FireAtEnemies.
                fire_dir = !game.input.flip_controls ? game.input.right_stick_aim : game.input.left_stick_aim;
                fire_dir.x = fire_dir.x * -1.0f;
                fire_dir.y = fire_dir.y * -1.0f;
                rotation = game.VectorToAngle(fire_dir);
            }
            else
            {
                not_firing = true;
            }

            SetMoveSpeed(move_dir);

            // Phasing blocks the player's own shots. Drones only fire through MaybeFire, so they
            // stop too.
            if (!not_firing && !phased)
            {
                MaybeFire();
            }

            // Cleared here, before MaybePhase can set it again, so it is only true on frames where
            // a dash is actually running.
            dash_active = false;
            if (game.input.button_on[(int)ButtonType.SHIELD])
            {
                // Shield button is down.
                MaybePhase();
            }
            else
            {
                // Shield button is released.
                if (phased)
                {
                    StopPhase();
                }
                else
                {
                    // The recharge is FRAMETIME_IDEAL × 0.3 × shield_refresh[upgrade_shield],
                    // raised by 1.25 on the lowest difficulty setting. AddPhasePower then scales
                    // it by FRAMETIME_RATIO and caps it at 1.
                    AddPhasePower(RGame.FRAMETIME_IDEAL * 0.3f * shield_refresh[upgrade_shield]
                                  * (game.difficulty <= 0 ? 1.25f : 1.0f));
                }
                // Resetting the timer lets the low-shield cue sound at once the next time the
                // player phases with low energy.
                phase_sound = 0;
            }

            // Cheat to get a bajillion gold.
            if (Input.GetKeyDown(KeyCode.Tab) && game.cheats)
            {
                AddGold(5000);
            }

            // Cheat to magnetise gold
            if (Input.GetKeyDown(KeyCode.X) && game.cheats)
            {
                for (int i = 0; i < ItemManager.MAX_ITEMS; i++)
                {
                    if (game.item_manager.item[i].alive && game.item_manager.item[i].type == ItemType.GOLD_SMALL)
                    {
                        game.item_manager.item[i].position = position;
                    }
                }
            }

            // button_touch is used here instead of button_on. The bomb can only be fired when
            // bomb_timer is zero or below, so holding the button cannot start a second bomb while
            // one is running.
            if (game.input.button_touch[(int)ButtonType.BOMB])
            {
                DetonateBomb();
            }

            if (game.input.button_touch[(int)ButtonType.PAUSE] || Input.GetKeyDown(KeyCode.Escape))
            {
                // Pausing only works while game.sub_state is 4.
                if (game.sub_state == 4)
                {
                    game.audio.PlayCue(AudioCues.MENU_SELECT);
                    game.paused = true;
                }
            }
        }

        /// <summary>
        /// Needs at least one bomb and no bomb already running. It takes one bomb, pins the blast
        /// to the current position and starts a one-unit bomb_timer, which Update then passes to
        /// BombExplode each frame.
        /// </summary>
        public void DetonateBomb()
        {
            // Fires a bomb to destroy nearby enemies, if bombs are available.

            if (ammo_bombs > 0 && (bomb_timer <= 0))
            {
                UseBomb();
                game.camera.PlayShake(CameraShakeType.BOMB, 1.0f, false);

                bomb_timer = 1.0f;
                bomb_effects = 0;
                bomb_pos = position;

                game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position, 1, color, color2, 3.0f,
                                                               0.01f, 0.015f, 4.0f, 5.0f, 1.2f);
                game.particle_manager[6].CreateFlareExplosion(position, color3, color2, 0.03f, 0.04f,
                                                              Vector2.right * 3.0f + Vector2.up * 2.5f, 3.0f);
                game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position, 30, 6.0f, 11.0f,
                                                               color, color3, -0.015f, -0.01f, Vector2.right * 0.35f + Vector2.up * 0.8f);
                game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(position, 50, 4.0f, 6.0f,
                                                               color, color2, -0.012f, -0.007f, Vector2.right * 0.4f + Vector2.up * 0.7f);
                game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateDotExplosion2(position, 25, 1.5f, 4.0f,
                                                             color, color2, 0.15f, 0.2f, -0.002f, 0.7f, 0.9f, 1f);
                game.particle_manager[0].CreateDotExplosion2(position, 15, 0.25f, 2.0f,
                                                             game.C_ui_bg2, game.C_ui_fg1, 0.3f, 0.35f, -0.001f, 0.7f, 0.9f, 1.0f);

                game.bg_flash_yellow = 0.5f;
                game.bg_flash_blue = 0.4f;
                game.ScreenFlash(0.2f);

                game.audio.PlayCue((int)SoundEffect.player_bomb_use);
                game.audio.PlayCuePitchedVolume((int)SoundEffect.player_bomb_use, -0.5f, 1.0f);
            }
        }

        /// <summary>
        /// Called by Update each frame while bomb_timer is above zero. The ring radius is
        /// bomb_range × (1.10 − bomb_timer): about 80 right after firing, where the timer is a
        /// little under 1, and 880 as the timer reaches 0. The last call can take the timer below
        /// zero, which makes that frame's ring slightly wider.
        /// </summary>
        public void BombExplode()
        {
            // Creates ship destroying explosions and particle effects for bombs.

            bomb_timer -= RGame.FRAMETIME_ACTUAL;
            bomb_effects -= RGame.FRAMETIME_ACTUAL;

            // The particle ring runs 0.05 × bomb_range inside the damage radius, so the visible
            // edge stays just inside the explosion.
            game.particle_manager[0].CreateDotExplosionOffset(bomb_pos, 5, 0.5f, 1.5f,
                                                              color0, color, 0.15f, 0.2f, -0.004f, 0.7f, 0.9f, 1f, bomb_range * (1.05f - bomb_timer));
            game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateDotExplosionOffset(bomb_pos, 5, 0.5f, 1.5f,
                                                              color, color2, 0.12f, 0.15f, -0.004f, 0.7f, 0.9f, 1f, bomb_range * (1.10f - bomb_timer));

            if (bomb_alternate)
            {
                game.CreateExplosion(bomb_pos, bomb_range * (1.10f - bomb_timer));
            }
            bomb_alternate = !bomb_alternate;
        }

        /// <summary>
        /// pow is a per-frame amount at the ideal frame rate, so it is scaled by FRAMETIME_RATIO
        /// before being added. The total is capped at 1.
        /// </summary>
        public void AddPhasePower(float pow)
        {
            // Increase phase energy.
            phase_energy = Mathf.Min(phase_energy + (pow * RGame.FRAMETIME_RATIO), 1.0f);
        }

        /// <summary>
        /// Starts phasing when the energy is above PHASE_INIT, or keeps it running and drains
        /// energy each frame. It returns true on the frame phasing starts and on each frame it
        /// continues. It returns false when phasing cannot start or when the energy runs out, in
        /// which case it also calls StopPhase.
        /// </summary>
        public bool MaybePhase()
        {
            // Activate or maintain phase energy.

            if (!phased)
            {
                // Player shield is not currently in use.
                if (phase_energy > PHASE_INIT)
                {
                    // There is enough phase energy to activate the player shield.

                    phased = true;
                    // The drain is PHASE_USE × FRAMETIME_ACTUAL × shield_use, times 0.8 on the
                    // lowest difficulty. At shield level 0 on normal difficulty, a full bar lasts
                    // 1 / 0.35 ≈ 2.9 units of FRAMETIME_ACTUAL. At level 2 it drains at 0.175 and
                    // lasts about 5.7.
                    phase_energy -= (PHASE_USE * RGame.FRAMETIME_ACTUAL * shield_use[upgrade_shield])
                                   * (game.difficulty <= 0 ? 0.8f : 1.0f);

                    game.particle_manager[(int)ParticleManagerType.RING].CreateSimpleExplosion(position, 1, color2, color, 0.65f, -0.01f,
                                                                   -0.015f, -2.0f, -1.5f, 0);
                    game.particle_manager[(int)ParticleManagerType.RING].CreateSimpleExplosion(position, 1, color, color2, 0.8f, -0.01f,
                                                                   -0.015f, -2.0f, -1.5f, 0);
                    game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color3, color2, 0.5f, 0.007f,
                                                                   0.01f, 1.5f, 1.8f, 0.8f);

                    // Make friendlies phase.
                    phase_refire = 0;
                    // Only active drones raise their shields. StopPhase lowers them with the same
                    // test.
                    for (int i = first_friend; i <= last_friend; i++)
                    {
                        if (game.friendly_manager.friendly[i].active)
                        {
                            game.friendly_manager.friendly[i].Shield();
                        }
                    }

                    game.audio.PlayCue((int)SoundEffect.player_shield_up);
                    return true;
                }
            }
            else
            {
                // Phase is maintained.
                phase_energy = Mathf.Max(0.0f, phase_energy -
                                        (PHASE_USE * RGame.FRAMETIME_ACTUAL * shield_use[upgrade_shield])
                                        * (game.difficulty <= 0 ? 0.8f : 1.0f));
                phase_sound -= RGame.FRAMETIME_ACTUAL;
                // Below half energy the warning cue repeats every 2.5 ideal frames. Its pitch is
                // energy × 0.6 and its volume is 0.5 − energy, so an energy of 0.2 gives pitch
                // 0.12 and volume 0.3.
                if ((phase_energy < 0.5f) && (phase_sound <= 0))
                {
                    phase_sound = RGame.FRAMETIME_IDEAL * 2.5f;
                    game.audio.PlayCuePitchedVolume((int)SoundEffect.shield_low, phase_energy * 0.6f, 0.5f - phase_energy);
                }

                if (upgrade_push > 0)
                {
                    // The dash configuration draws lightning and sets dash_active. The other
                    // configuration stuns enemies and clears enemy projectiles within push_dist
                    // and push_proj_dist.
                    if (shield_dash)
                    {
                        dash_active = true;
                        game.particle_manager[(int)ParticleManagerType.LIGHTNING].CreateStreakLightning(position, (1 + upgrade_push), direction, speed * 0.5f,
                                                                          color, color0, Random.Range(0.6f, 0.7f), Random.Range(0.7f, 1.0f),
                                                                          4.0f, 4.5f, 10.0f, 15.0f * upgrade_push);
                        game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateDotExplosionOffset(position, upgrade_push, 0.5f, 1.5f,
                                                                          color, color0, 0.1f, 0.12f, -0.003f, 2.0f, 2.5f, 0.9f, 30.0f);
                    }
                    else
                    {
                        if (phase_alternate)
                        {
                            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color0, color, Random.Range(0.5f, 0.6f),
                                                                          push_strength[upgrade_push] * 0.03f, push_strength[upgrade_push] * 0.04f,
                                                                          0.3f, 0.4f, 0.1f);
                        }
                        game.StunNearbyEnemies(position, push_dist[upgrade_push], push_strength[upgrade_push]);
                        game.projectile_manager.PlayerSplash(position, push_proj_dist[upgrade_push]);
                    }
                }
                phase_alternate = !phase_alternate;

                // Energy is floored at 0 above, so this is true exactly when the bar has emptied.
                if (phase_energy <= 0)
                {
                    StopPhase();
                    game.audio.PlayCuePitchedVolume((int)SoundEffect.shield_low, -0.3f, 1.0f);
                    game.audio.PlayCuePitchedVolume((int)SoundEffect.shield_low, 0.3f, 0.8f);
                }
                else
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Ends phasing for the player and for every active drone. It is called on release by
        /// ProcessInput, and by MaybePhase when energy runs out.
        /// </summary>
        public void StopPhase()
        {
            // Player phase shield deactivates.

            game.particle_manager[(int)ParticleManagerType.RING].CreateSimpleExplosion(position, 2, color2, color, 0.45f, 0.02f,
                                                           0.03f, 1.3f, 1.7f, 1.0f);
            game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 2, color3, color2, 0.5f, 0.012f,
                                                           0.02f, 1.3f, 1.5f, 1.0f);
            game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, (!game.slow_frametime ? 10 : 5), 2.5f, 3.0f,
                                                         Color.white, Color.white, 0.15f, 0.2f, -0.004f, 0.8f, 1.0f, 1.0f);

            phased = false;

            // Stop friend shields.
            for (int i = first_friend; i <= last_friend; i++)
            {
                if (game.friendly_manager.friendly[i].active)
                {
                    game.friendly_manager.friendly[i].ShieldOff();
                }
            }

            game.audio.PlayCue((int)SoundEffect.player_shield_down);
        }

        /// <summary>
        /// Fires only once the countdown in refire has passed zero. Each shot fans out three, four
        /// or five projectiles depending on upgrade_spread, and each active drone fires with the
        /// same settings. The countdown is then reset to 9 + spread − 2 × rapid, so spread 0 with
        /// rapid 0 fires about every 9 / 1.05 ≈ 8.6 ratio units, and spread 2 with rapid 2 about
        /// every 7 / 1.05 ≈ 6.7.
        /// </summary>
        public void MaybeFire()
        {
            // If the player is capable of firing once more, fire.

            refire -= 1.05f * RGame.FRAMETIME_RATIO;

            if (refire <= 0)
            {
                // Power picks the LASER variant. Homing replaces the VULCAN type with REFLEX or
                // HOMING depending on the weapon configuration.
                ProjectileType proj = (upgrade_power <= 0 ? ProjectileType.PLAYER_VULCAN :
                                                            ProjectileType.PLAYER_LASER);
                if (upgrade_homing > 0)
                {
                    if (weapon_reflect)
                    {
                        proj = (upgrade_power <= 0 ? ProjectileType.PLAYER_REFLEX :
                                                     ProjectileType.PLAYER_REFLEX_LASER);
                    }
                    else
                    {
                        proj = (upgrade_power <= 0 ? ProjectileType.PLAYER_HOMING :
                                                     ProjectileType.PLAYER_HOMING_LASER);
                    }
                }

                // aim_jitter is the random half-width of each shot's angle jitter in radians.
                // Example: rapid 1 and homing 1 give 0.015 + 0.01 + 0.03 = 0.055, then × 1.4 with
                // spread 2 = 0.077.
                float aim_jitter = 0.015f + upgrade_rapid * 0.01f + upgrade_homing * 0.03f;
                // Spread 2 fires five shots 0.15 radians apart, from +0.3 to −0.3, with the jitter
                // widened by 1.4.
                if (upgrade_spread == 2) // Player has Spread 2.
                {
                    aim_jitter *= 1.4f;
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.3f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.15f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.15f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.3f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                }
                else if (upgrade_spread == 1) // Player has Spread 1.
                {
                    aim_jitter *= 1.2f;
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.225f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.075f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.075f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.225f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                           upgrade_rapid, upgrade_homing, upgrade_power, this);
                }
                else // Player has no Spread upgrade.
                {
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.15f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                               upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + Random.Range(-aim_jitter, aim_jitter), proj,
                                                               upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.15f + Random.Range(-aim_jitter, aim_jitter), proj,
                                                               upgrade_rapid, upgrade_homing, upgrade_power, this);
                }

                // Have active friends fire as well.
                for (int i = first_friend; i <= last_friend; i++)
                {
                    if (game.friendly_manager.friendly[i].active)
                    {
                        game.friendly_manager.friendly[i].Fire(proj, aim_jitter, upgrade_rapid,
                                                               upgrade_homing, upgrade_power, upgrade_spread);
                    }
                }

                // Higher spread slows the rate of fire and higher rapid speeds it up. For example,
                // spread 1 with rapid 1 gives 9 + 1 − 2 = 8.
                refire = 9.0f + (upgrade_spread * 1.0f) - (upgrade_rapid * 2.0f);

                // Play a sound.
                if (upgrade_homing > 0)
                {
                    if (upgrade_power > 0)
                    {
                        game.audio.PlayCue((int)SoundEffect.player_fire_super_homing);
                    }
                    else
                    {
                        game.audio.PlayCue((int)SoundEffect.player_fire_homing);
                    }
                }
                else
                {
                    if (upgrade_power > 0)
                    {
                        game.audio.PlayCue((int)SoundEffect.player_fire_super);
                    }
                    else
                    {
                        game.audio.PlayCue((int)SoundEffect.player_fire_normal);
                    }
                }
            }
        }
    } // class Player
} // namespace Ralvelia
