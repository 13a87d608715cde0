/*
 * Fills shared per-vertex buffers (vertices, colors, UVs) with textured quads for sprites, UI
 * elements, rotated and alpha-faded quads, flipped variants and a three-part vertical bar. Each
 * quad takes four vertices. Every method reads quadIndex, writes slots quadIndex*4 to
 * quadIndex*4+3 and then advances quadIndex, so quads land in call order. Within this file
 * quadIndex only grows, so no call overwrites an earlier quad. Once the capacity numTotalQuads is
 * reached, a call returns without drawing or reporting anything. Positions arrive with y pointing
 * down and are stored negated, and texture coordinates come from the per-index atlas rectangles
 * atlas_left_top and atlas_right_bottom.
 */
using UnityEngine;

namespace Ralvelia {
	public partial class RGame
	{
		/// <summary>
		/// Treats scale as half-extents multiplied by the atlas sprite's own size, centred on
		/// position. For example, sprite size (8,4) and scale (1,1) give a quad 16 wide and 8 high.
		/// Vector2 is a struct, so the multiplication changes only the local copy, not the caller's
		/// value.
		/// </summary>
		public void DrawSprite(Vector2 position, Vector2 scale, Color c, int tex_index) {
			scale.x *= this.atlas_sprite_size[tex_index].x;
			scale.y *= this.atlas_sprite_size[tex_index].y;
			// Once numTotalQuads quads are queued, further draws are dropped silently. The
			// sprite-size multiply above has already run but has no visible effect.
			if (quadIndex >= numTotalQuads)
				return;

			// Each quad owns four consecutive slots in vertices, colors and UVs, so quad 3 uses
			// slots 12 to 15.
			int index = quadIndex * 4;

			// Vertices 0 and 1 form the left edge and 2 and 3 the right edge. With position (10,5)
			// and scaled half-extents (2,1), x spans 8 to 12.
			vertices[index  ].x = position.x - scale.x;
			vertices[index+1].x = position.x - scale.x;
			vertices[index+2].x = position.x + scale.x;
			vertices[index+3].x = position.x + scale.x;

			// The y input is negated, so the caller's downward y becomes the mesh's upward y. With
			// the numbers above, y spans -6 to -4: vertices 0 and 3 sit at -6 and 1 and 2 at -4.
			// The order 0,1,2,3 runs lower-left, upper-left, upper-right, lower-right in mesh
			// space.
			vertices[index  ].y = -position.y - scale.y;
			vertices[index+1].y = -position.y + scale.y;
			vertices[index+2].y = -position.y + scale.y;
			vertices[index+3].y = -position.y - scale.y;

			// All four corners share one depth, so the quad is flat. z_offset is read at call
			// time, so changing it between calls places later quads at a different z.
			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			// Most methods here use this UV layout. Vertices 0 and 1 take the left u and 2 and 3
			// the right u. Vertices 1 and 2 (upper in mesh space) take atlas_left_top.y, and 0 and
			// 3 take atlas_right_bottom.y, so the atlas rectangle maps upright onto the quad.
			// tex_index must be a valid index into all three atlas arrays.
			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			// The index advances only after every slot is written, so a quad dropped by the guard
			// consumes no slot.
			quadIndex += 1;
		}

		/// <summary>
		/// Same as DrawSprite, but takes a separate half-width and half-height and replaces the
		/// color's alpha with a. c is a struct copy, so the caller's color is unchanged.
		/// </summary>
		public void DrawSpriteUI(Vector2 position, float w, float h, Color c, float a, int tex_index) {
			w *= this.atlas_sprite_size[tex_index].x;
			h *= this.atlas_sprite_size[tex_index].y;
			if (quadIndex >= numTotalQuads)
				return;

			// a overrides whatever c.a held, so a color passed with alpha 0 still draws visibly
			// when a is 1.
			c.a = a;

			int index = quadIndex * 4;

			vertices[index  ].x = position.x - w;
			vertices[index+1].x = position.x - w;
			vertices[index+2].x = position.x + w;
			vertices[index+3].x = position.x + w;

			vertices[index  ].y = -position.y - h;
			vertices[index+1].y = -position.y + h;
			vertices[index+2].y = -position.y + h;
			vertices[index+3].y = -position.y - h;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			quadIndex += 1;
		}

