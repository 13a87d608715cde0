/*
 * Handles the player's upgrade levels, the death and pause menus, per-frame background effects,
 * the palette and music choice for each wave, and saving and loading progress and settings through
 * a PlayerPrefs wrapper. The two menus are state machines that advance one step per call on the
 * shared pause_state, pause_timer and menu_selection fields. The background methods decay the
 * glow, fade and flash values that other methods set, such as AddLevelGold, ScreenFlash and the
 * retry paths. SaveToDevice and LoadFromDevice must use the same key names. Stats is one save
 * slot's snapshot, and its fields map onto the per-slot keys.
 */
using UnityEngine;
using PreviewLabs;
using PlayerPrefs = PreviewLabs.PlayerPrefs;


namespace Ralvelia {
	public partial class RGame {
		/// <summary>
		/// Advances one upgrade by a single level and wraps back to 0 past the unlocked cap. The
		/// modulus is upgrade_unlocks[slot]+1, so with 2 unlocked levels the cycle is 0, 1, 2, 0.
		/// With 0 unlocked, (x+1)%1 is always 0. A slot outside 0..9 changes nothing and leaves
		/// new_level at 0.
		/// </summary>
		public void ModifyPlayerUpgrade(int slot, Player p) {
			int new_level = 0;
			switch (slot) {
			case 0:
				new_level = p.upgrade_health = (p.upgrade_health + 1) % (upgrade_unlocks[slot] + 1);         //Health
				break;
			case 1:		
				new_level = p.upgrade_speed = (p.upgrade_speed + 1) % (upgrade_unlocks[slot] + 1);                //Speed
				break;
			case 2:		
				new_level = p.upgrade_shield = (p.upgrade_shield + 1) % (upgrade_unlocks[slot] + 1);              //Shield
				break;
			case 3:		
				new_level = p.upgrade_push = (p.upgrade_push + 1) % (upgrade_unlocks[slot] + 1);                 //Push
				break;
			case 4:		
				new_level = p.upgrade_rapid = (p.upgrade_rapid + 1) % (upgrade_unlocks[slot] + 1);                //Rapid
				break;
			case 5:		
				new_level = p.upgrade_power =  (p.upgrade_power + 1) % (upgrade_unlocks[slot] + 1);               //Power
				break;
			case 6:		
				new_level = p.upgrade_spread = (p.upgrade_spread + 1) % (upgrade_unlocks[slot] + 1);              //Spread
				break;
			case 7:		
				new_level = p.upgrade_homing = (p.upgrade_homing + 1) % (upgrade_unlocks[slot] + 1);              //Homing
				break;
			case 8:		
				new_level = p.upgrade_stun = (p.upgrade_stun + 1) % (upgrade_unlocks[slot] + 1);                  //Stun
				break;
			case 9:		
				new_level = p.upgrade_drones = (p.upgrade_drones + 1) % (upgrade_unlocks[slot] + 1);              //Drone
				break;
			}
			// The cue depends on the resulting level. Level 0, which includes the wrap and any
			// unknown slot, plays the removal cue. Levels 1 and 2 play the change cue, and any
			// higher level plays nothing.
			switch (new_level) {
			case 0:
				audio.PlayCue((int)SoundEffect.upgrade_remove);
				break;
			case 1:
				audio.PlayCue((int)SoundEffect.upgrade_change);
				break;
			case 2:
				audio.PlayCue((int)SoundEffect.upgrade_change);
				break;
			}
		}

		/// <summary>
		/// Sets just the given slot's level to 0 and plays no sound. An unknown slot does nothing.
		/// </summary>
		public void ZeroPlayerUpgrade(int slot, Player p) {
			switch (slot) {
			case 0:		
				p.upgrade_health = 0;                                //Health
				break;
			case 1:		
				p.upgrade_speed = 0;                                 //Speed
				break;
			case 2:		
				p.upgrade_shield = 0;                                //Shield
				break;
			case 3:		
				p.upgrade_push = 0;                                  //Push
				break;

			case 4:		
				p.upgrade_rapid = 0;                                 //Rapid
				break;
			case 5:		
				p.upgrade_power =  0;                                //Power
				break;
			case 6:		
				p.upgrade_spread = 0;                                //Spread
				break;
			case 7:		
				p.upgrade_homing = 0;                                //Homing
				break;
			case 8:		
				p.upgrade_stun = 0;                                  //Stun
				break;
			case 9:		
				p.upgrade_drones = 0;                                //Drone
				break;
			}
		}

		/// <summary>
		/// Reads only player 0's levels. A slot outside 0..9 returns 0, the same as an upgrade that
		/// is not taken.
		/// </summary>
		public int GetUpgrade(int slot) {
			Player p = player_manager.player[0];
			switch (slot) {
			case 0:
				return p.upgrade_health;
			case 1:		
				return p.upgrade_speed;
			case 2:		
				return p.upgrade_shield;
			case 3:		
				return p.upgrade_push;
			case 4:		
				return p.upgrade_rapid;
			case 5:		
				return p.upgrade_power;
			case 6:		
				return p.upgrade_spread;
			case 7:		
				return p.upgrade_homing;
			case 8:		
				return p.upgrade_stun;
			case 9:		
				return p.upgrade_drones;
			}
			return 0;
		}

		/// <summary>
		/// Subtracts player 0's TotalUpgrade() from upgrade_slots_unlocked and caches the result in
		/// player_points_remaining. For example, 5 unlocked with 3 spent gives 2. The subtraction
		/// is not clamped, so the result goes negative if more is spent than unlocked.
		/// </summary>
		public int CalculatePointsRemaining() {
			player_points_remaining = upgrade_slots_unlocked - (player_manager.player[0].TotalUpgrade());
			return player_points_remaining;
		}

