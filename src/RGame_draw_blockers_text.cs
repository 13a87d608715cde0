/*
 * Builds each frame's quad mesh for arena borders, blockers, items and bitmap text by writing four
 * vertices, colors and UVs per quad into buffers taken from a render layer. StartDrawing binds a
 * layer's vertex, UV and color arrays and resets quadIndex. Every draw call then appends at
 * quadIndex*4 and drops the quad silently once numTotalQuads is reached, and EndDrawing hands the
 * count back. Sprites are looked up by atlas index in UV and half-size tables that InitAtlasUVs
 * fills and SetAtlas selects, while glyphs use their own tables built from the first atlas entry.
 * DrawBorders2 sets the fill color and corner offsets that DrawBlockers reads later, so it has to
 * run first in a frame.
 */
using UnityEngine;
using System;
namespace Ralvelia {
public partial class RGame
{
	private void DrawBorders2()
	{
		// Fill color for the arena frame and, in the second pass of DrawBlockers, for blocker
		// bodies; level_glow 0 gives C_ui_bg0 and 1 gives C_ui_bg1.
		C_level_borders2 = Color.Lerp(C_ui_bg0,C_ui_bg1,level_glow);
		Color c = C_level_borders2;
		
		
		// Each edge gets one oversized box just outside the arena, 1000.5 minus EDGE_2 thick and
		// 2000 longer than the arena side, so neighbouring boxes overlap at the corners.
		DrawBox (c,arena_left - BORDERS_THICK,ARENA_CENTER.y,1000.5f - EDGE_2,arena_height + 2000f);
		DrawBox (c,arena_right + BORDERS_THICK,ARENA_CENTER.y,1000.5f - EDGE_2,arena_height + 2000f);
		
		DrawBox (c,ARENA_CENTER.x,arena_top - BORDERS_THICK,arena_width + EDGE_2,1000.5f - EDGE_2);
		DrawBox (c,ARENA_CENTER.x,arena_bottom + BORDERS_THICK, arena_width + EDGE_2,1000.5f - EDGE_2);
		
		// edge_offset and edge_scale are fields read both by the corner sprites below and by
		// CORNER blockers in DrawBlockers, so retuning these pairs changes both. Any radius other
		// than 50 or 100 takes the last pair.
		if(arena_corner == 50) 
		{
			edge_offset = 2.5f;
			edge_scale = 0.55f;
		} 
		else if(arena_corner == 100) 
		{
			edge_offset = 1.2f;
			edge_scale = 0.58f;
		} 
		else 
		{
			edge_offset = 0.8f;
			edge_scale = 0.64f;
		}
		// Each corner centre moves half a radius inward from the arena edge, then back out by
		// EDGE*edge_offset*radius; for radius 50 the left X is arena_left + 25 - 125*EDGE. The
		// rotations run top-left, top-right, bottom-right, bottom-left.
		DrawCorner (c,arena_left  + 0.5f*arena_corner - EDGE*edge_offset*arena_corner, arena_top  + 0.5f*arena_corner - EDGE*edge_offset*arena_corner,arena_corner + EDGE_2*edge_scale,DEGREES_180);
		DrawCorner (c,arena_right - 0.5f*arena_corner + EDGE*edge_offset*arena_corner, arena_top  + 0.5f*arena_corner - EDGE*edge_offset*arena_corner,arena_corner + EDGE_2*edge_scale,DEGREES_270);
		DrawCorner (c,arena_right - 0.5f*arena_corner + EDGE*edge_offset*arena_corner, arena_bottom - 0.5f*arena_corner + EDGE*edge_offset*arena_corner,arena_corner + EDGE_2*edge_scale,0f);
		DrawCorner (c,arena_left  + 0.5f*arena_corner - EDGE*edge_offset*arena_corner, arena_bottom - 0.5f*arena_corner + EDGE*edge_offset*arena_corner,arena_corner + EDGE_2*edge_scale,DEGREES_90 );
	}
	
