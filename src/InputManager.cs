using UnityEngine;

namespace Ralvelia {
/// <summary>
/// Maps up to four touches into three slots by screen region, turns the stick slots into aim
/// vectors and the button slots into press and hold flags, and sets the fade state of the three
/// buttons.
/// </summary>
public class InputManager {
	
	// Touch
	public Vector2 raw_touch_pos;
	
	// Mouse
	public int[] mouse_frames = new int[4];
	
	// Joypad
	public int count_select;
	public bool select_up;
	
	// Analog Stick
	public const int NUM_GAME_BUTTONS = 3;
	/// <summary>
	/// Slot 0 is the right half below STICK_LIMIT_TOP, slot 1 the left half below it, and slot 2
	/// anything above it. The first touch found in a region owns that slot for the frame.
	/// </summary>
	public Vector2[] touch_pos = new Vector2[3];
	public int[] touch_frames = new int[3];
	public bool[] touch_used = new bool[3];
	/// <summary>
	/// The button a touch landed on when it began, or -1 while that touch drives a stick. It is
	/// reset only when the slot is released.
	/// </summary>
	public int[] touch_button = { -1, -1, -1 };
	public Vector2 left_stick_center = new Vector2(280, 560);
	public Vector2 right_stick_center = new Vector2(1000, 560);
	public Vector2 left_stick_down = RGame.SCREEN_CENTER;
	public Vector2 right_stick_down = RGame.SCREEN_CENTER;
	public bool left_stick_on = false;
	public bool right_stick_on = false;
	public Vector2 left_stick_aim = Vector2.zero;
	public Vector2 right_stick_aim = Vector2.zero;
	public Vector2 left_stick_raw = Vector2.zero;
	public Vector2 right_stick_raw = Vector2.zero;
	public int ls_sensitivity = 2;
	public int rs_sensitivity = 3;
	public int ls_buffer = 1;
	public int rs_buffer = 0;
	public float[] aim_buffer_max = new float[] { 1.1f, 1.45f, 2.0f, 3.0f };
	public float stick_deadzone = 1f;
	public bool dynamic_controls = false;
	public bool flip_controls = false;
	public bool found_joypad = false;
	public bool use_joypad = false;
	public float stick_range = 100;
	public bool left_stick_was_on;
	public bool right_stick_was_on;
	
	// Game Buttons
	public const float DOUBLE_TAP_TIME = 0.8f;
	public const float DOUBLE_TAP_DIST_SQ = 10000;
	public Vector2[] button_pos = new Vector2[NUM_GAME_BUTTONS];
	public float[] button_size = new float[NUM_GAME_BUTTONS];
	public bool[] button_touch = new bool[NUM_GAME_BUTTONS];
	public bool[] button_on = new bool[NUM_GAME_BUTTONS];
	public int[] button_tex = new int[NUM_GAME_BUTTONS];
	
	// Joypad Buttons
	public int[] joypad_button = new int[NUM_GAME_BUTTONS];
	
	// Reference
	RGame game;
	
	public InputManager(RGame g) {
		game = g;

		if (UnityManager.tablet) {
			stick_range = 75;
			button_size[0] = 50;
			button_size[1] = 60;
			button_size[2] = 60;
			game.draw_stick_size = 60;
			game.draw_nub_size = 30;
		}
		else {
			stick_range = 75;
			button_size[0] = 60;
			button_size[1] = 75;
			button_size[2] = 75;
			game.draw_stick_size = 70;
			game.draw_nub_size = 35;
		}
		// Limits keep a whole stick circle, stick_range plus 10 units of margin, inside the play
		// area.
		game.STICK_LIMIT_LEFT = RGame.SCREEN_CENTER.x - game.SIDE_OFFSET + stick_range + 10;
		game.STICK_LIMIT_RIGHT = RGame.SCREEN_CENTER.x + game.SIDE_OFFSET - stick_range - 10;
		game.STICK_LIMIT_BOTTOM = RGame.SCREEN_CENTER.y + game.TOP_OFFSET - stick_range - 10;

		left_stick_center.x = game.STICK_LIMIT_LEFT + 30;
		left_stick_center.y = game.STICK_LIMIT_BOTTOM - 30;

		right_stick_center.x = game.STICK_LIMIT_RIGHT - 30;
		right_stick_center.y = game.STICK_LIMIT_BOTTOM - 30;

		button_pos[0] = new Vector2(RGame.SCREEN_CENTER.x + game.SIDE_OFFSET - 30, RGame.SCREEN_CENTER.y - game.TOP_OFFSET + 30);
		button_pos[1] = left_stick_center + Vector2.up * 30 + Vector2.right * 170;
		button_pos[2] = right_stick_center + Vector2.up * 30 - Vector2.right * 170;

		button_tex[0] = (int)AtlasIndex.BUTTON_PAUSE;
		button_tex[1] = (int)AtlasIndex.BUTTON_B;
		button_tex[2] = (int)AtlasIndex.BUTTON_S;
	}
	
