/*
 * Keeps a fixed pool of 160 Enemy objects, allocated once and reused through their alive flag.
 * CreateEnemy and CreateEnemySpawner fill the slot in next_enemy, raise num_enemies and call
 * FindNextEnemy to choose the next free slot. SortEnemies packs the indices of live enemies into
 * sorter. The lookup methods read the first num_enemies entries of sorter, so they depend on
 * SortEnemies having been run first. Update runs per-frame logic, player and border collisions for
 * each live enemy.
 */
using UnityEngine;


namespace Ralvelia 
{
	public class EnemyManager 
	{
		public int num_enemies;
		public int next_enemy;
		/// <summary>
		/// Static but not const; the arrays are sized from it in the constructor.
		/// </summary>
		public static int MAX_ENEMIES = 160;
		public int exp_count;

		public Enemy[] enemy;
		public int[] sorter;

		public RGame game;

		public EnemyManager(RGame g)
		{
			game = g;
			sorter = new int[MAX_ENEMIES];
			enemy = new Enemy[MAX_ENEMIES];
			for(int i = 0; i < MAX_ENEMIES; ++i) {
				enemy[i] = new Enemy(game);
			}
		}
		
		/// <summary>
		/// Writes only entries 0 to count-1; the entries after them keep whatever indices they held
		/// before.
		/// </summary>
		public void SortEnemies() {
			int count = 0;
			for(int i = 0; i < MAX_ENEMIES; i++) {
				if(enemy[i].alive) {
					sorter[count] = i;
					count++;
				}
			}
			
		}

		
		public void DestroyAll() {
			for(int i = 0; i < MAX_ENEMIES; i++) {
				enemy[i].alive = false;
			}
			num_enemies = 0;
			next_enemy = 0;
		}

		/// <summary>
		/// Unlike DestroyAll, this calls Destroy(true) on each live enemy, then resets both
		/// counters.
		/// </summary>
		public void DestroyAllExplode()
		{
			for(int i = 0; i < MAX_ENEMIES; i++)
			{
				if(enemy[i].alive)
				{
					enemy[i].Destroy(true);
				}
			}
			num_enemies = 0;
			next_enemy = 0;
		}

		/// <summary>
		/// Both bounds are exclusive, so an enemy exactly at x1 or x2 survives.
		/// </summary>
		public void DestroyRange(float x1, float x2) {
			for(int i = 0; i < MAX_ENEMIES; i++) {
				if(enemy[i].alive && enemy[i].position.x > x1 && enemy[i].position.x < x2) {
					enemy[i].Destroy(true);
				}
			}
		}
		
		
		public int CreateEnemy(Vector2 p, float rot, EnemyType et)
		{

			// Admits a new enemy only while fewer than 159 exist.
			if(num_enemies < MAX_ENEMIES - 1)
			{
				//Pass the new enemies number so that the enemy can refer to its own target in the array
				enemy[next_enemy].Create(p, next_enemy, rot, et);
				num_enemies++;
				
				// Saved before FindNextEnemy overwrites next_enemy.
				int new_enemy = next_enemy;
				
				FindNextEnemy();
				
				return new_enemy;
			}
			
			return -1;
		}

		public int CreateEnemySpawner(Vector2 p, float rot, EnemyType et)
		{

			if(num_enemies < MAX_ENEMIES - 1)
			{
				//Pass the new enemies number so that the enemy can refer to its own target in the array
				enemy[next_enemy].CreateSpawner(p, next_enemy, rot, EnemyType.GENERATOR, et);
				num_enemies++;
				
				int new_enemy = next_enemy;
				
				FindNextEnemy();
				
				return new_enemy;
			}
			
			return -1;
		}