	private void DrawBreakableBlockers()
	{
		Color C1 = C_ui_bg2;
		float scale = 3.8f;
		for(int i=0;i<BlockerManager.MAX_BLOCKERS;++i)
		{
			if(blocker_manager.blocker[i].alive)
			{
				// Only BREAKABLE blockers draw here; laser types go through DrawLaserBlockers, and
				// the other solid types through DrawBlockers.
				if(blocker_manager.blocker[i].type != BlockerType.BREAKABLE)
				{
					continue;
				}
				// Culling pads size by 50. Flash only decays while a blocker passes this check, so
				// an off-screen blocker keeps its flash until it comes into view.
				if(OnScreen(blocker_manager.blocker[i].position,blocker_manager.blocker[i].size + 50))
				{
					// A hit flash pulls the ring toward C_ui_fg3 and enlarges it: flash 1 gives
					// scale 4.1. It drains at 5 per unit of FRAMETIME_ACTUAL, so flash 1 is gone
					// after 0.2 of that time. It can end slightly below zero, which the else
					// branch treats as no flash.
					if(blocker_manager.blocker[i].flash > 0)
					{
						C1 = Color.Lerp(C_ui_bg2,C_ui_fg3,blocker_manager.blocker[i].flash);
						scale = 3.8f + blocker_manager.blocker[i].flash*0.3f;
						blocker_manager.blocker[i].flash -= FRAMETIME_ACTUAL*5.0f;
					}
					else
					{
						C1 = C_ui_bg2;
						scale = 3.8f;
					}
					DrawSprite(blocker_manager.blocker[i].position,blocker_manager.blocker[i].scale*scale,C1,(int)AtlasIndex.UI_RING_GRADIENT3);
				}
			}
		}
	}
	
	private void DrawLaserBlockers()
	{
		Vector2 v = Vector2.zero;
		Vector2 v2;
		Vector2 v3;
		Color c1;
		Color c2;
		int sprite_index2;
		Blocker b;
		
		// Circular lasers are culled with a 50-unit margin, while box lasers further down are
		// drawn without any culling.
		for(int i=0;i<BlockerManager.MAX_BLOCKERS;++i)
		{
			if(blocker_manager.blocker[i].alive)
			{
				b = blocker_manager.blocker[i];
				switch(b.type)
				{
					case BlockerType.LASER_CIRCLE:
						if(OnScreen(b.position,b.size + 50))
						{
							// Rotation advances by the frame time and wraps at DEGREES_360 so the
							// angle stays bounded.
							b.sprite_rotation = (b.sprite_rotation + FRAMETIME_ACTUAL)%DEGREES_360;
							// Both ring colors are re-randomised every frame, so the rings flicker
							// between C_ui_fg2 and C_ff2.
							c1 = Color.Lerp(C_ui_fg2,C_ff2,UnityEngine.Random.Range(0,1.0f));
							c2 = Color.Lerp(C_ui_fg2,C_ff2,UnityEngine.Random.Range(0,1.0f));
							// While dying, lerp = max(0, 2t-1): just under t = 1 the rings are
							// almost white, at 0.75 they are half white, and from 0.5 down they
							// are back to base color while alpha 0.8*t keeps falling.
							if(blocker_manager.blocker[i].death_timer < 1)
							{
								float lerp = Mathf.Max(0,2*blocker_manager.blocker[i].death_timer - 1);
								c1 = Color.Lerp(c1,C_white,lerp);
								c2 = Color.Lerp(c2,C_white,lerp);
							}
							// Alpha is set after the white mix because Color.Lerp blends alpha too
							// and would otherwise override it.
							c1.a = 0.8f*blocker_manager.blocker[i].death_timer;
							c2.a = c1.a;
							// Two thin rings 8 units inside and outside the radius, each 6 to 8
							// thick at random, enclose a wide 42 to 46 glow band drawn at the
							// radius itself.
							DrawArc360Inverted2(b.position,b.size - 8,UnityEngine.Random.Range(6f,8f),c1,(int)AtlasIndex.GLOW_BAR1);
							DrawArc360Inverted2(b.position,b.size + 8,UnityEngine.Random.Range(6f,8f),c2,(int)AtlasIndex.GLOW_BAR1);
							
							c1 = Color.Lerp(C_ui_bg3,C_ui_fg2,UnityEngine.Random.Range(0,1.0f));
							c1.a = 0.70f*blocker_manager.blocker[i].death_timer;
							DrawArc360Inverted2(b.position,b.size,UnityEngine.Random.Range(42f,46f),c1,(int)AtlasIndex.GLOW_BAR2);
						}
						break;
					case BlockerType.LASER_BOX:
						// Horizontal lasers stretch the glows mostly along X (0.8 against 0.1) and
						// use UI_BOXGRADIENT3; vertical ones swap the axes and use
						// UI_BOXGRADIENT2.
						if(blocker_manager.blocker[i].horizontal)
						{
							sprite_index2 = (int)AtlasIndex.UI_BOXGRADIENT3;
							v2 = Vector2.up*0.1f + Vector2.right*0.8f;
							v3 = Vector2.up*0.5f + Vector2.right*1;
						}
						else
						{
							sprite_index2 = (int)AtlasIndex.UI_BOXGRADIENT2;
							v2 = Vector2.up*0.8f + Vector2.right*0.1f;
							v3 = Vector2.up*1 + Vector2.right*0.5f;
						}
						// v is a 7 to 8 unit offset across the beam, up for horizontal and right
						// for vertical, so each pair of sprites straddles the centre line.
						v = UnityEngine.Random.Range(7f,8f)*(blocker_manager.blocker[i].horizontal ? Vector2.up : Vector2.right);
						c1 = Color.Lerp(C_ui_fg1,C_ui_fg3,UnityEngine.Random.Range(0,1.0f));
						c2 = Color.Lerp(C_ui_fg2,C_ui_fg3,UnityEngine.Random.Range(0,1.0f));
						c1.a = c2.a = 0.8f*blocker_manager.blocker[i].death_timer;
						// Two DOT_GLOW2 halos at plus and minus v and a wider DOT_GLOW1 core share
						// alpha 0.8*death_timer.
						DrawSprite(blocker_manager.blocker[i].position + v,blocker_manager.blocker[i].scale + v2,c2,(int)AtlasIndex.DOT_GLOW2);
						DrawSprite(blocker_manager.blocker[i].position - v,blocker_manager.blocker[i].scale + v2,c2,(int)AtlasIndex.DOT_GLOW2);
						DrawSprite(blocker_manager.blocker[i].position,blocker_manager.blocker[i].scale + v3,c1,(int)AtlasIndex.DOT_GLOW1);
						
						// The edge strips reuse the same death fade toward white as the circular
						// laser.
						c1 = Color.Lerp(C_ui_fg2,C_ff2,UnityEngine.Random.Range(0,1.0f));
						c2 = Color.Lerp(C_ui_fg2,C_ff2,UnityEngine.Random.Range(0,1.0f));
						if(blocker_manager.blocker[i].death_timer < 1) 
						{
							float lerp = Mathf.Max(0,2*blocker_manager.blocker[i].death_timer - 1);
							c1 = Color.Lerp(c1,C_white,lerp);
							c2 = Color.Lerp(c2,C_white,lerp);
						}
						c1.a = 0.8f*blocker_manager.blocker[i].death_timer;
						c2.a = c1.a;
						DrawSprite(blocker_manager.blocker[i].position + v,blocker_manager.blocker[i].scale,c1,sprite_index2);
						DrawSprite(blocker_manager.blocker[i].position - v,blocker_manager.blocker[i].scale,c2,sprite_index2);
						break;
					default:
						break;
				}
			}
		}
	}

