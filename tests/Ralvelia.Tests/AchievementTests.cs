/*
 * Drives a real game run through GameRun to check that achievement progress is read from the save
 * file, sent to the achievements service and shown on screen. SavedWith seeds a fresh save file
 * with one stored value. FetchGold flies the ship to a gold pickup on level 1. The gold test runs
 * twice on the same file, so the second start reads what the first one saved.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ralvelia;
using UnityEngine;
using Xunit;

public class AchievementTests
{
	/// <summary>Steers the ship with the left stick through level 1 (points from the arena centre)
	/// to its medium gold at (-600, -700), around the walls.</summary>
	static void FetchGold(GameRun run)
	{
		foreach (Vector2 to in new[] { new Vector2(-950f, -550f), new Vector2(-600f, -550f), new Vector2(-600f, -700f) }) {
			Player ship = run.game.player_manager.player[0];
			// Each leg gives up after 40 pushes, or once the ship is within 20 units of its
			// target, so a blocked ship cannot hang the run.
			for (int i = 0; i < 40 && (RGame.ARENA_CENTER + to - ship.position).magnitude > 20f; i++) {
				Vector2 d = RGame.ARENA_CENTER + to - ship.position;
				// Scales the direction to a fixed 60-unit stick push, so the speed does not depend
				// on how far away the target is.
				d = d / d.magnitude * 60f;
				run.TouchAt(run.game.input.left_stick_center.x + d.x, run.game.input.left_stick_center.y + d.y);
				run.Do("wait 10", "lift");
			}
		}
		run.Do("wait 1");
	}

	static string SavedWith(string line)
	{
		// A fresh Guid in the name keeps each test's save file apart from the others.
		string prefs = Path.Combine(Path.GetTempPath(), "ralvelia-" + System.Guid.NewGuid() + ".txt");
		// One save line holds a type, key and value separated by tabs.
		File.WriteAllText(prefs, line + "\n");
		return prefs;
	}

	[Fact]
	public void The_achievements_screen_opens_and_sends_the_completed_ones_to_the_service()
	{
		// The save marks achievement 17 as complete before the game starts.
		using (GameRun run = new GameRun(SavedWith("bool\tACH_COMPLETE17\tTrue")).Menu()) {
			string printed = run.Taps(640f, 472.5f);
			Assert.Equal(GameState.GS_ACHIEVEMENTS, run.game.game_state);
			Assert.Contains("AGSAchievementsClient.UpdateAchievementProgress LEVEL_MIN_KILLS_INFERNO 100", printed);
			// GAMECIRCLE opens the service's overlay; BACK
			Assert.Contains("AGSAchievementsClient.ShowAchievementsOverlay", run.Taps(400f, 622.5f));
			// BACK returns to the main menu.
			run.Taps(640f, 622.5f);
			Assert.Equal(GameState.GS_MAIN_MENU, run.game.game_state);
		}
	}

	[Fact]
	public void An_achievement_completes_at_its_goal_pops_up_and_is_sent_once()
	{
		// 999,950 is 50 short of the million-gold goal; the gold from level 1 closes the gap.
		string prefs = SavedWith("long\tACH_VALUE0\t999950");
		using (GameRun run = new GameRun(prefs).Menu()) {
			run.NewGame(1, 0);
			FetchGold(run);
			Assert.True(run.game.achievements.achieve_complete[0]);
			Assert.Contains(run.game.ui_manager[2].ui_element, e => e.alive && e.type == UIElementType.ACHIEVEMENT_ADD && e.display_string == "COLLECT 1,000,000 GOLD");
			// Exactly one match: the completion is sent once, not on every later frame.
			Assert.Single(Regex.Matches(run.Do(), "UpdateAchievementProgress COUNT_GOLD_INFERNO 100"));
			run.Quit();
		}
		// Counted on at the next start, but not sent again.
		using (GameRun run = new GameRun(prefs).Menu()) {
			// A different slot, so level 1 and its gold are played again.
			run.NewGame(1, 1);
			FetchGold(run);
			// 999,950 + 50 + 50: each run's gold was added to the same total.
			Assert.Equal(1000050L, run.game.achievements.achieve_value[0]);
			Assert.DoesNotContain("COUNT_GOLD_INFERNO", run.Do());
		}
	}
}
