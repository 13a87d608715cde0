/*
 * Moves saved progress between local and cloud Stats records and from a slot into the running game
 * and player. It also supplies the geometry, random, formatting and area-effect helpers that other
 * RGame code calls. InitializeGlobals builds the slot arrays, achievements and default options,
 * calls LoadFromDevice, and then applies the sound settings, while Initialize puts the state
 * machine, camera and difficulty at their starting values. Update commits the pending state,
 * computes the capped frame time that the timers here consume, and dispatches to a per-state
 * handler such as ScorchedMainUpdate. The player, enemy and blocker helpers walk the managers'
 * arrays by index and use each entry's alive flag to skip or rank it.
 */
using UnityEngine;

using System;

namespace Ralvelia {
    public partial class RGame {

        /// <summary>
        /// Copies one Stats record into another that already exists. The destination keeps its own
        /// arrays and only their elements are overwritten, so both records must hold arrays of at
        /// least UPGRADE_TOTAL entries, plus one entry per copied player. CopyToLocalSlot and
        /// CopyToCloudSlot only choose the direction.
        /// </summary>
        public void CopyToSlot(Stats s_to, Stats s_from) {

            s_to.new_game_plus = s_from.new_game_plus;
            s_to.difficulty = s_from.difficulty;
            s_to.level = s_from.level;

            s_to.total_gold = s_from.total_gold;
            s_to.upgrade_slots_unlocked = s_from.upgrade_slots_unlocked;

            //Unlockable Upgrades
            for(int i = 0; i < UPGRADE_TOTAL; i++) {
                // Indexing runs up to UPGRADE_TOTAL on both sides, so a shorter array in either
                // record throws IndexOutOfRangeException.
                s_to.upgrade_unlocks[i] = s_from.upgrade_unlocks[i];
            }

            // Only player index 0 is copied: the per-player scalars are stored one entry per
            // player, and upgrades in blocks of UPGRADE_TOTAL.
            for(int p = 0; p < 1; p++) {
                s_to.player_drones[p] = s_from.player_drones[p];
                s_to.player_bombs[p] = s_from.player_bombs[p];
                s_to.player_keys[p] = s_from.player_keys[p];
                s_to.player_reflex[p] = s_from.player_reflex[p];
                s_to.player_dash[p] = s_from.player_dash[p];
                for(int i = 0; i < UPGRADE_TOTAL; i++) {
                    // Player upgrades live in one flat array with UPGRADE_TOTAL entries per
                    // player, so player p's upgrade i sits at p*UPGRADE_TOTAL + i; with p = 0 that
                    // is simply 0 to UPGRADE_TOTAL-1.
                    s_to.player_upgrades[p*UPGRADE_TOTAL + i] = s_from.player_upgrades[p*UPGRADE_TOTAL + i];
                }
            }
        }

        /// <summary>
        /// Overwrites local slot s with the cloud record of the same index; s must be 0 to 4 given
        /// the five-entry arrays built in InitializeGlobals.
        /// </summary>
        public void CopyToLocalSlot(int s) {
            Stats s_to = slot[s];
            Stats s_from = cloud_slot[s];
            CopyToSlot(s_to, s_from);
        }

        /// <summary>
        /// The reverse direction: local slot s replaces the cloud record and is itself left
        /// unchanged.
        /// </summary>
        public void CopyToCloudSlot(int s) {
            Stats s_to = cloud_slot[s];
            Stats s_from = slot[s];
            CopyToSlot(s_to, s_from);
        }

        /// <summary>
        /// Applies a saved slot to the running game: global progress first, then player 0's ammo,
        /// flags and upgrade levels, and last a configuration refresh. Nothing is written back into
        /// the slot.
        /// </summary>
        public void LoadFromSlot(int s) {

            new_game_plus = slot[s].new_game_plus;
            difficulty = slot[s].difficulty;
            // The slot's level field feeds wave_num, so loading resumes at the stored wave.
            wave_num = slot[s].level;
            total_gold = slot[s].total_gold;
            upgrade_slots_unlocked = slot[s].upgrade_slots_unlocked;

            //Unlockable Upgrades
            for(int i = 0; i < UPGRADE_TOTAL; i++) {
                upgrade_unlocks[i] = slot[s].upgrade_unlocks[i];
            }

            //Player Stats
            for(int p = 0; p < 1; p++) {
                player_manager.player[p].ammo_drones = slot[s].player_drones[p];
                player_manager.player[p].ammo_bombs = slot[s].player_bombs[p];
                player_manager.player[p].ammo_keys = slot[s].player_keys[p];
                player_manager.player[p].weapon_reflect = slot[s].player_reflex[p];
                player_manager.player[p].shield_dash = slot[s].player_dash[p];

                // The fixed offsets 0 to 9 define the order of upgrades inside each player's
                // block. It is the same order GetUpgradeName uses, so changing an offset here
                // changes which stored value feeds which upgrade.
                player_manager.player[p].upgrade_health = slot[s].player_upgrades[p*UPGRADE_TOTAL + 0];
                player_manager.player[p].upgrade_speed = slot[s].player_upgrades[p*UPGRADE_TOTAL + 1];
                player_manager.player[p].upgrade_shield = slot[s].player_upgrades[p*UPGRADE_TOTAL + 2];
                player_manager.player[p].upgrade_push = slot[s].player_upgrades[p*UPGRADE_TOTAL + 3];
                player_manager.player[p].upgrade_rapid = slot[s].player_upgrades[p*UPGRADE_TOTAL + 4];
                player_manager.player[p].upgrade_power = slot[s].player_upgrades[p*UPGRADE_TOTAL + 5];
                player_manager.player[p].upgrade_spread = slot[s].player_upgrades[p*UPGRADE_TOTAL + 6];
                player_manager.player[p].upgrade_homing = slot[s].player_upgrades[p*UPGRADE_TOTAL + 7];
                player_manager.player[p].upgrade_stun = slot[s].player_upgrades[p*UPGRADE_TOTAL + 8];
                player_manager.player[p].upgrade_drones = slot[s].player_upgrades[p*UPGRADE_TOTAL + 9];
            }

            // Runs after every upgrade field is set, so the refresh sees the loaded values. The
            // shape read on the next line is taken after this call.
            player_manager.player[0].UpdatePlayerConfig(-1);
            player_config = player_manager.player[0].shape; //set target to revert to
		}

