using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// Fixed pool of MAX_PROJECTILES shots of ships, drones and enemies; when every slot is in use
	/// a new shot is dropped. The sorters list the live slots of each team for drawing and aiming.
	/// </summary>
	public class ProjectileManager
	{
		public static int MAX_PROJECTILES = 500;

		// Kept by Projectile.Destroy and ImmediateDestroy, which decrement it.
		public int num_projectiles;
		private int next_projectile;
		public int num_player_projectiles;
		public int num_enemy_projectiles;

		public Projectile[] projectile;
		public int[] player_sorter;
		public int[] enemy_sorter;

		public RGame game;

		public ProjectileManager(RGame g)
		{
			game = g;
			player_sorter = new int[MAX_PROJECTILES];
			enemy_sorter = new int[MAX_PROJECTILES];
			projectile = new Projectile[MAX_PROJECTILES];
			for(int i = 0; i < MAX_PROJECTILES; i++) {
				projectile[i] = new Projectile(game);
			}
		}

		public void CreateEnemyProjectile(Vector2 pos, float rot, ProjectileType type, float speed, Color c1, Color c2) {
			int i = FindFreeProjectile();
			if(i > -1) {
				num_projectiles++;
				projectile[i].CreateEnemyProj(i, pos, rot, type, speed, c1, c2);
			}
		}

		public void CreatePlayerProjectile(Vector2 pos, float rot, ProjectileType type, int rapid, int homing, int power, Player owner) {
			int i = FindFreeProjectile();
			if(i > -1) {
				// Counted before Create, which destroys a shot fired into a wall at once.
				num_projectiles++;
				projectile[i].Create(pos, rot, i, type, rapid, homing, power, owner);
			}
		}

		/// <summary>
		/// Searches on from the last slot handed out, so a slot freed this frame is not reused at
		/// once. -1 means the pool is full.
		/// </summary>
		private int FindFreeProjectile() {
			for(int n = 0; n < MAX_PROJECTILES; n++) {
				next_projectile = (next_projectile + 1) % MAX_PROJECTILES;
				if(!projectile[next_projectile].alive) {
					return next_projectile;
				}
			}
			return -1;
		}

		public void Update() {
			for(int i = 0; i < MAX_PROJECTILES; i++) {
				if(projectile[i].alive) {
					projectile[i].Update();
					// Enemy shots hit ships and drones here; player shots are tested by the
					// enemies themselves (Enemy.PushEnemies).
					if(projectile[i].alive) {
						projectile[i].CollideWithThings();
					}
				}
			}
		}

		/// <summary>
		/// Packs the live slots of each team into the front of its sorter.
		/// </summary>
		public void SortProjectiles() {
			num_player_projectiles = 0;
			num_enemy_projectiles = 0;
			for(int i = 0; i < MAX_PROJECTILES; i++) {
				if(projectile[i].alive) {
					if(projectile[i].team == TeamType.PLAYER) {
						player_sorter[num_player_projectiles++] = i;
					}
					else {
						enemy_sorter[num_enemy_projectiles++] = i;
					}
				}
			}
		}

		// A phased ship's push upgrade clears the enemy shots within range; they damaged nothing.
		public void PlayerSplash(Vector2 pos, float range) {
			for(int i = 0; i < MAX_PROJECTILES; i++) {
				if(projectile[i].alive && projectile[i].team == TeamType.ENEMY &&
				   (projectile[i].position - pos).SqrMagnitude() < range * range) {
					projectile[i].Destroy(false);
				}
			}
		}

		// No effects, but each shot leaves its cell, where Enemy.PushEnemies would still find it.
		public void DestroyAll() {
			for(int i = 0; i < MAX_PROJECTILES; i++) {
				projectile[i].ImmediateDestroy();
			}
			num_projectiles = 0;
			num_player_projectiles = 0;
			num_enemy_projectiles = 0;
		}
	}
}
