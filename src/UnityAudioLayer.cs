using UnityEngine;

/// <summary>
/// Plays sound effects and looping music; per-clip volume tables balance clips and are scaled once
/// by the static modifiers, so those modifiers must be set before InitAudio runs.
/// </summary>
public class UnityAudioLayer : MonoBehaviour {
	public AudioClip[] sound_effects = new AudioClip[(int)SoundEffects.SND_MAX];
	
	private float[] sound_effects_volume = new float[(int)SoundEffects.SND_MAX];
	public float volume_fx = 1.0f;
	
	public bool music_enabled = true;

	public Vector3 camera_pos = Vector3.zero;
	
	public AudioClip[] music_clips = new AudioClip[(int)MusicTracks.MusicTrack_MAX];
	private float[] music_clips_volume = new float[(int)MusicTracks.MusicTrack_MAX];
	
	public static float SOUND_VOLUME_MODIFIER = 1.0f;
	public static float MUSIC_VOLUME_MODIFIER = 1.0f;
	
	private const float CAM_CENTER_X =  0.0f;
	private const float CAM_CENTER_Y = -0.0f;
	
	private float x_offset;
	private float y_offset;
	
	private AudioSource music_source;
	
	private AudioLowPassFilter music_filter;
		
	public int current_track;
	public float current_filter;
	public float current_filter2;
	
	public float ff_soften = 1.0f;

	/// <summary>
	/// Inits the audio
	/// </summary>
	public void InitAudio()
	{
		// InitMusic must run first: it creates the music source and filter that every later music
		// call uses.
		InitMusic();
		InitVolumeLevels();
	}


	/// <summary>
	/// Lets the audio object track the camera correctly, because the AudioSource only work as an emitter.
	/// </summary>
	/// <param name='v'>
	/// The camera position
	/// </param>
	public void UpdateCamera(Vector2 v)
	{
		camera_pos.x = v.x;
		// Negated to match the world space used by the cue positions and the camera script.
		camera_pos.y = -v.y;
	}