        /// <summary>
        /// Marks achievement id complete through GameServices, then shows a pause-layer pop-up with
        /// text s above screen center. Each pop-up takes the current achieve_timer as its
        /// anim_state3, and the timer is then raised by 4, while Update drains it by the frame
        /// time. Two achievements in the same moment therefore get 0 and 4.
        /// </summary>
        public void NewAchievement(string s, int id) {
            GameServices.SetAchievementComplete(id);
            int i = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(SCREEN_CENTER + Vector2.up * (TOP_OFFSET - 35f), 8100, UIElementType.ACHIEVEMENT_ADD, s);
            // A negative index skips the pop-up setup and the timer increase; the GameServices
            // call above has already run either way.
            if(i > -1) {
                ui_manager[(int)UILayerTypes.PAUSE].ui_element[i].flash = true;
                ui_manager[(int)UILayerTypes.PAUSE].ui_element[i].death_timer = 4.0f;
                ui_manager[(int)UILayerTypes.PAUSE].ui_element[i].anim_state3 = achieve_timer;
                achieve_timer += 4.0f;
            }
        }

        /// <summary>
        /// Builds the long-lived state: alternating flags, achievements, five local and five cloud
        /// Stats records and default options, then loads from the device. Order matters: the slots
        /// and defaults must exist before LoadFromDevice runs, and the checks after it read
        /// whatever values it left.
        /// </summary>
        public void InitializeGlobals() {
            // Twenty toggles for AlternatingBool, each seeded with a random value;
            // AlternatingBool(n) accepts n from 0 to 19 only.
            alternating = new bool[20];

            for(int i = 0; i < 20; i++) {
                alternating[i] = RandomBool();
            }

            achievements = new Achievements(this);
            slot = new Stats[5];
            cloud_slot = new Stats[5];

            for(int i = 0; i < 5; i++) {
                slot[i] = new Stats();
                cloud_slot[i] = new Stats();
            }

            //Default Options
            option_sfx = true;
            // Volume levels run 0 to 4 as GetSFXVolume and GetMusicVolume read them, so the
            // default of 3 shows as HI.
            option_volume_music = 3;
            option_volume_sfx = 3;

            LoadFromDevice();

            //Set a random ship shape
            player_config = UnityEngine.Random.Range(0, 4);

            //Determine whether this game has beaten the game
            if(achievements.achieve_value[(int)AchieveType.NEW_GAME_DONE] > 0L) {
                // Any positive value in the NEW_GAME_DONE counter enables new game plus; zero
                // leaves can_new_game_plus as it was.
                can_new_game_plus = true;
            }

            // Only a negative more_games_version sets more_games_new; zero or more leaves the flag
            // untouched.
            if(more_games_version < 0) {
                more_games_new = true;
            }

            // Runs after LoadFromDevice so the audio layer reflects the option values present
            // after loading rather than just the defaults above.
            ResetSound();

            // Cheat keys are active only while running inside the Unity editor.
            cheats = Application.isEditor;
            trial_mode = false;
            pause_hide = false;

            half_speed = false;
            dbl_control = false;

            pulse_out = 0.0f;
            pulse = 0.0f;

		}

        /// <summary>
        /// Pushes the two 0–4 volume options into the audio layer. Level 0 switches a channel off;
        /// any level also sets a multiplier. Effects get level*0.3+0.1, so 1 gives 0.4 and 4 gives
        /// 1.3. Music gets level*0.33, so 3 gives 0.99 and 4 gives 1.32.
        /// </summary>
        public void ResetSound() {
            game_manager.audio_layer_script.volume_fx = (option_volume_sfx <= 0 ? 0.0f : 1.0f); //Sound on or off
            game_manager.audio_layer_script.music_enabled = option_volume_music > 0;

            UnityAudioLayer.SOUND_VOLUME_MODIFIER = option_volume_sfx * 0.3f + 0.1f;
            UnityAudioLayer.MUSIC_VOLUME_MODIFIER = option_volume_music * 0.33f;

            // Volume levels are initialized by a different routine depending on whether gameplay
            // is active, and the music volume is set last in both cases.
            if(game_state != GameState.GS_GAMEPLAY) {
                audio.InitVolumeLevelsDemo();
            } else {
                audio.InitVolumeLevels();
            }

            audio.InitMusicVolume();
        }

        /// <summary>
        /// Maps the 0–4 effect volume level to a menu label; any other value gives "?".
        /// </summary>
        public string GetSFXVolume() {
            switch(option_volume_sfx) {
                case 0:
                    return "OFF";
                case 1:
                    return "LOW";
                case 2:
                    return "MED";
                case 3:
                    return "HI";
                case 4:
                    return "MAX";
            }
            return "?";
        }

        /// <summary>
        /// Same labels for the music level, with "?" for anything outside 0 to 4.
        /// </summary>
        public string GetMusicVolume() {
            switch(option_volume_music) {
                case 0:
                    return "OFF";
                case 1:
                    return "LOW";
                case 2:
                    return "MED";
                case 3:
                    return "HI";
                case 4:
                    return "MAX";
            }
            return "?";
        }

        /// <summary>
        /// Sum of total_gold and level_gold; neither field is changed here.
        /// </summary>
        public int GetActualGold() {
            return total_gold + level_gold;
        }

        /// <summary>
        /// Price of the next purchase for an upgrade index. An unlock level above 0 uses the
        /// second-tier table, otherwise the first, and either is multiplied by the difficulty
        /// factor. Example: upgrade_unlocks[slot] = 1, difficulty 2, d_upgrade_price[2] = 3 and
        /// upgrade2_prices[slot] = 50 give 150. The parameter hides the slot array field inside
        /// this method.
        /// </summary>
        public int GetNextUpgradePrice(int slot) {
            int i = upgrade_unlocks[slot];
            if(i > 0) {
                return (d_upgrade_price[difficulty]) * upgrade2_prices[slot];
            }

            return (d_upgrade_price[difficulty]) * upgrade1_prices[slot];
        }

