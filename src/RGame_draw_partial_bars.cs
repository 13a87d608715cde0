/*
 * Writes textured, single-colored quads into RGame's shared vertex, color and UV arrays. Each quad
 * fills four consecutive entries starting at quadIndex*4, and quadIndex advances once the quad is
 * filled. Two methods draw one quad whose height is scaled by a fraction and optionally rotated;
 * it samples a band of the atlas cell centered on the cell's middle. The other two draw a
 * horizontal bar of three quads (a left cap, a stretched middle and a right cap) cut from one
 * atlas cell. Every method negates position.y, gives every vertex z_offset as depth, and writes
 * nothing when the buffers lack room, so a call past capacity is dropped without error.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Draws one axis-aligned quad with half-width scale.x and half-height scale.y*partial
		/// around (position.x, -position.y). Corners are written in the order left-low, left-high,
		/// right-high, right-low by mesh y, and the UV writes below depend on that order. A partial
		/// of 0 collapses the quad to a horizontal line, and both UV weights become 0.5.
		/// </summary>
		public void DrawQuadPartial(Vector2 position, Vector2 scale, Color c, float partial, int tex_index, bool flip)
        {
            // The check counts quads, not vertices: quadIndex must name a free quad slot, and when
            // the buffers are full neither the arrays nor quadIndex change.
            if (quadIndex < this.numTotalQuads)
            {
                // Each quad owns four vertex, color and UV entries; for example, quad 5 uses
                // indices 20 to 23.
                int startIndex = quadIndex*4;

                // Position ground vertices
                this.vertices[startIndex].x = position.x - scale.x;
                this.vertices[startIndex + 1].x = position.x - scale.x;
                this.vertices[startIndex + 2].x = position.x + scale.x;
                this.vertices[startIndex + 3].x = position.x + scale.x;

                // The caller's y is negated, so a larger position.y places the quad lower in mesh
                // space. Only the height is scaled by partial; the width stays full.
                this.vertices[startIndex].y = -position.y - scale.y * partial;
                this.vertices[startIndex + 1].y = -position.y + scale.y * partial;
                this.vertices[startIndex + 2].y = -position.y + scale.y * partial;
                this.vertices[startIndex + 3].y = -position.y - scale.y * partial;

                // Position ground vertices in the correct depth
				ref Vector3 v = ref this.vertices[startIndex];
				ref Vector3 v1 = ref this.vertices[startIndex + 1];
				ref Vector3 v2 = ref this.vertices[startIndex + 2];
				ref Vector3 v3 = ref this.vertices[startIndex + 3];
                // All four corners share the z_offset set before the call, so the quad lies flat
                // at one depth.
                v.z = v1.z = v2.z = v3.z = this.z_offset;

                // Color vertices
                ref Color co  = ref this.colors[startIndex];
                ref Color co1 = ref this.colors[startIndex + 1];
                ref Color co2 = ref this.colors[startIndex + 2];
                ref Color co3 = ref this.colors[startIndex + 3];
                co = co1 = co2 = co3 = c;

                // The two weights are symmetric about 0.5 and narrow with partial: partial 1 gives
                // 0 and 1, and partial 0.5 gives 0.25 and 0.75. The sampled band therefore stays
                // centered in the cell, just as the geometry shrinks around its own center.
                float y_top = WeightedAverage(this.atlas_left_top[tex_index].y,this.atlas_right_bottom[tex_index].y, 0.5f-partial*0.5f);
                float y_bot = WeightedAverage(this.atlas_left_top[tex_index].y,this.atlas_right_bottom[tex_index].y, 0.5f+partial*0.5f);
					
				// Both branches give the left corners atlas_left_top.x and the right corners
				// atlas_right_bottom.x. They differ only in y, where flip swaps y_top and y_bot on
				// every corner and so mirrors the image vertically.
				if(!flip)
				{
	                this.UVs[startIndex].x = this.atlas_left_top[tex_index].x;
	                this.UVs[startIndex+1].x = this.atlas_left_top[tex_index].x;
	                this.UVs[startIndex+2].x = this.atlas_right_bottom[tex_index].x;
	                this.UVs[startIndex+3].x = this.atlas_right_bottom[tex_index].x;

	                // The upper corners 1 and 2 take y_top and the lower corners 0 and 3 take
	                // y_bot.
	                this.UVs[startIndex+2].y = y_top;
	                this.UVs[startIndex+3].y = y_bot;
	                
	                this.UVs[startIndex].y = y_bot;
	                this.UVs[startIndex+1].y = y_top;
				}
				else
				{
	                this.UVs[startIndex].x = this.atlas_left_top[tex_index].x;
	                this.UVs[startIndex+1].x = this.atlas_left_top[tex_index].x;
	                this.UVs[startIndex+2].x = this.atlas_right_bottom[tex_index].x;
	                this.UVs[startIndex+3].x = this.atlas_right_bottom[tex_index].x;	                
	                
	                // The lower corners now take y_top, so the band is drawn upside down.
	                this.UVs[startIndex].y = y_top;
	                this.UVs[startIndex+1].y = y_bot;
	                this.UVs[startIndex+2].y = y_bot;
	                this.UVs[startIndex+3].y = y_top;
				}
                // Increment global index
                quadIndex++;
            }
        }
		
		/// <summary>
		/// Draws the same partial-height quad and UV band as DrawQuadPartial, but with every corner
		/// turned about (position.x, -position.y). rotation is passed to Mathf.Sin and Mathf.Cos,
		/// so it is in radians. With rotation 0 the corners match DrawQuadPartial exactly.
		/// </summary>
		public void DrawQuadPartialRotated(Vector2 position, Vector2 scale, float rotation, Color c, float partial, int tex_index, bool flip)
        {
            if (quadIndex < this.numTotalQuads)
            {
                // Sine and cosine are computed once and shared by all eight corner coordinates.
                float sin = Mathf.Sin(rotation);
                float cos = Mathf.Cos(rotation);
                int startIndex = quadIndex*4;

                // Position ground vertices
                this.vertices[startIndex].x = position.x - cos*scale.x-sin*scale.y*partial;
                this.vertices[startIndex + 1].x = position.x - cos*scale.x+sin*scale.y*partial;
                this.vertices[startIndex + 2].x = position.x + cos*scale.x+sin*scale.y*partial;
                this.vertices[startIndex + 3].x = position.x + cos*scale.x-sin*scale.y*partial;

                // The sin*scale.x terms are not multiplied by partial, because only the local y
                // extent shrinks; the bar keeps its full length along its rotated axis.
                this.vertices[startIndex].y = -position.y - cos*scale.y*partial+sin*scale.x;
                this.vertices[startIndex + 1].y = -position.y + cos*scale.y*partial+sin*scale.x;
                this.vertices[startIndex + 2].y = -position.y + cos*scale.y*partial-sin*scale.x;
                this.vertices[startIndex + 3].y = -position.y - cos*scale.y*partial-sin*scale.x;

                // Position ground vertices in the correct depth
				ref Vector3 v = ref this.vertices[startIndex];
				ref Vector3 v1 = ref this.vertices[startIndex + 1];
				ref Vector3 v2 = ref this.vertices[startIndex + 2];
				ref Vector3 v3 = ref this.vertices[startIndex + 3];
                v.z = v1.z = v2.z = v3.z = this.z_offset;

                // Color vertices
                ref Color co  = ref this.colors[startIndex];
                ref Color co1 = ref this.colors[startIndex + 1];
                ref Color co2 = ref this.colors[startIndex + 2];
                ref Color co3 = ref this.colors[startIndex + 3];
                co = co1 = co2 = co3 = c;

                // The UVs are not rotated. Each corner keeps the UV it would have unrotated, so
                // the texture turns together with the corners.
                float y_top = WeightedAverage(this.atlas_left_top[tex_index].y,this.atlas_right_bottom[tex_index].y, 0.5f-partial*0.5f);
                float y_bot = WeightedAverage(this.atlas_left_top[tex_index].y,this.atlas_right_bottom[tex_index].y, 0.5f+partial*0.5f);
				
				// flip mirrors only the v coordinate, exactly as in DrawQuadPartial.
				if(!flip)
				{
	                this.UVs[startIndex].x = this.atlas_left_top[tex_index].x;
	                this.UVs[startIndex+1].x = this.atlas_left_top[tex_index].x;
	                this.UVs[startIndex+2].x = this.atlas_right_bottom[tex_index].x;
	                this.UVs[startIndex+3].x = this.atlas_right_bottom[tex_index].x;

	                this.UVs[startIndex+2].y = y_top;
	                this.UVs[startIndex+3].y = y_bot;
	                
	                this.UVs[startIndex].y = y_bot;
	                this.UVs[startIndex+1].y = y_top;
				}
				else
				{
	                this.UVs[startIndex].x = this.atlas_left_top[tex_index].x;
	                this.UVs[startIndex+1].x = this.atlas_left_top[tex_index].x;
	                this.UVs[startIndex+2].x = this.atlas_right_bottom[tex_index].x;
	                this.UVs[startIndex+3].x = this.atlas_right_bottom[tex_index].x;
	                
	                this.UVs[startIndex].y = y_top;
	                this.UVs[startIndex+1].y = y_bot;
	                this.UVs[startIndex+2].y = y_bot;
	                this.UVs[startIndex+3].y = y_top;
				}
                // Increment global index
                quadIndex++;
            }
        }
		
		/// <summary>
		/// Draws a horizontal three-slice bar from one atlas cell. Each cap is w wide and the bar's
		/// half-height is h, so the bar spans 2*w + middle across and 2*h down. w and middle are
		/// multiplied by atlas_sprite_size.x and h by atlas_sprite_size.y, so the caller passes
		/// multiples of the sprite's size.
		/// </summary>
		public void DrawSpriteBarHorizontal(Vector2 position,float w, float h,float middle, Color c, int tex_index)
	    {
			w*= atlas_sprite_size[tex_index].x;
			h*= atlas_sprite_size[tex_index].y;
			middle*= atlas_sprite_size[tex_index].x;
			// The sizes are scaled before this shift, so the centering uses the scaled middle
			// width. Shifting left by half the middle width centers the middle slice on the given
			// x: with x 10, middle 4 and w 3, x becomes 8, giving a left cap 5..8, a middle 8..12
			// and a right cap 12..15.
			position.x= position.x-middle*0.5f;
			
			// Three quads are needed, so quadIndex may be at most numTotalQuads - 3. With 10
			// quads, quadIndex 7 passes and fills slots 7, 8 and 9, while quadIndex 8 skips the
			// whole bar rather than drawing part of it.
			if(quadIndex < this.numTotalQuads - 2)
	        {
	            int startIndex = quadIndex*4;

	            // Position ground vertices
	            this.vertices[startIndex].x = position.x - w;
	            this.vertices[startIndex + 1].x = position.x - w;
	            this.vertices[startIndex + 2].x = position.x;
	            this.vertices[startIndex + 3].x = position.x;

	            this.vertices[startIndex].y = -position.y - h;
	            this.vertices[startIndex + 1].y = -position.y + h;
	            this.vertices[startIndex + 2].y = -position.y + h;
	            this.vertices[startIndex + 3].y = -position.y - h;

	            // Position ground vertices in the correct depth
				ref Vector3 v = ref this.vertices[startIndex];
				ref Vector3 v1 = ref this.vertices[startIndex + 1];
				ref Vector3 v2 = ref this.vertices[startIndex + 2];
				ref Vector3 v3 = ref this.vertices[startIndex + 3];
                v.z = v1.z = v2.z = v3.z = this.z_offset;

	            // Color vertices
                ref Color co  = ref this.colors[startIndex];
                ref Color co1 = ref this.colors[startIndex + 1];
                ref Color co2 = ref this.colors[startIndex + 2];
                ref Color co3 = ref this.colors[startIndex + 3];
                co = co1 = co2 = co3 = c;
	            // The left cap samples the left half of the cell, from atlas_left_top.x to the
	            // horizontal midpoint of the cell.
	            this.UVs[startIndex].x = this.atlas_left_top[tex_index].x;
	            this.UVs[startIndex + 1].x = this.atlas_left_top[tex_index].x;
                ref Vector2 u3 = ref this.UVs[startIndex + 3];
                ref Vector2 u2 = ref this.UVs[startIndex + 2];
                u3.x = u2.x = (this.atlas_left_top[tex_index].x+this.atlas_right_bottom[tex_index].x)*0.5f;

	            // The upper corners 1 and 2 get atlas_left_top.y and the lower corners 0 and 3 get
	            // atlas_right_bottom.y. All three slices use this mapping, which is the same as
	            // the unflipped partial quads.
	            this.UVs[startIndex + 2].y = this.atlas_left_top[tex_index].y;
	            this.UVs[startIndex + 3].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex + 1].y =this.atlas_left_top[tex_index].y;
	            // Increment global index
	            quadIndex++;
	            // startIndex is recomputed after each increment so that the next slice lands in
	            // the following quad slot.
	            startIndex = quadIndex*4;

	            // Position ground vertices
	            this.vertices[startIndex].x = position.x;
	            this.vertices[startIndex + 1].x = position.x ;
	            this.vertices[startIndex + 2].x = position.x+middle;
	            this.vertices[startIndex + 3].x = position.x+middle;

	            this.vertices[startIndex].y = -position.y - h;
	            this.vertices[startIndex + 1].y = -position.y + h;
	            this.vertices[startIndex + 2].y = -position.y + h;
	            this.vertices[startIndex + 3].y = -position.y - h;

	            // Position ground vertices in the correct depth
				{ref Vector3 a = ref this.vertices[startIndex];
				ref Vector3 a1 = ref this.vertices[startIndex + 1];
				ref Vector3 a2 = ref this.vertices[startIndex + 2];
				ref Vector3 a3 = ref this.vertices[startIndex + 3];
                a.z = a1.z = a2.z = a3.z = this.z_offset;}


	            // Color vertices
                ref Color coa  = ref this.colors[startIndex];
                ref Color coa1 = ref this.colors[startIndex + 1];
                ref Color coa2 = ref this.colors[startIndex + 2];
                ref Color coa3 = ref this.colors[startIndex + 3];
                coa = coa1 = coa2 = coa3 = c;
                ref Vector2 ua3 = ref this.UVs[startIndex + 3];
                ref Vector2 ua2 = ref this.UVs[startIndex + 2];
                ref Vector2 ua1 = ref this.UVs[startIndex + 1];
                ref Vector2 ua0 = ref this.UVs[startIndex];
                // Every corner of the middle slice samples the cell's midpoint column. Stretching
                // the slice to any width therefore repeats that one column and leaves the caps
                // undistorted.
                ua3.x = ua2.x = ua1.x = ua0.x= (this.atlas_left_top[tex_index].x + this.atlas_right_bottom[tex_index].x) * 0.5f;
	            this.UVs[startIndex + 2].y = this.atlas_left_top[tex_index].y;
	            this.UVs[startIndex + 3].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex + 1].y =this.atlas_left_top[tex_index].y;
	            // Increment global index
	            quadIndex++;
	            startIndex = quadIndex*4;
	            // Position ground vertices
	            this.vertices[startIndex].x = position.x+middle;
	            this.vertices[startIndex + 1].x = position.x+middle;
	            this.vertices[startIndex + 2].x = position.x+middle+w;
	            this.vertices[startIndex + 3].x = position.x+middle+w;

	            this.vertices[startIndex].y = -position.y - h;
	            this.vertices[startIndex + 1].y = -position.y + h;
	            this.vertices[startIndex + 2].y = -position.y + h;
	            this.vertices[startIndex + 3].y = -position.y - h;

	            // Position ground vertices in the correct depth
				{ref Vector3 b = ref this.vertices[startIndex];
				ref Vector3 b1 = ref this.vertices[startIndex + 1];
				ref Vector3 b2 = ref this.vertices[startIndex + 2];
				ref Vector3 b3 = ref this.vertices[startIndex + 3];
                b.z = b1.z = b2.z = b3.z = this.z_offset;}


	            // Color vertices
                ref Color cob  = ref this.colors[startIndex];
                ref Color cob1 = ref this.colors[startIndex + 1];
                ref Color cob2 = ref this.colors[startIndex + 2];
                ref Color cob3 = ref this.colors[startIndex + 3];
                cob = cob1 = cob2 = cob3 = c;
                ref Vector2 ub0 = ref this.UVs[startIndex];
                ref Vector2 ub1 = ref this.UVs[startIndex + 1];
                // The right cap samples the right half of the cell, from the midpoint to
                // atlas_right_bottom.x, so the two caps together show the whole sprite once.
                ub0.x = ub1.x = (this.atlas_left_top[tex_index].x + this.atlas_right_bottom[tex_index].x) * 0.5f;
	            this.UVs[startIndex + 2].x = this.atlas_right_bottom[tex_index].x;
	            this.UVs[startIndex + 3].x = this.atlas_right_bottom[tex_index].x;
	            this.UVs[startIndex + 2].y = this.atlas_left_top[tex_index].y;
	            this.UVs[startIndex + 3].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex + 1].y =this.atlas_left_top[tex_index].y;
	            // Increment global index
	            quadIndex++;
	        }
	    }
		
		
		/// <summary>
		/// Draws the same three-slice bar as DrawSpriteBarHorizontal, but uses w, h and middle as
		/// given in mesh units, without multiplying by atlas_sprite_size.
		/// </summary>
		public void DrawQuadBarHorizontal(Vector2 position,float w, float h,float middle, Color c, int tex_index)
	    {
			// This is the same centering shift as in the sprite version, applied to the unscaled
			// middle width.
			position.x= position.x-middle*0.5f;
			
			// Three free quad slots are needed; if fewer remain, nothing is written and quadIndex
			// is unchanged.
			if(quadIndex < this.numTotalQuads - 2)
	        {
	            int startIndex = quadIndex*4;

	            // Position ground vertices
	            this.vertices[startIndex].x = position.x - w;
	            this.vertices[startIndex + 1].x = position.x - w;
	            this.vertices[startIndex + 2].x = position.x;
	            this.vertices[startIndex + 3].x = position.x;

	            this.vertices[startIndex].y = -position.y - h;
	            this.vertices[startIndex + 1].y = -position.y + h;
	            this.vertices[startIndex + 2].y = -position.y + h;
	            this.vertices[startIndex + 3].y = -position.y - h;

	            // Position ground vertices in the correct depth
				ref Vector3 v = ref this.vertices[startIndex];
				ref Vector3 v1 = ref this.vertices[startIndex + 1];
				ref Vector3 v2 = ref this.vertices[startIndex + 2];
				ref Vector3 v3 = ref this.vertices[startIndex + 3];
                v.z = v1.z = v2.z = v3.z = this.z_offset;

	            // Color vertices
                ref Color co  = ref this.colors[startIndex];
                ref Color co1 = ref this.colors[startIndex + 1];
                ref Color co2 = ref this.colors[startIndex + 2];
                ref Color co3 = ref this.colors[startIndex + 3];
                co = co1 = co2 = co3 = c;
	            // The left cap's UVs cover the left half of the cell, up to the midpoint column.
	            this.UVs[startIndex].x = this.atlas_left_top[tex_index].x;
	            this.UVs[startIndex + 1].x = this.atlas_left_top[tex_index].x;
                ref Vector2 u3 = ref this.UVs[startIndex + 3];
                ref Vector2 u2 = ref this.UVs[startIndex + 2];
                u3.x = u2.x = (this.atlas_left_top[tex_index].x+this.atlas_right_bottom[tex_index].x)*0.5f;

	            this.UVs[startIndex + 2].y = this.atlas_left_top[tex_index].y;
	            this.UVs[startIndex + 3].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex + 1].y =this.atlas_left_top[tex_index].y;
	            // Increment global index
	            quadIndex++;
	            // This moves to the middle slice's slot, directly after the left cap.
	            startIndex = quadIndex*4;

	            // Position ground vertices
	            this.vertices[startIndex].x = position.x;
	            this.vertices[startIndex + 1].x = position.x ;
	            this.vertices[startIndex + 2].x = position.x+middle;
	            this.vertices[startIndex + 3].x = position.x+middle;

	            this.vertices[startIndex].y = -position.y - h;
	            this.vertices[startIndex + 1].y = -position.y + h;
	            this.vertices[startIndex + 2].y = -position.y + h;
	            this.vertices[startIndex + 3].y = -position.y - h;

	            // Position ground vertices in the correct depth
				{ref Vector3 a = ref this.vertices[startIndex];
				ref Vector3 a1 = ref this.vertices[startIndex + 1];
				ref Vector3 a2 = ref this.vertices[startIndex + 2];
				ref Vector3 a3 = ref this.vertices[startIndex + 3];
                a.z = a1.z = a2.z = a3.z = this.z_offset;}


	            // Color vertices
                ref Color coa  = ref this.colors[startIndex];
                ref Color coa1 = ref this.colors[startIndex + 1];
                ref Color coa2 = ref this.colors[startIndex + 2];
                ref Color coa3 = ref this.colors[startIndex + 3];
                coa = coa1 = coa2 = coa3 = c;
                ref Vector2 ua3 = ref this.UVs[startIndex + 3];
                ref Vector2 ua2 = ref this.UVs[startIndex + 2];
                ref Vector2 ua1 = ref this.UVs[startIndex + 1];
                ref Vector2 ua0 = ref this.UVs[startIndex];
                // The middle slice samples only the midpoint column, so its width can change
                // freely without stretching the caps.
                ua3.x = ua2.x = ua1.x = ua0.x= (this.atlas_left_top[tex_index].x + this.atlas_right_bottom[tex_index].x) * 0.5f;
	            this.UVs[startIndex + 2].y = this.atlas_left_top[tex_index].y;
	            this.UVs[startIndex + 3].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex + 1].y =this.atlas_left_top[tex_index].y;
	            // Increment global index
	            quadIndex++;
	            startIndex = quadIndex*4;
	            // Position ground vertices
	            this.vertices[startIndex].x = position.x+middle;
	            this.vertices[startIndex + 1].x = position.x+middle;
	            this.vertices[startIndex + 2].x = position.x+middle+w;
	            this.vertices[startIndex + 3].x = position.x+middle+w;

	            this.vertices[startIndex].y = -position.y - h;
	            this.vertices[startIndex + 1].y = -position.y + h;
	            this.vertices[startIndex + 2].y = -position.y + h;
	            this.vertices[startIndex + 3].y = -position.y - h;

	            // Position ground vertices in the correct depth
				{ref Vector3 b = ref this.vertices[startIndex];
				ref Vector3 b1 = ref this.vertices[startIndex + 1];
				ref Vector3 b2 = ref this.vertices[startIndex + 2];
				ref Vector3 b3 = ref this.vertices[startIndex + 3];
                b.z = b1.z = b2.z = b3.z = this.z_offset;}


	            // Color vertices
                ref Color cob  = ref this.colors[startIndex];
                ref Color cob1 = ref this.colors[startIndex + 1];
                ref Color cob2 = ref this.colors[startIndex + 2];
                ref Color cob3 = ref this.colors[startIndex + 3];
                cob = cob1 = cob2 = cob3 = c;
                ref Vector2 ub0 = ref this.UVs[startIndex];
                ref Vector2 ub1 = ref this.UVs[startIndex + 1];
                // The right cap takes the right half of the cell, from the midpoint to
                // atlas_right_bottom.x.
                ub0.x = ub1.x = (this.atlas_left_top[tex_index].x + this.atlas_right_bottom[tex_index].x) * 0.5f;
	            this.UVs[startIndex + 2].x = this.atlas_right_bottom[tex_index].x;
	            this.UVs[startIndex + 3].x = this.atlas_right_bottom[tex_index].x;
	            this.UVs[startIndex + 2].y = this.atlas_left_top[tex_index].y;
	            this.UVs[startIndex + 3].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex].y = this.atlas_right_bottom[tex_index].y;
	            this.UVs[startIndex + 1].y =this.atlas_left_top[tex_index].y;
	            // Increment global index
	            quadIndex++;
	        }
	    }
	}
}
