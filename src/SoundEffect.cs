using UnityEngine;

public enum SoundEffect
{
	breakable_die,
	door_open,
	drone_die,
	drone_spawn,
	enemy_boss_die,
	enemy_boss_shield_down,
	enemy_boss_shield_up,
	enemy_boss_warp,
	enemy_die_bomb,
	enemy_die_large,
	enemy_die_small,
	enemy_hit,
	enemy_hit_shield,
	enemy_pulsar,
	enemy_skater_blast,
	enemy_spawn,
	enemy_warp,
	ui_back,
	ui_fail,
	ui_move,
	ui_move_minor,
	ui_select,
	pickup_bomb,
	pickup_drone,
	pickup_gold,
	pickup_gold_large,
	pickup_gold_med,
	pickup_item,
	pickup_key,
	player_bomb_use,
	player_damage,
	player_death,
	player_exit,
	player_fire_homing,
	player_fire_normal,
	player_fire_super,
	player_fire_super_homing,
	player_shield_down,
	player_shield_hit,
	player_shield_up,
	player_spawn,
	trigger_trap,
	upgrade_change,
	upgrade_remove,
	player_electro,
	upgrade_unlock,
	achievement,
	shield_low,
	/// <summary>
	/// Count sentinel: keep it last so it equals the number of effects, and add new effects above
	/// it. Members take implicit values by position, so inserting mid-list renumbers everything
	/// after it.
	/// </summary>
	NUM_SOUNDEFFECTS,
}

/// <summary>
/// Slots of the audio layer's volume table, in the order InitVolumeLevels lists them; SND_MAX is the
/// count, equal to the number of SoundEffect members.
/// </summary>
public enum SoundEffects
{
	SND_PUSH_GEM,
	SND_TILE_FALL,
	SND_TILE_SLIDE,
	SND_SWIPE,
	SND_COLLECTED,
	SND_CRYSTAL,
	SND_GEM_COMBO,
	SND_SWIPE_START,
	SND_COMBO,
	SND_WIND,
	SND_COIN,
	SND_COIN2,
	SND_COIN3,
	SND_WARY,
	SND_AWE,
	SND_LAVA,
	SND_LAVA2,
	SND_COIN4,
	SND_UP,
	SND_DROP,
	SND_POWERUP,
	SND_LEVELUP,
	SND_SUBLEVELUP,
	SND_DISPEL,
	SND_NADA,
	SND_BOMBCOUNT,
	SND_BOMBBURN,
	SND_SFX2,
	SND_MINE1,
	SND_MINE2,
	SND_MENUCLICK,
	SND_CASHOUT,
	SND_WATCHAD,
	SND_SWIPEBOMB,
	SND_LOWTIME,
	SND_READY,
	SND_READYIN,
	SND_READYWARNING,
	SND_3RDPLACE,
	SND_2NDPLACE,
	SND_1STPLACE,
	SND_POINTSUP,
	SND_POINTSDOWN,
	SND_CONFIRM,
	SND_POINTSENTER,
	SND_TRANSITION,
	SND_DELCHKPT,
	SND_DELCNFRM,
	SND_MAX
}

/// <summary>
/// Music tracks in the order InitMusicVolume lists them; MusicTrack_MAX is the count.
/// </summary>
public enum MusicTracks
{
	MusicTrack_Intro,
	MusicTrack_Tutorial,
	MusicTrack_FourStream,
	MusicTrack_MagmaStorm,
	MusicTrack_MagmaSurge,
	MusicTrack_MuseumMaelstrom,
	MusicTrack_UnstableTower,
	MusicTrack_Wake,
	MusicTrack_MAX
}
