using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// Fixed pool of MAX_PARTICLES particles drawn with one atlas cell, texture_index. The Create
	/// methods take speeds, growth, spin and gravity per 60 Hz frame, lives (delay) in seconds, and
	/// fades per frame or per second as each one says. A particle ends at its life or as soon as
	/// its alpha (while fading out) or its scale runs out.
	/// </summary>
	public class ParticleManager
	{
		const float TWO_PI = Mathf.PI*2f;
		const float FPS = 60f;
		const float LONG_LIFE = 600f;
		// Streaks slow down, so a long-lived one stays near its burst.
		const float STREAK_DRAG = 0.95f;
		// CreateParticles has no fade argument; its particles fade out over 20 frames per unit of alpha.
		const float PARTICLE_FADE = 0.05f;

		public int MAX_PARTICLES;
		public int texture_index;
		public ParticleStruct[] particle;

		RGame game;
		int next;
		float amount;

		public ParticleManager(RGame g, int texture_index, int max_particles)
		{
			game = g;
			this.texture_index = texture_index;
			MAX_PARTICLES = max_particles;
			particle = new ParticleStruct[MAX_PARTICLES];
			for(int i = 0; i < MAX_PARTICLES; i++)
			{
				particle[i] = new ParticleStruct();
			}
			UpdateParticlesHi();
		}

		/// <summary>
		/// Rereads the particle level (UnityManager.iparticles, 0 LOW .. 3 VERY HIGH): bursts are
		/// made with a quarter, half, three quarters or all of the particles asked for.
		/// </summary>
		public void UpdateParticlesHi()
		{
			amount = (UnityManager.iparticles + 1)*0.25f;
		}

		public void Update()
		{
			float r = RGame.FRAMETIME_RATIO;
			for(int i = 0; i < MAX_PARTICLES; i++)
			{
				ParticleStruct p = particle[i];
				if(!p.alive)
				{
					continue;
				}
				p.time += r;
				if(p.time >= p.life)
				{
					p.alive = false;
					continue;
				}
				p.velocity = (p.velocity + p.accel*r)*(1f - (1f - p.drag)*r);
				p.position += p.velocity*r;
				p.rotation += p.spin*r;
				p.scale += p.scale_speed*r;
				Tint(p);
			}
		}

		public void DestroyAll()
		{
			for(int i = 0; i < MAX_PARTICLES; i++)
			{
				particle[i].alive = false;
			}
			next = 0;
		}

		// A single particle is always made; larger bursts shrink with the particle level.
		int Count(int num)
		{
			return (num > 1) ? (int)Mathf.Max(1f, Mathf.Round(num*amount)) : num;
		}

		// Same convention as RGame.AngleToVector; a sprite drawn at angle a has its y axis along Dir(a).
		static Vector2 Dir(float a)
		{
			return new Vector2(Mathf.Sin(a), -Mathf.Cos(a));
		}

		static float Angle(Vector2 v)
		{
			return Mathf.Atan2(v.x, -v.y);
		}

		static Vector2 Box(float w, float h)
		{
			return new Vector2(Random.Range(-w, w), Random.Range(-h, h));
		}

		static void Tint(ParticleStruct p)
		{
			p.color = Color.Lerp(p.color_in, p.color_out, p.time/p.life);
			p.color.a *= Mathf.Clamp(p.alpha - p.fade*p.time, 0f, 1f);
		}

		/// <summary>
		/// Starts a particle in the first free slot from where the last search stopped; when all
		/// are in use the next slot in turn is taken over. life is cut to when alpha or scale
		/// would reach zero.
		/// </summary>
		ParticleStruct Spawn(Vector2 position, Vector2 velocity, float rotation, Vector2 scale, Vector2 scale_speed,
			Color color_in, Color color_out, float alpha, float fade, float life)
		{
			int i = next;
			for(int n = 0; n < MAX_PARTICLES && particle[i].alive; n++)
			{
				i = (i + 1)%MAX_PARTICLES;
			}
			next = (i + 1)%MAX_PARTICLES;

			if(fade > 0f)
			{
				life = Mathf.Min(life, alpha/fade);
			}
			if(scale_speed.x < 0f)
			{
				life = Mathf.Min(life, -scale.x/scale_speed.x);
			}
			if(scale_speed.y < 0f)
			{
				life = Mathf.Min(life, -scale.y/scale_speed.y);
			}
			ParticleStruct p = particle[i];
			p.alive = true;
			p.position = position;
			p.velocity = velocity;
			p.accel = Vector2.zero;
			p.drag = 1f;
			p.rotation = rotation;
			p.spin = 0f;
			p.scale = scale;
			p.scale_speed = scale_speed;
			p.color_in = color_in;
			p.color_out = color_out;
			p.alpha = alpha;
			p.fade = fade;
			p.time = 0f;
			p.life = life;
			Tint(p);
			return p;
		}

		/// <summary>
		/// num still sprites at position; each grows by a random grow per frame and loses a random
		/// fade of alpha per second (a negative fade fades it in, a negative grow shrinks it).
		/// </summary>
		public void CreateSimpleExplosion(Vector2 position, int num, Color color, Color color2, float scale,
			float min_grow, float max_grow, float min_fade, float max_fade, float alpha)
		{
			CreateSimpleExplosionRot(position, num, color, color2, 0f, 0f, scale, min_grow, max_grow, min_fade, max_fade, alpha);
		}

		/// <summary>
		/// As CreateSimpleExplosion, each sprite also turning by a random spin (radians per frame).
		/// </summary>
		public void CreateSimpleExplosionRot(Vector2 position, int num, Color color, Color color2, float min_spin, float max_spin,
			float scale, float min_grow, float max_grow, float min_fade, float max_fade, float alpha)
		{
			for(int i = Count(num); i > 0; i--)
			{
				Spawn(position, Vector2.zero, Random.Range(0f, TWO_PI), Vector2.one*scale, Vector2.one*Random.Range(min_grow, max_grow),
					color, color2, alpha, Random.Range(min_fade, max_fade)/FPS, LONG_LIFE).spin = Random.Range(min_spin, max_spin);
			}
		}

		public void CreateDotExplosion2(Vector2 position, int num, float min_speed, float max_speed, Color color, Color color2,
			float start_scale, float end_scale, float grav, float min_delay, float max_delay, float alpha)
		{
			CreateDotExplosionOffset(position, num, min_speed, max_speed, color, color2, start_scale, end_scale, grav, min_delay, max_delay, alpha, 0f);
		}

		/// <summary>
		/// num dots flung in random directions from distance out of position; scale goes from
		/// start_scale to end_scale and alpha to 0 over a life of min_delay..max_delay seconds, grav
		/// pulls along +y each frame (negative values lift).
		/// </summary>
		public void CreateDotExplosionOffset(Vector2 position, int num, float min_speed, float max_speed, Color color, Color color2,
			float start_scale, float end_scale, float grav, float min_delay, float max_delay, float alpha, float distance)
		{
			for(int i = Count(num); i > 0; i--)
			{
				float a = Random.Range(0f, TWO_PI);
				float life = Random.Range(min_delay, max_delay)*FPS;
				Spawn(position + Dir(a)*distance, Dir(a)*Random.Range(min_speed, max_speed), a, Vector2.one*start_scale,
					Vector2.one*((end_scale - start_scale)/life), color, color2, alpha, alpha/life, life).accel = Vector2.up*grav;
			}
		}

		/// <summary>
		/// One unmoving horizontal flare of the given scale; alpha drops by min_fade..max_fade per frame.
		/// </summary>
		public void CreateFlareExplosion(Vector2 position, Color color, Color color2, float min_fade, float max_fade, Vector2 scale, float alpha)
		{
			Spawn(position, Vector2.zero, 0f, scale, Vector2.zero, color, color2, alpha, Random.Range(min_fade, max_fade), LONG_LIFE);
		}

		/// <summary>
		/// num streaks flying out in random directions. min_decay..max_decay (negative) is the share
		/// of alpha and size lost per frame.
		/// </summary>
		public void CreateStreakExplosion(Vector2 position, int num, float min_speed, float max_speed, Color color, Color color2,
			float min_decay, float max_decay, Vector2 scale)
		{
			for(int i = Count(num); i > 0; i--)
			{
				float a = Random.Range(0f, TWO_PI);
				float decay = Random.Range(min_decay, max_decay);
				Spawn(position, Dir(a)*Random.Range(min_speed, max_speed), a, scale, scale*decay,
					color, color2, 1f, -decay, LONG_LIFE).drag = STREAK_DRAG;
			}
		}

		/// <summary>
		/// num streaks from anywhere within ±w, ±h of position, flying at angle give or take spread;
		/// decay as in CreateStreakExplosion, scale (scale_x, scale_y), starting at alpha.
		/// </summary>
		public void CreateDirectionalStreaks(Vector2 position, float w, float h, int num, float angle, float min_speed, float max_speed,
			Color color, Color color2, float min_decay, float max_decay, float scale_x, float scale_y, float alpha, float spread)
		{
			Vector2 scale = new Vector2(scale_x, scale_y);
			for(int i = Count(num); i > 0; i--)
			{
				float a = angle + Random.Range(-spread, spread);
				float decay = Random.Range(min_decay, max_decay);
				Spawn(position + Box(w, h), Dir(a)*Random.Range(min_speed, max_speed), a, scale, scale*decay,
					color, color2, alpha, -decay*alpha, LONG_LIFE).drag = STREAK_DRAG;
			}
		}

		/// <summary>
		/// num streaks on a ring of radius distance, rushing into position at min_speed..max_speed
		/// and sped up by pull (negative, towards the centre) each frame; each ends at the centre.
		/// </summary>
		public void CreateStreakWell(Vector2 position, int num, float distance, int min_speed, int max_speed, Color color, Color color2,
			float min_decay, float max_decay, Vector2 scale, float pull)
		{
			for(int i = Count(num); i > 0; i--)
			{
				float a = Random.Range(0f, TWO_PI);
				float speed = Random.Range((float)min_speed, (float)max_speed);
				float life = (pull < 0f) ? (Mathf.Sqrt(speed*speed - 2f*pull*distance) - speed)/-pull : distance/speed;
				Spawn(position + Dir(a)*distance, Dir(a)*-speed, a + Mathf.PI, scale, Vector2.zero,
					color, color2, 1f, -Random.Range(min_decay, max_decay), life).accel = Dir(a)*pull;
			}
		}

		/// <summary>
		/// Bolts moving along direction at speed, scattered within ±spread of position and turned up
		/// to ±angle_random degrees off it; alpha 1 drops by min_fade..max_fade per second.
		/// </summary>
		public void CreateStreakLightning(Vector2 position, int num, Vector2 direction, float speed, Color color, Color color2,
			float scale_x, float scale_y, float min_fade, float max_fade, float angle_random, float spread)
		{
			float a = Angle(direction);
			for(int i = Count(num); i > 0; i--)
			{
				Spawn(position + Box(spread, spread), direction*speed, a + Random.Range(-angle_random, angle_random)*Mathf.PI/180f,
					new Vector2(scale_x, scale_y), Vector2.zero, color, color2, 1f, Random.Range(min_fade, max_fade)/FPS, LONG_LIFE);
			}
		}

		/// <summary>
		/// One bolt stretched from position to position + link, min_width..max_width wide; alpha 1
		/// drops by min_fade..max_fade per second.
		/// </summary>
		public void CreateLinkLightning(Vector2 position, Vector2 link, float min_width, float max_width, Color color, Color color2,
			float min_fade, float max_fade)
		{
			Vector2 scale = new Vector2(Random.Range(min_width, max_width), link.magnitude*0.5f/game.atlas_sprite_size_b[texture_index].y);
			Spawn(position + link*0.5f, Vector2.zero, Angle(link), scale, Vector2.zero, color, color2, 1f,
				Random.Range(min_fade, max_fade)/FPS, LONG_LIFE);
		}

		/// <summary>
		/// num sprites at position + offset ± position_random, moving speed ± speed_random at angle
		/// ± angle_random and drawn at that angle; scale starts at in_scale and changes by
		/// scale_speed each frame (the callers' comments call it endscale); alpha fades at PARTICLE_FADE.
		/// </summary>
		public void CreateParticles(Vector2 position, int num, Vector2 offset, float position_random, float speed, float speed_random,
			float angle, float angle_random, Vector2 in_scale, Vector2 scale_speed, Color color, Color color2, float alpha)
		{
			for(int i = Count(num); i > 0; i--)
			{
				float a = angle + Random.Range(-angle_random, angle_random);
				Spawn(position + offset + Box(position_random, position_random), Dir(a)*(speed + Random.Range(-speed_random, speed_random)), a,
					in_scale, scale_speed, color, color2, alpha, PARTICLE_FADE, LONG_LIFE);
			}
		}

		public void CreateParticles(Vector2 position, int num, Vector2 offset, float position_random, float speed, float speed_random,
			float angle, float angle_random, Vector2 in_scale, Vector2 scale_speed, Color color, float alpha)
		{
			CreateParticles(position, num, offset, position_random, speed, speed_random, angle, angle_random, in_scale, scale_speed, color, color, alpha);
		}

		/// <summary>
		/// num sprites from random points between from and to, rising at min_speed..max_speed and
		/// lifted further by rise each frame; alpha fades to 0 as their life runs down by decay per frame.
		/// </summary>
		public void CreateParticlesVerticalLine(Vector2 from, Vector2 to, int num, float min_speed, float max_speed, float min_scale,
			float max_scale, float decay, float rise, Color color, Color color2, float alpha)
		{
			for(int i = Count(num); i > 0; i--)
			{
				Spawn(from + (to - from)*Random.Range(0f, 1f), Vector2.up*-Random.Range(min_speed, max_speed), 0f, Vector2.one*Random.Range(min_scale, max_scale),
					Vector2.zero, color, color2, alpha, alpha*decay, 1f/decay).accel = Vector2.up*rise;
			}
		}

		/// <summary>
		/// num streaks anywhere within ±w, ±h of position, lying and drifting (min_speed..max_speed)
		/// along angle; decay as in CreateStreakExplosion, alpha only.
		/// </summary>
		public void CreateSpreadGradient(Vector2 position, float w, float h, int num, float angle, float min_speed, float max_speed,
			Color color, Color color2, float min_decay, float max_decay, float alpha, float min_scale, float max_scale)
		{
			for(int i = Count(num); i > 0; i--)
			{
				Spawn(position + Box(w, h), Dir(angle)*Random.Range(min_speed, max_speed), angle, Vector2.one*Random.Range(min_scale, max_scale),
					Vector2.zero, color, color2, alpha, -Random.Range(min_decay, max_decay)*alpha, LONG_LIFE);
			}
		}

		/// <summary>
		/// num streaks lying along a circle of the given radius round position, drifting outwards
		/// (min_speed..max_speed) and turning by min_spin..max_spin per frame; decay as in
		/// CreateStreakExplosion, alpha only.
		/// </summary>
		public void CreateGradientDebris(Vector2 position, int num, float min_speed, float max_speed, Color color, Color color2,
			float min_decay, float max_decay, float alpha, float min_scale, float max_scale, float min_spin, float max_spin, float radius)
		{
			for(int i = Count(num); i > 0; i--)
			{
				float a = Random.Range(0f, TWO_PI);
				Spawn(position + Dir(a)*radius, Dir(a)*Random.Range(min_speed, max_speed), a + Mathf.PI*0.5f, Vector2.one*Random.Range(min_scale, max_scale),
					Vector2.zero, color, color2, alpha, -Random.Range(min_decay, max_decay)*alpha, LONG_LIFE).spin = Random.Range(min_spin, max_spin);
			}
		}
	}
}
