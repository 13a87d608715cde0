/*
 * Appends a frame to shared quad buffers. DrawFrameCenter writes eight quads into vertices, UVs
 * and colors, starting at quadIndex: four corners and four edges around an open middle. It then
 * advances quadIndex by eight. Each quad takes four consecutive vertex slots. Corner quads sample
 * a quarter of an atlas rectangle, while edge quads pin one texture coordinate to the rectangle's
 * midpoint, so edges stretch a single row or column of texels. Nothing here resets quadIndex.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// UV-space corners of each atlas rectangle, indexed by tex_index; the midpoint of the two
		/// corners splits the rectangle into the quarters the corners sample.
		/// </summary>
		public Vector2[] atlas_left_top;
		public Vector2[] atlas_right_bottom;
		
		/// <summary>
		/// Four entries per quad, starting at quadIndex*4; within each quad, slot 0 is bottom-left,
		/// 1 top-left, 2 top-right and 3 bottom-right in the flipped y-up space.
		/// </summary>
		public Vector3[] vertices;
		public Vector2[] UVs;
		public Color[] colors;
		/// <summary>
		/// Quad capacity; a frame is written only if quadIndex + 8 &lt;= numTotalQuads.
		/// </summary>
		public int numTotalQuads;
		/// <summary>
		/// Next free quad; each drawn frame advances it by eight.
		/// </summary>
		public int quadIndex;

		/// <summary>
		/// Written as the z of every vertex of the frame.
		/// </summary>
		public float z_offset;
		
		/// <summary>
		/// position is the frame's centre in y-down coordinates, middle_w and middle_h size the
		/// open middle, and w and h set the border thickness. The outer size is (middle_w + 2w) by
		/// (middle_h + 2h), so a 100x40 middle with w=h=8 gives 116x56.
		/// </summary>
		public void DrawFrameCenter (Vector2 position, float w, float h, float middle_w, float middle_h, 
		                                    Color c, int tex_index)
		{
			// Moves position to the top-left of the middle area so the middle ends up centred on
			// the given point.
			position.x -= middle_w*0.5f;
			position.y -= middle_h*0.5f;
			
			// When fewer than eight quads remain free, the whole frame is skipped rather
			// than partly written.
			if(quadIndex <= numTotalQuads - 8)
			{
				// With numTotalQuads 100, quadIndex 92 passes and fills quads 92 to 99, while 93
				// would skip the frame.
				int i = quadIndex*4;
				
				vertices[i].x = position.x - w;
				vertices[i+1].x = position.x - w;
				vertices[i+2].x = position.x;
				vertices[i+3].x = position.x;
				
				// Y is negated, turning y-down input into y-up vertex space; the top row rises h
				// above the middle's top edge.
				vertices[i].y = -position.y;
				vertices[i+1].y = -position.y+h;
				vertices[i+2].y = -position.y+h;
				vertices[i+3].y = -position.y;
				
				vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;
				
				colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;
				
				// Top-left corner uses the left half of the u range and the top half of v:
				// left_top (0.5,0.25) and right_bottom (0.75,0.5) give u 0.5 to 0.625 and v 0.25
				// to 0.375.
				UVs[i+0].x = UVs[i+1].x = atlas_left_top[tex_index].x;
				UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				
				UVs[i+0].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;
				
				quadIndex+=1;
				i = quadIndex*4;
				
				vertices[i].x = position.x;
				vertices[i+1].x = position.x;
				vertices[i+2].x = position.x+middle_w;
				vertices[i+3].x = position.x+middle_w;
				
				vertices[i].y = -position.y;
				vertices[i+1].y = -position.y+h;
				vertices[i+2].y = -position.y+h;
				vertices[i+3].y = -position.y;
				
				vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;
				colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;
				
				// All four u values sit at the midpoint, so the top edge stretches one texel
				// column across middle_w.
				UVs[i+3].x = UVs[i+2].x = UVs[i+1].x = UVs[i+0].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[i+0].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;
				
				quadIndex+=1;
				i = quadIndex*4;
				
				vertices[i].x = position.x + middle_w;
				vertices[i+1].x = position.x + middle_w;
				vertices[i+2].x = position.x + middle_w + w;
				vertices[i+3].x = position.x + middle_w + w;
				
				vertices[i].y = -position.y;
				vertices[i+1].y = -position.y+h;
				vertices[i+2].y = -position.y+h;
				vertices[i+3].y = -position.y;
				
				vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;
				
				colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;
				
				// Top-right corner takes the right half of the u range, from the midpoint to
				// atlas_right_bottom.x.
				UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
				UVs[i+0].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				
				UVs[i+0].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;
				
				quadIndex+=1;
				i = quadIndex*4;
				
				vertices[i].x = position.x - w;
				vertices[i+1].x = position.x - w;
				vertices[i+2].x = position.x;
				vertices[i+3].x = position.x;
				
				// Middle row spans middle_h downward from -position.y, the middle's top edge.
				vertices[i].y = -position.y - middle_h;
				vertices[i+1].y = -position.y;
				vertices[i+2].y = -position.y;
				vertices[i+3].y = -position.y - middle_h;
				
				vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;
				
				colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;
				
				UVs[i+0].x = UVs[i+1].x = atlas_left_top[tex_index].x;
				UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				
				// Side edges pin v at the midpoint on all four vertices, stretching one texel row
				// down middle_h.
				UVs[i+0].y = UVs[i+3].y = UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				quadIndex+=1;
				i = quadIndex*4;
				
				vertices[i].x = position.x + middle_w;
				vertices[i+1].x = position.x + middle_w;
				vertices[i+2].x = position.x + middle_w + w;
				vertices[i+3].x = position.x + middle_w + w;
				
				vertices[i].y = -position.y - middle_h;
				vertices[i+1].y = -position.y;
				vertices[i+2].y = -position.y;
				vertices[i+3].y = -position.y - middle_h;
				
				vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;
				
				colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;
				
				UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
				UVs[i+0].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[i+0].y = UVs[i+3].y = UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				
				quadIndex+=1;
				i = quadIndex*4;
				
				vertices[i].x = position.x - w;
				vertices[i+1].x = position.x - w;
				vertices[i+2].x = position.x;
				vertices[i+3].x = position.x;
				
				// Bottom row hangs h below the middle area.
				vertices[i].y = -position.y - middle_h - h;
				vertices[i+1].y = -position.y - middle_h;
				vertices[i+2].y = -position.y - middle_h;
				vertices[i+3].y = -position.y - middle_h - h;
				
				vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;
				
				colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;
				
				UVs[i+0].x = UVs[i+1].x = atlas_left_top[tex_index].x;
				UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				
				UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				// Bottom quads take v from the midpoint to atlas_right_bottom.y, mirroring the top
				// row.
				UVs[i+0].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;
				quadIndex+=1;
				i = quadIndex*4;
				
				vertices[i].x = position.x;
				vertices[i+1].x = position.x;
				vertices[i+2].x = position.x + middle_w;
				vertices[i+3].x = position.x + middle_w;
				
				vertices[i].y = -position.y - middle_h- h;
				vertices[i+1].y = -position.y - middle_h;
				vertices[i+2].y = -position.y - middle_h;
				vertices[i+3].y = -position.y - middle_h- h;
				
				vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;
				
				colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;
				
				// Bottom edge pins u at the midpoint like the top edge.
				UVs[i+3].x = UVs[i+2].x = UVs[i+1].x = UVs[i+0].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[i+0].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;
				quadIndex+=1;
				i = quadIndex*4;
				
				vertices[i].x = position.x + middle_w;
				vertices[i+1].x = position.x + middle_w;
				vertices[i+2].x = position.x + middle_w + w;
				vertices[i+3].x = position.x + middle_w + w;
				
				vertices[i].y = -position.y - middle_h- h;
				vertices[i+1].y = -position.y - middle_h;
				vertices[i+2].y = -position.y - middle_h;
				vertices[i+3].y = -position.y - middle_h- h;
				
				vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;
				
				colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;
				
				UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
				UVs[i+0].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[i+0].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;
				// quadIndex now stands eight past its starting value, ready for the next draw.
				quadIndex+=1;
			}
		}
	}
}
