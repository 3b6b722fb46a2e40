/*
 * Maps table indexes 376 through 749 to strings, with one public static accessor per index. Each
 * accessor returns the Cache entry at its own index when that entry is non-null. Otherwise it
 * returns what DecodeAndCache gives for the same index, a start position and a length. These
 * accessors keep no state of their own and share only Cache with the rest of the partial class.
 * The start positions form one unbroken run: each start equals the previous start plus the
 * previous length, from 6365 at index 376 up to 14750 at index 749. Changing any length therefore
 * moves every later start.
 */
namespace App.Text {
    internal partial class StringTable {
        /// <summary>
        /// A non-null Cache[376] is returned at once, so DecodeAndCache runs only while that slot
        /// is null. If DecodeAndCache itself returns null, the ?? passes that null on to the
        /// caller. Start 6365 plus length 35 gives 6400, which is where StringAt377 begins.
        /// </summary>
        public static string StringAt376() {
            // The first argument repeats the index read on the left of ??. If the two ever
            // differed, the null check would look at one slot while DecodeAndCache received
            // another index.
            return Cache[376] ?? DecodeAndCache(376, 6365, 35);
        }
        /// <summary>
        /// 6400 comes from 6365 plus StringAt376's 35. Adding this accessor's 25 gives 6425, the
        /// start passed by StringAt378.
        /// </summary>
        public static string StringAt377() {
            // Nothing here takes a lock around the null check. Two threads that both find
            // Cache[377] null can therefore each reach DecodeAndCache.
            return Cache[377] ?? DecodeAndCache(377, 6400, 25);
        }
        /// <summary>
        /// Length 40 from 6425 ends at 6465, exactly where StringAt379 starts. Neighbouring spans
        /// in this run never leave a gap and never overlap.
        /// </summary>
        public static string StringAt378() {
            return Cache[378] ?? DecodeAndCache(378, 6425, 40);
        }
        /// <summary>
        /// 6465 plus 30 gives 6495, so StringAt380 starts right where this span ends.
        /// </summary>
        public static string StringAt379() {
            return Cache[379] ?? DecodeAndCache(379, 6465, 30);
        }
        /// <summary>
        /// 6495 is 6465 plus the 30 from StringAt379. Adding 40 here gives 6535 for StringAt381.
        /// </summary>
        public static string StringAt380() {
            return Cache[380] ?? DecodeAndCache(380, 6495, 40);
        }
        /// <summary>
        /// At 14 this is one of the narrower spans: 6535 plus 14 lands on 6549, the start of
        /// StringAt382.
        /// </summary>
        public static string StringAt381() {
            return Cache[381] ?? DecodeAndCache(381, 6535, 14);
        }
        /// <summary>
        /// 6549 plus 34 gives 6583. Growing this length by even one would push StringAt383 and
        /// every later start up by one.
        /// </summary>
        public static string StringAt382() {
            return Cache[382] ?? DecodeAndCache(382, 6549, 34);
        }
        public static string StringAt383() {
            return Cache[383] ?? DecodeAndCache(383, 6583, 18);
        }
        /// <summary>
        /// 6601 is 6583 plus StringAt383's 18. Adding 35 gives 6636 for StringAt385.
        /// </summary>
        public static string StringAt384() {
            return Cache[384] ?? DecodeAndCache(384, 6601, 35);
        }
        public static string StringAt385() {
            return Cache[385] ?? DecodeAndCache(385, 6636, 26);
        }
        /// <summary>
        /// 43 positions from 6662 reach 6705, which StringAt387 uses as its start.
        /// </summary>
        public static string StringAt386() {
            return Cache[386] ?? DecodeAndCache(386, 6662, 43);
        }
        /// <summary>
        /// 6705 plus 32 gives 6737, so StringAt388 picks up directly after this span.
        /// </summary>
        public static string StringAt387() {
            return Cache[387] ?? DecodeAndCache(387, 6705, 32);
        }
        public static string StringAt388() {
            return Cache[388] ?? DecodeAndCache(388, 6737, 18);
        }
        /// <summary>
        /// StringAt389 and StringAt390 both pass 12, but at 6755 and 6767. Equal lengths still
        /// cover separate spans: 6755 plus 12 is 6767, and 6767 plus 12 is 6779.
        /// </summary>
        public static string StringAt389() {
            return Cache[389] ?? DecodeAndCache(389, 6755, 12);
        }
        public static string StringAt390() {
            return Cache[390] ?? DecodeAndCache(390, 6767, 12);
        }
        /// <summary>
        /// 6779 is where StringAt390's span of 12 ends. Adding 30 here gives 6809.
        /// </summary>
        public static string StringAt391() {
            return Cache[391] ?? DecodeAndCache(391, 6779, 30);
        }
        /// <summary>
        /// 6809 plus 28 gives 6837, the start of StringAt393.
        /// </summary>
        public static string StringAt392() {
            return Cache[392] ?? DecodeAndCache(392, 6809, 28);
        }
        public static string StringAt393() {
            return Cache[393] ?? DecodeAndCache(393, 6837, 17);
        }
        public static string StringAt394() {
            return Cache[394] ?? DecodeAndCache(394, 6854, 18);
        }
        /// <summary>
        /// StringAt394 and StringAt395 each pass 18: 6854 plus 18 is 6872, and 6872 plus 18 is
        /// 6890.
        /// </summary>
        public static string StringAt395() {
            return Cache[395] ?? DecodeAndCache(395, 6872, 18);
        }
        public static string StringAt396() {
            return Cache[396] ?? DecodeAndCache(396, 6890, 20);
        }
        /// <summary>
        /// 6910 follows 6890 plus StringAt396's 20. Another 20 here gives 6930.
        /// </summary>
        public static string StringAt397() {
            return Cache[397] ?? DecodeAndCache(397, 6910, 20);
        }
        /// <summary>
        /// Length 9 from 6930 ends at 6939, where StringAt399 starts. This is the narrowest span
        /// between indexes 376 and 692.
        /// </summary>
        public static string StringAt398() {
            return Cache[398] ?? DecodeAndCache(398, 6930, 9);
        }
        /// <summary>
        /// 6939 plus 10 gives 6949, the start that StringAt400 passes.
        /// </summary>
        public static string StringAt399() {
            return Cache[399] ?? DecodeAndCache(399, 6939, 10);
        }
        public static string StringAt400() {
            return Cache[400] ?? DecodeAndCache(400, 6949, 15);
        }
        /// <summary>
        /// 6964 is 6949 plus 15. Adding 21 gives 6985 for StringAt402.
        /// </summary>
        public static string StringAt401() {
            return Cache[401] ?? DecodeAndCache(401, 6964, 21);
        }
        /// <summary>
        /// 6985 plus 29 lands on 7014, where StringAt403 begins.
        /// </summary>
        public static string StringAt402() {
            return Cache[402] ?? DecodeAndCache(402, 6985, 29);
        }
        public static string StringAt403() {
            return Cache[403] ?? DecodeAndCache(403, 7014, 20);
        }
        /// <summary>
        /// 7034 plus 32 gives 7066, the start of StringAt405. That accessor then adds 14 to reach
        /// 7080.
        /// </summary>
        public static string StringAt404() {
            return Cache[404] ?? DecodeAndCache(404, 7034, 32);
        }
        public static string StringAt405() {
            return Cache[405] ?? DecodeAndCache(405, 7066, 14);
        }
        public static string StringAt406() {
            return Cache[406] ?? DecodeAndCache(406, 7080, 28);
        }
        /// <summary>
        /// 7108 comes from 7080 plus StringAt406's 28. Adding 19 gives 7127.
        /// </summary>
        public static string StringAt407() {
            return Cache[407] ?? DecodeAndCache(407, 7108, 19);
        }
        public static string StringAt408() {
            return Cache[408] ?? DecodeAndCache(408, 7127, 27);
        }
        public static string StringAt409() {
            return Cache[409] ?? DecodeAndCache(409, 7154, 15);
        }
        /// <summary>
        /// 7169 plus 27 gives 7196, and StringAt411 continues from there with 22 to reach 7218.
        /// </summary>
        public static string StringAt410() {
            return Cache[410] ?? DecodeAndCache(410, 7169, 27);
        }
        public static string StringAt411() {
            return Cache[411] ?? DecodeAndCache(411, 7196, 22);
        }
        /// <summary>
        /// 33 positions from 7218 end at 7251, the start of StringAt413.
        /// </summary>
        public static string StringAt412() {
            return Cache[412] ?? DecodeAndCache(412, 7218, 33);
        }
        public static string StringAt413() {
            return Cache[413] ?? DecodeAndCache(413, 7251, 15);
        }
        public static string StringAt414() {
            return Cache[414] ?? DecodeAndCache(414, 7266, 17);
        }
        /// <summary>
        /// StringAt414 and StringAt415 both pass 17: 7266 to 7283, then 7283 to 7300.
        /// </summary>
        public static string StringAt415() {
            return Cache[415] ?? DecodeAndCache(415, 7283, 17);
        }
        public static string StringAt416() {
            return Cache[416] ?? DecodeAndCache(416, 7300, 15);
        }
        /// <summary>
        /// 7315 plus 10 gives 7325, so StringAt418 begins right after this 10-wide span.
        /// </summary>
        public static string StringAt417() {
            return Cache[417] ?? DecodeAndCache(417, 7315, 10);
        }
        /// <summary>
        /// At 71 this is the widest span between indexes 376 and 480. 7325 plus 71 gives 7396 for
        /// StringAt419.
        /// </summary>
        public static string StringAt418() {
            return Cache[418] ?? DecodeAndCache(418, 7325, 71);
        }
        /// <summary>
        /// 7396 plus 42 gives 7438. Together with the span before it, these two accessors cover 113
        /// positions in a row.
        /// </summary>
        public static string StringAt419() {
            return Cache[419] ?? DecodeAndCache(419, 7396, 42);
        }
        public static string StringAt420() {
            return Cache[420] ?? DecodeAndCache(420, 7438, 16);
        }
        public static string StringAt421() {
            return Cache[421] ?? DecodeAndCache(421, 7454, 11);
        }
        /// <summary>
        /// 7465 is 7454 plus StringAt421's 11. Adding 18 gives 7483.
        /// </summary>
        public static string StringAt422() {
            return Cache[422] ?? DecodeAndCache(422, 7465, 18);
        }
        public static string StringAt423() {
            return Cache[423] ?? DecodeAndCache(423, 7483, 12);
        }
        /// <summary>
        /// 7495 plus 19 gives 7514, the start of StringAt425.
        /// </summary>
        public static string StringAt424() {
            return Cache[424] ?? DecodeAndCache(424, 7495, 19);
        }
        public static string StringAt425() {
            return Cache[425] ?? DecodeAndCache(425, 7514, 13);
        }
        public static string StringAt426() {
            return Cache[426] ?? DecodeAndCache(426, 7527, 15);
        }
        /// <summary>
        /// 7542 plus 14 gives 7556, and StringAt428 adds 12 to reach 7568.
        /// </summary>
        public static string StringAt427() {
            return Cache[427] ?? DecodeAndCache(427, 7542, 14);
        }
        public static string StringAt428() {
            return Cache[428] ?? DecodeAndCache(428, 7556, 12);
        }
        public static string StringAt429() {
            return Cache[429] ?? DecodeAndCache(429, 7568, 17);
        }
        public static string StringAt430() {
            return Cache[430] ?? DecodeAndCache(430, 7585, 12);
        }
        /// <summary>
        /// 43 positions from 7597 reach 7640, the start of StringAt432.
        /// </summary>
        public static string StringAt431() {
            return Cache[431] ?? DecodeAndCache(431, 7597, 43);
        }
        public static string StringAt432() {
            return Cache[432] ?? DecodeAndCache(432, 7640, 24);
        }
        /// <summary>
        /// 7664 is 7640 plus 24. Adding 10 gives 7674.
        /// </summary>
        public static string StringAt433() {
            return Cache[433] ?? DecodeAndCache(433, 7664, 10);
        }
        /// <summary>
        /// 55 positions from 7674 end at 7729. Changing this value would move the starts of
        /// StringAt435 through StringAt749.
        /// </summary>
        public static string StringAt434() {
            return Cache[434] ?? DecodeAndCache(434, 7674, 55);
        }
        public static string StringAt435() {
            return Cache[435] ?? DecodeAndCache(435, 7729, 37);
        }
        public static string StringAt436() {
            return Cache[436] ?? DecodeAndCache(436, 7766, 29);
        }
        /// <summary>
        /// 7795 follows 7766 plus StringAt436's 29. Adding 32 gives 7827.
        /// </summary>
        public static string StringAt437() {
            return Cache[437] ?? DecodeAndCache(437, 7795, 32);
        }
        public static string StringAt438() {
            return Cache[438] ?? DecodeAndCache(438, 7827, 27);
        }
        public static string StringAt439() {
            return Cache[439] ?? DecodeAndCache(439, 7854, 35);
        }
        public static string StringAt440() {
            return Cache[440] ?? DecodeAndCache(440, 7889, 31);
        }
        /// <summary>
        /// 7920 plus 42 gives 7962, where StringAt442's 12-wide span starts.
        /// </summary>
        public static string StringAt441() {
            return Cache[441] ?? DecodeAndCache(441, 7920, 42);
        }
        public static string StringAt442() {
            return Cache[442] ?? DecodeAndCache(442, 7962, 12);
        }
        /// <summary>
        /// 7974 is 7962 plus 12. Adding 36 here gives 8010.
        /// </summary>
        public static string StringAt443() {
            return Cache[443] ?? DecodeAndCache(443, 7974, 36);
        }
        public static string StringAt444() {
            return Cache[444] ?? DecodeAndCache(444, 8010, 17);
        }
        /// <summary>
        /// 8027 plus 34 gives 8061, the start of StringAt446.
        /// </summary>
        public static string StringAt445() {
            return Cache[445] ?? DecodeAndCache(445, 8027, 34);
        }
        public static string StringAt446() {
            return Cache[446] ?? DecodeAndCache(446, 8061, 25);
        }
        /// <summary>
        /// 8086 plus 42 gives 8128, and StringAt448 adds 32 to reach 8160.
        /// </summary>
        public static string StringAt447() {
            return Cache[447] ?? DecodeAndCache(447, 8086, 42);
        }
        public static string StringAt448() {
            return Cache[448] ?? DecodeAndCache(448, 8128, 32);
        }
        public static string StringAt449() {
            return Cache[449] ?? DecodeAndCache(449, 8160, 15);
        }
        /// <summary>
        /// StringAt450 and StringAt451 both pass 12: 8175 to 8187, then 8187 to 8199.
        /// </summary>
        public static string StringAt450() {
            return Cache[450] ?? DecodeAndCache(450, 8175, 12);
        }
        public static string StringAt451() {
            return Cache[451] ?? DecodeAndCache(451, 8187, 12);
        }
        public static string StringAt452() {
            return Cache[452] ?? DecodeAndCache(452, 8199, 16);
        }
        public static string StringAt453() {
            return Cache[453] ?? DecodeAndCache(453, 8215, 20);
        }
        /// <summary>
        /// 8235 is 8215 plus StringAt453's 20. Adding 22 gives 8257.
        /// </summary>
        public static string StringAt454() {
            return Cache[454] ?? DecodeAndCache(454, 8235, 22);
        }
        public static string StringAt455() {
            return Cache[455] ?? DecodeAndCache(455, 8257, 21);
        }
        public static string StringAt456() {
            return Cache[456] ?? DecodeAndCache(456, 8278, 17);
        }
        public static string StringAt457() {
            return Cache[457] ?? DecodeAndCache(457, 8295, 18);
        }
        /// <summary>
        /// 18-wide spans run back to back here: 8295 to 8313 for StringAt457, then 8313 to 8331 for
        /// this accessor.
        /// </summary>
        public static string StringAt458() {
            return Cache[458] ?? DecodeAndCache(458, 8313, 18);
        }
        public static string StringAt459() {
            return Cache[459] ?? DecodeAndCache(459, 8331, 20);
        }
        public static string StringAt460() {
            return Cache[460] ?? DecodeAndCache(460, 8351, 20);
        }
        /// <summary>
        /// StringAt461 and StringAt462 each pass 11: 8371 to 8382, then 8382 to 8393.
        /// </summary>
        public static string StringAt461() {
            return Cache[461] ?? DecodeAndCache(461, 8371, 11);
        }
        public static string StringAt462() {
            return Cache[462] ?? DecodeAndCache(462, 8382, 11);
        }
        public static string StringAt463() {
            return Cache[463] ?? DecodeAndCache(463, 8393, 13);
        }
        public static string StringAt464() {
            return Cache[464] ?? DecodeAndCache(464, 8406, 15);
        }
        /// <summary>
        /// 8421 plus 24 gives 8445, the start of StringAt466.
        /// </summary>
        public static string StringAt465() {
            return Cache[465] ?? DecodeAndCache(465, 8421, 24);
        }
        public static string StringAt466() {
            return Cache[466] ?? DecodeAndCache(466, 8445, 19);
        }
        /// <summary>
        /// 8464 plus 36 gives 8500, the start of StringAt468.
        /// </summary>
        public static string StringAt467() {
            return Cache[467] ?? DecodeAndCache(467, 8464, 36);
        }
        public static string StringAt468() {
            return Cache[468] ?? DecodeAndCache(468, 8500, 13);
        }
        public static string StringAt469() {
            return Cache[469] ?? DecodeAndCache(469, 8513, 21);
        }
        public static string StringAt470() {
            return Cache[470] ?? DecodeAndCache(470, 8534, 19);
        }
        /// <summary>
        /// 8553 is 8534 plus StringAt470's 19. Adding 24 gives 8577.
        /// </summary>
        public static string StringAt471() {
            return Cache[471] ?? DecodeAndCache(471, 8553, 24);
        }
        public static string StringAt472() {
            return Cache[472] ?? DecodeAndCache(472, 8577, 11);
        }
        public static string StringAt473() {
            return Cache[473] ?? DecodeAndCache(473, 8588, 23);
        }
        public static string StringAt474() {
            return Cache[474] ?? DecodeAndCache(474, 8611, 20);
        }
        /// <summary>
        /// 8631 plus 30 gives 8661. StringAt476 then adds 20 to reach 8681.
        /// </summary>
        public static string StringAt475() {
            return Cache[475] ?? DecodeAndCache(475, 8631, 30);
        }
        public static string StringAt476() {
            return Cache[476] ?? DecodeAndCache(476, 8661, 20);
        }
        public static string StringAt477() {
            return Cache[477] ?? DecodeAndCache(477, 8681, 14);
        }
        /// <summary>
        /// StringAt477 and StringAt478 both pass 14: 8681 to 8695, then 8695 to 8709.
        /// </summary>
        public static string StringAt478() {
            return Cache[478] ?? DecodeAndCache(478, 8695, 14);
        }
        public static string StringAt479() {
            return Cache[479] ?? DecodeAndCache(479, 8709, 15);
        }
        /// <summary>
        /// 8724 plus 10 gives 8734, where StringAt481's long span begins.
        /// </summary>
        public static string StringAt480() {
            return Cache[480] ?? DecodeAndCache(480, 8724, 10);
        }
        /// <summary>
        /// 70 positions from 8734 end at 8804, the start of StringAt482.
        /// </summary>
        public static string StringAt481() {
            return Cache[481] ?? DecodeAndCache(481, 8734, 70);
        }
        /// <summary>
        /// 8804 plus 34 gives 8838, and StringAt483 continues with 13.
        /// </summary>
        public static string StringAt482() {
            return Cache[482] ?? DecodeAndCache(482, 8804, 34);
        }
        public static string StringAt483() {
            return Cache[483] ?? DecodeAndCache(483, 8838, 13);
        }
        public static string StringAt484() {
            return Cache[484] ?? DecodeAndCache(484, 8851, 11);
        }
        public static string StringAt485() {
            return Cache[485] ?? DecodeAndCache(485, 8862, 12);
        }
        public static string StringAt486() {
            return Cache[486] ?? DecodeAndCache(486, 8874, 13);
        }
        public static string StringAt487() {
            return Cache[487] ?? DecodeAndCache(487, 8887, 21);
        }
        public static string StringAt488() {
            return Cache[488] ?? DecodeAndCache(488, 8908, 13);
        }
        /// <summary>
        /// 8921 plus 12 gives 8933. StringAt490 and StringAt491 then take 13 each to reach 8959.
        /// </summary>
        public static string StringAt489() {
            return Cache[489] ?? DecodeAndCache(489, 8921, 12);
        }
        public static string StringAt490() {
            return Cache[490] ?? DecodeAndCache(490, 8933, 13);
        }
        public static string StringAt491() {
            return Cache[491] ?? DecodeAndCache(491, 8946, 13);
        }
        public static string StringAt492() {
            return Cache[492] ?? DecodeAndCache(492, 8959, 17);
        }
        public static string StringAt493() {
            return Cache[493] ?? DecodeAndCache(493, 8976, 12);
        }
        /// <summary>
        /// 8988 plus 36 gives 9024, the start of StringAt495.
        /// </summary>
        public static string StringAt494() {
            return Cache[494] ?? DecodeAndCache(494, 8988, 36);
        }
        public static string StringAt495() {
            return Cache[495] ?? DecodeAndCache(495, 9024, 20);
        }
        public static string StringAt496() {
            return Cache[496] ?? DecodeAndCache(496, 9044, 12);
        }
        /// <summary>
        /// 9056 plus 48 gives 9104, the widest span between indexes 482 and 541.
        /// </summary>
        public static string StringAt497() {
            return Cache[497] ?? DecodeAndCache(497, 9056, 48);
        }
        public static string StringAt498() {
            return Cache[498] ?? DecodeAndCache(498, 9104, 27);
        }
        /// <summary>
        /// StringAt499 and StringAt500 both pass 26: 9131 to 9157, then 9157 to 9183.
        /// </summary>
        public static string StringAt499() {
            return Cache[499] ?? DecodeAndCache(499, 9131, 26);
        }
        public static string StringAt500() {
            return Cache[500] ?? DecodeAndCache(500, 9157, 26);
        }
        public static string StringAt501() {
            return Cache[501] ?? DecodeAndCache(501, 9183, 22);
        }
        /// <summary>
        /// 9205 is 9183 plus StringAt501's 22. Adding 28 gives 9233.
        /// </summary>
        public static string StringAt502() {
            return Cache[502] ?? DecodeAndCache(502, 9205, 28);
        }
        public static string StringAt503() {
            return Cache[503] ?? DecodeAndCache(503, 9233, 25);
        }
        /// <summary>
        /// 9258 plus 36 gives 9294, where StringAt505's span of 12 starts.
        /// </summary>
        public static string StringAt504() {
            return Cache[504] ?? DecodeAndCache(504, 9258, 36);
        }
        public static string StringAt505() {
            return Cache[505] ?? DecodeAndCache(505, 9294, 12);
        }
        public static string StringAt506() {
            return Cache[506] ?? DecodeAndCache(506, 9306, 25);
        }
        public static string StringAt507() {
            return Cache[507] ?? DecodeAndCache(507, 9331, 16);
        }
        public static string StringAt508() {
            return Cache[508] ?? DecodeAndCache(508, 9347, 29);
        }
        public static string StringAt509() {
            return Cache[509] ?? DecodeAndCache(509, 9376, 24);
        }
        /// <summary>
        /// 9400 plus 37 gives 9437. StringAt511 then adds 32 to reach 9469.
        /// </summary>
        public static string StringAt510() {
            return Cache[510] ?? DecodeAndCache(510, 9400, 37);
        }
        public static string StringAt511() {
            return Cache[511] ?? DecodeAndCache(511, 9437, 32);
        }
        public static string StringAt512() {
            return Cache[512] ?? DecodeAndCache(512, 9469, 18);
        }
        public static string StringAt513() {
            return Cache[513] ?? DecodeAndCache(513, 9487, 11);
        }
        public static string StringAt514() {
            return Cache[514] ?? DecodeAndCache(514, 9498, 12);
        }
        public static string StringAt515() {
            return Cache[515] ?? DecodeAndCache(515, 9510, 15);
        }
        /// <summary>
        /// 9525 plus 31 gives 9556, the start of StringAt517.
        /// </summary>
        public static string StringAt516() {
            return Cache[516] ?? DecodeAndCache(516, 9525, 31);
        }
        public static string StringAt517() {
            return Cache[517] ?? DecodeAndCache(517, 9556, 28);
        }
        public static string StringAt518() {
            return Cache[518] ?? DecodeAndCache(518, 9584, 16);
        }
        public static string StringAt519() {
            return Cache[519] ?? DecodeAndCache(519, 9600, 18);
        }
        /// <summary>
        /// StringAt519 and StringAt520 each pass 18, from 9600 to 9618 and from 9618 to 9636.
        /// StringAt521 and StringAt522 then take 20 each to reach 9676.
        /// </summary>
        public static string StringAt520() {
            return Cache[520] ?? DecodeAndCache(520, 9618, 18);
        }
        public static string StringAt521() {
            return Cache[521] ?? DecodeAndCache(521, 9636, 20);
        }
        public static string StringAt522() {
            return Cache[522] ?? DecodeAndCache(522, 9656, 20);
        }
        public static string StringAt523() {
            return Cache[523] ?? DecodeAndCache(523, 9676, 12);
        }
        public static string StringAt524() {
            return Cache[524] ?? DecodeAndCache(524, 9688, 11);
        }
        public static string StringAt525() {
            return Cache[525] ?? DecodeAndCache(525, 9699, 14);
        }
        public static string StringAt526() {
            return Cache[526] ?? DecodeAndCache(526, 9713, 19);
        }
        public static string StringAt527() {
            return Cache[527] ?? DecodeAndCache(527, 9732, 27);
        }
        public static string StringAt528() {
            return Cache[528] ?? DecodeAndCache(528, 9759, 20);
        }
        /// <summary>
        /// 9779 plus 40 gives 9819, the start of StringAt530.
        /// </summary>
        public static string StringAt529() {
            return Cache[529] ?? DecodeAndCache(529, 9779, 40);
        }
        public static string StringAt530() {
            return Cache[530] ?? DecodeAndCache(530, 9819, 12);
        }
        public static string StringAt531() {
            return Cache[531] ?? DecodeAndCache(531, 9831, 29);
        }
        public static string StringAt532() {
            return Cache[532] ?? DecodeAndCache(532, 9860, 21);
        }
        /// <summary>
        /// 9881 is 9860 plus StringAt532's 21. Adding 29 gives 9910.
        /// </summary>
        public static string StringAt533() {
            return Cache[533] ?? DecodeAndCache(533, 9881, 29);
        }
        public static string StringAt534() {
            return Cache[534] ?? DecodeAndCache(534, 9910, 12);
        }
        public static string StringAt535() {
            return Cache[535] ?? DecodeAndCache(535, 9922, 22);
        }
        public static string StringAt536() {
            return Cache[536] ?? DecodeAndCache(536, 9944, 26);
        }
        /// <summary>
        /// 9970 plus 31 gives 10001, the first start in this part above 10000.
        /// </summary>
        public static string StringAt537() {
            return Cache[537] ?? DecodeAndCache(537, 9970, 31);
        }
        /// <summary>
        /// Three 16-wide spans follow one another: 10001, 10017 and 10033, ending at 10049.
        /// </summary>
        public static string StringAt538() {
            return Cache[538] ?? DecodeAndCache(538, 10001, 16);
        }
        public static string StringAt539() {
            return Cache[539] ?? DecodeAndCache(539, 10017, 16);
        }
        public static string StringAt540() {
            return Cache[540] ?? DecodeAndCache(540, 10033, 16);
        }
        public static string StringAt541() {
            return Cache[541] ?? DecodeAndCache(541, 10049, 11);
        }
        /// <summary>
        /// 70 positions from 10060 reach 10130, matching the width of StringAt481's span but at a
        /// different start.
        /// </summary>
        public static string StringAt542() {
            return Cache[542] ?? DecodeAndCache(542, 10060, 70);
        }
        /// <summary>
        /// 10130 plus 44 gives 10174, the start of StringAt544.
        /// </summary>
        public static string StringAt543() {
            return Cache[543] ?? DecodeAndCache(543, 10130, 44);
        }
        public static string StringAt544() {
            return Cache[544] ?? DecodeAndCache(544, 10174, 14);
        }
        public static string StringAt545() {
            return Cache[545] ?? DecodeAndCache(545, 10188, 13);
        }
        public static string StringAt546() {
            return Cache[546] ?? DecodeAndCache(546, 10201, 12);
        }
        public static string StringAt547() {
            return Cache[547] ?? DecodeAndCache(547, 10213, 14);
        }
        public static string StringAt548() {
            return Cache[548] ?? DecodeAndCache(548, 10227, 18);
        }
        public static string StringAt549() {
            return Cache[549] ?? DecodeAndCache(549, 10245, 17);
        }
        /// <summary>
        /// StringAt549, StringAt550 and StringAt551 each pass 17: 10245, 10262 and 10279, ending at
        /// 10296.
        /// </summary>
        public static string StringAt550() {
            return Cache[550] ?? DecodeAndCache(550, 10262, 17);
        }
        public static string StringAt551() {
            return Cache[551] ?? DecodeAndCache(551, 10279, 17);
        }
        public static string StringAt552() {
            return Cache[552] ?? DecodeAndCache(552, 10296, 13);
        }
        public static string StringAt553() {
            return Cache[553] ?? DecodeAndCache(553, 10309, 16);
        }
        public static string StringAt554() {
            return Cache[554] ?? DecodeAndCache(554, 10325, 12);
        }
        /// <summary>
        /// 10337 plus 46 gives 10383, and StringAt556 adds 30 to reach 10413.
        /// </summary>
        public static string StringAt555() {
            return Cache[555] ?? DecodeAndCache(555, 10337, 46);
        }
        public static string StringAt556() {
            return Cache[556] ?? DecodeAndCache(556, 10383, 30);
        }
        public static string StringAt557() {
            return Cache[557] ?? DecodeAndCache(557, 10413, 12);
        }
        /// <summary>
        /// 10425 plus 48 gives 10473, the start of StringAt559.
        /// </summary>
        public static string StringAt558() {
            return Cache[558] ?? DecodeAndCache(558, 10425, 48);
        }
        public static string StringAt559() {
            return Cache[559] ?? DecodeAndCache(559, 10473, 31);
        }
        public static string StringAt560() {
            return Cache[560] ?? DecodeAndCache(560, 10504, 30);
        }
        public static string StringAt561() {
            return Cache[561] ?? DecodeAndCache(561, 10534, 33);
        }
        public static string StringAt562() {
            return Cache[562] ?? DecodeAndCache(562, 10567, 24);
        }
        /// <summary>
        /// 10591 plus 30 gives 10621. StringAt564 repeats the width of 30 to reach 10651.
        /// </summary>
        public static string StringAt563() {
            return Cache[563] ?? DecodeAndCache(563, 10591, 30);
        }
        public static string StringAt564() {
            return Cache[564] ?? DecodeAndCache(564, 10621, 30);
        }
        /// <summary>
        /// 10651 plus 45 gives 10696, the start of StringAt566.
        /// </summary>
        public static string StringAt565() {
            return Cache[565] ?? DecodeAndCache(565, 10651, 45);
        }
        public static string StringAt566() {
            return Cache[566] ?? DecodeAndCache(566, 10696, 12);
        }
        public static string StringAt567() {
            return Cache[567] ?? DecodeAndCache(567, 10708, 35);
        }
        public static string StringAt568() {
            return Cache[568] ?? DecodeAndCache(568, 10743, 18);
        }
        public static string StringAt569() {
            return Cache[569] ?? DecodeAndCache(569, 10761, 31);
        }
        public static string StringAt570() {
            return Cache[570] ?? DecodeAndCache(570, 10792, 26);
        }
        /// <summary>
        /// 10818 plus 39 gives 10857. StringAt572 then adds 41 to reach 10898.
        /// </summary>
        public static string StringAt571() {
            return Cache[571] ?? DecodeAndCache(571, 10818, 39);
        }
        public static string StringAt572() {
            return Cache[572] ?? DecodeAndCache(572, 10857, 41);
        }
        public static string StringAt573() {
            return Cache[573] ?? DecodeAndCache(573, 10898, 16);
        }
        public static string StringAt574() {
            return Cache[574] ?? DecodeAndCache(574, 10914, 11);
        }
        public static string StringAt575() {
            return Cache[575] ?? DecodeAndCache(575, 10925, 12);
        }
        public static string StringAt576() {
            return Cache[576] ?? DecodeAndCache(576, 10937, 14);
        }
        /// <summary>
        /// StringAt577 and StringAt578 both pass 27: 10951 to 10978, then 10978 to 11005.
        /// </summary>
        public static string StringAt577() {
            return Cache[577] ?? DecodeAndCache(577, 10951, 27);
        }
        public static string StringAt578() {
            return Cache[578] ?? DecodeAndCache(578, 10978, 27);
        }
        public static string StringAt579() {
            return Cache[579] ?? DecodeAndCache(579, 11005, 17);
        }
        public static string StringAt580() {
            return Cache[580] ?? DecodeAndCache(580, 11022, 15);
        }
        public static string StringAt581() {
            return Cache[581] ?? DecodeAndCache(581, 11037, 15);
        }
        public static string StringAt582() {
            return Cache[582] ?? DecodeAndCache(582, 11052, 17);
        }
        public static string StringAt583() {
            return Cache[583] ?? DecodeAndCache(583, 11069, 19);
        }
        public static string StringAt584() {
            return Cache[584] ?? DecodeAndCache(584, 11088, 15);
        }
        public static string StringAt585() {
            return Cache[585] ?? DecodeAndCache(585, 11103, 12);
        }
        public static string StringAt586() {
            return Cache[586] ?? DecodeAndCache(586, 11115, 18);
        }
        public static string StringAt587() {
            return Cache[587] ?? DecodeAndCache(587, 11133, 23);
        }
        public static string StringAt588() {
            return Cache[588] ?? DecodeAndCache(588, 11156, 31);
        }
        public static string StringAt589() {
            return Cache[589] ?? DecodeAndCache(589, 11187, 19);
        }
        /// <summary>
        /// 11206 plus 42 gives 11248, the start of StringAt591.
        /// </summary>
        public static string StringAt590() {
            return Cache[590] ?? DecodeAndCache(590, 11206, 42);
        }
        public static string StringAt591() {
            return Cache[591] ?? DecodeAndCache(591, 11248, 15);
        }
        public static string StringAt592() {
            return Cache[592] ?? DecodeAndCache(592, 11263, 23);
        }
        public static string StringAt593() {
            return Cache[593] ?? DecodeAndCache(593, 11286, 19);
        }
        public static string StringAt594() {
            return Cache[594] ?? DecodeAndCache(594, 11305, 29);
        }
        public static string StringAt595() {
            return Cache[595] ?? DecodeAndCache(595, 11334, 11);
        }
        public static string StringAt596() {
            return Cache[596] ?? DecodeAndCache(596, 11345, 20);
        }
        public static string StringAt597() {
            return Cache[597] ?? DecodeAndCache(597, 11365, 21);
        }
        /// <summary>
        /// 11386 plus 35 gives 11421. StringAt599 and StringAt600 then take 18 each to reach 11457.
        /// </summary>
        public static string StringAt598() {
            return Cache[598] ?? DecodeAndCache(598, 11386, 35);
        }
        public static string StringAt599() {
            return Cache[599] ?? DecodeAndCache(599, 11421, 18);
        }
        public static string StringAt600() {
            return Cache[600] ?? DecodeAndCache(600, 11439, 18);
        }
        public static string StringAt601() {
            return Cache[601] ?? DecodeAndCache(601, 11457, 19);
        }
        public static string StringAt602() {
            return Cache[602] ?? DecodeAndCache(602, 11476, 14);
        }
        /// <summary>
        /// At 79 this is the widest span between indexes 376 and 707. 11490 plus 79 gives 11569.
        /// </summary>
        public static string StringAt603() {
            return Cache[603] ?? DecodeAndCache(603, 11490, 79);
        }
        /// <summary>
        /// 11569 plus 48 gives 11617, the start of StringAt605.
        /// </summary>
        public static string StringAt604() {
            return Cache[604] ?? DecodeAndCache(604, 11569, 48);
        }
        public static string StringAt605() {
            return Cache[605] ?? DecodeAndCache(605, 11617, 18);
        }
        public static string StringAt606() {
            return Cache[606] ?? DecodeAndCache(606, 11635, 14);
        }
        public static string StringAt607() {
            return Cache[607] ?? DecodeAndCache(607, 11649, 17);
        }
        public static string StringAt608() {
            return Cache[608] ?? DecodeAndCache(608, 11666, 16);
        }
        /// <summary>
        /// 11682 plus 32 gives 11714. The accessors after it alternate between widths of 16 and 17
        /// up to 11796.
        /// </summary>
        public static string StringAt609() {
            return Cache[609] ?? DecodeAndCache(609, 11682, 32);
        }
        public static string StringAt610() {
            return Cache[610] ?? DecodeAndCache(610, 11714, 16);
        }
        public static string StringAt611() {
            return Cache[611] ?? DecodeAndCache(611, 11730, 17);
        }
        public static string StringAt612() {
            return Cache[612] ?? DecodeAndCache(612, 11747, 16);
        }
        public static string StringAt613() {
            return Cache[613] ?? DecodeAndCache(613, 11763, 16);
        }
        public static string StringAt614() {
            return Cache[614] ?? DecodeAndCache(614, 11779, 17);
        }
        public static string StringAt615() {
            return Cache[615] ?? DecodeAndCache(615, 11796, 11);
        }
        /// <summary>
        /// 11807 plus 42 gives 11849, and StringAt617 adds 20 to reach 11869.
        /// </summary>
        public static string StringAt616() {
            return Cache[616] ?? DecodeAndCache(616, 11807, 42);
        }
        public static string StringAt617() {
            return Cache[617] ?? DecodeAndCache(617, 11849, 20);
        }
        public static string StringAt618() {
            return Cache[618] ?? DecodeAndCache(618, 11869, 12);
        }
        /// <summary>
        /// 57 positions from 11881 end at 11938, the start of StringAt620.
        /// </summary>
        public static string StringAt619() {
            return Cache[619] ?? DecodeAndCache(619, 11881, 57);
        }
        public static string StringAt620() {
            return Cache[620] ?? DecodeAndCache(620, 11938, 41);
        }
        public static string StringAt621() {
            return Cache[621] ?? DecodeAndCache(621, 11979, 31);
        }
        public static string StringAt622() {
            return Cache[622] ?? DecodeAndCache(622, 12010, 34);
        }
        public static string StringAt623() {
            return Cache[623] ?? DecodeAndCache(623, 12044, 20);
        }
        /// <summary>
        /// StringAt624 and StringAt625 both pass 34: 12064 to 12098, then 12098 to 12132.
        /// </summary>
        public static string StringAt624() {
            return Cache[624] ?? DecodeAndCache(624, 12064, 34);
        }
        public static string StringAt625() {
            return Cache[625] ?? DecodeAndCache(625, 12098, 34);
        }
        /// <summary>
        /// 12132 plus 48 gives 12180, the start of StringAt627.
        /// </summary>
        public static string StringAt626() {
            return Cache[626] ?? DecodeAndCache(626, 12132, 48);
        }
        public static string StringAt627() {
            return Cache[627] ?? DecodeAndCache(627, 12180, 16);
        }
        public static string StringAt628() {
            return Cache[628] ?? DecodeAndCache(628, 12196, 34);
        }
        public static string StringAt629() {
            return Cache[629] ?? DecodeAndCache(629, 12230, 22);
        }
        public static string StringAt630() {
            return Cache[630] ?? DecodeAndCache(630, 12252, 38);
        }
        public static string StringAt631() {
            return Cache[631] ?? DecodeAndCache(631, 12290, 30);
        }
        /// <summary>
        /// 12320 plus 46 gives 12366, and StringAt633 adds 38 to reach 12404.
        /// </summary>
        public static string StringAt632() {
            return Cache[632] ?? DecodeAndCache(632, 12320, 46);
        }
        public static string StringAt633() {
            return Cache[633] ?? DecodeAndCache(633, 12366, 38);
        }
        public static string StringAt634() {
            return Cache[634] ?? DecodeAndCache(634, 12404, 13);
        }
        public static string StringAt635() {
            return Cache[635] ?? DecodeAndCache(635, 12417, 11);
        }
        public static string StringAt636() {
            return Cache[636] ?? DecodeAndCache(636, 12428, 31);
        }
        public static string StringAt637() {
            return Cache[637] ?? DecodeAndCache(637, 12459, 29);
        }
        public static string StringAt638() {
            return Cache[638] ?? DecodeAndCache(638, 12488, 18);
        }
        public static string StringAt639() {
            return Cache[639] ?? DecodeAndCache(639, 12506, 19);
        }
        /// <summary>
        /// 12525 is 12506 plus StringAt639's 19. Another 19 here gives 12544.
        /// </summary>
        public static string StringAt640() {
            return Cache[640] ?? DecodeAndCache(640, 12525, 19);
        }
        public static string StringAt641() {
            return Cache[641] ?? DecodeAndCache(641, 12544, 21);
        }
        public static string StringAt642() {
            return Cache[642] ?? DecodeAndCache(642, 12565, 23);
        }
        public static string StringAt643() {
            return Cache[643] ?? DecodeAndCache(643, 12588, 11);
        }
        public static string StringAt644() {
            return Cache[644] ?? DecodeAndCache(644, 12599, 16);
        }
        public static string StringAt645() {
            return Cache[645] ?? DecodeAndCache(645, 12615, 13);
        }
        public static string StringAt646() {
            return Cache[646] ?? DecodeAndCache(646, 12628, 20);
        }
        public static string StringAt647() {
            return Cache[647] ?? DecodeAndCache(647, 12648, 34);
        }
        public static string StringAt648() {
            return Cache[648] ?? DecodeAndCache(648, 12682, 18);
        }
        /// <summary>
        /// 12700 plus 36 gives 12736, the start of StringAt650.
        /// </summary>
        public static string StringAt649() {
            return Cache[649] ?? DecodeAndCache(649, 12700, 36);
        }
        public static string StringAt650() {
            return Cache[650] ?? DecodeAndCache(650, 12736, 16);
        }
        public static string StringAt651() {
            return Cache[651] ?? DecodeAndCache(651, 12752, 32);
        }
        public static string StringAt652() {
            return Cache[652] ?? DecodeAndCache(652, 12784, 24);
        }
        public static string StringAt653() {
            return Cache[653] ?? DecodeAndCache(653, 12808, 26);
        }
        public static string StringAt654() {
            return Cache[654] ?? DecodeAndCache(654, 12834, 11);
        }
        public static string StringAt655() {
            return Cache[655] ?? DecodeAndCache(655, 12845, 23);
        }
        public static string StringAt656() {
            return Cache[656] ?? DecodeAndCache(656, 12868, 22);
        }
        public static string StringAt657() {
            return Cache[657] ?? DecodeAndCache(657, 12890, 31);
        }
        public static string StringAt658() {
            return Cache[658] ?? DecodeAndCache(658, 12921, 15);
        }
        /// <summary>
        /// Three 15-wide spans sit at 12921, 12936 and 12951. StringAt661's 11 then runs from 12966
        /// to 12977.
        /// </summary>
        public static string StringAt659() {
            return Cache[659] ?? DecodeAndCache(659, 12936, 15);
        }
        public static string StringAt660() {
            return Cache[660] ?? DecodeAndCache(660, 12951, 15);
        }
        public static string StringAt661() {
            return Cache[661] ?? DecodeAndCache(661, 12966, 11);
        }
        /// <summary>
        /// 75 positions from 12977 end at 13052, the start of StringAt663.
        /// </summary>
        public static string StringAt662() {
            return Cache[662] ?? DecodeAndCache(662, 12977, 75);
        }
        /// <summary>
        /// 13052 plus 49 gives 13101. This accessor and the one before it together cover 124
        /// positions.
        /// </summary>
        public static string StringAt663() {
            return Cache[663] ?? DecodeAndCache(663, 13052, 49);
        }
        public static string StringAt664() {
            return Cache[664] ?? DecodeAndCache(664, 13101, 20);
        }
        public static string StringAt665() {
            return Cache[665] ?? DecodeAndCache(665, 13121, 14);
        }
        public static string StringAt666() {
            return Cache[666] ?? DecodeAndCache(666, 13135, 20);
        }
        public static string StringAt667() {
            return Cache[667] ?? DecodeAndCache(667, 13155, 14);
        }
        public static string StringAt668() {
            return Cache[668] ?? DecodeAndCache(668, 13169, 17);
        }
        public static string StringAt669() {
            return Cache[669] ?? DecodeAndCache(669, 13186, 14);
        }
        public static string StringAt670() {
            return Cache[670] ?? DecodeAndCache(670, 13200, 13);
        }
        public static string StringAt671() {
            return Cache[671] ?? DecodeAndCache(671, 13213, 14);
        }
        public static string StringAt672() {
            return Cache[672] ?? DecodeAndCache(672, 13227, 15);
        }
        public static string StringAt673() {
            return Cache[673] ?? DecodeAndCache(673, 13242, 18);
        }
        public static string StringAt674() {
            return Cache[674] ?? DecodeAndCache(674, 13260, 12);
        }
        /// <summary>
        /// 13272 plus 40 gives 13312, the start of StringAt676.
        /// </summary>
        public static string StringAt675() {
            return Cache[675] ?? DecodeAndCache(675, 13272, 40);
        }
        public static string StringAt676() {
            return Cache[676] ?? DecodeAndCache(676, 13312, 20);
        }
        public static string StringAt677() {
            return Cache[677] ?? DecodeAndCache(677, 13332, 10);
        }
        /// <summary>
        /// 13342 plus 56 gives 13398, and StringAt679 adds 39 to reach 13437.
        /// </summary>
        public static string StringAt678() {
            return Cache[678] ?? DecodeAndCache(678, 13342, 56);
        }
        public static string StringAt679() {
            return Cache[679] ?? DecodeAndCache(679, 13398, 39);
        }
        public static string StringAt680() {
            return Cache[680] ?? DecodeAndCache(680, 13437, 31);
        }
        public static string StringAt681() {
            return Cache[681] ?? DecodeAndCache(681, 13468, 33);
        }
        public static string StringAt682() {
            return Cache[682] ?? DecodeAndCache(682, 13501, 26);
        }
        public static string StringAt683() {
            return Cache[683] ?? DecodeAndCache(683, 13527, 38);
        }
        public static string StringAt684() {
            return Cache[684] ?? DecodeAndCache(684, 13565, 30);
        }
        /// <summary>
        /// 13595 plus 48 gives 13643, the start of StringAt686.
        /// </summary>
        public static string StringAt685() {
            return Cache[685] ?? DecodeAndCache(685, 13595, 48);
        }
        public static string StringAt686() {
            return Cache[686] ?? DecodeAndCache(686, 13643, 14);
        }
        public static string StringAt687() {
            return Cache[687] ?? DecodeAndCache(687, 13657, 40);
        }
        public static string StringAt688() {
            return Cache[688] ?? DecodeAndCache(688, 13697, 19);
        }
        public static string StringAt689() {
            return Cache[689] ?? DecodeAndCache(689, 13716, 39);
        }
        public static string StringAt690() {
            return Cache[690] ?? DecodeAndCache(690, 13755, 27);
        }
        /// <summary>
        /// 13782 plus 47 gives 13829. StringAt692 then adds 33 to reach 13862.
        /// </summary>
        public static string StringAt691() {
            return Cache[691] ?? DecodeAndCache(691, 13782, 47);
        }
        public static string StringAt692() {
            return Cache[692] ?? DecodeAndCache(692, 13829, 33);
        }
        /// <summary>
        /// From here the lengths switch between single digits and long spans. 13862 plus 6 gives
        /// 13868, the start of StringAt694.
        /// </summary>
        public static string StringAt693() {
            return Cache[693] ?? DecodeAndCache(693, 13862, 6);
        }
        public static string StringAt694() {
            return Cache[694] ?? DecodeAndCache(694, 13868, 5);
        }
        /// <summary>
        /// At 3 this is among the narrowest spans: 13873 plus 3 gives 13876.
        /// </summary>
        public static string StringAt695() {
            return Cache[695] ?? DecodeAndCache(695, 13873, 3);
        }
        public static string StringAt696() {
            return Cache[696] ?? DecodeAndCache(696, 13876, 4);
        }
        /// <summary>
        /// StringAt696 and StringAt697 both pass 4: 13876 to 13880, then 13880 to 13884.
        /// </summary>
        public static string StringAt697() {
            return Cache[697] ?? DecodeAndCache(697, 13880, 4);
        }
        public static string StringAt698() {
            return Cache[698] ?? DecodeAndCache(698, 13884, 14);
        }
        public static string StringAt699() {
            return Cache[699] ?? DecodeAndCache(699, 13898, 7);
        }
        public static string StringAt700() {
            return Cache[700] ?? DecodeAndCache(700, 13905, 8);
        }
        public static string StringAt701() {
            return Cache[701] ?? DecodeAndCache(701, 13913, 7);
        }
        public static string StringAt702() {
            return Cache[702] ?? DecodeAndCache(702, 13920, 7);
        }
        public static string StringAt703() {
            return Cache[703] ?? DecodeAndCache(703, 13927, 8);
        }
        /// <summary>
        /// 13935 plus 23 gives 13958, where StringAt705's span of 6 starts.
        /// </summary>
        public static string StringAt704() {
            return Cache[704] ?? DecodeAndCache(704, 13935, 23);
        }
        public static string StringAt705() {
            return Cache[705] ?? DecodeAndCache(705, 13958, 6);
        }
        public static string StringAt706() {
            return Cache[706] ?? DecodeAndCache(706, 13964, 13);
        }
        /// <summary>
        /// 13977 plus 52 gives 14029, the start of StringAt708.
        /// </summary>
        public static string StringAt707() {
            return Cache[707] ?? DecodeAndCache(707, 13977, 52);
        }
        /// <summary>
        /// 80 positions from 14029 end at 14109, the widest span between indexes 376 and 724.
        /// </summary>
        public static string StringAt708() {
            return Cache[708] ?? DecodeAndCache(708, 14029, 80);
        }
        public static string StringAt709() {
            return Cache[709] ?? DecodeAndCache(709, 14109, 5);
        }
        public static string StringAt710() {
            return Cache[710] ?? DecodeAndCache(710, 14114, 6);
        }
        /// <summary>
        /// At 2 this is the narrowest span in this part: 14120 plus 2 gives 14122.
        /// </summary>
        public static string StringAt711() {
            return Cache[711] ?? DecodeAndCache(711, 14120, 2);
        }
        public static string StringAt712() {
            return Cache[712] ?? DecodeAndCache(712, 14122, 4);
        }
        public static string StringAt713() {
            return Cache[713] ?? DecodeAndCache(713, 14126, 7);
        }
        /// <summary>
        /// 14133 plus 27 gives 14160. StringAt715 and StringAt716 then take 7 each to reach 14174.
        /// </summary>
        public static string StringAt714() {
            return Cache[714] ?? DecodeAndCache(714, 14133, 27);
        }
        public static string StringAt715() {
            return Cache[715] ?? DecodeAndCache(715, 14160, 7);
        }
        public static string StringAt716() {
            return Cache[716] ?? DecodeAndCache(716, 14167, 7);
        }
        public static string StringAt717() {
            return Cache[717] ?? DecodeAndCache(717, 14174, 16);
        }
        public static string StringAt718() {
            return Cache[718] ?? DecodeAndCache(718, 14190, 7);
        }
        public static string StringAt719() {
            return Cache[719] ?? DecodeAndCache(719, 14197, 5);
        }
        public static string StringAt720() {
            return Cache[720] ?? DecodeAndCache(720, 14202, 6);
        }
        /// <summary>
        /// 14208 plus 32 gives 14240, the start of StringAt722.
        /// </summary>
        public static string StringAt721() {
            return Cache[721] ?? DecodeAndCache(721, 14208, 32);
        }
        public static string StringAt722() {
            return Cache[722] ?? DecodeAndCache(722, 14240, 6);
        }
        public static string StringAt723() {
            return Cache[723] ?? DecodeAndCache(723, 14246, 17);
        }
        /// <summary>
        /// 14263 plus 55 gives 14318, the start of StringAt725.
        /// </summary>
        public static string StringAt724() {
            return Cache[724] ?? DecodeAndCache(724, 14263, 55);
        }
        /// <summary>
        /// 86 positions from 14318 end at 14404, second only to StringAt742's 90 in this part.
        /// </summary>
        public static string StringAt725() {
            return Cache[725] ?? DecodeAndCache(725, 14318, 86);
        }
        public static string StringAt726() {
            return Cache[726] ?? DecodeAndCache(726, 14404, 6);
        }
        public static string StringAt727() {
            return Cache[727] ?? DecodeAndCache(727, 14410, 6);
        }
        public static string StringAt728() {
            return Cache[728] ?? DecodeAndCache(728, 14416, 4);
        }
        public static string StringAt729() {
            return Cache[729] ?? DecodeAndCache(729, 14420, 5);
        }
        public static string StringAt730() {
            return Cache[730] ?? DecodeAndCache(730, 14425, 9);
        }
        /// <summary>
        /// 14434 plus 25 gives 14459. StringAt732 and StringAt733 then take 8 each to reach 14475.
        /// </summary>
        public static string StringAt731() {
            return Cache[731] ?? DecodeAndCache(731, 14434, 25);
        }
        public static string StringAt732() {
            return Cache[732] ?? DecodeAndCache(732, 14459, 8);
        }
        public static string StringAt733() {
            return Cache[733] ?? DecodeAndCache(733, 14467, 8);
        }
        public static string StringAt734() {
            return Cache[734] ?? DecodeAndCache(734, 14475, 13);
        }
        public static string StringAt735() {
            return Cache[735] ?? DecodeAndCache(735, 14488, 5);
        }
        public static string StringAt736() {
            return Cache[736] ?? DecodeAndCache(736, 14493, 7);
        }
        public static string StringAt737() {
            return Cache[737] ?? DecodeAndCache(737, 14500, 7);
        }
        /// <summary>
        /// 14507 plus 24 gives 14531, where StringAt739's span of 4 starts.
        /// </summary>
        public static string StringAt738() {
            return Cache[738] ?? DecodeAndCache(738, 14507, 24);
        }
        public static string StringAt739() {
            return Cache[739] ?? DecodeAndCache(739, 14531, 4);
        }
        public static string StringAt740() {
            return Cache[740] ?? DecodeAndCache(740, 14535, 17);
        }
        /// <summary>
        /// 14552 plus 51 gives 14603, the start of StringAt742.
        /// </summary>
        public static string StringAt741() {
            return Cache[741] ?? DecodeAndCache(741, 14552, 51);
        }
        /// <summary>
        /// At 90 this is the widest span in this part: 14603 plus 90 gives 14693.
        /// </summary>
        public static string StringAt742() {
            return Cache[742] ?? DecodeAndCache(742, 14603, 90);
        }
        public static string StringAt743() {
            return Cache[743] ?? DecodeAndCache(743, 14693, 6);
        }
        public static string StringAt744() {
            return Cache[744] ?? DecodeAndCache(744, 14699, 5);
        }
        public static string StringAt745() {
            return Cache[745] ?? DecodeAndCache(745, 14704, 6);
        }
        public static string StringAt746() {
            return Cache[746] ?? DecodeAndCache(746, 14710, 6);
        }
        /// <summary>
        /// 14716 plus 9 gives 14725, and StringAt748 adds 25 to reach 14750.
        /// </summary>
        public static string StringAt747() {
            return Cache[747] ?? DecodeAndCache(747, 14716, 9);
        }
        public static string StringAt748() {
            return Cache[748] ?? DecodeAndCache(748, 14725, 25);
        }
        /// <summary>
        /// This is the last accessor in this part. 14750 plus 7 gives 14757, which closes a run of
        /// 14757 minus 6365, or 8392 positions, over 374 accessors. Reading Cache[749] requires
        /// Cache to accept index 749.
        /// </summary>
        public static string StringAt749() {
            return Cache[749] ?? DecodeAndCache(749, 14750, 7);
        }
    }
}
