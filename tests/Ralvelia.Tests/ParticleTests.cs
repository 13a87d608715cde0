/*
 * Builds a ParticleManager on an RGame whose constructor never runs. With FRAMETIME_RATIO at 1,
 * each Update moves a particle by its speed and ages it by one frame. The test checks how far a
 * dot moves, its fade, when it expires, and that a second explosion fills every slot.
 */
using System.Runtime.CompilerServices;
using Ralvelia;
using UnityEngine;
using Xunit;

public class ParticleTests
{
	[Fact]
	public void Particles_move_then_expire_after_their_life_and_a_full_pool_takes_over_slots()
	{
		// With a ratio of 1, 6 updates at speed 1 move the dot exactly 6 units.
		RGame.FRAMETIME_RATIO = 1f;
		UnityManager.iparticles = 3;
		RGame game = (RGame)RuntimeHelpers.GetUninitializedObject(typeof(RGame));
		ParticleManager pm = new ParticleManager(game, 18, 2);

		// One dot, speed 1 per frame, living 0.2 s = 12 frames.
		pm.CreateDotExplosion2(Vector2.zero, 1, 1f, 1f, Color.white, Color.white, 0.5f, 0.5f, 0f, 0.2f, 0.2f, 1f);
		for (int i = 0; i < 6; i++) {
			pm.Update();
		}
		ParticleStruct p = System.Array.Find(pm.particle, q => q.alive);
		Assert.Equal(6f, p.position.magnitude, 3);
		Assert.InRange(p.color.a, 0.45f, 0.55f);
		// 13 updates in all, one past the 12-frame life, so the dot has expired.
		for (int i = 0; i < 7; i++) {
			pm.Update();
		}
		Assert.DoesNotContain(pm.particle, q => q.alive);

		pm.CreateDotExplosion2(Vector2.zero, 3, 1f, 1f, Color.white, Color.white, 0.5f, 0.5f, 0f, 1f, 1f, 1f);
		// Afterwards every slot holds a live particle.
		Assert.All(pm.particle, q => Assert.True(q.alive));
	}
}
