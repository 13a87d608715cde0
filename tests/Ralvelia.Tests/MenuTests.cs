/*
 * Each test starts the game through GameRun and steers the menus with taps, held touches and host
 * commands. It then checks game_state, menu_state or sub_state, the host's printed output, and how
 * many quads the UI layer drew. Tests that quit and start again with the same save file check what
 * a choice saved. The game list and news come from the same file the runs read, so expected text
 * is taken from it rather than written out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Ralvelia;
using UnityEngine;
using Xunit;

// Places are game points, as UIElement.DrawMoreGamesMenu and DrawMainMenu lay out the items.
public class MenuTests
{
	// The studio's list the runs read: the games (name|desc|desc|new|link) and the news line.
	static readonly string[] LIST = File.ReadAllLines(GameRun.LIST);
	/// <summary>
	/// Only lines with five fields count as games; the NEWS line is left out by its field count.
	/// </summary>
	static readonly string[][] GAMES = LIST.Select(l => l.Split('|')).Where(f => f.Length == 5).ToArray();

	/// <summary>
	/// The number of quads the UI layer filled. A rise in this count shows that extra marks were
	/// drawn.
	/// </summary>
	static int UiQuads(GameRun run)
	{
		return run.host.manager.render_layer_script[4].quadIndex;
	}

	[Fact]
	public void More_games_shows_the_studio_list_opens_each_games_link_and_back_reaches_the_main_menu()
	{
		using (GameRun run = new GameRun()) {
			run.Do("wait 30");
			// What DrawGameInfoAndButton shows of each: the name, two lines and the NEW! mark.
			Assert.Equal(GAMES.Select(f => string.Join("|", f.Take(4))), Enumerable.Range(0, 4).Select(i => string.Join("|",
					MoreGames.GetGameName(i), MoreGames.GetGameDesc1(i), MoreGames.GetGameDesc2(i), MoreGames.GetGameIsNew(i) ? "1" : "0")));
			// The four game rows are 108.75 apart from y 172.5; for example, row 2 is at 390.
			for (int i = 0; i < 4; i++) {
				string printed = run.TapAt(640f, 172.5f + 108.75f * i);
				// The output gathers everything since the start, so the newest OpenURL line is the
				// one this tap caused.
				Assert.Equal("Application.OpenURL " + GAMES[i][4], printed.Split('\n').Last(l => l.StartsWith("Application.OpenURL")));
			}
			Assert.Equal(GameState.GS_MORE_GAMES, run.game.game_state);
			run.ToMainMenu();
		}
	}

	[Fact]
	public void The_news_shows_once_two_seconds_into_the_main_menu_and_the_tap_that_closes_it_chooses_nothing()
	{
		// Fields 2 and 3 of the NEWS line make up the popup's title and text.
		string[] news = LIST.First(l => l.StartsWith("NEWS|")).Split('|');
		string prefs;
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			// The popup comes between 100 and 130 frames after the main menu appears.
			Assert.DoesNotContain("Popup", run.Do("wait 100"));
			Assert.Contains("Popup " + news[2] + ": " + news[3], run.Do("wait 30"));
			run.TapAt(640f, 397.5f);
			run.Do("wait 5");
			Assert.Equal(GameState.GS_MAIN_MENU, run.game.game_state);
			run.TapAt(640f, 397.5f);
			run.Do("wait 5");
			Assert.Equal(GameState.GS_SCORCHED_MAIN, run.game.game_state);
			run.Quit();
			prefs = run.prefs;
		}
		// The same save file is used, so the news that was seen is not shown again.
		using (GameRun again = new GameRun(prefs)) {
			again.ToMainMenu();
			Assert.DoesNotContain("Popup", again.Do("wait 150"));
		}
	}

	[Fact]
	public void New_games_are_marked_in_the_main_menu_until_the_more_games_screen_has_shown_them()
	{
		// Through a pipe the list arrives only when written: as on a slow network, after the
		// first screen was left.
		string pipe = Path.Combine(Path.GetTempPath(), "ralvelia-list-" + Guid.NewGuid());
		Process.Start("mkfifo", pipe).WaitForExit();
		using (GameRun run = new GameRun()) {
			// The host is started again so that it reads the list from the pipe instead of the
			// file.
			Environment.SetEnvironmentVariable("RALVELIA_MORE_GAMES_URL", new Uri(pipe).AbsoluteUri);
			run.host.Start();
			run.ToMainMenu();
			run.Do("wait 30");
			// The quad count before the list arrives, with no new marks.
			int unmarked = UiQuads(run);
			File.WriteAllText(pipe, string.Join("\n", LIST));
			// Polls up to 50 times, sleeping 10 ms and running a frame each time, until the
			// background read shows up as more quads.
			for (int i = 0; i < 50 && UiQuads(run) == unmarked; i++) {
				System.Threading.Thread.Sleep(10);
				run.Do("wait 1");
			}
			Assert.True(UiQuads(run) > unmarked);
			// Opens MORE GAMES and leaves it with BACK. Once the games have been shown, their
			// marks go away and the count drops back.
			run.TapAt(748f, 547.5f);
			run.TapAt(640f, 622.5f);
			run.Do("wait 30");
			Assert.Equal(GameState.GS_MAIN_MENU, run.game.game_state);
			Assert.Equal(unmarked, UiQuads(run));
		}
		File.Delete(pipe);
	}

	[Fact]
	public void Each_main_menu_choice_reaches_its_screen()
	{
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			// SCORCHED MODE, ACHIEVEMENTS and MORE GAMES; Escape leads back from each.
			foreach ((float x, float y, GameState state) in new[] { (640f, 397.5f, GameState.GS_SCORCHED_MAIN),
					(640f, 472.5f, GameState.GS_ACHIEVEMENTS), (748f, 547.5f, GameState.GS_MORE_GAMES) }) {
				run.TapAt(x, y);
				run.Do("wait 5");
				Assert.Equal(state, run.game.game_state);
				run.Do("key Escape", "wait 5");
				Assert.Equal(GameState.GS_MAIN_MENU, run.game.game_state);
			}
			// The version line hides the menu, leaving the demo alone, until the next tap.
			run.TapAt(640f, 622.5f);
			// The version line sets menu_state 9; any tap elsewhere sets it back to 0.
			Assert.Equal(9, run.game.menu_state);
			run.TapAt(250f, 360f);
			Assert.Equal(0, run.game.menu_state);
			// OPTIONS.
			run.TapAt(532f, 547.5f);
			run.Do("wait 5");
			Assert.Equal(GameState.GS_OPTIONS, run.game.game_state);
		}
	}

	[Fact]
	public void A_new_game_goes_through_difficulty_slot_and_ship_into_play_and_continue_resumes_it_from_its_slot()
	{
		string prefs;
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			Assert.Equal(GameState.GS_MAIN_MENU, run.game.game_state);
			run.NewGame(2, 3, 1);
			Assert.Equal(GameState.GS_GAMEPLAY, run.game.game_state);
			// Difficulty 2, slot 3 and ship 1 are as chosen, and the game begins on wave 1.
			Assert.Equal(new[] { 2, 3, 1, 1 }, new[] { run.game.difficulty, run.game.save_slot, run.game.player_config, run.game.wave_num });
			run.Quit();
			prefs = run.prefs;
		}
		using (GameRun again = new GameRun(prefs)) {
			again.ToMainMenu();
			// CONTINUE opens the slot list (menu_state 5); slot 3 is at y 435.
			again.TapAt(640f, 322.5f);
			Assert.Equal(5, again.game.menu_state);
			again.TapAt(640f, 210f + 75f * 3);
			again.Do("wait 5");
			Assert.Equal(GameState.GS_GAMEPLAY, again.game.game_state);
			Assert.Equal(new[] { 2, 3, 1 }, new[] { again.game.difficulty, again.game.save_slot, again.game.wave_num });
		}
	}

	[Fact]
	public void The_rating_prompt_comes_once_play_time_passes_its_time_and_rate_it_opens_this_games_page()
	{
		string prefs = Path.Combine(Path.GetTempPath(), "ralvelia-rate-" + Guid.NewGuid() + ".txt");
		// A stored play_time of 1801 is already past the prompt's time, so sub_state 3 (the
		// prompt) comes with the main menu.
		File.WriteAllText(prefs, "int\tplay_time\t1801\n");
		using (GameRun run = new GameRun(prefs)) {
			run.ToMainMenu();
			Assert.Equal(3, run.game.sub_state);
			// Rating the game sets sub_state 1, which is saved and comes back at the next start.
			Assert.Contains("Application.OpenURL amzn://apps/android?p=com.ralvelia.sideswype\n", run.TapAt(640f, 285f));
			Assert.Equal(1, run.game.sub_state);
			run.Quit();
		}
		using (GameRun again = new GameRun(prefs)) {
			again.ToMainMenu();
			Assert.Equal(1, again.game.sub_state);
		}
		File.Delete(prefs);
	}

	[Fact]
	public void Escape_in_the_main_menu_asks_to_exit_and_exit_quits()
	{
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			// Escape brings the exit prompt, sub_state 10.
			run.Do("key Escape", "wait 2");
			Assert.Equal(10, run.game.sub_state);
			Assert.Contains("Application.Quit", run.TapAt(640f, 285f));
			Assert.True(Application.quit_requested);
		}
	}

	[Fact]
	public void The_demo_behind_the_menus_plays_its_ship_against_the_enemies()
	{
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			Player ship = run.game.player_manager.player[0];
			Vector2 start = ship.position;
			// The enemy alive flags from the previous frame. A slot that goes from alive to dead
			// counts as one kill.
			bool[] alive = new bool[EnemyManager.MAX_ENEMIES];
			int killed = 0;
			for (int f = 0; f < 360; f++) {
				run.Do("wait 1");
				for (int i = 0; i < alive.Length; i++) {
					killed += alive[i] && !run.game.enemy_manager.enemy[i].alive ? 1 : 0;
					alive[i] = run.game.enemy_manager.enemy[i].alive;
				}
			}
			Assert.True(ship.alive && ship.position != start);
			// Enemies were killed, and some are still alive at the end.
			Assert.True(killed > 0 && alive.Any(a => a));
		}
	}

	[Fact]
	public void A_choice_is_made_only_by_a_touch_that_begins_and_ends_on_it()
	{
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			// Begun on SCORCHED MODE, slid off and lifted; then begun off it and slid onto it.
			run.TouchAt(640f, 397.5f);
			run.Do("wait 3", "lift");
			run.TouchAt(250f, 397.5f);
			run.Do("wait 3", "lift", "wait 1");
			run.TouchAt(250f, 397.5f);
			run.Do("wait 3", "lift");
			run.TouchAt(640f, 397.5f);
			run.Do("wait 3", "lift", "wait 5");
			// After these four held touches the menu has not changed. A tap at the same point then
			// opens SCORCHED MODE.
			Assert.Equal(GameState.GS_MAIN_MENU, run.game.game_state);
			run.TapAt(640f, 397.5f);
			run.Do("wait 5");
			Assert.Equal(GameState.GS_SCORCHED_MAIN, run.game.game_state);
		}
	}

	[Fact]
	public void The_debug_overlay_prints_its_lines_and_an_app_pause_pauses_only_play()
	{
		// A developer switch: nothing in the game turns it on.
		UnityManager.debug_overlay = true;
		try {
			using (GameRun run = new GameRun()) {
				// The five newest lines that the start and the game services gave DebugOut, each frame.
				string[] printed = run.Do("wait 1").Split('\n').Where(l => l.StartsWith("GUILayout.Label ")).ToArray();
				// The overlay prints each of the debug_strings, in order, as one label line.
				Assert.Equal(UnityManager.debug_strings.Select(l => "GUILayout.Label " + l), printed);
				Assert.NotEqual(string.Empty, UnityManager.debug_strings[4]);
				run.ToMainMenu();
				// A pause from the app does nothing in the main menu, but pauses the game once
				// play has begun.
				run.Do("pause", "wait 1");
				Assert.False(run.game.paused);
				run.NewGame(0, 0);
				run.Do("pause", "wait 1");
				Assert.True(run.game.paused);
			}
		}
		finally {
			UnityManager.debug_overlay = false;
		}
	}
}