	private void DrawBlockers()
	{
		// Two passes over the pool: outlines in C_level_borders first, then bodies in
		// C_level_borders2. As a result, every outline quad comes before every fill quad in the
		// buffer.
		Color C = C_level_borders;
		Blocker b;

		for(int i=0;i<BlockerManager.MAX_BLOCKERS;++i)
		{
			if(blocker_manager.blocker[i].alive)
			{
				b = blocker_manager.blocker[i];
				switch(b.type)
				{	
					case BlockerType.CIRCLE:
						// Circles and corners are culled by their size, but boxes are not.
						if(OnScreen(b.position,b.size))
						{
							DrawArc360Inverted(b.position,b.size,EDGE_THICK,C,EDGE_TEX);
						}
						break;
					case BlockerType.BOX:
					case BlockerType.FAKE_BOX:
						// Only the two long sides are outlined. Horizontal boxes get bottom and
						// top edges box.y from the centre, and vertical ones get right and left
						// edges box.x away.
						if(b.horizontal)
						{
							DrawEdgeBottom(b.position - Vector2.up*b.box.y,C,b.box.x,EDGE_THICK);
							DrawEdgeTop(b.position    + Vector2.up*b.box.y,C,b.box.x,EDGE_THICK);
						}
						else
						{
							DrawEdgeRight(b.position  - Vector2.right*b.box.x,C,EDGE_THICK,b.box.y);
							DrawEdgeLeft(b.position + Vector2.right*b.box.x,C,EDGE_THICK,b.box.y);
						}
						break;
					case BlockerType.CORNER:
						if(OnScreen(b.position,b.size))
						{
							DrawArc90(b.position,b.size,b.edge_rotation,EDGE_THICK,C,EDGE_TEX);
						}
						break;
					default:
						break;
				}
			}
		}

		// This color was set by DrawBorders2 earlier in the frame, and this pass performs no
		// OnScreen check.
		C = C_level_borders2;
		
		for(int i=0;i<BlockerManager.MAX_BLOCKERS;++i)
		{
			if(blocker_manager.blocker[i].alive)
			{
				b = blocker_manager.blocker[i];

				switch(b.type)
				{
					case BlockerType.CIRCLE:
						DrawSprite(b.position,b.scale - Vector2.one*EDGE,C,(int)AtlasIndex.UI_CIRCLE512);
						break;
					case BlockerType.BOX:
					case BlockerType.FAKE_BOX:
						// Box fills are trimmed by 4*EDGE across the short axis only, leaving the
						// length unchanged.
						if(b.horizontal)
						{
							DrawSprite(b.position,b.scale - Vector2.up*EDGE*4f,C,(int)AtlasIndex.UI_BOX128);
						}
						else
						{
							DrawSprite(b.position,b.scale - Vector2.right*EDGE*4f,C,(int)AtlasIndex.UI_BOX128);
						}
						break;
					case BlockerType.CORNER:
						// Corner fills shift along sprite_offset scaled by 1 + 2*EDGE*edge_offset
						// and grow by EDGE*edge_scale. They use the pair DrawBorders2 chose from
						// arena_corner, so that radius reshapes these too.
						DrawSpriteRotated(b.position + b.sprite_offset*(1 + EDGE*2*edge_offset), b.scale + Vector2.one*(EDGE*edge_scale), b.sprite_rotation,C,(int)AtlasIndex.UI_CORNER512);
						break;
					default:
						break;
				}
			}
		}
	}
	
