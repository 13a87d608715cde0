/*
 * Runs one projectile for either team, from firing through per-frame flight to removal. The same
 * object is set up again in place for each shot. CreateEnemyProj or Create registers it in the
 * cell grid and sets its look, speed, damage, bounce budget and timer by ProjectileType. Update
 * then picks a motion path for that type: straight, homing through SeekEnemyTarget or
 * SeekPlayerTarget, or timed and bouncing through MaybeExplode and CollideWithBordersBounce. Both
 * destroy paths leave the cell, clear alive and decrement the manager's num_projectiles, and the
 * alive guard lets each shot be counted out only once.
 */
using UnityEngine;

namespace Ralvelia
{
	public class Projectile : EntityBase
	{
		/// <summary>
		/// Also copied into entity_num. Its parity decides which frame a homing shot re-targets on.
		/// </summary>
		public int proj_num;
		public int texture_index,texture_index2;
		public float alpha;
		public Color color, color2;
		public Vector2 scale, scale2;
		public float rot_spd;
		public Vector2 trail_scale, trail_scale_speed;
		/// <summary>
		/// timer is a countdown used only by MaybeExplode. bounces starts at a value and a shot
		/// dies once a bounce pushes it past 2, so the start value sets how many reflections it
		/// gets.
		/// </summary>
		public float damage, timer, homing_power;
		public int bounces, stun;
		public ProjectileType type;
		public TeamType team;

		/// <summary>
		/// Cached steering direction toward the current target. Homing refreshes it only every
		/// other frame, and a zero vector stops steering.
		/// </summary>
		private Vector2 target_dir;
		public float tail_offset;
		public float old_rotation;
		public float tail_fade;

