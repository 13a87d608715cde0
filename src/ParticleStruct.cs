using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// One pooled particle. Rates are per 60 Hz frame; time and life count such frames. color is
	/// what the draw code uses: color_in blended to color_out over the life, its alpha scaled by
	/// alpha - fade*time.
	/// </summary>
	public class ParticleStruct
	{
		public bool alive;
		public Color color;
		public Vector2 position;
		public float rotation;
		public Vector2 scale;

		public Vector2 velocity;
		public Vector2 accel;
		public float drag;
		public float spin;
		public Vector2 scale_speed;
		public Color color_in, color_out;
		public float alpha;
		public float fade;
		public float time;
		public float life;
	}
}
