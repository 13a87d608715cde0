using System;
using System.IO;
using System.Linq;
using Ralvelia;
using Xunit;

// The game keeps state in statics, as it does in the engine, so the tests start it one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game the way the host does, with its own save file and the stand-in game list, and
/// collects what it prints.
/// </summary>
public sealed class GameRun : IDisposable
{
	public static readonly string LIST = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/more_games.txt"));

	public readonly GameHost host = new GameHost();
	public readonly string prefs;
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	public GameRun(string prefs_path = null)
	{
		prefs = prefs_path ?? Path.Combine(Path.GetTempPath(), "ralvelia-" + Guid.NewGuid() + ".txt");
		Environment.SetEnvironmentVariable(PreviewLabs.PlayerPrefs.PATH_SETTING, prefs);
		Environment.SetEnvironmentVariable("RALVELIA_MORE_GAMES_URL", new Uri(LIST).AbsoluteUri);
		UnityEngine.Random.InitState(1);
		Console.SetOut(output);
		host.Start();
	}

	public RGame game { get { return host.game; } }

	/// <summary>Runs script lines (host commands); returns what was printed since the start.</summary>
	public string Do(params string[] script)
	{
		host.Run(script, output);
		return output.ToString();
	}

	/// <summary>A tap at game point (x, y), turned into the screen pixel that shows it.</summary>
	public string TapAt(float x, float y)
	{
		return Do(string.Format(System.Globalization.CultureInfo.InvariantCulture, "tap {0} {1}", Pixel(x, 640f), Pixel(y, 360f)));
	}

	/// <summary>Holds a touch at game point (x, y) from now on.</summary>
	public string TouchAt(float x, float y)
	{
		return Do(string.Format(System.Globalization.CultureInfo.InvariantCulture, "touch {0} {1}", Pixel(x, 640f), Pixel(y, 360f)));
	}

	float Pixel(float v, float center)
	{
		return center + (v - center) * 360f / game.TOP_OFFSET;
	}

	/// <summary>The first screen, More Games, left through BACK, so the main menu is up.</summary>
	public GameRun ToMainMenu()
	{
		Do("wait 30");
		TapAt(640f, 622.5f);
		Do("wait 5");
		Assert.Equal(GameState.GS_MAIN_MENU, game.game_state);
		return this;
	}

	/// <summary>From the main menu: NEW GAME, a difficulty (0-2), a save slot (0-4), a ship (0-3) and
	/// START; a second later level 1 is in play.</summary>
	public void NewGame(int difficulty, int slot, int ship = 0)
	{
		TapAt(640f, 172.5f);
		TapAt(640f, 285f + 75f * difficulty);
		TapAt(640f, 210f + 75f * slot);
		TapAt(ship < 2 ? 460f : 820f, ship % 2 == 0 ? 312.5f : 537.5f);
		TapAt(820f, 622.5f);
		Do("wait 60");
		Assert.Equal(GameState.GS_GAMEPLAY, game.game_state);
	}

	public void Quit()
	{
		host.Quit();
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}
}
