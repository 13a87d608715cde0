/*
 * Runs the gameplay loop, an automatic demo mode, wave rules and the pause-time shop for a partial
 * RGame class. GameplayUpdate runs once per frame: while unpaused it moves through a `sub_state`
 * machine (setup, level loading, play, level end or death, ending) and then updates every manager,
 * and while paused it hands the frame to ShopMenu or PauseMenu. Wave helpers such as SecretWave,
 * BossWave and GetBonusExit read the shared `wave_num`, and their answers decide which UI is built
 * and which level comes next. The shop keeps its own `pause_state` and `menu_state` machine, and
 * every purchase checks gold before AddTotalGold takes the price and the player or the
 * `upgrade_unlocks` table changes. Many fields are shared between these paths, among them
 * `total_gold`, `upgrade_slots_unlocked`, `scorched_mode`, `new_game_plus` and `difficulty`.
 */
using UnityEngine;
using System;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Plays the game by itself for the demo. Spawners are added only while fewer exist than a
		/// cap, enemy types are picked by `demo_enemy_level` band, and the player gains a power
		/// level whenever damaged or after the timer passes 30 seconds.
		/// </summary>
		public void DemoGameplay()
		{
			float f;
			
			// The cap uses integer division, so it grows by one every five player levels. For
			// example `demo_player_level` 7 gives 2 + 7/5 = 3, and a spawner is added only while
			// fewer than 3 exist.
			if(enemy_manager.NumSpawners() < 2 + demo_player_level/5) {
				// Each band covers five enemy levels, and each one pairs two types with a fixed
				// chance. Levels 0 to 4 give swarm or leaper at even odds.
				if(demo_enemy_level < 5) {
					if(UnityEngine.Random.Range(0.0f, 1.0f) < 0.5f) {
						SpawnNextEnemy(EnemyType.SWARM);
					}
					else {
						SpawnNextEnemy(EnemyType.LEAPER);
					}
				}
				else if (demo_enemy_level < 10) {
					if(UnityEngine.Random.Range(0.0f, 1.0f) < 0.3f) {
						SpawnNextEnemy(EnemyType.ROCKET);
					}
					else {
						SpawnNextEnemy(EnemyType.SWARM);
					}
				}
				else if (demo_enemy_level < 15) {
					if(UnityEngine.Random.Range(0.0f, 1.0f) < 0.3f) {
						SpawnNextEnemy(EnemyType.ROCKET);
					}
					else {
						SpawnNextEnemy(EnemyType.LEAPER);
					}
				}
				else if (demo_enemy_level < 20) {
					if(UnityEngine.Random.Range(0.0f, 1.0f) < 0.3f) {
						SpawnNextEnemy(EnemyType.MINISPIN);
					}
					else {
						SpawnNextEnemy(EnemyType.LEAPER);
					}
				}
				else if (demo_enemy_level < 25) {
					if(UnityEngine.Random.Range(0.0f, 1.0f) < 0.4f) {
						SpawnNextEnemy(EnemyType.MINISPIN);
					}
					else {
						SpawnNextEnemy(EnemyType.SWARM);
					}
				}
				else if (demo_enemy_level < 30) {
					if(UnityEngine.Random.Range(0.0f, 1.0f) < 0.5f) {
						SpawnNextEnemy(EnemyType.MINISPIN);
					}
					else {
						SpawnNextEnemy(EnemyType.ROCKET);
					}
				}
				else {
					// From level 30 on, a single roll is split into four equal quarters, so each
					// type has a 25% chance.
					f = UnityEngine.Random.Range(0.0f,1.0f);
					if(f < 0.25f) {
						SpawnNextEnemy(EnemyType.ROCKET);
					}
					else if (f < 0.5f) {
						SpawnNextEnemy(EnemyType.LEAPER);
					}
					else if (f < 0.75f) {
						SpawnNextEnemy(EnemyType.SWARM);
					}
					else {
						SpawnNextEnemy(EnemyType.MINISPIN);
					}
				}
				// `demo_enemy_level` goes up even when SpawnNextEnemy placed nothing because a
				// spawner was already too close.
				enemy_manager.SortEnemies();
				demo_enemy_level++;
			}
			item_manager.DestroyType(ItemType.GOLD_SMALL,-1);
			wave_timer += FRAMETIME_ACTUAL;
			
			Player p = player_manager.player[0];
			// Drones are refilled to 10 every frame, so the demo never runs out.
			p.ammo_drones = 10;
			// Any damage counts as the trigger for a level-up. Health is restored at once, and the
			// bomb, when it comes, is added and set off in the same frame.
			if(p.health < p.max_health) {
				p.health = p.max_health;
				demo_player_level++;
				SetPlayerPower(p);
				if(UnityEngine.Random.Range(0.0f,1.0f) < 0.25f) { // randomly add a bomb to the player
					p.AddBomb();
					p.DetonateBomb();
				}
				// A random negative start means the next timed upgrade comes 30 to 45 seconds
				// later instead of at a fixed beat.
				wave_timer = UnityEngine.Random.Range(-15f,0.0f);
			}
			else if(wave_timer > 30.0f) { // time based upgrade for if the player just isn't very good
				demo_player_level++;
				SetPlayerPower(p);
				wave_timer = UnityEngine.Random.Range(-15f,0.0f);
				if(UnityEngine.Random.Range(0.0f,1.0f) < 0.125f) { // randomly add a bomb to the player
					p.AddBomb();
					p.DetonateBomb();
				}
			}
		}
		
		/// <summary>
		/// Picks one of ten spawn points at random. The integer Random.Range excludes its upper
		/// bound, so the index is 0 to 9 and `spawn_pos` needs at least ten entries. If a spawner
		/// already sits within 100 units of that point, this call adds nothing.
		/// </summary>
		public void SpawnNextEnemy(EnemyType et)
		{
			int spawn = UnityEngine.Random.Range(0,10);
			if(!enemy_manager.SpawnerInRange(spawn_pos[spawn],100.0f)) {
				enemy_manager.CreateEnemySpawner(spawn_pos[spawn],0.0f,et);
			}
		}
		
		/// <summary>
		/// Rebuilds the demo upgrades from scratch by walking every level below
		/// `demo_player_level`, so later steps overwrite earlier values of the same upgrade. For
		/// example, spread is set to 1 at step 1 and to 2 at step 7. Level 5 runs steps 0 to 4,
		/// which gives spread 1, power 1, stun 1 and drones 1.
		/// </summary>
		public void SetPlayerPower(Player p)
		{
			// Any level above 9 is stored as 10, so the loop never runs past step 9.
			if(demo_player_level > 9) demo_player_level = 10;
			
			for(int j = 0; j < demo_player_level; j++){
				switch(j){
					case 1: p.upgrade_spread = 1; break;
					case 2: p.upgrade_power = 1; break;
					case 3: p.upgrade_stun = 1; break;
					// Max health is recomputed whenever `upgrade_drones` changes.
					case 4: p.upgrade_drones = 1; p.UpdateMaxHealth(); break;
					case 5: p.upgrade_homing = 2; break;
					case 6: p.upgrade_rapid = 2; break;
					case 7: p.upgrade_spread = 2; break;
					case 8: p.upgrade_stun = 2; break;
					case 9: p.upgrade_drones = 2; p.UpdateMaxHealth(); break;
					case 10: p.upgrade_power = 2; break;
				}
			}
		}
		
		/// <summary>
		/// Draws two particle lines across the 1280-unit width, sloping from height 730 to 750.
		/// Each uses a different colour pair, and the alpha is scaled by `ending_fade`, so they
		/// fade along with it.
		/// </summary>
		public void FireLine()
		{
			Vector2 v1, v2;
			
			v1 = Vector2.up * 730f;
			v2 = Vector2.up * 750f + Vector2.right * 1280f;
			particle_manager[0].CreateParticlesVerticalLine(v1,v2,2,0.5f,1.0f,0.4f,0.7f,0.03f,-0.0004f, C_ui_bg2, C_ui_bg1, 0.25f*ending_fade);
			particle_manager[0].CreateParticlesVerticalLine(v1,v2,2,0.5f,1.5f,0.2f,0.4f,0.03f,-0.0004f, C_ui_fg1, C_ui_bg2, 0.25f*ending_fade);
		}
		
		/// <summary>
		/// Clears the play field. `ui` decides whether the three UI layers are emptied too, and
		/// every entity and particle manager is always emptied. `all` also wipes progress: all
		/// upgrade unlocks, slot count and gold.
		/// </summary>
		public void ResetGameplay(bool all, bool ui)
		{
			int j;
			
			if(ui) {
				ui_manager[(int)UILayerTypes.BACK].DestroyAll();
				ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
				ui_manager[(int)UILayerTypes.PAUSE].DestroyAll(); // not clearing this breaks the misc menu
			}
			
			player_manager.DestroyAll();
			enemy_manager.DestroyAll();
			projectile_manager.DestroyAll();
			item_manager.DestroyAll();
			friendly_manager.DestroyAll();
			
			for(j = 0; j < particle_manager.Length; j++) {
				particle_manager[j].DestroyAll();
			}
			
			if(all) {
				upgrade_slots_unlocked = 0;
				for(j = 0; j < UPGRADE_TOTAL; j++){
					upgrade_unlocks[j] = 0;
				}
				// After the wipe, only the first three slots start unlocked, at level 1.
				upgrade_unlocks[0] = 1; // health
				upgrade_unlocks[1] = 1; // speed
				upgrade_unlocks[2] = 1; // shield
				total_gold = 0;
			}
		}
		
		/// <summary>
		/// A value of -1 means no element. The paused branch of GameplayUpdate checks `ui_timer`
		/// &gt; -1 before using it as an index.
		/// </summary>
		public void ResetUI()
		{
			ui_gold = -1;
			ui_timer =  -1;
		}
		
		/// <summary>
		/// Runs one frame of play. `sub_state` 0 (new game) and 1 (reload) both lead to 2, then 3
		/// loads the level and 4 is live play. From 4, exiting leads to 5 and death leads to 6. 5
		/// goes back to 3 for the next level, to 7 for the ending or to 8, and 6 goes to 8, the
		/// death menu.
		/// </summary>
		public void GameplayUpdate()
		{
			int temp_difficulty;
			int note_id = -1; // the id of the ui note
			Vector2 center = SCREEN_CENTER;
			
			if(!paused) {
				MouseSelectUpdate();
				state_timer += FRAMETIME_ACTUAL;
				switch(sub_state){
					case 0: // just entering gameplay for a new game, need to do basically everything
						audio.InitVolumeLevels();
						fade_fill = 1.1f;
						total_gold = 0;
						sub_state = 2;
						player_manager.InitializePlayerData();
						// New game plus starts with every upgrade unlocked at level 2.
						if(new_game_plus) {
							for(int j = 0; j < UPGRADE_TOTAL; j++) {
								upgrade_unlocks[j] = 2;
							}
						}
						// Scorched mode neither loads a save nor adds starting gold, so
						// `total_gold` stays at the 0 set above.
						if(!scorched_mode) {
							if(load_data) {
								LoadFromSlot(save_slot);
							}
							else {
								total_gold = starting_gold;
							}
						}
						break;
					case 4: // after dialog
						wave_timer += FRAMETIME_ACTUAL;
						// On bonus and scorched levels, the countdown element made in state 3 is
						// unpaused after one second. Once its `anim_state` reaches zero, it fades
						// out, the players are forced out and `bonus_exit` makes level end use
						// GetBonusExit.
						if(SecretWave() && wave_timer > 1.0f) {
							ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].paused = false;
							if(ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].anim_state <= 0.0f) {
								ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].FadeAndDie();
								player_manager.ForceExit();
								bonus_exit = true;
							}
						}
						// The boss health bar is created once, four seconds in, and only while a
						// boss is active and no BOSS_HEALTH element exists yet.
						if(BossWave() && wave_timer > 4.0f && boss_active == true && ui_manager[(int)UILayerTypes.FRONT].TypeExists(UIElementType.BOSS_HEALTH) == false) {
							ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.up*(TOP_OFFSET - 5),UIManager.SORT_MEDIUM3,UIElementType.BOSS_HEALTH);
						}
						// `play_time` collects the level's length in whole seconds, with the
						// fraction dropped.
						if(player_manager.PlayersExited()) {
							state_timer = 0.0f;
							sub_state = 5;
							play_time += (int)wave_timer;
						}
						// This is checked after the exit test, so if both happen in one frame the
						// state ends as 6.
						if(player_manager.Killed()) {
							state_timer = 0.0f;
							sub_state = 6;
							play_time += (int)wave_timer;
						}
						break;
					// Reloads the saved slot after a full reset, keeping the difficulty that is
					// currently selected.
					case 1:
						ResetGameplay(true,true);
						fade_fill = 1.1f;
						if(!scorched_mode) {
							// The current difficulty is held here and restored after LoadFromSlot,
							// so loading does not replace it.
							temp_difficulty = difficulty;
							LoadFromSlot(save_slot);
							difficulty = temp_difficulty;
						}
						else {
							total_gold = 0;
						}
						sub_state = 2;
						break;
					case 2: // loading done, now set up the pause menu
						pause_state = 0;
						sub_state = 3;
						fade_fill = 1.1f;
						break;
					// Sets up each level: resets the level flags, counters, camera and cells,
					// spawns the level, then builds the level title, the bonus timer and the gold
					// HUD.
					case 3:	// new level loading
						if(scorched_mode) {
							LoadScorchedCustom();
						}
						// Effects are reduced whenever more than one player is in the game.
						if(player_manager.num_players > 1) reduced_effects = true;
						else reduced_effects = false;
						AdjustBGColor(-1);
						fade_fill = 1.1f;
						boss_active = false;
						opened_door = false;
						first_trigger = false;
						level_gold = 0;
						ResetWaveCounters();
						wave_timer = 0.0f;
						camera.ResetScale();
						cell_manager.ResetCells();
						
						spawn_manager.SpawnLevel();
						
						if(scorched_mode) {
							note_id = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.up*(TOP_OFFSET - 145),UIManager.SORT_HIGH1,UIElementType.MEDIUM_TEXT, GetScorchedLevelName(scorched_level));
							ui_manager[(int)UILayerTypes.FRONT].ui_element[note_id].death_timer = 4.0f;
						}
						else {
							note_id = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center,UIManager.SORT_HIGH1,UIElementType.MEDIUM_TEXT, "LEVEL " + wave_num.ToString());
							// The element is only touched when creation returned a real index,
							// since -1 cannot index `ui_element`.
							if(note_id > -1) {
								// Bonus waves are numbered from 41, so wave 41 shows as "BONUS 1".
								if(SecretWave()) ui_manager[(int)UILayerTypes.FRONT].ui_element[note_id].display_string = "BONUS " + (wave_num - 40).ToString();
								ui_manager[(int)UILayerTypes.FRONT].ui_element[note_id].death_timer = 4.0f;
							}
						}
						if(SecretWave()) {
							ui_timer = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.up*(TOP_OFFSET-25),UIManager.SORT_HIGH2,UIElementType.BONUS_TIMER);
							if(scorched_mode) {
								ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].anim_state = SCORCHED_TIME;
							}
							else {
								// The bonus countdown is 30 seconds, or 25 at difficulty 2 and
								// above, minus 5 in new game plus. For example, difficulty 2 in
								// new game plus gives 20. It stays paused until state 4 releases
								// it.
								ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].anim_state = difficulty >= 2 ? 25f : 30f;
								ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].anim_state -= new_game_plus ? 5f : 0f; // five seconds less in NG+
							}
							ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].paused = true;
						}
						
						ui_gold = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.up*(TOP_OFFSET - 50) - Vector2.right*(SIDE_OFFSET - 110),UIManager.SORT_HIGH1,UIElementType.ITEM_HUD);
						// The power-up notice appears only when the slot count changed this level
						// or points remain unspent, and at least one slot exists.
						if(UpgradeSlotUpdate() || UnusedPoints()) {
							if(upgrade_slots_unlocked > 0) {
								note_id = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.up*150.0f,UIManager.SORT_HIGH1,UIElementType.UNLOCK_MESSAGE, "POWER UP!",  upgrade_slots_unlocked.ToString() + " UPGRADE POINT" + (upgrade_slots_unlocked > 1 ? "S" : string.Empty));
								ui_manager[(int)UILayerTypes.FRONT].ui_element[note_id].death_timer = 4.0f;
							}
						}
						UpdatePlayerHealth();
						ResetCameraData();
						sub_state = 4;
						wave_timer = 0.0f;
						bonus_exit = false;
						// `need_to_save` is set by level end on main waves, so a save happens here
						// when the next main level loads and never at the start of a bonus level.
						if(!SecretWave() && need_to_save == true) {
							can_continue = true;
							StoreToSlot(save_slot);
							SaveToDevice();
							need_to_save = false;
						}
						// In scorched mode the shop opens before play starts.
						if(scorched_mode) {
							paused = true;
							show_shop = true;
						}
						break;
					// The screen fades over the half second after the first second. At
					// `state_timer` 1.25, `fade_fill` is (1.25 - 1) × 2 = 0.5.
					case 5: // level end
						if(state_timer >= 1.0f) {
							fade_fill = (state_timer - 1.0f)*2.0f;
						}
						if(state_timer >= 1.5f) {
							bool next_game = false;
							if(!scorched_mode) {
								if(!SecretWave()) {
									WaveDoneAchievements();
								}
								else {
									// Bonus waves are logged as 0 upward, so wave 41 is entry 0.
									achievements.AchieveVariety((int)AchieveType.LEVEL_V_SECRET,wave_num - 41);
								}
								// The final wave leads to the ending. Otherwise a bonus exit jumps
								// through GetBonusExit, and any other exit moves one wave on.
								if(FinalWave()) {
									next_game = true;
								}
								else if(bonus_exit) {
									wave_num = GetBonusExit(wave_num);
								}
								else {
									wave_num++;
								}
								need_to_save = true;
							}
							state_timer = 0.0f;
							projectile_manager.DestroyAll();
							enemy_manager.DestroyAll();
							item_manager.DestroyAll();
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							ui_manager[(int)UILayerTypes.BACK].DestroyAll();
							// Scorched score: the base is gold + kills + health bonus, and the
							// difficulty bonus is the base × difficulty. For example, gold 100,
							// kills 20, health 30 and difficulty 2 give 150 + 300 = 450 as the new
							// `total_gold`.
							if(scorched_mode) {
								s_bonus_collected = total_gold;
								s_bonus_complete = level_kills;
								s_bonus_health = player_manager.player[0].GetHealthBonus();
								s_bonus_difficulty = s_bonus_collected + s_bonus_complete + s_bonus_health;
								s_bonus_difficulty *= difficulty;
								total_gold = (int)(s_bonus_collected + s_bonus_complete + s_bonus_health + s_bonus_difficulty);
								
								ScorchedLevelDone();
								sub_state = 8;
							}
							else if(GameServices.IsTrialMode() && wave_num > 5) {
								next_game_state = GameState.GS_MAIN_MENU;
								sub_state = 0;
								can_continue = true;
								StoreToSlot(save_slot);
								SaveToDevice();
								ReturnToMenu();
								need_to_save = false;
								note_id = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.up*18.0f,UIManager.SORT_HIGH2,UIElementType.MEDIUM_TEXT, "5 LEVEL LIMIT");
								ui_manager[(int)UILayerTypes.FRONT].ui_element[note_id].death_timer = 5.0f;
							}
							else if(next_game) {
								sub_state = 7;
							}
							else {
								sub_state = 3;
							}
						}
						break;
					// Hands off to the ending state, records the run-complete achievement for the
					// current mode and saves.
					case 7: // ending time
						ScreenFlash(0.5f);
						next_game_state = GameState.GS_ENDING;
						sub_state = 0;
						state_timer = 0.0f;
						if(new_game_plus) {
							achievements.AchieveAdd((int)AchieveType.NEW_GAME_PLUS_DONE);
						}
						else {
							achievements.AchieveAdd((int)AchieveType.NEW_GAME_DONE);
						}
						SaveToDevice();
						bg_demo = true;
						bg_sub_state = 0;
						break;
					// Waits two seconds after death before clearing the UI and opening the death
					// menu.
					case 6: // death
						if(state_timer >= 2.0f) {
							ResetUI();
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							ui_manager[(int)UILayerTypes.BACK].DestroyAll();
							center = SCREEN_CENTER;
							pause_state = 0;
							// A scorched death gives no health bonus, and its difficulty bonus is
							// based on gold alone. For example, gold 100, kills 20 and difficulty
							// 1 give 100 + 20 + 0 + 100 = 220.
							if(scorched_mode) {
								s_bonus_collected = total_gold;
								s_bonus_complete = level_kills;
								s_bonus_health = 0;
								s_bonus_difficulty = s_bonus_collected;
								s_bonus_difficulty *= difficulty;
								total_gold = (int)(s_bonus_collected + s_bonus_complete + s_bonus_health + s_bonus_difficulty);
								ScorchedLevelDone();
							}
							sub_state = 8;
						}
						break;
					case 8: // new death menu stuff
						DeathMenu();
						break;
				}
				
				// The managers update after the state logic, on every unpaused frame, whatever the
				// state.
				ResetSoundCounts();
				player_manager.Update();
				friendly_manager.Update();
				enemy_manager.Update();
				projectile_manager.Update();
				item_manager.Update();
				BlockerUpdate();
				
				ui_manager[(int)UILayerTypes.BACK].Update(true);
				ui_manager[(int)UILayerTypes.FRONT].Update(true);
				ui_manager[(int)UILayerTypes.PAUSE].Update(true);
				for(int j = 0; j < particle_manager.Length; j++) {
					particle_manager[j].Update();
				}
				camera.Update();
				BackgroundUpdate();
			}
			else {	// paused
				// While paused on a bonus wave, the countdown is held so the pause does not use up
				// bonus time.
				if(wave_num > 40 && ui_timer > -1) {
					ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].paused = true;
				}
				if(show_shop == true) {
					ShopMenu();
				}
				else {
					PauseMenu();
				}
				FlashUpdate();
				// While paused, the fade shrinks by twice the frame time and is clamped to 0..1. A
				// leftover 1.1 therefore counts as 1 and clears in about half a second.
				fade_fill = Mathf.Max(0.0f,Mathf.Min(1.0f,fade_fill - FRAMETIME_ACTUAL*2.0f));
			}
			// Sorting runs on paused and unpaused frames alike.
			projectile_manager.SortProjectiles();
			enemy_manager.SortEnemies();
		}
		
		/// <summary>
		/// Records a scorched run: keeps the best gold (a tie also replaces it), adds to lifetime
		/// gold and counts plays. The next level is unlocked with a notice only while
		/// `scorched_unlocked` is below 2, so this path never sets it above 2. For example,
		/// finishing level 0 with 0 unlocked sets it to 1.
		/// </summary>
		public void ScorchedLevelDone()
		{
			scorched_best_gold[scorched_level] = scorched_best_gold[scorched_level] <= total_gold ? total_gold : scorched_best_gold[scorched_level];
			scorched_total_gold[scorched_level] += total_gold;
			scorched_times_played[scorched_level]++;
			
			if(scorched_unlocked < scorched_level+1 && scorched_unlocked < 2) {
				scorched_unlocked = scorched_level+1;
				int id = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(SCREEN_CENTER + Vector2.up*70.0f,8001,UIElementType.UNLOCK_MESSAGE, "LEVEL UNLOCKED!", GetScorchedLevelName(scorched_level+1));
				ui_manager[(int)UILayerTypes.PAUSE].ui_element[id].death_timer = 5.0f;
			}
			
			flash_gold = 1.5f;
			UpdateAllLeaderboards();
		}
		
		public void ResetWaveCounters()
		{
			no_damage = true;
			level_kills = 0;
		}
		
		/// <summary>
		/// Records stats for a main wave at level end, before `wave_num` moves on. For the
		/// difficulty-2 variety, wave 1 is logged as entry 0.
		/// </summary>
		public void WaveDoneAchievements()
		{
			//increment stat - waves cleared
			achievements.AchieveAdd((int)AchieveType.LEVEL_TOTAL);
			if(no_damage == true) {
				achievements.AchieveAdd((int)AchieveType.LEVEL_NO_DAMAGE);
			}
			if(ClearedLevel()) {
				achievements.AchieveAdd((int)AchieveType.LEVEL_CLEARED);
			}
			achievements.AchieveMax((int)AchieveType.LEVEL_MAX_KILLS,level_kills);
			achievements.AchieveMin((int)AchieveType.LEVEL_MIN_KILLS,level_kills);
			achievements.AchieveVariety((int)AchieveType.LEVEL_V_SHIP_CONFIG,player_config);
			if(difficulty == 2) {
				achievements.AchieveVariety((int)AchieveType.LEVEL_V_VOLCANIC,wave_num - 1);
			}
		}
		
		/// <summary>
		/// A level counts as cleared only when both items and enemies report cleared.
		/// </summary>
		public bool ClearedLevel()
		{
			bool cleared = true;
			
			if(item_manager.Cleared() == false) {
				cleared = false;
			}
			if(enemy_manager.Cleared() == false) {
				cleared = false;
			}
			
			return cleared;
		}
		
		/// <summary>
		/// Sets the upgrade slot count from the wave number. Main waves grow from 0 at wave 1 to 15
		/// at waves 36 to 40, and new game plus gives 16 plus one per ten waves. Above wave 40 and
		/// in scorched mode the count is left as it is. Returns true only outside scorched mode and
		/// only when the count changed. For example, wave 12 gives 8, and wave 25 in new game plus
		/// gives 18.
		/// </summary>
		public bool UpgradeSlotUpdate()
		{
			int old = upgrade_slots_unlocked;
			if(scorched_mode == true) {
				//did this because scorched mode uses the upgrade slots the player gets from the main game
			}
			else if(new_game_plus == true) {
				if(wave_num < 11) {
					upgrade_slots_unlocked = 0+16; 	//NG+ waves 01 to 10
				}
				else if(wave_num < 21) {
					upgrade_slots_unlocked = 1+16; 	//NG+ waves 11 to 20
				}
				else if(wave_num < 31) {
					upgrade_slots_unlocked = 2+16; 	//NG+ waves 21 to 30
				}
				else if(wave_num < 41) {
					upgrade_slots_unlocked = 3+16; 	//NG+ waves 31 to 40
				}
			}
			else {
				if(wave_num < 2) {
					upgrade_slots_unlocked = 0; 	//wave 01
				}
				else if(wave_num < 3) {
					upgrade_slots_unlocked = 0+1; 	//wave 02
				}
				else if(wave_num < 4) {
					upgrade_slots_unlocked = 0+2; 	//wave 03
				}
				else if(wave_num < 5) {
					upgrade_slots_unlocked = 0+3; 	//wave 04
				}
				else if(wave_num < 6) {
					upgrade_slots_unlocked = 0+4; 	//wave 05
				}
				else if(wave_num < 7) {
					upgrade_slots_unlocked = 0+5; 	//wave 06
				}
				else if(wave_num < 9) {
					upgrade_slots_unlocked = 0+6; 	//waves 07-08
				}
				else if(wave_num < 11) {
					upgrade_slots_unlocked = 0+7; 	//waves 09-10
				}
				else if(wave_num < 13) {
					upgrade_slots_unlocked = 0+8; 	//waves 11-12
				}
				else if(wave_num < 15) {
					upgrade_slots_unlocked = 0+9; 	//waves 13-14
				}
				else if(wave_num < 18) {
					upgrade_slots_unlocked = 0+10;	//waves 15-17
				}
				else if(wave_num < 21) {
					upgrade_slots_unlocked = 0+11; 	//waves 18-20
				}
				else if(wave_num < 26) {
					upgrade_slots_unlocked = 0+12; 	//waves 21-25
				}
				else if(wave_num < 31) {
					upgrade_slots_unlocked = 0+13; 	//waves 26-30
				}
				else if(wave_num < 36) {
					upgrade_slots_unlocked = 0+14; 	//waves 31-35
				}
				else if(wave_num < 41) {
					upgrade_slots_unlocked = 0+15; 	//waves 36-40
				}
			}
			
			if(scorched_mode == false) {
				if(upgrade_slots_unlocked != old) {
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// The player centre is reset first, so the camera focus takes the fresh value.
		/// </summary>
		public void ResetCameraData()
		{
			player_manager.ResetCenter();
			camera.focus = player_manager.GetCenter();
		}
		
		/// <summary>
		/// Links main waves to bonus waves 41 to 48 and back. For example, 3 goes to 41 and 41
		/// comes back to 4. Waves 27 to 33 all lead to 46, which always returns to 28. A wave with
		/// no entry just moves one on.
		/// </summary>
		public int GetBonusExit(int wave)
		{
			switch(wave){
				default: return wave + 1;
				case 3: return 41;
				case 9: return 42;
				case 13: return 43;
				case 17: return 44;
				case 22: return 45;
				case 27: return 46;
				case 28: return 46;
				case 29: return 46;
				case 30: return 46;
				case 31: return 46;
				case 32: return 46;
				case 33: return 46;
				case 34: return 47;
				case 35: return 47;
				case 36: return 47;
				case 37: return 48;
				case 38: return 48;
				case 39: return 48;
				case 40: return 48;
				case 41: return 4;
				case 42: return 10;
				case 43: return 14;
				case 44: return 18;
				case 45: return 23;
				case 46: return 28;
				case 47: return 35;
				case 48: return 38;
			}
		}
		
		/// <summary>
		/// Boss waves plus waves 49 and 50 count as zoomed out.
		/// </summary>
		public bool ZoomedOut()
		{
			if(BossWave() || wave_num == 49 || wave_num == 50)	{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Every tenth main wave, from 10 to 40, is a boss wave.
		/// </summary>
		public bool BossWave()
		{
			if(wave_num == 10 || wave_num == 20 || wave_num == 30 || wave_num == 40) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// In new game plus every wave counts. Otherwise only waves 31 to 40 and waves above 46
		/// count.
		/// </summary>
		public bool DogfightWave()
		{
			if(new_game_plus || (wave_num > 30 && (wave_num < 41 || wave_num > 46))) {
				return true;
			}
			return false;
		}
		
		public bool FinalWave()
		{
			if(wave_num == 40) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Every scorched level counts as a bonus wave, so scorched play uses the same countdown
		/// and exit flow as waves above 40.
		/// </summary>
		public bool SecretWave()
		{
			if(wave_num > 40 || scorched_mode == true) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Only laser blockers are checked each frame, through MaybeDie. Other blocker types are
		/// left alone here.
		/// </summary>
		public void BlockerUpdate()
		{
			for(int j = 0; j < BlockerManager.MAX_BLOCKERS; j++) {
				if(blocker_manager.blocker[j].alive == true) {
					switch(blocker_manager.blocker[j].type) {
						case BlockerType.LASER_BOX:
						case BlockerType.LASER_CIRCLE: blocker_manager.blocker[j].MaybeDie(); break;
					}
				}
			}
		}
		
		//PAUSING LOGIC
		public void ShopMenu()
		{
			// The shop's `pause_state` goes 0 (build the UI), then 1 (menu input), then 2 (close).
			// `menu_selection` is reset to -1 after each press is handled, so one press acts once.
			// Selection 40 toggles `confirm_gold`, which decides whether a purchase happens at
			// once or goes through a yes/no screen.
			MouseSelectUpdate();
			Vector2 center = SCREEN_CENTER;
			
			pause_timer += FRAMETIME_ACTUAL;
			switch(pause_state){
				case 0: // initialize the shop UI 
					shop_player_ui = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(center,UIManager.SORT_MEDIUM1,UIElementType.SHOP_PLAYER);
					pause_state = 1;
					// New game plus opens on the lab hub (3). Otherwise the general upgrades menu
					// opens directly.
					menu_state = new_game_plus ? 3 : 0;
					break;
				case 1: // update the shop state
					
					switch(menu_state){
						case 0: // general upgrades menu
							CalculatePointsRemaining();
							if(input.PushedSelect(30) && menu_selection > -1) {
								switch(menu_selection) {
									default:
										// Selections 0 to 9 toggle an owned upgrade slot.
										// Selections from 10 up unlock slot `menu_selection` - 10,
										// so 13 targets slot 3.
										if(menu_selection < 10) {
											TogglePlayerUpgrade(menu_selection,player_points_remaining); //menu_selection should match slot number here
										}
										else {
											slot_selection = menu_selection - 10; // slot unlock
											if(GetActualGold() >= GetNextUpgradePrice(slot_selection)) {
												if(confirm_gold == false) {
													UnlockUpgrade(slot_selection);
												}
												else {
													menu_state = 1;
												}
												audio.PlayCue(AudioCues.MENU_SELECT);
											}
											else {
												menu_state = 2;
												audio.PlayCue((int)SoundEffect.ui_fail);
											}
											menu_selection = -1;
										}
										break;
									case 40: // confirm
										confirm_gold = !confirm_gold;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									// Scorched mode leaves the shop straight away, while the main
									// game goes back to the lab hub.
									case 30: // continue, return
										if(scorched_mode) {
											pause_state = 2;
										}
										else {
											menu_state = 3;
										}
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
							}
							break;
						case 1: // unlocking new slot
							if(input.PushedSelect(1) && menu_selection > -1) {
								switch(menu_selection) {
									case 0: // yes
										UnlockUpgrade(slot_selection);
										menu_state = 0;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									case 1: // no
										menu_state = 0;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
								menu_selection = -1;
							}
							break;
						case 2: // not enough gold to unlock slot
							if(input.PushedSelect(0) && menu_selection > -1) {
								switch(menu_selection) {
									case 0:
										menu_state = 0;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
								menu_selection = -1;
							}
							break;
						case 3: // lab menu
							if(input.PushedSelect(10) && menu_selection > -1) {
								switch(menu_selection) {
									case 0: // general upgrades
										menu_state = 0;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									case 1: // black market
										menu_state = 5;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									case 2: // whitelock's shop
										menu_state = 4;
										// The current ship is stored on entry, so leaving without
										// buying reapplies the same ship.
										ship_config = player_manager.player[0].GetPlayerConfig();
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									
									case 10: // continue
										pause_state = 2;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
								menu_selection = -1;
							}
							break;
						case 4: // ship shop (whitelock's)
							if(input.PushedSelect(10) && menu_selection > -1) {
								switch(menu_selection) {
									case 0: // whitelock (default)
									case 1: // viper
									case 2: // delta starcutter (thunder gun)
									case 3: // tempest
										item_selection = menu_selection;
										if(CanBuyShip()) {
											// With confirmation off, the ship is bought at once.
											// With it on, state 8 asks first.
											if(confirm_gold == false) {
												ship_config = item_selection;
												AddTotalGold(-d_ship_price[difficulty]);
											}
											else {
												menu_state = 8;
											}
											audio.PlayCue(AudioCues.MENU_SELECT);
										}
										else {
											menu_state = 9;
											audio.PlayCue((int)SoundEffect.ui_fail);
										}
										break;
									case 10: // return
										// The chosen ship is applied only when leaving this shop.
										ChangeShip(ship_config);
										menu_state = 3;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									case 40: // confirm
										confirm_gold = !confirm_gold;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
								menu_selection = -1;
							}
							break;
						case 5: // black market shop
							if(input.PushedSelect(10) && menu_selection > -1) {
								switch(menu_selection) {
									case 0: // drones
									case 1: // bombs
									case 2: // keys
										item_selection = menu_selection;
										if(CanBuyItem(item_selection)) {
											if(confirm_gold == false) {
												AddItem(item_selection);
											}
											else {
												menu_state = 6;
											}
											audio.PlayCue(AudioCues.MENU_SELECT);
										}
										else {
											menu_state = 7;
											audio.PlayCue((int)SoundEffect.ui_fail);
										}
										break;
									case 10: // return
										menu_state = 3;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									case 40: // confirm
										confirm_gold = !confirm_gold;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
								menu_selection = -1;
							}
							break;
						case 6: // black market purchase confirm
							if(input.PushedSelect(1) && menu_selection > -1) {
								switch(menu_selection) {
									case 0: // yes
										// Gold is checked again here, and AddItem checks it once
										// more before charging.
										if(CanBuyItem(item_selection)) {
											AddItem(item_selection);
										}
										menu_state = 5;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									case 1: // no
										menu_state = 5;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
								menu_selection = -1;
							}
							break;
						case 8: // whitelock purchase confirm
							if(input.PushedSelect(1) && menu_selection > -1) {
								switch(menu_selection) {
									case 0: // yes
										ship_config = item_selection;
										AddTotalGold(-d_ship_price[difficulty]);
										menu_state = 4;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
									case 1: // no
										menu_state = 4;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
								menu_selection = -1;
							}
							break;
						case 7: // can't afford item from black market
						case 9: // can't afford ship from whitelock's shop
							if(input.PushedSelect(0) && menu_selection > -1) {
								switch(menu_selection) {
									case 0:
										// State 7 goes back to the black market (5), and state 9
										// goes back to the ship shop (4).
										menu_state = menu_state != 7 ? 4 : 5;
										audio.PlayCue(AudioCues.MENU_SELECT);
										break;
								}
								menu_selection = -1;
							}
							break;
					}
					break;
				case 2: // shop dismissal
					// Closing the shop recomputes max health for upgrades changed inside it,
					// unpauses and clears the pause layer.
					UpdatePlayerHealth();
					pause_state = 0;
					show_shop = false;
					paused = false;
					ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
					audio.PlayCue(AudioCues.MENU_BACK);
					break;
			}
			
			//update gui & key inputs for next frame
			ui_manager[(int)UILayerTypes.PAUSE].Update(true);
		}
		
		public bool CanBuyShip()
		{
			// All prices are arrays indexed by the current `difficulty`.
			return total_gold >= d_ship_price[difficulty];
		}
		
		public bool CanBuyItem(int item)
		{
			switch(item){
				// Drones are sold in packs of five, so the price is five times the single drone
				// price.
				case 0: return total_gold >= d_drone_price[difficulty]*5;
				case 1: return total_gold >= d_bomb_price[difficulty];
				case 2: return total_gold >= d_key_price[difficulty];
			}
			return false;
		}
		
		public bool CanIncreaseItem(int item)
		{
			// Sets the holding limits: 99 drones, and 10 each of bombs and keys.
			Player p = player_manager.player[0];
			switch(item){
				case 0: return p.ammo_drones < 99;
				case 1: return p.ammo_bombs < 10;
				case 2: return p.ammo_keys < 10;
			}
			return false;
		}
		
		public void ChangeShip(int type)
		{
			Player p = player_manager.player[0];
			
			//PLAYER CONFIG
			//WHITELOCK 0
			//VIPER 1
			//STARCUTTER 2
			//TEMPEST 3
			
			p.UpdatePlayerConfig(type);
		}
		
		/// <summary>
		/// Returns false and changes nothing when the item is unaffordable. Otherwise it adds the
		/// item and takes its price. Bombs and keys both count toward the same purchase
		/// achievement.
		/// </summary>
		public bool AddItem(int item)
		{
			Player p = player_manager.player[0];
			if(CanBuyItem(item)) {
				switch(item){
					case 0: for(int j = 0; j < 5; j++) {p.AddDrone();} AddTotalGold(-d_drone_price[difficulty]*5); break;
					case 1: p.AddBomb(); achievements.AchieveAdd((int)AchieveType.COUNT_BUY_KB); AddTotalGold(-d_bomb_price[difficulty]); break;
					case 2: p.AddKey(); achievements.AchieveAdd((int)AchieveType.COUNT_BUY_KB); AddTotalGold(-d_key_price[difficulty]); break;
				}
				return true;
			}
			return false;
		}
		
		public string GetItemName(int item)
		{
			switch(item){
				case 0: return "5 DRONES";
				case 1: return "1 BOMB";
				case 2: return "1 KEY";
			}
			return string.Empty;
		}
		
		public int GetItemPrice(int item)
		{
			// Uses the same prices as CanBuyItem. An unknown item costs 0.
			switch(item){
				case 0: return d_drone_price[difficulty]*5;
				case 1: return d_bomb_price[difficulty];
				case 2: return d_key_price[difficulty];
			}
			return 0;
		}
		
		public void UpdatePlayerHealth()
		{
			for(int j = 0; j < player_manager.num_players; j++) {
				if(player_manager.player[j].alive == true) {
					player_manager.player[j].UpdateMaxHealth();
				}
			}
		}
		
		public bool CanUnlock(int slot)
		{
			// The price is the difficulty multiplier times the first-level price if the slot is
			// still locked, else the second-level price. For example, a multiplier of 2 and a
			// first price of 50 give 100.
			int price = d_upgrade_price[difficulty]*(upgrade_unlocks[slot] <= 0 ? upgrade1_prices[slot] : upgrade2_prices[slot]);
			if(total_gold >= price) {
				return true;
			}
			return false;
		}
		
		public bool UnlockUpgrade(int slot)
		{
			if(CanUnlock(slot)) {
				// Same formula as CanUnlock, computed before the unlock level goes up.
				int price = d_upgrade_price[difficulty]*(upgrade_unlocks[slot] <= 0 ? upgrade1_prices[slot] : upgrade2_prices[slot]);
				AddTotalGold(-price);
				upgrade_unlocks[slot]++;
				// The sound is pitched up by 0.2 when the slot reaches level 2.
				float pitch1 = upgrade_unlocks[slot] != 2 ? 0.0f : 0.2f;
				audio.PlayCuePitchedVolume((int)SoundEffect.upgrade_unlock,pitch1,1.0f);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Cycles a slot's level 0 → 1 → 2 → 0, limited by its unlock level and the points left.
		/// With `max` 1, a slot at 1 drops to 0. With `max` 2, a slot at 1 rises to 2 if points
		/// remain, otherwise it drops to 0. A slot at 0 rises to 1 only while points remain.
		/// </summary>
		public void TogglePlayerUpgrade(int slot, int points_remaining)
		{
			Player p = player_manager.player[0];
			int current_level = GetUpgrade(slot);
			int max = upgrade_unlocks[slot];
			if(current_level == max) {
				UpgradeSlotModify(slot,0,p); //toggles to 0 if minimum point limit reached
				audio.PlayCue((int)SoundEffect.upgrade_remove);
			}
			else if(current_level == 0) {
				if(points_remaining > 0) {
					UpgradeSlotModify(slot,1,p); //toggles to 1 if old val was 0
					audio.PlayCue((int)SoundEffect.upgrade_change);
				}
				else {
					audio.PlayCue(AudioCues.MENU_BACK);
				}
			}
			else {
				if(points_remaining > 0) {
					UpgradeSlotModify(slot,2,p); //toggles to 2 if old val was >1
					audio.PlayCuePitchedVolume((int)SoundEffect.upgrade_change,0.2f,1.0f);
				}
				else {
					UpgradeSlotModify(slot,0,p); //toggles to 0 if minimum point limit reached
					audio.PlayCue((int)SoundEffect.upgrade_remove);
				}
			}
		}
		
		public void UpgradeSlotModify(int slot, int level, Player p)
		{
			// Slot indices map to player upgrade fields in the same order as `upgrade_unlocks`, so
			// slots 0 to 2 are health, speed and shield. Indices outside 0 to 9 change nothing.
			switch(slot) {
				case 0: p.upgrade_health = level; break;
				case 1: p.upgrade_speed = level; break;
				case 2: p.upgrade_shield = level; break;
				case 3: p.upgrade_push = level; break;
				case 4: p.upgrade_rapid = level; break;
				case 5: p.upgrade_power = level; break;
				case 6: p.upgrade_spread = level; break;
				case 7: p.upgrade_homing = level; break;
				case 8: p.upgrade_stun = level; break;
				case 9: p.upgrade_drones = level; break;
			}
		}
	}
}
