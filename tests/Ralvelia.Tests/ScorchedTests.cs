/*
 * Plays scorched mode by tapping screen points and checks what a finished run records: best and
 * total gold, times played and the unlocked level. It checks these both in the running game and
 * after a restart from the saved prefs, and it also covers the level lock and the timer's start.
 * Start and PlayToEnd are shared by the tests and are called in that order once the main menu is
 * reached.
 */
using System.IO;
using Ralvelia;
using Xunit;

public class ScorchedTests
{
	// SCORCHED MODE on the main menu, then the level and the difficulty, then START in the shop.
	static void Start(GameRun run, int level, int difficulty)
	{
		run.TapAt(640f, 397.5f);
		run.Do("wait 5");
		// Rows are 75 apart from 285, so level 0 is at 285 and level 1 at 360; the difficulty rows
		// start at 360 the same way.
		run.TapAt(640f, 285f + 75f * level);
		run.Do("wait 5");
		run.TapAt(640f, 360f + 75f * difficulty);
		run.Do("wait 30");
		run.TapAt(640f, 622.5f);
		run.Do("wait 5");
	}

	// The untouched ship is shot down long before the 90 s timer; its end brings the results screen.
	static void PlayToEnd(GameRun run)
	{
		// Polls once per 60-frame wait, at most 100 times; if sub_state never reaches 8 the assert
		// below fails the test.
		for (int i = 0; i < 100 && run.game.sub_state != 8; i++) {
			run.Do("wait 60");
		}
		Assert.Equal(8, run.game.sub_state);
	}

	[Fact]
	public void A_scorched_run_to_its_end_sets_the_best_gold_unlocks_the_next_level_and_is_saved()
	{
		string prefs;
		long score;
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			Start(run, 0, 0);
			Assert.True(run.game.scorched_mode);
			Assert.Equal(GameState.GS_GAMEPLAY, run.game.game_state);
			PlayToEnd(run);
			score = run.game.total_gold;
			Assert.True(score > 0);
			Assert.Equal(score, run.game.scorched_best_gold[0]);
			Assert.Equal(1, run.game.scorched_unlocked);
			// The printed log must show this run's gold submitted to the leaderboard.
			Assert.Contains("AGSLeaderboardsClient.SubmitScore SCORCHED_SWARMS " + score, run.Do());
			run.TapAt(640f, 622.5f);
			run.Do("wait 5");
			Assert.Equal(GameState.GS_SCORCHED_MAIN, run.game.game_state);
			// 360 is level 1's row, which opens now that scorched_unlocked has become 1.
			run.TapAt(640f, 360f);
			run.Do("wait 5");
			Assert.Equal(GameState.GS_SCORCHED_LEVEL, run.game.game_state);
			Assert.Equal(1, run.game.scorched_level);
			run.Quit();
			prefs = run.prefs;
		}
		// A new run given the same prefs file must load the saved best gold, one play and the
		// unlock.
		using (GameRun again = new GameRun(prefs)) {
			again.Do("wait 1");
			Assert.Equal(score, again.game.scorched_best_gold[0]);
			Assert.Equal(1, again.game.scorched_times_played[0]);
			Assert.Equal(1, again.game.scorched_unlocked);
		}
	}

	[Fact]
	public void A_later_run_that_earns_less_keeps_the_best_but_adds_to_the_total_and_times_played()
	{
		string prefs = Path.Combine(Path.GetTempPath(), "ralvelia-scorched-best.txt");
		// Seeds a best and a total of 100000 and one earlier play for level 0, so a run earning 1
		// to 99999 stays below the best.
		File.WriteAllText(prefs, "long\tscorched_best_gold0\t100000\nlong\tscorched_total_gold0\t100000\nint\tscorched_times_played0\t1\n");
		using (GameRun run = new GameRun(prefs)) {
			run.ToMainMenu();
			Start(run, 0, 0);
			PlayToEnd(run);
			Assert.InRange(run.game.total_gold, 1, 99999);
			Assert.Equal(100000L, run.game.scorched_best_gold[0]);
			// If this run earns 3000, the total must become 103000 while the best stays at 100000.
			Assert.Equal(100000L + run.game.total_gold, run.game.scorched_total_gold[0]);
			Assert.Equal(2, run.game.scorched_times_played[0]);
		}
		File.Delete(prefs);
	}

	[Fact]
	public void Locked_levels_cannot_be_picked()
	{
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			run.TapAt(640f, 397.5f);
			run.Do("wait 5");
			// These are the rows for level 1 (360) and level 2 (435) on a fresh save, and neither
			// may start scorched mode.
			run.TapAt(640f, 360f);
			run.TapAt(640f, 435f);
			run.Do("wait 5");
			Assert.Equal(GameState.GS_SCORCHED_MAIN, run.game.game_state);
			Assert.False(run.game.scorched_mode);
		}
	}

	[Fact]
	public void The_timer_starts_at_ninety_seconds_and_runs_from_a_second_after_the_start()
	{
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			Start(run, 0, 0);
			UIElement timer = run.game.ui_manager[1].ui_element[run.game.ui_timer];
			Assert.Equal(UIElementType.BONUS_TIMER, timer.type);
			run.Do("wait 120");
			// After 120 frames the timer must read about 89, one second under its starting 90.
			Assert.InRange(timer.anim_state, 88.8f, 89.2f);
		}
	}
}