		public int ChildrenCount(int owner) {
			int count = 0;
			for(int i = 0; i < MAX_ENEMIES; i++) {
				if(enemy[i].alive && enemy[i].owner == owner) {
					count++;
				}
			}
			return count;
		}
		
		
		/// <summary>
		/// Picks the lowest-index dead slot. If every slot is alive while num_enemies is below
		/// MAX_ENEMIES, next_enemy keeps its old value.
		/// </summary>
		public void FindNextEnemy()
		{
			int i = 0;

			if(num_enemies < MAX_ENEMIES) {
				for(i = 0; i < MAX_ENEMIES; ++i)
				{
					if(enemy[i].alive == false) {
						next_enemy = i;
						break;
					}
				}

			} else {
				next_enemy = -1;
			}

		}
		
		
		/// <summary>
		/// Unlike DestroyAllExplode, this leaves num_enemies and next_enemy unchanged.
		/// </summary>
		public void KillAll() {
			for(int i = 0; i < MAX_ENEMIES; ++i) {
				if(enemy[i].alive) {
					enemy[i].Destroy(true);
				}
			}
		}

		
		public void Update()
		{
			bool collided;
			for(int i = 0; i < MAX_ENEMIES; i++)
			{
				if(enemy[i].alive)
				{
					// Bosses always update. Other enemies update only within a screen margin of
					// 400 if large and 250 otherwise. Pushing and border checks below still run
					// for enemies that are off screen.
					if(enemy[i].boss ||  game.OnScreen(enemy[i].position, enemy[i].large ? 400f : 250f)) {
						enemy[i].onscreen = true;
						enemy[i].Update();
						enemy[i].CollideWithPlayers();
					}
					else {
						enemy[i].onscreen = false;
					}

					enemy[i].PushEnemies();

					if(enemy[i].border_collide) {
						collided = enemy[i].CollideWithBlockers();
						// The ternary makes both checks run even when the first has already
						// collided.
						collided = enemy[i].CollideWithBorders() ? true : collided;
						
						if(collided) {
							enemy[i].CollideReaction();
						}
					}

				}
			}
			// Cleared once per Update, after every enemy has been processed.
			exp_count = 0;
		}

		/// <summary>
		/// A square prefilter comes first, then a circle check on the best match. With range 100
		/// and the nearest enemy at offset (60, 90), the box test passes but the distance squared
		/// is 11700, above 10000, so a zero vector is returned. Otherwise the result is a unit
		/// direction.
		/// </summary>
		public Vector2 FindClosestEnemyVecRange(Vector2 pos, float range) {
			Vector2 closest = Vector2.zero;
			Vector2 attempt = Vector2.zero;

			float best = 100000000f;

			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].shield == false) {
					attempt = enemy[sorter[i]].position - pos;
					if(Mathf.Abs(attempt.x) < range && Mathf.Abs(attempt.y) < range) {
						float dist_sq = attempt.SqrMagnitude();
						if(dist_sq < best) {
							best = dist_sq;
							closest = attempt;
						}
					}
				}
			}
			if(best <= range * range) {
				closest.Normalize();
			}
			else {
				closest = Vector2.zero;
			}
			
			return closest;
		}
		

		/// <summary>
		/// Returns a unit direction to the nearest unshielded enemy at any distance, or zero if
		/// none was found.
		/// </summary>
		public Vector2 FindClosestEnemyVec(Vector2 pos) {
			Vector2 closest = Vector2.zero;
			Vector2 attempt = Vector2.zero;

			float best = 100000000f;

			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].shield == false) {
					attempt = enemy[sorter[i]].position - pos;
					float dist_sq = attempt.SqrMagnitude();
					if(dist_sq < best) {
						best = dist_sq;
						closest = attempt;
					}
				}
			}
			if(best < 100000000f) {
				closest.Normalize();
			}
			else {
				closest = Vector2.zero;
			}
			
			return closest;
		}
		

		/// <summary>
		/// Unlike the other finders, this returns the raw offset and does not normalise it.
		/// </summary>
		public Vector2 FindClosestEnemyVecVulnerable(Vector2 pos, float range) {
			Vector2 closest = Vector2.zero;
			Vector2 attempt = Vector2.zero;
			
			float best = 100000000f;
			
			
			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].shield == false) {
					attempt = enemy[sorter[i]].position - pos;
					float dist_sq = attempt.SqrMagnitude();
					if(dist_sq < best) {
						best = dist_sq;
						closest = attempt;
					}
				}
			}

			if(best <= range * range) {
				return closest;
			}
			
			return Vector2.zero;
		}

		public bool SpawnerInRange(Vector2 pos, float range) {

			float best = 100000000f;
			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].type == EnemyType.GENERATOR) {
					// The direction is reversed here, but only the squared length is used, so the
					// sign has no effect.
					Vector2 attempt = pos - enemy[sorter[i]].position;
					float dist_sq = attempt.sqrMagnitude;
					if(dist_sq < best) {
						best = dist_sq;
					}
				}
			}

			return best < range * range;
		}

		public int NumSpawners() {
			int count = 0;
			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].type == EnemyType.GENERATOR) {
					count ++;
				}
			}
			return count;

		}

		public bool CanSpawnMore() {
			// True while fewer than 157 enemies exist, which leaves room beyond the creation
			// limit.
			if(num_enemies < MAX_ENEMIES - 3) {
				return true;
			}
			return false;
		}

		public bool Cleared() {
			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].alive) {
					return false;
				}
			}
			return true;
		}
	}
}
