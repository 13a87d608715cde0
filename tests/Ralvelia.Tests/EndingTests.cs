using System;
using System.IO;
using System.Linq;
using Ralvelia;
using UnityEngine;
using Xunit;

public class EndingTests
{
	static bool Shows(RGame g, UIElementType type, string s)
	{
		return g.ui_manager[1].ui_element.Any(e => e.alive && e.type == type && e.display_string == s);
	}

	[Fact]
	public void The_wave_40_exit_brings_the_end_and_credits_and_new_game_plus_stays_unlocked_at_the_next_start()
	{
		// Slot 0 as the game stores it at the start of wave 40 (HOT), with a key for the exit's laser
		// ring; the studio news was shown before.
		string prefs = Path.Combine(Path.GetTempPath(), "ralvelia-" + Guid.NewGuid() + ".txt");
		File.WriteAllText(prefs, "bool\tcan_continue\tTrue\nint\tS0level\t40\nint\tS0difficulty\t1\nint\tS0player_keys0\t1\nint\tmore_games_news\t1\n");
		using (GameRun run = new GameRun(prefs).ToMainMenu()) {
			RGame g = run.game;
			Assert.False(g.can_new_game_plus);
			run.TapAt(640f, 322.5f);   // CONTINUE
			run.Do("wait 10");
			run.TapAt(640f, 210f);     // slot 0
			run.Do("wait 60");
			Assert.Equal(40, g.wave_num);

			// The exit lies past the boss at (0, -1200); the ship is put there rather than flown.
			g.player_manager.player[0].position = RGame.ARENA_CENTER + new Vector2(0f, -1200f);
			run.Do("wait 120");
			Assert.Equal(GameState.GS_ENDING, g.game_state);
			Assert.True(Shows(g, UIElementType.ENDING, "THE END"));
			run.Do("wait 330");
			Assert.True(g.can_new_game_plus);
			Assert.True(Shows(g, UIElementType.JUST_TEXT, "NEW GAME+ UNLOCKED"));
			run.Do("wait 240");
			Assert.True(Shows(g, UIElementType.CREDIT, "THANKS FOR PLAYING!"));

			run.TapAt(640f, 360f);     // ends the roll: TAP TO CONTINUE
			run.Do("wait 10");
			run.TapAt(640f, 360f);
			run.Do("wait 70");
			Assert.Equal(GameState.GS_MAIN_MENU, g.game_state);
			run.Quit();
		}
		using (GameRun run = new GameRun(prefs).ToMainMenu()) {
			Assert.True(run.game.can_new_game_plus);
			run.TapAt(640f, 247.5f);   // NEW GAME+
			run.Do("wait 10");
			Assert.True(run.game.new_game_plus);
			Assert.Equal(1, run.game.menu_state);
		}
	}
}