        /// <summary>
        /// Arena-to-screen conversion: scale about the origin, then offset by camera.center. With
        /// scale 2 and center (100, 50), (10, 0) becomes (120, 50).
        /// </summary>
        public Vector2 PositionTransform(Vector2 pos) {
            return pos * camera.scale + camera.center;
        }

        /// <summary>
        /// Scales a length without the center offset, for sizes rather than positions.
        /// </summary>
        public float ScaleTransform(float scl) {
            return scl * camera.scale;
        }

        /// <summary>
        /// Vector version of the same scaling, again with no center offset.
        /// </summary>
        public Vector2 ScaleTransform(Vector2 scl) {
            return scl * camera.scale;
        }

        /// <summary>
        /// Only darkens: brightness below 1 scales red, green and blue, while 1 or more returns the
        /// color unchanged, and alpha is never touched. Example: (1, 0.5, 0.2) at 0.5 becomes (0.5,
        /// 0.25, 0.1).
        /// </summary>
        public Color AdjustBrightness(Color color, float brightness) {
            Color ret = color;
            if(brightness < 1.0f) {
                ret.r *= brightness;
                ret.g *= brightness;
                ret.b *= brightness;
            }
            return ret;
        }

        /// <summary>
        /// Linear map from one range to another; each pair takes its maximum before its minimum.
        /// Mapping 15 from [10, 20] to [0, 100] gives ratio 0.5 and result 50. Values outside the
        /// first range extrapolate rather than clamp, and equal first-range bounds make the float
        /// division produce infinity or NaN.
        /// </summary>
        public float MapRange(float range_1_max, float range_1_min, float value_1, float range_2_max, float range_2_min) {
            float range = range_1_max - range_1_min;
            float value_ratio = (value_1 - range_1_min) / range;
            return value_ratio * (range_2_max - range_2_min) + range_2_min;
        }

        /// <summary>
        /// Blends from a toward b: weight 0 returns a, weight 1 returns b, and a = 0, b = 8 with
        /// weight 0.25 gives 2. Weights outside 0–1 extrapolate.
        /// </summary>
        public float WeightedAverage(float a, float b, float b_weight) {
            return a * (1.0f - b_weight) + b * b_weight;
        }

        /// <summary>
        /// Unity's integer Random.Range excludes its maximum, so the result lies from min to max-1,
        /// and equal bounds return min.
        /// </summary>
        public byte RandomByteRange(byte min, byte max) {
            return (byte)UnityEngine.Random.Range(min, max);
        }

        /// <summary>
        /// A float in [0, 1] compared with 0.5, giving true about half the time.
        /// </summary>
        public bool RandomBool() {
            return UnityEngine.Random.Range(0.0f, 1.0f) < 0.5f;
        }

        /// <summary>
        /// Uniform point inside the arena shrunk by buffer on every side. Unlike
        /// GetGoodRandomPosition, there is no distance check against players.
        /// </summary>
        public Vector2 RandomArenaPosition(float buffer) {
            Vector2 pos = Vector2.zero;
            pos.x = UnityEngine.Random.Range(arena_left + buffer, arena_right - buffer);
            pos.y = UnityEngine.Random.Range(arena_top + buffer, arena_bottom - buffer);
            return pos;
        }

        /// <summary>
        /// Flips toggle n and returns the new value, so repeated calls with the same n alternate. n
        /// must be 0 to 19, matching the array built in InitializeGlobals.
        /// </summary>
        public bool AlternatingBool(int n) {
            alternating[n] = !alternating[n];
            return alternating[n];
        }

        /// <summary>
        /// Random angle up to DEGREES_360 passed through AngleToVector, so the result always has
        /// length 1.
        /// </summary>
        public Vector2 RandomUnitVector() {
            float angle = UnityEngine.Random.Range(0.0f, DEGREES_360);
            return AngleToVector(angle);
        }

        /// <summary>
        /// Angle 0 points to (0, -1), and angles increase toward +x. VectorToAngle gives the
        /// opposite angle, so its callers add π (or negate the vector) to invert this mapping.
        /// </summary>
        public Vector2 AngleToVector(float angle) {
            // Example: angle π/2 gives (1, 0) and angle π gives (0, 1), up to rounding.
            Vector2 ret = Vector2.zero;
            ret.x = Mathf.Sin(angle); //sin and cos are expensive calls at runtime, consider storing values for primary usages
            ret.y = -Mathf.Cos(angle);
            return ret;
        }

        /// <summary>
        /// Atan2(-x, y): (0, 1) gives 0 and (1, 0) gives -π/2. AngleToVector(π/2) = (1, 0), so the
        /// round trip returns -π/2, which is π/2 + π folded.
        /// </summary>
        public float VectorToAngle(Vector2 vec) {
            return Mathf.Atan2(-vec.x, vec.y);
        }

        /// <summary>
        /// Length of vec1 - vec2; swapping the arguments gives the same result.
        /// </summary>
        public float PointDistance(Vector2 vec1, Vector2 vec2) {
            Vector2 dif = Vector2.zero;
            dif.x = vec1.x - vec2.x;
            dif.y = vec1.y - vec2.y;
            return dif.magnitude;
        }

        /// <summary>
        /// Standard Atan2 angle of the vector from vec2 to vec1 with y negated, unlike
        /// AngleToVector's convention. vec1 = (1, 0) and vec2 = (0, 0) give 0, and vec1 = (0, -1)
        /// gives π/2.
        /// </summary>
        public float PointDirection(Vector2 vec1, Vector2 vec2) {
            Vector2 dif;
            dif.x = vec1.x - vec2.x;
            dif.y = vec1.y - vec2.y;
            return Mathf.Atan2(-dif.y, dif.x); //Because direction conventions are different
        }

