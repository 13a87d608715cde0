using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// The game's fields, its constant tables and the constructor that builds every part.
	/// </summary>
	public partial class RGame
	{
		// Parts
		public UnityManager game_manager;
		public UnityAudioLayer audio;
		public InputManager input;
		public Camera camera;
		public UIManager[] ui_manager;
		public PlayerManager player_manager;
		public EnemyManager enemy_manager;
		public ProjectileManager projectile_manager;
		public FriendlyManager friendly_manager;
		public ItemManager item_manager;
		public BlockerManager blocker_manager;
		public CellManager cell_manager;
		public SpawnManager spawn_manager;
		public ParticleManager[] particle_manager;
		public Achievements achievements;
		public UnityRenderLayer url_floor;
		public UnityRenderLayer url_base;
		public UnityRenderLayer url_add;
		public UnityRenderLayer url_rr;
		public UnityRenderLayer url_top;

		// Screen: the UI works on a 1280x720 screen
		public static Vector2 SCREEN_CENTER = new Vector2(640f, 360f);
		// Near the middle of CellManager's 127x87 grid of 50-unit cells (x -75..6275, y -75..4275),
		// so the largest arena (half extents 2700 by 1600) stays inside the grid.
		public static Vector2 ARENA_CENTER = new Vector2(3150f, 2150f);
		// Half the visible overlay width and height, set in the constructor.
		public float SIDE_OFFSET;
		public float TOP_OFFSET;
		// OnScreen's half view: half the screen, a little over the ±346 units the game camera
		// (600 units away, 60° fov) sees at zoom 1.
		public const float VIEW_WIDTH = 640f;
		public const float VIEW_HEIGHT = 360f;

		// Touch controls; the other limits are set by InputManager.
		// Touches above this belong to the menus: it keeps the sticks and buttons below the
		// DONE item of the stick and button screens (y 172.5, ±37).
		public float STICK_LIMIT_TOP = 240f;
		public float STICK_LIMIT_LEFT;
		public float STICK_LIMIT_RIGHT;
		public float STICK_LIMIT_BOTTOM;
		public int draw_stick_size;
		public int draw_nub_size;
		public Vector2[] mouse_position = new Vector2[4];
		public RaycastHit raycast_hit;
		public bool mouse_locked;
		public float[] button_flash = new float[InputManager.NUM_GAME_BUTTONS];
		public bool[] button_fade = new bool[InputManager.NUM_GAME_BUTTONS];

		// Frame timing
		public const float FRAMETIME_IDEAL = 1f / 60f;
		// A step never exceeds three ideal frames, and frames slower than 40 Hz count as slow.
		public const float FRAMETIME_MINIMUM = 1f / 20f;
		public const float FRAMETIME_TOO_SLOW = 1f / 40f;
		public static float FRAMETIME_ACTUAL;
		public static float FRAMETIME_RATIO;
		public bool slow_frametime;
		public int frame_counter_2;
		public int frame_counter_3;

		// Angles and arcs
		public const float DEGREES_90 = Mathf.PI * 0.5f;
		public const float DEGREES_180 = Mathf.PI;
		public const float DEGREES_270 = Mathf.PI * 1.5f;
		public const float DEGREES_360 = Mathf.PI * 2f;
		// The same π/16 step as DrawArc90; 32 of them close a ring.
		public const float ARC_SEGMENT = Mathf.PI / 16f;
		public const int ARC360_SEGMENTS = 32;
		// A finer ring for the laser circles.
		public const int ARC360_SEGMENTS2 = 64;
		public const float DEGREES_ARC3602 = DEGREES_360 / ARC360_SEGMENTS2;

		// Walls and blockers: edges are glow bands EDGE_THICK either side of the line. Blocker
		// fills stop EDGE short of it (sprite scale; 256*EDGE = 8 units, EDGE_2 in world units).
		public const int EDGE_TEX = (int)AtlasIndex.GLOW_BAR1;
		public const float EDGE_THICK = 16f;
		public const float EDGE = 1f / 32f;
		public const float EDGE_2 = 8f;
		// The wall slabs' inner faces then sit 3.75 outside the arena edge, as the corner pieces
		// do (shifted EDGE*edge_offset*radius, about 3.9).
		public const float BORDERS_THICK = 500f;
		public float edge_offset;
		public float edge_scale;
		public Color C_level_borders2;
		public const float TRAIL_OFFSET = 10f;
		public static Vector2 TRAIL_SCALE = new Vector2(1f, 0.5f);

		// Atlases: the sprite sheet is 2048 square (entries reach 2037 by 1939), the normal-map
		// sheet 1024 square.
		public AtlasCoord[] atlas_coordinates = new AtlasCoord[138];
		public AtlasCoordN[] atlas_coordinates_n = new AtlasCoordN[26];
		public float atlas_width = 2048f;
		public float atlas_height = 2048f;
		public float atlas_width_n = 1024f;
		public float atlas_height_n = 1024f;
		public Vector2[] atlas_left_top_b;
		public Vector2[] atlas_right_bottom_b;
		public Vector2[] atlas_sprite_size_b;
		public Vector2[] atlas_left_top_n;
		public Vector2[] atlas_right_bottom_n;
		public Vector2[] atlas_sprite_size_n;
		public Vector2[] atlas_sprite_size;
		public int start_index;

		// Text: one glyph per 8-bit character code. char_base is the font's baseline, where the
		// capitals end (yoffset 9 + height 58).
		public const int NUM_TEXT_CHARS = 256;
		public CharacterInfo[] char_infos = new CharacterInfo[NUM_TEXT_CHARS];
		public float char_base = 67f;
		// A quarter of the text scale, which UIElement adds back (its 3 per SMALL_STRING 12).
		public const float STRING_OFFSET = 0.25f;
		public Vector2[] text_left_top;
		public Vector2[] text_right_bottom;
		public Vector2[] text_width_height;
		public Vector2[] text_offset;
		public float[] text_advance;

		// Arena, set by SpawnManager.SetLevelSize
		public float arena_left;
		public float arena_right;
		public float arena_top;
		public float arena_bottom;
		public float arena_width;
		public float arena_height;
		public float arena_corner;
		// The background demo's spawn points: SpawnNextEnemy picks one of ten.
		public Vector2[] spawn_pos = new Vector2[10];

		// Palette. Each theme is one hue in three dark backgrounds (bg), three bright foregrounds
		// (fg) and two accents (ff) in the opposite hue; AdjustBGColor copies one theme into
		// C_ui_*, C_ff1 and C_ff2.
		public Color C_black = new Color(0f, 0f, 0f);
		public Color C_white = Color.white;
		public Color C_bg;
		public Color C_ui_bg0;
		public Color C_ui_bg1;
		public Color C_ui_bg2;
		public Color C_ui_bg3;
		public Color C_ui_fg1;
		public Color C_ui_fg2;
		public Color C_ui_fg3;
		public Color C_ff1;
		public Color C_ff2;
		// Theme 1, blue
		public Color C_ui1_bg1 = HSBColor.ConvertToColor(0.58f, 0.85f, 0.25f);
		public Color C_ui1_bg2 = HSBColor.ConvertToColor(0.58f, 0.8f, 0.45f);
		public Color C_ui1_bg3 = HSBColor.ConvertToColor(0.58f, 0.75f, 0.65f);
		public Color C_ui1_fg1 = HSBColor.ConvertToColor(0.58f, 0.7f, 0.85f);
		public Color C_ui1_fg2 = HSBColor.ConvertToColor(0.58f, 0.5f, 1f);
		public Color C_ui1_fg3 = HSBColor.ConvertToColor(0.58f, 0.2f, 1f);
		public Color C_ui1_ff1 = HSBColor.ConvertToColor(0.08f, 0.9f, 1f);
		public Color C_ui1_ff2 = HSBColor.ConvertToColor(0.08f, 0.6f, 1f);
		// Theme 2, violet
		public Color C_ui2_bg1 = HSBColor.ConvertToColor(0.78f, 0.85f, 0.25f);
		public Color C_ui2_bg2 = HSBColor.ConvertToColor(0.78f, 0.8f, 0.45f);
		public Color C_ui2_bg3 = HSBColor.ConvertToColor(0.78f, 0.75f, 0.65f);
		public Color C_ui2_fg1 = HSBColor.ConvertToColor(0.78f, 0.7f, 0.85f);
		public Color C_ui2_fg2 = HSBColor.ConvertToColor(0.78f, 0.5f, 1f);
		public Color C_ui2_fg3 = HSBColor.ConvertToColor(0.78f, 0.2f, 1f);
		public Color C_ui2_ff1 = HSBColor.ConvertToColor(0.28f, 0.9f, 1f);
		public Color C_ui2_ff2 = HSBColor.ConvertToColor(0.28f, 0.6f, 1f);
		// Theme 3, red (also every colour from 7 up)
		public Color C_ui3_bg1 = HSBColor.ConvertToColor(0.03f, 0.85f, 0.25f);
		public Color C_ui3_bg2 = HSBColor.ConvertToColor(0.03f, 0.8f, 0.45f);
		public Color C_ui3_bg3 = HSBColor.ConvertToColor(0.03f, 0.75f, 0.65f);
		public Color C_ui3_fg1 = HSBColor.ConvertToColor(0.03f, 0.7f, 0.85f);
		public Color C_ui3_fg2 = HSBColor.ConvertToColor(0.03f, 0.5f, 1f);
		public Color C_ui3_fg3 = HSBColor.ConvertToColor(0.03f, 0.2f, 1f);
		public Color C_ui3_ff1 = HSBColor.ConvertToColor(0.53f, 0.9f, 1f);
		public Color C_ui3_ff2 = HSBColor.ConvertToColor(0.53f, 0.6f, 1f);
		// Theme 4, green
		public Color C_ui4_bg1 = HSBColor.ConvertToColor(0.35f, 0.85f, 0.25f);
		public Color C_ui4_bg2 = HSBColor.ConvertToColor(0.35f, 0.8f, 0.45f);
		public Color C_ui4_bg3 = HSBColor.ConvertToColor(0.35f, 0.75f, 0.65f);
		public Color C_ui4_fg1 = HSBColor.ConvertToColor(0.35f, 0.7f, 0.85f);
		public Color C_ui4_fg2 = HSBColor.ConvertToColor(0.35f, 0.5f, 1f);
		public Color C_ui4_fg3 = HSBColor.ConvertToColor(0.35f, 0.2f, 1f);
		public Color C_ui4_ff1 = HSBColor.ConvertToColor(0.85f, 0.9f, 1f);
		public Color C_ui4_ff2 = HSBColor.ConvertToColor(0.85f, 0.6f, 1f);
		// Enemies: one chain of hues red (c0), pink (c1), violet (c2), aqua (c3); in each stop 1 is
		// the body, 2 its dark pulse, 3 the glow, 4 the hit flash and 5 a deep shade.
		public Color C_enemy_c0_1 = HSBColor.ConvertToColor(0f, 0.9f, 1f);
		public Color C_enemy_c0_2 = HSBColor.ConvertToColor(0f, 0.8f, 0.6f);
		public Color C_enemy_c0_3 = HSBColor.ConvertToColor(0f, 0.5f, 1f);
		public Color C_enemy_c0_4 = HSBColor.ConvertToColor(0f, 0.15f, 1f);
		public Color C_enemy_c0_5 = HSBColor.ConvertToColor(0f, 1f, 0.35f);
		public Color C_enemy_c1_1 = HSBColor.ConvertToColor(0.9f, 0.9f, 1f);
		public Color C_enemy_c1_2 = HSBColor.ConvertToColor(0.9f, 0.8f, 0.6f);
		public Color C_enemy_c1_3 = HSBColor.ConvertToColor(0.9f, 0.5f, 1f);
		public Color C_enemy_c1_4 = HSBColor.ConvertToColor(0.9f, 0.15f, 1f);
		public Color C_enemy_c1_5 = HSBColor.ConvertToColor(0.9f, 1f, 0.35f);
		public Color C_enemy_c2_1 = HSBColor.ConvertToColor(0.75f, 0.9f, 1f);
		public Color C_enemy_c2_2 = HSBColor.ConvertToColor(0.75f, 0.8f, 0.6f);
		public Color C_enemy_c2_3 = HSBColor.ConvertToColor(0.75f, 0.5f, 1f);
		public Color C_enemy_c2_4 = HSBColor.ConvertToColor(0.75f, 0.15f, 1f);
		public Color C_enemy_c2_5 = HSBColor.ConvertToColor(0.75f, 1f, 0.35f);
		public Color C_enemy_c3_1 = HSBColor.ConvertToColor(0.5f, 0.9f, 1f);
		public Color C_enemy_c3_2 = HSBColor.ConvertToColor(0.5f, 0.8f, 0.6f);
		public Color C_enemy_c3_3 = HSBColor.ConvertToColor(0.5f, 0.5f, 1f);
		public Color C_enemy_c3_4 = HSBColor.ConvertToColor(0.5f, 0.15f, 1f);
		public Color C_enemy_c3_5 = HSBColor.ConvertToColor(0.5f, 1f, 0.35f);
		// Shielded enemies are the black ones only bombs kill.
		public Color C_enemy_shield_1 = new Color(0.12f, 0.12f, 0.12f);
		public Color C_enemy_shield_2 = new Color(0.3f, 0.3f, 0.3f);
		public Color C_enemy_shield_3 = new Color(0.55f, 0.55f, 0.55f);
		public Color C_enemy_shield_4 = new Color(0.85f, 0.85f, 0.85f);
		// Gold and pickups, orange to pale yellow like the ship (Player.UpdateColor).
		public Color C_friendly0 = HSBColor.ConvertToColor(0.06f, 1f, 0.75f);
		public Color C_friendly1 = HSBColor.ConvertToColor(0.09f, 0.95f, 0.9f);
		public Color C_friendly2 = HSBColor.ConvertToColor(0.12f, 0.9f, 1f);
		public Color C_friendly3 = HSBColor.ConvertToColor(0.14f, 0.6f, 1f);
		public Color C_friendly4 = HSBColor.ConvertToColor(0.15f, 0.25f, 1f);
		public int bg_color;
		public float bg_flash_blue;
		public float bg_flash_yellow;
		public float level_glow;
		public float fade_fill;
		public float pulse;
		public float pulse_out;
		public bool hide_ui;

		// Difficulty tables, indexed WARM, HOT, VOLCANIC: HOT is the unit, WARM scales by 0.8 and
		// VOLCANIC by 1.25 (inverted for delays and for help to the player); New Game+ is one
		// step harder.
		public string[] difficulty_string = { "WARM", "HOT", "VOLCANIC" };
		public float[] d_enemy_hp = { 0.8f, 1f, 1.25f };
		public float[] d_enemy_ngp_hp = { 1f, 1.25f, 1.5f };
		public float[] d_enemy_move = { 0.8f, 1f, 1.25f };
		public float[] d_enemy_ngp_move = { 1f, 1.25f, 1.5f };
		public float[] d_enemy_shots = { 0.8f, 1f, 1.25f };
		public float[] d_enemy_ngp_shots = { 1f, 1.25f, 1.5f };
		public float[] d_enemy_turn = { 0.8f, 1f, 1.25f };
		public float[] d_enemy_homing = { 0.8f, 1f, 1.25f };
		public float[] d_enemy_pulsar = { 0.8f, 1f, 1.25f };
		public float[] d_enemy_push = { 1.25f, 1f, 0.8f };
		public float[] d_enemy_refire = { 1.25f, 1f, 0.8f };
		public float[] d_enemy_respawn = { 1.25f, 1f, 0.8f };
		// Degrees between mine shots; each divides 180 so both rings close.
		public int[] d_enemy_mine = { 30, 20, 15 };
		// Seconds the ship cannot be hit again.
		public float[] d_player_flash = { 2.5f, 2f, 1.6f };
		// One player is the unit; with more, each deals its share so a team kills no faster.
		public float[] damage_multiplier = { 1f, 1f, 0.5f, 0.33f, 0.25f };

		// Gold (shown times ten). A wave is worth about 250 (CalculateStartingGold); prices follow.
		public int gold_small = 1;
		public int gold_medium = 5;
		public int gold_large = 10;
		public int new_game_gold = 100;
		// New Game+ starts with every upgrade level unlocked and adds 100 not 250 per wave.
		public int new_game_plus_gold = 50;
		public int starting_gold;
		public int total_gold;
		public int level_gold;
		public int[] d_drone_price = { 8, 10, 12 };
		public int[] d_bomb_price = { 80, 100, 120 };
		public int[] d_key_price = { 80, 100, 120 };
		public int[] d_ship_price = { 200, 250, 300 };
		public int[] d_upgrade_price = { 8, 10, 12 };
		public int[] upgrade1_prices = { 20, 20, 20, 20, 20, 20, 20, 20, 20, 20 };
		public int[] upgrade2_prices = { 40, 40, 40, 40, 40, 40, 40, 40, 40, 40 };

		// Upgrades: one entry per Stats.upgrade_unlocks slot
		public const int UPGRADE_TOTAL = 10;
		public int[] upgrade_unlocks = new int[UPGRADE_TOTAL];
		public int upgrade_slots_unlocked;
		public int player_points_remaining;
		public int player_config;
		public int ship_config;

		// States and menus; -1 is "none" for selections and element ids.
		public GameState game_state;
		public GameState next_game_state;
		public int sub_state;
		public float state_timer;
		public int menu_state;
		public int menu_selection = -1;
		public int mouse_menu_selection = -1;
		public int menu_ui = -1;
		public bool paused;
		public bool pause_hide;
		public int pause_state;
		public float pause_timer;
		public int pause_ui = -1;
		public int ui_gold = -1;
		public int ui_timer = -1;
		public bool show_shop;
		public int shop_player_ui;
		public int item_selection;
		public int slot_selection;
		public bool confirm_gold;
		public float achieve_timer;
		public float credit_timer;
		public float ending_fade;
		public bool cheats;
		public bool trial_mode;
		public bool half_speed;
		public bool dbl_control;
		public bool[] alternating;

		// Background demo: the game opens on the menus with the demo running behind them.
		public bool bg_demo = true;
		public const int BG_SUB_SETUP = 0;
		public int bg_sub_state;
		public int demo_player_level;
		public int demo_enemy_level;

		// Play
		public int difficulty;
		public bool hard_mode;
		public bool new_game;
		public bool new_game_plus;
		public bool load_data;
		public int wave_num;
		public float wave_timer;
		public int level_kills;
		public bool boss_active;
		public bool bonus_exit;
		public bool opened_door;
		public bool first_trigger;
		public bool no_damage;
		public bool need_to_save;
		public bool reduced_effects;
		public float flash_gold;
		public float flash_health;
		public float flash_drone;
		public float flash_bomb;
		public float flash_key;

		// Scorched mode
		public bool scorched_mode;
		public int scorched_level;
		public int scorched_unlocked;
		public int[] scorched_times_played;
		public long[] scorched_best_gold;
		public long[] scorched_total_gold;
		// Seconds on a scorched level's timer, as the scorched menu says: "... IN 90 SECONDS".
		public const float SCORCHED_TIME = 90f;
		public long s_bonus_collected;
		public long s_bonus_complete;
		public long s_bonus_health;
		public long s_bonus_difficulty;

		// Saved progress and options
		public Stats[] slot;
		public Stats[] cloud_slot;
		public int save_slot;
		public bool use_local;
		public bool can_continue;
		public bool can_new_game_plus;
		public bool level_select;
		public bool level_select_plus;
		public int play_time;
		// Seconds of play before the rating prompt; "not now" moves it to 90 minutes.
		public int rate_the_game_time = 30 * 60;
		public bool rate_the_game_done;
		public int more_games_version;
		public bool more_games_new;
		public bool option_music;
		public bool option_sfx;
		public int option_volume_music;
		public int option_volume_sfx;
		// The leaderboards, one per scorched level (UpdateAllLeaderboards).
		public string[] ios_lb_names = { "SCORCHED_SWARMS", "SCORCHED_DETONATOR", "SCORCHED_ORBITAL" };

		// Sound: per-frame cue counters, and the music crossfade. No track is playing yet, as in
		// UnityAudioLayer, so the first frame starts one before its volume is set.
		public int sound_spawn;
		public int sound_hit;
		public int sound_shield;
		public int sound_small_die;
		public int sound_large_die;
		public int sound_drone_spawn;
		public int sound_player_shield;
		public int sound_electro;
		public int music_track_next;
		public int music_track_playing = -1;
		public float music_fade;
		public float music_volume;

		public RGame(UnityManager m)
		{
			game_manager = m;
			audio = m.audio_layer_script;

			// The overlay camera shows orthographicSize units either side of the centre
			// vertically (UnityCamera.Init) and that times the screen ratio horizontally.
			TOP_OFFSET = UnityManager.tablet ? 384f : 320f;
			SIDE_OFFSET = TOP_OFFSET * UnityManager.ratio;

			// Initialize starts the services of the platform chosen here.
			GameServices.InitPlatform();

			// InputManager reads the offsets above and sets the stick limits and sizes.
			input = new InputManager(this);
			camera = new Camera(this);
			ui_manager = new UIManager[(int)UILayerTypes.NUM_LAYER_TYPES];
			for(int i = 0; i < ui_manager.Length; i++)
			{
				ui_manager[i] = new UIManager(this);
				ui_manager[i].Initialize(i);
			}
			player_manager = new PlayerManager(this);
			enemy_manager = new EnemyManager(this);
			projectile_manager = new ProjectileManager(this);
			friendly_manager = new FriendlyManager(this);
			item_manager = new ItemManager(this);
			blocker_manager = new BlockerManager(this);
			cell_manager = new CellManager(this);
			spawn_manager = new SpawnManager(this);

			// The device save is read here: it fills the scorched arrays, the slots, input and the
			// particle level that the particle managers read when they are made.
			InitScorched();
			InitializeGlobals();

			// Eleven particle managers, indexed 0 to 10 by the effects (ParticleManagerType names
			// some); 0 and 1 draw in the base layer, 2 to 9 in the additive one, 10 in the
			// normal-map layer.
			particle_manager = new ParticleManager[11];
			particle_manager[0] = new ParticleManager(this, (int)AtlasIndex.DOT_GLOW1, 400);
			particle_manager[1] = new ParticleManager(this, (int)AtlasIndex.STREAK3, 800);
			particle_manager[(int)ParticleManagerType.STREAK] = new ParticleManager(this, (int)AtlasIndex.STREAK1, 1000);
			particle_manager[(int)ParticleManagerType.SIMPLE] = new ParticleManager(this, (int)AtlasIndex.DOT_GLOW1, 500);
			particle_manager[(int)ParticleManagerType.RING] = new ParticleManager(this, (int)AtlasIndex.UI_RING_GRADIENT, 100);
			particle_manager[(int)ParticleManagerType.LIGHTNING] = new ParticleManager(this, (int)AtlasIndex.LIGHTNING1, 100);
			particle_manager[6] = new ParticleManager(this, (int)AtlasIndex.FLARE1, 50);
			particle_manager[(int)ParticleManagerType.CIRCLE] = new ParticleManager(this, (int)AtlasIndex.CIRCLE1, 500);
			particle_manager[(int)ParticleManagerType.BOX_ROTATING] = new ParticleManager(this, (int)AtlasIndex.UI_RING_ARC, 150);
			particle_manager[(int)ParticleManagerType.STREAK_LARGE] = new ParticleManager(this, (int)AtlasIndex.STREAK2, 300);
			particle_manager[(int)ParticleManagerType.BOX] = new ParticleManager(this, (int)AtlasIndexN.NORMAL_CIRCLE_FADE, 300);
		}
	}
}