		public Projectile (RGame g)
		{
			game=g;
		}
		/// <summary>
		/// Retires the shot without any particle effects. The alive check keeps num_projectiles
		/// from being decremented twice.
		/// </summary>
		public void ImmediateDestroy() {
			if(alive){
				RemoveFromCell();
				alive=false;
				game.projectile_manager.num_projectiles--;
			}
		}
		/// <summary>
		/// When hit is true, an impact burst plays first, plus rotating boxes whose count equals
		/// stun when stun is positive. A burst chosen by type follows in every case.
		/// </summary>
		public void Destroy(bool hit) {
			if(alive){
				RemoveFromCell ();
				if(hit){
					game.particle_manager[0].CreateDotExplosion2(position,2, 1.5f, 3, color,color2, 0.07f,0.1f, -0.001f, 1f,1.5f,1);
					if(stun>0){
						game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position,stun, color,color2, -0.06f,0.06f, 0.1f,0.02f,0.03f, 1.8f,2.5f,0.8f);
					}
				}
				switch(type) {
				case ProjectileType.PLAYER_VULCAN:
				case ProjectileType.PLAYER_HOMING:
				case ProjectileType.PLAYER_REFLEX:
					game.particle_manager[0].CreateSimpleExplosion(position,1, color,color, 0.1f,0.01f,0.015f, 2.5f,3,1f);
					game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position,1, color,color, 0.05f,0.02f,0.025f, 2f,3,1f);
					game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateDotExplosion2(position,3, 0.25f, 1f, color,color2, 0.07f,0.1f, -0.001f, 1f,1.5f,1);
					break;
				case ProjectileType.PLAYER_LASER:
				case ProjectileType.PLAYER_HOMING_LASER:
				case ProjectileType.PLAYER_REFLEX_LASER:
					game.particle_manager[0].CreateSimpleExplosion(position,1, color,color, 0.1f,0.01f,0.015f, 2.5f,3,1f);
					game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateSimpleExplosion(position,1, color,color, 0.05f,0.02f,0.025f, 2f,3,1f);
					game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateDotExplosion2(position,4, 0.5f, 1.5f, color,color2, 0.07f,0.1f, -0.001f, 1f,1.5f,1);
					break;
				case ProjectileType.ENEMY_NORMAL:
				case ProjectileType.ENEMY_HOMING:
				case ProjectileType.ENEMY_REFLECT:
					game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position,1, color,color2, 0.07f,0.01f,0.015f, 2.5f,3,1f);
					game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateDotExplosion2(position,5, 1, 1.2f, color,color2, 0.07f,0.1f, -0.001f, 1f,1.5f,1);
					game.particle_manager[(int)ParticleManagerType.CIRCLE].CreateDotExplosion2(position,1, 0, 0.5f, color,color2, 0.15f,0.2f, 0.015f, 2f,3,1);
					break;
				}
				alive=false;
				game.projectile_manager.num_projectiles--;
			}
		}

		/// <summary>
		/// Every field is reset because the object keeps state from its previous shot. rot_spd is
		/// random between 0.1 and 0.2.
		/// </summary>
		public void CreateEnemyProj(int p_num, Vector2 pos, float rot,ProjectileType pt,float spd, Color c1,Color c2) {
			position=pos;
			target_dir=Vector2.zero;
			proj_num=p_num;entity_num=proj_num;entity_type=EntityType.PROJECTILE;
			AddToCell();

			direction=game.AngleToVector(rot);
			type=pt;
			
			alive=true;
			rot_spd=UnityEngine.Random.Range(0.1f,0.2f);
			timer=0;
			deceleration=0;
			bounces=0;
			homing_power=0;
			stun=0;
			color=c1;
			color2=c2;
			rotation=rot;
			
			size=5;
			damage=5;
			team=TeamType.ENEMY;
			
			switch(type){
			case ProjectileType.ENEMY_HOMING:
				texture_index=(int)AtlasIndex.DOT_GLOW2;
				texture_index2=(int)AtlasIndex.UI_RING_GRADIENT;
				
				// Speed is scaled by a per-difficulty table, using the new-game-plus table when
				// that mode is on. For example, spd 4 with a table entry of 1.5 gives 6.
				speed=spd*(game.new_game_plus ? game.d_enemy_ngp_shots[game.difficulty] : game.d_enemy_shots[game.difficulty]);
				
				scale.x=25;
				scale.y=55;
				scale2.x=8;
				scale2.y=20;
				
				// Update multiplies the homing strength by max_speed, so these bounds are set here
				// for the homing type.
				max_speed=speed;
				min_speed=speed*0.8f;
				break;
			case ProjectileType.ENEMY_NORMAL:
				texture_index=(int)AtlasIndex.DOT_GLOW2;
				texture_index2=(int)AtlasIndex.UI_RING_GRADIENT;
				
				speed=spd*(game.new_game_plus ? game.d_enemy_ngp_shots[game.difficulty] : game.d_enemy_shots[game.difficulty]);
				
				scale.x=35;
				scale.y=35;
				scale2.x=12;
				scale2.y=12;
				break;
			case ProjectileType.ENEMY_REFLECT:
				texture_index=(int)AtlasIndex.UI_RING_GRADIENT;
				texture_index2=(int)AtlasIndex.UI_RING_GRADIENT;
				
				speed=spd*(game.new_game_plus ? game.d_enemy_ngp_shots[game.difficulty] : game.d_enemy_shots[game.difficulty]);
				
				scale.x=18;
				scale.y=18;
				scale2.x=12;
				scale2.y=12;
				
				// Starting at 1, the first bounce raises this to 2 and reflects, and the second
				// raises it to 3 and destroys the shot. The 1.5 timer ends it early if it runs out
				// first.
				bounces=1;
				timer=1.5f;
				break;
			}
			
			// Movement is the per-frame velocity, speed along direction.
			movement.x=speed*direction.x;
			movement.y=speed*direction.y;
		}
		/// <summary>
		/// Configures a player shot. power 0 to 2 shifts the random blend ranges toward p.color and
		/// p.color3. Homing is read only by the two homing types.
		/// </summary>
		public void Create(Vector2 pos, float rot,int p_num,ProjectileType pt,int rapid,int homing,int power,Player p)
		{
			position=pos;
			target_dir=Vector2.zero;
			proj_num=p_num;entity_num=proj_num;entity_type=EntityType.PROJECTILE;
			AddToCell();
			
			direction=game.AngleToVector(rot);
			type=pt;
			
			alive=true;
			rot_spd=0;
			timer=0;
			deceleration=0;
			bounces=0;
			homing_power=0;
			stun=0;
			switch(power){
			case 0:
				color=Color.Lerp(p.color0,p.color,UnityEngine.Random.Range(0,0.5f));
				color2=Color.Lerp(p.color,p.color3,UnityEngine.Random.Range(0.2f,0.5f));
				break;
			case 1:
				color=Color.Lerp(p.color0,p.color,UnityEngine.Random.Range(0.3f,0.8f));
				color2=Color.Lerp(p.color,p.color3,UnityEngine.Random.Range(0.4f,0.7f));
				break;
			case 2:
				color=Color.Lerp(p.color0,p.color,UnityEngine.Random.Range(0.6f,1));
				color2=Color.Lerp(p.color,p.color3,UnityEngine.Random.Range(0.6f,1));
				break;
			}
			
			
			switch(type){
			case ProjectileType.PLAYER_VULCAN:
			case ProjectileType.PLAYER_REFLEX:
				texture_index=(int)AtlasIndex.DOT_GLOW4;
				speed=23;
				rotation=rot;
				
				size=5;
				scale.x=0.12f;
				scale.y=0.45f;
				trail_scale=new Vector2(0.5f,0.6f);
				// Trail particles shrink at a steeper rate when game.slow_frametime is set.
				trail_scale_speed=new Vector2(game.slow_frametime ? -0.0275f : -0.0225f,0);

				damage=10.1f;
				// Only the reflex types use this budget. With upgrade_homing 0 the shot starts at
				// 2 and dies on its first contact; with 1 it reflects once.
				bounces=2-p.upgrade_homing;
				timer=0.7f + p.upgrade_homing*0.1f;
				team=TeamType.PLAYER;
				stun=p.upgrade_stun;
				break;
			case ProjectileType.PLAYER_LASER:
			case ProjectileType.PLAYER_REFLEX_LASER:
				texture_index=(int)AtlasIndex.DOT_GLOW4;
				speed=23;
				rotation=rot;

				size=5;
				scale.x=0.12f;
				scale.y=0.5f;
				trail_scale=new Vector2(0.55f,0.6f);
				trail_scale_speed=new Vector2(game.slow_frametime ? -0.0275f : -0.0225f,0);
				
				// 15.1 at power 2, otherwise 12.6.
				damage=power==2 ? 15.1f : 12.6f;
				bounces=2-p.upgrade_homing;
				timer=0.7f + p.upgrade_homing*0.1f;
				team=TeamType.PLAYER;
				stun=p.upgrade_stun;
				break;
			case ProjectileType.PLAYER_HOMING:
				texture_index=(int)AtlasIndex.DOT_GLOW4;
				speed=23;
				rotation=rot;
				
				size=5;
				scale.x=0.12f;
				scale.y=0.5f;
				damage=10.1f;
				max_speed=speed;
				min_speed=speed*0.8f;
				trail_scale=new Vector2(0.55f,0.6f);
				trail_scale_speed=new Vector2(game.slow_frametime ? -0.0275f : -0.0225f,0);
				// Update multiplies this by max_speed, so at speed 23 the steering push per frame
				// is 0.805, or 1.61 at homing 2.
				homing_power=homing==2 ? 0.07f : 0.035f;
				
				team=TeamType.PLAYER;
				stun=p.upgrade_stun;
				break;
			case ProjectileType.PLAYER_HOMING_LASER:
				texture_index=(int)AtlasIndex.DOT_GLOW4;
				speed=23;
				rotation=rot;
				
				size=5;
				scale.x=0.12f;
				scale.y=0.55f;
				damage=power==2 ? 15.1f : 12.6f;
				max_speed=speed;
				min_speed=speed*0.8f;
				trail_scale=new Vector2(0.55f,0.6f);
				trail_scale_speed=new Vector2(game.slow_frametime ? -0.0275f : -0.0225f,0);
				homing_power=homing==2 ? 0.07f : 0.035f;
				
				team=TeamType.PLAYER;
				stun=p.upgrade_stun;
				break;
			}
			
			// These are derived from the type's scale. For scale (0.12, 0.45): tail_offset 13.5,
			// scale2 (0.66, 0.99).
			tail_offset=scale.y*30;
			scale2.x=scale.x*5.5f;
			scale2.y=scale.y*2.2f;
			texture_index2=(int)AtlasIndex.STREAK3;
			movement.x=speed*direction.x;
			movement.y=speed*direction.y;
			old_rotation=rotation;
			tail_fade=0;
			
			// Takes one step at once and removes the shot on its creation frame if that step
			// already meets a border or blocker.
			UpdateMotionSimple();
			CollideWithBordersDie();
		}
		public void Update() {
			switch(type){
			case ProjectileType.PLAYER_HOMING:
			case ProjectileType.PLAYER_HOMING_LASER:
				// Records the heading before steering changes rotation.
				old_rotation=rotation;
				// The target search starts from a point four frames of travel ahead: position +
				// direction*92 at speed 23.
				SeekEnemyTarget(homing_power*max_speed,speed*4);
				UpdateMotionComplex();

				CollideWithBordersDie();
				// The tail fades in by 0.2 per frame at a ratio of 1, so it reaches full after 5
				// frames and is capped at 1.
				tail_fade=Mathf.Min(1,tail_fade+RGame.FRAMETIME_RATIO*0.2f);
				if(UnityManager.particle_trails){
					// The trail particle is placed one movement step behind the shot.
					game.particle_manager[1].CreateParticles(position-movement,1,direction,0,6, 0,rotation,0, trail_scale,trail_scale_speed, color,1);
				}
				break;
			case ProjectileType.PLAYER_VULCAN:
			case ProjectileType.PLAYER_LASER:
				UpdateMotionSimple();
				CollideWithBordersDie();
				tail_fade=Mathf.Min(1,tail_fade+RGame.FRAMETIME_RATIO*0.2f);
				if(UnityManager.particle_trails){
					game.particle_manager[1].CreateParticles(position-movement,1,direction,0,7, 0,rotation,0, trail_scale,trail_scale_speed, color,1);
				}
				break;
			case ProjectileType.PLAYER_REFLEX:
			case ProjectileType.PLAYER_REFLEX_LASER:
				UpdateMotionSimple();
				MaybeExplode();
				CollideWithBordersBounce();
				tail_fade=Mathf.Min(1,tail_fade+RGame.FRAMETIME_RATIO*0.2f);
				if(UnityManager.particle_trails){
					game.particle_manager[1].CreateParticles(position-movement,1,direction,0,7, 0,rotation,0, trail_scale,trail_scale_speed, color,1);
				}
				break;
			case ProjectileType.ENEMY_NORMAL:
				UpdateMotionSimple();
				CollideWithBordersDie();
				break;
			case ProjectileType.ENEMY_REFLECT:
				UpdateMotionSimple();
				MaybeExplode();
				CollideWithBordersBounce();
				break;
			case ProjectileType.ENEMY_HOMING:
				old_rotation=rotation;
				// Steering strength is 0.03 of max_speed, scaled by the difficulty's homing
				// factor.
				SeekPlayerTarget(0.03f*max_speed * game.d_enemy_homing[game.difficulty],speed*4);
				UpdateMotionComplex();
				CollideWithBordersDie();
				break;
			}
		}
		/// <summary>
		/// The target is re-aimed only when proj_num's parity matches frame_counter_2, which
		/// spreads the searches over alternate frames. Between refreshes the cached target_dir
		/// keeps pushing. Returns true whenever steering was applied.
		/// </summary>
		public bool SeekPlayerTarget(float strength,float offset) {
			if(proj_num%2==game.frame_counter_2){
				Vector2 target_loc=position+direction*offset;
				target_dir=game.ClosestPlayerPosition(target_loc)-position;
				target_dir.Normalize();
				rotation=game.VectorToAngle(movement)+Mathf.PI;
			}
			if(target_dir!=Vector2.zero){
				AddMotionSmooth(target_dir*strength);
				return true;
			}else{
				return false;
			}
		}
		/// <summary>
		/// Searches for enemies within 800 of the look-ahead point. Unlike SeekPlayerTarget,
		/// rotation follows movement on every steering frame, not only on refresh frames.
		/// </summary>
		public bool SeekEnemyTarget(float strength,float offset) {
			if(proj_num%2==game.frame_counter_2){
				Vector2 target_loc=position+direction*offset;
				target_dir=game.enemy_manager.FindClosestEnemyVecRange(target_loc,800);
			}
			if(target_dir!=Vector2.zero){
				AddMotionSmooth(target_dir*strength);
				rotation=game.VectorToAngle(movement)+Mathf.PI;
				return true;
			}else{
				return false;
			}
		}
		/// <summary>
		/// Counts the timer down by FRAMETIME_ACTUAL. Once it drops below zero, the shot is removed
		/// without hit effects; a 0.7 timer lasts until 0.7 has been consumed.
		/// </summary>
		public void MaybeExplode() {
			timer-=RGame.FRAMETIME_ACTUAL;
			if(timer<0)
				Destroy(false);
		}
		public void AddRotation(float r)
		{
			// C#'s % keeps the dividend's sign, so a negative sum stays negative: -0.5 remains
			// -0.5.
			rotation=(rotation+r)%(Mathf.PI*2);
		}
		/// <summary>
		/// Only enemy shots test overlap here; player shots do nothing. A player's radius is 35% of
		/// their size unless phased. For example, projectile size 5 and player size 20 give 5+7=12,
		/// so the squared distance must be under 144.
		/// </summary>
		public void CollideWithThings()
		{
			Vector2 diff=Vector2.zero;
			bool hit;

			switch(team){
			case TeamType.ENEMY:
				Player p;
				float psize;
				for(int i=0;i<game.player_manager.num_players;i++){
					p=game.player_manager.player[i];
					psize=p.size*(p.phased ? 1 : 0.35f);
					if(p.alive){
						diff=p.position-position;
						if(diff.SqrMagnitude() < (size+psize)*(size+psize)){
							// ApplyDamage's result decides whether Destroy plays impact effects.
							hit=p.ApplyDamage(position,direction,true);
							Destroy(hit);
						}
					}
				}
				// All friendly slots are scanned, but only those both alive and active can be hit.
				for(int i=0;i<FriendlyManager.MAX_FRIENDLIES;i++){
					psize=game.friendly_manager.friendly[i].size;
					if(game.friendly_manager.friendly[i].alive && game.friendly_manager.friendly[i].active){
						diff=game.friendly_manager.friendly[i].position-position;
						if(diff.SqrMagnitude() < (size+psize)*(size+psize)){
							hit=game.friendly_manager.friendly[i].ApplyDamage(position,true);
							Destroy(hit);
						}
					}
				}
				break;
			case TeamType.PLAYER:
				break;
			}
		}
		//Shoot off screen
		public void CollideWithBordersDie() {
			if(CollideWithBordersSimple()){
				Destroy(false);
			}else{
				// Blockers are checked only when no border was hit. Either contact ends the shot
				// without impact effects.
				if(CollideWithBlockers()){
					Destroy(false);
				}
			}
		}
		//bounce off screen
		public void CollideWithBordersBounce() {
			// A border or blocker contact counts as one bounce, and a shot whose count passes 2 is
			// destroyed instead of reflected.
			bool bounced=false;
			if(CollideWithBordersSimple()){
				bounces++;
				bounced=true;
			}else{
				if(CollideWithBlockers()){
					bounces++;
					bounced=true;
				}
			}
			if(bounced){
				if(bounces>2){
					Destroy(false);
				}else{
					game.particle_manager[(int)ParticleManagerType.CIRCLE].       CreateSimpleExplosion(position,1,color,color2,0.05f,0.02f,0.025f,2.5f,3.5f,1);
					game.particle_manager[(int)ParticleManagerType.SIMPLE].       CreateSimpleExplosion(position,1, color,color, 0.07f,0.01f,0.012f, 2,3,1);
					// Mirrors the reversed heading about the collision normal by adding twice the
					// angle difference between them. rotation and direction are then rebuilt from
					// that angle.
					float ang_vec=game.VectorToAngle(-direction)+Mathf.PI;
					float ang_norm=game.VectorToAngle(collide_normal)+Mathf.PI;
					float ang_dif=game.AngleDiff(ang_vec,ang_norm);
					rotation=ang_vec+2*ang_dif;
					old_rotation=rotation;
					
					direction=game.AngleToVector(rotation);
					tail_fade=0;
					// Undoes this frame's step and takes it again along the new direction, which
					// moves the shot away from the surface it touched.
					position.x-=movement.x*RGame.FRAMETIME_RATIO;
					position.y-=movement.y*RGame.FRAMETIME_RATIO;
					
					movement.x=speed*direction.x;
					movement.y=speed*direction.y;
					position.x+=movement.x*RGame.FRAMETIME_RATIO;
					position.y+=movement.y*RGame.FRAMETIME_RATIO;
				}
			}
		}
	}
}