	private void DrawCorner(Color c,float x,float y,float s,float rotation)
	{
		// s is the corner size in world units; dividing by 512 turns it into a multiplier for
		// UI_CORNER512, so s 512 gives scale 1.
		DrawSpriteRotated(Vector2.right*x + Vector2.up*y,Vector2.one*(s/512f),rotation,c,(int)AtlasIndex.UI_CORNER512);
	}
	private void DrawBox(Color c, float x,float y,float w,float h)
	{
		// Width and height are divided by 128 (0.0078125) to scale UI_BOX128; w 256 gives an X
		// scale of 2.
		DrawSprite(Vector2.right*x + Vector2.up*y,Vector2.right*(w*0.0078125f) + Vector2.up*(h*0.0078125f),c,(int)AtlasIndex.UI_BOX128);
	}
	
	public void DrawBoxSize(Color c,Vector2 v1,float sx,float sy,float alpha_mod,float alpha)
	{
		// Sizes here are divided by 64 (0.015625), so sx 128 gives scale 2, and c.a is overwritten
		// with the product of both alpha arguments.
		Vector2 scale = Vector2.right*sx + Vector2.up*sy;
		c.a = alpha*alpha_mod;
		DrawSprite(v1,scale*0.015625f,c,(int)AtlasIndex.UI_BOX128);
	}
	
	private void DrawItems()
	{
		Color c;
		Item item;
		int i;
		int amount;
		Color c2;
		// The first pass draws every item's glow layer (texture_index2 at scale2, flickering
		// between color4 and color3), so all glows come before any item body in the buffer.
		for(i=0;i<ItemManager.MAX_ITEMS;++i)
		{
			if(item_manager.item[i].alive)
			{
				item = item_manager.item[i];
				c = Color.Lerp(item.color4,item.color3,UnityEngine.Random.Range(0,1.0f));
				c.a = item.alpha;
				DrawSpriteRotated(item.position,item.scale2,item.rotation,c,item.texture_index2);
				
				switch(item.type)
				{
					case ItemType.GOLD_SMALL:
					case ItemType.GOLD_MED:
					case ItemType.GOLD_LARGE:
						// Gold adds a quarter-alpha FX_BEAM1 spun by item.timer, and ammo keys add
						// a half-alpha FLARE2 at four times scale2. Both reuse c, so the glow's
						// flicker color carries over.
						c.a = item.alpha*0.25f;
						DrawSpriteRotated(item.position,item.scale2,item.timer,c,(int)AtlasIndex.FX_BEAM1);
						break;
					case ItemType.AMMO_KEY:
						c.a = item.alpha*0.5f;
						DrawSprite(item.position,item.scale2*4,c,(int)AtlasIndex.FLARE2);
						break;
					default:
						break;
				}
			}
		}

		// The second pass draws bodies with alpha clamped to 1, while the glow pass uses
		// item.alpha unclamped.
		for(i=0;i<ItemManager.MAX_ITEMS;++i)
		{
			if(item_manager.item[i].alive)
			{
				item = item_manager.item[i];
				c = Color.Lerp(item.color,item.color2,UnityEngine.Random.Range(0,1.0f));
				c.a = Mathf.Min(1,item.alpha);
				
				switch(item.type)
				{
					case ItemType.UPGRADE_STATION:
						// Remaining points are recomputed every frame for each station; at zero or
						// below, neither the glow dot nor the count is drawn.
						amount = CalculatePointsRemaining();
						if(amount > 0)
						{
							c2 = Color.Lerp(item.color3,item.color4,UnityEngine.Random.Range(0,1.0f));
							c2.a = item.alpha;
							DrawSprite(item.position,Vector2.one*0.7f,c2,(int)AtlasIndex.DOT_GLOW1);
							// The count, for example "(3)", is centred 24 units above the item at
							// size TRAIL_OFFSET and is emitted before the body sprite.
							DrawStringAlignCenter("(" + amount.ToString() + ")",item.position + Vector2.up*24f,TRAIL_OFFSET,c2);
						}
						break;
					default:
						break;
				}
				
				DrawSpriteRotated(item.position,item.scale,item.rotation,c,item.texture_index);
			}
		}
	}
	
	
	

