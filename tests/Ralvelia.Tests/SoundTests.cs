using System.Linq;
using System.Text.RegularExpressions;
using Ralvelia;
using UnityEngine;
using Xunit;

public class SoundTests
{
	static string[] Volumes(string printed, string what)
	{
		return Regex.Matches(printed, Regex.Escape(what) + " volume (\\S+)").Select(m => m.Groups[1].Value).ToArray();
	}

	[Fact]
	public void Each_screen_has_its_track_play_cues_are_at_full_volume_and_pause_muffles_the_music()
	{
		using (GameRun run = new GameRun().Menu()) {
			// The menus' track, at the default level HI; behind them the demo plays effects at a tenth.
			Assert.Contains("AudioSource.Play MusicTrack_MuseumMaelstrom volume 0.337", run.Do());
			int start = run.Do().Length;
			run.NewGame(1, 0);
			run.TouchAt(run.game.input.right_stick_center.x + 60f, run.game.input.right_stick_center.y);
			string play = run.Do("wait 30", "lift", "wait 1").Substring(start);
			// Level 1's colour picks track 0; the ship's shots sound at their table volume.
			Assert.Contains("AudioSource.Play MusicTrack_Intro", play);
			Assert.Contains("0.1", Volumes(play, "PlayClipAtPoint player_fire_normal"));

			AudioSource music = run.game.audio.GetComponent<AudioSource>();
			float full = music.volume;
			Assert.Equal(0.297f, full, 3);
			run.Do("pause", "wait 60");
			Assert.True(run.game.paused);
			Assert.InRange(music.volume / full, 0.3f, 0.34f);
		}
	}

	[Fact]
	public void Volume_levels_off_to_max_scale_effects_and_music_by_their_modifiers()
	{
		using (GameRun run = new GameRun().Menu()) {
			run.Taps(532f, 547.5f);
			int start = run.Do().Length;
			// SFX and MUSIC five times each, from HI: MAX, OFF, LOW, MED, HI.
			run.Taps(400f, 172.5f, 400f, 172.5f, 400f, 172.5f, 400f, 172.5f, 400f, 172.5f);
			run.Taps(640f, 172.5f, 640f, 172.5f, 640f, 172.5f, 640f, 172.5f, 640f, 172.5f);
			string printed = run.Do().Substring(start);
			// ui_select is 0.5 in the table: times 1.3, muted, 0.4, 0.7, 1.
			Assert.Equal(new[] { "0.65", "0", "0.2", "0.35", "0.5" }, Volumes(printed, "ui_select").Take(5));
			// The menus' track is 0.34: times 1.32, stopped, 0.33, 0.66, 0.99.
			Assert.Equal(new[] { "0.449", "0.112", "0.224", "0.337" }, Volumes(printed, "Play MusicTrack_MuseumMaelstrom"));
		}
	}
}