        public float ClampAngle(float a1) {
            // The C# % operator keeps the sign of a1, so the result falls in (-360°, 360°) before
            // folding. Both tests use DEGREES_180, so the folded range is [-pi, pi].
            float ret = a1 % DEGREES_360;
            // Example: 3π/2 survives the remainder, exceeds π and becomes -π/2, while -5π/2
            // becomes -π/2 from the remainder alone.
            if(ret > DEGREES_180) {
                ret -= DEGREES_360;
            } else if(ret < -DEGREES_180) {
                ret += DEGREES_360;
            }
            return ret;
        }

        /// <summary>
        /// Signed shortest turn from a1 to a2 after folding both into [-π, π]. A raw difference
        /// smaller than π in size is returned directly; otherwise c1 moves one full turn toward c2.
        /// Example: 0.9π and -0.9π give raw -1.8π; since c1 &gt; c2, c1 becomes -1.1π and the
        /// result is +0.2π.
        /// </summary>
        public float AngleDiff(float a1, float a2) {
            float c1 = ClampAngle(a1);
            float c2 = ClampAngle(a2);
            float ret = c2 - c1;
            // A difference of exactly π takes the second path: c1 = 0 and c2 = π give -π.
            if(Mathf.Abs(ret) < DEGREES_180) {
                return ret;
            }

            if(c1 > c2) {
                c1 -= DEGREES_360;
            } else {
                c1 += DEGREES_360;
            }
            ret = c2 - c1;
            return ret;
        }


        /// <summary>
        /// Mirrors a position across the horizontal line through ARENA_CENTER, leaving x alone;
        /// with a center y of 100, y 130 becomes 70.
        /// </summary>
        public Vector2 FlipPosition(Vector2 pos) {
            Vector2 ret = pos;
            ret.y = ARENA_CENTER.y + (ARENA_CENTER.y - ret.y);
            return ret;
        }

        //Player Getter Helpers
        public void PushNearbyPlayers(Vector2 pos, float range1, float range2, float strength) {
            // Pushes each living player away from pos: full strength inside range1, a linear
            // falloff between range1 and range2, and nothing at range2 or beyond. With range1 10,
            // range2 30 and distance 20, the ratio is (30-20)/20 = 0.5. Equal ranges divide by
            // zero, and Mathf.Min clamps the infinite ratio to 1.
            for(int i = 0; i < player_manager.num_players; i++) {
                if(player_manager.player[i].alive) {
                    Vector2 dif = pos - player_manager.player[i].position;
                    float len = dif.magnitude;
                    if(len < range2) {
                        float ratio = Mathf.Min((range2 - len) / (range2 - range1), 1.0f);
                        // A player exactly at pos has a zero offset, which Normalize leaves at
                        // zero, so no push is applied.
                        dif.Normalize();
                        player_manager.player[i].AddMotion(dif * -ratio * strength);
                    }
                }
            }
        }

        /// <summary>
        /// Position of the nearest living player by squared distance. A dead player gets a large
        /// penalty added, so it loses to living players at ordinary distances. With every player
        /// dead, the nearest dead one is returned. Player 0 is the starting choice and the answer
        /// when there is only one player, and ties keep the lower index because the test is strict.
        /// </summary>
        public Vector2 ClosestPlayerPosition(Vector2 pos) {
            int index = 0;
            Vector2 dif = pos - player_manager.player[index].position;
            Vector2 temp;
            for(int i = 1; i < player_manager.num_players; i++) {
                temp = pos - player_manager.player[i].position;
                if(dif.SqrMagnitude() + (player_manager.player[index].alive ? 0 : 100000000.0f) > temp.SqrMagnitude() + (player_manager.player[i].alive ? 0 : 100000000.0f)) {
                    index = i;
                    dif = temp;
                }
            }

            return player_manager.player[index].position;
        }

        /// <summary>
        /// Same selection as ClosestPlayerPosition on plain distances with a smaller dead-player
        /// penalty. It returns the stored distance, which never includes the penalty, so even a
        /// dead winner yields a real distance.
        /// </summary>
        public float ClosestPlayerDistance(Vector2 pos) {
            int index = 0;
            Vector2 dif = pos - player_manager.player[index].position;
            Vector2 temp;
            float dist = dif.magnitude;
            float temp_dist;
            for(int i = 1; i < player_manager.num_players; i++) {
                temp = pos - player_manager.player[i].position;
                temp_dist = temp.magnitude;
                if(dist + (player_manager.player[index].alive ? 0 : 9999.0f) > temp_dist + (player_manager.player[i].alive ? 0 : 9999.0f)) {
                    index = i;
                    dist = temp_dist;
                    dif = temp;
                }
            }
            return dist;
        }

        /// <summary>
        /// Same search as ClosestPlayerPosition, returning the Player object itself.
        /// </summary>
        public Player ClosestPlayer(Vector2 pos) {
            int index = 0;
            Vector2 dif = pos - player_manager.player[index].position;
            Vector2 temp;
            for(int i = 1; i < player_manager.num_players; i++) {
                temp = pos - player_manager.player[i].position;
                if(dif.SqrMagnitude() + (player_manager.player[index].alive ? 0 : 100000000.0f) > temp.SqrMagnitude() + (player_manager.player[i].alive ? 0 : 100000000.0f)) {
                    dif = temp;
                    index = i;
                }
            }
            return player_manager.player[index];
        }

        /// <summary>
        /// Mirror of ClosestPlayer: the penalty is subtracted and the larger value wins, so dead
        /// players sink below living ones, and ties keep the lower index.
        /// </summary>
        public Player FurthestPlayer(Vector2 pos) {
            int index = 0;
            Vector2 dif = pos - player_manager.player[index].position;
            Vector2 temp;
            for(int i = 1; i < player_manager.num_players; i++) {
                temp = pos - player_manager.player[i].position;

                if(dif.SqrMagnitude() - (player_manager.player[index].alive ? 0 : 100000000.0f) < temp.SqrMagnitude() - (player_manager.player[i].alive ? 0 : 100000000.0f)) {
                    dif = temp;
                    index = i;
                }
            }
            return player_manager.player[index];
        }

