/*
 * Appends textured, flat-coloured quads to the class's shared vertex, colour and UV arrays: a
 * nine-part frame around a centre rectangle, and ring-shaped arcs built from short straight
 * segments. For each quad, every method fills four consecutive slots starting at quadIndex * 4. It
 * sets all four z values to z_offset and takes texture coordinates from the
 * atlas_left_top/atlas_right_bottom entry at tex_index, then advances quadIndex, so successive
 * calls simply append after one another. Each method first compares quadIndex with numTotalQuads
 * and gives up, fully or partly, when too few slots remain. Input positions have y growing
 * downward and are stored with y negated; arcs place points at centre + (sin a, cos a) * r, so
 * angle zero points toward mesh +y and increasing angles turn toward +x.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Draws a 3x3 grid of quads with position at the centre of the whole frame: a middle_w by
		/// middle_h centre, w-wide side columns and h-tall top and bottom rows. Example: position
		/// (100, 50), middle 40 by 20, w = h = 8 moves the origin to (80, 40). The columns then
		/// span x 72–80, 80–120 and 120–128, and the rows span mesh y -68..-60, -60..-40 and
		/// -40..-32, centred on x 100 and mesh y -50.
		/// </summary>
		public void DrawFrameFullCenter(Vector2 position, float w, float h, float middle_w, float middle_h, Color c, int tex_index)
		{
			// Moves the origin to the upper-left corner of the centre rectangle; every one of the
			// nine quads below is measured from this shifted point.
			position.x -= middle_w * 0.5f;
			position.y -= middle_h * 0.5f;
			// Nine quads are written, and nothing is drawn unless quadIndex + 9 is below
			// numTotalQuads, so the frame is never left half-built.
			if (quadIndex >= numTotalQuads - 9)
			{
				return;
			}
			int baseIndex = quadIndex * 4;
			// Top-left corner. In all nine quads vertex 0 is bottom-left, 1 top-left, 2 top-right
			// and 3 bottom-right in mesh space, where y points up.
			vertices[baseIndex].x = position.x - w;
			vertices[baseIndex + 1].x = position.x - w;
			vertices[baseIndex + 2].x = position.x;
			vertices[baseIndex + 3].x = position.x;
			vertices[baseIndex].y = 0f - position.y;
			vertices[baseIndex + 1].y = 0f - position.y + h;
			vertices[baseIndex + 2].y = 0f - position.y + h;
			vertices[baseIndex + 3].y = 0f - position.y;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			// The corner uses one quarter of the atlas tile: u runs from the tile's left edge to
			// its horizontal midpoint, and v runs from the vertical midpoint at the bottom
			// vertices to atlas_left_top.y at the top ones.
			UVs[baseIndex].x = (UVs[baseIndex + 1].x = atlas_left_top[tex_index].x);
			UVs[baseIndex + 3].x = (UVs[baseIndex + 2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f);
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f);
			UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = atlas_left_top[tex_index].y);
			quadIndex++;
			baseIndex = quadIndex * 4;
			// Top edge strip, stretched to the full middle_w between the two top corners.
			vertices[baseIndex].x = position.x;
			vertices[baseIndex + 1].x = position.x;
			vertices[baseIndex + 2].x = position.x + middle_w;
			vertices[baseIndex + 3].x = position.x + middle_w;
			vertices[baseIndex].y = 0f - position.y;
			vertices[baseIndex + 1].y = 0f - position.y + h;
			vertices[baseIndex + 2].y = 0f - position.y + h;
			vertices[baseIndex + 3].y = 0f - position.y;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			// All four u values sit on the tile's horizontal midpoint, so the strip stretches that
			// single column of texels across middle_w. The v range stays the same as the corners',
			// so the border profile lines up.
			UVs[baseIndex + 3].x = (UVs[baseIndex + 2].x = (UVs[baseIndex + 1].x = (UVs[baseIndex].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f)));
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f);
			UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = atlas_left_top[tex_index].y);
			quadIndex++;
			baseIndex = quadIndex * 4;
			// Top-right corner mirrors the top-left one, with u running from the midpoint to
			// atlas_right_bottom.x.
			vertices[baseIndex].x = position.x + middle_w;
			vertices[baseIndex + 1].x = position.x + middle_w;
			vertices[baseIndex + 2].x = position.x + middle_w + w;
			vertices[baseIndex + 3].x = position.x + middle_w + w;
			vertices[baseIndex].y = 0f - position.y;
			vertices[baseIndex + 1].y = 0f - position.y + h;
			vertices[baseIndex + 2].y = 0f - position.y + h;
			vertices[baseIndex + 3].y = 0f - position.y;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			UVs[baseIndex + 2].x = (UVs[baseIndex + 3].x = atlas_right_bottom[tex_index].x);
			UVs[baseIndex + 1].x = (UVs[baseIndex].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f);
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f);
			UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = atlas_left_top[tex_index].y);
			quadIndex++;
			baseIndex = quadIndex * 4;
			// Middle row: spans middle_h below the shifted origin, starting with the left edge
			// strip.
			vertices[baseIndex].x = position.x - w;
			vertices[baseIndex + 1].x = position.x - w;
			vertices[baseIndex + 2].x = position.x;
			vertices[baseIndex + 3].x = position.x;
			vertices[baseIndex].y = 0f - position.y - middle_h;
			vertices[baseIndex + 1].y = 0f - position.y;
			vertices[baseIndex + 2].y = 0f - position.y;
			vertices[baseIndex + 3].y = 0f - position.y - middle_h;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			UVs[baseIndex].x = (UVs[baseIndex + 1].x = atlas_left_top[tex_index].x);
			UVs[baseIndex + 3].x = (UVs[baseIndex + 2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f);
			// v is collapsed to the tile's vertical midpoint, stretching that one row of texels
			// down the side, while u keeps the left half so it matches the corners above and
			// below.
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = (UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f)));
			quadIndex++;
			baseIndex = quadIndex * 4;
			// Centre quad, exactly middle_w by middle_h.
			vertices[baseIndex].x = position.x;
			vertices[baseIndex + 1].x = position.x;
			vertices[baseIndex + 2].x = position.x + middle_w;
			vertices[baseIndex + 3].x = position.x + middle_w;
			vertices[baseIndex].y = 0f - position.y - middle_h;
			vertices[baseIndex + 1].y = 0f - position.y;
			vertices[baseIndex + 2].y = 0f - position.y;
			vertices[baseIndex + 3].y = 0f - position.y - middle_h;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			// Both u and v sit on the midpoint, so every vertex samples the same point and the
			// centre fills with the single texel at the tile's centre, tinted by c.
			UVs[baseIndex + 3].x = (UVs[baseIndex + 2].x = (UVs[baseIndex + 1].x = (UVs[baseIndex].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f)));
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = (UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f)));
			quadIndex++;
			baseIndex = quadIndex * 4;
			// Right edge strip, mirrored in u like the top-right corner.
			vertices[baseIndex].x = position.x + middle_w;
			vertices[baseIndex + 1].x = position.x + middle_w;
			vertices[baseIndex + 2].x = position.x + middle_w + w;
			vertices[baseIndex + 3].x = position.x + middle_w + w;
			vertices[baseIndex].y = 0f - position.y - middle_h;
			vertices[baseIndex + 1].y = 0f - position.y;
			vertices[baseIndex + 2].y = 0f - position.y;
			vertices[baseIndex + 3].y = 0f - position.y - middle_h;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			UVs[baseIndex + 2].x = (UVs[baseIndex + 3].x = atlas_right_bottom[tex_index].x);
			UVs[baseIndex + 1].x = (UVs[baseIndex].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f);
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = (UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f)));
			quadIndex++;
			baseIndex = quadIndex * 4;
			// Bottom row: h tall, directly below the centre rectangle.
			vertices[baseIndex].x = position.x - w;
			vertices[baseIndex + 1].x = position.x - w;
			vertices[baseIndex + 2].x = position.x;
			vertices[baseIndex + 3].x = position.x;
			vertices[baseIndex].y = 0f - position.y - middle_h - h;
			vertices[baseIndex + 1].y = 0f - position.y - middle_h;
			vertices[baseIndex + 2].y = 0f - position.y - middle_h;
			vertices[baseIndex + 3].y = 0f - position.y - middle_h - h;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			UVs[baseIndex].x = (UVs[baseIndex + 1].x = atlas_left_top[tex_index].x);
			UVs[baseIndex + 3].x = (UVs[baseIndex + 2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f);
			// Bottom quads use the lower half in v: top vertices 1 and 2 sit at the midpoint, and
			// bottom vertices 0 and 3 at atlas_right_bottom.y.
			UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f);
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = atlas_right_bottom[tex_index].y);
			quadIndex++;
			baseIndex = quadIndex * 4;
			// Bottom edge strip, collapsed in u like the top edge.
			vertices[baseIndex].x = position.x;
			vertices[baseIndex + 1].x = position.x;
			vertices[baseIndex + 2].x = position.x + middle_w;
			vertices[baseIndex + 3].x = position.x + middle_w;
			vertices[baseIndex].y = 0f - position.y - middle_h - h;
			vertices[baseIndex + 1].y = 0f - position.y - middle_h;
			vertices[baseIndex + 2].y = 0f - position.y - middle_h;
			vertices[baseIndex + 3].y = 0f - position.y - middle_h - h;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			UVs[baseIndex + 3].x = (UVs[baseIndex + 2].x = (UVs[baseIndex + 1].x = (UVs[baseIndex].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f)));
			UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f);
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = atlas_right_bottom[tex_index].y);
			quadIndex++;
			baseIndex = quadIndex * 4;
			// Bottom-right corner, mirrored in both u and v relative to the top-left one.
			vertices[baseIndex].x = position.x + middle_w;
			vertices[baseIndex + 1].x = position.x + middle_w;
			vertices[baseIndex + 2].x = position.x + middle_w + w;
			vertices[baseIndex + 3].x = position.x + middle_w + w;
			vertices[baseIndex].y = 0f - position.y - middle_h - h;
			vertices[baseIndex + 1].y = 0f - position.y - middle_h;
			vertices[baseIndex + 2].y = 0f - position.y - middle_h;
			vertices[baseIndex + 3].y = 0f - position.y - middle_h - h;
			vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
			colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
			UVs[baseIndex + 2].x = (UVs[baseIndex + 3].x = atlas_right_bottom[tex_index].x);
			UVs[baseIndex + 1].x = (UVs[baseIndex].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f);
			UVs[baseIndex + 1].y = (UVs[baseIndex + 2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f);
			UVs[baseIndex].y = (UVs[baseIndex + 3].y = atlas_right_bottom[tex_index].y);
			// By now quadIndex has advanced by exactly nine, matching the capacity check at the
			// top.
			quadIndex++;
		}

		/// <summary>
		/// Draws a ring section from angle a1 to a2, passed in radians to Mathf.Sin/Cos. Because
		/// inner = radius - thickness and outer = radius + thickness, the band is 2 * thickness
		/// wide; radius 10 with thickness 2 spans radii 8 to 12.
		/// </summary>
		public void DrawArc(Vector2 position, float radius, float a1, float a2, float thickness, Color c, int tex_index)
		{
			float innerRadius = radius - thickness;
			float outerRadius = radius + thickness;
			// Sine and cosine of the start angle seed the trailing edge of the first quad. Each
			// later quad reuses the previous iteration's values, so each angle is evaluated once.
			float angle = a1;
			float sin = Mathf.Sin(angle);
			float cos = Mathf.Cos(angle);
			// Room is reserved for twenty quads, and the loop emits one quad per ARC_SEGMENT of
			// sweep, checking capacity again before each one.
			if (quadIndex >= numTotalQuads - 20)
			{
				return;
			}
			// Because this is a do-while, at least one quad is emitted whenever capacity allows.
			// If a2 is not above a1, that single quad runs straight from a1 to a2, and it has zero
			// area when they are equal.
			bool done = false;
			int baseIndex = 0;
			do
			{
				// If the buffer reaches its last slot mid-sweep, the loop stops and the arc is
				// left shorter than requested, with no signal to the caller.
				if (quadIndex >= numTotalQuads - 1)
				{
					break;
				}
				float previousAngle = angle;
				angle = previousAngle + ARC_SEGMENT;
				// The final step is clamped to a2, so the last quad may be narrower; a sweep of
				// 2.5 * ARC_SEGMENT yields three quads, the third half as wide as the others.
				if (angle >= a2)
				{
					angle = a2;
					done = true;
				}
				float prevSin = sin;
				float prevCos = cos;
				sin = Mathf.Sin(angle);
				cos = Mathf.Cos(angle);
				baseIndex = quadIndex * 4;
				// Vertices 3 and 2 lie on the previous angle (outer, inner), and 1 and 0 on the
				// new angle (inner, outer), so neighbouring quads share edge positions without
				// sharing vertices.
				vertices[baseIndex + 3].x = position.x + prevSin * outerRadius;
				vertices[baseIndex + 3].y = (0f - position.y) + prevCos * outerRadius;
				vertices[baseIndex + 2].x = position.x + prevSin * innerRadius;
				vertices[baseIndex + 2].y = (0f - position.y) + prevCos * innerRadius;
				vertices[baseIndex + 1].x = position.x + sin * innerRadius;
				vertices[baseIndex + 1].y = (0f - position.y) + cos * innerRadius;
				vertices[baseIndex].x = position.x + sin * outerRadius;
				vertices[baseIndex].y = (0f - position.y) + cos * outerRadius;
				vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
				colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
				// The whole tile is stretched over every segment: u runs along the arc, with the
				// right edge at the previous angle and the left edge at the new one, and v runs
				// across the band, with atlas_left_top.y on the inner edge and
				// atlas_right_bottom.y on the outer.
				UVs[baseIndex].x = atlas_left_top[tex_index].x;
				UVs[baseIndex + 1].x = atlas_left_top[tex_index].x;
				UVs[baseIndex + 2].x = atlas_right_bottom[tex_index].x;
				UVs[baseIndex + 3].x = atlas_right_bottom[tex_index].x;
				UVs[baseIndex + 2].y = atlas_left_top[tex_index].y;
				UVs[baseIndex + 3].y = atlas_right_bottom[tex_index].y;
				UVs[baseIndex].y = atlas_right_bottom[tex_index].y;
				UVs[baseIndex + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
			while (!done);
		}

		/// <summary>
		/// Emits exactly ARC360_SEGMENTS quads, stepping by ARC_SEGMENT from angle 0, so the total
		/// sweep is their product. Geometry matches DrawArc, but v is flipped across the band: the
		/// outer edge gets atlas_left_top.y and the inner edge atlas_right_bottom.y.
		/// </summary>
		public void DrawArc360Inverted(Vector2 position, float radius, float thickness, Color c, int tex_index)
		{
			float innerRadius = radius - thickness;
			float outerRadius = radius + thickness;
			float angle = 0f;
			float sin = Mathf.Sin(angle);
			float cos = Mathf.Cos(angle);
			// All-or-nothing: the ring is drawn only when quadIndex + ARC360_SEGMENTS is below
			// numTotalQuads, so there is no per-quad check inside the loop.
			if (quadIndex >= numTotalQuads - ARC360_SEGMENTS)
			{
				return;
			}
			int baseIndex = 0;
			for (int i = 0; i < ARC360_SEGMENTS; i++)
			{
				float prevSin = sin;
				float prevCos = cos;
				// Each angle is computed from the segment index rather than accumulated, so
				// rounding does not build up around the ring, and no end clamp is needed.
				angle = (i + 1) * ARC_SEGMENT;
				sin = Mathf.Sin(angle);
				cos = Mathf.Cos(angle);
				baseIndex = quadIndex * 4;
				vertices[baseIndex + 3].x = position.x + prevSin * outerRadius;
				vertices[baseIndex + 3].y = (0f - position.y) + prevCos * outerRadius;
				vertices[baseIndex + 2].x = position.x + prevSin * innerRadius;
				vertices[baseIndex + 2].y = (0f - position.y) + prevCos * innerRadius;
				vertices[baseIndex + 1].x = position.x + sin * innerRadius;
				vertices[baseIndex + 1].y = (0f - position.y) + cos * innerRadius;
				vertices[baseIndex].x = position.x + sin * outerRadius;
				vertices[baseIndex].y = (0f - position.y) + cos * outerRadius;
				vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
				colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
				UVs[baseIndex].x = atlas_left_top[tex_index].x;
				UVs[baseIndex + 1].x = atlas_left_top[tex_index].x;
				UVs[baseIndex + 2].x = atlas_right_bottom[tex_index].x;
				UVs[baseIndex + 3].x = atlas_right_bottom[tex_index].x;
				// These v values are the reverse of DrawArc's, with the outer vertices 0 and 3 at
				// atlas_left_top.y and the inner ones at atlas_right_bottom.y.
				UVs[baseIndex].y = atlas_left_top[tex_index].y;
				UVs[baseIndex + 1].y = atlas_right_bottom[tex_index].y;
				UVs[baseIndex + 2].y = atlas_right_bottom[tex_index].y;
				UVs[baseIndex + 3].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}

		/// <summary>
		/// Same geometry and UV layout as DrawArc360Inverted, but it draws ARC360_SEGMENTS2 quads,
		/// each stepping by DEGREES_ARC3602, so the segment count and step are set independently of
		/// ARC_SEGMENT.
		/// </summary>
		public void DrawArc360Inverted2(Vector2 position, float radius, float thickness, Color c, int tex_index)
		{
			float innerRadius = radius - thickness;
			float outerRadius = radius + thickness;
			float angle = 0f;
			float sin = Mathf.Sin(angle);
			float cos = Mathf.Cos(angle);
			// All-or-nothing as well: drawing needs quadIndex + ARC360_SEGMENTS2 to be below
			// numTotalQuads.
			if (quadIndex >= numTotalQuads - ARC360_SEGMENTS2)
			{
				return;
			}
			int baseIndex = 0;
			for (int i = 0; i < ARC360_SEGMENTS2; i++)
			{
				float prevSin = sin;
				float prevCos = cos;
				angle = (i + 1) * DEGREES_ARC3602;
				sin = Mathf.Sin(angle);
				cos = Mathf.Cos(angle);
				baseIndex = quadIndex * 4;
				vertices[baseIndex + 3].x = position.x + prevSin * outerRadius;
				vertices[baseIndex + 3].y = (0f - position.y) + prevCos * outerRadius;
				vertices[baseIndex + 2].x = position.x + prevSin * innerRadius;
				vertices[baseIndex + 2].y = (0f - position.y) + prevCos * innerRadius;
				vertices[baseIndex + 1].x = position.x + sin * innerRadius;
				vertices[baseIndex + 1].y = (0f - position.y) + cos * innerRadius;
				vertices[baseIndex].x = position.x + sin * outerRadius;
				vertices[baseIndex].y = (0f - position.y) + cos * outerRadius;
				vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
				colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
				UVs[baseIndex].x = atlas_left_top[tex_index].x;
				UVs[baseIndex + 1].x = atlas_left_top[tex_index].x;
				UVs[baseIndex + 2].x = atlas_right_bottom[tex_index].x;
				UVs[baseIndex + 3].x = atlas_right_bottom[tex_index].x;
				UVs[baseIndex].y = atlas_left_top[tex_index].y;
				UVs[baseIndex + 1].y = atlas_right_bottom[tex_index].y;
				UVs[baseIndex + 2].y = atlas_right_bottom[tex_index].y;
				UVs[baseIndex + 3].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}

		/// <summary>
		/// Always draws eight quads of ARC_SEGMENT each, starting at a1, giving a sweep of 8 *
		/// ARC_SEGMENT with no end angle or clamp. The UV layout matches DrawArc, with the inner
		/// edge at atlas_left_top.y.
		/// </summary>
		public void DrawArc90(Vector2 position, float radius, float a1, float thickness, Color c, int tex_index)
		{
			float innerRadius = radius - thickness;
			float outerRadius = radius + thickness;
			float angle = a1;
			float sin = Mathf.Sin(angle);
			float cos = Mathf.Cos(angle);
			// The eight quads are reserved up front, so either the whole piece is drawn or nothing
			// is.
			if (quadIndex >= numTotalQuads - 8)
			{
				return;
			}
			int baseIndex = 0;
			for (int i = 0; i < 8; i++)
			{
				float prevSin = sin;
				float prevCos = cos;
				// The end angle comes from a1 plus the segment index, which keeps the last edge at
				// exactly a1 + 8 * ARC_SEGMENT.
				angle = a1 + (i + 1) * ARC_SEGMENT;
				sin = Mathf.Sin(angle);
				cos = Mathf.Cos(angle);
				baseIndex = quadIndex * 4;
				vertices[baseIndex + 3].x = position.x + prevSin * outerRadius;
				vertices[baseIndex + 3].y = (0f - position.y) + prevCos * outerRadius;
				vertices[baseIndex + 2].x = position.x + prevSin * innerRadius;
				vertices[baseIndex + 2].y = (0f - position.y) + prevCos * innerRadius;
				vertices[baseIndex + 1].x = position.x + sin * innerRadius;
				vertices[baseIndex + 1].y = (0f - position.y) + cos * innerRadius;
				vertices[baseIndex].x = position.x + sin * outerRadius;
				vertices[baseIndex].y = (0f - position.y) + cos * outerRadius;
				vertices[baseIndex].z = (vertices[baseIndex + 1].z = (vertices[baseIndex + 2].z = (vertices[baseIndex + 3].z = z_offset)));
				colors[baseIndex] = (colors[baseIndex + 1] = (colors[baseIndex + 2] = (colors[baseIndex + 3] = c)));
				UVs[baseIndex].x = atlas_left_top[tex_index].x;
				UVs[baseIndex + 1].x = atlas_left_top[tex_index].x;
				UVs[baseIndex + 2].x = atlas_right_bottom[tex_index].x;
				UVs[baseIndex + 3].x = atlas_right_bottom[tex_index].x;
				UVs[baseIndex + 2].y = atlas_left_top[tex_index].y;
				UVs[baseIndex + 3].y = atlas_right_bottom[tex_index].y;
				UVs[baseIndex].y = atlas_right_bottom[tex_index].y;
				UVs[baseIndex + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}
	}
}
