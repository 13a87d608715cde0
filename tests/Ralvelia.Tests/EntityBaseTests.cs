/*
 * Checks how an entity is pushed out of circle blockers, box blockers, the straight arena borders
 * and the rounded corners, and which collide_normal each push leaves. Blockers and arena bounds
 * are set directly on an RGame whose constructor never runs.
 */
using System.Runtime.CompilerServices;
using Ralvelia;
using UnityEngine;
using Xunit;

public class EntityBaseTests
{
	[Fact]
	public void Blockers_and_borders_push_the_entity_out_with_a_normal_facing_away()
	{
		// Skips RGame's constructor, so only the fields set below hold values.
		RGame game = (RGame)RuntimeHelpers.GetUninitializedObject(typeof(RGame));
		game.blocker_manager = new BlockerManager(game);
		game.arena_left = 0; game.arena_top = 0; game.arena_right = 1000; game.arena_bottom = 1000;
		game.arena_corner = 100;
		game.blocker_manager.CreateCircleBlocker(new Vector2(300, 300), 50);
		game.blocker_manager.CreateBoxBlocker(new Vector2(700, 300), 100, 20, true);
		game.blocker_manager.CreateFakeBoxBlocker(new Vector2(500, 700), 100, 20, true);
		EntityBase e = new EntityBase();
		e.game = game;
		e.size = 10;

		// The circle has radius 50 and the entity has size 10, so any point closer than 60 to the
		// circle's centre overlaps. At 55 the entity is pushed to 60, which is x 360.
		e.position = new Vector2(355, 300);
		Assert.True(e.CollideWithBlockers());
		Assert.Equal(new Vector2(360, 300), e.position);
		Assert.Equal(new Vector2(1, 0), e.collide_normal);

		// Into the top face of the box: out above it.
		e.position = new Vector2(650, 275);
		// The box's top face is at y 280 (300 − 20), so an entity of size 10 comes to rest at 270.
		Assert.True(e.CollideWithBlockers());
		Assert.Equal(new Vector2(650, 270), e.position);
		Assert.Equal(new Vector2(0, -1), e.collide_normal);

		// A fake wall lets everything through.
		e.position = new Vector2(500, 700);
		// The fake box at the same place reports no hit.
		Assert.False(e.CollideWithBlockers());

		// Left border at x 0 plus size 10 gives x 10.
		e.position = new Vector2(-5, 500);
		Assert.True(e.CollideWithBordersSimple());
		Assert.Equal(new Vector2(10, 500), e.position);
		Assert.Equal(new Vector2(1, 0), e.collide_normal);

		// The rounded corner holds it 90 from the arc centre (100, 100); shots ignore corners.
		e.position = new Vector2(20, 20);
		// At (20, 20) no straight border is crossed by more than the size, so the simple check
		// finds nothing.
		Assert.False(e.CollideWithBordersSimple());
		Assert.True(e.CollideWithBorders());
		// 90 is arena_corner 100 minus size 10.
		Assert.Equal(90f, (e.position - new Vector2(100, 100)).magnitude, 3);
		Assert.True(e.collide_normal.x > 0.7f && e.collide_normal.y > 0.7f);
	}
}
