// SKELETON: to be written
using UnityEngine;

namespace Ralvelia
{
	public class Friendly
	{
		public Friendly(RGame g) { }
		public void AddMotionSmooth(Vector2 a0) { }
		public bool ApplyDamage(Vector2 a0, bool a1) { return default(bool); }
		public void Destroy(bool a0) { }
		public void Fire(ProjectileType a0, float a1, int a2, int a3, int a4, int a5) { }
		public void SetColor() { }
		public void Shield() { }
		public void ShieldOff() { }
		public bool active;
		public bool alive;
		public float alpha;
		public Color color;
		public Color color2;
		public Color color3;
		public Player player;
		public Vector2 position;
		public float pulse_out;
		public float respawn_timer;
		public float rotation;
		public Vector2 scale;
		public bool shield;
		public float size;
		public int texture_index;
		public int texture_index3;
	}
}
