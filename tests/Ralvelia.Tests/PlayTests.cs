using System.Linq;
using Ralvelia;
using UnityEngine;
using Xunit;

public class PlayTests
{
	// NEW GAME, WARM, the first save slot, the first ship, START: level 1 is being played.
	static void StartNewGame(GameRun run)
	{
		run.ToMainMenu();
		run.NewGame(0, 0);
		run.Do("wait 30");
		Assert.Equal(4, run.game.sub_state);
	}

	// Touches a stick (InputManager's centres) pushed dir game units from its centre.
	static void Touch(GameRun run, bool left, Vector2 dir)
	{
		Vector2 c = left ? run.game.input.left_stick_center : run.game.input.right_stick_center;
		run.TouchAt(c.x + dir.x, c.y + dir.y);
	}

	static void Hold(GameRun run, bool left, Vector2 dir, int frames)
	{
		Touch(run, left, dir);
		run.Do("wait " + frames, "lift", "wait 1");
	}

	[Fact]
	public void A_level_is_played_with_the_sticks_and_its_exit_leads_to_the_next_level()
	{
		using (GameRun run = new GameRun()) {
			StartNewGame(run);
			RGame g = run.game;
			Player ship = g.player_manager.player[0];
			Assert.Equal(1, g.wave_num);
			Assert.True(g.ui_manager[1].TypeExists(UIElementType.ITEM_HUD));
			Assert.Equal(ship.position, g.camera.focus);

			// Up to the key above the start, back down and right into the laser door, which it opens.
			Hold(run, true, new Vector2(0, -70), 90);
			Assert.Equal(1, ship.ammo_keys);
			Hold(run, true, new Vector2(0, 70), 90);
			Hold(run, true, new Vector2(70, 0), 110);
			Assert.Equal(0, ship.ammo_keys);
			Assert.True(ship.position.x > 2750f);
			Assert.Equal(ship.position, g.camera.focus);

			// Above the tank at (3200, 2150): it turns and fires; shots fly; aimed down, the ship kills it.
			ship.position = new Vector2(3200f, 1900f);
			Enemy tank = g.enemy_manager.enemy.First(e => e.alive && e.position == new Vector2(3200f, 2150f));
			float turned = tank.rotation;
			Touch(run, false, new Vector2(0, 60));
			run.Do("wait 30");
			Assert.NotEqual(turned, tank.rotation);
			Projectile shot = g.projectile_manager.projectile.Where(p => p.alive && p.team == TeamType.PLAYER).OrderBy(p => p.position.y).First();
			Vector2 from = shot.position;
			run.Do("wait 1");
			Assert.True((shot.position - from).y > 20f);
			run.Do("wait 120", "lift");
			Assert.False(tank.alive);
			Assert.Equal(1, g.level_kills);
			// Its gold is picked up on the way down.
			Hold(run, true, new Vector2(0, 70), 40);
			Assert.True(ship.gold > 0);
			int gold = ship.gold;

			// Onto the exit (3550, 2850) from its right: the next level starts and the gold is banked.
			ship.position = new Vector2(3700f, 2850f);
			Hold(run, true, new Vector2(-70, 0), 30);
			Assert.True(ship.exited);
			run.Do("wait 120");
			Assert.Equal(2, g.wave_num);
			Assert.Equal(4, g.sub_state);
			Assert.Equal(gold, g.total_gold);
			Assert.True(ship.alive);

			// Level 2's generators send swarms at the ship.
			run.Do("wait 180");
			Enemy swarm = g.enemy_manager.enemy.First(e => e.alive && e.type == EnemyType.SWARM && e.onscreen);
			Vector2 was = swarm.position;
			run.Do("wait 10");
			Assert.True((swarm.position - was).magnitude > 10f);
		}
	}

	[Fact]
	public void The_pause_button_and_escape_pause_resume_clears_it_and_quit_reaches_the_main_menu()
	{
		using (GameRun run = new GameRun()) {
			StartNewGame(run);
			RGame g = run.game;
			run.TapAt(g.input.button_pos[0].x, g.input.button_pos[0].y);
			Assert.True(g.paused);
			Assert.True(g.ui_manager[2].TypeExists(UIElementType.PAUSE_MENU));
			run.Do("wait 10");
			run.TapAt(640f, 285f);
			Assert.False(g.paused);
			Vector2 still = g.player_manager.player[0].position;

			run.Do("key Escape", "wait 10");
			Assert.True(g.paused);
			Hold(run, true, new Vector2(70, 0), 20);
			Assert.Equal(still, g.player_manager.player[0].position);
			run.TapAt(640f, 510f);
			run.Do("wait 10");
			run.TapAt(640f, 285f);
			run.Do("wait 5");
			Assert.Equal(GameState.GS_MAIN_MENU, g.game_state);
			Assert.False(g.paused);
		}
	}

