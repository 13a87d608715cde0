// SKELETON: to be written
using UnityEngine;

namespace Ralvelia
{
	public class ParticleManager
	{
		public ParticleManager(RGame g, int texture_index, int max_particles) { }
		public void CreateDirectionalStreaks(Vector2 a0, float a1, float a2, int a3, float a4, float a5, float a6, Color a7, Color a8, float a9, float a10, float a11, float a12, float a13, float a14) { }
		public void CreateDotExplosion2(Vector2 a0, int a1, float a2, float a3, Color a4, Color a5, float a6, float a7, float a8, float a9, float a10, float a11) { }
		public void CreateDotExplosionOffset(Vector2 a0, int a1, float a2, float a3, Color a4, Color a5, float a6, float a7, float a8, float a9, float a10, float a11, float a12) { }
		public void CreateFlareExplosion(Vector2 a0, Color a1, Color a2, float a3, float a4, Vector2 a5, float a6) { }
		public void CreateGradientDebris(Vector2 a0, int a1, float a2, float a3, Color a4, Color a5, float a6, float a7, float a8, float a9, float a10, float a11, float a12, float a13) { }
		public void CreateLinkLightning(Vector2 a0, Vector2 a1, float a2, float a3, Color a4, Color a5, float a6, float a7) { }
		public void CreateParticles(Vector2 a0, int a1, Vector2 a2, int a3, int a4, int a5, float a6, int a7, Vector2 a8, Vector2 a9, Color a10, int a11) { }
		public void CreateParticles(Vector2 a0, int a1, Vector2 a2, float a3, float a4, float a5, float a6, float a7, Vector2 a8, Vector2 a9, Color a10, Color a11, float a12) { }
		public void CreateParticlesVerticalLine(Vector2 a0, Vector2 a1, int a2, float a3, float a4, float a5, float a6, float a7, float a8, Color a9, Color a10, float a11) { }
		public void CreateSimpleExplosion(Vector2 a0, int a1, Color a2, Color a3, float a4, float a5, float a6, float a7, float a8, float a9) { }
		public void CreateSimpleExplosionRot(Vector2 a0, int a1, Color a2, Color a3, float a4, float a5, float a6, float a7, float a8, float a9, float a10, float a11) { }
		public void CreateSpreadGradient(Vector2 a0, float a1, float a2, int a3, float a4, float a5, float a6, Color a7, Color a8, float a9, float a10, float a11, float a12, float a13) { }
		public void CreateStreakExplosion(Vector2 a0, int a1, float a2, float a3, Color a4, Color a5, float a6, float a7, Vector2 a8) { }
		public void CreateStreakLightning(Vector2 a0, int a1, Vector2 a2, float a3, Color a4, Color a5, float a6, float a7, float a8, float a9, float a10, float a11) { }
		public void CreateStreakWell(Vector2 a0, int a1, float a2, int a3, int a4, Color a5, Color a6, float a7, float a8, Vector2 a9, float a10) { }
		public void DestroyAll() { }
		public int MAX_PARTICLES;
		public void Update() { }
		public void UpdateParticlesHi() { }
		public ParticleStruct[] particle;
		public int texture_index;
	}
}
