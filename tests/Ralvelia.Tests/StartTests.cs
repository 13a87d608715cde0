using System.Linq;
using Ralvelia;
using Xunit;

public class StartTests
{
	[Fact]
	public void The_game_starts_on_more_games_with_every_layer_drawn()
	{
		using (GameRun run = new GameRun()) {
			run.Do("wait 10");
			Assert.Equal(GameState.GS_MORE_GAMES, run.game.game_state);
			// A quadIndex above 0 means each layer drew at least one quad in these 10 frames.
			Assert.All(run.host.manager.render_layer_script, l => Assert.True(l.quadIndex > 0));
		}
	}
}