		/// <summary>
		/// The loop bound is 1, so only player 0 is checked. The result is true only when that
		/// player is alive and has at least one point left.
		/// </summary>
		public bool UnusedPoints() {
			for (int i = 0; i < 1; i++) {
				if (player_manager.player[i].alive) {
					if (CalculatePointsRemaining()>0) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Called once per frame while the death menu is up. State 0 builds the menu and moves to
		/// 1. State 1 waits until pause_timer passes 0.1 seconds, so input is ignored briefly.
		/// State 2 reads Retry or Quit. State 3 confirms the quit. State 4 saves and leaves.
		/// </summary>
		public void DeathMenu() {
			MouseSelectUpdate();
			Vector2 pos = SCREEN_CENTER;
			// pause_timer grows by the real frame time on every call. State 0 resets it, so the
			// 0.1 second wait counts from when the menu was built.
			pause_timer+=FRAMETIME_ACTUAL;
			switch (pause_state) {
			case 0:
				// With pause_hide set, no element is created and pause_ui is -1. The guards below
				// check for this before indexing ui_element.
				if (pause_hide) {
					pause_ui = -1;
				} else {
					pause_ui = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(pos, UIManager.SORT_HIGH2, UIElementType.DIED_MENU);
				}
				pause_state = 1;
				pause_timer = 0;
				menu_selection = -1;
				break;
			case 1:
				if (pause_timer > 0.1f) {
					pause_state = 2;
				}
				break;
			case 2:
				// A selection must be active; menu_selection is reset to -1 on entry. Retry clears
				// the pause and sets sub_state 1. fade_fill is set to 1.1, and BackgroundUpdate
				// clamps it to at most 1 before fading it at 2 per second. At 60 fps, 1.1 minus
				// 0.033 clamps to 1, and the fill clears in about 0.5 seconds.
				if (input.PushedSelect(0) && menu_selection > -1) {
					switch (menu_selection) {
					case 0:			//RETRY
						pause_state = 0;
						paused = false;
						sub_state = 1;
						fade_fill = 1.1f;
						ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
						audio.PlayCue(AudioCues.MENU_SELECT);
						if (pause_ui > -1) { ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1f; }
						break;
					default:		//QUIT
						// In scorched mode, Quit skips the confirmation and goes straight to
						// saving in state 4. Otherwise it opens the state 3 confirmation.
						if (scorched_mode) {
							pause_state = 4;
						} else {
							pause_state = 3;
						}
						audio.PlayCue(AudioCues.MENU_SELECT);
						menu_selection = -1;
						if (pause_ui > -1) { ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1f; }
						break;
					}
				}
				break;
			case 3:
				// The confirmation reads PushedSelect(1). Selection 1 returns to the Retry/Quit
				// choice, and any other selection goes on to save and quit.
				if (input.PushedSelect(1) && menu_selection > -1) {
					switch (menu_selection) {
					case 1:
						pause_state = 2;
						menu_selection = -1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						if (pause_ui > -1) { ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1f; }
						break;
					default:
						pause_state = 4;
						audio.PlayCue(AudioCues.MENU_SELECT);
						if (pause_ui > -1) { ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1f; }
						break;
					}


				}
				break;
			// Saves before ReturnToMenu tears down the UI and resets gameplay, so the stored
			// values are taken from the current run.
			case 4:
				SaveToDevice();
				ReturnToMenu();
				break;
			}
		}


		/// <summary>
		/// The pause menu has the same per-frame state machine with extra states. State 5 picks a
		/// difficulty. States 6, 7, 8 and 10 hand control to the options pages. State 9 rebuilds
		/// the menu. Unlike DeathMenu, this method also updates the pause UI layer at the end of
		/// every call.
		/// </summary>
		public void PauseMenu() {
			MouseSelectUpdate();
			Vector2 pos = SCREEN_CENTER;
			pause_timer+=FRAMETIME_ACTUAL;
			switch (pause_state) {
			case 0:
				if (pause_hide) {
					pause_ui = -1;
				} else {
					pause_ui = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(pos, UIManager.SORT_HIGH2, UIElementType.PAUSE_MENU);
				}
				pause_state = 1;
				pause_timer = 0;
				menu_selection = -1;
				break;
			case 1:
				if (pause_timer > 0.1f) {
					pause_state = 2;
				}
				break;
			case 2:
				// A touch on button 0 unpauses directly, with no selection needed, and matches the
				// Unpause item. The select check below still runs in the same frame.
				if (input.button_touch[0]) {
					pause_state = 0;
					paused = false;
					ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
					audio.PlayCue(AudioCues.MENU_SELECT);
				}

				if (input.PushedSelect(0) && menu_selection > -1) {
					switch (menu_selection) {
					case 0:                                         //UNPAUSE
						pause_state = 0;
						paused = false;
						ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					// Opens the difficulty submenu handled in state 5.
					case 1:
						pause_state = 5;
						menu_selection = -1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;

					case 2:		//QUIT
						pause_state = 3;
						menu_selection = -1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					// The pause menu element is destroyed and an options menu element is created
					// in its place. Later frames run OptionsMenuUpdate1 through state 6.
					case 3:		//OPTIONS
						pause_state = 6;
						ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
						ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(pos, UIManager.SORT_HIGH2, UIElementType.OPTIONS_MENU);
						menu_selection = -1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					}
					// Runs after any confirmed selection. The pause_ui guard avoids indexing with
					// -1 when the menu is hidden.
					if (pause_ui > -1) { ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1f; }
				}
				break;
			case 3:
				if (input.PushedSelect(1) && menu_selection > -1) {
					switch (menu_selection) {
					case 1:
						pause_state = 2;
						menu_selection = -1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					default:
						pause_state = 4;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					}
					if (pause_ui > -1) { ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1f; }


				}
				break;
			case 4:
				SaveToDevice();
				ReturnToMenu();
				break;
			// The difficulty submenu reads PushedSelect(3). Selections 0 to 2 store that value as
			// the difficulty, set need_to_save, and restart the same way as Retry, with sub_state
			// 1 and fade_fill 1.1. Selection 3 goes back to the main pause choices.
			case 5:
				if (input.PushedSelect(3) && menu_selection > -1) {
					switch (menu_selection) {
					case 0:
						need_to_save = true;
						difficulty = 0;
						pause_state = 0;
						paused = false;
						sub_state = 1;
						ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
						fade_fill = 1.1f;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					case 1:
						need_to_save = true;
						difficulty = 1;
						pause_state = 0;
						paused = false;
						sub_state = 1;
						ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
						fade_fill = 1.1f;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					case 2:
						need_to_save = true;
						difficulty = 2;
						pause_state = 0;
						paused = false;
						sub_state = 1;
						ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
						fade_fill = 1.1f;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					case 3:
						pause_state = 2;
						menu_selection = -1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					}
					if (pause_ui > -1) { ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1f; }
				}
				break;
			case 6:
				OptionsMenuUpdate1();
				break;
			case 7:
				OptionsMenuUpdate2();
				break;
			case 8:
				OptionsMenuUpdate3();
				break;
			case 10:
				OptionsMenuUpdate4();
				break;
			// pause_timer has already been increased at the top of this call. So once the frame
			// time is positive, this state returns to 0 on the next call and the pause menu is
			// built again.
			case 9:
				if (pause_timer > 0) {
					pause_state = 0;
					pause_timer = 0;
					menu_selection = -1;
				}
				break;
			}
			// Runs for every state, including the options pages, so the pause layer's elements
			// animate while the menu is open.
			ui_manager[(int)UILayerTypes.PAUSE].Update(true);
		}

		/// <summary>
		/// Clears all three UI layers and resets gameplay. Scorched mode returns to the scorched menu
		/// rather than the main menu.
		/// </summary>
		public void ReturnToMenu() {
			ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
			ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
			ui_manager[(int)UILayerTypes.BACK].DestroyAll();
			// Setting bg_demo makes AdjustBGColor skip its music change until bg_demo is cleared
			// again.
			bg_demo = true;
			bg_sub_state = BG_SUB_SETUP;
			paused = false;
			next_game_state = !scorched_mode ? GameState.GS_MAIN_MENU : GameState.GS_SCORCHED_MAIN;
			sub_state = 0;
			menu_selection = -1;
			ResetGameplay(true, false);
		}

		/// <summary>
		/// Recomputes level_gold from scratch as the sum of the gold of living players only, so a
		/// dead player's gold is left out. flash_gold is set to 1, and FlashUpdate decays it at 1
		/// per second.
		/// </summary>
		public void AddLevelGold() {
			level_gold = 0;
			for (int i = 0; i < player_manager.num_players; i++) {
				if (player_manager.player[i].alive) {
					level_gold += player_manager.player[i].gold;
				}
			}
			flash_gold = 1f;
		}
		/// <summary>
		/// Adds g to the running total, so a negative g subtracts. It also starts the same gold
		/// flash as AddLevelGold.
		/// </summary>
		public void AddTotalGold(int g) {
			total_gold += g;
			flash_gold = 1f;
		}

		/// <summary>
		/// Reuses the first HINT element on the front layer, or creates one with the title and text
		/// for the current wave_num. If the element was fading out, the fade-out is cancelled and
		/// it fades back in. Its death_timer is set to 0.5 on every call. hint_ui can still be -1
		/// if creation returned -1, which the check below handles.
		/// </summary>
		public void ShowHint(bool alt) {
			int hint_ui = ui_manager[(int)UILayerTypes.FRONT].FirstOfType(UIElementType.HINT);
			if (hint_ui == -1) {
				string title = GetHintTitle(wave_num, alt);
				string hint = GetHintText(wave_num, alt);
				hint_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER, UIManager.SORT_HIGH1, UIElementType.HINT, title, hint);
			}
			if (hint_ui > -1) {
				if (ui_manager[(int)UILayerTypes.FRONT].ui_element[hint_ui].fade_die) {
					ui_manager[(int)UILayerTypes.FRONT].ui_element[hint_ui].fade_die = false;
					ui_manager[(int)UILayerTypes.FRONT].ui_element[hint_ui].fade_in = true;
				}
				ui_manager[(int)UILayerTypes.FRONT].ui_element[hint_ui].death_timer = 0.5f;
			}
		}
		/// <summary>
		/// Gives titles for waves 1 to 6 only. alt picks a second hint on waves 1 and 6, and any
		/// other wave gives an empty string. Each title pairs with the text of the same case in
		/// GetHintText.
		/// </summary>
		public string GetHintTitle(int n, bool alt) {
			switch(n) {
			case 1:
				return alt ? "DRONES" : "SHIELDS";
			case 2:
				return "SHOP";
			case 3:
				return "BONUS LEVELS";
			case 4:
				return "MINES";
			case 5:
				return "BOMBS";
			case 6:
				return alt ? "SHIELD REMINDER" : "BLACK ENEMIES";
			}
			return string.Empty;
		}
		/// <summary>
		/// Must stay in step with GetHintTitle, wave by wave and alt by alt, since ShowHint shows
		/// the two together.
		/// </summary>
		public string GetHintText(int n, bool alt) {
			switch(n) {
			case 1:
				return alt ? "IT'S OK IF THEY DIE" : "HOLD S BUTTON TO USE";
			case 2:
				return "UPGRADE SHIP AND BUY ITEMS";
			case 3:
				return "EXTRA GOLD AND ITEMS";
			case 4:
				return "USE SHIELDS TO PASS";
			case 5:
				return "PRESS B TO USE BOMB";
			case 6:
				return alt ? "SHIELDS PROTECT DRONES" : "ONLY BOMBS CAN KILL";
			}
			return string.Empty;
		}
		/// <summary>
		/// Per-frame background timing. level_glow loses 0.008 per FRAMETIME_RATIO unit and is kept
		/// in 0..1. fade_fill loses 2 per second, so a full fill clears in 0.5 seconds. pulse
		/// advances and wraps at DEGREES_360, and pulse_out maps its sine into 0..1.
		/// </summary>
		public void BackgroundUpdate() {
			level_glow = Mathf.Max(0f, Mathf.Min(1f, level_glow - 0.008f * FRAMETIME_RATIO));
			fade_fill = Mathf.Max(0f, Mathf.Min(1f, fade_fill - FRAMETIME_ACTUAL * 2f));
			pulse = (pulse + 0.05f*FRAMETIME_RATIO) % DEGREES_360;
			pulse_out = 0.5f + 0.5f *Mathf.Sin(pulse);
			// 1-x flips between 0 and 1 each frame, provided it starts at 0 or 1. frame_counter_3
			// cycles 0, 1, 2.
			frame_counter_2 = 1-frame_counter_2;
			frame_counter_3 = (frame_counter_3 + 1) % 3;
			FlashUpdate();

		}

		/// <summary>
		/// Drone and gold flashes decay at 1 per second. Bomb, key and health flashes decay at 0.5
		/// per second, so from 1 they last 2 seconds. The background colour is then rebuilt and
		/// written to the camera every frame.
		/// </summary>
		public void FlashUpdate() {
			flash_drone = Mathf.Max(0,flash_drone - FRAMETIME_ACTUAL);
			flash_bomb = Mathf.Max(0,flash_bomb - FRAMETIME_ACTUAL * 0.5f);
			flash_key = Mathf.Max(0,flash_key - FRAMETIME_ACTUAL * 0.5f);
			flash_health = Mathf.Max(0,flash_health - FRAMETIME_ACTUAL * 0.5f);
			flash_gold = Mathf.Max(0,flash_gold - FRAMETIME_ACTUAL);
			// Starting from black each frame keeps the flash tints from piling up across frames.
			// Yellow is blended second, so it tints over any blue already applied.
			C_bg = C_black;
			if (bg_flash_blue > 0f) {
				C_bg = Color.Lerp(C_bg, C_ui_fg2, bg_flash_blue);
			}
			if (bg_flash_yellow > 0f) {
				C_bg = Color.Lerp(C_bg, C_friendly2, bg_flash_yellow);
			}
			game_manager.camera_script.the_camera.backgroundColor = C_bg;
			// The colour is built from the current values before they decay. Both flashes drop at
			// 0.75 per second, so from 1 they fade out in about 1.33 seconds.
			bg_flash_blue = Mathf.Clamp(bg_flash_blue - FRAMETIME_ACTUAL * 0.75f, 0, 1);
			bg_flash_yellow = Mathf.Clamp(bg_flash_yellow - FRAMETIME_ACTUAL * 0.75f, 0, 1);
		}

		/// <summary>
		/// -1 means the colour is derived from the wave. Waves 1 to 40 use (wave-1)/5, so wave 12
		/// gives 11/5 = 2. Later waves use wave-41, so wave 45 gives 4. An explicit colour skips
		/// both the music change and the new game plus shift.
		/// </summary>
		public void AdjustBGColor(int new_color = -1) {
			if (new_color == -1) {
				if (wave_num < 41) {
					bg_color = (wave_num - 1) / 5;
				} else {
					bg_color = wave_num - 41;
				}
				if (!bg_demo) {
					if (!BossWave()) {
						// The track is chosen before the new game plus shift, so new game plus
						// changes the palette but not the track. bg_color 5 gives (5/2)%4 = 2, and
						// boss waves always use track 4.
						PlayMusicTrack(0+(bg_color/2) % 4);
					} else {
						PlayMusicTrack(4);

					}
				}
				if (new_game_plus) {
					// Rotates the colour by four and wraps at 8. For example, 2 becomes 6 and 5
					// becomes 1.
					bg_color = (bg_color + 4) % 8;
				}
			} else {
				bg_color = new_color;
			}
			// Colours come in pairs: 0 and 1 use set 1, 2 and 3 use set 2, 4 and 5 use set 4, and
			// 6 uses set 3. Every other value also falls to set 3 through default, including 7 and
			// the larger values that waves after 47 produce.
			switch(bg_color) {
			case 0:
                            C_ui_bg1 = C_ui1_bg1;
                            C_ui_bg2 = C_ui1_bg2;
                            C_ui_bg3 = C_ui1_bg3;
                            C_ui_fg1 = C_ui1_fg1;
                            C_ui_fg2 = C_ui1_fg2;
                            C_ui_fg3 = C_ui1_fg3;
                            C_ff1 = C_ui1_ff1;
                            C_ff2 = C_ui1_ff2;
                            break;
                        case 1:
                            C_ui_bg1 = C_ui1_bg1;
                            C_ui_bg2 = C_ui1_bg2;
                            C_ui_bg3 = C_ui1_bg3;
                            C_ui_fg1 = C_ui1_fg1;
                            C_ui_fg2 = C_ui1_fg2;
                            C_ui_fg3 = C_ui1_fg3;
                            C_ff1 = C_ui1_ff1;
                            C_ff2 = C_ui1_ff2;
                            break;
                        case 2:
                            C_ui_bg1 = C_ui2_bg1;
                            C_ui_bg2 = C_ui2_bg2;
                            C_ui_bg3 = C_ui2_bg3;
                            C_ui_fg1 = C_ui2_fg1;
                            C_ui_fg2 = C_ui2_fg2;
                            C_ui_fg3 = C_ui2_fg3;
                            C_ff1 = C_ui2_ff1;
                            C_ff2 = C_ui2_ff2;
                            break;
                        case 3:
                            C_ui_bg1 = C_ui2_bg1;
                            C_ui_bg2 = C_ui2_bg2;
                            C_ui_bg3 = C_ui2_bg3;
                            C_ui_fg1 = C_ui2_fg1;
                            C_ui_fg2 = C_ui2_fg2;
                            C_ui_fg3 = C_ui2_fg3;
                            C_ff1 = C_ui2_ff1;
                            C_ff2 = C_ui2_ff2;
                            break;
                        case 4:
                            C_ui_bg1 = C_ui4_bg1;
                            C_ui_bg2 = C_ui4_bg2;
                            C_ui_bg3 = C_ui4_bg3;
                            C_ui_fg1 = C_ui4_fg1;
                            C_ui_fg2 = C_ui4_fg2;
                            C_ui_fg3 = C_ui4_fg3;
                            C_ff1 = C_ui4_ff1;
                            C_ff2 = C_ui4_ff2;
                            break;
                        case 5:
                            C_ui_bg1 = C_ui4_bg1;
                            C_ui_bg2 = C_ui4_bg2;
                            C_ui_bg3 = C_ui4_bg3;
                            C_ui_fg1 = C_ui4_fg1;
                            C_ui_fg2 = C_ui4_fg2;
                            C_ui_fg3 = C_ui4_fg3;
                            C_ff1 = C_ui4_ff1;
                            C_ff2 = C_ui4_ff2;
                            break;
                        case 6:
                            C_ui_bg1 = C_ui3_bg1;
                            C_ui_bg2 = C_ui3_bg2;
                            C_ui_bg3 = C_ui3_bg3;
                            C_ui_fg1 = C_ui3_fg1;
                            C_ui_fg2 = C_ui3_fg2;
                            C_ui_fg3 = C_ui3_fg3;
                            C_ff1 = C_ui3_ff1;
                            C_ff2 = C_ui3_ff2;
                            break;
                        default:
                            C_ui_bg1 = C_ui3_bg1;
                            C_ui_bg2 = C_ui3_bg2;
                            C_ui_bg3 = C_ui3_bg3;
                            C_ui_fg1 = C_ui3_fg1;
                            C_ui_fg2 = C_ui3_fg2;
                            C_ui_fg3 = C_ui3_fg3;
                            C_ff1 = C_ui3_ff1;
                            C_ff2 = C_ui3_ff2;
                            break;
			}
			// A darker variant of bg1, 30% of the way from black towards it.
			C_ui_bg0 = Color.Lerp(C_black, C_ui_bg1, 0.3f);;
			if (Time.timeSinceLevelLoad > 1) {
				// Uses the same (bg_color/2)%4 index as the music, but taken after the new game
				// plus shift. It runs only once the level has been loaded for more than 1 second.
				game_manager.SetReflection((bg_color/2)%4);
			}
		}

		/// <summary>
		/// Only raises the glow. A weaker flash while a stronger one is still decaying in
		/// BackgroundUpdate has no effect.
		/// </summary>
		public void ScreenFlash(float glow) {
			level_glow = Mathf.Max(glow, level_glow);
		}

		/// <summary>
		/// Every read passes the field's current value as the default, so a key that was never
		/// saved leaves the field unchanged. Key names must match SaveToDevice exactly, or saved
		/// values are silently ignored.
		/// </summary>
		public void LoadFromDevice() {
			can_continue = LocalGetBool("can_continue", can_continue);
			can_new_game_plus = LocalGetBool("can_new_game_plus", can_new_game_plus);
			level_select = LocalGetBool("level_select", level_select);
			level_select_plus = LocalGetBool("level_select_plus", level_select_plus);
			more_games_version = LocalGetInt("more_games_version", more_games_version);
			rate_the_game_time = LocalGetInt("rate_the_game_time", rate_the_game_time);
			rate_the_game_done = LocalGetBool("rate_the_game_done", rate_the_game_done);
			play_time = LocalGetInt("play_time", play_time);
			// Five save slots, with keys prefixed S0 to S4. For example, slot 2's level is
			// "S2level" and its fourth upgrade cap is "S2upgrade_unlocks3".
			for (int i = 0; i < 5; i++) {
				            slot[i].new_game_plus =                 LocalGetBool("S" + i.ToString() + "new_game_plus", slot[i].new_game_plus);
				slot[i].difficulty =                 LocalGetInt("S" + i.ToString() + "difficulty", slot[i].difficulty);
                                slot[i].level =                 LocalGetInt("S" + i.ToString() + "level", slot[i].level);
                                slot[i].total_gold =                 LocalGetInt("S" + i.ToString() + "total_gold", slot[i].total_gold);
                                slot[i].upgrade_slots_unlocked = LocalGetInt("S" + i.ToString() + "upgrade_slots_unlocked", slot[i].upgrade_slots_unlocked);
				for (int j = 0; j < UPGRADE_TOTAL; j++) {
					slot[i].upgrade_unlocks[j] = LocalGetInt("S" + i.ToString() + "upgrade_unlocks" + j.ToString(), slot[i].upgrade_unlocks[j]);

				}
				// Only the first UPGRADE_TOTAL entries of player_upgrades are stored. That is
				// player 0's block, even though Stats sizes the array for MAX_PLAYERS players.
				for (int j = 0; j < UPGRADE_TOTAL; j++) {
					slot[i].player_upgrades[j] = LocalGetInt("S" + i.ToString() + "player_upgrades" + j.ToString(), slot[i].player_upgrades[j]);
				}

				// The bound of 1 covers only player index 0, so each key ends in "0", for example
				// "S1player_bombs0".
				for (int j = 0; j < 1; j++) {
					slot[i].player_drones[j] = LocalGetInt("S" + i.ToString() +    "player_drones" + j.ToString(), slot[i].player_drones[j]);
					slot[i].player_bombs[j] = LocalGetInt("S" + i.ToString() + "player_bombs" + j.ToString(), slot[i].player_bombs[j]);
					slot[i].player_keys[j] = LocalGetInt("S" + i.ToString() + "player_keys" + j.ToString(), slot[i].player_keys[j]);
					slot[i].player_reflex[j] = LocalGetBool("S" + i.ToString() + "player_reflex" + j.ToString(), slot[i].player_reflex[j]);
					slot[i].player_dash[j] = LocalGetBool("S" + i.ToString() + "player_dash" + j.ToString(), slot[i].player_dash[j]);
				}
			}

			// Achievement keys use the enum index, so reordering AchieveType would pair saved
			// values with the wrong achievements.
			for (int i = 0; i < (int)AchieveType.NUM_ACHIEVEMENTS; i++) {
				achievements.achieve_value[i] = LocalGetLong("ACH_VALUE" + i.ToString(), achievements.achieve_value[i]);
				achievements.achieve_complete[i] = LocalGetBool("ACH_COMPLETE" + i.ToString(), achievements.achieve_complete[i]);
			}
			for (int i = 0; i < achievements.variety_level_secret.Length; i++) {
				achievements.variety_level_secret[i] = LocalGetBool("ACH_VARIETY_SECRET" + i.ToString(), achievements.variety_level_secret[i]);
			}
			for (int i = 0; i < achievements.variety_level_volcanic.Length; i++) {
				achievements.variety_level_volcanic[i] = LocalGetBool("ACH_VARIETY_VOLCANIC" + i.ToString(), achievements.variety_level_volcanic[i]);
			}
			for (int i = 0; i < achievements.variety_level_ship_config.Length; i++) {
				achievements.variety_level_ship_config[i] = LocalGetBool("ACH_VARIETY_SHIP" + i.ToString(), achievements.variety_level_ship_config[i]);
			}
			scorched_unlocked = LocalGetInt("scorched_unlocked", scorched_unlocked);
			// Three scorched entries, indexed 0 to 2, each with best gold, total gold and times
			// played.
			for (int i = 0; i < 3; i++) {
				scorched_best_gold[i] = LocalGetLong("scorched_best_gold" + i.ToString(), scorched_best_gold[i]);
				scorched_total_gold[i] = LocalGetLong("scorched_total_gold" + i.ToString(), scorched_total_gold[i]);
				scorched_times_played[i] = LocalGetInt("scorched_times_played" + i.ToString(), scorched_times_played[i]);
			}
			confirm_gold = LocalGetBool("confirm_gold", confirm_gold);
			option_music = LocalGetBool("option_music", option_music);
			option_sfx = LocalGetBool("option_sfx", option_sfx);
			option_volume_music = LocalGetInt("option_volume_music", option_volume_music);
			option_volume_sfx = LocalGetInt("option_volume_sfx", option_volume_sfx);
			UnityManager.itexture = LocalGetInt("itexture", UnityManager.itexture);
			UnityManager.itexture_ui = LocalGetInt("itexture_ui", UnityManager.itexture_ui);
			UnityManager.iparticles = LocalGetInt("iparticles", UnityManager.iparticles);
			input.ls_sensitivity = LocalGetInt("ls_sensitivity", input.ls_sensitivity);
			input.rs_sensitivity = LocalGetInt("rs_sensitivity", input.rs_sensitivity);
			input.ls_buffer = LocalGetInt("ls_buffer", input.ls_buffer);
			input.rs_buffer = LocalGetInt("rs_buffer", input.rs_buffer);
			input.flip_controls = LocalGetBool("flip_controls", input.flip_controls);
			input.dynamic_controls = LocalGetBool("dynamic_controls", input.dynamic_controls);
			// Stick centres and button positions are stored as ints. The (int) cast drops the
			// fraction, so 12.7 is saved and loaded back as 12.
			input.right_stick_center.x = LocalGetInt("right_stick_centerx", (int)input.right_stick_center.x);
			input.right_stick_center.y = LocalGetInt("right_stick_centery", (int)input.right_stick_center.y);
			input.left_stick_center.x = LocalGetInt("left_stick_centerx", (int)input.left_stick_center.x);
			input.left_stick_center.y = LocalGetInt("left_stick_centery", (int)input.left_stick_center.y);
			input.button_pos[(int)ButtonType.BOMB].x = LocalGetInt("button_pos1x", (int)input.button_pos[(int)ButtonType.BOMB].x);
			input.button_pos[(int)ButtonType.BOMB].y = LocalGetInt("button_pos1y", (int)input.button_pos[(int)ButtonType.BOMB].y);
			input.button_pos[(int)ButtonType.SHIELD].x = LocalGetInt("button_pos2x", (int)input.button_pos[(int)ButtonType.SHIELD].x);
			input.button_pos[(int)ButtonType.SHIELD].y = LocalGetInt("button_pos2y", (int)input.button_pos[(int)ButtonType.SHIELD].y);
		}

		/// <summary>
		/// Writes the same key set that LoadFromDevice reads. It then shows a "SAVING..." label
		/// near the top of the screen with full alpha and a 1.5 second death_timer. LocalFlush
		/// comes last, so every value set above is included in that one flush.
		/// </summary>
		public void SaveToDevice() {
			LocalSetBool("can_continue", can_continue);
			LocalSetBool("can_new_game_plus", can_new_game_plus);
			LocalSetBool("level_select", level_select);
			LocalSetBool("level_select_plus", level_select_plus);
			LocalSetInt("more_games_version", more_games_version);
			LocalSetInt("rate_the_game_time", rate_the_game_time);
			LocalSetBool("rate_the_game_done", rate_the_game_done);
			LocalSetInt("play_time", play_time);
			for (int i = 0; i < 5; i++) {
				LocalSetBool("S" + i.ToString() + "new_game_plus",                  slot[i].new_game_plus);
			    LocalSetInt("S" + i.ToString() + "difficulty",                      slot[i].difficulty);
				LocalSetInt("S" + i.ToString() + "level",                  slot[i].level);
				LocalSetInt("S" + i.ToString() + "total_gold",                 slot[i].total_gold);
				LocalSetInt("S" + i.ToString() + "upgrade_slots_unlocked",    slot[i].upgrade_slots_unlocked);
				for (int j = 0; j < UPGRADE_TOTAL; j++) {
					LocalSetInt("S" + i.ToString() + "upgrade_unlocks" + j.ToString(), slot[i].upgrade_unlocks[j]);
				}
				for (int j = 0; j < UPGRADE_TOTAL; j++) {
					LocalSetInt("S" + i.ToString() + "player_upgrades" + j.ToString(), slot[i].player_upgrades[j]);
				}
				for (int j = 0; j < 1; j++) {
					LocalSetInt("S" + i.ToString() + "player_drones" + j.ToString(), slot[i].player_drones[j]);
					LocalSetInt("S" + i.ToString() + "player_bombs" + j.ToString(), slot[i].player_bombs[j]);
					LocalSetInt("S" + i.ToString() + "player_keys" + j.ToString(), slot[i].player_keys[j]);
					LocalSetBool("S" + i.ToString() + "player_reflex" + j.ToString(), slot[i].player_reflex[j]);
					LocalSetBool("S" + i.ToString() + "player_dash" + j.ToString(), slot[i].player_dash[j]);
				}
			}


			for (int i = 0; i < (int)AchieveType.NUM_ACHIEVEMENTS; i++) {
				LocalSetLong("ACH_VALUE" + i.ToString(), achievements.achieve_value[i]);
				LocalSetBool("ACH_COMPLETE" + i.ToString(), achievements.achieve_complete[i]);
			}
			for (int i = 0; i < achievements.variety_level_secret.Length; i++) {
				LocalSetBool("ACH_VARIETY_SECRET" + i.ToString(), achievements.variety_level_secret[i]);
			}
			for (int i = 0; i < achievements.variety_level_volcanic.Length; i++) {
				LocalSetBool("ACH_VARIETY_VOLCANIC" + i.ToString(), achievements.variety_level_volcanic[i]);
			}
			for (int i = 0; i < achievements.variety_level_ship_config.Length; i++) {
				LocalSetBool("ACH_VARIETY_SHIP" + i.ToString(), achievements.variety_level_ship_config[i]);
			}
			LocalSetInt("scorched_unlocked", scorched_unlocked);
			for (int i = 0; i < 3; i++) {
				LocalSetLong("scorched_best_gold" + i.ToString(), scorched_best_gold[i]);
				LocalSetLong("scorched_total_gold" + i.ToString(), scorched_total_gold[i]);
				LocalSetInt("scorched_times_played" + i.ToString(), scorched_times_played[i]);
			}
			LocalSetInt("itexture", UnityManager.itexture);
			LocalSetInt("itexture_ui", UnityManager.itexture_ui);
			LocalSetInt("iparticles", UnityManager.iparticles);
			LocalSetBool("confirm_gold", confirm_gold);
			LocalSetBool("option_music", option_music);
			LocalSetBool("option_sfx", option_sfx);
			LocalSetInt("option_volume_music", option_volume_music);
			LocalSetInt("option_volume_sfx", option_volume_sfx);
			LocalSetInt("ls_sensitivity", input.ls_sensitivity);
			LocalSetInt("rs_sensitivity", input.rs_sensitivity);
			LocalSetInt("ls_buffer", input.ls_buffer);
			LocalSetInt("rs_buffer", input.rs_buffer);
			LocalSetBool("flip_controls", input.flip_controls);
			LocalSetBool("dynamic_controls", input.dynamic_controls);
			LocalSetInt("right_stick_centerx", (int)input.right_stick_center.x);
			LocalSetInt("right_stick_centery", (int)input.right_stick_center.y);
			LocalSetInt("left_stick_centerx", (int)input.left_stick_center.x);
			LocalSetInt("left_stick_centery", (int)input.left_stick_center.y);
			LocalSetInt("button_pos1x", (int)input.button_pos[(int)ButtonType.BOMB].x);
			LocalSetInt("button_pos1y", (int)input.button_pos[(int)ButtonType.BOMB].y);
			LocalSetInt("button_pos2x", (int)input.button_pos[(int)ButtonType.SHIELD].x);
			LocalSetInt("button_pos2y", (int)input.button_pos[(int)ButtonType.SHIELD].y);
			int saving_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER+Vector2.up*(TOP_OFFSET-5f), UIManager.SORT_HIGH3, UIElementType.BASIC_TEXT, "SAVING...");
			if (saving_ui > -1) { ui_manager[(int)UILayerTypes.FRONT].ui_element[saving_ui].alpha = 1f; ui_manager[(int)UILayerTypes.FRONT].ui_element[saving_ui].death_timer = 1.5f; }
			LocalFlush();
		}

		public void LocalFlush() {
			PlayerPrefs.Flush();
		}

		/// <summary>
		/// A stored value is returned whenever the key exists, even if it equals the default. Only
		/// a missing key falls back to default_value.
		/// </summary>
		public long LocalGetLong(string s, long default_value) {
			if (PlayerPrefs.HasKey(s)) {
				return PlayerPrefs.GetLong(s);
			} else {
				return default_value;
			}
		}
		public int LocalGetInt(string s, int default_value) {
			if (PlayerPrefs.HasKey(s)) {
				return PlayerPrefs.GetInt(s);
			} else {
				return default_value;
			}
		}
		public float LocalGetFloat(string s, float default_value) {
			if (PlayerPrefs.HasKey(s)) {
				return PlayerPrefs.GetFloat(s);
			} else {
				return default_value;
			}
		}
		/// <summary>
		/// Unlike the other getters, this passes the default straight to GetString and skips the
		/// HasKey check.
		/// </summary>
		public string LocalGetString(string s, string default_value) {
			return PlayerPrefs.GetString(s, default_value);
		}

		public bool LocalGetBool(string s, bool default_value) {
			if (PlayerPrefs.HasKey(s)) {
				return PlayerPrefs.GetBool(s);
			} else {
				return default_value;
			}
		}

		/// <summary>
		/// The setters are thin wrappers over the aliased PlayerPrefs. Nothing is persisted in this
		/// class until LocalFlush runs.
		/// </summary>
		public void LocalSetLong(string s, long new_value) {
			PlayerPrefs.SetLong(s, new_value);
		}
		public void LocalSetInt(string s, int new_value) {
			PlayerPrefs.SetInt(s, new_value);
		}
		public void LocalSetFloat(string s, float new_value) {
			PlayerPrefs.SetFloat(s, new_value);
		}
		public void LocalSetString(string s, string new_value) {
			PlayerPrefs.SetString(s, new_value);
		}

		public void LocalSetBool(string s, bool new_value) {
			PlayerPrefs.SetBool(s, new_value);
		}

		/// <summary>
		/// iOS and Amazon run the same setup: achievements with null, leaderboards from
		/// ios_lb_names, then the services themselves. Google does nothing here, and any other
		/// platform matches no case.
		/// </summary>
		public void StartGameServices() {
			switch(GameServices.platform) {
			case GamePlatform.IOS:
				GameServices.InitAchievements(null);
				GameServices.InitLeaderboards(ios_lb_names);
				GameServices.InitGameServices();
				break;	
			case GamePlatform.GOOGLE:
				break;	
			case GamePlatform.AMAZON:
				UnityManager.DebugOut("Starting Amazon services");
				GameServices.InitAchievements(null);
				GameServices.InitLeaderboards(ios_lb_names);
				GameServices.InitGameServices();
				break;	
			}
		}

		/// <summary>
		/// Reports each achievement that is marked complete locally to GameServices by its index.
		/// Incomplete ones are left alone. It reflects saved progress only if it runs after
		/// LoadFromDevice.
		/// </summary>
		public void ForcePreviousAchievements() {
			for (int i = 0; i < (int)AchieveType.NUM_ACHIEVEMENTS; i++) {
				if (achievements.achieve_complete[i]) {
					GameServices.SetAchievementComplete(i);
				}
			}
		}

		/// <summary>
		/// A plain rectangle of four ints: left, top, width and height.
		/// </summary>
		public struct AtlasCoord {
			public int left,top,width,height;
		}
		/// <summary>
		/// Has the same fields as AtlasCoord but is a distinct type, so the two cannot be assigned
		/// to each other directly.
		/// </summary>
		public struct AtlasCoordN {
			public int left,top,width,height;
		}
	}
	/// <summary>
	/// One save slot's snapshot, persisted under the "S" + index keys. The initial values are what
	/// LoadFromDevice keeps for a slot whose keys were never written, such as difficulty 1 and
	/// level -1.
	/// </summary>
	public class Stats {
		public int difficulty = 1;
		public int level = -1;
		public bool new_game_plus = false;
		public int total_gold = 0;
		public int upgrade_slots_unlocked = 0;
		public int[] upgrade_unlocks = new int[RGame.UPGRADE_TOTAL];

		/// <summary>
		/// Sized for MAX_PLAYERS blocks of UPGRADE_TOTAL levels. Saving and loading touch only the
		/// first block.
		/// </summary>
		public int[] player_upgrades = new int[PlayerManager.MAX_PLAYERS * RGame.UPGRADE_TOTAL];
		/// <summary>
		/// These per-player arrays have MAX_PLAYERS entries, but only index 0 is saved and loaded.
		/// </summary>
		public int[] player_drones = new int[PlayerManager.MAX_PLAYERS];
		public int[] player_bombs = new int[PlayerManager.MAX_PLAYERS];
		public int[] player_keys = new int[PlayerManager.MAX_PLAYERS];
		public bool[] player_reflex = new bool[PlayerManager.MAX_PLAYERS];
		public bool[] player_dash = new bool[PlayerManager.MAX_PLAYERS];
	}
}
