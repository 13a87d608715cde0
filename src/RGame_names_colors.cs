/*
 * Supplies helpers for the RGame class. It fills a glyph metrics table for text drawing and blends
 * enemy colours from palette stops with Color.Lerp. It also turns numeric settings and level or
 * ship indices into display strings and cross-fades music. It resets sound counters, pushes
 * per-level best scores to leaderboards and copies game and player progress into a save slot.
 * Callers must call InitCharInfo before reading char_infos. PlayMusicTrack only records a request,
 * and UpdateMusicTrack must run each frame to act on it.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Rebuilds the whole char_infos table in two passes. The loop clears every entry's seven
		/// fields to zero, then fixed values are written for a chosen set of indices. Any index not
		/// named below keeps width 0, height 0 and xadvance 0 after this call. The explicit writes
		/// reach index 125, so char_infos needs at least 126 entries or the assignments throw
		/// IndexOutOfRangeException. If NUM_TEXT_CHARS is smaller than 126, entries between it and
		/// 125 are not cleared first but still get their explicit values.
		/// </summary>
		public void InitCharInfo()
		{
			// This pass runs first so that entries left out of the list below end up with no
			// leftover values from an earlier call. Without it, a second call to InitCharInfo
			// could leave stale metrics on unlisted indices.
			for (int i = 0; i < NUM_TEXT_CHARS; i++) {
				char_infos [i].x = 0;
				char_infos [i].y = 0;
				char_infos [i].width = 0;
				char_infos [i].height = 0;
				char_infos [i].xoffset = 0;
				char_infos [i].yoffset = 0;
				char_infos [i].xadvance = 0;
			}
			// Each entry stores x and y (a source rectangle origin), width and height (its size),
			// xoffset and yoffset (where the rectangle is placed relative to the pen), and
			// xadvance (how far the pen moves afterwards). This entry has a 5 by 5 rectangle, but
			// a negative xoffset and an xadvance of 22 still move the pen 22 units.
			char_infos [10].x = 500;
			char_infos [10].y = 58;
			char_infos [10].width = 5;
			char_infos [10].height = 5;
			char_infos [10].xoffset = -2;
			char_infos [10].yoffset = 82;
			char_infos [10].xadvance = 22;
			// In most entries xadvance is close to width, so spacing follows the rectangle's size.
			// Here a width of 15 gives an xadvance of 15.
			char_infos [33].x = 494;
			char_infos [33].y = 292;
			char_infos [33].width = 15;
			char_infos [33].height = 58;
			char_infos [33].xoffset = 17;
			char_infos [33].yoffset = 9;
			char_infos [33].xadvance = 15;
			char_infos [34].x = 462;
			char_infos [34].y = 447;
			char_infos [34].width = 28;
			char_infos [34].height = 23;
			char_infos [34].xoffset = 11;
			char_infos [34].yoffset = 9;
			char_infos [34].xadvance = 28;
			char_infos [37].x = 78;
			char_infos [37].y = 82;
			char_infos [37].width = 72;
			char_infos [37].height = 58;
			char_infos [37].xoffset = 17;
			char_infos [37].yoffset = 9;
			char_infos [37].xadvance = 74;
			// xadvance can be smaller than width. Here the width is 20 and the advance is 15, so
			// with xoffset 11 the rectangle reaches 31 units past the pen while the next entry
			// starts only 15 units on. Neighbouring rectangles may therefore overlap.
			char_infos [39].x = 0;
			char_infos [39].y = 476;
			char_infos [39].width = 20;
			char_infos [39].height = 23;
			char_infos [39].xoffset = 11;
			char_infos [39].yoffset = 9;
			char_infos [39].xadvance = 15;
			// A yoffset of -3 with a height of 82 places this rectangle 3 units above the line's
			// top and lets it extend below entries of height 58 with yoffset 9, which end at 67.
			char_infos [40].x = 112;
			char_infos [40].y = 0;
			char_infos [40].width = 20;
			char_infos [40].height = 82;
			char_infos [40].xoffset = 17;
			char_infos [40].yoffset = -3;
			char_infos [40].xadvance = 22;
			char_infos [41].x = 52;
			char_infos [41].y = 0;
			char_infos [41].width = 20;
			char_infos [41].height = 82;
			char_infos [41].xoffset = 17;
			char_infos [41].yoffset = -3;
			char_infos [41].xadvance = 22;
			char_infos [43].x = 208;
			char_infos [43].y = 430;
			char_infos [43].width = 52;
			char_infos [43].height = 46;
			char_infos [43].xoffset = 17;
			char_infos [43].yoffset = 15;
			char_infos [43].xadvance = 54;
			char_infos [44].x = 478;
			char_infos [44].y = 355;
			char_infos [44].width = 19;
			char_infos [44].height = 26;
			char_infos [44].xoffset = 12;
			char_infos [44].yoffset = 53;
			char_infos [44].xadvance = 15;
			char_infos [45].x = 97;
			char_infos [45].y = 476;
			char_infos [45].width = 39;
			char_infos [45].height = 14;
			char_infos [45].xoffset = 17;
			char_infos [45].yoffset = 31;
			char_infos [45].xadvance = 41;
			char_infos [46].x = 497;
			char_infos [46].y = 350;
			char_infos [46].width = 14;
			char_infos [46].height = 14;
			char_infos [46].xoffset = 17;
			char_infos [46].yoffset = 53;
			char_infos [46].xadvance = 15;
			char_infos [47].x = 455;
			char_infos [47].y = 118;
			char_infos [47].width = 53;
			char_infos [47].height = 58;
			char_infos [47].xoffset = 17;
			char_infos [47].yoffset = 9;
			char_infos [47].xadvance = 54;
			char_infos [48].x = 0;
			char_infos [48].y = 314;
			char_infos [48].width = 65;
			char_infos [48].height = 58;
			char_infos [48].xoffset = 17;
			char_infos [48].yoffset = 9;
			char_infos [48].xadvance = 66;
			// This entry is narrower than its neighbours (width 40 against 65) but has a larger
			// xoffset, 28 against 17, and the same xadvance, 66. It therefore takes the same
			// horizontal slot as the 65-wide entries around it.
			char_infos [49].x = 188;
			char_infos [49].y = 372;
			char_infos [49].width = 40;
			char_infos [49].height = 58;
			char_infos [49].xoffset = 28;
			char_infos [49].yoffset = 9;
			char_infos [49].xadvance = 66;
			char_infos [50].x = 65;
			char_infos [50].y = 314;
			char_infos [50].width = 65;
			char_infos [50].height = 58;
			char_infos [50].xoffset = 17;
			char_infos [50].yoffset = 9;
			char_infos [50].xadvance = 66;
			char_infos [51].x = 130;
			char_infos [51].y = 314;
			char_infos [51].width = 65;
			char_infos [51].height = 58;
			char_infos [51].xoffset = 17;
			char_infos [51].yoffset = 9;
			char_infos [51].xadvance = 66;
			char_infos [52].x = 292;
			char_infos [52].y = 65;
			char_infos [52].width = 71;
			char_infos [52].height = 58;
			char_infos [52].xoffset = 17;
			char_infos [52].yoffset = 9;
			char_infos [52].xadvance = 73;
			char_infos [53].x = 195;
			char_infos [53].y = 309;
			char_infos [53].width = 65;
			char_infos [53].height = 58;
			char_infos [53].xoffset = 17;
			char_infos [53].yoffset = 9;
			char_infos [53].xadvance = 66;
			char_infos [54].x = 260;
			char_infos [54].y = 297;
			char_infos [54].width = 65;
			char_infos [54].height = 58;
			char_infos [54].xoffset = 17;
			char_infos [54].yoffset = 9;
			char_infos [54].xadvance = 66;
			char_infos [55].x = 0;
			char_infos [55].y = 140;
			char_infos [55].width = 65;
			char_infos [55].height = 58;
			char_infos [55].xoffset = 17;
			char_infos [55].yoffset = 9;
			char_infos [55].xadvance = 66;
			char_infos [56].x = 260;
			char_infos [56].y = 123;
			char_infos [56].width = 65;
			char_infos [56].height = 58;
			char_infos [56].xoffset = 17;
			char_infos [56].yoffset = 9;
			char_infos [56].xadvance = 66;
			char_infos [57].x = 130;
			char_infos [57].y = 140;
			char_infos [57].width = 65;
			char_infos [57].height = 58;
			char_infos [57].xoffset = 17;
			char_infos [57].yoffset = 9;
			char_infos [57].xadvance = 66;
			char_infos [58].x = 270;
			char_infos [58].y = 355;
			char_infos [58].width = 14;
			char_infos [58].height = 52;
			char_infos [58].xoffset = 17;
			char_infos [58].yoffset = 15;
			char_infos [58].xadvance = 15;
			char_infos [59].x = 370;
			char_infos [59].y = 0;
			char_infos [59].width = 19;
			char_infos [59].height = 38;
			char_infos [59].xoffset = 12;
			char_infos [59].yoffset = 15;
			char_infos [59].xadvance = 15;
			char_infos [60].x = 52;
			char_infos [60].y = 372;
			char_infos [60].width = 47;
			char_infos [60].height = 58;
			char_infos [60].xoffset = 16;
			char_infos [60].yoffset = 9;
			char_infos [60].xadvance = 47;
			char_infos [61].x = 410;
			char_infos [61].y = 447;
			char_infos [61].width = 52;
			char_infos [61].height = 30;
			char_infos [61].xoffset = 17;
			char_infos [61].yoffset = 23;
			char_infos [61].xadvance = 54;
			char_infos [62].x = 99;
			char_infos [62].y = 372;
			char_infos [62].width = 46;
			char_infos [62].height = 58;
			char_infos [62].xoffset = 17;
			char_infos [62].yoffset = 9;
			char_infos [62].xadvance = 47;
			char_infos [63].x = 0;
			char_infos [63].y = 198;
			char_infos [63].width = 65;
			char_infos [63].height = 58;
			char_infos [63].xoffset = 17;
			char_infos [63].yoffset = 9;
			char_infos [63].xadvance = 66;
			char_infos [65].x = 65;
			char_infos [65].y = 198;
			char_infos [65].width = 65;
			char_infos [65].height = 58;
			char_infos [65].xoffset = 17;
			char_infos [65].yoffset = 9;
			char_infos [65].xadvance = 66;
			char_infos [66].x = 130;
			char_infos [66].y = 198;
			char_infos [66].width = 65;
			char_infos [66].height = 58;
			char_infos [66].xoffset = 17;
			char_infos [66].yoffset = 9;
			char_infos [66].xadvance = 66;
			char_infos [67].x = 195;
			char_infos [67].y = 193;
			char_infos [67].width = 65;
			char_infos [67].height = 58;
			char_infos [67].xoffset = 17;
			char_infos [67].yoffset = 9;
			char_infos [67].xadvance = 66;
			char_infos [68].x = 260;
			char_infos [68].y = 181;
			char_infos [68].width = 65;
			char_infos [68].height = 58;
			char_infos [68].xoffset = 17;
			char_infos [68].yoffset = 9;
			char_infos [68].xadvance = 66;
			char_infos [69].x = 325;
			char_infos [69].y = 181;
			char_infos [69].width = 65;
			char_infos [69].height = 58;
			char_infos [69].xoffset = 17;
			char_infos [69].yoffset = 9;
			char_infos [69].xadvance = 66;
			char_infos [70].x = 325;
			char_infos [70].y = 239;
			char_infos [70].width = 65;
			char_infos [70].height = 58;
			char_infos [70].xoffset = 17;
			char_infos [70].yoffset = 9;
			char_infos [70].xadvance = 66;
			char_infos [71].x = 390;
			char_infos [71].y = 181;
			char_infos [71].width = 65;
			char_infos [71].height = 58;
			char_infos [71].xoffset = 17;
			char_infos [71].yoffset = 9;
			char_infos [71].xadvance = 66;
			char_infos [72].x = 325;
			char_infos [72].y = 297;
			char_infos [72].width = 65;
			char_infos [72].height = 58;
			char_infos [72].xoffset = 17;
			char_infos [72].yoffset = 9;
			char_infos [72].xadvance = 66;
			char_infos [73].x = 256;
			char_infos [73].y = 367;
			char_infos [73].width = 14;
			char_infos [73].height = 58;
			char_infos [73].xoffset = 17;
			char_infos [73].yoffset = 9;
			char_infos [73].xadvance = 15;
			char_infos [74].x = 442;
			char_infos [74].y = 297;
			char_infos [74].width = 52;
			char_infos [74].height = 58;
			char_infos [74].xoffset = 17;
			char_infos [74].yoffset = 9;
			char_infos [74].xadvance = 54;
			char_infos [75].x = 195;
			char_infos [75].y = 251;
			char_infos [75].width = 65;
			char_infos [75].height = 58;
			char_infos [75].xoffset = 17;
			char_infos [75].yoffset = 9;
			char_infos [75].xadvance = 66;
			char_infos [76].x = 260;
			char_infos [76].y = 239;
			char_infos [76].width = 65;
			char_infos [76].height = 58;
			char_infos [76].xoffset = 17;
			char_infos [76].yoffset = 9;
			char_infos [76].xadvance = 66;
			char_infos [77].x = 389;
			char_infos [77].y = 0;
			char_infos [77].width = 78;
			char_infos [77].height = 60;
			char_infos [77].xoffset = 17;
			char_infos [77].yoffset = 8;
			char_infos [77].xadvance = 79;
			char_infos [78].x = 150;
			char_infos [78].y = 77;
			char_infos [78].width = 71;
			char_infos [78].height = 58;
			char_infos [78].xoffset = 17;
			char_infos [78].yoffset = 9;
			char_infos [78].xadvance = 73;
			char_infos [79].x = 130;
			char_infos [79].y = 256;
			char_infos [79].width = 65;
			char_infos [79].height = 58;
			char_infos [79].xoffset = 17;
			char_infos [79].yoffset = 9;
			char_infos [79].xadvance = 66;
			char_infos [80].x = 0;
			char_infos [80].y = 256;
			char_infos [80].width = 65;
			char_infos [80].height = 58;
			char_infos [80].xoffset = 17;
			char_infos [80].yoffset = 9;
			char_infos [80].xadvance = 66;
			char_infos [81].x = 363;
			char_infos [81].y = 65;
			char_infos [81].width = 71;
			char_infos [81].height = 58;
			char_infos [81].xoffset = 17;
			char_infos [81].yoffset = 9;
			char_infos [81].xadvance = 68;
			char_infos [82].x = 390;
			char_infos [82].y = 123;
			char_infos [82].width = 65;
			char_infos [82].height = 58;
			char_infos [82].xoffset = 17;
			char_infos [82].yoffset = 9;
			char_infos [82].xadvance = 66;
			char_infos [83].x = 325;
			char_infos [83].y = 123;
			char_infos [83].width = 65;
			char_infos [83].height = 58;
			char_infos [83].xoffset = 17;
			char_infos [83].yoffset = 9;
			char_infos [83].xadvance = 66;
			char_infos [84].x = 390;
			char_infos [84].y = 239;
			char_infos [84].width = 65;
			char_infos [84].height = 58;
			char_infos [84].xoffset = 17;
			char_infos [84].yoffset = 9;
			char_infos [84].xadvance = 66;
			char_infos [85].x = 195;
			char_infos [85].y = 135;
			char_infos [85].width = 65;
			char_infos [85].height = 58;
			char_infos [85].xoffset = 17;
			char_infos [85].yoffset = 9;
			char_infos [85].xadvance = 66;
			char_infos [86].x = 65;
			char_infos [86].y = 140;
			char_infos [86].width = 65;
			char_infos [86].height = 58;
			char_infos [86].xoffset = 17;
			char_infos [86].yoffset = 9;
			char_infos [86].xadvance = 66;
			char_infos [87].x = 0;
			char_infos [87].y = 82;
			char_infos [87].width = 78;
			char_infos [87].height = 58;
			char_infos [87].xoffset = 17;
			char_infos [87].yoffset = 9;
			char_infos [87].xadvance = 79;
			char_infos [88].x = 221;
			char_infos [88].y = 65;
			char_infos [88].width = 71;
			char_infos [88].height = 58;
			char_infos [88].xoffset = 17;
			char_infos [88].yoffset = 9;
			char_infos [88].xadvance = 73;
			char_infos [89].x = 65;
			char_infos [89].y = 256;
			char_infos [89].width = 65;
			char_infos [89].height = 58;
			char_infos [89].xoffset = 17;
			char_infos [89].yoffset = 9;
			char_infos [89].xadvance = 66;
			char_infos [90].x = 434;
			char_infos [90].y = 60;
			char_infos [90].width = 66;
			char_infos [90].height = 58;
			char_infos [90].xoffset = 16;
			char_infos [90].yoffset = 9;
			char_infos [90].xadvance = 66;
			char_infos [91].x = 92;
			char_infos [91].y = 0;
			char_infos [91].width = 20;
			char_infos [91].height = 82;
			char_infos [91].xoffset = 17;
			char_infos [91].yoffset = -3;
			char_infos [91].xadvance = 22;
			char_infos [93].x = 72;
			char_infos [93].y = 0;
			char_infos [93].width = 20;
			char_infos [93].height = 82;
			char_infos [93].xoffset = 17;
			char_infos [93].yoffset = -3;
			char_infos [93].xadvance = 22;
			char_infos [94].x = 468;
			char_infos [94].y = 401;
			char_infos [94].width = 42;
			char_infos [94].height = 28;
			char_infos [94].xoffset = 17;
			char_infos [94].yoffset = 3;
			char_infos [94].xadvance = 44;
			char_infos [95].x = 39;
			char_infos [95].y = 476;
			char_infos [95].width = 58;
			char_infos [95].height = 14;
			char_infos [95].xoffset = 17;
			char_infos [95].yoffset = 53;
			char_infos [95].xadvance = 60;
			char_infos [96].x = 20;
			char_infos [96].y = 476;
			char_infos [96].width = 19;
			char_infos [96].height = 23;
			char_infos [96].xoffset = 17;
			char_infos [96].yoffset = 9;
			char_infos [96].xadvance = 15;
			char_infos [97].x = 52;
			char_infos [97].y = 430;
			char_infos [97].width = 52;
			char_infos [97].height = 46;
			char_infos [97].xoffset = 17;
			char_infos [97].yoffset = 21;
			char_infos [97].xadvance = 54;
			char_infos [98].x = 455;
			char_infos [98].y = 234;
			char_infos [98].width = 52;
			char_infos [98].height = 58;
			char_infos [98].xoffset = 17;
			char_infos [98].yoffset = 9;
			char_infos [98].xadvance = 54;
			char_infos [99].x = 104;
			char_infos [99].y = 430;
			char_infos [99].width = 52;
			char_infos [99].height = 46;
			char_infos [99].xoffset = 17;
			char_infos [99].yoffset = 21;
			char_infos [99].xadvance = 54;
			char_infos [100].x = 390;
			char_infos [100].y = 297;
			char_infos [100].width = 52;
			char_infos [100].height = 58;
			char_infos [100].xoffset = 17;
			char_infos [100].yoffset = 9;
			char_infos [100].xadvance = 54;
			char_infos [101].x = 156;
			char_infos [101].y = 430;
			char_infos [101].width = 52;
			char_infos [101].height = 46;
			char_infos [101].xoffset = 17;
			char_infos [101].yoffset = 21;
			char_infos [101].xadvance = 54;
			char_infos [102].x = 145;
			char_infos [102].y = 372;
			char_infos [102].width = 43;
			char_infos [102].height = 58;
			char_infos [102].xoffset = 10;
			char_infos [102].yoffset = 9;
			char_infos [102].xadvance = 38;
			char_infos [103].x = 162;
			char_infos [103].y = 0;
			char_infos [103].width = 52;
			char_infos [103].height = 65;
			char_infos [103].xoffset = 17;
			char_infos [103].yoffset = 21;
			char_infos [103].xadvance = 54;
			char_infos [104].x = 0;
			char_infos [104].y = 372;
			char_infos [104].width = 52;
			char_infos [104].height = 58;
			char_infos [104].xoffset = 17;
			char_infos [104].yoffset = 9;
			char_infos [104].xadvance = 54;
			char_infos [105].x = 242;
			char_infos [105].y = 367;
			char_infos [105].width = 14;
			char_infos [105].height = 58;
			char_infos [105].xoffset = 17;
			char_infos [105].yoffset = 9;
			char_infos [105].xadvance = 15;
			// Here the width is 30, xoffset is 1 and xadvance is only 15. The rectangle starts 1
			// unit right of the pen and runs 16 units beyond the point where the next entry
			// begins.
			char_infos [106].x = 132;
			char_infos [106].y = 0;
			char_infos [106].width = 30;
			char_infos [106].height = 77;
			char_infos [106].xoffset = 1;
			char_infos [106].yoffset = 9;
			char_infos [106].xadvance = 15;
			char_infos [107].x = 455;
			char_infos [107].y = 176;
			char_infos [107].width = 52;
			char_infos [107].height = 58;
			char_infos [107].xoffset = 17;
			char_infos [107].yoffset = 9;
			char_infos [107].xadvance = 54;
			char_infos [108].x = 228;
			char_infos [108].y = 367;
			char_infos [108].width = 14;
			char_infos [108].height = 58;
			char_infos [108].xoffset = 17;
			char_infos [108].yoffset = 9;
			char_infos [108].xadvance = 15;
			char_infos [109].x = 342;
			char_infos [109].y = 355;
			char_infos [109].width = 78;
			char_infos [109].height = 46;
			char_infos [109].xoffset = 17;
			char_infos [109].yoffset = 21;
			char_infos [109].xadvance = 79;
			char_infos [110].x = 260;
			char_infos [110].y = 425;
			char_infos [110].width = 52;
			char_infos [110].height = 46;
			char_infos [110].xoffset = 17;
			char_infos [110].yoffset = 21;
			char_infos [110].xadvance = 54;
			char_infos [111].x = 312;
			char_infos [111].y = 402;
			char_infos [111].width = 52;
			char_infos [111].height = 46;
			char_infos [111].xoffset = 17;
			char_infos [111].yoffset = 21;
			char_infos [111].xadvance = 54;
			char_infos [112].x = 214;
			char_infos [112].y = 0;
			char_infos [112].width = 52;
			char_infos [112].height = 65;
			char_infos [112].xoffset = 17;
			char_infos [112].yoffset = 21;
			char_infos [112].xadvance = 54;
			char_infos [113].x = 266;
			char_infos [113].y = 0;
			char_infos [113].width = 52;
			char_infos [113].height = 65;
			char_infos [113].xoffset = 17;
			char_infos [113].yoffset = 21;
			char_infos [113].xadvance = 54;
			char_infos [114].x = 364;
			char_infos [114].y = 447;
			char_infos [114].width = 46;
			char_infos [114].height = 46;
			char_infos [114].xoffset = 17;
			char_infos [114].yoffset = 21;
			char_infos [114].xadvance = 47;
			char_infos [115].x = 364;
			char_infos [115].y = 401;
			char_infos [115].width = 52;
			char_infos [115].height = 46;
			char_infos [115].xoffset = 17;
			char_infos [115].yoffset = 21;
			char_infos [115].xadvance = 54;
			char_infos [116].x = 467;
			char_infos [116].y = 0;
			char_infos [116].width = 43;
			char_infos [116].height = 58;
			char_infos [116].xoffset = 10;
			char_infos [116].yoffset = 9;
			char_infos [116].xadvance = 38;
			char_infos [117].x = 416;
			char_infos [117].y = 401;
			char_infos [117].width = 52;
			char_infos [117].height = 46;
			char_infos [117].xoffset = 17;
			char_infos [117].yoffset = 21;
			char_infos [117].xadvance = 54;
			char_infos [118].x = 312;
			char_infos [118].y = 448;
			char_infos [118].width = 52;
			char_infos [118].height = 46;
			char_infos [118].xoffset = 17;
			char_infos [118].yoffset = 21;
			char_infos [118].xadvance = 54;
			char_infos [119].x = 284;
			char_infos [119].y = 355;
			char_infos [119].width = 58;
			char_infos [119].height = 47;
			char_infos [119].xoffset = 17;
			char_infos [119].yoffset = 21;
			char_infos [119].xadvance = 60;
			char_infos [120].x = 420;
			char_infos [120].y = 355;
			char_infos [120].width = 58;
			char_infos [120].height = 46;
			char_infos [120].xoffset = 17;
			char_infos [120].yoffset = 21;
			char_infos [120].xadvance = 60;
			char_infos [121].x = 318;
			char_infos [121].y = 0;
			char_infos [121].width = 52;
			char_infos [121].height = 65;
			char_infos [121].xoffset = 17;
			char_infos [121].yoffset = 21;
			char_infos [121].xadvance = 54;
			char_infos [122].x = 0;
			char_infos [122].y = 430;
			char_infos [122].width = 52;
			char_infos [122].height = 46;
			char_infos [122].xoffset = 17;
			char_infos [122].yoffset = 21;
			char_infos [122].xadvance = 54;
			char_infos [123].x = 0;
			char_infos [123].y = 0;
			char_infos [123].width = 26;
			char_infos [123].height = 82;
			char_infos [123].xoffset = 17;
			char_infos [123].yoffset = -3;
			char_infos [123].xadvance = 28;
			char_infos [125].x = 26;
			char_infos [125].y = 0;
			char_infos [125].width = 26;
			char_infos [125].height = 82;
			char_infos [125].xoffset = 17;
			char_infos [125].yoffset = -3;
			char_infos [125].xadvance = 28;
		}// init_char_info


		/// <summary>
		/// Returns a colour between palette stops c1 and c2 for slot 1. Unity's Color.Lerp clamps
		/// range to 0..1, so values outside that range give the end colour. A range of 0.5 gives
		/// the midpoint of each channel, and 0 returns C_enemy_c1_1 exactly. The four methods that
		/// follow repeat this for slots 2 to 5.
		/// </summary>
		public Color EnemyColor1(float range)
		{
			return Color.Lerp (C_enemy_c1_1, C_enemy_c2_1, range);
		}

		public Color EnemyColor2(float range)
		{
			return Color.Lerp (C_enemy_c1_2, C_enemy_c2_2, range);
		}

		public Color EnemyColor3(float range)
		{
			return Color.Lerp (C_enemy_c1_3, C_enemy_c2_3, range);
		}

		public Color EnemyColor4(float range)
		{
			return Color.Lerp (C_enemy_c1_4, C_enemy_c2_4, range);
		}

		public Color EnemyColor5(float range)
		{
			return Color.Lerp (C_enemy_c1_5, C_enemy_c2_5, range);
		}

		/// <summary>
		/// The Red variants use the segment just below the plain one, from stop c0 to c1. A range
		/// of 1 here returns the same colour as range 0 in EnemyColor1, so the two families meet at
		/// C_enemy_c1_1.
		/// </summary>
		public Color EnemyColor1Red(float range)
		{
			return Color.Lerp (C_enemy_c0_1, C_enemy_c1_1, range);
		}

		public Color EnemyColor2Red(float range)
		{
			return Color.Lerp (C_enemy_c0_2, C_enemy_c1_2, range);
		}

		public Color EnemyColor3Red(float range)
		{
			return Color.Lerp (C_enemy_c0_3, C_enemy_c1_3, range);
		}

		public Color EnemyColor4Red(float range)
		{
			return Color.Lerp (C_enemy_c0_4, C_enemy_c1_4, range);
		}

		public Color EnemyColor5Red(float range)
		{
			return Color.Lerp (C_enemy_c0_5, C_enemy_c1_5, range);
		}

		/// <summary>
		/// The Aqua variants use the segment just above, from c2 to c3. Each slot's three families
		/// therefore cover adjacent sections c0–c1, c1–c2 and c2–c3 of one four-stop gradient.
		/// </summary>
		public Color EnemyColor1Aqua(float range)
		{
			return Color.Lerp (C_enemy_c2_1, C_enemy_c3_1, range);
		}

		public Color EnemyColor2Aqua(float range)
		{
			return Color.Lerp (C_enemy_c2_2, C_enemy_c3_2, range);
		}

		public Color EnemyColor3Aqua(float range)
		{
			return Color.Lerp (C_enemy_c2_3, C_enemy_c3_3, range);
		}

		public Color EnemyColor4Aqua(float range)
		{
			return Color.Lerp (C_enemy_c2_4, C_enemy_c3_4, range);
		}

		public Color EnemyColor5Aqua(float range)
		{
			return Color.Lerp (C_enemy_c2_5, C_enemy_c3_5, range);
		}

		/// <summary>
		/// Maps the left-stick sensitivity setting to a label. Only 1 to 4 have names, so a stored
		/// 0, a negative value or anything above 4 shows "UNKNOWN".
		/// </summary>
		public string GetLeftSensitivityName()
		{
			switch (input.ls_sensitivity) {
				default:
					return "UNKNOWN";
				case 1:
					return "LOW";
				case 2:
					return "MEDIUM";
				case 3:
					return "HIGH";
				case 4:
					return "VERY HIGH";
			}
		}// getLeftSensitivityName


		/// <summary>
		/// The buffer setting is numbered from 0, unlike sensitivity, which starts at 1. Only 0 to
		/// 3 have labels and any other value gives "UNKNOWN".
		/// </summary>
		public string GetLeftBufferName()
		{
			switch (input.ls_buffer) {
				default:
					return "UNKNOWN";
				case 0:
					return "NARROW";
				case 1:
					return "NORMAL";
				case 2:
					return "WIDE";
				case 3:
					return "VERY WIDE";
			}
		}// getLeftBufferName


		/// <summary>
		/// Uses the same value-to-label mapping as GetLeftSensitivityName, but reads the
		/// right-stick field rs_sensitivity.
		/// </summary>
		public string GetRightSensitivityName()
		{
			switch (input.rs_sensitivity) {
				default:
					return "UNKNOWN";
				case 1:
					return "LOW";
				case 2:
					return "MEDIUM";
				case 3:
					return "HIGH";
				case 4:
					return "VERY HIGH";
			}
		}// getRightSensitivityName


		/// <summary>
		/// Uses the same 0 to 3 mapping as GetLeftBufferName, but reads rs_buffer.
		/// </summary>
		public string GetRightBufferName()
		{
			switch (input.rs_buffer) {
				default:
					return "UNKNOWN";
				case 0:
					return "NARROW";
				case 1:
					return "NORMAL";
				case 2:
					return "WIDE";
				case 3:
					return "VERY WIDE";
			}
		}// getRightBufferName


		/// <summary>
		/// Names levels 0 to 2. GetScorchedTip1 and GetScorchedTip2 use the same level index, so
		/// adding a level means adding a case to all three switches, or the new index shows
		/// "UNKNOWN".
		/// </summary>
		public string GetScorchedLevelName(int level)
		{
			switch (level) {
				default:
					return "UNKNOWN";
				case 0:
					return "SWARMS";
				case 1:
					return "DETONATOR";
				case 2:
					return "ORBITAL";
			}
		}

		public string GetScorchedTip1(int level)
		{
			switch (level) {
				default:
					return "UNKNOWN";
				case 0:
					return "FIGHTERS, SWARMERS, AND MINES";
				case 1:
					return "BLACK ORBS, TURRETS, AND SPIN-BLASTS";
				case 2:
					return "FIGHTERS, PULSARS, CIRCLERS, AND ZOOMERS";
			}
		}

		public string GetScorchedTip2(int level)
		{
			switch (level) {
				default:
					return "UNKNOWN";
				case 0:
					return "TIGHT HALLWAYS";
				case 1:
					return "DEFENDER TIP 2";
				case 2:
					return "FREE SPACE TIP 2";
			}
		}

		/// <summary>
		/// Reads a single boolean, so the result is always one of two labels and never "UNKNOWN".
		/// </summary>
		public string GetControlTypeName()
		{
			if (input.dynamic_controls == true)
				return "DYNAMIC";
			else
				return "STATIC";
		}// getControlTypeName


		/// <summary>
		/// This only stores the request. No audio changes until UpdateMusicTrack runs. Calling it
		/// twice before an update keeps only the last track.
		/// </summary>
		public void PlayMusicTrack(int track)
		{
			music_track_next = track;
		}

		/// <summary>
		/// Must be called once per frame. While a different track is requested, music_fade falls by
		/// twice FRAMETIME_ACTUAL per call. For example, with FRAMETIME_ACTUAL at 0.02 and
		/// music_volume at 1, the fade drops 0.04 a call and reaches the 0.2 threshold after about
		/// 20 calls, when the new track starts.
		/// </summary>
		public void UpdateMusicTrack()
		{
			if (music_track_next != music_track_playing) {
				// Mathf.Max keeps music_fade from going below zero. The effective volume
				// music_fade * music_volume therefore never becomes negative, even on a long
				// frame.
				music_fade = Mathf.Max (0, music_fade - FRAMETIME_ACTUAL * 2);
				// The test uses the product, not music_fade alone. With music_volume at 0.5, the
				// switch happens once the fade reaches 0.4, and if music_volume is 0 it happens on
				// the first call.
				if (music_fade * music_volume <= 0.2f) {
	                audio.PlayMusic (music_track_next);
					// The fade is reset to 1 at the moment of switching, so the new track starts
					// at music_volume rather than fading in. Setting music_track_playing stops
					// this branch running again until another request arrives.
					music_fade = 1;
					music_track_playing = music_track_next;
				}
			}
			else {
				// music_volume rises toward 1, clamped by Mathf.Min, only while no switch is
				// pending. Nothing in this method lowers it.
				music_volume = Mathf.Min (1f, music_volume + FRAMETIME_ACTUAL * 2);
			}
			// This runs on every call, including calls where nothing changed, so the audio volume
			// always tracks the current fade times volume.
			audio.AdjustMusicVolume (music_fade * music_volume);
		}


		/// <summary>
		/// Sets all eight sound counters back to zero at once. Anything that reads them next sees a
		/// fresh count.
		/// </summary>
		public void ResetSoundCounts()
		{
			sound_spawn = 0;
			sound_hit = 0;
			sound_shield = 0;
			sound_small_die = 0;
			sound_large_die = 0;
			sound_drone_spawn = 0;
			sound_player_shield = 0;
			sound_electro = 0;
		}

		/// <summary>
		/// Maps ship indices 0 to 3 to names. Unlike the other lookups here, an unknown index
		/// returns an empty string, not "UNKNOWN".
		/// </summary>
		public string ShipName(int ship)
		{
			switch (ship) {
				default:
					return "";
				case 0:
					return "DEFENDER";
				case 1:
					return "ANNIHILATOR";
				case 2:
					return "JUGGERNAUT";
				case 3:
					return "BLADE";
			}
		}

		/// <summary>
		/// Reads the static particle setting on UnityManager. It has four named levels, 0 to 3, one
		/// more than the two texture settings below.
		/// </summary>
		public string GetParticles()
		{
			switch (UnityManager.iparticles) {
				default:
					return "UNKNOWN";
				case 0:
					return "LOW";
				case 1:
					return "MEDIUM";
				case 2:
					return "HIGH";
				case 3:
					return "VERY HIGH";
			}
		}

		/// <summary>
		/// Reads the static UI texture setting. Only 0 to 2 are named.
		/// </summary>
		public string GetUITextures()
		{
			switch (UnityManager.itexture_ui) {
				default:
					return "UNKNOWN";
				case 0:
					return "LOW";
				case 1:
					return "MEDIUM";
				case 2:
					return "HIGH";
			}
		}

		/// <summary>
		/// Same three-step mapping as GetUITextures, but reads UnityManager.itexture.
		/// </summary>
		public string GetGameTextures()
		{
			switch (UnityManager.itexture) {
				default:
					return "UNKNOWN";
				case 0:
					return "LOW";
				case 1:
					return "MEDIUM";
				case 2:
					return "HIGH";
			}
		}

		/// <summary>
		/// Makes one call per array element, so an empty scorched_best_gold sends nothing.
		/// </summary>
		public void UpdateAllLeaderboards()
		{
			// One leaderboard per scorched level, holding its best gold.
			for (int i = 0; i < scorched_best_gold.Length; i++) {
				// The loop index is passed as the second argument, so element order in
				// scorched_best_gold decides which board each score is sent with.
				GameServices.SendGSScore(scorched_best_gold[i], i);
			}
		}

		/// <summary>
		/// Copies the current run into slot s, overwriting whatever it held. s must be a valid
		/// index into slot, and that slot's arrays must already exist with enough room, because
		/// values are written into them element by element.
		/// </summary>
		public void StoreToSlot(int s)
		{
			slot[s].new_game_plus = new_game_plus;
			slot[s].difficulty = difficulty;
			// The slot's level field is filled from wave_num.
			slot[s].level = wave_num;
			slot[s].total_gold = total_gold;
			slot[s].upgrade_slots_unlocked = upgrade_slots_unlocked;
			// The unlock flags are copied one by one into the slot's own array rather than
			// assigned as a reference. Later changes to upgrade_unlocks therefore do not change
			// the saved slot. The slot array needs at least UPGRADE_TOTAL entries.
			for (int b = 0; b < UPGRADE_TOTAL; b++) {
				slot[s].upgrade_unlocks[b] = upgrade_unlocks[b];
			}
			// The bound of 1 means only player index 0 is saved, so only the first element of each
			// per-player array in the slot is written.
			for (int p = 0; p < 1; p++) {
				slot[s].player_drones[p] = player_manager.player[p].ammo_drones;
				slot[s].player_bombs[p] = player_manager.player[p].ammo_bombs;
				slot[s].player_keys[p] = player_manager.player[p].ammo_keys;
				slot[s].player_reflex[p] = player_manager.player[p].weapon_reflect;
				slot[s].player_dash[p] = player_manager.player[p].shield_dash;
				// Per-player upgrades are stored flat at p * UPGRADE_TOTAL + k, with k from 0 to 9
				// in the order health, speed, shield, push, rapid, power, spread, homing, stun,
				// drones. For player 0 this writes indices 0 to 9, so player_upgrades needs at
				// least ten entries, and code that reads these back must use the same order.
				slot[s].player_upgrades[p * UPGRADE_TOTAL] = player_manager.player[p].upgrade_health;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 1] = player_manager.player[p].upgrade_speed;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 2] = player_manager.player[p].upgrade_shield;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 3] = player_manager.player[p].upgrade_push;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 4] = player_manager.player[p].upgrade_rapid;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 5] = player_manager.player[p].upgrade_power;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 6] = player_manager.player[p].upgrade_spread;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 7] = player_manager.player[p].upgrade_homing;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 8] = player_manager.player[p].upgrade_stun;
				slot[s].player_upgrades[p * UPGRADE_TOTAL + 9] = player_manager.player[p].upgrade_drones;
			}
		}
	}
}