        /// <summary>
        /// Hits every living enemy whose position passes OnScreen with a 100-unit buffer. Ordinary
        /// enemies are destroyed outright, while bosses take 6000 damage. Each boss's shield flag
        /// is cleared only for the ApplyDamage call and then restored, so the hit lands without
        /// changing its stored shield state. No achievement counter is touched here.
        /// </summary>
        public void CreateScreenExplosion() {
            for(int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                if(enemy_manager.enemy[i].alive && OnScreen(enemy_manager.enemy[i].position, 100.0f)) {
                    if(!enemy_manager.enemy[i].boss) {
                        enemy_manager.enemy[i].Destroy(false, false);
                    } else {
                        bool shield = enemy_manager.enemy[i].shield;
                        enemy_manager.enemy[i].shield = false;
                        enemy_manager.enemy[i].ApplyDamage(6000.0f, enemy_manager.enemy[i].position, Vector2.zero, OwnerType.PLAYER);
                        enemy_manager.enemy[i].shield = shield;
                    }
                }
            }
        }

        /// <summary>
        /// Tests whether v, widened by buffer, overlaps the view. The offset from camera.focus is
        /// scaled by scale_on_screen and compared with ±VIEW_WIDTH and ±VIEW_HEIGHT, while the
        /// buffer is scaled by camera.scale instead. With both scales 1 and VIEW_WIDTH 400, a point
        /// 450 right of focus fails with buffer 0 and passes with buffer 100.
        /// </summary>
        public bool OnScreen(Vector2 v, float buffer) {
            v.x = (camera.focus.x - v.x) * camera.scale_on_screen;
            v.y = (camera.focus.y - v.y) * camera.scale_on_screen;

            buffer *= camera.scale;

            if(v.x + buffer < -VIEW_WIDTH) {
                return false;
            } else if(v.x - buffer > VIEW_WIDTH) {
                return false;
            }

            if(v.y + buffer < -VIEW_HEIGHT) {
                return false;
            } else if(v.y - buffer > VIEW_HEIGHT) {
                return false;
            }

            return true;
        }

