using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// What enemies, items, ships, shots and drones share. movement is the step per ideal frame;
	/// speed and direction are its length and unit vector, kept in step by the motion calls.
	/// collide_normal is left by the last collision and points away from what was hit.
	/// </summary>
	public class EntityBase
	{
		public RGame game;
		public Vector2 position, direction, movement, collide_normal;
		public float rotation, size, speed, max_speed, min_speed, deceleration;
		public bool alive;
		public int entity_num;
		public EntityType entity_type;
		public int cell;
		// Only what AddToCell registered follows its cell as it moves; ships, items and drones
		// never enter one.
		private bool in_cell;

		// An impulse (knockback, blast, pull), taken whole.
		public void AddMotion(Vector2 v) {
			movement += v;
			speed = movement.magnitude;
			// At rest the old heading is kept, so a spinner's push along direction still works.
			if(speed > 0){
				direction = movement / speed;
			}
		}
		// A force given every frame, scaled so it adds the same per second at any frame rate.
		public void AddMotionSmooth(Vector2 v) {
			AddMotion(v * RGame.FRAMETIME_RATIO);
		}
		// deceleration is the share of the speed lost per ideal frame (0.01 keeps 99%).
		public void UpdateMotionSimple() {
			float keep = 1 - deceleration * RGame.FRAMETIME_RATIO;
			speed *= keep;
			movement *= keep;
			position += movement * RGame.FRAMETIME_RATIO;
			if(in_cell && game.cell_manager.GetCellFromPosition(position) != cell){
				RemoveFromCell();
				AddToCell();
			}
		}
		// Speed is taken from movement and held between min_speed and max_speed before the step,
		// so a max_speed of 0 keeps a stationary enemy in place and homing shots keep 80% or more
		// of their speed. Blockers and borders are left to the callers, which test them next.
		public void UpdateMotionComplex() {
			speed = movement.magnitude;
			if(speed > 0){
				direction = movement / speed;
			}
			speed = Mathf.Clamp(speed, min_speed, max_speed);
			movement = direction * speed;
			UpdateMotionSimple();
		}

		/// <summary>
		/// Pushes the entity out of every live blocker that stops it. FAKE_BOX stops nothing (a
		/// trap turns it into a BOX), INVIS_BOX stops enemies only, a TRIGGER springs its trap
		/// when a ship enters, and a laser door stops everything until it starts dying; a ship
		/// holding a key opens it on touch. Player shots damage a BREAKABLE they hit.
		/// </summary>
		public bool CollideWithBlockers() {
			bool hit = false;
			Blocker b;
			for(int i = 0; i < game.blocker_manager.num_blockers; i++){
				b = game.blocker_manager.blocker[i];
				if(!b.alive){
					continue;
				}
				switch(b.type){
				case BlockerType.FAKE_BOX:
					break;
				case BlockerType.TRIGGER:
					if(entity_type == EntityType.PLAYER && Touch(b, false)){
						b.TriggerTrap();
					}
					break;
				case BlockerType.INVIS_BOX:
					if(entity_type == EntityType.ENEMY && Touch(b, true)){
						hit = true;
					}
					break;
				case BlockerType.LASER_CIRCLE:
				case BlockerType.LASER_BOX:
					if(b.dying || !Touch(b, false)){
						break;
					}
					if(entity_type == EntityType.PLAYER && game.player_manager.player[entity_num].UseKey()){
						b.Deactivate(true);
					}else{
						Touch(b, true);
						hit = true;
					}
					break;
				default:
					if(Touch(b, true)){
						hit = true;
						if(b.type == BlockerType.BREAKABLE && entity_type == EntityType.PROJECTILE &&
								game.projectile_manager.projectile[entity_num].team == TeamType.PLAYER){
							b.ApplyDamage(game.projectile_manager.projectile[entity_num].damage);
						}
					}
					break;
				}
			}
			return hit;
		}

		// Circles, breakables and laser rings are discs of radius size; boxes, lasers, triggers
		// and invisible walls extend box either way of position.
		private bool Touch(Blocker b, bool push) {
			switch(b.type){
			case BlockerType.CIRCLE:
			case BlockerType.BREAKABLE:
			case BlockerType.LASER_CIRCLE:
				Vector2 d = position - b.position;
				float min = b.size + size;
				if(d.SqrMagnitude() >= min * min){
					return false;
				}
				if(push){
					float len = d.magnitude;
					collide_normal = len > 0 ? d / len : Vector2.up;
					position = b.position + collide_normal * min;
				}
				return true;
			case BlockerType.CORNER:
				return Corner(b.position, b.GetCornerOffset(b.corner), b.size, push);
			default:
				return Box(b.position, b.box, push);
			}
		}

		private bool Box(Vector2 c, Vector2 half, bool push) {
			Vector2 d = position - c;
			Vector2 near = new Vector2(Mathf.Clamp(d.x, -half.x, half.x), Mathf.Clamp(d.y, -half.y, half.y));
			Vector2 off = d - near;
			float sq = off.SqrMagnitude();
			if(sq >= size * size){
				return false;
			}
			if(push){
				if(sq > 0){
					collide_normal = off / Mathf.Sqrt(sq);
					position = c + near + collide_normal * size;
				}else if(half.x - Mathf.Abs(d.x) < half.y - Mathf.Abs(d.y)){
					// The centre got inside: leave by the nearer side.
					collide_normal = Vector2.right * (d.x < 0 ? -1 : 1);
					position.x = c.x + collide_normal.x * (half.x + size);
				}else{
					collide_normal = Vector2.up * (d.y < 0 ? -1 : 1);
					position.y = c.y + collide_normal.y * (half.y + size);
				}
			}
			return true;
		}

		/// <summary>
		/// A rounded inside corner, drawn as a quarter arc around c: the solid part is the square
		/// from c towards off (each axis ±1) of side r, less the disc of radius r. Its straight
		/// sides always lean on walls, which stop what comes from there.
		/// </summary>
		private bool Corner(Vector2 c, Vector2 off, float r, bool push) {
			Vector2 d = position - c;
			if(d.x * off.x < 0 || d.y * off.y < 0 || Mathf.Abs(d.x) > r || Mathf.Abs(d.y) > r){
				return false;
			}
			float reach = r - size;
			float sq = d.SqrMagnitude();
			if(sq <= reach * reach){
				return false;
			}
			if(push){
				float len = Mathf.Sqrt(sq);
				collide_normal = -d / len;
				position = c + d / len * Mathf.Max(reach, 0);
			}
			return true;
		}

		// The arena with its rounded corners (arena_corner, as DrawBorders draws them).
		public bool CollideWithBorders() {
			bool hit = CollideWithBordersSimple();
			float r = game.arena_corner;
			Vector2 tl = new Vector2(game.arena_left + r, game.arena_top + r);
			Vector2 br = new Vector2(game.arena_right - r, game.arena_bottom - r);
			hit |= Corner(tl, new Vector2(-1, -1), r, true);
			hit |= Corner(new Vector2(br.x, tl.y), new Vector2(1, -1), r, true);
			hit |= Corner(br, new Vector2(1, 1), r, true);
			hit |= Corner(new Vector2(tl.x, br.y), new Vector2(-1, 1), r, true);
			return hit;
		}

		// The four straight walls only; a corner hit gives the diagonal normal.
		public bool CollideWithBordersSimple() {
			Vector2 n = Vector2.zero;
			if(position.x < game.arena_left + size){
				position.x = game.arena_left + size;
				n.x = 1;
			}else if(position.x > game.arena_right - size){
				position.x = game.arena_right - size;
				n.x = -1;
			}
			if(position.y < game.arena_top + size){
				position.y = game.arena_top + size;
				n.y = 1;
			}else if(position.y > game.arena_bottom - size){
				position.y = game.arena_bottom - size;
				n.y = -1;
			}
			if(n == Vector2.zero){
				return false;
			}
			n.Normalize();
			collide_normal = n;
			return true;
		}

		public void AddToCell() {
			cell = game.cell_manager.GetCellFromPosition(position);
			game.cell_manager.AddEntity(cell, entity_num, entity_type);
			in_cell = true;
		}
		// cell is kept: EnemyManager still runs PushEnemies for an enemy removed during its Update.
		public void RemoveFromCell() {
			game.cell_manager.RemoveEntity(cell, entity_num, entity_type);
			in_cell = false;
		}
	}
}