	public void InitAtlasUVs()
	{
		InitAtlas();
		// Pixel rectangles become normalised UVs. U is left over width, and V is flipped as 1 -
		// top over height, because atlas rows count down from the top while texture V counts up.
		atlas_left_top_b = new Vector2[atlas_coordinates.Length];
		atlas_right_bottom_b = new Vector2[atlas_coordinates.Length];
		atlas_sprite_size_b = new Vector2[atlas_coordinates.Length];
		for(int i=0;i<atlas_coordinates.Length;++i)
		{
			atlas_left_top_b[i].x = atlas_coordinates[i].left/atlas_width;
			atlas_left_top_b[i].y = 1.0f - atlas_coordinates[i].top/atlas_height;
			atlas_right_bottom_b[i].x = (atlas_coordinates[i].width+atlas_coordinates[i].left)/atlas_width;
			atlas_right_bottom_b[i].y = 1.0f - (atlas_coordinates[i].height+atlas_coordinates[i].top)/atlas_height;
			// Sizes are stored as half extents so DrawSpriteRotated can offset each corner
			// straight from the centre.
			atlas_sprite_size_b[i].x = atlas_coordinates[i].width*0.5f;
			atlas_sprite_size_b[i].y = atlas_coordinates[i].height*0.5f;
		}
		// The second table set is built the same way from its own coordinates and atlas size; both
		// sets stay in memory and SetAtlas switches between them.
		InitAtlasN();
		atlas_left_top_n = new Vector2[atlas_coordinates_n.Length];
		atlas_right_bottom_n = new Vector2[atlas_coordinates_n.Length];
		atlas_sprite_size_n = new Vector2[atlas_coordinates_n.Length];
		for(int i=0;i<atlas_coordinates_n.Length;++i)
		{
			atlas_left_top_n[i].x = atlas_coordinates_n[i].left/atlas_width_n;
			atlas_left_top_n[i].y = 1.0f - atlas_coordinates_n[i].top/atlas_height_n;
			atlas_right_bottom_n[i].x = (atlas_coordinates_n[i].width+atlas_coordinates_n[i].left)/atlas_width_n;
			atlas_right_bottom_n[i].y = 1.0f - (atlas_coordinates_n[i].height+atlas_coordinates_n[i].top)/atlas_height_n;
			atlas_sprite_size_n[i].x = atlas_coordinates_n[i].width*0.5f;
			atlas_sprite_size_n[i].y = atlas_coordinates_n[i].height*0.5f;
		}

		// Text tables come last because InitTextUVs reads atlas_coordinates[0] and char_infos,
		// which InitAtlas and InitCharInfo fill.
		InitCharInfo();
		InitTextUVs();
	}

	public void SetAtlas(bool normal)
	{
		// Only array references are swapped, with no copying, and InitAtlasUVs must run first to
		// build both sets. Glyph UVs are unaffected, since they are built from the first set's
		// dimensions.
		if(normal)
		{
			atlas_left_top = atlas_left_top_n;
			atlas_right_bottom = atlas_right_bottom_n;
			atlas_sprite_size = atlas_sprite_size_n;
		}
		else
		{
			atlas_left_top = atlas_left_top_b;
			atlas_right_bottom = atlas_right_bottom_b;
			atlas_sprite_size = atlas_sprite_size_b;
		}
	}

	public void InitTextUVs()
	{
		// Every table is indexed by character code, from 0 to NUM_TEXT_CHARS - 1.
		text_left_top = new Vector2[NUM_TEXT_CHARS];
		text_right_bottom = new Vector2[NUM_TEXT_CHARS];
		text_width_height = new Vector2[NUM_TEXT_CHARS];
		text_offset = new Vector2[NUM_TEXT_CHARS];
		text_advance = new float[NUM_TEXT_CHARS];

		// Glyph rectangles in char_infos are relative to atlas entry 0, so its top-left corner is
		// added before normalising.
		int left = atlas_coordinates[0].left;
		int top = atlas_coordinates[0].top;
		char c = ' ';
		for(int i=0;i<NUM_TEXT_CHARS;++i)
		{
			text_left_top[i].x = (left + char_infos[i].x)/atlas_width;
			text_left_top[i].y = 1.0f - (top + char_infos[i].y)/atlas_height;
			text_right_bottom[i].x = (left + char_infos[i].x + char_infos[i].width)/atlas_width;
			text_right_bottom[i].y = 1.0f - (top + char_infos[i].y + char_infos[i].height)/atlas_height;
			// Metrics are divided by char_base so that one unit equals the font's base size; the
			// draw methods then multiply by scale.
			text_width_height[i].x = char_infos[i].width/char_base;
			text_width_height[i].y = char_infos[i].height/char_base;
			text_offset[i].x = char_infos[i].xoffset/char_base;
			text_offset[i].y = char_infos[i].yoffset/char_base;
			text_advance[i] = char_infos[i].xadvance/char_base;
			c = (char)i;
			// Descending letters and brackets get 0.225 more Y offset, which places them lower
			// because Y is negated at draw time. The letter 'j' also gets 0.08 more advance.
			if(c == 'g' || c == 'j' || c == 'p' || c == 'q' || c == 'y' || c == '[' || c == ']' || c == '(' || c == ')')
			{
				text_offset[i].y += 0.225f;
			}
			if(c == 'j')
			{
				text_advance[i] += 0.08f;
			}
		}
	}
	