	public void Update() {
		// While a popup is drawn, nothing is updated, so every stick and button keeps last frame's
		// state.
		if (PopupManager.DRAWING_POPUP) {
			return;
		}
		// Saves last frame's stick states before they are cleared, so callers can detect press and
		// release edges.
		left_stick_was_on = left_stick_on;
		right_stick_was_on = right_stick_on;

		left_stick_on = false;
		right_stick_on = false;
		for (int i = 0; i < NUM_GAME_BUTTONS; i++) {
			button_touch[i] = false;
			button_on[i] = false;
		}

		for (int i = 0; i < 3; i++) {
			touch_used[i] = false;
		}

		for (int i = 0; i < 4; i++) {
			if (Input.touchCount > i) {
				mouse_frames[i]++;
				Touch t = Input.GetTouch(i);
				raw_touch_pos = t.position;

				// If the ray misses the box, mouse_position keeps its previous value for this
				// touch.
				if (game.game_manager.box.Raycast(game.game_manager.overlay_camera.ScreenPointToRay(raw_touch_pos), out game.raycast_hit, Mathf.Infinity)) {
					game.mouse_position[i].x = game.raycast_hit.point.x;
					// Y is negated so it grows downward, matching the screen layout used by the
					// stick limits.
					game.mouse_position[i].y = -(game.raycast_hit.point.y);
				}
				// Touches above the stick area
				if (game.mouse_position[i].y < game.STICK_LIMIT_TOP) {
					if (!touch_used[2]) {
						touch_pos[2] = game.mouse_position[i];
						touch_used[2] = true;
					}
				}
				else if (game.mouse_position[i].x < RGame.SCREEN_CENTER.x) {
					if (!touch_used[1]) {
						touch_pos[1] = game.mouse_position[i];
						touch_used[1] = true;
					}
				}
				else {
					if (!touch_used[0]) {
						touch_pos[0] = game.mouse_position[i];
						touch_used[0] = true;
					}
				}
			}
			else {
				mouse_frames[i] = 0;
				// Parks an absent touch at (0, -1000), off the play area.
				game.mouse_position[i] = -Vector2.up * 1000;
			}
		}

		if (game.mouse_locked) {
			// Always update all 3 touches to update the sticks
			for (int t = 0; t < 3; t++) {
				// Check if the touch is still in use
				if (touch_used[t]) {
					touch_frames[t]++;
					// Check if the touch just started
					if (touch_frames[t] == 1) {
						// See if it is over a button
						for (int b = 0; b < NUM_GAME_BUTTONS; b++) {
							// If buttons overlap, every one is flashed, but touch_button keeps the
							// last match.
							if (InsideButton(b, touch_pos[t])) {
								button_touch[b] = true;
								button_on[b] = true;
								touch_button[t] = b;
							}
						}
						// If not a button, it must be a stick
						if (touch_button[t] < 0) {
							if (t == 0) {
								// Floating mode places the stick where the finger lands, clamped
								// to the right region starting at x = 740.
								if (dynamic_controls) {
									// Keep the stick inside the screen when controls are floating
									right_stick_down = StickLimit(touch_pos[t], 740, game.STICK_LIMIT_RIGHT, game.STICK_LIMIT_TOP, game.STICK_LIMIT_BOTTOM);
									// Take the vector from the off-screen center
									right_stick_aim = touch_pos[t] - right_stick_down;
								}
								else { // center is static
									// Take the vector from the center
									right_stick_aim = touch_pos[t] - right_stick_center;
								}
								// Scale the vector by sensitivity, clamped at 1
								float r = right_stick_aim.magnitude;
								// A zero vector normalizes to zero, so a finger exactly on the
								// center gives no aim.
								right_stick_aim.Normalize();
								right_stick_raw = right_stick_aim;
								// With rs_sensitivity 3 and stick_range 75, r = 20 gives 3 * 20 /
								// 75 = 0.8, and r = 25 or more gives 1. The raw value is not
								// clamped, so r = 50 gives 2.
								right_stick_aim = right_stick_aim * Mathf.Min(1f, rs_sensitivity * r / stick_range);
								right_stick_raw = right_stick_raw * rs_sensitivity * r / stick_range;
								// Bring the stick closer for a buffer of aim range
								if (dynamic_controls && r > aim_buffer_max[rs_buffer] * stick_range) {
									right_stick_down = touch_pos[t] - right_stick_aim * aim_buffer_max[rs_buffer] * stick_range;
								}

								right_stick_on = true;
							}
							else if (t == 1) {
								if (dynamic_controls) {
									// Keep the stick inside the screen when controls are floating
									left_stick_down = StickLimit(touch_pos[t], game.STICK_LIMIT_LEFT, 540, game.STICK_LIMIT_TOP, game.STICK_LIMIT_BOTTOM);
									// Take the vector from the off-screen center
									left_stick_aim = touch_pos[t] - left_stick_down;
								}
								else {
									// Take the vector from the center
									left_stick_aim = touch_pos[t] - left_stick_center;
								}
								// Scale the vector by sensitivity, clamped at 1
								float m = left_stick_aim.magnitude;
								left_stick_aim.Normalize();
								left_stick_raw = left_stick_aim;
								left_stick_aim = left_stick_aim * Mathf.Min(1f, ls_sensitivity * m / stick_range);
								left_stick_raw = left_stick_raw * ls_sensitivity * m / stick_range;
								// Bring the stick closer for a buffer of aim range
								if (dynamic_controls && m > aim_buffer_max[ls_buffer] * stick_range) {
									left_stick_down = touch_pos[t] - left_stick_aim * aim_buffer_max[ls_buffer] * stick_range;
								}
								
								left_stick_on = true;
							}
						}
					}
					else { // Repeat touch
						// If it doesn't have a button, it must be a stick
						if (touch_button[t] < 0) {
							if (t == 0) {
								if (dynamic_controls) {
									// Take the vector from the off-screen center
									right_stick_aim = touch_pos[t] - right_stick_down;
								}
								else {
									// Take the vector from the center
									right_stick_aim = touch_pos[t] - right_stick_center;
								}
								// Scale the vector by sensitivity, clamped at 1
								float r = right_stick_aim.magnitude;
								right_stick_aim.Normalize();
								right_stick_raw = right_stick_aim;
								right_stick_aim = right_stick_aim * Mathf.Min(1f, rs_sensitivity * r / stick_range);
								right_stick_raw = right_stick_raw * rs_sensitivity * r / stick_range;
								// Bring the stick closer for a buffer of aim range
								if (dynamic_controls && r > aim_buffer_max[rs_buffer] * stick_range) {
									right_stick_down = touch_pos[t] - right_stick_aim * aim_buffer_max[rs_buffer] * stick_range;
								}

								right_stick_on = true;
							}
							else if (t == 1) {
								if (dynamic_controls) {
									// Take the vector from the off-screen center
									left_stick_aim = touch_pos[t] - left_stick_down;
								}
								else {
									// Take the vector from the center
									left_stick_aim = touch_pos[t] - left_stick_center;
								}
								// Scale the vector by sensitivity, clamped at 1
								float m = left_stick_aim.magnitude;
								left_stick_aim.Normalize();
								left_stick_raw = left_stick_aim;
								left_stick_aim = left_stick_aim * Mathf.Min(1f, ls_sensitivity * m / stick_range);
								left_stick_raw = left_stick_raw * ls_sensitivity * m / stick_range;
								// Bring the stick closer for a buffer of aim range
								if (dynamic_controls && m > aim_buffer_max[ls_buffer] * stick_range) {
									left_stick_down = touch_pos[t] - left_stick_aim * aim_buffer_max[ls_buffer] * stick_range;
								}

								left_stick_on = true;
							}
						}
						else {
							// A held button reports on but not touch, so a flash only fires on the
							// press frame.
							button_on[touch_button[t]] = true;
						}
					}

				}
				else {
					touch_frames[t] = 0;
					touch_button[t] = -1;
				}
			}
		}

		for (int b = 0; b < NUM_GAME_BUTTONS; b++) {
			if (button_touch[b]) {
				game.button_flash[b] = 1;
			}
		}
		// Holding button 2 keeps its flash at 0.4 or higher instead of letting it fade out.
		if (button_on[(int)ButtonType.SHIELD]) {
			game.button_flash[(int)ButtonType.SHIELD] = Mathf.Max(0.4f, game.button_flash[(int)ButtonType.SHIELD]);
		}

		// Fade the first button while paused or dead
		if (game.paused || !game.player_manager.player[0].alive) {
			game.button_fade[(int)ButtonType.PAUSE] = true;
		}
		else {
			game.button_fade[(int)ButtonType.PAUSE] = false;
		}
		// Check if the bombing button is needed
		if (game.player_manager.player[0].ammo_bombs <= 0) {
			game.button_fade[(int)ButtonType.BOMB] = true;
		}
		else {
			game.button_fade[(int)ButtonType.BOMB] = false;
		}
		// Check if the phasing button is needed
		if (game.player_manager.player[0].phase_energy <= 0) {
			game.button_fade[(int)ButtonType.SHIELD] = true;
		}
		else {
			game.button_fade[(int)ButtonType.SHIELD] = false;
		}

		// Aims are zeroed only in locked mode. Otherwise they keep their last values.
		if (game.mouse_locked) {
			if (!left_stick_on) {
				left_stick_aim = Vector2.zero;
			}
			if (!right_stick_on) {
				right_stick_aim = Vector2.zero;
			}
		}

		// select_up is true for exactly one frame, the first frame with no touches after any
		// touch.
		select_up = false;
		if (Input.touchCount > 0) {
			count_select++;
		}
		else {
			if (count_select > 0) {
				select_up = true;
			}
			count_select = 0;
		}

		if (game.cheats && Input.GetKeyDown(KeyCode.A)) {
			game.NewAchievement(game.achievements.achieve_names[(int)Achievement.WE_WELL_VARIED],  (int)Achievement.WE_WELL_VARIED);
			game.NewAchievement(game.achievements.achieve_names[(int)Achievement.WE_WELL_INFORMED], (int)Achievement.WE_WELL_INFORMED);
			game.NewAchievement(game.achievements.achieve_names[(int)Achievement.WE_WELL_FED],      (int)Achievement.WE_WELL_FED);
			game.NewAchievement(game.achievements.achieve_names[(int)Achievement.WE_WELL_VIEWED],   (int)Achievement.WE_WELL_VIEWED);
		}
	}
	
	/// <summary>
	/// Escape only counts when a back_selection of 0 or more is given, and it also moves the menu
	/// to that selection.
	/// </summary>
	public bool PushedSelect(int back_selection = -1) {
		if (select_up) {
			return true;
		}
		else if (Input.GetKeyDown(KeyCode.Escape) && back_selection > -1) {
			game.menu_selection = back_selection;
			return true;
		}
		return false;
	}
	
	public bool InsideButton(int num, Vector2 pos) {
		// Button size is a radius. A point exactly on the edge is outside.
		if ((pos - button_pos[num]).sqrMagnitude < button_size[num] * button_size[num]) {
			return true;
		}

		return false;
	}

	public Vector2 StickLimit(Vector2 v, float left, float right, float top, float bottom)
	{
		v.x = Mathf.Clamp(v.x, left, right);
		v.y = Mathf.Clamp(v.y, top, bottom);

		return v;
	}
}
}
