/*
 * Runs the per-frame logic for the front-end screens: the main menu with its new-game and load
 * flow, scorched levels, achievements, more games, the options pages shared with the pause menu,
 * and the ending with credits. Each screen is a state machine on sub_state, and the main menu also
 * uses menu_state: state 0 builds the UI element and later states react to the highlighted
 * menu_selection. Every screen method first adds FRAMETIME_ACTUAL to state_timer, then ends by
 * calling MenuUpdate, which runs the demo game in the background and updates every manager.
 * Screens leave by destroying the front UI layer, setting a short wait state, and then setting
 * next_game_state with sub_state back to 0 so that the next screen starts by building its own UI.
 */
using UnityEngine;
using Ralvelia;

namespace Ralvelia
{
public partial class RGame
{
	public void ScorchedLevelUpdate()
	{
		// Hover highlighting runs only while the menu is live, not during the build or exit
		// frames.
		if( sub_state == 1 ){
			MouseSelectUpdate();
		}
		Vector2 v = SCREEN_CENTER;

		// The timer advances before the switch, so a state that zeroed it passes its "state_timer
		// > 0" check on the very next call, giving a one-frame exit delay.
		state_timer += FRAMETIME_ACTUAL;


		switch( sub_state ){
		case 0:
			PlayMusicTrack(5);
			// menu_ui keeps the element index so that FlashMenu can animate this menu later.
			menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( v, UIManager.SORT_HIGH1, UIElementType.SCORCHED_LEVEL );
			sub_state = 1;
			break;

		case 1:
			if( input.PushedSelect(10) ){
				// menu_selection is -1 when nothing is highlighted, so a select press over empty
				// space does nothing.
				if( menu_selection > -1 ){
					switch(menu_selection){
					case 0:
					case 1:
					case 2:
						// Selections 0 to 2 are used directly as the difficulty value.
						difficulty = menu_selection;
						// A scorched level starts without a save slot, unlike the main-menu flow,
						// which sets need_to_save to true.
						need_to_save = false;
						ResetGameplay(true,false);
						
						next_game_state = GameState.GS_GAMEPLAY;
						
						bg_demo = false;
						
						sub_state = 0;
						state_timer = 0;
						
						ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;

					case 10:
						FlashMenu();
						
						ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
						sub_state = 2;
						state_timer = 0;
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;	
					case 11:
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					}
				}
			}
			break;

		// Reached after the back button cleared the UI; it waits one frame, then hands control
		// back to the scorched main screen.
		case 2:
			if( state_timer > 0 ){
				next_game_state = GameState.GS_SCORCHED_MAIN;
				sub_state = 0;
				state_timer = 0;

				// Clearing the highlight stops the next screen from acting on a stale selection.
				menu_selection = -1;
			}
			break;
		}

		MenuUpdate();
	}
		public void AchievementsUpdate()
		{
			if( sub_state == 1 ){
				MouseSelectUpdate();
			}
			Vector2 v = SCREEN_CENTER;

			state_timer += FRAMETIME_ACTUAL;


			switch( sub_state ){
			case 0:
				PlayMusicTrack(5);
				menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( v, UIManager.SORT_HIGH1, UIElementType.ACHIEVEMENT_MENU );
				sub_state = 1;
				// This runs once on entry, after the achievement menu element has been created.
				ForcePreviousAchievements();
				break;

			case 1:
				if( input.PushedSelect(0) ){
					if( menu_selection > -1 ){
						switch(menu_selection){							
						case 0:
							FlashMenu();
							
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							sub_state = 2;
							state_timer = 0;
							
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;	
						case 11:
							// Only shows the platform achievements view; the menu stays in
							// sub_state 1.
							GameServices.ShowGSAchievements();
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
						}
					}
				}
				break;
			
			case 2:
				if( state_timer > 0 ){
					next_game_state = GameState.GS_MAIN_MENU;
					sub_state = 0;
					state_timer = 0;

					menu_selection = -1;
				}
				break;
			}
			
			MenuUpdate();
		}