		/// <summary>
		/// Rotated form of DrawSpriteUI: w and h are scaled by the sprite size, then the four
		/// corners are rotated about position.
		/// </summary>
		public void DrawSpriteUIRotated(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index) {
			w *= this.atlas_sprite_size[tex_index].x;
			h *= this.atlas_sprite_size[tex_index].y;
			if (quadIndex >= numTotalQuads)
				return;

			c.a = a;

			// Mathf.Sin and Mathf.Cos take radians, so rotation is in radians.
			float sin = Mathf.Sin(rotation);
			float cos = Mathf.Cos(rotation);

			int index = quadIndex * 4;

			// Each corner is the axis-aligned offset rotated by rotation in the caller's y-down
			// coordinates, then passed through the y negation. At rotation 0 (cos 1, sin 0) these
			// reduce to the unrotated formulas. At rotation pi/2 (cos 0, sin 1), vertex 0 lands at
			// x = position.x - h, y = -position.y + w.
			vertices[index  ].x = position.x - cos * w - sin * h;
			vertices[index+1].x = position.x - cos * w + sin * h;
			vertices[index+2].x = position.x + cos * w + sin * h;
			vertices[index+3].x = position.x + cos * w - sin * h;

			vertices[index  ].y = -position.y - cos * h + sin * w;
			vertices[index+1].y = -position.y + cos * h + sin * w;
			vertices[index+2].y = -position.y + cos * h - sin * w;
			vertices[index+3].y = -position.y - cos * h - sin * w;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			quadIndex += 1;
		}

		/// <summary>
		/// Rotated quad whose half-extents come straight from scale, without the atlas sprite size.
		/// The corner math matches DrawSpriteUIRotated, with scale.x as w and scale.y as h.
		/// </summary>
		public void DrawQuadRotated(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index) {
			if (quadIndex >= numTotalQuads)
				return;
			float cos   = Mathf.Cos(rotation   );
			float sin   = Mathf.Sin(rotation   );
			int index = this.quadIndex*4;
			this.vertices[index  ].x = position.x - cos*scale.x - sin*scale.y;
			this.vertices[index+1].x = position.x - cos*scale.x + sin*scale.y;
			this.vertices[index+2].x = position.x + cos*scale.x + sin*scale.y;
			this.vertices[index+3].x = position.x + cos*scale.x - sin*scale.y;
			this.vertices[index  ].y = -position.y - cos*scale.y + sin*scale.x;
			this.vertices[index+1].y = -position.y + cos*scale.y + sin*scale.x;
			this.vertices[index+2].y = -position.y + cos*scale.y - sin*scale.x;
			this.vertices[index+3].y = -position.y - cos*scale.y - sin*scale.x;

			this.vertices[index  ].z = this.vertices[index+1].z = this.vertices[index+2].z = this.vertices[index+3].z = this.z_offset;

			// All four corners get the full color first; fading variants then edit individual
			// alphas on top of this.
			this.colors[index  ] =
			this.colors[index+1] =
			this.colors[index+2] =
			this.colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			this.quadIndex += 1;
		}

		/// <summary>
		/// Draws like DrawQuadRotated, then zeroes the alpha on one side so the quad shows a
		/// transparent edge opposite an opaque one.
		/// </summary>
		public void DrawQuadRotatedFadedLR(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, bool fade_left) {
			if (quadIndex >= numTotalQuads)
				return;
			float cos   = Mathf.Cos(rotation   );
			float sin   = Mathf.Sin(rotation   );
			int index = this.quadIndex*4;
			this.vertices[index  ].x = position.x - cos*scale.x - sin*scale.y;
			this.vertices[index+1].x = position.x - cos*scale.x + sin*scale.y;
			this.vertices[index+2].x = position.x + cos*scale.x + sin*scale.y;
			this.vertices[index+3].x = position.x + cos*scale.x - sin*scale.y;
			this.vertices[index  ].y = -position.y - cos*scale.y + sin*scale.x;
			this.vertices[index+1].y = -position.y + cos*scale.y + sin*scale.x;
			this.vertices[index+2].y = -position.y + cos*scale.y - sin*scale.x;
			this.vertices[index+3].y = -position.y - cos*scale.y - sin*scale.x;

			this.vertices[index  ].z = this.vertices[index+1].z = this.vertices[index+2].z = this.vertices[index+3].z = this.z_offset;

			this.colors[index  ] =
			this.colors[index+1] =
			this.colors[index+2] =
			this.colors[index+3] = c;

			// fade_left zeroes alpha on vertices 0 and 1, the edge at -scale.x before rotation;
			// otherwise it zeroes vertices 2 and 3 at +scale.x. This must follow the whole-color
			// assignment above, or that assignment would overwrite the zeros.
			if (fade_left) {
                this.colors[index  ].a =
                this.colors[index+1].a = 0;
			} else {
                this.colors[index+2].a =
                this.colors[index+3].a = 0;
			}

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			this.quadIndex += 1;
		}                


