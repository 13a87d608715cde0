// SKELETON: to be written
using UnityEngine;

namespace Ralvelia
{
	public class ParticleStruct
	{
		public bool alive;
		public Color color;
		public Vector2 position;
		public float rotation;
		public Vector2 scale;
	}
}