	public void FadeQuads(float fade)
	{
		// Scales RGB of every quad written so far (alpha untouched) and adds 150*(1-fade) to Z:
		// fade 0.5 halves the colors and adds 75, while fade 1 changes nothing. Quads added after
		// the call are not affected.
		start_index = quadIndex*4;
		for(int i=0;i<start_index;++i)
		{
			colors[i].r *= fade;
			colors[i].g *= fade;
			colors[i].b *= fade;
			vertices[i].z += 150 * (1-fade);
		}
	}

	public void StartDrawing(UnityRenderLayer url)
	{
		// Takes references to the layer's buffers, so the draw calls write straight into that
		// layer, with numTotalQuads capping how many quads fit.
		this.numTotalQuads = url.MXnumQuads;
		this.quadIndex = 0;
		this.vertices = url.MXvertices;
		this.UVs = url.MXUVs;
		this.colors = url.MXcolors;
	}
	
	public void EndDrawing(UnityRenderLayer url)
	{
		// Passes the number of quads written since StartDrawing to the layer.
		url.EndDrawing(quadIndex);
	}
	
	public void DrawStringAlignLeft(string s,Vector2 position,float scale,Color c) 
	{
		int char_code = 0;
		position.y -= STRING_OFFSET*scale;
		for(int i=0;i<s.Length;++i)
		{
			// Casting to byte keeps codes within 0 to 255, wrapping larger characters; the right
			// and centre variants index with the raw char instead.
			char_code = (byte)s[i];
			// Spaces only advance the pen and emit no quad.
			if(s[i] != ' ') 
			{
				// With the buffer full, the glyph is skipped but the pen still advances.
				if(quadIndex < numTotalQuads)
				{
					int start_index = quadIndex*4;
					
					// The left edge is pen X plus the glyph's X offset; width and height are both
					// 2*size*scale, with height laid out as plus and minus size*scale. Y is
					// negated because layout Y grows downward, giving corners bottom-left,
					// top-left, top-right, bottom-right in mesh space.
					vertices[start_index].x = position.x + text_offset[char_code].x*scale;
					vertices[start_index+1].x = position.x + text_offset[char_code].x*scale;
					vertices[start_index+2].x = position.x + text_offset[char_code].x*scale + text_width_height[char_code].x*scale*2;
					vertices[start_index+3].x = position.x + text_offset[char_code].x*scale + text_width_height[char_code].x*scale*2;
					vertices[start_index].y = -(position.y + text_offset[char_code].y*scale) - text_width_height[char_code].y*scale;
					vertices[start_index+1].y = -(position.y + text_offset[char_code].y*scale) + text_width_height[char_code].y*scale;
					vertices[start_index+2].y = -(position.y + text_offset[char_code].y*scale) + text_width_height[char_code].y*scale;
					vertices[start_index+3].y = -(position.y + text_offset[char_code].y*scale) - text_width_height[char_code].y*scale;
					
					vertices[start_index].z = vertices[start_index+1].z = vertices[start_index+2].z = vertices[start_index+3].z = z_offset;
					
					colors[start_index] = colors[start_index+1] = colors[start_index+2] = colors[start_index+3] = c;
					
					// UVs follow the same corner order: left U on 0 and 1, right U on 2 and 3, top
					// V on 1 and 2, bottom V on 0 and 3.
					UVs[start_index].x = text_left_top[char_code].x;
					UVs[start_index+1].x = text_left_top[char_code].x;
					UVs[start_index+2].x = text_right_bottom[char_code].x;
					UVs[start_index+3].x = text_right_bottom[char_code].x;
					
					UVs[start_index+2].y = text_left_top[char_code].y;
					UVs[start_index+3].y = text_right_bottom[char_code].y;
					UVs[start_index].y = text_right_bottom[char_code].y;
					UVs[start_index+1].y = text_left_top[char_code].y;
					quadIndex ++;
				}
			}
			// Advance is doubled like the widths, so one char_base of advance at scale 10 moves
			// the pen 20 units.
			position.x += text_advance[char_code]*scale*2;
		}
	}
	
