/*
 * Shared vocabulary for the game: enums for achievements, atlas slots, blockers, enemies, items,
 * particles, game states, UI elements and upgrades, plus tables that turn names into numbers that
 * other code indexes with. Most enums number from zero in the order listed and end in a NUM_
 * member equal to their count, which suits array sizes and loops. AudioCues and T hold no logic;
 * they restate SoundEffect, AtlasIndex and AtlasIndexN members as numbers, so their values follow
 * any reordering of those enums, while ParticleManagerType fixes its numbers explicitly.
 */
using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// Twenty achievement kinds, numbered 0 through 19, so NUM_ACHIEVEMENTS is 20; adding a kind
	/// before it raises the count and shifts every later value.
	/// </summary>
	public enum AchieveType
	{
		COUNT_GOLD,
		COUNT_KILLS,
		COUNT_DOORS,
		COUNT_BUY_KB,
		COUNT_SHIELD,
		COUNT_DEATHS,
		COUNT_DRONES_DIED,
		COUNT_MAX_DRONES,
		COUNT_BOMB_KILLS,
		BOSS_BOMB_KILL,
		LEVEL_V_SHIP_CONFIG,
		LEVEL_V_SECRET,
		LEVEL_V_VOLCANIC,
		LEVEL_TOTAL,
		LEVEL_NO_DAMAGE,
		LEVEL_CLEARED,
		LEVEL_MAX_KILLS,
		LEVEL_MIN_KILLS,
		NEW_GAME_DONE,
		NEW_GAME_PLUS_DONE,
		NUM_ACHIEVEMENTS
	}

	/// <summary>
	/// Members take implicit values from 0 in the order listed (GAMEFONT_0 is 0, PULSAR1 is 55), so
	/// inserting or moving one renumbers every member after it; T refers to members by name and
	/// picks up such changes when recompiled.
	/// </summary>
	internal enum AtlasIndex
	{
		GAMEFONT_0,
		UI_CORNER512,
		UI_RING_GRADIENT,
		UI_RING_INVERTED2,
		UI_RING_SOLID,
		UPGRADE_ICON_BASE,
		UPGRADE_ICON_HEALTH,
		UPGRADE_ICON_SPEED,
		UPGRADE_ICON_SHIELD,
		UPGRADE_ICON_PUSH,
		UPGRADE_ICON_RAPID,
		UPGRADE_ICON_POWER,
		UPGRADE_ICON_SPREAD,
		UPGRADE_ICON_HOMING,
		UPGRADE_ICON_STUN,
		UPGRADE_ICON_DRONE,
		UPGRADE_ICON_ELECTRO,
		UPGRADE_ICON_REFLEX,
		DOT_GLOW1,
		DRONE_FILL,
		DRONE_OUTLINE,
		EXIT_BASE,
		EXIT1,
		EXIT2,
		FLARE1,
		GOLD1,
		INFO1,
		PLAYER_FILL1,
		PLAYER4_FILL1,
		PLAYER3_FILL1,
		PLAYER2_FILL1,
		PLAYER_OUTLINE1,
		PLAYER4_OUTLINE1,
		PLAYER3_OUTLINE1,
		PLAYER2_OUTLINE1,
		STATION1,
		STREAK1,
		STREAK2,
		UI_BOX128,
		UI_BOXGRADIENT2,
		UI_BOXGRADIENT3,
		UI_BOXGRADIENT128,
		UI_CIRCLE_OPEN1,
		UI_CIRCLE_OPEN2,
		UI_CIRCLE512,
		UI_CIRCLEGRADIENT128,
		UPGRADE_LOCKED1,
		AMMO_ICON_BASE,
		AMMO_ICON_BOMB,
		AMMO_ICON_DRONE,
		AMMO_ICON_DRONE_TEN,
		AMMO_ICON_HEALTH,
		AMMO_ICON_KEY,
		UPGRADE_ACTIVE1,
		MINE1_OUTLINE,
		PULSAR1,
		PULSAR1_GLOW,
		PULSAR1_OUTLINE,
		ROCKET1,
		ROCKET1_OUTLINE,
		SKATER1,
		SKATER1_GLOW,
		SKATER1_OUTLINE,
		SPINNER1,
		SPINNER1_GLOW,
		SPINNER1_OUTLINE,
		SWARM1,
		SWARM1_OUTLINE,
		TANK1,
		TANK1_GLOW,
		TANK1_OUTLINE,
		WARPER1,
		WARPER1_GLOW,
		WARPER1_OUTLINE,
		BOSS1,
		BOSS1_GLOW,
		BOSS1_OUTLINE,
		BOSS2,
		BOSS2_OUTLINE,
		BULK1,
		BULK1_GLOW,
		BULK1_OUTLINE,
		CHASER1,
		CHASER1_GLOW,
		CHASER1_OUTLINE,
		CIRCLER1,
		CIRCLER1_GLOW,
		CIRCLER1_OUTLINE,
		GENERATOR1,
		GENERATOR1_GLOW,
		GENERATOR1_OUTLINE,
		LEAPER1,
		LEAPER1_OUTLINE,
		MINE1,
		MINE1_GLOW,
		UI_CIRCLE128,
		DOT_GLOW2,
		FLARE2,
		UI_RING_ARC,
		UI_RING_ARC2,
		UI_RING_GRADIENT2,
		GRID3,
		FX_BEAM1,
		LIGHTNING1,
		LIGHTNING2,
		LIGHTNING3,
		FIGHTER1_GLOW,
		BOSS4_OUTLINE,
		FIGHTER1_OUTLINE,
		MINISPIN1_OUTLINE,
		MINISPIN1,
		MINISPIN,
		FIGHTER1,
		BOSS4,
		BOSS3_OUTLINE,
		BOSS3,
		UI_RING_INVERTED1,
		FLARE0,
		CIRCLE3,
		CIRCLE2,
		CIRCLE1,
		DOT_GLOW4,
		DOT_GLOW3,
		UI_RING_GRADIENT4,
		UI_RING_GRADIENT3,
		TITLE3,
		TITLE2,
		TITLE1,
		LINE4,
		LINE3,
		LINE2,
		LINE1,
		BUTTON_PAUSE,
		BUTTON_S,
		BUTTON_B,
		STREAK3,
		GLOW_BAR2,
		GLOW_BAR1
	}

	/// <summary>
	/// Numbered separately from AtlasIndex, also from 0: NORMAL_CIRCLE2 is 0 and NORMAL_CIRCLE_FADE
	/// is 25, so the values of the two enums overlap and a bare number cannot say which atlas it
	/// names.
	/// </summary>
	internal enum AtlasIndexN
	{
		NORMAL_CIRCLE2,
		PLAYER_NORMAL,
		PLAYER4_NORMAL,
		PLAYER3_NORMAL,
		PLAYER2_NORMAL,
		DRONE_NORMAL,
		PULSAR1_NORMAL,
		BOSS2_NORMAL,
		SKATER1_NORMAL,
		CIRCLER1_NORMAL,
		LEAPER1_NORMAL,
		WARPER1_NORMAL,
		BOSS1_NORMAL,
		MINE1_NORMAL,
		ROCKET1_NORMAL,
		BULK1_NORMAL,
		SPINNER1_NORMAL,
		TANK1_NORMAL,
		CHASER1_NORMAL,
		GENERATOR1_NORMAL,
		SWARM1_NORMAL,
		BOSS3_NORMAL,
		BOSS4_NORMAL,
		FIGHTER1_NORMAL,
		MINISPIN1_NORMAL,
		NORMAL_CIRCLE_FADE
	}

	public enum BlockerType
	{
		CIRCLE,
		CORNER,
		BOX,
		LASER_CIRCLE,
		LASER_BOX,
		BREAKABLE,
		FAKE_BOX,
		INVIS_BOX,
		TRIGGER,
		NUM_BLOCKER_TYPES
	}

	public enum ButtonType
	{
		PAUSE,
		BOMB,
		SHIELD,
		NUM_BUTTON_TYPES
	}

	public enum CameraShakeType
	{
		PLAYER_HIT,
		PLAYER_DIE,
		BOMB,
		EXIT,
		ENEMY_DIE,
		BOSS_DIE,
		TRAP,
		NUM_CAMERA_SHAKE_TYPES
	}

	/// <summary>
	/// Inside namespace Ralvelia this type takes precedence over UnityEngine.CharacterInfo from the
	/// using directive, so unqualified uses here mean these seven int fields; being a struct, it is
	/// copied on assignment.
	/// </summary>
	public struct CharacterInfo
	{
		public int x;
		public int y;
		public int width;
		public int height;
		public int xoffset;
		public int yoffset;
		public int xadvance;
	}

	public enum CornerType
	{
		LOWER_LEFT,
		LOWER_RIGHT,
		UPPER_LEFT,
		UPPER_RIGHT,
		NUM_CORNER_TYPES
	}

	/// <summary>
	/// TANK is 0 and GENERATOR is 19; NONE is 20 and sits before the count, so a loop up to
	/// NUM_ENEMY_TYPES (21) also visits NONE.
	/// </summary>
	public enum EnemyType
	{
		TANK,
		SPINNER,
		SKATER,
		MINE,
		JAMMER,
		PULSAR,
		BULK,
		FIGHTER,
		CHASER,
		SWARM,
		ROCKET,
		WARPER,
		LEAPER,
		CIRCLER,
		MINISPIN,
		BOSS1,
		BOSS2,
		BOSS3,
		BOSS4,
		GENERATOR,
		NONE,
		NUM_ENEMY_TYPES,
	}

	/// <summary>
	/// Here NONE is 0, the default value of an unset field of this type, unlike EnemyType and
	/// TeamType, where NONE comes last.
	/// </summary>
	public enum EntityType
	{
		NONE,
		PLAYER,
		ITEM,
		ENEMY,
		FRIENDLY,
		PROJECTILE,
		NUM_ENTITY_TYPES
	}

	public enum GamePlatform
	{
		NONE,
		IOS,
		GOOGLE,
		AMAZON,
		WP8,
		NUM_GAME_PLATFORMS
	}

	/// <summary>
	/// GameState and GameSubState have no count member, unlike most enums here, so their sizes
	/// cannot be read off a NUM_ value.
	/// </summary>
	public enum GameState
	{
		GS_OPTIONS,
		GS_MORE_GAMES,
		GS_ACHIEVEMENTS,
		GS_MAIN_MENU,
		GS_SCORCHED_MAIN,
		GS_SCORCHED_LEVEL,
		GS_GAMEPLAY,
		GS_ENDING
	}

	public enum GameSubState
	{
		NEW_GAME,
		RESPAWN,
		SPAWN,
		SPAWN_WAVE,
		GAMEPLAY,
		WAVE_DONE,
		PLAYER_DEAD,
		FINISHED,
		RESPAWN_WAIT
	}

	public enum ItemType
	{
		EXIT,
		HEALTH,
		AMMO_KEY,
		AMMO_BOMB,
		AMMO_DRONE,
		UPGRADE_STATION,
		BONUS_EXIT,
		HINT,
		GOLD_SMALL,
		GOLD_MED,
		GOLD_LARGE,
		NUM_ITEM_TYPES
	}

	public enum ParticleType
	{
		BG_GLOW,
		BG_STREAK,
		FG_STREAK,
		RING_THIN,
		RING_THICK,
		LIGHTNING,
		FLARE,
		FG_GLOW,
		ARC,
		BEAM,
		RR_BLOB,
		NUM_PARTICLE_TYPES
	}

	public enum ProjectileType
	{
		PLAYER_VULCAN,
		PLAYER_LASER,
		PLAYER_HOMING,
		PLAYER_HOMING_LASER,
		PLAYER_REFLEX,
		PLAYER_REFLEX_LASER,
		ENEMY_NORMAL,
		ENEMY_HOMING,
		ENEMY_REFLECT,
		NUM_PROJECTILE_TYPES
	}

	public enum StringOffset
	{
		LEFT,
		CENTER,
		RIGHT,
		NUM_STRING_OFFSTYPES
	}

	/// <summary>
	/// NONE is 3, just before NUM_TEAM_TYPES (4), so it counts as one of the team slots.
	/// </summary>
	public enum TeamType
	{
		PLAYER,
		ENEMY,
		NEUTRAL,
		NONE,
		NUM_TEAM_TYPES
	}

	public enum UIElementType
	{
		BASIC_TEXT,
		MEDIUM_TEXT,
		HINT,
		ITEM_HUD,
		BONUS_TIMER,
		SHOP_PLAYER,
		UNLOCK_MESSAGE,
		BUTTON_MESSAGE,
		MAIN_MENU,
		CONTROL_MENU,
		PAUSE_MENU,
		DIED_MENU,
		JUST_TEXT,
		ENDING,
		CREDIT,
		CREDIT_TITLE,
		BOSS_HEALTH,
		ACHIEVEMENT_ADD,
		ACHIEVEMENT_MENU,
		MORE_GAMES_MENU,
		OPTIONS_MENU,
		SCORCHED_MAIN,
		SCORCHED_LEVEL,
		NUM_UIELEMENT_TYPES
	}

	public enum UILayerTypes
	{
		BACK,
		FRONT,
		PAUSE,
		NUM_LAYER_TYPES
	}

	public enum UpgradeType
	{
		HEALTH,
		SPEED,
		SHIELD,
		PUSH,
		RAPID,
		POWER,
		SPREAD,
		HOMING,
		STUN,
		DRONES,
		NUM_UPGRADE_TYPES
	}

	/// <summary>
	/// Achievement slots that the editor's cheat key completes.
	/// </summary>
	public enum Achievement
	{
		/// <summary>
		/// Values 0 to 3 with no count member, numbered independently of AchieveType.
		/// </summary>
		WE_WELL_VARIED,
		WE_WELL_INFORMED,
		WE_WELL_FED,
		WE_WELL_VIEWED
	}

	/// <summary>
	/// Menu cues, as SoundEffect indices for UnityAudioLayer.PlayCue.
	/// </summary>
	public static class AudioCues
	{
		/// <summary>
		/// Each constant is fixed at compile time from the order of SoundEffect; with the order
		/// shown, MENU_SELECT is 21 and MENU_BACK is 17, and moving a SoundEffect member changes
		/// them.
		/// </summary>
		public const int MENU_SELECT = (int)SoundEffect.ui_select;
		public const int MENU_BACK = (int)SoundEffect.ui_back;
		public const int MENU_POS = (int)SoundEffect.ui_move;
		public const int SELECT = (int)SoundEffect.ui_move_minor;
	}

	/// <summary>
	/// Stun levels that Enemy.ApplyDamage takes for a hit's owner.
	/// </summary>
	public static class OwnerType
	{
		/// <summary>
		/// Only the player's level is defined, as 0.
		/// </summary>
		public const int PLAYER = 0;
	}

	/// <summary>
	/// Indices into RGame.particle_manager of the managers the enemies use by name; the others
	/// (0, 1, 6) are used by number only. BOX is the normal-map manager.
	/// </summary>
	public enum ParticleManagerType
	{
		/// <summary>
		/// Values are explicit, so the order listed does not matter and need not be numeric; the
		/// named slots are 2 to 5 and 7 to 10.
		/// </summary>
		BOX = 10,
		BOX_ROTATING = 8,
		CIRCLE = 7,
		LIGHTNING = 5,
		RING = 4,
		SIMPLE = 3,
		STREAK = 2,
		STREAK_LARGE = 9
	}

	/// <summary>
	/// Enemy texture ids: atlas slots for the sprite (_1), its glow (_2) and its outline (_3), and
	/// normal-map slots for the arrows drawn in the normal-map layer.
	/// </summary>
	internal enum T
	{
		/// <summary>
		/// ARROW and every *_ARROW member take AtlasIndexN values, while the rest take AtlasIndex
		/// values; ARROW is 0 and ENEMY_GENERATOR_ARROW is 19, numbers that also fall inside the
		/// range of AtlasIndex, so only the member name shows which atlas is meant.
		/// </summary>
		ARROW = (int)AtlasIndexN.NORMAL_CIRCLE2,
		ENEMY_GENERATOR_1 = (int)AtlasIndex.GENERATOR1,
		ENEMY_GENERATOR_2 = (int)AtlasIndex.GENERATOR1_GLOW,
		ENEMY_GENERATOR_3 = (int)AtlasIndex.GENERATOR1_OUTLINE,
		ENEMY_GENERATOR_ARROW = (int)AtlasIndexN.GENERATOR1_NORMAL,
		ENEMY_BULK_1 = (int)AtlasIndex.BULK1,
		ENEMY_BULK_2 = (int)AtlasIndex.BULK1_GLOW,
		ENEMY_BULK_3 = (int)AtlasIndex.BULK1_OUTLINE,
		ENEMY_BULK_ARROW = (int)AtlasIndexN.BULK1_NORMAL,
		ENEMY_TANK_1 = (int)AtlasIndex.TANK1,
		ENEMY_TANK_2 = (int)AtlasIndex.TANK1_GLOW,
		ENEMY_TANK_3 = (int)AtlasIndex.TANK1_OUTLINE,
		ENEMY_TANK_ARROW = (int)AtlasIndexN.TANK1_NORMAL,
		ENEMY_FIGHTER_1 = (int)AtlasIndex.FIGHTER1,
		ENEMY_FIGHTER_2 = (int)AtlasIndex.FIGHTER1_GLOW,
		ENEMY_FIGHTER_3 = (int)AtlasIndex.FIGHTER1_OUTLINE,
		ENEMY_FIGHTER_ARROW = (int)AtlasIndexN.FIGHTER1_NORMAL,
		ENEMY_PULSAR_1 = (int)AtlasIndex.PULSAR1,
		ENEMY_PULSAR_2 = (int)AtlasIndex.PULSAR1_GLOW,
		ENEMY_PULSAR_3 = (int)AtlasIndex.PULSAR1_OUTLINE,
		ENEMY_PULSAR_ARROW = (int)AtlasIndexN.PULSAR1_NORMAL,
		ENEMY_CHASER_1 = (int)AtlasIndex.CHASER1,
		ENEMY_CHASER_2 = (int)AtlasIndex.CHASER1_GLOW,
		ENEMY_CHASER_3 = (int)AtlasIndex.CHASER1_OUTLINE,
		ENEMY_CHASER_ARROW = (int)AtlasIndexN.CHASER1_NORMAL,
		ENEMY_CIRCLER_1 = (int)AtlasIndex.CIRCLER1,
		ENEMY_CIRCLER_2 = (int)AtlasIndex.CIRCLER1_GLOW,
		ENEMY_CIRCLER_3 = (int)AtlasIndex.CIRCLER1_OUTLINE,
		ENEMY_CIRCLER_ARROW = (int)AtlasIndexN.CIRCLER1_NORMAL,
		ENEMY_SKATER_1 = (int)AtlasIndex.SKATER1,
		ENEMY_SKATER_2 = (int)AtlasIndex.SKATER1_GLOW,
		ENEMY_SKATER_3 = (int)AtlasIndex.SKATER1_OUTLINE,
		ENEMY_SKATER_ARROW = (int)AtlasIndexN.SKATER1_NORMAL,
		ENEMY_SPINNER_1 = (int)AtlasIndex.SPINNER1,
		ENEMY_SPINNER_2 = (int)AtlasIndex.SPINNER1_GLOW,
		ENEMY_SPINNER_3 = (int)AtlasIndex.SPINNER1_OUTLINE,
		ENEMY_SPINNER_ARROW = (int)AtlasIndexN.SPINNER1_NORMAL,
		ENEMY_WARPER_1 = (int)AtlasIndex.WARPER1,
		ENEMY_WARPER_2 = (int)AtlasIndex.WARPER1_GLOW,
		ENEMY_WARPER_3 = (int)AtlasIndex.WARPER1_OUTLINE,
		ENEMY_WARPER_ARROW = (int)AtlasIndexN.WARPER1_NORMAL,
		ENEMY_ROCKET_1 = (int)AtlasIndex.ROCKET1,
		/// <summary>
		/// Rocket, mini spinner and swarm have only a sprite and an outline, so their _2 members
		/// are outlines; the mine's outline is _4 rather than _3.
		/// </summary>
		ENEMY_ROCKET_2 = (int)AtlasIndex.ROCKET1_OUTLINE,
		ENEMY_ROCKET_ARROW = (int)AtlasIndexN.ROCKET1_NORMAL,
		ENEMY_MINE_1 = (int)AtlasIndex.MINE1,
		ENEMY_MINE_2 = (int)AtlasIndex.MINE1_GLOW,
		ENEMY_MINE_4 = (int)AtlasIndex.MINE1_OUTLINE,
		ENEMY_MINE_ARROW = (int)AtlasIndexN.MINE1_NORMAL,
		ENEMY_MINI_SPINNER_1 = (int)AtlasIndex.MINISPIN1,
		ENEMY_MINI_SPINNER_2 = (int)AtlasIndex.MINISPIN1_OUTLINE,
		ENEMY_MINI_SPINNER_ARROW = (int)AtlasIndexN.MINISPIN1_NORMAL,
		ENEMY_SWARM_1_UPDATE = (int)AtlasIndex.SWARM1,
		ENEMY_SWARM_2_UPDATE = (int)AtlasIndex.SWARM1_OUTLINE,
		/// <summary>
		/// The leaper has only an outline member here, with no sprite or normal slot.
		/// </summary>
		ENEMY_LEAPER_2 = (int)AtlasIndex.LEAPER1_OUTLINE,
		/// <summary>
		/// The jammer reuses the generator's sprite, outline and normal slots, so these three
		/// members equal ENEMY_GENERATOR_1, _3 and _ARROW; a switch on T cannot hold case labels
		/// for both names of one value, and ToString may return either name.
		/// </summary>
		ENEMY_JAMMER_1 = (int)AtlasIndex.GENERATOR1,
		ENEMY_JAMMER_2 = (int)AtlasIndex.GENERATOR1_OUTLINE,
		ENEMY_JAMMER_ARROW = (int)AtlasIndexN.GENERATOR1_NORMAL,
		/// <summary>
		/// Boss face numbers do not follow the atlas order: BOSS1 takes faces 1 to 3, BOSS3 takes 7
		/// and 9, BOSS2 takes 4 and 6, and BOSS4 takes 8 and 5.
		/// </summary>
		ENEMY_BOSS_FACE_1 = (int)AtlasIndex.BOSS1,
		ENEMY_BOSS_FACE_2 = (int)AtlasIndex.BOSS1_GLOW,
		ENEMY_BOSS_FACE_3 = (int)AtlasIndex.BOSS1_OUTLINE,
		ENEMY_BOSS_ARROW = (int)AtlasIndexN.BOSS1_NORMAL,
		ENEMY_BOSS_FACE_7 = (int)AtlasIndex.BOSS3,
		ENEMY_BOSS_FACE_9 = (int)AtlasIndex.BOSS3_OUTLINE,
		ENEMY_BOSS_ARROW_2 = (int)AtlasIndexN.BOSS3_NORMAL,
		ENEMY_BOSS_FACE_4 = (int)AtlasIndex.BOSS2,
		ENEMY_BOSS_FACE_6 = (int)AtlasIndex.BOSS2_OUTLINE,
		ENEMY_BOSS_ARROW_3 = (int)AtlasIndexN.BOSS2_NORMAL,
		ENEMY_BOSS_FACE_8 = (int)AtlasIndex.BOSS4,
		ENEMY_BOSS_FACE_5 = (int)AtlasIndex.BOSS4_OUTLINE,
		ENEMY_BOSS_ARROW_4 = (int)AtlasIndexN.BOSS4_NORMAL
	}
}