    /// <summary>
    /// Sets anim_state3 on the current menu element as feedback for a press; it is skipped when no
    /// menu element is recorded.
    /// </summary>
    public void FlashMenu()
	{
		if( menu_ui > -1 ){
			ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3  = 1f;
		}
	}
	public void MoreGamesUpdate()
	{
		if( sub_state == 1 ){
			MouseSelectUpdate();
		}
		Vector2 v = SCREEN_CENTER;
		
		state_timer += FRAMETIME_ACTUAL;

		
		switch( sub_state ){
		case 0:
			more_games_version = 0;

			PlayMusicTrack(5);
			menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( v, UIManager.SORT_HIGH1, UIElementType.MORE_GAMES_MENU );
			sub_state = 1;
			break;
			
		case 1:
			if( input.PushedSelect(10) ){
				if( menu_selection > -1 ){
					// Flashes for any highlighted item, before the switch decides what that item
					// does.
					FlashMenu();
					
					switch(menu_selection){
					case 0:
						MoreGames.OpenGameLink(0);
						// Link entries stay in sub_state 1, so the player can open several links
						// before backing out.
						audio.PlayCue(AudioCues.MENU_BACK);

						break;
		case 1:
						MoreGames.OpenGameLink(1);
						audio.PlayCue(AudioCues.MENU_BACK);

						break;
		case 2:
						MoreGames.OpenGameLink(2);
						audio.PlayCue(AudioCues.MENU_BACK);

						break;
		case 3:
						MoreGames.OpenGameLink(3);
						audio.PlayCue(AudioCues.MENU_BACK);

						break;
					case 10:
						ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
						sub_state = 2;
						state_timer = 0;
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;	
		default:
						break;
		}
					
				}
			}
			break;
			
		case 2:
			if( state_timer > 0 ){
				// Recorded only on leaving this screen, not when a link is opened.
				MoreGames.SetMoreGamesUsed();
				next_game_state = GameState.GS_MAIN_MENU;
				sub_state = 0;
				state_timer = 0;

				menu_selection = -1;
			}
			break;
		}
		
		MenuUpdate();
	}
	public void OptionsUpdate()
	{
		// Hover selection is active in the main options page and in the three sub-pages (4, 5, 6),
		// but not in the build or exit states.
		if( sub_state == 1 || sub_state == 4 || sub_state == 5 || sub_state == 6 ){
			MouseSelectUpdate();
		}
		Vector2 v = SCREEN_CENTER;

		state_timer += FRAMETIME_ACTUAL;
		
		
		switch( sub_state ){
		case 0:
			// Options use a medium sort order, while the other screens here use SORT_HIGH1.
			menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( v, UIManager.SORT_MEDIUM1, UIElementType.OPTIONS_MENU );
			sub_state = 1;
			PlayMusicTrack(5);
			Debug.Log("Options enter");
			break;
			
		case 1:
			OptionsMenuUpdate1();
			break;
			
		case 2:	
			if( state_timer > 0 ){
				next_game_state = GameState.GS_MAIN_MENU;
				sub_state = 0;
				state_timer = 0;
			}
			break;
			
		case 4:
			OptionsMenuUpdate2();
			break;
		
		case 5:
			OptionsMenuUpdate3();
			break;
		
		case 6:
			OptionsMenuUpdate4();
			break;
		}

		MenuUpdate();
	}
		/// <summary>
		/// Handles presses on the main options page, which the pause menu shares: each entry that
		/// navigates checks game_state and, outside GS_OPTIONS, moves pause_state instead of
		/// sub_state. The pairs are stick layout 4/7, button layout 5/8, graphics 6/10, and back
		/// 2/9.
		/// </summary>
		public void OptionsMenuUpdate1()
		{
			if( input.PushedSelect(10) ){
				if( menu_selection > -1 ){
					FlashMenu();
					
					switch(menu_selection){
					case 0:
						// Cycles 0 to 4 and wraps: a value of 4 becomes 0.
						option_volume_sfx = (option_volume_sfx + 1)%5;
						ResetSound();
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
		case 1:
						option_volume_music = (option_volume_music + 1)%5;
						ResetSound();
						
						// Restarts the current track so the new music volume can be heard at once.
						audio.PlayCurrentTrack();
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
		case 2:
						input.dynamic_controls = !input.dynamic_controls;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
		case 3:
						// Sensitivity cycles 1 to 4; the buffers cycle 0 to 3, the indices of
						// aim_buffer_max.
						input.ls_sensitivity = (input.ls_sensitivity%4)+1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					
					// Opens the stick-position editor, which is OptionsMenuUpdate2.
					case 4:
						if( game_state == GameState.GS_OPTIONS ){
							sub_state = 4;
						}else{
							pause_state = 7;
						}
						// Cleared so the editor's "menu_selection == 0" back check does not fire
						// from this same press.
						menu_selection = -1;
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					
					case 5:
						input.flip_controls = !input.flip_controls;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					
					case 7:
						// Same 1 to 4 cycle as the left stick: 4 wraps to 1.
						input.rs_sensitivity = (input.rs_sensitivity%4)+1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					
					case 8:
						input.ls_buffer = (input.ls_buffer+1)%4;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					
					case 9:
						input.rs_buffer = (input.rs_buffer+1)%4;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					
					case 10:
						if( game_state == GameState.GS_OPTIONS ){
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							sub_state = 2;
							state_timer = 0;
						}else{
							// In pause mode, back goes to pause_state 9 and clears the pause layer
							// rather than the front layer.
							pause_state = 9;
							pause_timer = 0;
							ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
						}
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;

		// Opens the button-position editor, which is OptionsMenuUpdate3.
		case 11:
						if( game_state == GameState.GS_OPTIONS ){
							sub_state = 5;
						}else{
							pause_state = 8;
						}
						menu_selection = -1;
						
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;

		// Opens the graphics page, which is OptionsMenuUpdate4.
		case 12:
						if( game_state == GameState.GS_OPTIONS ){
							sub_state = 6;
						}else{
							pause_state = 10;
						}
						menu_selection = -1;
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;

		// Entry 13 gives only audio feedback and changes no setting.
		case 13:
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
		default:
						break;
		}
					
				}
			}
		}
		/// <summary>
		/// Graphics page: each press cycles one quality setting and applies it at once; back
		/// returns to options page 1 or to pause_state 6.
		/// </summary>
		public void OptionsMenuUpdate4()
		{
			if( input.PushedSelect(10) ){
				if( menu_selection > -1 ){
					FlashMenu();
					
					switch(menu_selection){
					case 0:
						UnityManager.itexture_ui = NextTextureUI( UnityManager.itexture_ui );
						game_manager.SetUITextures();
						// After the textures are swapped, the previous set is no longer
						// referenced, and Unity can release it.
						Resources.UnloadUnusedAssets();
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
		case 1:
						UnityManager.itexture = NextTexture(UnityManager.itexture);
						game_manager.SetGameTextures();
						Resources.UnloadUnusedAssets();
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
		case 2:
						// With particle_trails set, the value cycles between 2 and 3 (3 goes to 4,
						// which resets to 2); without trails, it cycles between 0 and 1.
						UnityManager.iparticles ++;
						if( UnityManager.particle_trails ){
							if( UnityManager.iparticles > 3 ){
								UnityManager.iparticles = 2;
							}
						}else{
							if( UnityManager.iparticles > 1 ){
								UnityManager.iparticles = 0;
							}
						}
						
						// Only the first eleven particle managers are refreshed for the new
						// setting.
						for( int i=0; i<11; i++ ){
							particle_manager[i].UpdateParticlesHi();
						}
						
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					
					case 10:
						if( game_state == GameState.GS_OPTIONS ){
							sub_state = 1;
							menu_selection = -1;
						}else{
							pause_state = 6;
							menu_selection = -1;
						}
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
		default:
						break;
		}
					
				}
			}
		}
			/// <summary>
			/// Returns the next texture index, wrapping to TEXTURE_MIN once it passes TEXTURE_MAX;
			/// for example, TEXTURE_MAX itself steps to TEXTURE_MIN.
			/// </summary>
			public int NextTexture( int i )
			{
				i++;
				if( i > UnityManager.TEXTURE_MAX ){
					return UnityManager.TEXTURE_MIN;
				}
				return i;
			}
			/// <summary>
			/// Same as NextTexture but bounded by TEXTURE_MAX_UI, with the same TEXTURE_MIN floor.
			/// </summary>
			public int NextTextureUI( int i )
			{
				i++;
				if( i > UnityManager.TEXTURE_MAX_UI ){
					return UnityManager.TEXTURE_MIN;
				}
				return i;
			}
		/// <summary>
		/// Stick-layout editor: touches below STICK_LIMIT_TOP move the stick on the touched half of
		/// the screen, and selecting item 0 returns to the options page or the pause menu.
		/// </summary>
		public void OptionsMenuUpdate2()
		{
			//return to the menu
			if( input.PushedSelect(0) && menu_selection == 0 ){
				if( game_state == GameState.GS_OPTIONS ){
					sub_state = 1;
					menu_selection = -1;
				}else{
					pause_state = 6;
					menu_selection = -1;
				}
				
				audio.PlayCue(AudioCues.MENU_SELECT);
			}
			
			//input for buttons
			else if( Input.touchCount > 0 && input.count_select > 2){
				//button 1
				if( mouse_position[0].y > STICK_LIMIT_TOP ){
					if( mouse_position[0].x > SCREEN_CENTER.x ){ //right stick
						// Right-stick x is clamped to at least 740 and left-stick x to at most
						// 540, which keeps a gap between the two stick centers.
						input.right_stick_center.x = Mathf.Clamp( mouse_position[0].x, 740, STICK_LIMIT_RIGHT);
						input.right_stick_center.y = Mathf.Clamp( mouse_position[0].y, STICK_LIMIT_TOP, STICK_LIMIT_BOTTOM );
					}else{ //left stick
						input.left_stick_center.x = Mathf.Clamp( mouse_position[0].x, STICK_LIMIT_LEFT, 540);
						input.left_stick_center.y = Mathf.Clamp( mouse_position[0].y, STICK_LIMIT_TOP, STICK_LIMIT_BOTTOM );
					}
				}
				
				//button 2
				if( Input.touchCount > 1 && mouse_position[1].y > STICK_LIMIT_TOP ){
					if( mouse_position[1].x > SCREEN_CENTER.x ){ //right stick
						input.right_stick_center.x = Mathf.Clamp( mouse_position[1].x, 740, STICK_LIMIT_RIGHT);
						input.right_stick_center.y = Mathf.Clamp( mouse_position[1].y, STICK_LIMIT_TOP, STICK_LIMIT_BOTTOM );
					}else{ //left stick
						input.left_stick_center.x = Mathf.Clamp( mouse_position[1].x, STICK_LIMIT_LEFT, 540);
						input.left_stick_center.y = Mathf.Clamp( mouse_position[1].y, STICK_LIMIT_TOP, STICK_LIMIT_BOTTOM );
					}
				}
			}
		}
		/// <summary>
		/// Button-layout editor: a held touch moves whichever of the bomb or shield buttons is
		/// nearer, within the stick limits widened by 20 on each side.
		/// </summary>
		public void OptionsMenuUpdate3()
		{
			//return to the menu
			if( input.PushedSelect(-1) && menu_selection == 0 ){
				if( game_state == GameState.GS_OPTIONS ){
					sub_state = 1;
					menu_selection = -1;
				}else{
					pause_state = 6;
					menu_selection = -1;
				}
				
				audio.PlayCue(AudioCues.MENU_SELECT);
			}
			
			//input for buttons
			else if( Input.touchCount > 0 && input.count_select > 2){
				//button 1
				if( mouse_position[0].y > STICK_LIMIT_TOP ){
					// The nearer button is picked again for every touch, so dragging close to the
					// other button can switch which one moves.
					int which = CloserButton( mouse_position[0] );
					input.button_pos[which].x = Mathf.Clamp( mouse_position[0].x, STICK_LIMIT_LEFT-20, STICK_LIMIT_RIGHT+20);
					input.button_pos[which].y = Mathf.Clamp( mouse_position[0].y, STICK_LIMIT_TOP-20, STICK_LIMIT_BOTTOM+20 );
					
					// x values strictly between 580 and 700 are pushed out to the edge on their
					// side of SCREEN_CENTER, which keeps buttons out of a central band.
					if( input.button_pos[which].x > 580 && input.button_pos[which].x < SCREEN_CENTER.x ){
						input.button_pos[which].x = 580;
					}else if( input.button_pos[which].x >= SCREEN_CENTER.x && input.button_pos[which].x < 700 ){
						input.button_pos[which].x = 700;
					}
				}
				
				//button 2
				if( Input.touchCount > 1 && mouse_position[1].y > STICK_LIMIT_TOP ){
					int which = CloserButton( mouse_position[1] );
					input.button_pos[which].x = Mathf.Clamp( mouse_position[1].x, STICK_LIMIT_LEFT-20, STICK_LIMIT_RIGHT+20);
					input.button_pos[which].y = Mathf.Clamp( mouse_position[1].y, STICK_LIMIT_TOP-20, STICK_LIMIT_BOTTOM+20);
					
					if( input.button_pos[which].x > 580 && input.button_pos[which].x < SCREEN_CENTER.x ){
						input.button_pos[which].x = 580;
					}else if( input.button_pos[which].x >= SCREEN_CENTER.x && input.button_pos[which].x < 700 ){
						input.button_pos[which].x = 700;
					}
				}
			}
		}
		/// <summary>
		/// Compares squared distances, which gives the same ordering as true distances without a
		/// square root; on a tie it returns SHIELD.
		/// </summary>
		public int CloserButton( Vector2 pos )
		{
			Vector2 v1 = pos - input.button_pos[(int)ButtonType.BOMB];
			float d1 = v1.sqrMagnitude;
			
			Vector2 v2 = pos - input.button_pos[(int)ButtonType.SHIELD];
			float d2 = v2.sqrMagnitude;
			
			if( d1 < d2 ){
				return (int)ButtonType.BOMB;
			}else{
				return (int)ButtonType.SHIELD;
			}		
		}
	/// <summary>
	/// Turns the hovered item into menu_selection. A press in its first counts (count_select 1 or
	/// 2) selects the item, moving off the selected item clears it, and hovering nothing clears it.
	/// It returns true and plays the SELECT cue only when the selection changes to a valid item.
	/// </summary>
	public bool MouseSelectUpdate()
	{
		if( mouse_menu_selection != -1 ){
			int previous = menu_selection;
			
			if( input.count_select > 0 && input.count_select < 3 ){
				menu_selection = mouse_menu_selection;
			}else if( menu_selection != mouse_menu_selection ){
				menu_selection = -1;
			}
			
			if( previous != menu_selection && menu_selection > -1 ){
				audio.PlayCue(AudioCues.SELECT);
				return true;
			}
		}else{
			menu_selection = -1;
		}
		return false;
	}
	/// <summary>
	/// Main menu state machine. sub_state 1 holds the live menu, and menu_state picks its page: 0
	/// main, 1 difficulty and start wave, 2 save slot, 4 overwrite confirm, 6 ship choice, 3
	/// launch, 5 load slot, 7 local or cloud, 8 confirm copy, 9 a page reached from main entry 6.
	/// Other sub_states are 2 (start game), 3 (rating prompt), 9 (wait after purchase) and 10 (quit
	/// prompt).
	/// </summary>
	public void MainMenuUpdate()
	{
		// Called for every sub_state here, unlike the other screens, which gate it on sub_state 1.
		MouseSelectUpdate();

		Vector2 v = SCREEN_CENTER;

		state_timer += FRAMETIME_ACTUAL;


		switch( sub_state ){
		case 0:
			GameServices.UpdateTrialModeFrame();
			scorched_mode = false;
			menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( v, UIManager.SORT_HIGH1, UIElementType.MAIN_MENU );
			// Shows the rating prompt instead of the menu once play_time passes
			// rate_the_game_time, until it is marked done; the news check runs only on the normal
			// path.
			if( !rate_the_game_done && rate_the_game_time < play_time ){
				sub_state = 3;
			}else{
				sub_state = 1;

				MoreGames.MaybeShowNews(2);
			}

			player_manager.num_players = 1;
			menu_state = 0;

			state_timer = 0;

			PlayMusicTrack(5);
			break;
		
		case 1:
			switch(menu_state){
			case 9:
				// Page 9 has no UI of its own after the front layer was cleared; any select press
				// rebuilds the main menu.
				if( input.PushedSelect(0) ){
					menu_state = 0;
					menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( v, UIManager.SORT_HIGH1, UIElementType.MAIN_MENU );
					audio.PlayCue(AudioCues.MENU_BACK);
				}
				break;

			case 7:
				if( input.PushedSelect(10) ){
					if( menu_selection > -1 ){
						FlashMenu();
						
						switch(menu_selection){
						case 0:
							use_local = true;
							menu_selection = -1;
							menu_state = 8;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 1:
							use_local = false;
							menu_selection = -1;
							menu_state = 8;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 10:
							menu_selection = -1;
							menu_state = 0;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		default:
							break;
		}
						
					}
				}
				break;

			case 8:
				if( input.PushedSelect(1) ){
					if( menu_selection > -1 ){
						FlashMenu();
						
						switch(menu_selection){
						case 0:
							// Copies all five slots in the chosen direction before going to the
							// load-slot page.
							if( use_local ){
								ChooseLocalSlots();
							}else{
								ChooseCloudSlots();
							}
							menu_selection = -1;
							menu_state = 5;
							
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 1:
							menu_selection = -1;
							menu_state = 7;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		default:
							break;
		}
					
					}
				}
				break;
			case 0:
				if( input.PushedSelect(10) ){
					if( menu_selection > -1 ){
						FlashMenu();
						
						switch(menu_selection){
						case 0:
							menu_state = 1;
							menu_selection = -1;

							new_game_plus = false;

							// A new game starts at wave 1 on the middle difficulty; page 1 can
							// then change both.
							wave_num = 1;
							difficulty = 1;
							
							new_game = true;
							load_data = false;
							
							audio.PlayCue(AudioCues.MENU_SELECT);

							// Recomputed so the gold shown matches the reset wave and mode.
							CalculateStartingGold();

							break;
		case 1:
							menu_state = 1;
							menu_selection = -1;

							new_game_plus = true;

							wave_num = 1;
							difficulty = 1;
							
							new_game = true;
							load_data = false;
							
							audio.PlayCue(AudioCues.MENU_SELECT);

							CalculateStartingGold();

							break;
		case 2:
							// NeedToClarifySlots returns false, so loading goes straight to the
							// load-slot page 5.
							if( NeedToClarifySlots() ){
								menu_state = 7;
							}else{
								menu_state = 5;
							}
							load_data = true;
							new_game = false;
							menu_selection = -1;
							save_slot = menu_selection;
							
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 3:
							next_game_state = GameState.GS_ACHIEVEMENTS;
							sub_state = 0;
							
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 4:
							next_game_state = GameState.GS_OPTIONS;
							sub_state = 0;
							
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;

		case 5:
							next_game_state = GameState.GS_MORE_GAMES;
							sub_state = 0;
							
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;

				case 7:
							next_game_state = GameState.GS_SCORCHED_MAIN;
							sub_state = 0;
							
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
				case 6:
							menu_state = 9;
							menu_selection = -1;
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							
							audio.PlayCue(AudioCues.MENU_BACK);
							break;
				// Starts a purchase and moves to sub_state 9, which rebuilds the menu after 0.5
				// seconds.
				case 9:
							GameServices.PurchaseGame();
							sub_state = 9;
							
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							
							state_timer = 0;
							break;
		case 10:
							sub_state = 10;
							
							audio.PlayCue(AudioCues.MENU_BACK);
							break;
		default:
							break;
		}
						
					}
				}
				break;
				
			case 1:
				if( input.PushedSelect(3) ){
					if( menu_selection > -1 ){
						FlashMenu();
						
						switch(menu_selection){
						case 0:
						case 1:
						case 2:
							difficulty = menu_selection;
							
							menu_state = 2;
							save_slot = 0;
                            need_to_save = true;

                            // -1 means no ship is chosen yet; page 6 sets it.
                            ship_config = -1;
							menu_selection = -1;

							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 3:
							menu_selection = -1;
							menu_state = 0;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 4:
							// Steps through 1, 6, 11 and so on up to 36; 36 plus 5 is 41, which
							// wraps to 1.
							wave_num += 5;
							if( wave_num > 40 ){
								wave_num = 1;
							}
							CalculateStartingGold();
							audio.PlayCue(AudioCues.MENU_POS);
							break;
		case 5:
							// Stepping down from 1 gives -4, which wraps to 36, the top of the
							// same sequence.
							wave_num -= 5;
							if( wave_num < 1 ){
								wave_num = 36;
							}
							CalculateStartingGold();
							audio.PlayCue(AudioCues.MENU_POS);
							break;
		default:
							break;
		}
					}
				}
				break;
			case 2:
				if( input.PushedSelect(10) ){
					if( menu_selection > -1 ){
						FlashMenu();						
						switch(menu_selection){
						case 0:
						case 1:
						case 2:
						case 3:
						case 4:
							save_slot = menu_selection;
							// A slot with a level above 0 holds progress, so the player is asked
							// before it is overwritten (page 4); an empty slot goes straight to
							// the ship choice.
							if( slot[save_slot].level > 0 ){
								menu_state = 4;
							}else{
								menu_state = 6;
							}
							menu_selection = -1;

							audio.PlayCue(AudioCues.MENU_SELECT);
							break;

		case 10:
							menu_selection = -1;
							menu_state = 1;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		default:
							break;
		}
						
					}
				}
				break;
			
			case 3:
				// Launch step: clears the menu and moves to sub_state 2, which starts gameplay on
				// the next call.
				sub_state = 2;
				ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
				state_timer = 0;
				break;
			case 4:
				if( input.PushedSelect(1) ){
					if( menu_selection > -1 ){
						FlashMenu();						
						// Item 0 confirms the overwrite; any other item returns to slot selection.
						if( menu_selection == 0 ){
							menu_state = 6;
						}else{
							menu_state = 2;
						}
						menu_selection = -1;
						ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1.0f;

						audio.PlayCue(AudioCues.MENU_SELECT);
					}
				}
				break;
			
			case 5:
				if( input.PushedSelect(10) ){
					if( menu_selection > -1 ){
						FlashMenu();						
						switch(menu_selection){
						case 0:
						case 1:
						case 2:
						case 3:
						case 4:
							// The chosen slot is loaded at launch; page 3 moves to sub_state 2 on
							// the next frame.
							save_slot = menu_selection;
							menu_state = 3;
							
							menu_selection = -1;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		
		case 10:
							menu_selection = -1;
							menu_state = 0;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		default:
							break;
		}
						
					}
				}
				break;
			
			case 6:
				if( input.PushedSelect(10) ){
					if( menu_selection > -1 ){
						FlashMenu();						
						switch(menu_selection){
						case 0:
						case 1:
						case 2:
						case 3:
						case 4:
							// Picking a ship only records it; item 9 confirms and launches.
							ship_config = menu_selection;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 9:
							menu_state = 3;
							
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							
							// player_config takes the chosen ship; it stays -1 if none was picked.
							player_config = ship_config;

							menu_selection = -1;
							
							
							state_timer = 0;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		case 10:
							menu_state = 0;
							menu_selection = -1;
							audio.PlayCue(AudioCues.MENU_SELECT);
							break;
		default:
							break;
		}
						
					}
				}
				break;
			}
			break;
		case 2:
			// Reset runs here, once the choices from the menu pages are set.
			ResetGameplay(true,false);
			
			next_game_state = GameState.GS_GAMEPLAY;
			bg_demo = false;
			sub_state = 0;
			state_timer = 0;
			
			break;
			
		case 3:	//Give a rating
			if( input.PushedSelect(1) ){
				if( menu_selection > -1 ){
					FlashMenu();						
					switch(menu_selection){
					case 0:
						rate_the_game_done = true;
						MoreGames.OpenThisGame();
						// Saved right away so the rating choice is kept even if the game is
						// closed.
						SaveToDevice();
						menu_selection = -1;
						sub_state = 1;
						state_timer = 0;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					case 1:
						//give up for now
						if( rate_the_game_time == 90*60 ){
							rate_the_game_done = true;
						}else{
							rate_the_game_time = 90*60;
						}
						SaveToDevice();
						menu_selection = -1;
						sub_state = 1;
						state_timer = 0;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					}
				}
			}
			break;
		
		case 9:
			// Gives the purchase flow half a second before sub_state 0 rebuilds the main menu and
			// checks trial mode again.
			if( state_timer > 0.500f){
				sub_state = 0;
				state_timer = 0;
			}
			break;
		
		case 10:	//prompt for quit
			if( input.PushedSelect(1) ){
				if( menu_selection > -1 ){
					FlashMenu();						
					switch(menu_selection){
					case 0:
						Application.Quit();
						
						menu_selection = -1;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					
					case 1:
						menu_selection = -1;
						sub_state = 1;
						state_timer = 0;
						audio.PlayCue(AudioCues.MENU_SELECT);
						break;
					}
				}
			}
			break;

		default:
			break;
		}

		MenuUpdate();
	}