        public void CreateExplosion(Vector2 position, float range) {
            // An enemy is hit when its squared distance is below range² + size², not (range +
            // size)². With range 30 and size 40, the limit is √2500 = 50 rather than 70.
            float range_sq = range * range;
            float dist_sq;
            Vector2 offset = Vector2.zero;
            for(int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                if(enemy_manager.enemy[i].alive) {
                    offset = enemy_manager.enemy[i].position - position;
                    dist_sq = offset.SqrMagnitude();
                    // Non-boss enemies are destroyed and each adds a bomb kill. Bosses not yet
                    // dying take 150 damage with the shield bypassed as in CreateScreenExplosion,
                    // and count both bomb achievements only if that damage leaves them dying.
                    if(dist_sq < range_sq + enemy_manager.enemy[i].size * enemy_manager.enemy[i].size) {
                        if(!enemy_manager.enemy[i].boss) {
                            enemy_manager.enemy[i].Destroy(false, true);
                            achievements.AchieveAdd((int)AchieveType.COUNT_BOMB_KILLS);
                        } else if(!enemy_manager.enemy[i].dying)  { //Prevent multi kills
                            bool shield = enemy_manager.enemy[i].shield;
                            enemy_manager.enemy[i].shield = false;
                            enemy_manager.enemy[i].ApplyDamage(150.0f, enemy_manager.enemy[i].position, Vector2.zero, OwnerType.PLAYER);
                            enemy_manager.enemy[i].shield = shield;
                            if(enemy_manager.enemy[i].dying) {
                                achievements.AchieveAdd((int)AchieveType.COUNT_BOMB_KILLS);
                                achievements.AchieveAdd((int)AchieveType.BOSS_BOMB_KILL);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pushes living, non-stationary enemies within range directly away from position. Force
        /// falls linearly from full at the center to zero at the edge, so range 100 at distance 25
        /// gives a factor of 0.75. Large enemies get 30% of the strength and no refire change;
        /// others also gain 3 times the factor on refire, 2.25 in that example.
        /// </summary>
        public void StunNearbyEnemies(Vector2 position, float range, float strength) {
            float range_sq = range * range;
            Vector2 offset = Vector2.zero;
            float dist, dist_sq;
            for(int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                if(enemy_manager.enemy[i].alive && !enemy_manager.enemy[i].stationary) {
                    offset = enemy_manager.enemy[i].position - position;
                    dist_sq = offset.SqrMagnitude();

                    if(dist_sq < range_sq) {
                        dist = Mathf.Sqrt(dist_sq);
                        // An enemy exactly at position gets no direction instead of a division by
                        // zero, but its factor is 1, so a non-large enemy still gains 3 on refire.
                        offset = (dist > 0.0f ? offset / dist : Vector2.zero);
                        dist = (range - dist) / range;
                        enemy_manager.enemy[i].AddMotion(offset * (enemy_manager.enemy[i].large ? strength * 0.3f : strength) * dist);

                        if(!enemy_manager.enemy[i].large) { //Larger enemies already freeze on their own
                            enemy_manager.enemy[i].refire += dist * 3.0f;
                        }
                    }
                }
            }
        }

        public void OpenClosestDoor(Vector2 pos) {
            // Runs at most once while opened_door stays true; the flag is set before the search,
            // so a call that finds no laser blocker still uses up the chance.
            if(opened_door) return;

            opened_door = true;
            int index = -1;
            // The start value is a large sentinel, so any laser blocker nearer than it can be
            // picked, and ties keep the lower index.
            float closest_dist = 100000000.0f;
            float temp_len;
            Vector2 temp = Vector2.zero;
            for(int i = 0; i < blocker_manager.num_blockers; i++) {
                if(blocker_manager.blocker[i].type == BlockerType.LASER_CIRCLE || blocker_manager.blocker[i].type == BlockerType.LASER_BOX) {
                    temp = pos - blocker_manager.blocker[i].position;
                    temp_len = temp.magnitude;
                    if(temp_len < closest_dist) {
                        closest_dist = temp_len;
                        index = i;
                    }
                }
            }
            if(index != -1) {
                blocker_manager.blocker[index].Deactivate(false);
            }
        }

        /// <summary>
        /// Deactivates every LASER_CIRCLE and LASER_BOX blocker regardless of distance, without
        /// reading or setting opened_door.
        /// </summary>
        public void OpenAllDoors() {
            for(int i = 0; i < blocker_manager.num_blockers; i++) {
                if(blocker_manager.blocker[i].type == BlockerType.LASER_CIRCLE || blocker_manager.blocker[i].type == BlockerType.LASER_BOX) {
                    blocker_manager.blocker[i].Deactivate(false);
                }
            }
        }

        /// <summary>
        /// Builds the fixed scorched loadout for scorched_level 0 to 2. Bonuses and gold are
        /// zeroed, every unlockable upgrade is set to 2, all ten player upgrade levels are reset to
        /// 0, and then the chosen case sets wave, slot count, ship, ammo and upgrades. Any other
        /// level keeps the zeroed upgrades and leaves the wave, slots, ship and ammo as they were.
        /// </summary>
        public void LoadScorchedCustom() {
            s_bonus_collected = 0L;
            s_bonus_complete = 0L;
            s_bonus_health = 0L;
            s_bonus_difficulty = 0L;
            total_gold = 0;
            level_gold = 0;

            Player p = player_manager.player[0];

            //Unlockable Upgrades
            for(int i = 0; i < UPGRADE_TOTAL; i++) {
                // A value of 2 is above 0, so GetNextUpgradePrice uses the second-tier table for
                // every upgrade in this mode.
                upgrade_unlocks[i] = 2;
            }

            p.upgrade_drones = 0;
            p.upgrade_health = 0;
            p.upgrade_homing = 0;
            p.upgrade_power = 0;
            p.upgrade_push = 0;
            p.upgrade_rapid = 0;
            p.upgrade_shield = 0;
            p.upgrade_speed = 0;
            p.upgrade_spread = 0;
            p.upgrade_stun = 0;

            switch(scorched_level) {
                case 0: //RUTILE
                    wave_num = 16;
                    upgrade_slots_unlocked = 8;

                    ship_config = 1;
                    p.ammo_bombs = 0;
                    p.ammo_drones = 13;
                    p.ammo_keys = 0;

                    p.upgrade_health = 1;
                    p.upgrade_push = 1;
                    p.upgrade_homing = 1;
                    p.upgrade_spread = 1;
                    p.upgrade_speed = 1;
                    p.upgrade_rapid = 2;
                    p.upgrade_power = 1;

                    break;
                case 1: //GOSHENITE
                    wave_num = 26;
                    upgrade_slots_unlocked = 8;

                    ship_config = 0;
                    p.ammo_bombs = 0;
                    p.ammo_drones = 8;
                    p.ammo_keys = 2;

                    p.upgrade_speed = 1;
                    p.upgrade_shield = 1;
                    p.upgrade_push = 2;
                    p.upgrade_health = 1;
                    p.upgrade_rapid = 2;
                    p.upgrade_stun = 1;

                    break;
                case 2: //NARSAKITE
                    wave_num = 31;
                    upgrade_slots_unlocked = 12;

                    ship_config = 3;
                    p.ammo_bombs = 0;
                    p.ammo_drones = 13;
                    p.ammo_keys = 0;

                    p.upgrade_shield = 1;
                    p.upgrade_push = 2;
                    p.upgrade_shield = 1;
                    p.upgrade_health = 1;
                    p.upgrade_homing = 2;
                    p.upgrade_spread = 1;
                    p.upgrade_speed = 1;
                    p.upgrade_rapid = 1;
                    p.upgrade_power = 2;
                    p.upgrade_drones = 1;

                    break;
            }
            // Runs after the switch so the configuration sees the final ship and upgrade values.
            p.UpdatePlayerConfig(ship_config);
        }

        /// <summary>
        /// Upgrade names by index, in the same order as the player_upgrades offsets in
        /// LoadFromSlot. Indices 3 and 7 change name with player 0's shield_dash and weapon_reflect
        /// flags, and unknown indices give an empty string.
        /// </summary>
        public string GetUpgradeName(int u) {
            switch(u) {
                case 0:
                    return "EXTRA HEALTH";
                case 1:
                    return "SUPER SPEED";
                case 2:
                    return "SHIELD ENERGY";
                case 3:
                    return (player_manager.player[0].shield_dash ? "ELECTRO SHIELD" : "REPULSOR SHIELD");
                case 4:
                    return "RAPID FIRE";
                case 5:
                    return "POWER SHOTS";
                case 6:
                    return "SPREAD FIRE";
                case 7:
                    return (player_manager.player[0].weapon_reflect ? "REFLEX SHOTS" : "HOMING SHOTS");
                case 8:
                    return "STUN-PUSH";
                case 9:
                    return "EXTRA DRONES";
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses the same indices as GetUpgradeName but ignores those flags; unknown indices give an
        /// empty string.
        /// </summary>
        public string GetUpgradeDescription(int u) {
            switch(u) {
                case 0:
                    return "TAKE MORE HITS";
                case 1:
                    return "FAST MOVEMENT";
                case 2:
                    return "OPTIMIZED USAGE";
                case 3:
                    return "PUSHES ENEMIES";
                case 4:
                    return "FASTER FIRING";
                case 5:
                    return "MORE DAMAGE";
                case 6:
                    return "WIDER FIRING";
                case 7:
                    return "SEEKING SHOTS";
                case 8:
                    return "EXTRA POWERS";
                case 9:
                    return "SIMULTANEOUS DRONES";
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns a copy of SCREEN_CENTER built component by component.
        /// </summary>
        public Vector2 GetCenter() {
            Vector2 ret = Vector2.zero; //SCREEN_CENTER
            ret.x = SCREEN_CENTER.x;
            ret.y = SCREEN_CENTER.y;
            return ret;
        }

        /// <summary>
        /// Clamps pos per axis into the arena shrunk by buffer on each side; with arena_left 0 and
        /// buffer 10, an x of 3 becomes 10.
        /// </summary>
        public Vector2 CapToArena(Vector2 pos, float buffer) {
            Vector2 ret = pos;
            if(ret.x < arena_left + buffer) {
                ret.x = arena_left + buffer;
            } else if(ret.x > arena_right - buffer) {
                ret.x = arena_right - buffer;
            }
            if(ret.y < arena_top + buffer) {
                ret.y = arena_top + buffer;
            } else if(ret.y > arena_bottom - buffer) {
                ret.y = arena_bottom - buffer;
            }
            return ret;
        }

        /// <summary>
        /// Retries random points until ClosestPlayerDistance is at least range, recursing with
        /// range cut by 5% each time. After 20 retries the required gap is about 36% of the
        /// original. h pads the y axis and w pads the x axis.
        /// </summary>
        public Vector2 GetGoodRandomPosition(float h, float w, float range) {
            Vector2 ret = Vector2.zero;
            ret.x = UnityEngine.Random.Range(arena_left + w, arena_right - w);
            ret.y = UnityEngine.Random.Range(arena_top + h, arena_bottom - h);
            if(ClosestPlayerDistance(ret) < range) {
                return GetGoodRandomPosition(h, w, range * 0.95f);
            }
            return ret;
        }

        public string GetDifficultyName() {
            return GetDifficultyName(difficulty);
        }

        /// <summary>
        /// Only 0 and 1 have their own entries; every other value, negatives included, uses
        /// difficulty_string[2].
        /// </summary>
        public string GetDifficultyName(int diff) {
            switch(diff) {
                case 0:
                    return difficulty_string[0];
                case 1:
                    return difficulty_string[1];
                default:
                    return difficulty_string[2];
            }
        }

        /// <summary>
        /// Formats a score with comma-separated thousands after multiplying it by 10, so 12345
        /// displays as 123,450 and 0 as 0.
        /// </summary>
        public string ConvertToScore(long score) {
            string ret = string.Empty;
            score *= 10L;

            if(score >= 1000000000L) {
                // score - score % N is the value floored to a multiple of N, so the result is the leading
                // group. Lower groups are padded to three digits. Negative values fall through to
                // a plain ToString.
                ret += ((score - score % 1000000000L) / 1000000000L).ToString();
                ret += ",";
                // Example: 1,234,567,890 gives a leading 1, then (234,567,890 - 567,890) /
                // 1,000,000 = 234, then 567 and 890.
                ret += PadThousandString((score % 1000000000L - score % 1000000L) / 1000000L);
                ret += ",";
                ret += PadThousandString((score % 1000000L - score % 1000L) / 1000L);
                ret += ",";
                ret += PadThousandString((score % 1000L));

                return ret;
            } else if(score >= 1000000L) {
                ret += ((score - score % 1000000L) / 1000000L).ToString();
                ret += ",";
                ret += PadThousandString((score % 1000000L - score % 1000L) / 1000L);
                ret += ",";
                ret += PadThousandString((score % 1000L));

                return ret;
            } else if(score >= 1000L) {
                ret += ((score - score % 1000L) / 1000L).ToString();
                ret += ",";
                ret += PadThousandString((score % 1000L));

                return ret;
            }
            return score.ToString();
        }

        /// <summary>
        /// Same grouping as ConvertToScore without the factor of 10, so 12345 becomes 12,345 and
        /// 1000005 becomes 1,000,005.
        /// </summary>
        public string ConvertToScore2(long score) {
            string ret = string.Empty;

            if(score >= 1000000000L) {
                ret += ((score - score % 1000000000L) / 1000000000L).ToString();
                ret += ",";
                ret += PadThousandString((score % 1000000000L - score % 1000000L) / 1000000L);
                ret += ",";
                ret += PadThousandString((score % 1000000L - score % 1000L) / 1000L);
                ret += ",";
                ret += PadThousandString((score % 1000L));

                return ret;
            } else if(score >= 1000000L) {
                ret += ((score - score % 1000000L) / 1000000L).ToString();
                ret += ",";
                ret += PadThousandString((score % 1000000L - score % 1000L) / 1000L);
                ret += ",";
                ret += PadThousandString((score % 1000L));

                return ret;
            } else if(score >= 1000L) {
                ret += ((score - score % 1000L) / 1000L).ToString();
                ret += ",";
                ret += PadThousandString((score % 1000L));

                return ret;
            }

            return score.ToString();
        }

        /// <summary>
        /// Left-pads a 0–999 group to three digits: 5 gives 005 and 45 gives 045, while 100 or more
        /// is returned as is.
        /// </summary>
        public string PadThousandString(long i) {
            if(i >= 100L) {
                return i.ToString();
            } else if(i >= 10L) {
                return "0" + i.ToString();
            }
            return "00" + i.ToString();
        }

        /// <summary>
        /// Returns false without reading any state.
        /// </summary>
        public bool GameCenterActive() {
            return false;
        }

        /// <summary>
        /// Allocates three zeroed entries in each scorched counter, matching the three scorched
        /// levels handled in LoadScorchedCustom; calling it again discards earlier values.
        /// </summary>
        public void InitScorched() {
            scorched_times_played = new int[3];
            scorched_best_gold = new long[3];
            scorched_total_gold = new long[3];
            for(int i = 0; i < 3; i++) {
                scorched_times_played[i] = 0;
                scorched_best_gold[i] = 0L;
                scorched_total_gold[i] = 0L;
            }
        }

        public void Initialize() {
            // Both the current and next state are set, so the first Update commits GS_MORE_GAMES
            // rather than switching elsewhere.
            game_state = next_game_state = GameState.GS_MORE_GAMES;

            state_timer = 0.0f;
            sub_state = 0;

            // Corners built from the arena bounds: x from left and right, y from top and bottom.
            Vector2 top_left = Vector2.right * arena_left + Vector2.up * arena_top;
            Vector2 bot_right = Vector2.right * arena_right + Vector2.up * arena_bottom;

            camera.InitializeCamera(SCREEN_CENTER, SCREEN_CENTER, top_left, bot_right, SCREEN_CENTER, 1.0f);
            camera.focus = ARENA_CENTER;

            hard_mode = false;
            wave_num = 1;
            difficulty = 1;

            AdjustBGColor(-1);
            MoreGames.DownloadGameList(4);
            StartGameServices();
        }

        /// <summary>
        /// Commits the state chosen during the previous call, then computes frame timing, updates
        /// input and music, and dispatches to the current state's handler. A handler that sets
        /// next_game_state only takes effect on the next call, so the rest of this call, including
        /// the mouse lock check, still uses the old state.
        /// </summary>
        public void Update() {
            game_state = next_game_state;
            // Mathf.Min caps the step at FRAMETIME_MINIMUM, so a long stall counts as at most that
            // long. slow_frametime compares the capped value, and FRAMETIME_RATIO is 1.0 when the
            // step equals FRAMETIME_IDEAL.
            FRAMETIME_ACTUAL = Mathf.Min(FRAMETIME_MINIMUM, Time.deltaTime);
            if(FRAMETIME_ACTUAL > FRAMETIME_TOO_SLOW) {
                slow_frametime = true;
            } else {
                slow_frametime = false;
            }

            FRAMETIME_RATIO = FRAMETIME_ACTUAL / FRAMETIME_IDEAL;

            // Drains the achievement pop-up stagger that NewAchievement builds up, stopping at
            // zero.
            achieve_timer = Mathf.Max(0.0f, achieve_timer - FRAMETIME_ACTUAL);

            input.Update();

			UpdateMusicTrack();

            // The more-games list and news checks run only outside gameplay.
            if(game_state != GameState.GS_GAMEPLAY) {
                MoreGames.CheckWWW(false);
                MoreGames.CheckNewsWWW();
            }
            switch(game_state) {
                case GameState.GS_OPTIONS:
                    OptionsUpdate();
                    break;
                case GameState.GS_MORE_GAMES:
                    MoreGamesUpdate();
                    break;
                case GameState.GS_ACHIEVEMENTS:
                    AchievementsUpdate();
                    break;
                case GameState.GS_SCORCHED_MAIN:
                    ScorchedMainUpdate();
                    break;
                case GameState.GS_SCORCHED_LEVEL:
                    ScorchedLevelUpdate();
                    break;
                case GameState.GS_MAIN_MENU:
                    MainMenuUpdate();
                    break;
                case GameState.GS_GAMEPLAY:
                    GameplayUpdate();
                    break;
                case GameState.GS_ENDING:
                    EndingUpdate();
                    break;
                default:
                    break;
            }
            if(game_state == GameState.GS_GAMEPLAY) {
                // While paused or in gameplay sub-state 8, music fades by 3 per second to a floor
                // of 0.3 and the mouse is released. Other gameplay calls lock the mouse, and every
                // other state unlocks it.
                if(paused || sub_state == 8) {
                    music_volume = Mathf.Max(0.3f, music_volume - FRAMETIME_ACTUAL * 3.0f);
                    mouse_locked = false;
                } else {
                    mouse_locked = true;
                }
            } else {
                mouse_locked = false;
            }

            // Reset to -1 after the state handlers have run.
            mouse_menu_selection = -1;

            //Cheats
            if(Application.isEditor) {
                // Editor-only keys: C steps the background color by 2 modulo 8, S saves a
                // screenshot named from the time since level load, and H damages player 0.
                if(Input.GetKeyDown(KeyCode.C)) {
                    AdjustBGColor((bg_color + 2) % 8);
                }
                if(Input.GetKeyDown(KeyCode.S)) {
                    Application.CaptureScreenshot("screenshots/ss_" + Time.timeSinceLevelLoad.ToString() + ".png", 1);
                }
                if(Input.GetKeyDown(KeyCode.H)) {
                    player_manager.player[0].ApplyDamage(SCREEN_CENTER, Vector2.zero, true);
                }
            }
        }
        /// <summary>
        /// Scorched menu with three sub-states. 0 starts its music, creates the menu element and
        /// moves to 1. 1 waits for a select on a valid choice, where 0 to 2 start that scorched
        /// level and 10 goes back. 2 returns to the main menu. Mouse selection runs only in
        /// sub-state 1, while MenuUpdate runs in every sub-state.
        /// </summary>
        public void ScorchedMainUpdate() {
            if(sub_state == 1) {
                MouseSelectUpdate();
            }

            Vector2 pos = SCREEN_CENTER;
            state_timer += FRAMETIME_ACTUAL;
            switch(sub_state) {
                case 0:
                    GameServices.UpdateTrialModeFrame();
                    PlayMusicTrack(5);
                    menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH1, UIElementType.SCORCHED_MAIN);
                    sub_state = 1;
                    break;

                case 1:
                    // A menu_selection of -1 means nothing is chosen, so the press is ignored;
                    // values other than 0, 1, 2 and 10 fall through the switch and are ignored
                    // too.
                    if(input.PushedSelect(10) && menu_selection > -1) {
                        switch(menu_selection) {
                            case 0:
                            case 1:
                            case 2:
                                // The menu index becomes the scorched level directly, feeding the
                                // switch in LoadScorchedCustom.
                                scorched_level = menu_selection;
                                scorched_mode = true;
                                new_game_plus = false;
                                next_game_state = GameState.GS_SCORCHED_LEVEL;
                                sub_state = 0;
                                state_timer = 0.0f;
                                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                                audio.PlayCue(AudioCues.MENU_SELECT);
                            break;
                            case 10: //Back
                                FlashMenu();
                                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                                sub_state = 2;
                                state_timer = 0.0f;
                                audio.PlayCue(AudioCues.MENU_SELECT);
                            break;
                        }
                    }

                    break;
                case 2:
                    // state_timer was zeroed on the way in and grows before this switch, so the
                    // move happens on the first call after entering sub-state 2 that adds a
                    // positive frame time.
                    if(state_timer > 0.0f) {
                        next_game_state = GameState.GS_MAIN_MENU;
                        sub_state = 0;
                        state_timer = 0.0f;
                        menu_selection = -1;
                    }
                    break;
            }

            MenuUpdate();

        }
    }
}