	public void DrawStringAlignRight(string s,Vector2 position,float scale,Color c) 
	{
		int char_code = 0;
		position.y -= STRING_OFFSET*scale;
		// The first pass steps back by the full string width so the text ends at position.x; two
		// glyphs of advance 0.5 at scale 10 shift the start left by 20.
		for(int i=0;i<s.Length;++i)
		{
			char_code = s[i];
			position.x -= text_advance[char_code]*scale*2;
		}
		
		for(int i=0;i<s.Length;++i)
		{
			char_code = s[i];
			if(s[i] != ' ') 
			{
				if(quadIndex < numTotalQuads)
				{
					int start_index = quadIndex*4;
					
					vertices[start_index].x = position.x + text_offset[char_code].x*scale;
					vertices[start_index+1].x = position.x + text_offset[char_code].x*scale;
					vertices[start_index+2].x = position.x + text_offset[char_code].x*scale + text_width_height[char_code].x*scale*2;
					vertices[start_index+3].x = position.x + text_offset[char_code].x*scale + text_width_height[char_code].x*scale*2;
					vertices[start_index].y = -(position.y + text_offset[char_code].y*scale) - text_width_height[char_code].y*scale;
					vertices[start_index+1].y = -(position.y + text_offset[char_code].y*scale) + text_width_height[char_code].y*scale;
					vertices[start_index+2].y = -(position.y + text_offset[char_code].y*scale) + text_width_height[char_code].y*scale;
					vertices[start_index+3].y = -(position.y + text_offset[char_code].y*scale) - text_width_height[char_code].y*scale;
					
					vertices[start_index].z = vertices[start_index+1].z = vertices[start_index+2].z = vertices[start_index+3].z = z_offset;
					
					colors[start_index] = colors[start_index+1] = colors[start_index+2] = colors[start_index+3] = c;
					
					UVs[start_index].x = text_left_top[char_code].x;
					UVs[start_index+1].x = text_left_top[char_code].x;
					UVs[start_index+2].x = text_right_bottom[char_code].x;
					UVs[start_index+3].x = text_right_bottom[char_code].x;
					
					UVs[start_index+2].y = text_left_top[char_code].y;
					UVs[start_index+3].y = text_right_bottom[char_code].y;
					UVs[start_index].y = text_right_bottom[char_code].y;
					UVs[start_index+1].y = text_left_top[char_code].y;
					quadIndex ++;
				}
			}
			position.x += text_advance[char_code]*scale*2;
		}
	}
	
	public void DrawStringAlignCenter(string s,Vector2 position,float scale,Color c) 
	{
		int char_code = 0;
		position.y -= STRING_OFFSET*scale;
		// This pass steps back by only half the width (advance*scale, without the doubling); the
		// same two glyphs shift left by 10, centring the string on position.x.
		for(int i=0;i<s.Length;++i)
		{
			char_code = s[i];
			position.x -= text_advance[char_code]*scale;
		}
		
		for(int i=0;i<s.Length;++i)
		{
			char_code = s[i];
			if(s[i] != ' ') 
			{
				if(quadIndex < numTotalQuads)
				{
					int start_index = quadIndex*4;
					
					vertices[start_index].x = position.x + text_offset[char_code].x*scale;
					vertices[start_index+1].x = position.x + text_offset[char_code].x*scale;
					vertices[start_index+2].x = position.x + text_offset[char_code].x*scale + text_width_height[char_code].x*scale*2;
					vertices[start_index+3].x = position.x + text_offset[char_code].x*scale + text_width_height[char_code].x*scale*2;
					vertices[start_index].y = -(position.y + text_offset[char_code].y*scale) - text_width_height[char_code].y*scale;
					vertices[start_index+1].y = -(position.y + text_offset[char_code].y*scale) + text_width_height[char_code].y*scale;
					vertices[start_index+2].y = -(position.y + text_offset[char_code].y*scale) + text_width_height[char_code].y*scale;
					vertices[start_index+3].y = -(position.y + text_offset[char_code].y*scale) - text_width_height[char_code].y*scale;
					
					vertices[start_index].z = vertices[start_index+1].z = vertices[start_index+2].z = vertices[start_index+3].z = z_offset;
					
					colors[start_index] = colors[start_index+1] = colors[start_index+2] = colors[start_index+3] = c;
					
					UVs[start_index].x = text_left_top[char_code].x;
					UVs[start_index+1].x = text_left_top[char_code].x;
					UVs[start_index+2].x = text_right_bottom[char_code].x;
					UVs[start_index+3].x = text_right_bottom[char_code].x;
					
					UVs[start_index+2].y = text_left_top[char_code].y;
					UVs[start_index+3].y = text_right_bottom[char_code].y;
					UVs[start_index].y = text_right_bottom[char_code].y;
					UVs[start_index+1].y = text_left_top[char_code].y;
					quadIndex ++;
				}
			}
			position.x += text_advance[char_code]*scale*2;
		}
	}
	
