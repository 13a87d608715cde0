using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// A drone. alive means the slot belongs to a player; active means the drone is out in the
	/// arena. Each time it comes out it costs the owner one drone of ammo.
	/// </summary>
	public class Friendly : EntityBase
	{
		public Player player; // The owning ship, set by Player right after CreateFriendly.
		public bool active;
		public bool shield; // Phased along with the owner.
		public float respawn_timer; // Seconds before a lost drone comes out again.
		public float alpha;
		public float pulse;
		public float pulse_out;
		public Vector2 scale;
		public Color color;
		public Color color2;
		public Color color3;
		public int texture_index;
		public int texture_index3; // Normal-map atlas.

		public Friendly(RGame g)
		{
			game = g;
			entity_type = EntityType.FRIENDLY;
			size = 15;
			scale.x = scale.y = 0.22f;
			texture_index = (int)AtlasIndex.DRONE_FILL;
			texture_index3 = (int)AtlasIndexN.DRONE_NORMAL;
		}

		public void Create(Vector2 pos, float rot, int f_num)
		{
			// The slot is taken but the drone comes out only when FriendlyManager.Update can pay
			// for it, so the owner is known by then.
			entity_num = f_num;
			position = pos;
			rotation = rot;
			alive = true;
			active = false;
			shield = false;
			respawn_timer = 0;
		}

		public void Respawn()
		{
			position = player.position;
			rotation = player.rotation;
			movement = Vector2.zero;
			active = true;
			shield = player.phased;
			alpha = 0;
			pulse = 0;

			game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color3, color2, 0.3f, 0.02f, 0.035f, 1.0f, 1.2f, 1.0f);
			game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 10, 1.0f, 2.5f,
			                                             color, color2, 0.15f, 0.2f, -0.003f, 0.7f, 1.0f, 1.0f);
			game.audio.PlayCuePos((int)SoundEffect.drone_spawn, position);
		}

		public void Update(Vector2 target)
		{
			alpha = Mathf.Min(1.0f, alpha + 2.0f * RGame.FRAMETIME_ACTUAL);
			pulse = (pulse + 0.05f * RGame.FRAMETIME_RATIO) % RGame.DEGREES_360;
			pulse_out = 0.5f + (Mathf.Sin(pulse) * 0.5f);
			rotation = player.rotation; // Aims with the ship, as it fires with it.

			// Eases towards a speed that closes the gap to the formation spot, so knocks from
			// enemies die out.
			movement += ((target - position) * 0.15f - movement) * (0.25f * RGame.FRAMETIME_RATIO);
			UpdateMotionSimple();
			CollideWithBorders();
			CollideWithBlockers();
		}

		public void SetColor()
		{
			color = player.color;
			color2 = player.color2;
			color3 = player.color3;
		}

		public void Fire(ProjectileType proj, float aim_jitter, int rapid, int homing, int power, int spread)
		{
			// One shot per spread level more than none, 0.15 radians apart around the aim.
			for(int i = 0; i <= spread; i++)
			{
				game.projectile_manager.CreatePlayerProjectile(position, rotation + (i - spread * 0.5f) * 0.15f + Random.Range(-aim_jitter, aim_jitter),
				                                               proj, rapid, homing, power, player);
			}
		}

		public bool ApplyDamage(Vector2 pos, bool proj)
		{
			if(!shield)
			{
				game.achievements.AchieveAdd((int)AchieveType.COUNT_DRONES_DIED);
				Destroy(true);
				return true;
			}
			if(proj) // Reflect an enemy projectile, as a phased ship does.
			{
				game.particle_manager[(int)ParticleManagerType.STREAK].CreateStreakExplosion(pos, !game.slow_frametime ? 8 : 4, 3.0f, 5.0f,
				                                               color2, color, -0.015f, -0.012f, Vector2.right * 0.35f + Vector2.up * 0.6f);
				if(game.sound_player_shield < 1)
				{
					game.audio.PlayCue((int)SoundEffect.player_shield_hit);
					game.sound_player_shield++;
				}
			}
			return false;
		}

		public void Destroy(bool effects)
		{
			// The slot stays alive, so the drone comes back after the timer.
			active = false;
			respawn_timer = 2.0f;
			if(effects)
			{
				game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateSimpleExplosion(position, 1, color3, color2, 0.15f, 0.02f, 0.025f, 1.0f, 1.5f, 1.0f);
				game.particle_manager[(int)ParticleManagerType.SIMPLE].CreateDotExplosion2(position, 12, 0.5f, 4.0f,
				                                             color, color2, 0.15f, 0.25f, -0.002f, 0.8f, 1.2f, 1.0f);
				game.particle_manager[(int)ParticleManagerType.BOX].CreateDotExplosion2(position, 10, 2.5f, 4.5f,
				                                              Color.white, Color.white, 0.2f, 0.25f, -0.004f, 0.4f, 0.7f, 1.5f);
				game.particle_manager[(int)ParticleManagerType.BOX_ROTATING].CreateSimpleExplosionRot(position, 1, color, color2,
				                                                  0.08f, 0.12f, 0.1f, 0.1f, 0.12f, 1.0f, 1.4f, 0.8f);
				game.audio.PlayCuePos((int)SoundEffect.drone_die, position);
			}
		}

		public void Shield()
		{
			shield = true;
			game.particle_manager[(int)ParticleManagerType.RING].CreateSimpleExplosion(position, 1, color2, color, 0.3f, -0.01f, -0.015f, -2.0f, -1.5f, 0);
		}

		public void ShieldOff()
		{
			shield = false;
			game.particle_manager[(int)ParticleManagerType.RING].CreateSimpleExplosion(position, 1, color2, color, 0.2f, 0.02f, 0.03f, 1.3f, 1.7f, 1.0f);
		}
	}
}
