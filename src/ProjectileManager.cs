// SKELETON: to be written
using UnityEngine;

namespace Ralvelia
{
	public class ProjectileManager
	{
		public ProjectileManager(RGame g) { }
		public void CreateEnemyProjectile(Vector2 a0, float a1, ProjectileType a2, float a3, Color a4, Color a5) { }
		public void CreatePlayerProjectile(Vector2 a0, float a1, ProjectileType a2, int a3, int a4, int a5, Player a6) { }
		public void DestroyAll() { }
		public static int MAX_PROJECTILES = 0;
		public void PlayerSplash(Vector2 a0, float a1) { }
		public void SortProjectiles() { }
		public void Update() { }
		public int[] enemy_sorter;
		public int num_enemy_projectiles;
		public int num_player_projectiles;
		public int num_projectiles;
		public int[] player_sorter;
		public Projectile[] projectile;
	}
}
