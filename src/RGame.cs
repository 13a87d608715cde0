/*
 * Fills the shared atlas_coordinates table of RGame with 138 fixed rectangles, indices 0 through
 * 137. Each rectangle is written as four integers: left, top, width and height. InitAtlas is one
 * straight run of assignments with no loops or branches, so calling it again writes the same
 * values. Code that reads the table sees these values only after this method has run. The table
 * must already exist with at least 138 slots before the call. Neighbouring rectangles sit in rows
 * and columns, usually with exactly 2 units between one rectangle's far edge and the next one's
 * near edge.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class RGame
    {
        /// <summary>
        /// Fills slots in index order, one statement per field. The order of the blocks only
        /// decides which slot is written first, so moving a block changes no result. On an array, a
        /// null table or one shorter than 138 slots throws at the first bad write, and the slots
        /// already written keep their new values. If the element type is a struct, each assignment
        /// changes the stored element in place. If it is a class, every slot must already hold an
        /// object.
        /// </summary>
        public void InitAtlas()
        {
            // Entries 44, 1, 0, 30, 102, 37 and 14 all have top 1 and form the first row. Their
            // left edges follow from width plus 2: entry 44 runs 1 + 512 = 513, entry 1 starts at
            // 515 and ends at 1027, and entry 0 starts at 1029 and ends at 1541. Entry 30 starts
            // at 1543, entry 102 at 1801, entry 37 at 1931 and entry 14 at 1969.
            atlas_coordinates[0].left = 1029;
            atlas_coordinates[0].top = 1;
            atlas_coordinates[0].width = 512;
            atlas_coordinates[0].height = 512;

            atlas_coordinates[1].left = 515;
            atlas_coordinates[1].top = 1;
            atlas_coordinates[1].width = 512;
            atlas_coordinates[1].height = 512;

            // Entry 2 is in the 128-square row at top 1572, made of entries 2, 65, 64, 57, 58 and
            // 63 at lefts 391, 521, 651, 781, 911 and 1041. Each step of 130 is the width of 128
            // plus the 2-unit gap.
            atlas_coordinates[2].left = 391;
            atlas_coordinates[2].top = 1572;
            atlas_coordinates[2].width = 128;
            atlas_coordinates[2].height = 128;

            // Entry 3 and entry 114, at lefts 1 and 259, make a third row of 256 squares. Their
            // top of 1031 is the row above at 773, plus 256 and 2.
            atlas_coordinates[3].left = 1;
            atlas_coordinates[3].top = 1031;
            atlas_coordinates[3].width = 256;
            atlas_coordinates[3].height = 256;

            // Entry 4 is in the row at top 1442, with entries 41, 38, 39, 45, 4 and 42 at lefts
            // 391 through 1041 in steps of 130. 1442 is the row above at 1312, plus 128 and 2.
            atlas_coordinates[4].left = 911;
            atlas_coordinates[4].top = 1442;
            atlas_coordinates[4].width = 128;
            atlas_coordinates[4].height = 128;

            // Entries 5 through 17 are 64 by 128 cells in columns near the right edge, but the
            // index order does not follow their position. Left 1937 holds 17, 16, 6, 13 and 7 at
            // tops 261 to 781. Left 1948 holds 8, 11 and 10, and left 1951 holds 9, 12 and 5. Left
            // 1969 holds 14 and 15 at tops 1 and 131. Within each column the tops step by 130,
            // which is 128 plus 2.
            atlas_coordinates[5].left = 1951;
            atlas_coordinates[5].top = 1561;
            atlas_coordinates[5].width = 64;
            atlas_coordinates[5].height = 128;

            atlas_coordinates[6].left = 1937;
            atlas_coordinates[6].top = 521;
            atlas_coordinates[6].width = 64;
            atlas_coordinates[6].height = 128;

            atlas_coordinates[7].left = 1937;
            atlas_coordinates[7].top = 781;
            atlas_coordinates[7].width = 64;
            atlas_coordinates[7].height = 128;

            atlas_coordinates[8].left = 1948;
            atlas_coordinates[8].top = 911;
            atlas_coordinates[8].width = 64;
            atlas_coordinates[8].height = 128;

            atlas_coordinates[9].left = 1951;
            atlas_coordinates[9].top = 1301;
            atlas_coordinates[9].width = 64;
            atlas_coordinates[9].height = 128;

            atlas_coordinates[10].left = 1948;
            atlas_coordinates[10].top = 1171;
            atlas_coordinates[10].width = 64;
            atlas_coordinates[10].height = 128;

            atlas_coordinates[11].left = 1948;
            atlas_coordinates[11].top = 1041;
            atlas_coordinates[11].width = 64;
            atlas_coordinates[11].height = 128;

            atlas_coordinates[12].left = 1951;
            atlas_coordinates[12].top = 1431;
            atlas_coordinates[12].width = 64;
            atlas_coordinates[12].height = 128;

            atlas_coordinates[13].left = 1937;
            atlas_coordinates[13].top = 651;
            atlas_coordinates[13].width = 64;
            atlas_coordinates[13].height = 128;

            atlas_coordinates[14].left = 1969;
            atlas_coordinates[14].top = 1;
            atlas_coordinates[14].width = 64;
            atlas_coordinates[14].height = 128;

            atlas_coordinates[15].left = 1969;
            atlas_coordinates[15].top = 131;
            atlas_coordinates[15].width = 64;
            atlas_coordinates[15].height = 128;

            atlas_coordinates[16].left = 1937;
            atlas_coordinates[16].top = 391;
            atlas_coordinates[16].width = 64;
            atlas_coordinates[16].height = 128;

            atlas_coordinates[17].left = 1937;
            atlas_coordinates[17].top = 261;
            atlas_coordinates[17].width = 64;
            atlas_coordinates[17].height = 128;

            // Entries 18, 19 and 26 at top 1553 sit at lefts 1171, 1301 and 1431. Rows at 1423
            // (121, 123, 96) and 1683 (61, 66, 56) complete a three-by-three block of 128 squares.
            // The rows step 1423 + 130 = 1553, then 1683, and the bottom lands at 1811.
            atlas_coordinates[18].left = 1171;
            atlas_coordinates[18].top = 1553;
            atlas_coordinates[18].width = 128;
            atlas_coordinates[18].height = 128;

            atlas_coordinates[19].left = 1301;
            atlas_coordinates[19].top = 1553;
            atlas_coordinates[19].width = 128;
            atlas_coordinates[19].height = 128;

            // Entries 43, 20 and 21 at top 1549 use lefts 1, 131 and 261. They belong to a block
            // whose rows are at 1289 (100, 118, 120), 1419 (91, 95, 122), 1549 and 1679 (62, 59,
            // 60). That block ends at 1807, two units above entry 24 at 1809.
            atlas_coordinates[20].left = 131;
            atlas_coordinates[20].top = 1549;
            atlas_coordinates[20].width = 128;
            atlas_coordinates[20].height = 128;

            atlas_coordinates[21].left = 261;
            atlas_coordinates[21].top = 1549;
            atlas_coordinates[21].width = 128;
            atlas_coordinates[21].height = 128;

            // Entries 35, 22 and 23 at top 1559 sit at lefts 1561, 1691 and 1821. Rows at 1429
            // (98, 67, 40) and 1689 (53, 55, 54) stack with the same 130 step and end at 1817. The
            // 64-high row at 1819 sits just below them.
            atlas_coordinates[22].left = 1691;
            atlas_coordinates[22].top = 1559;
            atlas_coordinates[22].width = 128;
            atlas_coordinates[22].height = 128;

            atlas_coordinates[23].left = 1821;
            atlas_coordinates[23].top = 1559;
            atlas_coordinates[23].width = 128;
            atlas_coordinates[23].height = 128;

            // Entry 24 is a 256 by 64 strip at (1, 1809) that ends at 257. Entries 48 and 49
            // follow at 259 and 325, each 64 wide with a 2-unit gap. The row at 1875 (entries 131,
            // 130, 129) starts at 1809 + 64 + 2.
            atlas_coordinates[24].left = 1;
            atlas_coordinates[24].top = 1809;
            atlas_coordinates[24].width = 256;
            atlas_coordinates[24].height = 64;

            // Entry 25 is one of two 68 by 68 squares; the other is entry 51. Entry 50 below it
            // starts at 1691 + 68 + 2 = 1761.
            atlas_coordinates[25].left = 1951;
            atlas_coordinates[25].top = 1691;
            atlas_coordinates[25].width = 68;
            atlas_coordinates[25].height = 68;

            atlas_coordinates[26].left = 1431;
            atlas_coordinates[26].top = 1553;
            atlas_coordinates[26].width = 128;
            atlas_coordinates[26].height = 128;

            // Entries 31, 27, 107, 29 and 28 are 256 squares at top 515, with lefts stepping by
            // 258 from 1 to 1033. Their top of 515 is the first row's 1 + 512 + 2. Entries 76 and
            // 75 continue the row at lefts 1291 and 1549 with top 517, two units lower than the
            // rest, because entry 30 above them ends at 1 + 256 = 257 and entry 32 ends at 515.
            atlas_coordinates[27].left = 259;
            atlas_coordinates[27].top = 515;
            atlas_coordinates[27].width = 256;
            atlas_coordinates[27].height = 256;

            atlas_coordinates[28].left = 1033;
            atlas_coordinates[28].top = 515;
            atlas_coordinates[28].width = 256;
            atlas_coordinates[28].height = 256;

            atlas_coordinates[29].left = 775;
            atlas_coordinates[29].top = 515;
            atlas_coordinates[29].width = 256;
            atlas_coordinates[29].height = 256;

            // Entry 30 at (1543, 1) and entry 32 at (1543, 259) are stacked 256 squares. 1 + 256 +
            // 2 = 259.
            atlas_coordinates[30].left = 1543;
            atlas_coordinates[30].top = 1;
            atlas_coordinates[30].width = 256;
            atlas_coordinates[30].height = 256;

            atlas_coordinates[31].left = 1;
            atlas_coordinates[31].top = 515;
            atlas_coordinates[31].width = 256;
            atlas_coordinates[31].height = 256;

            atlas_coordinates[32].left = 1543;
            atlas_coordinates[32].top = 259;
            atlas_coordinates[32].width = 256;
            atlas_coordinates[32].height = 256;

            // Entries 74, 77, 33, 34 and 78 form the 256 row at top 773 with lefts 1 to 1033. 773
            // is 515 + 256 + 2. Entries 115 and 113 at top 775 follow from 517 + 256 + 2, which
            // keeps the two-unit offset of entries 76 and 75.
            atlas_coordinates[33].left = 517;
            atlas_coordinates[33].top = 773;
            atlas_coordinates[33].width = 256;
            atlas_coordinates[33].height = 256;

            atlas_coordinates[34].left = 775;
            atlas_coordinates[34].top = 773;
            atlas_coordinates[34].width = 256;
            atlas_coordinates[34].height = 256;

            atlas_coordinates[35].left = 1561;
            atlas_coordinates[35].top = 1559;
            atlas_coordinates[35].width = 128;
            atlas_coordinates[35].height = 128;

            // Entry 36 is a 16 by 128 strip at (2021, 781). Its right edge, 2021 + 16 = 2037, is
            // the largest in the table and is shared only with entry 136. Entries 135 and 136 at
            // top 651 and entries 137 and 36 at top 781 form a two-by-two group of strips, with
            // 2003 + 16 + 2 = 2021.
            atlas_coordinates[36].left = 2021;
            atlas_coordinates[36].top = 781;
            atlas_coordinates[36].width = 16;
            atlas_coordinates[36].height = 128;

            // Entry 37 is 36 by 148 at (1931, 1). It ends at 1967, two units before entry 14 at
            // 1969.
            atlas_coordinates[37].left = 1931;
            atlas_coordinates[37].top = 1;
            atlas_coordinates[37].width = 36;
            atlas_coordinates[37].height = 148;

            atlas_coordinates[38].left = 521;
            atlas_coordinates[38].top = 1442;
            atlas_coordinates[38].width = 128;
            atlas_coordinates[38].height = 128;

            atlas_coordinates[39].left = 651;
            atlas_coordinates[39].top = 1442;
            atlas_coordinates[39].width = 128;
            atlas_coordinates[39].height = 128;

            atlas_coordinates[40].left = 1821;
            atlas_coordinates[40].top = 1429;
            atlas_coordinates[40].width = 128;
            atlas_coordinates[40].height = 128;

            atlas_coordinates[41].left = 391;
            atlas_coordinates[41].top = 1442;
            atlas_coordinates[41].width = 128;
            atlas_coordinates[41].height = 128;

            atlas_coordinates[42].left = 1041;
            atlas_coordinates[42].top = 1442;
            atlas_coordinates[42].width = 128;
            atlas_coordinates[42].height = 128;

            atlas_coordinates[43].left = 1;
            atlas_coordinates[43].top = 1549;
            atlas_coordinates[43].width = 128;
            atlas_coordinates[43].height = 128;

            // Entry 44 is the rectangle at the top-left corner, (1, 1). The first two 512 squares
            // start at 515 and 1029, each found by adding 512 and 2.
            atlas_coordinates[44].left = 1;
            atlas_coordinates[44].top = 1;
            atlas_coordinates[44].width = 512;
            atlas_coordinates[44].height = 512;

            atlas_coordinates[45].left = 781;
            atlas_coordinates[45].top = 1442;
            atlas_coordinates[45].width = 128;
            atlas_coordinates[45].height = 128;

            // Entries 46 and 47 at top 1827 sit under entry 50, since 1761 + 64 + 2 = 1827. Entry
            // 47 ends at 1958 + 64 = 2022.
            atlas_coordinates[46].left = 1892;
            atlas_coordinates[46].top = 1827;
            atlas_coordinates[46].width = 64;
            atlas_coordinates[46].height = 64;

            atlas_coordinates[47].left = 1958;
            atlas_coordinates[47].top = 1827;
            atlas_coordinates[47].width = 64;
            atlas_coordinates[47].height = 64;

            atlas_coordinates[48].left = 259;
            atlas_coordinates[48].top = 1809;
            atlas_coordinates[48].width = 64;
            atlas_coordinates[48].height = 64;

            atlas_coordinates[49].left = 325;
            atlas_coordinates[49].top = 1809;
            atlas_coordinates[49].width = 64;
            atlas_coordinates[49].height = 64;

            atlas_coordinates[50].left = 1951;
            atlas_coordinates[50].top = 1761;
            atlas_coordinates[50].width = 64;
            atlas_coordinates[50].height = 64;

            // Entry 51 closes the row at top 1312. It comes after entry 90, since 1041 + 128 + 2 =
            // 1171, but is 68 square instead of 128.
            atlas_coordinates[51].left = 1171;
            atlas_coordinates[51].top = 1312;
            atlas_coordinates[51].width = 68;
            atlas_coordinates[51].height = 68;

            atlas_coordinates[52].left = 1694;
            atlas_coordinates[52].top = 1819;
            atlas_coordinates[52].width = 64;
            atlas_coordinates[52].height = 64;

            atlas_coordinates[53].left = 1561;
            atlas_coordinates[53].top = 1689;
            atlas_coordinates[53].width = 128;
            atlas_coordinates[53].height = 128;

            atlas_coordinates[54].left = 1821;
            atlas_coordinates[54].top = 1689;
            atlas_coordinates[54].width = 128;
            atlas_coordinates[54].height = 128;

            atlas_coordinates[55].left = 1691;
            atlas_coordinates[55].top = 1689;
            atlas_coordinates[55].width = 128;
            atlas_coordinates[55].height = 128;

            atlas_coordinates[56].left = 1431;
            atlas_coordinates[56].top = 1683;
            atlas_coordinates[56].width = 128;
            atlas_coordinates[56].height = 128;

            atlas_coordinates[57].left = 781;
            atlas_coordinates[57].top = 1572;
            atlas_coordinates[57].width = 128;
            atlas_coordinates[57].height = 128;

            atlas_coordinates[58].left = 911;
            atlas_coordinates[58].top = 1572;
            atlas_coordinates[58].width = 128;
            atlas_coordinates[58].height = 128;

            atlas_coordinates[59].left = 131;
            atlas_coordinates[59].top = 1679;
            atlas_coordinates[59].width = 128;
            atlas_coordinates[59].height = 128;

            atlas_coordinates[60].left = 261;
            atlas_coordinates[60].top = 1679;
            atlas_coordinates[60].width = 128;
            atlas_coordinates[60].height = 128;

            atlas_coordinates[61].left = 1171;
            atlas_coordinates[61].top = 1683;
            atlas_coordinates[61].width = 128;
            atlas_coordinates[61].height = 128;

            atlas_coordinates[62].left = 1;
            atlas_coordinates[62].top = 1679;
            atlas_coordinates[62].width = 128;
            atlas_coordinates[62].height = 128;

            atlas_coordinates[63].left = 1041;
            atlas_coordinates[63].top = 1572;
            atlas_coordinates[63].width = 128;
            atlas_coordinates[63].height = 128;

            atlas_coordinates[64].left = 651;
            atlas_coordinates[64].top = 1572;
            atlas_coordinates[64].width = 128;
            atlas_coordinates[64].height = 128;

            atlas_coordinates[65].left = 521;
            atlas_coordinates[65].top = 1572;
            atlas_coordinates[65].width = 128;
            atlas_coordinates[65].height = 128;

            atlas_coordinates[66].left = 1301;
            atlas_coordinates[66].top = 1683;
            atlas_coordinates[66].width = 128;
            atlas_coordinates[66].height = 128;

            atlas_coordinates[67].left = 1691;
            atlas_coordinates[67].top = 1429;
            atlas_coordinates[67].width = 128;
            atlas_coordinates[67].height = 128;

            // Entries 89, 84 and 85 (top 1033), 72, 70 and 68 (top 1163) and 119, 106 and 111 (top
            // 1293) make a three-by-three block at lefts near 1298, 1428 and 1558. Its third row
            // is shifted one unit left. Entries 80 and 71, 69 and 132, and 112 and 110 form two
            // more columns near lefts 1688 and 1818, at tops 1039, 1169 and 1299.
            atlas_coordinates[68].left = 1558;
            atlas_coordinates[68].top = 1163;
            atlas_coordinates[68].width = 128;
            atlas_coordinates[68].height = 128;

            atlas_coordinates[69].left = 1688;
            atlas_coordinates[69].top = 1169;
            atlas_coordinates[69].width = 128;
            atlas_coordinates[69].height = 128;

            atlas_coordinates[70].left = 1428;
            atlas_coordinates[70].top = 1163;
            atlas_coordinates[70].width = 128;
            atlas_coordinates[70].height = 128;

            atlas_coordinates[71].left = 1818;
            atlas_coordinates[71].top = 1039;
            atlas_coordinates[71].width = 128;
            atlas_coordinates[71].height = 128;

            atlas_coordinates[72].left = 1298;
            atlas_coordinates[72].top = 1163;
            atlas_coordinates[72].width = 128;
            atlas_coordinates[72].height = 128;

            // Entry 73 is in the row at top 1182: entries 79, 133, 73, 134, 124 and 99 at lefts
            // 517 to 1167, stepping by 130. 1182 is entry 125's bottom edge, 1033 + 147, plus 2.
            atlas_coordinates[73].left = 777;
            atlas_coordinates[73].top = 1182;
            atlas_coordinates[73].width = 128;
            atlas_coordinates[73].height = 128;

            atlas_coordinates[74].left = 1;
            atlas_coordinates[74].top = 773;
            atlas_coordinates[74].width = 256;
            atlas_coordinates[74].height = 256;

            atlas_coordinates[75].left = 1549;
            atlas_coordinates[75].top = 517;
            atlas_coordinates[75].width = 256;
            atlas_coordinates[75].height = 256;

            atlas_coordinates[76].left = 1291;
            atlas_coordinates[76].top = 517;
            atlas_coordinates[76].width = 256;
            atlas_coordinates[76].height = 256;

            atlas_coordinates[77].left = 259;
            atlas_coordinates[77].top = 773;
            atlas_coordinates[77].width = 256;
            atlas_coordinates[77].height = 256;

            atlas_coordinates[78].left = 1033;
            atlas_coordinates[78].top = 773;
            atlas_coordinates[78].width = 256;
            atlas_coordinates[78].height = 256;

            atlas_coordinates[79].left = 517;
            atlas_coordinates[79].top = 1182;
            atlas_coordinates[79].width = 128;
            atlas_coordinates[79].height = 128;

            atlas_coordinates[80].left = 1688;
            atlas_coordinates[80].top = 1039;
            atlas_coordinates[80].width = 128;
            atlas_coordinates[80].height = 128;

            // Entries 82, 81, 86, 87 and 88 stack at left 1807 from top 389 to 909 in steps of
            // 130. 1807 + 128 = 1935 leaves 2 before the 1937 column. Entry 83 sits 6 units
            // further left at 1801, under entry 102.
            atlas_coordinates[81].left = 1807;
            atlas_coordinates[81].top = 519;
            atlas_coordinates[81].width = 128;
            atlas_coordinates[81].height = 128;

            atlas_coordinates[82].left = 1807;
            atlas_coordinates[82].top = 389;
            atlas_coordinates[82].width = 128;
            atlas_coordinates[82].height = 128;

            atlas_coordinates[83].left = 1801;
            atlas_coordinates[83].top = 259;
            atlas_coordinates[83].width = 128;
            atlas_coordinates[83].height = 128;

            atlas_coordinates[84].left = 1428;
            atlas_coordinates[84].top = 1033;
            atlas_coordinates[84].width = 128;
            atlas_coordinates[84].height = 128;

            atlas_coordinates[85].left = 1558;
            atlas_coordinates[85].top = 1033;
            atlas_coordinates[85].width = 128;
            atlas_coordinates[85].height = 128;

            atlas_coordinates[86].left = 1807;
            atlas_coordinates[86].top = 649;
            atlas_coordinates[86].width = 128;
            atlas_coordinates[86].height = 128;

            atlas_coordinates[87].left = 1807;
            atlas_coordinates[87].top = 779;
            atlas_coordinates[87].width = 128;
            atlas_coordinates[87].height = 128;

            atlas_coordinates[88].left = 1807;
            atlas_coordinates[88].top = 909;
            atlas_coordinates[88].width = 128;
            atlas_coordinates[88].height = 128;

            atlas_coordinates[89].left = 1298;
            atlas_coordinates[89].top = 1033;
            atlas_coordinates[89].width = 128;
            atlas_coordinates[89].height = 128;

            // Entry 90 ends the row at top 1312: entries 108, 109, 93, 94, 92 and 90 at lefts 391
            // to 1041. 1312 is 1182 + 128 + 2.
            atlas_coordinates[90].left = 1041;
            atlas_coordinates[90].top = 1312;
            atlas_coordinates[90].width = 128;
            atlas_coordinates[90].height = 128;

            atlas_coordinates[91].left = 1;
            atlas_coordinates[91].top = 1419;
            atlas_coordinates[91].width = 128;
            atlas_coordinates[91].height = 128;

            atlas_coordinates[92].left = 911;
            atlas_coordinates[92].top = 1312;
            atlas_coordinates[92].width = 128;
            atlas_coordinates[92].height = 128;

            atlas_coordinates[93].left = 651;
            atlas_coordinates[93].top = 1312;
            atlas_coordinates[93].width = 128;
            atlas_coordinates[93].height = 128;

            atlas_coordinates[94].left = 781;
            atlas_coordinates[94].top = 1312;
            atlas_coordinates[94].width = 128;
            atlas_coordinates[94].height = 128;

            atlas_coordinates[95].left = 131;
            atlas_coordinates[95].top = 1419;
            atlas_coordinates[95].width = 128;
            atlas_coordinates[95].height = 128;

            atlas_coordinates[96].left = 1431;
            atlas_coordinates[96].top = 1423;
            atlas_coordinates[96].width = 128;
            atlas_coordinates[96].height = 128;

            // Entry 97 is a 256 by 64 strip at (1370, 1819), placed right after entry 117, which
            // ends at 1368. Entries 116, 52, 101 and 128 then follow at 1628, 1694, 1760 and 1826,
            // each 66 to the right, which is 64 plus 2.
            atlas_coordinates[97].left = 1370;
            atlas_coordinates[97].top = 1819;
            atlas_coordinates[97].width = 256;
            atlas_coordinates[97].height = 64;

            atlas_coordinates[98].left = 1561;
            atlas_coordinates[98].top = 1429;
            atlas_coordinates[98].width = 128;
            atlas_coordinates[98].height = 128;

            atlas_coordinates[99].left = 1167;
            atlas_coordinates[99].top = 1182;
            atlas_coordinates[99].width = 128;
            atlas_coordinates[99].height = 128;

            atlas_coordinates[100].left = 1;
            atlas_coordinates[100].top = 1289;
            atlas_coordinates[100].width = 128;
            atlas_coordinates[100].height = 128;

            atlas_coordinates[101].left = 1760;
            atlas_coordinates[101].top = 1819;
            atlas_coordinates[101].width = 64;
            atlas_coordinates[101].height = 64;

            // Entry 102 is 128 by 256 at (1801, 1). Its bottom, 257, is two above entry 83 at 259.
            atlas_coordinates[102].left = 1801;
            atlas_coordinates[102].top = 1;
            atlas_coordinates[102].width = 128;
            atlas_coordinates[102].height = 256;

            // Entries 104, 103 and 105 are 32 by 128 at left 2003, at tops 261, 391 and 521. Index
            // order does not match top order here. 2003 is the 1937 column's 1937 + 64 + 2.
            atlas_coordinates[103].left = 2003;
            atlas_coordinates[103].top = 391;
            atlas_coordinates[103].width = 32;
            atlas_coordinates[103].height = 128;

            atlas_coordinates[104].left = 2003;
            atlas_coordinates[104].top = 261;
            atlas_coordinates[104].width = 32;
            atlas_coordinates[104].height = 128;

            atlas_coordinates[105].left = 2003;
            atlas_coordinates[105].top = 521;
            atlas_coordinates[105].width = 32;
            atlas_coordinates[105].height = 128;

            atlas_coordinates[106].left = 1427;
            atlas_coordinates[106].top = 1293;
            atlas_coordinates[106].width = 128;
            atlas_coordinates[106].height = 128;

            atlas_coordinates[107].left = 517;
            atlas_coordinates[107].top = 515;
            atlas_coordinates[107].width = 256;
            atlas_coordinates[107].height = 256;

            atlas_coordinates[108].left = 391;
            atlas_coordinates[108].top = 1312;
            atlas_coordinates[108].width = 128;
            atlas_coordinates[108].height = 128;

            atlas_coordinates[109].left = 521;
            atlas_coordinates[109].top = 1312;
            atlas_coordinates[109].width = 128;
            atlas_coordinates[109].height = 128;

            atlas_coordinates[110].left = 1817;
            atlas_coordinates[110].top = 1299;
            atlas_coordinates[110].width = 128;
            atlas_coordinates[110].height = 128;

            atlas_coordinates[111].left = 1557;
            atlas_coordinates[111].top = 1293;
            atlas_coordinates[111].width = 128;
            atlas_coordinates[111].height = 128;

            atlas_coordinates[112].left = 1687;
            atlas_coordinates[112].top = 1299;
            atlas_coordinates[112].width = 128;
            atlas_coordinates[112].height = 128;

            atlas_coordinates[113].left = 1549;
            atlas_coordinates[113].top = 775;
            atlas_coordinates[113].width = 256;
            atlas_coordinates[113].height = 256;

            atlas_coordinates[114].left = 259;
            atlas_coordinates[114].top = 1031;
            atlas_coordinates[114].width = 256;
            atlas_coordinates[114].height = 256;

            atlas_coordinates[115].left = 1291;
            atlas_coordinates[115].top = 775;
            atlas_coordinates[115].width = 256;
            atlas_coordinates[115].height = 256;

            atlas_coordinates[116].left = 1628;
            atlas_coordinates[116].top = 1819;
            atlas_coordinates[116].width = 64;
            atlas_coordinates[116].height = 64;

            // Entry 117 is 256 by 64 at (1112, 1813). 1112 is 391 + 719 + 2, just right of entries
            // 126 and 127.
            atlas_coordinates[117].left = 1112;
            atlas_coordinates[117].top = 1813;
            atlas_coordinates[117].width = 256;
            atlas_coordinates[117].height = 64;

            atlas_coordinates[118].left = 131;
            atlas_coordinates[118].top = 1289;
            atlas_coordinates[118].width = 128;
            atlas_coordinates[118].height = 128;

            atlas_coordinates[119].left = 1297;
            atlas_coordinates[119].top = 1293;
            atlas_coordinates[119].width = 128;
            atlas_coordinates[119].height = 128;

            atlas_coordinates[120].left = 261;
            atlas_coordinates[120].top = 1289;
            atlas_coordinates[120].width = 128;
            atlas_coordinates[120].height = 128;

            atlas_coordinates[121].left = 1171;
            atlas_coordinates[121].top = 1423;
            atlas_coordinates[121].width = 128;
            atlas_coordinates[121].height = 128;

            atlas_coordinates[122].left = 261;
            atlas_coordinates[122].top = 1419;
            atlas_coordinates[122].width = 128;
            atlas_coordinates[122].height = 128;

            atlas_coordinates[123].left = 1301;
            atlas_coordinates[123].top = 1423;
            atlas_coordinates[123].width = 128;
            atlas_coordinates[123].height = 128;

            atlas_coordinates[124].left = 1037;
            atlas_coordinates[124].top = 1182;
            atlas_coordinates[124].width = 128;
            atlas_coordinates[124].height = 128;

            // Entry 125 is the largest rectangle that is not square, 779 by 147. It spans left 517
            // to 1296 and top 1033 to 1180.
            atlas_coordinates[125].left = 517;
            atlas_coordinates[125].top = 1033;
            atlas_coordinates[125].width = 779;
            atlas_coordinates[125].height = 147;

            // Entries 126 and 127 share left 391 and size 719 by 87 and are stacked. 1572 + 128 +
            // 2 = 1702 gives entry 126's top, and 1702 + 87 + 2 = 1791 gives entry 127's.
            atlas_coordinates[126].left = 391;
            atlas_coordinates[126].top = 1702;
            atlas_coordinates[126].width = 719;
            atlas_coordinates[126].height = 87;

            atlas_coordinates[127].left = 391;
            atlas_coordinates[127].top = 1791;
            atlas_coordinates[127].width = 719;
            atlas_coordinates[127].height = 87;

            atlas_coordinates[128].left = 1826;
            atlas_coordinates[128].top = 1819;
            atlas_coordinates[128].width = 64;
            atlas_coordinates[128].height = 64;

            // Entries 129, 130 and 131 sit at top 1875 with lefts 133, 67 and 1, so the index
            // rises as the left edge falls. Their bottom edge, 1875 + 64 = 1939, is the largest in
            // the table.
            atlas_coordinates[129].left = 133;
            atlas_coordinates[129].top = 1875;
            atlas_coordinates[129].width = 64;
            atlas_coordinates[129].height = 64;

            atlas_coordinates[130].left = 67;
            atlas_coordinates[130].top = 1875;
            atlas_coordinates[130].width = 64;
            atlas_coordinates[130].height = 64;

            atlas_coordinates[131].left = 1;
            atlas_coordinates[131].top = 1875;
            atlas_coordinates[131].width = 64;
            atlas_coordinates[131].height = 64;

            atlas_coordinates[132].left = 1818;
            atlas_coordinates[132].top = 1169;
            atlas_coordinates[132].width = 128;
            atlas_coordinates[132].height = 128;

            atlas_coordinates[133].left = 647;
            atlas_coordinates[133].top = 1182;
            atlas_coordinates[133].width = 128;
            atlas_coordinates[133].height = 128;

            atlas_coordinates[134].left = 907;
            atlas_coordinates[134].top = 1182;
            atlas_coordinates[134].width = 128;
            atlas_coordinates[134].height = 128;

            // Entries 135 through 137 are the last writes. Index 137 is the highest slot this
            // method touches, so any added entry needs a table with more than 138 slots.
            atlas_coordinates[135].left = 2003;
            atlas_coordinates[135].top = 651;
            atlas_coordinates[135].width = 16;
            atlas_coordinates[135].height = 128;

            atlas_coordinates[136].left = 2021;
            atlas_coordinates[136].top = 651;
            atlas_coordinates[136].width = 16;
            atlas_coordinates[136].height = 128;

            atlas_coordinates[137].left = 2003;
            atlas_coordinates[137].top = 781;
            atlas_coordinates[137].width = 16;
            atlas_coordinates[137].height = 128;
        }
    }
}
