using System.IO;
using System.Linq;
using Ralvelia;
using Xunit;

/// <summary>Menu steps the option, save, sound and achievement tests share; taps are game points.</summary>
static class DataSteps
{
	/// <summary>The main menu, waited on until the studio news (due 2 s after it opens) is up, and
	/// the news closed by a tap in a corner.</summary>
	public static GameRun Menu(this GameRun run)
	{
		run.ToMainMenu();
		run.Do("wait 130", "tap 5 5", "wait 2");
		return run;
	}

	/// <summary>Taps each (x, y) pair in turn, 10 frames apart.</summary>
	public static string Taps(this GameRun run, params float[] xy)
	{
		for (int i = 0; i < xy.Length; i += 2) {
			run.TapAt(xy[i], xy[i + 1]);
			run.Do("wait 10");
		}
		return run.Do();
	}
}

public class SaveTests
{
	[Fact]
	public void Every_saved_key_is_read_back_by_the_next_start()
	{
		string prefs;
		using (GameRun run = new GameRun()) {
			prefs = run.prefs;
			run.Quit();
		}
		// Each value the game saved is changed (bools flipped, numbers raised by one); a second
		// start that reads them all back saves them unchanged.
		string[] changed = File.ReadAllLines(prefs).Select(l => l.Split('\t')).Select(p => p[0] + "\t" + p[1] + "\t"
			+ (p[0] == "bool" ? (p[2] == "True" ? "False" : "True") : (long.Parse(p[2]) + 1).ToString())).ToArray();
		File.WriteAllLines(prefs, changed);
		using (GameRun run = new GameRun(prefs)) {
			run.Quit();
		}
		Assert.Equal(changed, File.ReadAllLines(prefs).Take(changed.Length));
	}
}
