/*
 * Checks start-up: after ten frames the game sits on the more-games screen with quads in every
 * render layer, and no two font glyph rectangles in the atlas overlap.
 */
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
			Assert.All(run.host.manager.render_layer_script, l => Assert.True(l.quadIndex > 0));
		}
	}

	[Fact]
	public void Each_glyph_of_the_font_is_cut_from_its_own_part_of_the_atlas()
	{
		using (GameRun run = new GameRun()) {
			RGame g = run.game;
			for (int a = 0; a < RGame.NUM_TEXT_CHARS; a++) {
				for (int b = a + 1; b < RGame.NUM_TEXT_CHARS; b++) {
					// Two glyph rectangles count as apart when one lies wholly beside the other on
					// x or on y; with <=, edges that only touch still pass.
					bool apart = g.text_right_bottom[a].x <= g.text_left_top[b].x || g.text_right_bottom[b].x <= g.text_left_top[a].x
						|| g.text_left_top[a].y <= g.text_right_bottom[b].y || g.text_left_top[b].y <= g.text_right_bottom[a].y;
					Assert.True(apart, (char)a + " and " + (char)b + " share texels");
				}
			}
		}
	}
}