	/// <summary>
	/// Sets the volume levels of the effects
	/// </summary>
	public void InitVolumeLevels()
	{
		sound_effects_volume[(int)SoundEffects.SND_PUSH_GEM] 		= 1.1f;
		sound_effects_volume[(int)SoundEffects.SND_TILE_FALL] 		= 0.55f;
		sound_effects_volume[(int)SoundEffects.SND_TILE_SLIDE] 		= 0.6f;
		sound_effects_volume[(int)SoundEffects.SND_SWIPE] 			= 0.55f;
		sound_effects_volume[(int)SoundEffects.SND_COLLECTED] 		= 0.95f;
		sound_effects_volume[(int)SoundEffects.SND_CRYSTAL] 		= 0.75f;
		sound_effects_volume[(int)SoundEffects.SND_GEM_COMBO] 		= 0.75f;
		sound_effects_volume[(int)SoundEffects.SND_SWIPE_START] 	= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_COMBO] 			= 0.9f;
		sound_effects_volume[(int)SoundEffects.SND_WIND] 			= 0.95f;
		sound_effects_volume[(int)SoundEffects.SND_COIN] 			= 0.55f;
		sound_effects_volume[(int)SoundEffects.SND_COIN2] 			= 0.18f;
		sound_effects_volume[(int)SoundEffects.SND_COIN3] 			= 0.35f;
		sound_effects_volume[(int)SoundEffects.SND_WARY] 			= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_AWE] 			= 0.55f;
		sound_effects_volume[(int)SoundEffects.SND_LAVA] 			= 0.22f;
		sound_effects_volume[(int)SoundEffects.SND_LAVA2] 			= 0.55f;
		sound_effects_volume[(int)SoundEffects.SND_COIN4] 			= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_UP] 				= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_DROP] 			= 0.4f;
		sound_effects_volume[(int)SoundEffects.SND_POWERUP] 		= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_LEVELUP] 		= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_SUBLEVELUP] 		= 0.9f;
		sound_effects_volume[(int)SoundEffects.SND_DISPEL] 			= 0.3f;
		sound_effects_volume[(int)SoundEffects.SND_NADA] 			= 0.2f;
		sound_effects_volume[(int)SoundEffects.SND_BOMBCOUNT] 		= 0.65f;
		sound_effects_volume[(int)SoundEffects.SND_BOMBBURN] 		= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_SFX2] 			= 0.85f;
		sound_effects_volume[(int)SoundEffects.SND_MINE1] 			= 0.8f;
		sound_effects_volume[(int)SoundEffects.SND_MINE2] 			= 1f;
		sound_effects_volume[(int)SoundEffects.SND_MENUCLICK] 		= 0.9f;
		sound_effects_volume[(int)SoundEffects.SND_CASHOUT] 		= 0.8f;
		sound_effects_volume[(int)SoundEffects.SND_WATCHAD] 		= 1f;
		sound_effects_volume[(int)SoundEffects.SND_SWIPEBOMB] 		= 0.1f;
		sound_effects_volume[(int)SoundEffects.SND_LOWTIME] 		= 0.1f;
		sound_effects_volume[(int)SoundEffects.SND_READY] 			= 0.1f;
		sound_effects_volume[(int)SoundEffects.SND_READYIN] 		= 0.08f;
		sound_effects_volume[(int)SoundEffects.SND_READYWARNING] 	= 0.55f;
		sound_effects_volume[(int)SoundEffects.SND_3RDPLACE] 		= 0.55f;
		sound_effects_volume[(int)SoundEffects.SND_2NDPLACE] 		= 0.6f;
		sound_effects_volume[(int)SoundEffects.SND_1STPLACE] 		= 0.7f;
		sound_effects_volume[(int)SoundEffects.SND_POINTSUP] 		= 0.8f;
		sound_effects_volume[(int)SoundEffects.SND_POINTSDOWN] 		= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_CONFIRM] 		= 0.5f;
		sound_effects_volume[(int)SoundEffects.SND_POINTSENTER] 	= 0.15f;
		sound_effects_volume[(int)SoundEffects.SND_TRANSITION] 		= 0.45f;
		sound_effects_volume[(int)SoundEffects.SND_DELCHKPT] 		= 0.8f;
		sound_effects_volume[(int)SoundEffects.SND_DELCNFRM] 		= 0.7f;
		
		//modify to SOUND_VOLUME_MODIFIER: if 2, it will double the entire sound volume from zero to one.
		//if 0.5, it will half the sound volume.
		
		for(int i=0; i<(int)SoundEffects.SND_MAX; i++)
		{
			// Applied once per InitVolumeLevels call; because the table is reassigned above first,
			// calling it again does not compound the modifier.
			sound_effects_volume[i] *= SOUND_VOLUME_MODIFIER;
		}
	}
	
	
	/// <summary>
	/// Leaves SND_COIN4 through SND_LEVELUP at full level and cuts every other effect to a tenth;
	/// the modifier is applied a second time here, so with a modifier of 2 a cut effect of 0.5 ends
	/// at 0.5*2*0.1*2 = 0.2.
	/// </summary>
	public void InitVolumeLevelsDemo()
	{
		InitVolumeLevels();
		
		for(int i=0; i<(int)SoundEffects.SND_MAX; i++)
		{
			// Relies on the enum order: only the indices between SND_COIN4 and SND_LEVELUP
			// inclusive are skipped.
			if(i < (int)SoundEffects.SND_COIN4 || i > (int)SoundEffects.SND_LEVELUP)
			{
				sound_effects_volume[i] *= 0.1f * SOUND_VOLUME_MODIFIER;
			}
		}
	}
	
	/// <summary>
	/// Plays the cue at a specific position.
	/// </summary>
	/// <param name='effect'>
	/// Gives the sound id number.
	/// </param>
	/// <param name='pos'>
	/// Where to play the sound, in terms of the camera.
	/// </param>
	public void PlayCuePos(int effect, Vector2 pos)
	{
		// Game y grows downward while world y grows upward, so y is negated here as in
		// UpdateCamera.
		Vector3 v = new Vector3(pos.x, -pos.y, 0);
		// Only the upper bound is checked; a negative effect id still indexes the arrays.
		if(effect < (int)SoundEffects.SND_MAX)
		{
			AudioSource.PlayClipAtPoint(sound_effects[effect], v, sound_effects_volume[effect] * volume_fx);
		}
	}
	
	/// <summary>
	/// Plays the cue position, in the center of the play space.
	/// </summary>
	/// <param name='effect'>
	/// Effect.
	/// </param>
	public void PlayCue(int effect)
	{
		if(effect < (int)SoundEffects.SND_MAX)
		{
			// Plays at the tracked camera position so the clip sounds centred with no pan.
			AudioSource.PlayClipAtPoint(sound_effects[effect], camera_pos, sound_effects_volume[effect] * volume_fx);
		}
	}

	
	/// <summary>
	/// Plays the cue position, with volume and pan settings
	/// </summary>
	/// <param name='effect'>
	/// Effect.
	/// </param>
	/// <param name='pos'>
	/// Position - X only so far.
	/// </param>
	/// <param name='volume'>
	/// Volume - from 0...1
	/// </param>
	public void PlayCueVolume(int effect, Vector2 pos, float volume)
	{
		Vector3 v = new Vector3(pos.x, -pos.y, 0);
		if(effect < (int)SoundEffects.SND_MAX)
		{
			AudioSource.PlayClipAtPoint(sound_effects[effect], v, sound_effects_volume[effect] * volume * volume_fx);
		}
	}

	/// <summary>
	/// Plays the cue with a pitch and volume setting.
	/// </summary>
	/// <param name='effect'>
	/// Effect; a temporary audio source plays it and is destroyed after it's done.
	/// </param>
	/// <param name='pitch'>
	/// Pitch is relative to 1. 0.5 would be 1.5, and -0.5 would be 0.5.
	/// </param>
	/// <param name='volume'>
	/// Volume: 0...1
	/// </param>
	public void PlayCuePitchedVolume(int effect, float pitch, float volume) {
		GameObject soundEffect = new GameObject("Pitched Sound effect");
		soundEffect.transform.position = camera_pos;
		AudioSource noise = soundEffect.AddComponent<AudioSource>();
		noise.clip = sound_effects[effect];
		noise.volume = sound_effects_volume[effect] * volume_fx * volume;
		noise.loop = false;
		// Pitch is an offset from normal: 0.5 gives 1.5, -0.5 gives 0.5.
		noise.pitch = 1f + pitch;
		noise.Play();
		// The temporary object is destroyed after the clip length at pitch 1; a raised pitch
		// finishes early, a lowered one can be cut off.
		Destroy(soundEffect, sound_effects[effect].length);
	}
	
	/// <summary>
	/// Inits the music.
	/// </summary>
	public void InitMusic()
	{
		music_source = gameObject.AddComponent<AudioSource>();
		music_filter = gameObject.AddComponent<AudioLowPassFilter>();
		
		// -1 means no track yet, so the first PlayMusic call with any valid track always starts
		// playback.
		current_track = -1;
		
		InitMusicVolume();
	}
	
	/// <summary>
	/// Inits the music volume levels (individual tracks can be better balanced)
	/// </summary>
	public void InitMusicVolume()
	{
		music_clips_volume[(int)MusicTracks.MusicTrack_Intro]  				= 0.30f; //intro track (only for title screen)
		music_clips_volume[(int)MusicTracks.MusicTrack_Tutorial] 			= 0.27f; //tutorial track
		music_clips_volume[(int)MusicTracks.MusicTrack_FourStream]  		= 0.30f; //Four Streams
		music_clips_volume[(int)MusicTracks.MusicTrack_MagmaStorm] 			= 0.34f; //Magma Storm
		music_clips_volume[(int)MusicTracks.MusicTrack_MagmaSurge] 			= 0.34f; //Magma Surge
		music_clips_volume[(int)MusicTracks.MusicTrack_MuseumMaelstrom]		= 0.34f; //Museum Maelstrom
		music_clips_volume[(int)MusicTracks.MusicTrack_UnstableTower] 		= 0.38f; //Unstable Tower
		music_clips_volume[(int)MusicTracks.MusicTrack_Wake]  				= 0.37f;//Wake
		
		for(int i=0; i<(int)MusicTracks.MusicTrack_MAX; i++)
		{
			music_clips_volume[i] *= MUSIC_VOLUME_MODIFIER;
		}
	}
	
	/// <summary>
	/// Plays the current music track.
	/// </summary>
	public void PlayCurrentTrack()
	{
		// Requires current_track to be a valid index; it is still -1 until PlayMusic sets it.
		if (music_enabled) {
			if (music_source.isPlaying) {
				music_source.Stop();
			}
			
			music_source.clip = music_clips[current_track];
			music_source.volume = music_clips_volume[current_track];
			music_source.loop = true;
			music_source.priority = 1;
			music_source.Play();
			// Reapplies the stored filter so a new track keeps the current muffling instead of
			// starting clean.
			AdjustMusicFilter(current_filter);
		}
		else if (music_source.isPlaying) {
			music_source.Stop();
		}
	}
	
	/// <summary>
	/// Stop the music.
	/// </summary>
	public void StopMusic()
	{
		if (music_source.isPlaying) {
			music_source.Stop();
		}
	}
	
	/// <summary>
	/// Adjust music volume without touching the fundamental volume levels.
	/// </summary>
	/// <param name='volume'>
	/// Volume.
	/// </param>
	public void AdjustMusicVolume(float volume)
	{
		// Scales the track's balanced base level rather than overwriting it, so repeated calls
		// never compound.
		music_source.volume = music_clips_volume[current_track] * volume;
	}
	
	/// <summary>
	/// Adjust music filter and pitch to give a muffled, slowed effect.
	/// </summary>
	/// <param name='filter'>
	/// Set to 0 for no filter, and 1 for 100% filter.
	/// </param>
	public void AdjustMusicFilter(float filter)
	{
		//slower adjust if slowing down
		if(filter < current_filter)
		{
			current_filter = Mathf.Max(current_filter-0.025f, filter);
			current_filter = Mathf.Max(0.0f, current_filter);
		}
		else
		{
			current_filter = Mathf.Min(current_filter+0.05f, filter);
		}
		
		// At full filter (1) pitch drops to 0.5 and cutoff to 22000-24000 = -2000; at 0.5 the
		// cutoff is 10000 Hz.
		music_source.pitch = 1.0f - current_filter * 0.5f;
		
		music_filter.cutoffFrequency = 22000f - current_filter * 24000f;
		music_filter.lowpassResonaceQ = 1.0f + current_filter * 2.0f;
	}
	
	/// <summary>
	/// Pauses the music, just in case we need it.
	/// </summary>
	public void PauseMusic()
	{
		if(music_source != null)
		{
			music_source.Pause();
		}
	}
	
	/// <summary>
	/// Unpauses the music.
	/// </summary>
	public void UnPauseMusic()
	{
		if(music_source != null && !music_source.isPlaying)
		{
			music_source.Play();
		}
	}
	
	/// <summary>
	/// Fast the forward music.
	/// </summary>
	/// <param name='amount'>
	/// Amount of seconds to skip, amount can be negative to rewind.
	/// </param>
	public void FastForwardMusic(float amount)
	{
		music_source.time += amount;
		// Ducks the music to 45% after a skip; CustomPitch raises it back by 0.05 per call.
		ff_soften = 0.45f;
		AdjustMusicVolume(ff_soften);
	}
	
	/// <summary>
	/// Rewind the music.
	/// </summary>
	/// <param name='amount'>
	/// Amount of seconds to skip, amount can be negative to fast-forward.
	/// </param>
	public void RewindMusic(float amount)
	{
		music_source.time -= amount;
		ff_soften = 0.45f;
		AdjustMusicVolume(ff_soften);
	}

	/// <summary>
	/// Custom filter.
	/// </summary>
	/// <param name='filter'>
	/// Filter, 0 being high_pass, and 1 being low_pass.
	/// </param>
	public void CustomFilter(float filter)
	{
		// Maps filter 0..1 to 1..0.5 and then eases it: filter 0 gives 1 (cutoff 1000 Hz), filter
		// 1 gives 0.75 (cutoff 6250 Hz).
		filter = (2.0f-filter) * 0.5f;
		filter = 1.0f - (1.0f - filter)*(1.0f - filter);
		music_filter.cutoffFrequency = 22000f - filter * 21000f;
		music_filter.lowpassResonaceQ = 1.0f + filter * 2.0f;
	}
	
	/// <summary>
	/// Custom pitch.
	/// </summary>
	/// <param name='pitch'>
	/// Set pitch, 0 - 1, where 1 is normal pitch, and 0 is half pitch.
	/// </param>
	public void CustomPitch(float pitch)
	{
		// Maps 0..1 onto pitch 0.5..1.
		pitch = 0.5f + pitch * 0.5f;
		music_source.pitch = pitch;
		ff_soften = Mathf.Min(ff_soften+0.05f, 1.0f);
		AdjustMusicVolume(ff_soften);
	}
	
	/// <summary>
	/// Plays the music of a particular track, and adjusts volume and filters accordingly..
	/// </summary>
	/// <param name='track'>
	/// Track.
	/// </param>
	public void PlayMusic(int track)
	{
		// Requesting the track already playing does nothing, so it does not restart from the
		// beginning.
		if(track != current_track)
		{
			current_track = track;
			PlayCurrentTrack();
		}
	}
}
