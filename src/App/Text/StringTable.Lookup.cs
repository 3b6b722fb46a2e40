namespace App.Text
{
    internal partial class StringTable
    {
        /// <summary>
        /// Gives the table its blank block: the packed text is not part of this source. Cache holds
        /// one slot per index up to 978, the highest one called, and EncodedBytes reaches 14757,
        /// the end of slot 749. Every slot starts as an empty string, so every entry reads as ""
        /// and the zero bytes of the block are never decoded into runs of U+0000.
        /// </summary>
        static StringTable()
        {
            Cache = new string[979];
            System.Array.Fill(Cache, string.Empty);
            EncodedBytes = new byte[14757];
        }

        public static string LookupString750() => Cache[750] ?? DecodeAndCache(750, 14757, 0);

        public static string LookupString751() => Cache[751] ?? DecodeAndCache(751, 14757, 0);

        public static string LookupString752() => Cache[752] ?? DecodeAndCache(752, 14757, 0);

        public static string LookupString753() => Cache[753] ?? DecodeAndCache(753, 14757, 0);

        public static string LookupString754() => Cache[754] ?? DecodeAndCache(754, 14757, 0);

        public static string LookupString755() => Cache[755] ?? DecodeAndCache(755, 14757, 0);

        public static string LookupString756() => Cache[756] ?? DecodeAndCache(756, 14757, 0);

        public static string LookupString757() => Cache[757] ?? DecodeAndCache(757, 14757, 0);

        public static string LookupString758() => Cache[758] ?? DecodeAndCache(758, 14757, 0);

        public static string LookupString759() => Cache[759] ?? DecodeAndCache(759, 14757, 0);

        public static string LookupString760() => Cache[760] ?? DecodeAndCache(760, 14757, 0);

        public static string LookupString761() => Cache[761] ?? DecodeAndCache(761, 14757, 0);

        public static string LookupString762() => Cache[762] ?? DecodeAndCache(762, 14757, 0);

        public static string LookupString763() => Cache[763] ?? DecodeAndCache(763, 14757, 0);

        public static string LookupString764() => Cache[764] ?? DecodeAndCache(764, 14757, 0);

        public static string LookupString765() => Cache[765] ?? DecodeAndCache(765, 14757, 0);

        public static string LookupString766() => Cache[766] ?? DecodeAndCache(766, 14757, 0);

        public static string LookupString767() => Cache[767] ?? DecodeAndCache(767, 14757, 0);

        public static string LookupString768() => Cache[768] ?? DecodeAndCache(768, 14757, 0);

        public static string LookupString769() => Cache[769] ?? DecodeAndCache(769, 14757, 0);

        public static string LookupString770() => Cache[770] ?? DecodeAndCache(770, 14757, 0);

        public static string LookupString771() => Cache[771] ?? DecodeAndCache(771, 14757, 0);

        public static string LookupString772() => Cache[772] ?? DecodeAndCache(772, 14757, 0);

        public static string LookupString773() => Cache[773] ?? DecodeAndCache(773, 14757, 0);

        public static string LookupString774() => Cache[774] ?? DecodeAndCache(774, 14757, 0);

        public static string LookupString775() => Cache[775] ?? DecodeAndCache(775, 14757, 0);

        public static string LookupString776() => Cache[776] ?? DecodeAndCache(776, 14757, 0);

        public static string LookupString777() => Cache[777] ?? DecodeAndCache(777, 14757, 0);

        public static string LookupString778() => Cache[778] ?? DecodeAndCache(778, 14757, 0);

        public static string LookupString779() => Cache[779] ?? DecodeAndCache(779, 14757, 0);

        public static string LookupString780() => Cache[780] ?? DecodeAndCache(780, 14757, 0);

        public static string LookupString781() => Cache[781] ?? DecodeAndCache(781, 14757, 0);

        public static string LookupString782() => Cache[782] ?? DecodeAndCache(782, 14757, 0);

        public static string LookupString783() => Cache[783] ?? DecodeAndCache(783, 14757, 0);

        public static string LookupString784() => Cache[784] ?? DecodeAndCache(784, 14757, 0);

        public static string LookupString785() => Cache[785] ?? DecodeAndCache(785, 14757, 0);

        public static string LookupString786() => Cache[786] ?? DecodeAndCache(786, 14757, 0);

        public static string LookupString787() => Cache[787] ?? DecodeAndCache(787, 14757, 0);

        public static string LookupString788() => Cache[788] ?? DecodeAndCache(788, 14757, 0);

        public static string LookupString789() => Cache[789] ?? DecodeAndCache(789, 14757, 0);

        public static string LookupString790() => Cache[790] ?? DecodeAndCache(790, 14757, 0);

        public static string LookupString791() => Cache[791] ?? DecodeAndCache(791, 14757, 0);

        public static string LookupString792() => Cache[792] ?? DecodeAndCache(792, 14757, 0);

        public static string LookupString793() => Cache[793] ?? DecodeAndCache(793, 14757, 0);

        public static string LookupString794() => Cache[794] ?? DecodeAndCache(794, 14757, 0);

        public static string LookupString795() => Cache[795] ?? DecodeAndCache(795, 14757, 0);

        public static string LookupString796() => Cache[796] ?? DecodeAndCache(796, 14757, 0);

        public static string LookupString797() => Cache[797] ?? DecodeAndCache(797, 14757, 0);

        public static string LookupString798() => Cache[798] ?? DecodeAndCache(798, 14757, 0);

        public static string LookupString799() => Cache[799] ?? DecodeAndCache(799, 14757, 0);

        public static string LookupString800() => Cache[800] ?? DecodeAndCache(800, 14757, 0);

        public static string LookupString801() => Cache[801] ?? DecodeAndCache(801, 14757, 0);

        public static string LookupString802() => Cache[802] ?? DecodeAndCache(802, 14757, 0);

        public static string LookupString803() => Cache[803] ?? DecodeAndCache(803, 14757, 0);

        public static string LookupString804() => Cache[804] ?? DecodeAndCache(804, 14757, 0);

        public static string LookupString805() => Cache[805] ?? DecodeAndCache(805, 14757, 0);

        public static string LookupString806() => Cache[806] ?? DecodeAndCache(806, 14757, 0);

        public static string LookupString807() => Cache[807] ?? DecodeAndCache(807, 14757, 0);

        public static string LookupString808() => Cache[808] ?? DecodeAndCache(808, 14757, 0);

        public static string LookupString809() => Cache[809] ?? DecodeAndCache(809, 14757, 0);

        public static string LookupString810() => Cache[810] ?? DecodeAndCache(810, 14757, 0);

        public static string LookupString811() => Cache[811] ?? DecodeAndCache(811, 14757, 0);

        public static string LookupString812() => Cache[812] ?? DecodeAndCache(812, 14757, 0);

        public static string LookupString813() => Cache[813] ?? DecodeAndCache(813, 14757, 0);

        public static string LookupString814() => Cache[814] ?? DecodeAndCache(814, 14757, 0);

        public static string LookupString815() => Cache[815] ?? DecodeAndCache(815, 14757, 0);

        public static string LookupString816() => Cache[816] ?? DecodeAndCache(816, 14757, 0);

        public static string LookupString817() => Cache[817] ?? DecodeAndCache(817, 14757, 0);

        public static string LookupString818() => Cache[818] ?? DecodeAndCache(818, 14757, 0);

        public static string LookupString819() => Cache[819] ?? DecodeAndCache(819, 14757, 0);

        public static string LookupString820() => Cache[820] ?? DecodeAndCache(820, 14757, 0);

        public static string LookupString821() => Cache[821] ?? DecodeAndCache(821, 14757, 0);

        public static string LookupString822() => Cache[822] ?? DecodeAndCache(822, 14757, 0);

        public static string LookupString823() => Cache[823] ?? DecodeAndCache(823, 14757, 0);

        public static string LookupString824() => Cache[824] ?? DecodeAndCache(824, 14757, 0);

        public static string LookupString825() => Cache[825] ?? DecodeAndCache(825, 14757, 0);

        public static string LookupString826() => Cache[826] ?? DecodeAndCache(826, 14757, 0);

        public static string LookupString827() => Cache[827] ?? DecodeAndCache(827, 14757, 0);

        public static string LookupString828() => Cache[828] ?? DecodeAndCache(828, 14757, 0);

        public static string LookupString829() => Cache[829] ?? DecodeAndCache(829, 14757, 0);

        public static string LookupString830() => Cache[830] ?? DecodeAndCache(830, 14757, 0);

        public static string LookupString831() => Cache[831] ?? DecodeAndCache(831, 14757, 0);

        public static string LookupString832() => Cache[832] ?? DecodeAndCache(832, 14757, 0);

        public static string LookupString833() => Cache[833] ?? DecodeAndCache(833, 14757, 0);

        public static string LookupString834() => Cache[834] ?? DecodeAndCache(834, 14757, 0);

        public static string LookupString835() => Cache[835] ?? DecodeAndCache(835, 14757, 0);

        public static string LookupString836() => Cache[836] ?? DecodeAndCache(836, 14757, 0);

        public static string LookupString837() => Cache[837] ?? DecodeAndCache(837, 14757, 0);

        public static string LookupString838() => Cache[838] ?? DecodeAndCache(838, 14757, 0);

        public static string LookupString839() => Cache[839] ?? DecodeAndCache(839, 14757, 0);

        public static string LookupString840() => Cache[840] ?? DecodeAndCache(840, 14757, 0);

        public static string LookupString841() => Cache[841] ?? DecodeAndCache(841, 14757, 0);

        public static string LookupString842() => Cache[842] ?? DecodeAndCache(842, 14757, 0);

        public static string LookupString843() => Cache[843] ?? DecodeAndCache(843, 14757, 0);

        public static string LookupString844() => Cache[844] ?? DecodeAndCache(844, 14757, 0);

        public static string LookupString845() => Cache[845] ?? DecodeAndCache(845, 14757, 0);

        public static string LookupString846() => Cache[846] ?? DecodeAndCache(846, 14757, 0);

        public static string LookupString847() => Cache[847] ?? DecodeAndCache(847, 14757, 0);

        public static string LookupString848() => Cache[848] ?? DecodeAndCache(848, 14757, 0);

        public static string LookupString849() => Cache[849] ?? DecodeAndCache(849, 14757, 0);

        public static string LookupString850() => Cache[850] ?? DecodeAndCache(850, 14757, 0);

        public static string LookupString851() => Cache[851] ?? DecodeAndCache(851, 14757, 0);

        public static string LookupString852() => Cache[852] ?? DecodeAndCache(852, 14757, 0);

        public static string LookupString853() => Cache[853] ?? DecodeAndCache(853, 14757, 0);

        public static string LookupString854() => Cache[854] ?? DecodeAndCache(854, 14757, 0);

        public static string LookupString855() => Cache[855] ?? DecodeAndCache(855, 14757, 0);

        public static string LookupString856() => Cache[856] ?? DecodeAndCache(856, 14757, 0);

        public static string LookupString857() => Cache[857] ?? DecodeAndCache(857, 14757, 0);

        public static string LookupString858() => Cache[858] ?? DecodeAndCache(858, 14757, 0);

        public static string LookupString859() => Cache[859] ?? DecodeAndCache(859, 14757, 0);

        public static string LookupString860() => Cache[860] ?? DecodeAndCache(860, 14757, 0);

        public static string LookupString861() => Cache[861] ?? DecodeAndCache(861, 14757, 0);

        public static string LookupString862() => Cache[862] ?? DecodeAndCache(862, 14757, 0);

        public static string LookupString863() => Cache[863] ?? DecodeAndCache(863, 14757, 0);

        public static string LookupString864() => Cache[864] ?? DecodeAndCache(864, 14757, 0);

        public static string LookupString865() => Cache[865] ?? DecodeAndCache(865, 14757, 0);

        public static string LookupString866() => Cache[866] ?? DecodeAndCache(866, 14757, 0);

        public static string LookupString867() => Cache[867] ?? DecodeAndCache(867, 14757, 0);

        public static string LookupString868() => Cache[868] ?? DecodeAndCache(868, 14757, 0);

        public static string LookupString869() => Cache[869] ?? DecodeAndCache(869, 14757, 0);

        public static string LookupString870() => Cache[870] ?? DecodeAndCache(870, 14757, 0);

        public static string LookupString871() => Cache[871] ?? DecodeAndCache(871, 14757, 0);

        public static string LookupString872() => Cache[872] ?? DecodeAndCache(872, 14757, 0);

        public static string LookupString873() => Cache[873] ?? DecodeAndCache(873, 14757, 0);

        public static string LookupString874() => Cache[874] ?? DecodeAndCache(874, 14757, 0);

        public static string LookupString875() => Cache[875] ?? DecodeAndCache(875, 14757, 0);

        public static string LookupString876() => Cache[876] ?? DecodeAndCache(876, 14757, 0);

        public static string LookupString877() => Cache[877] ?? DecodeAndCache(877, 14757, 0);

        public static string LookupString878() => Cache[878] ?? DecodeAndCache(878, 14757, 0);

        public static string LookupString879() => Cache[879] ?? DecodeAndCache(879, 14757, 0);

        public static string LookupString880() => Cache[880] ?? DecodeAndCache(880, 14757, 0);

        public static string LookupString881() => Cache[881] ?? DecodeAndCache(881, 14757, 0);

        public static string LookupString882() => Cache[882] ?? DecodeAndCache(882, 14757, 0);

        public static string LookupString883() => Cache[883] ?? DecodeAndCache(883, 14757, 0);

        public static string LookupString884() => Cache[884] ?? DecodeAndCache(884, 14757, 0);

        public static string LookupString885() => Cache[885] ?? DecodeAndCache(885, 14757, 0);

        public static string LookupString886() => Cache[886] ?? DecodeAndCache(886, 14757, 0);

        public static string LookupString887() => Cache[887] ?? DecodeAndCache(887, 14757, 0);

        public static string LookupString888() => Cache[888] ?? DecodeAndCache(888, 14757, 0);

        public static string LookupString889() => Cache[889] ?? DecodeAndCache(889, 14757, 0);

        public static string LookupString890() => Cache[890] ?? DecodeAndCache(890, 14757, 0);

        public static string LookupString891() => Cache[891] ?? DecodeAndCache(891, 14757, 0);

        public static string LookupString892() => Cache[892] ?? DecodeAndCache(892, 14757, 0);

        public static string LookupString893() => Cache[893] ?? DecodeAndCache(893, 14757, 0);

        public static string LookupString894() => Cache[894] ?? DecodeAndCache(894, 14757, 0);

        public static string LookupString895() => Cache[895] ?? DecodeAndCache(895, 14757, 0);

        public static string LookupString896() => Cache[896] ?? DecodeAndCache(896, 14757, 0);

        public static string LookupString925() => Cache[925] ?? DecodeAndCache(925, 14757, 0);

        public static string LookupString926() => Cache[926] ?? DecodeAndCache(926, 14757, 0);

        public static string LookupString927() => Cache[927] ?? DecodeAndCache(927, 14757, 0);

        public static string LookupString928() => Cache[928] ?? DecodeAndCache(928, 14757, 0);

        public static string LookupString929() => Cache[929] ?? DecodeAndCache(929, 14757, 0);

        public static string LookupString930() => Cache[930] ?? DecodeAndCache(930, 14757, 0);

        public static string LookupString931() => Cache[931] ?? DecodeAndCache(931, 14757, 0);

        public static string LookupString932() => Cache[932] ?? DecodeAndCache(932, 14757, 0);

        public static string LookupString970() => Cache[970] ?? DecodeAndCache(970, 14757, 0);

        public static string LookupString971() => Cache[971] ?? DecodeAndCache(971, 14757, 0);

        public static string LookupString972() => Cache[972] ?? DecodeAndCache(972, 14757, 0);

        public static string LookupString973() => Cache[973] ?? DecodeAndCache(973, 14757, 0);

        public static string LookupString974() => Cache[974] ?? DecodeAndCache(974, 14757, 0);

        public static string LookupString975() => Cache[975] ?? DecodeAndCache(975, 14757, 0);

        public static string LookupString976() => Cache[976] ?? DecodeAndCache(976, 14757, 0);

        public static string LookupString977() => Cache[977] ?? DecodeAndCache(977, 14757, 0);

        public static string LookupString978() => Cache[978] ?? DecodeAndCache(978, 14757, 0);
    }
}