	public void DrawSpriteRotated(Vector2 position,Vector2 scale,float rotation,Color c,int tex_index)
	{
		// scale multiplies the sprite's half extents in pixels, so scale 1 draws it at atlas size.
		// Rotation is in radians, as Mathf.Sin and Mathf.Cos expect.
		scale.x *= atlas_sprite_size[tex_index].x;
		scale.y *= atlas_sprite_size[tex_index].y;
		
		// A full buffer drops the quad silently, just as in the text methods.
		if(quadIndex < numTotalQuads)
		{
			float sin = Mathf.Sin(rotation);
			float cos = Mathf.Cos(rotation);
			int start_index = quadIndex*4;
			
			// Each corner is the rotated half-extent vector added to the centre, with Y negated as
			// in the text code; at rotation 0, corner 0 is (x - w, -y - h) and corner 2 is (x + w,
			// -y + h).
			vertices[start_index].x = position.x - cos*scale.x - sin*scale.y;
			vertices[start_index+1].x = position.x - cos*scale.x + sin*scale.y;
			vertices[start_index+2].x = position.x + cos*scale.x + sin*scale.y;
			vertices[start_index+3].x = position.x + cos*scale.x - sin*scale.y;
			vertices[start_index].y = -position.y - cos*scale.y + sin*scale.x;
			vertices[start_index+1].y = -position.y + cos*scale.y + sin*scale.x;
			vertices[start_index+2].y = -position.y + cos*scale.y - sin*scale.x;
			vertices[start_index+3].y = -position.y - cos*scale.y - sin*scale.x;
			
			vertices[start_index].z = vertices[start_index+1].z = vertices[start_index+2].z = vertices[start_index+3].z = z_offset;
			
			colors[start_index] = colors[start_index+1] = colors[start_index+2] = colors[start_index+3] = c;
			
			UVs[start_index].x = atlas_left_top[tex_index].x;
			UVs[start_index+1].x = atlas_left_top[tex_index].x;
			UVs[start_index+2].x = atlas_right_bottom[tex_index].x;
			UVs[start_index+3].x = atlas_right_bottom[tex_index].x;
			
			UVs[start_index+2].y = atlas_left_top[tex_index].y;
			UVs[start_index+3].y = atlas_right_bottom[tex_index].y;
			UVs[start_index].y = atlas_right_bottom[tex_index].y;
			UVs[start_index+1].y = atlas_left_top[tex_index].y;
			quadIndex ++;
		}
	}
	
	public void DrawSpriteRotatedOffset(Vector2 position,Vector2 scale,float rotation,Color c,int tex_index)
	{
		scale.x *= atlas_sprite_size[tex_index].x;
		// Height is doubled and the quad hangs from position rather than being centred: corners 1
		// and 2 lie on the pivot line, and corners 0 and 3 lie one doubled half-height away. At
		// rotation 0 it spans layout Y from position.y to position.y + 2*half height.
		scale.y *= atlas_sprite_size[tex_index].y*2;
		
		if(quadIndex < numTotalQuads)
		{
			float sin = Mathf.Sin(rotation);
			float cos = Mathf.Cos(rotation);
			int start_index = quadIndex*4;
			
			vertices[start_index].x = position.x - cos*scale.x - sin*scale.y;
			vertices[start_index+1].x = position.x - cos*scale.x;
			vertices[start_index+2].x = position.x + cos*scale.x;
			vertices[start_index+3].x = position.x + cos*scale.x - sin*scale.y;
			vertices[start_index].y = -position.y - cos*scale.y + sin*scale.x;
			vertices[start_index+1].y = -position.y + sin*scale.x;
			vertices[start_index+2].y = -position.y - sin*scale.x;
			vertices[start_index+3].y = -position.y - cos*scale.y- sin*scale.x;
			
			vertices[start_index].z = vertices[start_index+1].z = vertices[start_index+2].z = vertices[start_index+3].z = z_offset;
			
			colors[start_index] = colors[start_index+1] = colors[start_index+2] = colors[start_index+3] = c;
			
			UVs[start_index].x = atlas_left_top[tex_index].x;
			UVs[start_index+1].x = atlas_left_top[tex_index].x;
			UVs[start_index+2].x = atlas_right_bottom[tex_index].x;
			UVs[start_index+3].x = atlas_right_bottom[tex_index].x;
			
			UVs[start_index+2].y = atlas_left_top[tex_index].y;
			UVs[start_index+3].y = atlas_right_bottom[tex_index].y;
			UVs[start_index].y = atlas_right_bottom[tex_index].y;
			UVs[start_index+1].y = atlas_left_top[tex_index].y;
			quadIndex ++;
		}
	}
}
}
