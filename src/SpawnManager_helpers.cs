/*
 * Provides checks on whether drone and health totals have fallen below difficulty-based
 * thresholds, and helpers that place enemies and blockers in the arena. Every placement takes an
 * offset (x, y) from RGame.ARENA_CENTER, so layouts are written relative to the arena's center.
 * The enemy_manager and blocker_manager do the actual creation. Several blocker helpers then set
 * the trap flag on the blocker at the index their create call returns.
 */
using UnityEngine;


namespace Ralvelia
{
	public partial class SpawnManager
	{

		public bool NeedMoreDrones()
		{

			// Only difficulties 0 and 1 have a threshold; any other value falls through and
			// reports that no drones are needed.
			if(game.difficulty == 0)
			{
				// Example: 2 players on wave 4 gives 15 + 20 + 4 = 39, so this is true while fewer
				// than 39 drones exist.
				if(game.player_manager.TotalDroneCount() < 15 + (game.player_manager.num_players * 10) + game.wave_num) { return true; }
				return false;
			}
			else if(game.difficulty == 1)
			{
				// wave_num / 2 is integer division: 1 player on wave 5 gives 5 + 2 = 7.
				if(game.player_manager.TotalDroneCount() < (game.player_manager.num_players * 5) + (game.wave_num / 2)) { return true; }
				return false;
			}
			
			return false;

		}

		public bool NeedMoreHealth()
		{

			if(game.difficulty == 0)
			{
				// At difficulty 0, health is requested regardless of the current total.
				return true;
			}
			else if(game.difficulty == 1)
			{
				// Example: 1 player on wave 2 gives 0 + 0 = 0, so this is never true. 2 players on
				// wave 6 gives 2 + 2 = 4.
				if(game.player_manager.TotalHealth() < (2 * (game.player_manager.num_players - 1)) + (game.wave_num / 3)) { return true; }
				return false;
			}

			return false;
		}

		// ================================ add enemy =================================

		public void AddEnemy(float x, float y, int r, EnemyType et, bool ngp_only = false)
		{ 
			// Scorched mode is checked before the ngp_only filter, so the flag is passed on to
			// SpawnScorchedEnemy instead of being applied here.
			if(game.scorched_mode)
			{
				// r counts eighth turns: the angle is r·π/4 radians, so r = 2 gives π/2.
				SpawnScorchedEnemy(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), (Mathf.PI / 4) * r, et, ngp_only);
				return;
			}

			if(ngp_only && !game.new_game_plus) { return; }

			// This range test relies on enum declaration order. Types from CHASER through MINISPIN
			// inclusive get a spawner, and every other type is created directly.
			if(et >= EnemyType.CHASER && et <= EnemyType.MINISPIN)
			{ 
				game.enemy_manager.CreateEnemySpawner(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), (Mathf.PI/4) * r, et);
			}
			else
			{	
				game.enemy_manager.CreateEnemy(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), (Mathf.PI/4)*r, et);
			}
		
		}


		// =================================== blockers ===================================

		public void AddBlockerCircle(float x, float y, float radius = 50f, bool trap = false)
		{
			
			// CreateCircleBlocker returns an index into the blocker array, which is used at once
			// to set the trap flag.
			game.blocker_manager.blocker[game.blocker_manager.CreateCircleBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), radius)].trap = trap;

		}

		public void AddBlockerLaserCircle(float x, float y, float radius = 50f)
		{
			game.blocker_manager.CreateCircleLaserBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), radius);
		}

		public void AddBlockerBreakable(float x, float y, float radius = 50f)
		{
			game.blocker_manager.CreateBreakableBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), radius);
		}

		public void AddBlockerCornerUL(float x, float y, float radius = 50f, bool trap = false)
		{
			
			game.blocker_manager.blocker[game.blocker_manager.CreateCornerBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), radius, CornerType.UPPER_LEFT)].trap = trap;

		}

		public void AddBlockerCornerUR(float x, float y, float radius = 50f, bool trap = false)
		{
			
			game.blocker_manager.blocker[game.blocker_manager.CreateCornerBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), radius, CornerType.UPPER_RIGHT)].trap = trap;
			
		}

		public void AddBlockerCornerLL(float x, float y, float radius = 50f, bool trap = false)
		{
			
			game.blocker_manager.blocker[game.blocker_manager.CreateCornerBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), radius, CornerType.LOWER_LEFT)].trap = trap;

		}


		public void AddBlockerCornerLR(float x, float y, float radius = 50f, bool trap = false)
		{
			
			game.blocker_manager.blocker[game.blocker_manager.CreateCornerBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), radius, CornerType.LOWER_RIGHT)].trap = trap;

		}


		/// <summary>
		/// The final argument true selects the wide orientation; AddBlockerTall passes false.
		/// </summary>
		public void AddBlockerWide(float x, float y, float w = 50f, float h = 50f, bool trap = false)
		{
			
			game.blocker_manager.blocker[game.blocker_manager.CreateBoxBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), w, h, true)].trap = trap;

		}

		public void AddBlockerTall(float x, float y, float w = 50f, float h = 50f, bool trap = false)
		{
			
			game.blocker_manager.blocker[game.blocker_manager.CreateBoxBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), w, h, false)].trap = trap;

		}


		public void AddBlockerFakeWide(float x, float y, float w, float h)
		{
			// Fake and invisible boxes use the same true/false orientation flag as solid boxes.
			game.blocker_manager.CreateFakeBoxBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), w, h, true);
		}

		public void AddBlockerFakeTall(float x, float y, float w, float h)
		{
			game.blocker_manager.CreateFakeBoxBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), w, h, false);
		}

		public void AddBlockerInvisWide(float x, float y, float w, float h)
		{
			game.blocker_manager.CreateInvisBoxBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), w, h, true);
		}


		public void AddBlockerInvisTall(float x, float y, float w, float h)
		{
			game.blocker_manager.CreateInvisBoxBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), w, h, false);
		}


		public void AddTrigger(float x, float y, float w, float h)
		{

			// Triggers take no orientation flag, only width and height.
			game.blocker_manager.CreateTriggerBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), w, h);

		}

		public void AddBlockerLaserWide(float x, float y, float w, float h)
		{
			// Laser thickness is fixed at 2.5; only w sets the size here.
			game.blocker_manager.CreateBoxLaserBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), w, 2.5f, true);
		}

		public void AddBlockerLaserTall(float x, float y, float w, float h)
		{
			// Here the fixed 2.5 is the width and h sets the length.
			game.blocker_manager.CreateBoxLaserBlocker(RGame.ARENA_CENTER + (Vector2.right * x) + (Vector2.up * y), 2.5f, h, false);
		}
	

	}

}