		/// <summary>
		/// Same as DrawQuadRotated except that depth is added to z_offset, shifting this one quad's
		/// z without changing the shared offset.
		/// </summary>
		public void DrawQuadRotatedDepth(Vector2 position, float depth, Vector2 scale, float rotation, Color c, int tex_index) {
			if (quadIndex >= numTotalQuads)
				return;
			float cos   = Mathf.Cos(rotation   );
			float sin   = Mathf.Sin(rotation   );
			int index = this.quadIndex*4;
			this.vertices[index  ].x = position.x - cos*scale.x - sin*scale.y;
			this.vertices[index+1].x = position.x - cos*scale.x + sin*scale.y;
			this.vertices[index+2].x = position.x + cos*scale.x + sin*scale.y;
			this.vertices[index+3].x = position.x + cos*scale.x - sin*scale.y;
			this.vertices[index  ].y = -position.y - cos*scale.y + sin*scale.x;
			this.vertices[index+1].y = -position.y + cos*scale.y + sin*scale.x;
			this.vertices[index+2].y = -position.y + cos*scale.y - sin*scale.x;
			this.vertices[index+3].y = -position.y - cos*scale.y - sin*scale.x;

			// depth is added to z_offset rather than replacing it, so depth 0 gives exactly the z
			// of DrawQuadRotated.
			this.vertices[index  ].z = this.vertices[index+1].z = this.vertices[index+2].z = this.vertices[index+3].z = depth + z_offset;

			this.colors[index  ] =
			this.colors[index+1] =
			this.colors[index+2] =
			this.colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			this.quadIndex += 1;
		}                

		/// <summary>
		/// Axis-aligned quad sized directly by scale as half-extents. Unlike DrawSprite, it does
		/// not multiply by the atlas sprite size.
		/// </summary>
		public void DrawQuad(Vector2 position, Vector2 scale, Color c, int tex_index) {
			if (quadIndex >= numTotalQuads)
				return;

			int index = quadIndex * 4;

			vertices[index  ].x = position.x - scale.x;
			vertices[index+1].x = position.x - scale.x;
			vertices[index+2].x = position.x + scale.x;
			vertices[index+3].x = position.x + scale.x;

			vertices[index  ].y = -position.y - scale.y;
			vertices[index+1].y = -position.y + scale.y;
			vertices[index+2].y = -position.y + scale.y;
			vertices[index+3].y = -position.y - scale.y;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			quadIndex += 1;
		}

		/// <summary>
		/// UI form of DrawQuad: separate half-width w and half-height h, alpha replaced by a, and
		/// no sprite-size scaling.
		/// </summary>
		public void DrawQuadUI(Vector2 position, float w, float h, Color c, float a, int tex_index) {
			if (quadIndex >= numTotalQuads)
				return;

			c.a = a;

			int index = quadIndex * 4;

			vertices[index  ].x = position.x - w;
			vertices[index+1].x = position.x - w;
			vertices[index+2].x = position.x + w;
			vertices[index+3].x = position.x + w;

			vertices[index  ].y = -position.y - h;
			vertices[index+1].y = -position.y + h;
			vertices[index+2].y = -position.y + h;
			vertices[index+3].y = -position.y - h;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			quadIndex += 1;
		}

		/// <summary>
		/// Combines DrawQuadUI sizing with the corner rotation used in DrawSpriteUIRotated.
		/// </summary>
		public void DrawQuadUIRotated(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index) {
			if (quadIndex >= numTotalQuads)
				return;

			float sin = Mathf.Sin(rotation);
			float cos = Mathf.Cos(rotation);
			c.a = a;

			int index = quadIndex * 4;

			vertices[index  ].x = position.x - cos * w - sin * h;
			vertices[index+1].x = position.x - cos * w + sin * h;
			vertices[index+2].x = position.x + cos * w + sin * h;
			vertices[index+3].x = position.x + cos * w - sin * h;

			vertices[index  ].y = -position.y - cos * h + sin * w;
			vertices[index+1].y = -position.y + cos * h + sin * w;
			vertices[index+2].y = -position.y + cos * h - sin * w;
			vertices[index+3].y = -position.y - cos * h - sin * w;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			quadIndex += 1;
		}

