using Ralvelia;
using UnityEngine;
using Xunit;

public class OptionsTests
{
	[Fact]
	public void Options_chosen_in_the_menu_are_saved_and_read_back_at_the_next_start()
	{
		string prefs;
		using (GameRun run = new GameRun().Menu()) {
			prefs = run.prefs;
			// OPTIONS; SFX and MUSIC up a level; LEFT/RIGHT FUNCTION; both sensitivities
			run.Taps(532f, 547.5f, 400f, 172.5f, 640f, 172.5f, 820f, 277.5f, 460f, 367.5f, 820f, 367.5f);
			Assert.Equal(GameState.GS_OPTIONS, run.game.game_state);
			// ADJUST STICKS: the left stick is dragged to (400, 500); DONE
			run.Taps(820f, 532.5f);
			run.TouchAt(400f, 500f);
			run.Do("wait 10", "lift", "wait 5");
			run.Taps(640f, 172.5f);
			// ADJUST BUTTONS: the nearer button, the left one, is dragged to (300, 600); DONE
			run.Taps(460f, 532.5f);
			run.TouchAt(300f, 600f);
			run.Do("wait 10", "lift", "wait 5");
			run.Taps(640f, 172.5f);
			// STICK POSITION to floating; LEFT BUFFER three times; RIGHT BUFFER three times
			run.Taps(460f, 277.5f, 460f, 457.5f, 460f, 457.5f, 460f, 457.5f, 820f, 457.5f, 820f, 457.5f, 820f, 457.5f);
			// GRAPHICS: GAME TEXTURES and PARTICLES a step on; BACK, BACK
			run.Taps(880f, 172.5f, 640f, 360f, 640f, 510f, 640f, 622.5f, 640f, 622.5f);
			Assert.Equal(GameState.GS_MAIN_MENU, run.game.game_state);
			run.Quit();
		}
		using (GameRun run = new GameRun(prefs)) {
			RGame g = run.game;
			Assert.Equal(new[] { 4, 4 }, new[] { g.option_volume_sfx, g.option_volume_music });
			Assert.Equal(new[] { 3, 4, 0, 3 }, new[] { g.input.ls_sensitivity, g.input.rs_sensitivity, g.input.ls_buffer, g.input.rs_buffer });
			Assert.True(g.input.flip_controls);
			Assert.True(g.input.dynamic_controls);
			Assert.Equal(new Vector2(400f, 500f), g.input.left_stick_center);
			Assert.Equal(new Vector2(300f, 600f), g.input.button_pos[1]);
			Assert.Equal(new[] { 2, 2 }, new[] { UnityManager.itexture, UnityManager.iparticles });
		}
	}
}
