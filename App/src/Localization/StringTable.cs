namespace App.Localization
{
    internal partial class StringTable
    {
        /// <summary>
        /// Every accessor in this file follows one pattern. It returns the Cache slot with the same
        /// number as the method, and only when that slot is null does it call LoadString with that
        /// number, a start position and a length in the packed store. The method suffix, the Cache
        /// index and the first LoadString argument must stay the same number. If one of them is
        /// edited alone, the accessor returns or loads a text other than the one its name points
        /// to.
        /// </summary>
        public static string GetString375()
        {
            // Entries sit end to end in the packed store: each start position is the previous
            // start plus the previous length. Here 12021 + 13 = 12034, which is exactly where
            // GetString376 starts. Inserting, removing or resizing one text moves the start of
            // every later entry, so all following start positions must be shifted by the same
            // amount.
            return Cache[375] ?? LoadString(375, 12021, 13);
        }

        public static string GetString376()
        {
            // Only a null slot reaches LoadString; any non-null value already in Cache is returned
            // as it stands. Nothing here takes a lock, so two threads that read the same null slot
            // at the same time both call LoadString.
            return Cache[376] ?? LoadString(376, 12034, 9);
        }

        public static string GetString377()
        {
            return Cache[377] ?? LoadString(377, 12043, 10);
        }

        public static string GetString378()
        {
            return Cache[378] ?? LoadString(378, 12053, 8);
        }

        public static string GetString379()
        {
            return Cache[379] ?? LoadString(379, 12061, 10);
        }

        public static string GetString380()
        {
            return Cache[380] ?? LoadString(380, 12071, 10);
        }

        public static string GetString381()
        {
            return Cache[381] ?? LoadString(381, 12081, 13);
        }

        public static string GetString382()
        {
            return Cache[382] ?? LoadString(382, 12094, 10);
        }

        public static string GetString383()
        {
            return Cache[383] ?? LoadString(383, 12104, 10);
        }

        public static string GetString384()
        {
            return Cache[384] ?? LoadString(384, 12114, 8);
        }

        public static string GetString385()
        {
            return Cache[385] ?? LoadString(385, 12122, 10);
        }

        public static string GetString386()
        {
            return Cache[386] ?? LoadString(386, 12132, 10);
        }

        public static string GetString387()
        {
            return Cache[387] ?? LoadString(387, 12142, 9);
        }

        public static string GetString388()
        {
            return Cache[388] ?? LoadString(388, 12151, 10);
        }

        public static string GetString389()
        {
            return Cache[389] ?? LoadString(389, 12161, 13);
        }

        public static string GetString390()
        {
            return Cache[390] ?? LoadString(390, 12174, 10);
        }

        public static string GetString391()
        {
            return Cache[391] ?? LoadString(391, 12184, 10);
        }

        public static string GetString392()
        {
            return Cache[392] ?? LoadString(392, 12194, 9);
        }

        public static string GetString393()
        {
            return Cache[393] ?? LoadString(393, 12203, 10);
        }

        public static string GetString394()
        {
            return Cache[394] ?? LoadString(394, 12213, 9);
        }

        public static string GetString395()
        {
            return Cache[395] ?? LoadString(395, 12222, 10);
        }

        public static string GetString396()
        {
            return Cache[396] ?? LoadString(396, 12232, 13);
        }

        public static string GetString397()
        {
            return Cache[397] ?? LoadString(397, 12245, 10);
        }

        public static string GetString398()
        {
            return Cache[398] ?? LoadString(398, 12255, 17);
        }

        public static string GetString399()
        {
            return Cache[399] ?? LoadString(399, 12272, 10);
        }

        public static string GetString400()
        {
            // Longer entries follow the same rule as short ones: 12282 + 26 = 12308, the start of
            // GetString401.
            return Cache[400] ?? LoadString(400, 12282, 26);
        }

        public static string GetString401()
        {
            return Cache[401] ?? LoadString(401, 12308, 10);
        }

        public static string GetString402()
        {
            return Cache[402] ?? LoadString(402, 12318, 14);
        }

        public static string GetString403()
        {
            return Cache[403] ?? LoadString(403, 12332, 10);
        }

        public static string GetString404()
        {
            return Cache[404] ?? LoadString(404, 12342, 9);
        }

        public static string GetString405()
        {
            return Cache[405] ?? LoadString(405, 12351, 10);
        }

        public static string GetString406()
        {
            return Cache[406] ?? LoadString(406, 12361, 13);
        }

        public static string GetString407()
        {
            return Cache[407] ?? LoadString(407, 12374, 10);
        }

        public static string GetString408()
        {
            return Cache[408] ?? LoadString(408, 12384, 17);
        }

        public static string GetString409()
        {
            return Cache[409] ?? LoadString(409, 12401, 10);
        }

        public static string GetString410()
        {
            return Cache[410] ?? LoadString(410, 12411, 14);
        }

        public static string GetString411()
        {
            return Cache[411] ?? LoadString(411, 12425, 10);
        }

        public static string GetString412()
        {
            return Cache[412] ?? LoadString(412, 12435, 9);
        }

        public static string GetString413()
        {
            return Cache[413] ?? LoadString(413, 12444, 10);
        }

        public static string GetString414()
        {
            return Cache[414] ?? LoadString(414, 12454, 13);
        }

        public static string GetString415()
        {
            return Cache[415] ?? LoadString(415, 12467, 10);
        }

        public static string GetString416()
        {
            return Cache[416] ?? LoadString(416, 12477, 17);
        }

        public static string GetString417()
        {
            return Cache[417] ?? LoadString(417, 12494, 10);
        }

        public static string GetString418()
        {
            return Cache[418] ?? LoadString(418, 12504, 26);
        }

        public static string GetString419()
        {
            return Cache[419] ?? LoadString(419, 12530, 10);
        }

        public static string GetString420()
        {
            return Cache[420] ?? LoadString(420, 12540, 9);
        }

        public static string GetString421()
        {
            return Cache[421] ?? LoadString(421, 12549, 10);
        }

        public static string GetString422()
        {
            return Cache[422] ?? LoadString(422, 12559, 14);
        }

        public static string GetString423()
        {
            return Cache[423] ?? LoadString(423, 12573, 10);
        }

        public static string GetString424()
        {
            return Cache[424] ?? LoadString(424, 12583, 13);
        }

        public static string GetString425()
        {
            return Cache[425] ?? LoadString(425, 12596, 10);
        }

        public static string GetString426()
        {
            return Cache[426] ?? LoadString(426, 12606, 17);
        }

        public static string GetString427()
        {
            return Cache[427] ?? LoadString(427, 12623, 10);
        }

        public static string GetString428()
        {
            return Cache[428] ?? LoadString(428, 12633, 9);
        }

        public static string GetString429()
        {
            return Cache[429] ?? LoadString(429, 12642, 10);
        }

        public static string GetString430()
        {
            return Cache[430] ?? LoadString(430, 12652, 14);
        }

        public static string GetString431()
        {
            return Cache[431] ?? LoadString(431, 12666, 10);
        }

        public static string GetString432()
        {
            return Cache[432] ?? LoadString(432, 12676, 13);
        }

        public static string GetString433()
        {
            return Cache[433] ?? LoadString(433, 12689, 10);
        }

        public static string GetString434()
        {
            return Cache[434] ?? LoadString(434, 12699, 17);
        }

        public static string GetString435()
        {
            return Cache[435] ?? LoadString(435, 12716, 10);
        }

        public static string GetString436()
        {
            return Cache[436] ?? LoadString(436, 12726, 13);
        }

        public static string GetString437()
        {
            return Cache[437] ?? LoadString(437, 12739, 10);
        }

        public static string GetString438()
        {
            return Cache[438] ?? LoadString(438, 12749, 17);
        }

        public static string GetString439()
        {
            return Cache[439] ?? LoadString(439, 12766, 10);
        }

        public static string GetString440()
        {
            return Cache[440] ?? LoadString(440, 12776, 9);
        }

        public static string GetString441()
        {
            return Cache[441] ?? LoadString(441, 12785, 10);
        }

        public static string GetString442()
        {
            return Cache[442] ?? LoadString(442, 12795, 14);
        }

        public static string GetString443()
        {
            return Cache[443] ?? LoadString(443, 12809, 10);
        }

        public static string GetString444()
        {
            return Cache[444] ?? LoadString(444, 12819, 10);
        }

        public static string GetString445()
        {
            return Cache[445] ?? LoadString(445, 12829, 8);
        }

        public static string GetString446()
        {
            return Cache[446] ?? LoadString(446, 12837, 21);
        }

        public static string GetString447()
        {
            return Cache[447] ?? LoadString(447, 12858, 8);
        }

        public static string GetString448()
        {
            return Cache[448] ?? LoadString(448, 12866, 7);
        }

        public static string GetString449()
        {
            return Cache[449] ?? LoadString(449, 12873, 21);
        }

        public static string GetString450()
        {
            return Cache[450] ?? LoadString(450, 12894, 7);
        }

        public static string GetString451()
        {
            return Cache[451] ?? LoadString(451, 12901, 8);
        }

        public static string GetString452()
        {
            return Cache[452] ?? LoadString(452, 12909, 21);
        }

        public static string GetString453()
        {
            return Cache[453] ?? LoadString(453, 12930, 8);
        }

        public static string GetString454()
        {
            return Cache[454] ?? LoadString(454, 12938, 8);
        }

        public static string GetString455()
        {
            return Cache[455] ?? LoadString(455, 12946, 21);
        }

        public static string GetString456()
        {
            return Cache[456] ?? LoadString(456, 12967, 8);
        }

        public static string GetString457()
        {
            return Cache[457] ?? LoadString(457, 12975, 8);
        }

        public static string GetString458()
        {
            return Cache[458] ?? LoadString(458, 12983, 21);
        }

        public static string GetString459()
        {
            return Cache[459] ?? LoadString(459, 13004, 8);
        }

        public static string GetString460()
        {
            return Cache[460] ?? LoadString(460, 13012, 9);
        }

        public static string GetString461()
        {
            // This entry is one position longer than its neighbours of 21, so the step to the next
            // start is 22: 13021 + 22 = 13043.
            return Cache[461] ?? LoadString(461, 13021, 22);
        }

        public static string GetString462()
        {
            return Cache[462] ?? LoadString(462, 13043, 9);
        }

        public static string GetString463()
        {
            return Cache[463] ?? LoadString(463, 13052, 7);
        }

        public static string GetString464()
        {
            return Cache[464] ?? LoadString(464, 13059, 11);
        }

        public static string GetString465()
        {
            return Cache[465] ?? LoadString(465, 13070, 7);
        }

        public static string GetString466()
        {
            return Cache[466] ?? LoadString(466, 13077, 8);
        }

        public static string GetString467()
        {
            return Cache[467] ?? LoadString(467, 13085, 26);
        }

        public static string GetString468()
        {
            return Cache[468] ?? LoadString(468, 13111, 8);
        }

        public static string GetString469()
        {
            return Cache[469] ?? LoadString(469, 13119, 8);
        }

        public static string GetString470()
        {
            return Cache[470] ?? LoadString(470, 13127, 26);
        }

        public static string GetString471()
        {
            return Cache[471] ?? LoadString(471, 13153, 8);
        }

        public static string GetString472()
        {
            return Cache[472] ?? LoadString(472, 13161, 7);
        }

        public static string GetString473()
        {
            return Cache[473] ?? LoadString(473, 13168, 10);
        }

        public static string GetString474()
        {
            return Cache[474] ?? LoadString(474, 13178, 7);
        }

        public static string GetString475()
        {
            return Cache[475] ?? LoadString(475, 13185, 8);
        }

        public static string GetString476()
        {
            return Cache[476] ?? LoadString(476, 13193, 25);
        }

        public static string GetString477()
        {
            return Cache[477] ?? LoadString(477, 13218, 8);
        }

        public static string GetString478()
        {
            return Cache[478] ?? LoadString(478, 13226, 8);
        }

        public static string GetString479()
        {
            return Cache[479] ?? LoadString(479, 13234, 25);
        }

        public static string GetString480()
        {
            return Cache[480] ?? LoadString(480, 13259, 8);
        }

        public static string GetString481()
        {
            return Cache[481] ?? LoadString(481, 13267, 9);
        }

        public static string GetString482()
        {
            return Cache[482] ?? LoadString(482, 13276, 25);
        }

        public static string GetString483()
        {
            return Cache[483] ?? LoadString(483, 13301, 9);
        }

        public static string GetString484()
        {
            return Cache[484] ?? LoadString(484, 13310, 7);
        }

        public static string GetString485()
        {
            return Cache[485] ?? LoadString(485, 13317, 13);
        }

        public static string GetString486()
        {
            return Cache[486] ?? LoadString(486, 13330, 7);
        }

        public static string GetString487()
        {
            return Cache[487] ?? LoadString(487, 13337, 7);
        }

        public static string GetString488()
        {
            // 13344 + 31 = 13375, where GetString489 begins; a length that is off by one here
            // would shift every later text by one position.
            return Cache[488] ?? LoadString(488, 13344, 31);
        }

        public static string GetString489()
        {
            return Cache[489] ?? LoadString(489, 13375, 7);
        }

        public static string GetString490()
        {
            return Cache[490] ?? LoadString(490, 13382, 7);
        }

        public static string GetString491()
        {
            return Cache[491] ?? LoadString(491, 13389, 14);
        }

        public static string GetString492()
        {
            return Cache[492] ?? LoadString(492, 13403, 7);
        }

        public static string GetString493()
        {
            return Cache[493] ?? LoadString(493, 13410, 7);
        }

        public static string GetString494()
        {
            return Cache[494] ?? LoadString(494, 13417, 31);
        }

        public static string GetString495()
        {
            return Cache[495] ?? LoadString(495, 13448, 7);
        }

        public static string GetString496()
        {
            return Cache[496] ?? LoadString(496, 13455, 7);
        }

        public static string GetString497()
        {
            return Cache[497] ?? LoadString(497, 13462, 29);
        }

        public static string GetString498()
        {
            return Cache[498] ?? LoadString(498, 13491, 7);
        }

        public static string GetString499()
        {
            return Cache[499] ?? LoadString(499, 13498, 7);
        }

        public static string GetString500()
        {
            return Cache[500] ?? LoadString(500, 13505, 7);
        }

        public static string GetString501()
        {
            return Cache[501] ?? LoadString(501, 13512, 7);
        }

        public static string GetString502()
        {
            return Cache[502] ?? LoadString(502, 13519, 31);
        }

        public static string GetString503()
        {
            return Cache[503] ?? LoadString(503, 13550, 7);
        }

        public static string GetString504()
        {
            return Cache[504] ?? LoadString(504, 13557, 7);
        }

        public static string GetString505()
        {
            return Cache[505] ?? LoadString(505, 13564, 7);
        }

        public static string GetString506()
        {
            return Cache[506] ?? LoadString(506, 13571, 7);
        }

        public static string GetString507()
        {
            return Cache[507] ?? LoadString(507, 13578, 29);
        }

        public static string GetString508()
        {
            return Cache[508] ?? LoadString(508, 13607, 8);
        }

        public static string GetString509()
        {
            return Cache[509] ?? LoadString(509, 13615, 8);
        }

        public static string GetString510()
        {
            return Cache[510] ?? LoadString(510, 13623, 31);
        }

        public static string GetString511()
        {
            return Cache[511] ?? LoadString(511, 13654, 8);
        }

        public static string GetString512()
        {
            return Cache[512] ?? LoadString(512, 13662, 8);
        }

        public static string GetString513()
        {
            return Cache[513] ?? LoadString(513, 13670, 29);
        }

        public static string GetString514()
        {
            return Cache[514] ?? LoadString(514, 13699, 8);
        }

        public static string GetString515()
        {
            return Cache[515] ?? LoadString(515, 13707, 8);
        }

        public static string GetString516()
        {
            return Cache[516] ?? LoadString(516, 13715, 8);
        }

        public static string GetString517()
        {
            return Cache[517] ?? LoadString(517, 13723, 8);
        }

        public static string GetString518()
        {
            return Cache[518] ?? LoadString(518, 13731, 31);
        }

        public static string GetString519()
        {
            return Cache[519] ?? LoadString(519, 13762, 8);
        }

        public static string GetString520()
        {
            return Cache[520] ?? LoadString(520, 13770, 9);
        }

        public static string GetString521()
        {
            return Cache[521] ?? LoadString(521, 13779, 9);
        }

        public static string GetString522()
        {
            return Cache[522] ?? LoadString(522, 13788, 8);
        }

        public static string GetString523()
        {
            return Cache[523] ?? LoadString(523, 13796, 29);
        }

        public static string GetString524()
        {
            return Cache[524] ?? LoadString(524, 13825, 8);
        }

        public static string GetString525()
        {
            return Cache[525] ?? LoadString(525, 13833, 8);
        }

        public static string GetString526()
        {
            return Cache[526] ?? LoadString(526, 13841, 31);
        }

        public static string GetString527()
        {
            return Cache[527] ?? LoadString(527, 13872, 8);
        }

        public static string GetString528()
        {
            return Cache[528] ?? LoadString(528, 13880, 7);
        }

        public static string GetString529()
        {
            return Cache[529] ?? LoadString(529, 13887, 27);
        }

        public static string GetString530()
        {
            // A short entry right after a long one: 13887 + 27 = 13914 starts this one, and 13914
            // + 3 = 13917 starts GetString531.
            return Cache[530] ?? LoadString(530, 13914, 3);
        }

        public static string GetString531()
        {
            return Cache[531] ?? LoadString(531, 13917, 6);
        }

        public static string GetString532()
        {
            return Cache[532] ?? LoadString(532, 13923, 7);
        }

        public static string GetString533()
        {
            return Cache[533] ?? LoadString(533, 13930, 16);
        }

        public static string GetString534()
        {
            return Cache[534] ?? LoadString(534, 13946, 10);
        }

        public static string GetString535()
        {
            return Cache[535] ?? LoadString(535, 13956, 15);
        }

        public static string GetString536()
        {
            return Cache[536] ?? LoadString(536, 13971, 16);
        }

        public static string GetString537()
        {
            return Cache[537] ?? LoadString(537, 13987, 17);
        }

        public static string GetString538()
        {
            return Cache[538] ?? LoadString(538, 14004, 20);
        }

        public static string GetString539()
        {
            return Cache[539] ?? LoadString(539, 14024, 12);
        }

        public static string GetString540()
        {
            return Cache[540] ?? LoadString(540, 14036, 4);
        }

        public static string GetString541()
        {
            return Cache[541] ?? LoadString(541, 14040, 17);
        }

        public static string GetString542()
        {
            return Cache[542] ?? LoadString(542, 14057, 14);
        }

        public static string GetString543()
        {
            return Cache[543] ?? LoadString(543, 14071, 4);
        }

        public static string GetString544()
        {
            return Cache[544] ?? LoadString(544, 14075, 6);
        }

        public static string GetString545()
        {
            // 14081 + 84 = 14165, the start of GetString546.
            return Cache[545] ?? LoadString(545, 14081, 84);
        }

        public static string GetString546()
        {
            // 14165 + 197 = 14362, the start of GetString547.
            return Cache[546] ?? LoadString(546, 14165, 197);
        }

        public static string GetString547()
        {
            return Cache[547] ?? LoadString(547, 14362, 39);
        }

        public static string GetString548()
        {
            return Cache[548] ?? LoadString(548, 14401, 185);
        }

        public static string GetString549()
        {
            return Cache[549] ?? LoadString(549, 14586, 40);
        }

        public static string GetString550()
        {
            // 14626 + 222 = 14848, the start of GetString551.
            return Cache[550] ?? LoadString(550, 14626, 222);
        }

        public static string GetString551()
        {
            return Cache[551] ?? LoadString(551, 14848, 140);
        }

        public static string GetString552()
        {
            // 241 is the largest length in this file; 14988 + 241 = 15229 is where GetString553
            // starts.
            return Cache[552] ?? LoadString(552, 14988, 241);
        }

        public static string GetString553()
        {
            return Cache[553] ?? LoadString(553, 15229, 46);
        }

        public static string GetString554()
        {
            return Cache[554] ?? LoadString(554, 15275, 114);
        }

        public static string GetString555()
        {
            return Cache[555] ?? LoadString(555, 15389, 27);
        }

        public static string GetString556()
        {
            return Cache[556] ?? LoadString(556, 15416, 57);
        }

        public static string GetString557()
        {
            return Cache[557] ?? LoadString(557, 15473, 83);
        }

        public static string GetString558()
        {
            return Cache[558] ?? LoadString(558, 15556, 71);
        }

        public static string GetString559()
        {
            return Cache[559] ?? LoadString(559, 15627, 3);
        }

        public static string GetString560()
        {
            return Cache[560] ?? LoadString(560, 15630, 7);
        }

        public static string GetString561()
        {
            return Cache[561] ?? LoadString(561, 15637, 9);
        }

        public static string GetString562()
        {
            return Cache[562] ?? LoadString(562, 15646, 14);
        }

        public static string GetString563()
        {
            return Cache[563] ?? LoadString(563, 15660, 7);
        }

        public static string GetString564()
        {
            return Cache[564] ?? LoadString(564, 15667, 8);
        }

        public static string GetString565()
        {
            return Cache[565] ?? LoadString(565, 15675, 11);
        }

        public static string GetString566()
        {
            return Cache[566] ?? LoadString(566, 15686, 14);
        }

        public static string GetString567()
        {
            return Cache[567] ?? LoadString(567, 15700, 9);
        }

        public static string GetString568()
        {
            return Cache[568] ?? LoadString(568, 15709, 4);
        }

        public static string GetString569()
        {
            return Cache[569] ?? LoadString(569, 15713, 6);
        }

        public static string GetString570()
        {
            return Cache[570] ?? LoadString(570, 15719, 17);
        }

        public static string GetString571()
        {
            return Cache[571] ?? LoadString(571, 15736, 10);
        }

        public static string GetString572()
        {
            return Cache[572] ?? LoadString(572, 15746, 11);
        }

        public static string GetString573()
        {
            return Cache[573] ?? LoadString(573, 15757, 16);
        }

        public static string GetString574()
        {
            return Cache[574] ?? LoadString(574, 15773, 14);
        }

        public static string GetString575()
        {
            return Cache[575] ?? LoadString(575, 15787, 7);
        }

        public static string GetString576()
        {
            return Cache[576] ?? LoadString(576, 15794, 12);
        }

        public static string GetString577()
        {
            return Cache[577] ?? LoadString(577, 15806, 5);
        }

        public static string GetString578()
        {
            return Cache[578] ?? LoadString(578, 15811, 3);
        }

        public static string GetString579()
        {
            return Cache[579] ?? LoadString(579, 15814, 5);
        }

        public static string GetString580()
        {
            return Cache[580] ?? LoadString(580, 15819, 5);
        }

        public static string GetString581()
        {
            return Cache[581] ?? LoadString(581, 15824, 5);
        }

        public static string GetString582()
        {
            return Cache[582] ?? LoadString(582, 15829, 5);
        }

        public static string GetString583()
        {
            return Cache[583] ?? LoadString(583, 15834, 4);
        }

        public static string GetString584()
        {
            return Cache[584] ?? LoadString(584, 15838, 5);
        }

        public static string GetString585()
        {
            return Cache[585] ?? LoadString(585, 15843, 4);
        }

        public static string GetString586()
        {
            return Cache[586] ?? LoadString(586, 15847, 4);
        }

        public static string GetString587()
        {
            return Cache[587] ?? LoadString(587, 15851, 4);
        }

        public static string GetString588()
        {
            return Cache[588] ?? LoadString(588, 15855, 4);
        }

        public static string GetString589()
        {
            return Cache[589] ?? LoadString(589, 15859, 5);
        }

        public static string GetString590()
        {
            return Cache[590] ?? LoadString(590, 15864, 5);
        }

        public static string GetString591()
        {
            return Cache[591] ?? LoadString(591, 15869, 4);
        }

        public static string GetString592()
        {
            return Cache[592] ?? LoadString(592, 15873, 4);
        }

        public static string GetString593()
        {
            return Cache[593] ?? LoadString(593, 15877, 4);
        }

        public static string GetString594()
        {
            return Cache[594] ?? LoadString(594, 15881, 4);
        }

        public static string GetString595()
        {
            return Cache[595] ?? LoadString(595, 15885, 4);
        }

        public static string GetString596()
        {
            return Cache[596] ?? LoadString(596, 15889, 14);
        }

        public static string GetString597()
        {
            return Cache[597] ?? LoadString(597, 15903, 3);
        }

        public static string GetString598()
        {
            return Cache[598] ?? LoadString(598, 15906, 20);
        }

        public static string GetString599()
        {
            return Cache[599] ?? LoadString(599, 15926, 17);
        }

        public static string GetString600()
        {
            return Cache[600] ?? LoadString(600, 15943, 14);
        }

        public static string GetString601()
        {
            return Cache[601] ?? LoadString(601, 15957, 14);
        }

        public static string GetString602()
        {
            return Cache[602] ?? LoadString(602, 15971, 13);
        }

        public static string GetString603()
        {
            return Cache[603] ?? LoadString(603, 15984, 12);
        }

        public static string GetString604()
        {
            return Cache[604] ?? LoadString(604, 15996, 25);
        }

        public static string GetString605()
        {
            // A two-position entry: 16021 + 2 = 16023, the start of GetString606.
            return Cache[605] ?? LoadString(605, 16021, 2);
        }

        public static string GetString606()
        {
            // A one-position entry: 16023 + 1 = 16024, the start of GetString607. No length in
            // this file is zero; the smallest is 1.
            return Cache[606] ?? LoadString(606, 16023, 1);
        }

        public static string GetString607()
        {
            // 16024 + 170 = 16194, the start of GetString608.
            return Cache[607] ?? LoadString(607, 16024, 170);
        }

        public static string GetString608()
        {
            return Cache[608] ?? LoadString(608, 16194, 167);
        }

        public static string GetString609()
        {
            return Cache[609] ?? LoadString(609, 16361, 159);
        }

        public static string GetString610()
        {
            return Cache[610] ?? LoadString(610, 16520, 10);
        }

        public static string GetString611()
        {
            return Cache[611] ?? LoadString(611, 16530, 7);
        }

        public static string GetString612()
        {
            return Cache[612] ?? LoadString(612, 16537, 17);
        }

        public static string GetString613()
        {
            return Cache[613] ?? LoadString(613, 16554, 54);
        }

        public static string GetString614()
        {
            return Cache[614] ?? LoadString(614, 16608, 15);
        }

        public static string GetString615()
        {
            return Cache[615] ?? LoadString(615, 16623, 8);
        }

        public static string GetString616()
        {
            return Cache[616] ?? LoadString(616, 16631, 5);
        }

        public static string GetString617()
        {
            return Cache[617] ?? LoadString(617, 16636, 10);
        }

        public static string GetString618()
        {
            return Cache[618] ?? LoadString(618, 16646, 8);
        }

        public static string GetString619()
        {
            return Cache[619] ?? LoadString(619, 16654, 15);
        }

        public static string GetString620()
        {
            return Cache[620] ?? LoadString(620, 16669, 12);
        }

        public static string GetString621()
        {
            return Cache[621] ?? LoadString(621, 16681, 13);
        }

        public static string GetString622()
        {
            return Cache[622] ?? LoadString(622, 16694, 9);
        }

        public static string GetString623()
        {
            return Cache[623] ?? LoadString(623, 16703, 16);
        }

        public static string GetString624()
        {
            return Cache[624] ?? LoadString(624, 16719, 7);
        }

        public static string GetString625()
        {
            return Cache[625] ?? LoadString(625, 16726, 41);
        }

        public static string GetString626()
        {
            return Cache[626] ?? LoadString(626, 16767, 37);
        }

        public static string GetString627()
        {
            return Cache[627] ?? LoadString(627, 16804, 43);
        }

        public static string GetString628()
        {
            return Cache[628] ?? LoadString(628, 16847, 33);
        }

        public static string GetString629()
        {
            return Cache[629] ?? LoadString(629, 16880, 6);
        }

        public static string GetString630()
        {
            return Cache[630] ?? LoadString(630, 16886, 48);
        }

        public static string GetString631()
        {
            return Cache[631] ?? LoadString(631, 16934, 46);
        }

        public static string GetString632()
        {
            return Cache[632] ?? LoadString(632, 16980, 17);
        }

        public static string GetString633()
        {
            return Cache[633] ?? LoadString(633, 16997, 31);
        }

        public static string GetString634()
        {
            // This begins a run of twelve entries, GetString634 to GetString645, each of length 3.
            // Their starts step by 3 from 17028 to 17061, and 17061 + 3 = 17064 is where
            // GetString646 starts.
            return Cache[634] ?? LoadString(634, 17028, 3);
        }

        public static string GetString635()
        {
            return Cache[635] ?? LoadString(635, 17031, 3);
        }

        public static string GetString636()
        {
            return Cache[636] ?? LoadString(636, 17034, 3);
        }

        public static string GetString637()
        {
            return Cache[637] ?? LoadString(637, 17037, 3);
        }

        public static string GetString638()
        {
            return Cache[638] ?? LoadString(638, 17040, 3);
        }

        public static string GetString639()
        {
            return Cache[639] ?? LoadString(639, 17043, 3);
        }

        public static string GetString640()
        {
            return Cache[640] ?? LoadString(640, 17046, 3);
        }

        public static string GetString641()
        {
            return Cache[641] ?? LoadString(641, 17049, 3);
        }

        public static string GetString642()
        {
            return Cache[642] ?? LoadString(642, 17052, 3);
        }

        public static string GetString643()
        {
            return Cache[643] ?? LoadString(643, 17055, 3);
        }

        public static string GetString644()
        {
            return Cache[644] ?? LoadString(644, 17058, 3);
        }

        public static string GetString645()
        {
            return Cache[645] ?? LoadString(645, 17061, 3);
        }

        public static string GetString646()
        {
            // 17064 + 64 = 17128, the start of GetString647.
            return Cache[646] ?? LoadString(646, 17064, 64);
        }

        public static string GetString647()
        {
            return Cache[647] ?? LoadString(647, 17128, 66);
        }

        public static string GetString648()
        {
            return Cache[648] ?? LoadString(648, 17194, 63);
        }

        public static string GetString649()
        {
            return Cache[649] ?? LoadString(649, 17257, 52);
        }

        public static string GetString650()
        {
            return Cache[650] ?? LoadString(650, 17309, 72);
        }

        public static string GetString651()
        {
            return Cache[651] ?? LoadString(651, 17381, 71);
        }

        public static string GetString652()
        {
            return Cache[652] ?? LoadString(652, 17452, 8);
        }

        public static string GetString653()
        {
            return Cache[653] ?? LoadString(653, 17460, 7);
        }

        public static string GetString654()
        {
            return Cache[654] ?? LoadString(654, 17467, 7);
        }

        public static string GetString655()
        {
            return Cache[655] ?? LoadString(655, 17474, 6);
        }

        public static string GetString656()
        {
            return Cache[656] ?? LoadString(656, 17480, 6);
        }

        public static string GetString657()
        {
            return Cache[657] ?? LoadString(657, 17486, 4);
        }

        public static string GetString658()
        {
            // 17490 + 96 = 17586, the start of GetString659.
            return Cache[658] ?? LoadString(658, 17490, 96);
        }

        public static string GetString659()
        {
            // 17586 + 100 = 17686, the start of GetString660.
            return Cache[659] ?? LoadString(659, 17586, 100);
        }

        public static string GetString660()
        {
            return Cache[660] ?? LoadString(660, 17686, 94);
        }

        public static string GetString661()
        {
            return Cache[661] ?? LoadString(661, 17780, 12);
        }

        public static string GetString662()
        {
            return Cache[662] ?? LoadString(662, 17792, 43);
        }

        public static string GetString663()
        {
            return Cache[663] ?? LoadString(663, 17835, 83);
        }

        public static string GetString664()
        {
            return Cache[664] ?? LoadString(664, 17918, 46);
        }

        public static string GetString665()
        {
            return Cache[665] ?? LoadString(665, 17964, 117);
        }

        public static string GetString666()
        {
            return Cache[666] ?? LoadString(666, 18081, 53);
        }

        public static string GetString667()
        {
            return Cache[667] ?? LoadString(667, 18134, 105);
        }

        public static string GetString668()
        {
            return Cache[668] ?? LoadString(668, 18239, 52);
        }

        public static string GetString669()
        {
            return Cache[669] ?? LoadString(669, 18291, 38);
        }

        public static string GetString670()
        {
            return Cache[670] ?? LoadString(670, 18329, 53);
        }

        public static string GetString671()
        {
            return Cache[671] ?? LoadString(671, 18382, 15);
        }

        public static string GetString672()
        {
            return Cache[672] ?? LoadString(672, 18397, 3);
        }

        public static string GetString673()
        {
            return Cache[673] ?? LoadString(673, 18400, 6);
        }

        public static string GetString674()
        {
            return Cache[674] ?? LoadString(674, 18406, 5);
        }

        public static string GetString675()
        {
            return Cache[675] ?? LoadString(675, 18411, 41);
        }

        public static string GetString676()
        {
            return Cache[676] ?? LoadString(676, 18452, 17);
        }

        public static string GetString677()
        {
            return Cache[677] ?? LoadString(677, 18469, 4);
        }

        public static string GetString678()
        {
            return Cache[678] ?? LoadString(678, 18473, 12);
        }

        public static string GetString679()
        {
            return Cache[679] ?? LoadString(679, 18485, 7);
        }

        public static string GetString680()
        {
            return Cache[680] ?? LoadString(680, 18492, 7);
        }

        public static string GetString681()
        {
            return Cache[681] ?? LoadString(681, 18499, 12);
        }

        public static string GetString682()
        {
            return Cache[682] ?? LoadString(682, 18511, 11);
        }

        public static string GetString683()
        {
            return Cache[683] ?? LoadString(683, 18522, 108);
        }

        public static string GetString684()
        {
            return Cache[684] ?? LoadString(684, 18630, 34);
        }

        public static string GetString685()
        {
            return Cache[685] ?? LoadString(685, 18664, 54);
        }

        public static string GetString686()
        {
            // 18718 + 210 = 18928, the start of GetString687.
            return Cache[686] ?? LoadString(686, 18718, 210);
        }

        public static string GetString687()
        {
            return Cache[687] ?? LoadString(687, 18928, 56);
        }

        public static string GetString688()
        {
            return Cache[688] ?? LoadString(688, 18984, 61);
        }

        public static string GetString689()
        {
            return Cache[689] ?? LoadString(689, 19045, 2);
        }

        public static string GetString690()
        {
            return Cache[690] ?? LoadString(690, 19047, 4);
        }

        public static string GetString691()
        {
            return Cache[691] ?? LoadString(691, 19051, 5);
        }

        public static string GetString692()
        {
            return Cache[692] ?? LoadString(692, 19056, 8);
        }

        public static string GetString693()
        {
            return Cache[693] ?? LoadString(693, 19064, 86);
        }

        public static string GetString694()
        {
            return Cache[694] ?? LoadString(694, 19150, 114);
        }

        public static string GetString695()
        {
            return Cache[695] ?? LoadString(695, 19264, 5);
        }

        public static string GetString696()
        {
            return Cache[696] ?? LoadString(696, 19269, 5);
        }

        public static string GetString697()
        {
            return Cache[697] ?? LoadString(697, 19274, 109);
        }

        public static string GetString698()
        {
            return Cache[698] ?? LoadString(698, 19383, 11);
        }

        public static string GetString699()
        {
            return Cache[699] ?? LoadString(699, 19394, 157);
        }

        public static string GetString700()
        {
            return Cache[700] ?? LoadString(700, 19551, 14);
        }

        public static string GetString701()
        {
            return Cache[701] ?? LoadString(701, 19565, 58);
        }

        public static string GetString702()
        {
            return Cache[702] ?? LoadString(702, 19623, 33);
        }

        public static string GetString703()
        {
            return Cache[703] ?? LoadString(703, 19656, 7);
        }

        public static string GetString704()
        {
            // 19663 + 189 = 19852, the start of GetString705.
            return Cache[704] ?? LoadString(704, 19663, 189);
        }

        public static string GetString705()
        {
            return Cache[705] ?? LoadString(705, 19852, 12);
        }

        public static string GetString706()
        {
            return Cache[706] ?? LoadString(706, 19864, 8);
        }

        public static string GetString707()
        {
            return Cache[707] ?? LoadString(707, 19872, 7);
        }

        public static string GetString708()
        {
            return Cache[708] ?? LoadString(708, 19879, 10);
        }

        public static string GetString709()
        {
            return Cache[709] ?? LoadString(709, 19889, 9);
        }

        public static string GetString710()
        {
            return Cache[710] ?? LoadString(710, 19898, 12);
        }

        public static string GetString711()
        {
            return Cache[711] ?? LoadString(711, 19910, 11);
        }

        public static string GetString712()
        {
            return Cache[712] ?? LoadString(712, 19921, 3);
        }

        public static string GetString713()
        {
            return Cache[713] ?? LoadString(713, 19924, 5);
        }

        public static string GetString714()
        {
            return Cache[714] ?? LoadString(714, 19929, 2);
        }

        public static string GetString715()
        {
            return Cache[715] ?? LoadString(715, 19931, 10);
        }

        public static string GetString716()
        {
            return Cache[716] ?? LoadString(716, 19941, 21);
        }

        public static string GetString717()
        {
            return Cache[717] ?? LoadString(717, 19962, 8);
        }

        public static string GetString718()
        {
            return Cache[718] ?? LoadString(718, 19970, 7);
        }

        public static string GetString719()
        {
            return Cache[719] ?? LoadString(719, 19977, 6);
        }

        public static string GetString720()
        {
            // A one-position entry: 19983 + 1 = 19984, the start of GetString721.
            return Cache[720] ?? LoadString(720, 19983, 1);
        }

        public static string GetString721()
        {
            return Cache[721] ?? LoadString(721, 19984, 2);
        }

        public static string GetString722()
        {
            return Cache[722] ?? LoadString(722, 19986, 15);
        }

        public static string GetString723()
        {
            return Cache[723] ?? LoadString(723, 20001, 6);
        }

        public static string GetString724()
        {
            // A one-position entry: 20007 + 1 = 20008, the start of GetString725.
            return Cache[724] ?? LoadString(724, 20007, 1);
        }

        public static string GetString725()
        {
            return Cache[725] ?? LoadString(725, 20008, 21);
        }

        public static string GetString726()
        {
            return Cache[726] ?? LoadString(726, 20029, 18);
        }

        public static string GetString727()
        {
            return Cache[727] ?? LoadString(727, 20047, 6);
        }

        public static string GetString728()
        {
            return Cache[728] ?? LoadString(728, 20053, 7);
        }

        public static string GetString729()
        {
            return Cache[729] ?? LoadString(729, 20060, 27);
        }

        public static string GetString730()
        {
            return Cache[730] ?? LoadString(730, 20087, 24);
        }

        public static string GetString731()
        {
            return Cache[731] ?? LoadString(731, 20111, 9);
        }

        public static string GetString732()
        {
            return Cache[732] ?? LoadString(732, 20120, 7);
        }

        public static string GetString733()
        {
            return Cache[733] ?? LoadString(733, 20127, 60);
        }

        public static string GetString734()
        {
            return Cache[734] ?? LoadString(734, 20187, 7);
        }

        public static string GetString735()
        {
            return Cache[735] ?? LoadString(735, 20194, 2);
        }

        public static string GetString736()
        {
            return Cache[736] ?? LoadString(736, 20196, 4);
        }

        public static string GetString737()
        {
            return Cache[737] ?? LoadString(737, 20200, 12);
        }

        public static string GetString738()
        {
            return Cache[738] ?? LoadString(738, 20212, 8);
        }

        public static string GetString739()
        {
            return Cache[739] ?? LoadString(739, 20220, 7);
        }

        public static string GetString740()
        {
            return Cache[740] ?? LoadString(740, 20227, 27);
        }

        public static string GetString741()
        {
            return Cache[741] ?? LoadString(741, 20254, 26);
        }

        public static string GetString742()
        {
            return Cache[742] ?? LoadString(742, 20280, 23);
        }

        public static string GetString743()
        {
            return Cache[743] ?? LoadString(743, 20303, 36);
        }

        public static string GetString744()
        {
            // 20339 + 90 = 20429, the start of GetString745.
            return Cache[744] ?? LoadString(744, 20339, 90);
        }

        public static string GetString745()
        {
            return Cache[745] ?? LoadString(745, 20429, 54);
        }

        public static string GetString746()
        {
            return Cache[746] ?? LoadString(746, 20483, 6);
        }

        public static string GetString747()
        {
            return Cache[747] ?? LoadString(747, 20489, 16);
        }

        public static string GetString748()
        {
            // This is the highest index here, so Cache must accept index 748. This entry ends at
            // 20505 + 16 = 20521, and the entries in this file cover 20521 − 12021 = 8500
            // positions. A text placed after this one must start at 20521.
            return Cache[748] ?? LoadString(748, 20505, 16);
        }

    }
}
