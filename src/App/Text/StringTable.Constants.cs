/*
 * Lazily turns slices of one shared UTF-8 byte buffer into strings and remembers each result in a
 * parallel string array, so each slice is decoded at most once per slot. Each numbered accessor
 * first reads its own slot in Cache and, only when that slot is null, calls DecodeAndCache with
 * the same slot number plus a byte offset and byte length into EncodedBytes. DecodeAndCache
 * decodes the slice, stores it back into the slot and returns it, so later calls hit the cache.
 * Both static arrays must be assigned before any accessor runs, with Cache holding at least 376
 * slots and EncodedBytes at least 6365 bytes for the last entry to succeed.
 */
using System.Runtime.InteropServices;

namespace App.Text
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal partial class StringTable
    {
        /// <summary>
        /// Holds the UTF-8 bytes for all entries, packed back to back with no separators or
        /// terminators, so each entry is located only by the offset and length that its accessor
        /// hard-codes. If this is null when a slot still needs decoding, Encoding.GetString throws
        /// ArgumentNullException. If it is too short for a slice, it throws
        /// ArgumentOutOfRangeException. Reordering or resizing its contents requires updating the
        /// offsets of every accessor that follows the change.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per entry, indexed by the number in the accessor's name. A null slot means not
        /// yet decoded. Once a slot is set it is returned as-is and the bytes are never read again
        /// for that index. If the array itself is null, the very first slot read in any accessor
        /// throws NullReferenceException, before any decoding happens.
        /// </summary>
        internal static string[] Cache;

        /// <summary>
        /// Decodes one slice and records it. The offset and length are byte positions in
        /// EncodedBytes, not character counts. The index is the cache slot to fill, and it must
        /// equal the slot the calling accessor checks. Otherwise the accessor never sees its own
        /// slot filled, so it decodes again on every call, and it overwrites another entry's cached
        /// value.
        /// </summary>
        private static string DecodeAndCache(int index, int offset, int length)
        {
            // Length counts bytes, so a slice holding multi-byte UTF-8 sequences yields fewer
            // characters than its length. A 4-byte slice could come back as one, two or four
            // chars. A slice boundary that cuts a multi-byte sequence is decoded using the UTF8
            // encoding's replacement behaviour rather than throwing.
            string text = System.Text.Encoding.UTF8.GetString(EncodedBytes, offset, length);
            // No lock guards this write. Two threads that miss the same slot at once will both
            // decode it and both store it. Each store holds text decoded from the same bytes, so
            // callers get equal strings, and the slot keeps whichever write lands last.
            Cache[index] = text;
            // The freshly decoded string is returned directly instead of re-reading Cache, so the
            // caller gets this value even if another thread replaces the slot in between.
            return text;
        }

        /// <summary>
        /// First entry: slot 0, bytes 0 through 93 (offset 0, length 94). The ?? operator returns
        /// the cached string when slot 0 is non-null. Only a null slot reaches DecodeAndCache.
        /// </summary>
        public static string GetString0() => Cache[0] ?? DecodeAndCache(0, 0, 94);

        /// <summary>
        /// Slot 1 begins at byte 94, which is exactly where entry 0 ended (0 + 94). It spans 108
        /// bytes, bytes 94 through 201, so entry 2 must start at 202.
        /// </summary>
        public static string GetString1() => Cache[1] ?? DecodeAndCache(1, 94, 108);

        /// <summary>
        /// Starts at 202 = 94 + 108, continuing the chain. Its 15 bytes end at 216, and entry 3
        /// picks up at 217.
        /// </summary>
        public static string GetString2() => Cache[2] ?? DecodeAndCache(2, 202, 15);

        /// <summary>
        /// A 4-byte slice at 217 through 220. Entry 4's offset of 221 follows from 217 + 4.
        /// </summary>
        public static string GetString3() => Cache[3] ?? DecodeAndCache(3, 217, 4);

        public static string GetString4() => Cache[4] ?? DecodeAndCache(4, 221, 7);

        public static string GetString5() => Cache[5] ?? DecodeAndCache(5, 228, 6);

        public static string GetString6() => Cache[6] ?? DecodeAndCache(6, 234, 5);

        public static string GetString7() => Cache[7] ?? DecodeAndCache(7, 239, 5);

        /// <summary>
        /// Slot 8 reads 10 bytes from 244, covering 244 through 253. Slot 9 therefore starts at
        /// 254.
        /// </summary>
        public static string GetString8() => Cache[8] ?? DecodeAndCache(8, 244, 10);

        public static string GetString9() => Cache[9] ?? DecodeAndCache(9, 254, 13);

        /// <summary>
        /// Slot 10 is only 3 bytes long, 267 through 269. Depending on the bytes, that can decode
        /// to anywhere from one to three characters.
        /// </summary>
        public static string GetString10() => Cache[10] ?? DecodeAndCache(10, 267, 3);

        public static string GetString11() => Cache[11] ?? DecodeAndCache(11, 270, 4);

        public static string GetString12() => Cache[12] ?? DecodeAndCache(12, 274, 8);

        public static string GetString13() => Cache[13] ?? DecodeAndCache(13, 282, 5);

        /// <summary>
        /// A longer 25-byte slice: 287 + 25 = 312, which is slot 15's offset. Changing this length
        /// without shifting every later offset would misalign all following entries.
        /// </summary>
        public static string GetString14() => Cache[14] ?? DecodeAndCache(14, 287, 25);

        public static string GetString15() => Cache[15] ?? DecodeAndCache(15, 312, 7);

        public static string GetString16() => Cache[16] ?? DecodeAndCache(16, 319, 6);

        public static string GetString17() => Cache[17] ?? DecodeAndCache(17, 325, 4);

        public static string GetString18() => Cache[18] ?? DecodeAndCache(18, 329, 5);

        public static string GetString19() => Cache[19] ?? DecodeAndCache(19, 334, 5);

        /// <summary>
        /// Slot 20 covers 339 through 366 (28 bytes). Slot 21 at 367 confirms the back-to-back
        /// packing.
        /// </summary>
        public static string GetString20() => Cache[20] ?? DecodeAndCache(20, 339, 28);

        public static string GetString21() => Cache[21] ?? DecodeAndCache(21, 367, 5);

        public static string GetString22() => Cache[22] ?? DecodeAndCache(22, 372, 9);

        public static string GetString23() => Cache[23] ?? DecodeAndCache(23, 381, 9);

        public static string GetString24() => Cache[24] ?? DecodeAndCache(24, 390, 3);

        public static string GetString25() => Cache[25] ?? DecodeAndCache(25, 393, 6);

        public static string GetString26() => Cache[26] ?? DecodeAndCache(26, 399, 5);

        public static string GetString27() => Cache[27] ?? DecodeAndCache(27, 404, 5);

        /// <summary>
        /// Slot 28 takes 34 bytes from 409, ending at 442. Slot 29 begins at 443.
        /// </summary>
        public static string GetString28() => Cache[28] ?? DecodeAndCache(28, 409, 34);

        public static string GetString29() => Cache[29] ?? DecodeAndCache(29, 443, 8);

        public static string GetString30() => Cache[30] ?? DecodeAndCache(30, 451, 7);

        public static string GetString31() => Cache[31] ?? DecodeAndCache(31, 458, 4);

        public static string GetString32() => Cache[32] ?? DecodeAndCache(32, 462, 6);

        public static string GetString33() => Cache[33] ?? DecodeAndCache(33, 468, 8);

        public static string GetString34() => Cache[34] ?? DecodeAndCache(34, 476, 5);

        public static string GetString35() => Cache[35] ?? DecodeAndCache(35, 481, 5);

        /// <summary>
        /// Slot 36 is 32 bytes, 486 through 517. Slot 37 follows at 518.
        /// </summary>
        public static string GetString36() => Cache[36] ?? DecodeAndCache(36, 486, 32);

        public static string GetString37() => Cache[37] ?? DecodeAndCache(37, 518, 6);

        public static string GetString38() => Cache[38] ?? DecodeAndCache(38, 524, 7);

        public static string GetString39() => Cache[39] ?? DecodeAndCache(39, 531, 5);

        public static string GetString40() => Cache[40] ?? DecodeAndCache(40, 536, 5);

        public static string GetString41() => Cache[41] ?? DecodeAndCache(41, 541, 6);

        public static string GetString42() => Cache[42] ?? DecodeAndCache(42, 547, 6);

        public static string GetString43() => Cache[43] ?? DecodeAndCache(43, 553, 4);

        public static string GetString44() => Cache[44] ?? DecodeAndCache(44, 557, 5);

        /// <summary>
        /// Slot 45 reads 18 bytes from 562, through 579. Slot 46 starts at 580.
        /// </summary>
        public static string GetString45() => Cache[45] ?? DecodeAndCache(45, 562, 18);

        public static string GetString46() => Cache[46] ?? DecodeAndCache(46, 580, 6);

        public static string GetString47() => Cache[47] ?? DecodeAndCache(47, 586, 6);

        /// <summary>
        /// Slots 46 to 53 are all 6 bytes wide, so their offsets step by 6: 580, 586, 592, 598,
        /// 604, 610, 616, 622.
        /// </summary>
        public static string GetString48() => Cache[48] ?? DecodeAndCache(48, 592, 6);

        public static string GetString49() => Cache[49] ?? DecodeAndCache(49, 598, 6);

        public static string GetString50() => Cache[50] ?? DecodeAndCache(50, 604, 6);

        public static string GetString51() => Cache[51] ?? DecodeAndCache(51, 610, 6);

        public static string GetString52() => Cache[52] ?? DecodeAndCache(52, 616, 6);

        public static string GetString53() => Cache[53] ?? DecodeAndCache(53, 622, 6);

        public static string GetString54() => Cache[54] ?? DecodeAndCache(54, 628, 5);

        /// <summary>
        /// Slot 55 spans 32 bytes, 633 through 664. The next offset, 665, equals 633 + 32.
        /// </summary>
        public static string GetString55() => Cache[55] ?? DecodeAndCache(55, 633, 32);

        public static string GetString56() => Cache[56] ?? DecodeAndCache(56, 665, 6);

        public static string GetString57() => Cache[57] ?? DecodeAndCache(57, 671, 6);

        public static string GetString58() => Cache[58] ?? DecodeAndCache(58, 677, 6);

        public static string GetString59() => Cache[59] ?? DecodeAndCache(59, 683, 5);

        public static string GetString60() => Cache[60] ?? DecodeAndCache(60, 688, 6);

        public static string GetString61() => Cache[61] ?? DecodeAndCache(61, 694, 8);

        public static string GetString62() => Cache[62] ?? DecodeAndCache(62, 702, 6);

        public static string GetString63() => Cache[63] ?? DecodeAndCache(63, 708, 5);

        /// <summary>
        /// Slot 64 reads 29 bytes starting at 713. 713 + 29 = 742, slot 65's offset.
        /// </summary>
        public static string GetString64() => Cache[64] ?? DecodeAndCache(64, 713, 29);

        public static string GetString65() => Cache[65] ?? DecodeAndCache(65, 742, 8);

        public static string GetString66() => Cache[66] ?? DecodeAndCache(66, 750, 6);

        public static string GetString67() => Cache[67] ?? DecodeAndCache(67, 756, 7);

        public static string GetString68() => Cache[68] ?? DecodeAndCache(68, 763, 5);

        public static string GetString69() => Cache[69] ?? DecodeAndCache(69, 768, 6);

        public static string GetString70() => Cache[70] ?? DecodeAndCache(70, 774, 6);

        public static string GetString71() => Cache[71] ?? DecodeAndCache(71, 780, 6);

        public static string GetString72() => Cache[72] ?? DecodeAndCache(72, 786, 5);

        /// <summary>
        /// Slot 73 covers 34 bytes from 791, through 824. Slot 74 therefore begins at 825.
        /// </summary>
        public static string GetString73() => Cache[73] ?? DecodeAndCache(73, 791, 34);

        public static string GetString74() => Cache[74] ?? DecodeAndCache(74, 825, 7);

        public static string GetString75() => Cache[75] ?? DecodeAndCache(75, 832, 11);

        public static string GetString76() => Cache[76] ?? DecodeAndCache(76, 843, 5);

        public static string GetString77() => Cache[77] ?? DecodeAndCache(77, 848, 5);

        public static string GetString78() => Cache[78] ?? DecodeAndCache(78, 853, 4);

        public static string GetString79() => Cache[79] ?? DecodeAndCache(79, 857, 18);

        public static string GetString80() => Cache[80] ?? DecodeAndCache(80, 875, 11);

        /// <summary>
        /// A single-byte slice at 886. One byte decodes to exactly one character only when it is
        /// below 0x80. A lone byte from a multi-byte sequence becomes a replacement character.
        /// </summary>
        public static string GetString81() => Cache[81] ?? DecodeAndCache(81, 886, 1);

        public static string GetString82() => Cache[82] ?? DecodeAndCache(82, 887, 12);

        public static string GetString83() => Cache[83] ?? DecodeAndCache(83, 899, 3);

        public static string GetString84() => Cache[84] ?? DecodeAndCache(84, 902, 11);

        public static string GetString85() => Cache[85] ?? DecodeAndCache(85, 913, 3);

        public static string GetString86() => Cache[86] ?? DecodeAndCache(86, 916, 11);

        public static string GetString87() => Cache[87] ?? DecodeAndCache(87, 927, 11);

        public static string GetString88() => Cache[88] ?? DecodeAndCache(88, 938, 12);

        /// <summary>
        /// Slot 89 reads 44 bytes from 950, through 993. Slot 90 follows at 994 with its own
        /// 43-byte run.
        /// </summary>
        public static string GetString89() => Cache[89] ?? DecodeAndCache(89, 950, 44);

        public static string GetString90() => Cache[90] ?? DecodeAndCache(90, 994, 43);

        /// <summary>
        /// Slot 91 spans 1037 through 1071 (35 bytes). Slot 92 begins at 1072.
        /// </summary>
        public static string GetString91() => Cache[91] ?? DecodeAndCache(91, 1037, 35);

        public static string GetString92() => Cache[92] ?? DecodeAndCache(92, 1072, 19);

        public static string GetString93() => Cache[93] ?? DecodeAndCache(93, 1091, 12);

        public static string GetString94() => Cache[94] ?? DecodeAndCache(94, 1103, 14);

        public static string GetString95() => Cache[95] ?? DecodeAndCache(95, 1117, 14);

        public static string GetString96() => Cache[96] ?? DecodeAndCache(96, 1131, 15);

        public static string GetString97() => Cache[97] ?? DecodeAndCache(97, 1146, 8);

        public static string GetString98() => Cache[98] ?? DecodeAndCache(98, 1154, 7);

        public static string GetString99() => Cache[99] ?? DecodeAndCache(99, 1161, 19);

        /// <summary>
        /// The largest slices so far: 72 bytes from 1180, through 1251. Slot 101 begins at 1252.
        /// </summary>
        public static string GetString100() => Cache[100] ?? DecodeAndCache(100, 1180, 72);

        public static string GetString101() => Cache[101] ?? DecodeAndCache(101, 1252, 7);

        public static string GetString102() => Cache[102] ?? DecodeAndCache(102, 1259, 5);

        public static string GetString103() => Cache[103] ?? DecodeAndCache(103, 1264, 3);

        public static string GetString104() => Cache[104] ?? DecodeAndCache(104, 1267, 4);

        public static string GetString105() => Cache[105] ?? DecodeAndCache(105, 1271, 4);

        public static string GetString106() => Cache[106] ?? DecodeAndCache(106, 1275, 3);

        /// <summary>
        /// Slot 107 reads 2 bytes at 1278 and 1279. Slot 108 begins at 1280.
        /// </summary>
        public static string GetString107() => Cache[107] ?? DecodeAndCache(107, 1278, 2);

        public static string GetString108() => Cache[108] ?? DecodeAndCache(108, 1280, 8);

        public static string GetString109() => Cache[109] ?? DecodeAndCache(109, 1288, 12);

        public static string GetString110() => Cache[110] ?? DecodeAndCache(110, 1300, 48);

        public static string GetString111() => Cache[111] ?? DecodeAndCache(111, 1348, 3);

        public static string GetString112() => Cache[112] ?? DecodeAndCache(112, 1351, 7);

        /// <summary>
        /// Length 0 at offset 1358 decodes to an empty string. An empty string is non-null, so ??
        /// caches it and the slot is never decoded again. The slice consumes no bytes, which is why
        /// slot 114 starts at the same 1358.
        /// </summary>
        public static string GetString113() => Cache[113] ?? DecodeAndCache(113, 1358, 0);

        /// <summary>
        /// Shares offset 1358 with slot 113 because that slot's length is zero. This slice covers
        /// 1358 through 1368.
        /// </summary>
        public static string GetString114() => Cache[114] ?? DecodeAndCache(114, 1358, 11);

        public static string GetString115() => Cache[115] ?? DecodeAndCache(115, 1369, 41);

        /// <summary>
        /// Slot 116 reads 49 bytes from 1410, through 1458. Slot 117 then starts at 1459.
        /// </summary>
        public static string GetString116() => Cache[116] ?? DecodeAndCache(116, 1410, 49);

        public static string GetString117() => Cache[117] ?? DecodeAndCache(117, 1459, 30);

        public static string GetString118() => Cache[118] ?? DecodeAndCache(118, 1489, 16);

        public static string GetString119() => Cache[119] ?? DecodeAndCache(119, 1505, 16);

        public static string GetString120() => Cache[120] ?? DecodeAndCache(120, 1521, 17);

        public static string GetString121() => Cache[121] ?? DecodeAndCache(121, 1538, 8);

        /// <summary>
        /// Slot 122 is another single byte, at 1546. Slots 123 and 124 are 2 bytes each, at 1547
        /// and 1549.
        /// </summary>
        public static string GetString122() => Cache[122] ?? DecodeAndCache(122, 1546, 1);

        public static string GetString123() => Cache[123] ?? DecodeAndCache(123, 1547, 2);

        public static string GetString124() => Cache[124] ?? DecodeAndCache(124, 1549, 2);

        /// <summary>
        /// Slot 125 spans 41 bytes, 1551 through 1591. Slot 126 follows at 1592.
        /// </summary>
        public static string GetString125() => Cache[125] ?? DecodeAndCache(125, 1551, 41);

        public static string GetString126() => Cache[126] ?? DecodeAndCache(126, 1592, 8);

        public static string GetString127() => Cache[127] ?? DecodeAndCache(127, 1600, 4);

        public static string GetString128() => Cache[128] ?? DecodeAndCache(128, 1604, 11);

        public static string GetString129() => Cache[129] ?? DecodeAndCache(129, 1615, 8);

        public static string GetString130() => Cache[130] ?? DecodeAndCache(130, 1623, 9);

        public static string GetString131() => Cache[131] ?? DecodeAndCache(131, 1632, 4);

        public static string GetString132() => Cache[132] ?? DecodeAndCache(132, 1636, 3);

        public static string GetString133() => Cache[133] ?? DecodeAndCache(133, 1639, 2);

        public static string GetString134() => Cache[134] ?? DecodeAndCache(134, 1641, 2);

        public static string GetString135() => Cache[135] ?? DecodeAndCache(135, 1643, 2);

        public static string GetString136() => Cache[136] ?? DecodeAndCache(136, 1645, 1);

        /// <summary>
        /// Slot 137 covers 44 bytes from 1646 to 1689. Slot 138 starts at 1690.
        /// </summary>
        public static string GetString137() => Cache[137] ?? DecodeAndCache(137, 1646, 44);

        public static string GetString138() => Cache[138] ?? DecodeAndCache(138, 1690, 8);

        public static string GetString139() => Cache[139] ?? DecodeAndCache(139, 1698, 40);

        public static string GetString140() => Cache[140] ?? DecodeAndCache(140, 1738, 5);

        public static string GetString141() => Cache[141] ?? DecodeAndCache(141, 1743, 16);

        public static string GetString142() => Cache[142] ?? DecodeAndCache(142, 1759, 2);

        /// <summary>
        /// Slot 143 is one byte at 1761. Slot 144 begins at 1762.
        /// </summary>
        public static string GetString143() => Cache[143] ?? DecodeAndCache(143, 1761, 1);

        public static string GetString144() => Cache[144] ?? DecodeAndCache(144, 1762, 13);

        public static string GetString145() => Cache[145] ?? DecodeAndCache(145, 1775, 18);

        public static string GetString146() => Cache[146] ?? DecodeAndCache(146, 1793, 12);

        public static string GetString147() => Cache[147] ?? DecodeAndCache(147, 1805, 11);

        public static string GetString148() => Cache[148] ?? DecodeAndCache(148, 1816, 17);

        public static string GetString149() => Cache[149] ?? DecodeAndCache(149, 1833, 12);

        public static string GetString150() => Cache[150] ?? DecodeAndCache(150, 1845, 5);

        public static string GetString151() => Cache[151] ?? DecodeAndCache(151, 1850, 8);

        public static string GetString152() => Cache[152] ?? DecodeAndCache(152, 1858, 7);

        public static string GetString153() => Cache[153] ?? DecodeAndCache(153, 1865, 1);

        public static string GetString154() => Cache[154] ?? DecodeAndCache(154, 1866, 4);

        public static string GetString155() => Cache[155] ?? DecodeAndCache(155, 1870, 3);

        public static string GetString156() => Cache[156] ?? DecodeAndCache(156, 1873, 8);

        public static string GetString157() => Cache[157] ?? DecodeAndCache(157, 1881, 22);

        /// <summary>
        /// Slot 158 is 31 bytes, 1903 through 1933. Slot 159 starts at 1934.
        /// </summary>
        public static string GetString158() => Cache[158] ?? DecodeAndCache(158, 1903, 31);

        public static string GetString159() => Cache[159] ?? DecodeAndCache(159, 1934, 12);

        public static string GetString160() => Cache[160] ?? DecodeAndCache(160, 1946, 18);

        public static string GetString161() => Cache[161] ?? DecodeAndCache(161, 1964, 32);

        public static string GetString162() => Cache[162] ?? DecodeAndCache(162, 1996, 18);

        public static string GetString163() => Cache[163] ?? DecodeAndCache(163, 2014, 16);

        public static string GetString164() => Cache[164] ?? DecodeAndCache(164, 2030, 15);

        public static string GetString165() => Cache[165] ?? DecodeAndCache(165, 2045, 18);

        public static string GetString166() => Cache[166] ?? DecodeAndCache(166, 2063, 1);

        public static string GetString167() => Cache[167] ?? DecodeAndCache(167, 2064, 16);

        public static string GetString168() => Cache[168] ?? DecodeAndCache(168, 2080, 3);

        /// <summary>
        /// Slot 169 reads 46 bytes from 2083, through 2128. Slot 170 starts at 2129.
        /// </summary>
        public static string GetString169() => Cache[169] ?? DecodeAndCache(169, 2083, 46);

        public static string GetString170() => Cache[170] ?? DecodeAndCache(170, 2129, 8);

        public static string GetString171() => Cache[171] ?? DecodeAndCache(171, 2137, 11);

        public static string GetString172() => Cache[172] ?? DecodeAndCache(172, 2148, 10);

        public static string GetString173() => Cache[173] ?? DecodeAndCache(173, 2158, 9);

        public static string GetString174() => Cache[174] ?? DecodeAndCache(174, 2167, 9);

        public static string GetString175() => Cache[175] ?? DecodeAndCache(175, 2176, 17);

        public static string GetString176() => Cache[176] ?? DecodeAndCache(176, 2193, 36);

        public static string GetString177() => Cache[177] ?? DecodeAndCache(177, 2229, 16);

        public static string GetString178() => Cache[178] ?? DecodeAndCache(178, 2245, 16);

        /// <summary>
        /// Slots 177 to 182 are each 16 bytes, so their offsets climb by 16: 2229, 2245, 2261,
        /// 2277, 2293, 2309.
        /// </summary>
        public static string GetString179() => Cache[179] ?? DecodeAndCache(179, 2261, 16);

        public static string GetString180() => Cache[180] ?? DecodeAndCache(180, 2277, 16);

        public static string GetString181() => Cache[181] ?? DecodeAndCache(181, 2293, 16);

        public static string GetString182() => Cache[182] ?? DecodeAndCache(182, 2309, 16);

        public static string GetString183() => Cache[183] ?? DecodeAndCache(183, 2325, 24);

        public static string GetString184() => Cache[184] ?? DecodeAndCache(184, 2349, 2);

        public static string GetString185() => Cache[185] ?? DecodeAndCache(185, 2351, 3);

        /// <summary>
        /// Slot 186 spans 59 bytes, 2354 through 2412. Slot 187 begins at 2413.
        /// </summary>
        public static string GetString186() => Cache[186] ?? DecodeAndCache(186, 2354, 59);

        public static string GetString187() => Cache[187] ?? DecodeAndCache(187, 2413, 5);

        public static string GetString188() => Cache[188] ?? DecodeAndCache(188, 2418, 6);

        public static string GetString189() => Cache[189] ?? DecodeAndCache(189, 2424, 2);

        public static string GetString190() => Cache[190] ?? DecodeAndCache(190, 2426, 2);

        public static string GetString191() => Cache[191] ?? DecodeAndCache(191, 2428, 2);

        public static string GetString192() => Cache[192] ?? DecodeAndCache(192, 2430, 2);

        /// <summary>
        /// Slots 189 to 194 are 2 bytes each, stepping 2424, 2426, 2428, 2430, 2432, 2434 before
        /// slot 195 moves to 2436.
        /// </summary>
        public static string GetString193() => Cache[193] ?? DecodeAndCache(193, 2432, 2);

        public static string GetString194() => Cache[194] ?? DecodeAndCache(194, 2434, 2);

        public static string GetString195() => Cache[195] ?? DecodeAndCache(195, 2436, 3);

        public static string GetString196() => Cache[196] ?? DecodeAndCache(196, 2439, 3);

        public static string GetString197() => Cache[197] ?? DecodeAndCache(197, 2442, 3);

        public static string GetString198() => Cache[198] ?? DecodeAndCache(198, 2445, 2);

        public static string GetString199() => Cache[199] ?? DecodeAndCache(199, 2447, 3);

        /// <summary>
        /// Slot 200 is a single byte at 2450. Slot 201 starts at 2451.
        /// </summary>
        public static string GetString200() => Cache[200] ?? DecodeAndCache(200, 2450, 1);

        public static string GetString201() => Cache[201] ?? DecodeAndCache(201, 2451, 3);

        public static string GetString202() => Cache[202] ?? DecodeAndCache(202, 2454, 9);

        public static string GetString203() => Cache[203] ?? DecodeAndCache(203, 2463, 22);

        public static string GetString204() => Cache[204] ?? DecodeAndCache(204, 2485, 19);

        /// <summary>
        /// The longest slice in the table: 108 bytes from 2504, through 2611. Slot 206 picks up at
        /// 2612.
        /// </summary>
        public static string GetString205() => Cache[205] ?? DecodeAndCache(205, 2504, 108);

        public static string GetString206() => Cache[206] ?? DecodeAndCache(206, 2612, 31);

        public static string GetString207() => Cache[207] ?? DecodeAndCache(207, 2643, 11);

        /// <summary>
        /// Slot 208 spans 68 bytes, 2654 through 2721. Slot 209 starts at 2722.
        /// </summary>
        public static string GetString208() => Cache[208] ?? DecodeAndCache(208, 2654, 68);

        public static string GetString209() => Cache[209] ?? DecodeAndCache(209, 2722, 16);

        public static string GetString210() => Cache[210] ?? DecodeAndCache(210, 2738, 19);

        /// <summary>
        /// Slot 211 reads one byte at 2757. Slot 212 starts at 2758.
        /// </summary>
        public static string GetString211() => Cache[211] ?? DecodeAndCache(211, 2757, 1);

        public static string GetString212() => Cache[212] ?? DecodeAndCache(212, 2758, 6);

        public static string GetString213() => Cache[213] ?? DecodeAndCache(213, 2764, 8);

        public static string GetString214() => Cache[214] ?? DecodeAndCache(214, 2772, 7);

        public static string GetString215() => Cache[215] ?? DecodeAndCache(215, 2779, 37);

        public static string GetString216() => Cache[216] ?? DecodeAndCache(216, 2816, 34);

        public static string GetString217() => Cache[217] ?? DecodeAndCache(217, 2850, 33);

        public static string GetString218() => Cache[218] ?? DecodeAndCache(218, 2883, 33);

        public static string GetString219() => Cache[219] ?? DecodeAndCache(219, 2916, 24);

        public static string GetString220() => Cache[220] ?? DecodeAndCache(220, 2940, 15);

        public static string GetString221() => Cache[221] ?? DecodeAndCache(221, 2955, 17);

        public static string GetString222() => Cache[222] ?? DecodeAndCache(222, 2972, 30);

        public static string GetString223() => Cache[223] ?? DecodeAndCache(223, 3002, 7);

        public static string GetString224() => Cache[224] ?? DecodeAndCache(224, 3009, 5);

        public static string GetString225() => Cache[225] ?? DecodeAndCache(225, 3014, 21);

        public static string GetString226() => Cache[226] ?? DecodeAndCache(226, 3035, 5);

        public static string GetString227() => Cache[227] ?? DecodeAndCache(227, 3040, 30);

        public static string GetString228() => Cache[228] ?? DecodeAndCache(228, 3070, 9);

        public static string GetString229() => Cache[229] ?? DecodeAndCache(229, 3079, 36);

        public static string GetString230() => Cache[230] ?? DecodeAndCache(230, 3115, 46);

        public static string GetString231() => Cache[231] ?? DecodeAndCache(231, 3161, 34);

        public static string GetString232() => Cache[232] ?? DecodeAndCache(232, 3195, 30);

        public static string GetString233() => Cache[233] ?? DecodeAndCache(233, 3225, 59);

        /// <summary>
        /// Slot 234 covers 84 bytes from 3284, through 3367. Slot 235 begins at 3368.
        /// </summary>
        public static string GetString234() => Cache[234] ?? DecodeAndCache(234, 3284, 84);

        public static string GetString235() => Cache[235] ?? DecodeAndCache(235, 3368, 12);

        public static string GetString236() => Cache[236] ?? DecodeAndCache(236, 3380, 14);

        public static string GetString237() => Cache[237] ?? DecodeAndCache(237, 3394, 36);

        /// <summary>
        /// Slots 237 and 238 are both 36 bytes: 3394 through 3429, then 3430 through 3465.
        /// </summary>
        public static string GetString238() => Cache[238] ?? DecodeAndCache(238, 3430, 36);

        public static string GetString239() => Cache[239] ?? DecodeAndCache(239, 3466, 16);

        public static string GetString240() => Cache[240] ?? DecodeAndCache(240, 3482, 11);

        public static string GetString241() => Cache[241] ?? DecodeAndCache(241, 3493, 14);

        public static string GetString242() => Cache[242] ?? DecodeAndCache(242, 3507, 13);

        public static string GetString243() => Cache[243] ?? DecodeAndCache(243, 3520, 12);

        public static string GetString244() => Cache[244] ?? DecodeAndCache(244, 3532, 11);

        public static string GetString245() => Cache[245] ?? DecodeAndCache(245, 3543, 10);

        public static string GetString246() => Cache[246] ?? DecodeAndCache(246, 3553, 18);

        public static string GetString247() => Cache[247] ?? DecodeAndCache(247, 3571, 11);

        public static string GetString248() => Cache[248] ?? DecodeAndCache(248, 3582, 14);

        public static string GetString249() => Cache[249] ?? DecodeAndCache(249, 3596, 9);

        public static string GetString250() => Cache[250] ?? DecodeAndCache(250, 3605, 17);

        public static string GetString251() => Cache[251] ?? DecodeAndCache(251, 3622, 25);

        public static string GetString252() => Cache[252] ?? DecodeAndCache(252, 3647, 7);

        public static string GetString253() => Cache[253] ?? DecodeAndCache(253, 3654, 21);

        public static string GetString254() => Cache[254] ?? DecodeAndCache(254, 3675, 28);

        public static string GetString255() => Cache[255] ?? DecodeAndCache(255, 3703, 17);

        /// <summary>
        /// Slot 256 is 2 bytes, 3720 and 3721. Slot 257 then takes 43 bytes from 3722.
        /// </summary>
        public static string GetString256() => Cache[256] ?? DecodeAndCache(256, 3720, 2);

        public static string GetString257() => Cache[257] ?? DecodeAndCache(257, 3722, 43);

        public static string GetString258() => Cache[258] ?? DecodeAndCache(258, 3765, 37);

        public static string GetString259() => Cache[259] ?? DecodeAndCache(259, 3802, 10);

        public static string GetString260() => Cache[260] ?? DecodeAndCache(260, 3812, 11);

        public static string GetString261() => Cache[261] ?? DecodeAndCache(261, 3823, 6);

        public static string GetString262() => Cache[262] ?? DecodeAndCache(262, 3829, 6);

        /// <summary>
        /// Slots 261 to 263 are each 6 bytes, at 3823, 3829 and 3835. Slot 264 starts at 3841.
        /// </summary>
        public static string GetString263() => Cache[263] ?? DecodeAndCache(263, 3835, 6);

        public static string GetString264() => Cache[264] ?? DecodeAndCache(264, 3841, 17);

        public static string GetString265() => Cache[265] ?? DecodeAndCache(265, 3858, 13);

        public static string GetString266() => Cache[266] ?? DecodeAndCache(266, 3871, 9);

        public static string GetString267() => Cache[267] ?? DecodeAndCache(267, 3880, 13);

        public static string GetString268() => Cache[268] ?? DecodeAndCache(268, 3893, 21);

        public static string GetString269() => Cache[269] ?? DecodeAndCache(269, 3914, 31);

        public static string GetString270() => Cache[270] ?? DecodeAndCache(270, 3945, 29);

        public static string GetString271() => Cache[271] ?? DecodeAndCache(271, 3974, 19);

        public static string GetString272() => Cache[272] ?? DecodeAndCache(272, 3993, 17);

        public static string GetString273() => Cache[273] ?? DecodeAndCache(273, 4010, 17);

        public static string GetString274() => Cache[274] ?? DecodeAndCache(274, 4027, 19);

        public static string GetString275() => Cache[275] ?? DecodeAndCache(275, 4046, 15);

        public static string GetString276() => Cache[276] ?? DecodeAndCache(276, 4061, 13);

        public static string GetString277() => Cache[277] ?? DecodeAndCache(277, 4074, 14);

        public static string GetString278() => Cache[278] ?? DecodeAndCache(278, 4088, 16);

        public static string GetString279() => Cache[279] ?? DecodeAndCache(279, 4104, 16);

        /// <summary>
        /// Slot 280 reads 26 bytes from 4120, through 4145. Slot 281 begins at 4146.
        /// </summary>
        public static string GetString280() => Cache[280] ?? DecodeAndCache(280, 4120, 26);

        public static string GetString281() => Cache[281] ?? DecodeAndCache(281, 4146, 19);

        public static string GetString282() => Cache[282] ?? DecodeAndCache(282, 4165, 35);

        public static string GetString283() => Cache[283] ?? DecodeAndCache(283, 4200, 14);

        public static string GetString284() => Cache[284] ?? DecodeAndCache(284, 4214, 24);

        public static string GetString285() => Cache[285] ?? DecodeAndCache(285, 4238, 22);

        public static string GetString286() => Cache[286] ?? DecodeAndCache(286, 4260, 22);

        public static string GetString287() => Cache[287] ?? DecodeAndCache(287, 4282, 15);

        public static string GetString288() => Cache[288] ?? DecodeAndCache(288, 4297, 22);

        public static string GetString289() => Cache[289] ?? DecodeAndCache(289, 4319, 21);

        public static string GetString290() => Cache[290] ?? DecodeAndCache(290, 4340, 29);

        public static string GetString291() => Cache[291] ?? DecodeAndCache(291, 4369, 14);

        public static string GetString292() => Cache[292] ?? DecodeAndCache(292, 4383, 22);

        public static string GetString293() => Cache[293] ?? DecodeAndCache(293, 4405, 22);

        public static string GetString294() => Cache[294] ?? DecodeAndCache(294, 4427, 15);

        public static string GetString295() => Cache[295] ?? DecodeAndCache(295, 4442, 14);

        /// <summary>
        /// Slot 296 spans 70 bytes, 4456 through 4525. Slot 297 starts at 4526.
        /// </summary>
        public static string GetString296() => Cache[296] ?? DecodeAndCache(296, 4456, 70);

        public static string GetString297() => Cache[297] ?? DecodeAndCache(297, 4526, 44);

        public static string GetString298() => Cache[298] ?? DecodeAndCache(298, 4570, 16);

        public static string GetString299() => Cache[299] ?? DecodeAndCache(299, 4586, 11);

        public static string GetString300() => Cache[300] ?? DecodeAndCache(300, 4597, 20);

        public static string GetString301() => Cache[301] ?? DecodeAndCache(301, 4617, 13);

        public static string GetString302() => Cache[302] ?? DecodeAndCache(302, 4630, 20);

        public static string GetString303() => Cache[303] ?? DecodeAndCache(303, 4650, 15);

        public static string GetString304() => Cache[304] ?? DecodeAndCache(304, 4665, 14);

        public static string GetString305() => Cache[305] ?? DecodeAndCache(305, 4679, 18);

        public static string GetString306() => Cache[306] ?? DecodeAndCache(306, 4697, 13);

        public static string GetString307() => Cache[307] ?? DecodeAndCache(307, 4710, 19);

        public static string GetString308() => Cache[308] ?? DecodeAndCache(308, 4729, 17);

        public static string GetString309() => Cache[309] ?? DecodeAndCache(309, 4746, 41);

        public static string GetString310() => Cache[310] ?? DecodeAndCache(310, 4787, 27);

        public static string GetString311() => Cache[311] ?? DecodeAndCache(311, 4814, 11);

        /// <summary>
        /// Slot 312 covers 60 bytes from 4825, through 4884. Slot 313 follows at 4885.
        /// </summary>
        public static string GetString312() => Cache[312] ?? DecodeAndCache(312, 4825, 60);

        public static string GetString313() => Cache[313] ?? DecodeAndCache(313, 4885, 31);

        public static string GetString314() => Cache[314] ?? DecodeAndCache(314, 4916, 27);

        public static string GetString315() => Cache[315] ?? DecodeAndCache(315, 4943, 30);

        public static string GetString316() => Cache[316] ?? DecodeAndCache(316, 4973, 21);

        public static string GetString317() => Cache[317] ?? DecodeAndCache(317, 4994, 34);

        public static string GetString318() => Cache[318] ?? DecodeAndCache(318, 5028, 35);

        public static string GetString319() => Cache[319] ?? DecodeAndCache(319, 5063, 43);

        public static string GetString320() => Cache[320] ?? DecodeAndCache(320, 5106, 16);

        public static string GetString321() => Cache[321] ?? DecodeAndCache(321, 5122, 35);

        public static string GetString322() => Cache[322] ?? DecodeAndCache(322, 5157, 18);

        public static string GetString323() => Cache[323] ?? DecodeAndCache(323, 5175, 35);

        public static string GetString324() => Cache[324] ?? DecodeAndCache(324, 5210, 26);

        /// <summary>
        /// Slot 325 reads 43 bytes from 5236, through 5278. Slot 326 starts at 5279.
        /// </summary>
        public static string GetString325() => Cache[325] ?? DecodeAndCache(325, 5236, 43);

        public static string GetString326() => Cache[326] ?? DecodeAndCache(326, 5279, 40);

        public static string GetString327() => Cache[327] ?? DecodeAndCache(327, 5319, 11);

        public static string GetString328() => Cache[328] ?? DecodeAndCache(328, 5330, 12);

        public static string GetString329() => Cache[329] ?? DecodeAndCache(329, 5342, 15);

        public static string GetString330() => Cache[330] ?? DecodeAndCache(330, 5357, 30);

        public static string GetString331() => Cache[331] ?? DecodeAndCache(331, 5387, 28);

        public static string GetString332() => Cache[332] ?? DecodeAndCache(332, 5415, 17);

        public static string GetString333() => Cache[333] ?? DecodeAndCache(333, 5432, 16);

        public static string GetString334() => Cache[334] ?? DecodeAndCache(334, 5448, 16);

        public static string GetString335() => Cache[335] ?? DecodeAndCache(335, 5464, 18);

        public static string GetString336() => Cache[336] ?? DecodeAndCache(336, 5482, 21);

        public static string GetString337() => Cache[337] ?? DecodeAndCache(337, 5503, 10);

        public static string GetString338() => Cache[338] ?? DecodeAndCache(338, 5513, 12);

        public static string GetString339() => Cache[339] ?? DecodeAndCache(339, 5525, 13);

        public static string GetString340() => Cache[340] ?? DecodeAndCache(340, 5538, 16);

        public static string GetString341() => Cache[341] ?? DecodeAndCache(341, 5554, 33);

        public static string GetString342() => Cache[342] ?? DecodeAndCache(342, 5587, 20);

        /// <summary>
        /// Slot 343 spans 36 bytes, 5607 through 5642. Slot 344 begins at 5643.
        /// </summary>
        public static string GetString343() => Cache[343] ?? DecodeAndCache(343, 5607, 36);

        public static string GetString344() => Cache[344] ?? DecodeAndCache(344, 5643, 15);

        public static string GetString345() => Cache[345] ?? DecodeAndCache(345, 5658, 33);

        public static string GetString346() => Cache[346] ?? DecodeAndCache(346, 5691, 28);

        public static string GetString347() => Cache[347] ?? DecodeAndCache(347, 5719, 26);

        public static string GetString348() => Cache[348] ?? DecodeAndCache(348, 5745, 12);

        public static string GetString349() => Cache[349] ?? DecodeAndCache(349, 5757, 24);

        public static string GetString350() => Cache[350] ?? DecodeAndCache(350, 5781, 22);

        public static string GetString351() => Cache[351] ?? DecodeAndCache(351, 5803, 30);

        public static string GetString352() => Cache[352] ?? DecodeAndCache(352, 5833, 14);

        public static string GetString353() => Cache[353] ?? DecodeAndCache(353, 5847, 20);

        public static string GetString354() => Cache[354] ?? DecodeAndCache(354, 5867, 20);

        public static string GetString355() => Cache[355] ?? DecodeAndCache(355, 5887, 16);

        public static string GetString356() => Cache[356] ?? DecodeAndCache(356, 5903, 11);

        /// <summary>
        /// Slot 357 covers 71 bytes from 5914, through 5984. Slot 358 starts at 5985.
        /// </summary>
        public static string GetString357() => Cache[357] ?? DecodeAndCache(357, 5914, 71);

        public static string GetString358() => Cache[358] ?? DecodeAndCache(358, 5985, 44);

        public static string GetString359() => Cache[359] ?? DecodeAndCache(359, 6029, 18);

        public static string GetString360() => Cache[360] ?? DecodeAndCache(360, 6047, 10);

        public static string GetString361() => Cache[361] ?? DecodeAndCache(361, 6057, 13);

        public static string GetString362() => Cache[362] ?? DecodeAndCache(362, 6070, 12);

        public static string GetString363() => Cache[363] ?? DecodeAndCache(363, 6082, 17);

        public static string GetString364() => Cache[364] ?? DecodeAndCache(364, 6099, 14);

        public static string GetString365() => Cache[365] ?? DecodeAndCache(365, 6113, 11);

        public static string GetString366() => Cache[366] ?? DecodeAndCache(366, 6124, 11);

        public static string GetString367() => Cache[367] ?? DecodeAndCache(367, 6135, 12);

        public static string GetString368() => Cache[368] ?? DecodeAndCache(368, 6147, 17);

        public static string GetString369() => Cache[369] ?? DecodeAndCache(369, 6164, 11);

        /// <summary>
        /// Slot 370 reads 40 bytes from 6175, through 6214. Slot 371 follows at 6215.
        /// </summary>
        public static string GetString370() => Cache[370] ?? DecodeAndCache(370, 6175, 40);

        public static string GetString371() => Cache[371] ?? DecodeAndCache(371, 6215, 18);

        public static string GetString372() => Cache[372] ?? DecodeAndCache(372, 6233, 11);

        /// <summary>
        /// Slot 373 spans 53 bytes, 6244 through 6296. Slot 374 starts at 6297.
        /// </summary>
        public static string GetString373() => Cache[373] ?? DecodeAndCache(373, 6244, 53);

        public static string GetString374() => Cache[374] ?? DecodeAndCache(374, 6297, 36);

        /// <summary>
        /// Last entry: slot 375, 32 bytes from 6333, ending at byte 6364. That is why EncodedBytes
        /// needs at least 6365 bytes and Cache at least 376 slots. Appending a new entry means
        /// starting it at 6365, giving it slot 376, and enlarging both arrays to match.
        /// </summary>
        public static string GetString375() => Cache[375] ?? DecodeAndCache(375, 6333, 32);
    }
}
