/*
 * Sets the pixel rectangle (left, top, width, height) of each of the 26 entries in
 * atlas_coordinates_n. Most entries are 128 by 128 cells. The rest take NUM_TEXT_CHARS for both
 * width and height. The normal-map pass in Draw selects this set with SetAtlas(true) and draws
 * with AtlasIndexN values. The entries are written in place, so atlas_coordinates_n must already
 * hold at least 26 elements before InitAtlasN runs.
 */
using UnityEngine;

namespace Ralvelia
{
public partial class RGame
{

	//
	//  INIT ATLAS
	//
	public void InitAtlasN()
	{
		// Each index is set by hand, and the index order does not follow the layout order. The 128
		// cells sit on a 130-pixel step (1, 131, 261, 391, 521, 651, 781), which leaves two pixels
		// between neighbours. The larger entries start on a 258-pixel step (1, 259, 517). An
		// AtlasIndexN value only lands on the right image if its number matches the index used
		// here.
		atlas_coordinates_n[0].left = 	517;	atlas_coordinates_n[0].top = 	259;	atlas_coordinates_n[0].width = 	NUM_TEXT_CHARS;	atlas_coordinates_n[0].height = 	NUM_TEXT_CHARS;
		atlas_coordinates_n[1].left = 	651;	atlas_coordinates_n[1].top = 	521;	atlas_coordinates_n[1].width = 128;	atlas_coordinates_n[1].height = 128;
		atlas_coordinates_n[2].left = 	521;	atlas_coordinates_n[2].top = 	517;	atlas_coordinates_n[2].width = 128;	atlas_coordinates_n[2].height = 128;
		atlas_coordinates_n[3].left = 	131;	atlas_coordinates_n[3].top = 	777;	atlas_coordinates_n[3].width = 128;	atlas_coordinates_n[3].height = 128;
		atlas_coordinates_n[4].left = 	391;	atlas_coordinates_n[4].top = 	647;	atlas_coordinates_n[4].width = 128;	atlas_coordinates_n[4].height = 128;
		atlas_coordinates_n[5].left = 	261;	atlas_coordinates_n[5].top = 	517;	atlas_coordinates_n[5].width = 128;	atlas_coordinates_n[5].height = 128;
		atlas_coordinates_n[6].left = 	261;	atlas_coordinates_n[6].top = 	647;	atlas_coordinates_n[6].width = 128;	atlas_coordinates_n[6].height = 128;
		// The entries sized by NUM_TEXT_CHARS are 0, 7, 12, 21, 22 and 25. Any change to that
		// constant resizes all of them together, and their spacing stays 258.
		atlas_coordinates_n[7].left = 	259;	atlas_coordinates_n[7].top = 	1;	atlas_coordinates_n[7].width = 	NUM_TEXT_CHARS;	atlas_coordinates_n[7].height = 	NUM_TEXT_CHARS;
		atlas_coordinates_n[8].left = 	131;	atlas_coordinates_n[8].top = 	647;	atlas_coordinates_n[8].width = 128;	atlas_coordinates_n[8].height = 128;
		atlas_coordinates_n[9].left = 	781;	atlas_coordinates_n[9].top = 	521;	atlas_coordinates_n[9].width = 128;	atlas_coordinates_n[9].height = 128;
		atlas_coordinates_n[10].left = 	1;	atlas_coordinates_n[10].top = 	647;	atlas_coordinates_n[10].width = 128;	atlas_coordinates_n[10].height = 128;
		atlas_coordinates_n[11].left = 	1;	atlas_coordinates_n[11].top = 	777;	atlas_coordinates_n[11].width = 128;	atlas_coordinates_n[11].height = 128;
		atlas_coordinates_n[12].left = 	1;	atlas_coordinates_n[12].top = 	1;	atlas_coordinates_n[12].width = 	NUM_TEXT_CHARS;	atlas_coordinates_n[12].height = 	NUM_TEXT_CHARS;
		atlas_coordinates_n[13].left = 	781;	atlas_coordinates_n[13].top = 	651;	atlas_coordinates_n[13].width = 128;	atlas_coordinates_n[13].height = 128;
		atlas_coordinates_n[14].left = 	521;	atlas_coordinates_n[14].top = 	647;	atlas_coordinates_n[14].width = 128;	atlas_coordinates_n[14].height = 128;
		atlas_coordinates_n[15].left = 	651;	atlas_coordinates_n[15].top = 	651;	atlas_coordinates_n[15].width = 128;	atlas_coordinates_n[15].height = 128;
		// Entries 16, 18, 19 and 20 share the column at left 775, which is 517 plus 258. They
		// stack at tops 1, 131, 261 and 391.
		atlas_coordinates_n[16].left = 	775;	atlas_coordinates_n[16].top = 	391;	atlas_coordinates_n[16].width = 128;	atlas_coordinates_n[16].height = 128;
		atlas_coordinates_n[17].left = 	1;	atlas_coordinates_n[17].top = 	517;	atlas_coordinates_n[17].width = 128;	atlas_coordinates_n[17].height = 128;
		atlas_coordinates_n[18].left = 	775;	atlas_coordinates_n[18].top = 	261;	atlas_coordinates_n[18].width = 128;	atlas_coordinates_n[18].height = 128;
		atlas_coordinates_n[19].left = 	775;	atlas_coordinates_n[19].top = 	1;	atlas_coordinates_n[19].width = 128;	atlas_coordinates_n[19].height = 128;
		atlas_coordinates_n[20].left = 	775;	atlas_coordinates_n[20].top = 	131;	atlas_coordinates_n[20].width = 128;	atlas_coordinates_n[20].height = 128;
		atlas_coordinates_n[21].left = 	517;	atlas_coordinates_n[21].top = 	1;	atlas_coordinates_n[21].width = 	NUM_TEXT_CHARS;	atlas_coordinates_n[21].height = 	NUM_TEXT_CHARS;
		atlas_coordinates_n[22].left = 	259;	atlas_coordinates_n[22].top = 	259;	atlas_coordinates_n[22].width = 	NUM_TEXT_CHARS;	atlas_coordinates_n[22].height = 	NUM_TEXT_CHARS;
		atlas_coordinates_n[23].left = 	391;	atlas_coordinates_n[23].top = 	517;	atlas_coordinates_n[23].width = 128;	atlas_coordinates_n[23].height = 128;
		atlas_coordinates_n[24].left = 	131;	atlas_coordinates_n[24].top = 	517;	atlas_coordinates_n[24].width = 128;	atlas_coordinates_n[24].height = 128;
		// This is the highest index set here. A new AtlasIndexN value needs its own line.
		atlas_coordinates_n[25].left = 	1;	atlas_coordinates_n[25].top = 	259;	atlas_coordinates_n[25].width = 	NUM_TEXT_CHARS;	atlas_coordinates_n[25].height = 	NUM_TEXT_CHARS;
	}
}
}