		/// <summary>
		/// Copies each of the five slots to the cloud.
		/// </summary>
		public void ChooseLocalSlots()
		{
			for( int i=0; i<5; i++ ){
				CopyToCloudSlot( i );
			}
			
		}
		/// <summary>
		/// Copies each of the five cloud slots to local.
		/// </summary>
		public void ChooseCloudSlots()
		{
		
			for( int i=0; i<5; i++ ){
				CopyToLocalSlot( i );
			}
			
		}
		/// <summary>
		/// True only when none of the five slots has a level above 0; it checks every slot without
		/// stopping early.
		/// </summary>
		public bool AllLocalSlotsBlank()
		{
			bool result = true;
			
			for( int i=0; i<5; i++ ){
				if( slot[i].level > 0 ){
					result = false;
				}
			}
			
			return result;
		}
		public bool NeedToClarifySlots()
		{
			return  false;
		}
		/// <summary>
		/// Gold equals the achievement count times the per-mode bonus, plus a per-wave amount for
		/// skipped waves: 250 per wave in a normal game, 100 in new game plus. For example,
		/// starting a normal game at wave 6 adds (6-1)*250 = 1250.
		/// </summary>
		public void CalculateStartingGold()
		{
			starting_gold = (achievements.GetAchievementCount()) * ((!new_game_plus) ? (new_game_gold) : (new_game_plus_gold));
			
			if( new_game_plus ){
				starting_gold += (wave_num-1)*100;
			}else{
				starting_gold += (wave_num-1)*250;
			}
		}
	/// <summary>
	/// Ending sequence: save and unlock, fade in, an optional new-game-plus notice, the scrolling
	/// credits, a prompt to continue, then a fade out to the main menu.
	/// </summary>
	public void EndingUpdate()
	{
		Vector2 v = SCREEN_CENTER;

		state_timer += FRAMETIME_ACTUAL;


		switch( sub_state ){
		case 0:
			ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( v, UIManager.SORT_HIGH1, UIElementType.ENDING, "THE END" );
			sub_state = 1;
			state_timer = 0;

			PlayMusicTrack(7);

			ending_fade = 0;

			// The ending unlocks level select for the mode that was just finished.
			if( new_game_plus ){
				level_select_plus = true;
			}else{
				level_select = true;
			}
			wave_num = 1;
			// After the ending, the save in this slot continues as new game plus from wave 1 with
			// all upgrades unlocked.
			new_game_plus = true;

			can_continue = true;

			for( int i=0; i<UPGRADE_TOTAL; i++ ){
				upgrade_unlocks[i] = 2;
			}

			// Stored and saved before ResetGameplay clears the run.
			StoreToSlot(save_slot);
			SaveToDevice();

			ResetGameplay( true, false );
			break;
		
		case 1:
			// Fades in over 3 seconds, reaching 1 at state_timer 3.
			ending_fade = Mathf.Min( 1.0f, state_timer/3f );
			
			if( state_timer > 5 ){
				ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
				sub_state = 11;

				// The first time, the notice is shown with state_timer reset, so state 11 waits
				// 3.5 seconds; otherwise state_timer starts at 3, so the wait is about 0.5
				// seconds.
				if( !can_new_game_plus ){
					can_new_game_plus = true;
					
					int index = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( v, UIManager.SORT_HIGH1, UIElementType.JUST_TEXT, "NEW GAME+ UNLOCKED" );
					ui_manager[(int)UILayerTypes.FRONT].ui_element[index].death_timer = 3;
					state_timer = 0;
				}else{
					state_timer = 3;
				}
			}
			break;
		case 11:
			if( state_timer > 3.5f ){
				sub_state = 2;
			}
			break;
		
		case 2:	//credits
			// Each credit adds its delay to credit_timer, so the entries appear one after another.
			credit_timer = 0;

			// The delays here add up to 37.5, so state 3 moves on by itself after 50.5 seconds.
			AddCreditTitle("INFERNO+",1f);
			AddCreditTitle("DEVELOPER",4.5f);
			AddCredit("RALVELIA", 1f);

			AddCreditTitle("CREATED BY", 4.5f);
			AddCredit("JORDAN BLAKE", 1f);

			AddCreditTitle("SPECIAL THANKS", 4.5f);
			AddCredit("ELLEN, MAYA, AND ROSE", 1f);
			AddCredit("TOM BLAKE", 1f);

			AddCreditTitle("INFERNO TESTERS", 4.5f);
			AddCredit("PETER HOLM", 1f);
			AddCredit("TOM BLAKE", 1f);
			AddCredit("RJ VALEN", 1f);
			AddCredit("OWEN PRICE", 1f);
			AddCredit("KYLE FENTON", 1f);
			AddCredit("MARCUS DOYLE", 1f);
			AddCredit("LEO HART", 1f);
			AddCredit("VICTOR LANE", 1f);
			AddCredit("GRANT WELLS", 1f);
			AddCredit("ELLEN BLAKE", 1f);
			AddCredit("THANKS FOR PLAYING!", 4.5f);
			sub_state = 3;
			state_timer = 0;
			break;
		
		case 3:	//credits
			// A select press skips the rest of the credits.
			if( state_timer > credit_timer + 13f || input.PushedSelect(1) ){
				sub_state = 4;
				state_timer = 0;
				
				ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
				ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(v + Vector2.up*TOP_OFFSET,UIManager.SORT_HIGH1,UIElementType.JUST_TEXT,"TAP TO CONTINUE");
			}
			break;

		case 4:
			if( input.PushedSelect(1) ){
				sub_state = 5;
				state_timer = 0;
				
				ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
			}
			break;
		
		case 5:
			ending_fade = Mathf.Max( 0, 1.0f - ending_fade );
			// fade_fill follows the timer, reaching full at 1 second, when control returns to the
			// main menu.
			fade_fill = state_timer;
			if( state_timer >= 1 ){
				next_game_state = GameState.GS_MAIN_MENU;
				sub_state = 0;
				
				particle_manager[0].DestroyAll();
			}
			break;

		default:
			break;
		}

		MenuUpdate();
		// Checked after MenuUpdate so the background demo restarts from bg_sub_state 0 on the main
		// menu.
		if( next_game_state == GameState.GS_MAIN_MENU ){
			ResetGameplay( true, true );
			bg_sub_state = 0;
		}
	}
		/// <summary>
		/// Spawns a title above the center; anim_state4 holds its start time and death_timer ends
		/// it 12.5 seconds later, both measured against the running credit_timer.
		/// </summary>
		public void AddCreditTitle( string s, float delay)
		{
			credit_timer += delay;
			
			int index = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( SCREEN_CENTER + Vector2.up*300, UIManager.SORT_HIGH2, UIElementType.CREDIT_TITLE, s );
			ui_manager[(int)UILayerTypes.FRONT].ui_element[index].anim_state4 = credit_timer;
			ui_manager[(int)UILayerTypes.FRONT].ui_element[index].death_timer = credit_timer+12.5f;
		}
		/// <summary>
		/// Same as AddCreditTitle but creates a CREDIT element; the delay is added before the
		/// element is created.
		/// </summary>
		public void AddCredit( string s, float delay)
		{
			credit_timer += delay;
			
			int index = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( SCREEN_CENTER + Vector2.up*300, UIManager.SORT_HIGH2, UIElementType.CREDIT, s );
			ui_manager[(int)UILayerTypes.FRONT].ui_element[index].anim_state4 = credit_timer;
			ui_manager[(int)UILayerTypes.FRONT].ui_element[index].death_timer = credit_timer+12.5f;
		}

