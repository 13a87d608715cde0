// SKELETON: to be written
using UnityEngine;

namespace Ralvelia
{
	public class EntityBase
	{
		public void AddMotion(Vector2 a0) { }
		public void AddMotionSmooth(Vector2 a0) { }
		public void AddToCell() { }
		public bool CollideWithBlockers() { return default(bool); }
		public bool CollideWithBorders() { return default(bool); }
		public bool CollideWithBordersSimple() { return default(bool); }
		public void RemoveFromCell() { }
		public void UpdateMotionComplex() { }
		public void UpdateMotionSimple() { }
		public bool alive;
		public int cell;
		public Vector2 collide_normal;
		public float deceleration;
		public Vector2 direction;
		public int entity_num;
		public EntityType entity_type;
		public RGame game;
		public float max_speed;
		public float min_speed;
		public Vector2 movement;
		public Vector2 position;
		public float rotation;
		public float size;
		public float speed;
	}
}