	[Fact]
	public void A_killed_ship_brings_the_death_menu_and_restart_replays_the_level_at_full_health()
	{
		using (GameRun run = new GameRun()) {
			StartNewGame(run);
			RGame g = run.game;
			Player ship = g.player_manager.player[0];
			// In the line of fire of the tank at (3200, 2150), on its last hit point.
			ship.health = 1;
			ship.position = new Vector2(3200f, 1950f);
			run.Do("wait 240");
			Assert.False(ship.alive);
			run.Do("wait 120");
			Assert.Equal(8, g.sub_state);
			Assert.True(g.ui_manager[2].TypeExists(UIElementType.DIED_MENU));

			run.TapAt(640f, 285f);
			run.Do("wait 5");
			Assert.Equal(4, g.sub_state);
			Assert.Equal(1, g.wave_num);
			Assert.True(ship.alive);
			Assert.Equal(ship.max_health, ship.health);
		}
	}

	[Fact]
	public void Sixty_five_enemies_on_one_spot_play_on_and_a_stun_right_on_one_leaves_it_whole()
	{
		using (GameRun run = new GameRun()) {
			StartNewGame(run);
			RGame g = run.game;
			// A cell holds 64 objects; the 65th is left out of it rather than written past its end.
			Vector2 spot = new Vector2(3300f, 2500f);
			for (int i = 0; i < 65; i++) {
				Assert.NotEqual(-1, g.enemy_manager.CreateEnemy(spot, 0f, EnemyType.SWARM));
			}
			run.Do("wait 30");
			Assert.Equal(GameState.GS_GAMEPLAY, g.game_state);

			Enemy under = g.enemy_manager.enemy.First(e => e.alive && !e.stationary);
			under.movement = Vector2.zero;
			g.StunNearbyEnemies(under.position, 100f, 5f);
			Assert.False(float.IsNaN(under.movement.x) || float.IsNaN(under.movement.y));
		}
	}

	[Fact]
	public void On_the_second_difficulty_a_level_s_extra_health_comes_when_the_ship_is_low_on_health()
	{
		using (GameRun run = new GameRun()) {
			run.ToMainMenu();
			run.NewGame(1, 0);
			RGame g = run.game;
			Player ship = g.player_manager.player[0];
			// On wave 6 a lone ship with fewer than 2 hit points is given the level's extra health.
			g.wave_num = 6;
			ship.health = 1;
			ship.ammo_drones = 5;
			int before = g.item_manager.item.Count(i => i.alive && i.type == ItemType.HEALTH);
			g.spawn_manager.AddItem(300f, 0f, ItemType.HEALTH, true);
			Assert.Equal(before + 1, g.item_manager.item.Count(i => i.alive && i.type == ItemType.HEALTH));
		}
	}

	[Fact]
	public void Touches_low_on_the_left_move_low_on_the_right_aim_and_on_a_button_press_it()
	{
		using (GameRun run = new GameRun()) {
			StartNewGame(run);
			RGame g = run.game;
			InputManager input = g.input;
			Player ship = g.player_manager.player[0];
			Vector2 start = ship.position;

			Touch(run, true, new Vector2(60, 0));
			Touch(run, false, new Vector2(0, -60));
			run.Do("wait 20");
			Assert.True(input.left_stick_on && input.right_stick_on);
			Assert.Equal(new Vector2(1, 0), input.left_stick_aim, new ToleranceComparer());
			Assert.Equal(new Vector2(0, -1), input.right_stick_aim, new ToleranceComparer());
			Assert.True(ship.position.x > start.x + 50f && Mathf.Abs(ship.position.y - start.y) < 1f);
			// Aimed up: the shots fly up the screen.
			Assert.Equal(new Vector2(0, -1), g.AngleToVector(ship.rotation), new ToleranceComparer());
			Assert.Contains(g.projectile_manager.projectile, p => p.alive && p.team == TeamType.PLAYER);
			run.Do("lift", "wait 1");
			Assert.False(input.left_stick_on || input.right_stick_on);

			// Above the stick area the left half moves nothing; the bomb button is pressed, not a stick.
			run.TouchAt(300f, 200f);
			run.TouchAt(input.button_pos[1].x, input.button_pos[1].y);
			run.Do("wait 1");
			Assert.False(input.left_stick_on);
			Assert.True(input.button_touch[1]);
			run.Do("lift");
		}
	}

	class ToleranceComparer : System.Collections.Generic.IEqualityComparer<Vector2>
	{
		public bool Equals(Vector2 a, Vector2 b) { return (a - b).magnitude < 0.01f; }
		public int GetHashCode(Vector2 v) { return 0; }
	}
}