		// Background Functions
	public void MenuUpdate()
	{
		// The background demo is set up and run only while no real game is about to start; the
		// manager updates below run in every case.
		if( next_game_state != GameState.GS_GAMEPLAY ){
			switch(bg_sub_state){
			case 0:
				audio.InitVolumeLevelsDemo();

				player_manager.InitializePlayerDemoData();

				for( int i=0; i<UPGRADE_TOTAL; i++ ){
					upgrade_unlocks[i] = 2;
				}

				bg_sub_state = 1;

				// The demo player gets a random level from 0 to 2, or level 8 during the ending.
				demo_player_level = (game_state != GameState.GS_ENDING) ? ( Random.Range(0,3) ) : ( 8 );
				SetPlayerPower( player_manager.player[0] );

				demo_enemy_level = 0;

				difficulty = 1;

				break;
			case 1:
				fade_fill = 1.1f;

				boss_active = false;
				opened_door = false;
                first_trigger = false;

				level_gold = 0;

				ResetWaveCounters();

				camera.ResetScale();

				cell_manager.ResetCells();

                // The demo uses wave 49, or wave 50 during the ending.
                if ( game_state == GameState.GS_ENDING )
                {
                    wave_num = 50;
                }
                else
                {
                    wave_num = 49;
                }

				spawn_manager.SpawnLevel();
				UpdatePlayerHealth();

				ResetCameraData();
				// Setup runs once; after this the demo plays through DemoGameplay each frame until
				// bg_sub_state is reset to 0.
				bg_sub_state = 2;

				bonus_exit = false;

				wave_timer = 0;

				break;
			case 2:
				DemoGameplay();
				break;
			}
		}

		// Reset before the managers update, so the sound counts apply only to this frame.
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
		
		for( int i=0; i<particle_manager.Length; i++ ){
			particle_manager[i].Update();
		}	
		
		camera.Update(); 
		
		BackgroundUpdate();
		
		// Sorting comes last, after every manager has moved its objects this frame.
		projectile_manager.SortProjectiles();
		
		enemy_manager.SortEnemies();
	}
}
}