		/// <summary>
		/// Same geometry and color handling as DrawQuadUIRotated; only the v coordinates differ.
		/// </summary>
		public void DrawQuadUIRotatedFlip(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index) {
			if (quadIndex >= numTotalQuads)
				return;

			float sin = Mathf.Sin(rotation);
			float cos = Mathf.Cos(rotation);
			c.a = a;

			int index = quadIndex * 4;

			vertices[index  ].x = position.x - cos * w - sin * h;
			vertices[index+1].x = position.x - cos * w + sin * h;
			vertices[index+2].x = position.x + cos * w + sin * h;
			vertices[index+3].x = position.x + cos * w - sin * h;

			vertices[index  ].y = -position.y - cos * h + sin * w;
			vertices[index+1].y = -position.y + cos * h + sin * w;
			vertices[index+2].y = -position.y + cos * h - sin * w;
			vertices[index+3].y = -position.y - cos * h - sin * w;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;
			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			// The v values are swapped relative to the usual layout. Vertices 0 and 3 take
			// atlas_left_top.y and 1 and 2 take atlas_right_bottom.y, so the texture appears
			// flipped top to bottom while u stays the same.
			this.UVs[index  ].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+1].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+2].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+3].y = this.atlas_left_top    [tex_index].y;

			quadIndex += 1;
		}

		/// <summary>
		/// Builds a vertical bar from three stacked quads, all spanning position.x ± scale.x: a
		/// bottom cap, a stretched middle and a top cap. In mesh space the middle runs from
		/// -position.y up to -position.y + height, and each cap adds scale.y beyond it. Here
		/// scale.y is the full cap height, not a half-extent. With position.y 10, scale.y 4 and
		/// height 20, the quads cover -14 to -10, -10 to 10 and 10 to 14.
		/// </summary>
		public void DrawBarVertical(Vector2 position, Vector2 scale, float height, Color c, int tex_index) {
			// The bar needs three slots, so the guard returns unless quadIndex, quadIndex+1 and
			// quadIndex+2 are all below numTotalQuads. With numTotalQuads 100, the last accepted
			// quadIndex is 97. A rejected bar draws none of its parts, so it is never left
			// half-built.
			if (quadIndex >= numTotalQuads - 2)
				return;

			int index = quadIndex * 4;

			vertices[index  ].x = position.x - scale.x;
			vertices[index+1].x = position.x - scale.x;
			vertices[index+2].x = position.x + scale.x;
			vertices[index+3].x = position.x + scale.x;

			vertices[index  ].y = -position.y - scale.y;
			vertices[index+1].y = -position.y;
			vertices[index+2].y = -position.y;
			vertices[index+3].y = -position.y - scale.y;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			// The bottom cap maps the half of the atlas rectangle between atlas_right_bottom.y and
			// the midpoint of the two v bounds.
			this.UVs[index+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f;
			this.UVs[index+3].y =  this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y =  this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y =  this.UVs[index+2].y;

			quadIndex += 1;

			// Recomputed after the increment so the middle quad goes into the next four slots.
			index = quadIndex * 4;

			vertices[index  ].x = position.x - scale.x;
			vertices[index+1].x = position.x - scale.x;
			vertices[index+2].x = position.x + scale.x;
			vertices[index+3].x = position.x + scale.x;

			// The middle quad starts at -position.y, exactly where the bottom cap ends, so the
			// parts share an edge with no gap.
			vertices[index  ].y = -position.y;
			vertices[index+1].y = -position.y + height;
			vertices[index+2].y = -position.y + height;
			vertices[index+3].y = -position.y;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			// All four v values of the middle quad equal the midpoint, so one row of texels is
			// stretched over the whole height. The caps keep their size scale.y whatever height
			// is.
			this.UVs[index+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f;
			this.UVs[index+3].y = this.UVs[index+2].y;
			this.UVs[index  ].y = this.UVs[index+2].y;
			this.UVs[index+1].y = this.UVs[index+2].y;

			quadIndex += 1;
            
			index = quadIndex * 4;

			vertices[index  ].x = position.x - scale.x;
			vertices[index+1].x = position.x - scale.x;
			vertices[index+2].x = position.x + scale.x;
			vertices[index+3].x = position.x + scale.x;

			// The top cap starts where the middle ends, at -position.y + height.
			vertices[index  ].y = -position.y + height;
			vertices[index+1].y = -position.y + height + scale.y;
			vertices[index+2].y = -position.y + height + scale.y;
			vertices[index+3].y = -position.y + height;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			this.UVs[index  ].x =  this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x =  this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y =  this.atlas_left_top    [tex_index].y;
			// The top cap uses the other half of the rectangle, from the midpoint to
			// atlas_left_top.y. The caps therefore meet the middle at the same texel row.
			this.UVs[index+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f;
			this.UVs[index  ].y =  this.UVs[index+3].y;
			this.UVs[index+1].y =  this.atlas_left_top    [tex_index].y;

			quadIndex += 1;
        }

		/// <summary>
		/// Rotated quad whose edge, chosen by dir, fades to zero alpha.
		/// </summary>
		public void DrawQuadRotatedFaded(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, int dir) {
			if (quadIndex >= numTotalQuads)
				return;

			float cos   = Mathf.Cos(rotation   );
			float sin   = Mathf.Sin(rotation   );

			int index = this.quadIndex*4;

			this.vertices[index  ].x = position.x - cos*scale.x - sin*scale.y;
			this.vertices[index+1].x = position.x - cos*scale.x + sin*scale.y;
			this.vertices[index+2].x = position.x + cos*scale.x + sin*scale.y;
			this.vertices[index+3].x = position.x + cos*scale.x - sin*scale.y;

			this.vertices[index  ].y = -position.y - cos*scale.y + sin*scale.x;
			this.vertices[index+1].y = -position.y + cos*scale.y + sin*scale.x;
			this.vertices[index+2].y = -position.y + cos*scale.y - sin*scale.x;
			this.vertices[index+3].y = -position.y - cos*scale.y - sin*scale.x;

			this.vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = this.z_offset;

			this.colors[index  ] =
			this.colors[index+1] =
			this.colors[index+2] =
			this.colors[index+3] = c;

			// dir picks an edge by its pair of vertices. 0 is vertices 0 and 1 (the -scale.x
			// side), 1 is 1 and 2 (the +scale.y side in mesh space), 2 is 2 and 3 (+scale.x) and 3
			// is 3 and 0 (-scale.y). Any other value leaves all four alphas at c.a and draws an
			// unfaded quad.
			switch (dir) {
            case 0:
				this.colors[index  ].a =
				this.colors[index+1].a = 0;
                break;
            case 1:
				this.colors[index+1].a =
				this.colors[index+2].a = 0;
                break;
            case 2:
				this.colors[index+2].a =
				this.colors[index+3].a = 0;
                break;
            case 3:
				this.colors[index+3].a =
				this.colors[index  ].a = 0;
                break;
            }

			this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
			this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
			this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
			this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
			this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;

			this.quadIndex += 1;
        }

        /// <summary>
        /// Axis-aligned quad sized by scale like DrawQuad, with an optional vertical texture flip.
        /// </summary>
        public void DrawQuadFlip(Vector2 position, Vector2 scale, Color c, int tex_index, bool flip) {
			if (quadIndex >= numTotalQuads)
				return;

			int index = quadIndex * 4;

			vertices[index  ].x = position.x - scale.x;
			vertices[index+1].x = position.x - scale.x;
			vertices[index+2].x = position.x + scale.x;
			vertices[index+3].x = position.x + scale.x;

			vertices[index  ].y = -position.y - scale.y;
			vertices[index+1].y = -position.y + scale.y;
			vertices[index+2].y = -position.y + scale.y;
			vertices[index+3].y = -position.y - scale.y;

			vertices[index  ].z = vertices[index+1].z = vertices[index+2].z = vertices[index+3].z = z_offset;

			colors[index] = colors[index+1] = colors[index+2] = colors[index+3] = c;

			// flip false gives the usual v layout. true swaps the v values as
			// DrawQuadUIRotatedFlip does, so the texture shows upside down while u and the
			// geometry stay the same.
			if (!flip) {
				this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
				this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
				this.UVs[index+2].y = this.atlas_left_top    [tex_index].y;
				this.UVs[index+3].y = this.atlas_right_bottom[tex_index].y;
				this.UVs[index  ].y = this.atlas_right_bottom[tex_index].y;
				this.UVs[index+1].y = this.atlas_left_top    [tex_index].y;
			} else {
				this.UVs[index  ].x = this.UVs[index+1].x = this.atlas_left_top    [tex_index].x;
				this.UVs[index+2].x = this.UVs[index+3].x = this.atlas_right_bottom[tex_index].x;
				this.UVs[index  ].y = this.atlas_left_top    [tex_index].y;
				this.UVs[index+1].y = this.atlas_right_bottom[tex_index].y;
				this.UVs[index+2].y = this.atlas_right_bottom[tex_index].y;
				this.UVs[index+3].y = this.atlas_left_top    [tex_index].y;
			}

			quadIndex += 1;
		}
    }
}
