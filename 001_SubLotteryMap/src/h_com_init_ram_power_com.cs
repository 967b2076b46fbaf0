/*
 * Draws one result from a weight table and copies that result's column of values into 280
 * scattered slots of the shared param array, then returns an empty string. The lookup key is not
 * taken from param, so which key row matches does not depend on the caller's state; only the draw
 * varies. Several slots it fills, such as param[1379], param[14], param[16], param[98], param[4]
 * and param[1233], are read as keys by other lottery classes in this namespace, so those classes
 * see this draw's values only when this one runs before them.
 */
namespace SubLotteryMap {
    public class h_com_init_ram_power_com : MasterClass {
        /// <summary>
        /// Weight rows, one per key row. The position IndexOf returns in keys is used directly as
        /// the position here, so both arrays must keep the same order.
        /// </summary>
        private int[][] lotteryWeightMap;
        /// <summary>
        /// Key rows that IndexOf compares with inputKey; the matching row's position selects the
        /// weight row.
        /// </summary>
        private int[][] keys;
        /// <summary>
        /// Output table read column-wise as values[row][resultIdx]. The method reads rows 0 through
        /// 279, each feeding one param slot, so every row must be longer than the largest index the
        /// draw can return.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param) {
            //処理時間を継続的に測定して、
            //今回の減り方以上に推移したときは処理を止める
            //（例として、このチェックを入れない場合、減算せず1回実行終了するまで10000秒かかっていた）
            if (SubLotteryDataManager.NoExecute) {
                // With the shared NoExecute flag set, the method exits before building a key or
                // drawing, so every param slot keeps its previous value.
                return "";
            }
            // The one-element key is created here and never filled from param, so the matched row
            // is the same whatever the caller passes in.
            int[] inputKey = new int[1];
            int index = IndexOf(keys, inputKey);

            // No matching key row: return before the draw so that none of the 280 slots below is
            // touched.
            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            // The chosen weight row goes to LotteryManager.GetLotteryResultIdx, which returns the
            // column index used for every values row below. One draw therefore sets all slots from
            // the same column.
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            // Row r of values goes to one fixed param slot. Rows are used in order 0 to 279, while
            // the target slots jump around. Example: if the draw returns 3, param[0] gets
            // values[0][3] and param[1379] gets values[44][3]. Adding or moving a slot means
            // keeping each row number paired with the slot its data belongs to.
            param[ 0] = values[0][resultIdx];
            param[ 1] = values[1][resultIdx];
            param[ 2] = values[2][resultIdx];
            param[ 5] = values[3][resultIdx];
            param[ 6] = values[4][resultIdx];
            param[ 7] = values[5][resultIdx];
            param[ 8] = values[6][resultIdx];
            // Targets are not in ascending order here: param[10] takes row 7 and param[9] takes
            // row 8. Reorder these lines only together with their rows.
            param[10] = values[7][resultIdx];
            param[ 9] = values[8][resultIdx];
            param[12] = values[9][resultIdx];
            // param[14] is the key read by h_com_set_hendo_add_kind_com, and param[16] is the key
            // of the three h_com_set_hendo_kind classes.
            param[14] = values[10][resultIdx];
            param[16] = values[11][resultIdx];
            // param[98] is the key that h_com_set_hendo_time_com uses to choose its own weight
            // row.
            param[98] = values[12][resultIdx];
            // Slots above 1000 need param to hold at least 1380 entries, since the highest slot
            // written is 1379. With a shorter array the write throws partway, and the slots
            // already assigned keep their new values.
            param[1224] = values[13][resultIdx];
            param[1234] = values[14][resultIdx];
            param[1248] = values[15][resultIdx];
            // param[1233] becomes the key for h_com_send_cmd_gyogun_uranai_com.
            param[1233] = values[16][resultIdx];
            // param[35], 39, 41, 43 and 45 are also written by the h_com_set_hendo_kind classes,
            // and param[41] by the h_com_set_super_kind_jap classes. Whichever runs last decides
            // the value these slots hold.
            param[35] = values[17][resultIdx];
            param[45] = values[18][resultIdx];
            param[39] = values[19][resultIdx];
            param[41] = values[20][resultIdx];
            param[43] = values[21][resultIdx];
            param[459] = values[22][resultIdx];
            param[631] = values[23][resultIdx];
            param[1061] = values[24][resultIdx];
            param[1361] = values[25][resultIdx];
            param[1362] = values[26][resultIdx];
            param[1363] = values[27][resultIdx];
            param[1364] = values[28][resultIdx];
            param[1366] = values[29][resultIdx];
            param[1365] = values[30][resultIdx];
            param[1367] = values[31][resultIdx];
            param[1369] = values[32][resultIdx];
            param[1368] = values[33][resultIdx];
            param[1370] = values[34][resultIdx];
            param[1371] = values[35][resultIdx];
            param[1372] = values[36][resultIdx];
            param[1373] = values[37][resultIdx];
            param[1374] = values[38][resultIdx];
            param[1375] = values[39][resultIdx];
            param[457] = values[40][resultIdx];
            param[626] = values[41][resultIdx];
            param[1056] = values[42][resultIdx];
            param[791] = values[43][resultIdx];
            // param[1379] is the first key element for the round-up judge, round-count judge, spec
            // and sisa classes. h_com_round_up_sisa_round_com continues only when it equals 3328
            // or 3329.
            param[1379] = values[44][resultIdx];
            param[  3] = values[45][resultIdx];
            param[ 11] = values[46][resultIdx];
            param[ 13] = values[47][resultIdx];
            param[ 15] = values[48][resultIdx];
            param[101] = values[49][resultIdx];
            param[102] = values[50][resultIdx];
            param[1360] = values[51][resultIdx];
            param[1249] = values[52][resultIdx];
            // param[1250] is the second key element of h_com_over_nyuusyou_se_com.
            param[1250] = values[53][resultIdx];
            param[1355] = values[54][resultIdx];
            param[ 106] = values[55][resultIdx];
            param[ 108] = values[56][resultIdx];
            param[ 110] = values[57][resultIdx];
            param[ 111] = values[58][resultIdx];
            param[ 117] = values[59][resultIdx];
            param[ 118] = values[60][resultIdx];
            param[ 112] = values[61][resultIdx];
            // param[4] is the second key element read by h_com_send_cmd_appare_urin_com.
            param[   4] = values[62][resultIdx];
            param[ 447] = values[63][resultIdx];
            param[ 448] = values[64][resultIdx];
            param[ 453] = values[65][resultIdx];
            param[ 790] = values[66][resultIdx];
            param[ 788] = values[67][resultIdx];
            param[ 792] = values[68][resultIdx];
            param[ 793] = values[69][resultIdx];
            param[ 794] = values[70][resultIdx];
            param[795] = values[71][resultIdx];
            param[796] = values[72][resultIdx];
            param[546] = values[73][resultIdx];
            param[548] = values[74][resultIdx];
            param[554] = values[75][resultIdx];
            param[559] = values[76][resultIdx];
            param[562] = values[77][resultIdx];
            param[565] = values[78][resultIdx];
            param[671] = values[79][resultIdx];
            param[624] = values[80][resultIdx];
            param[561] = values[81][resultIdx];
            param[564] = values[82][resultIdx];
            param[567] = values[83][resultIdx];
            param[573] = values[84][resultIdx];
            param[1215] = values[85][resultIdx];
            param[1212] = values[86][resultIdx];
            param[1216] = values[87][resultIdx];
            param[1218] = values[88][resultIdx];
            param[1082] = values[89][resultIdx];
            param[1170] = values[90][resultIdx];
            param[1217] = values[91][resultIdx];
            param[1220] = values[92][resultIdx];
            param[ 908] = values[93][resultIdx];
            param[ 914] = values[94][resultIdx];
            param[ 919] = values[95][resultIdx];
            param[ 983] = values[96][resultIdx];
            param[ 1047] = values[97][resultIdx];
            param[ 1222] = values[98][resultIdx];
            param[ 1223] = values[99][resultIdx];
            param[ 1139] = values[100][resultIdx];
            param[ 1140] = values[101][resultIdx];
            param[ 931] = values[102][resultIdx];
            param[ 1027] = values[103][resultIdx];
            param[ 1028] = values[104][resultIdx];
            param[ 1029] = values[105][resultIdx];
            param[ 1030] = values[106][resultIdx];
            param[ 1031] = values[107][resultIdx];
            param[ 1032] = values[108][resultIdx];
            param[ 1033] = values[109][resultIdx];
            param[ 400] = values[110][resultIdx];
            param[ 402] = values[111][resultIdx];
            param[ 404] = values[112][resultIdx];
            param[ 406] = values[113][resultIdx];
            param[ 410] = values[114][resultIdx];
            param[ 412] = values[115][resultIdx];
            param[ 414] = values[116][resultIdx];
            param[ 416] = values[117][resultIdx];
            param[ 422] = values[118][resultIdx];
            param[ 424] = values[119][resultIdx];
            param[ 426] = values[120][resultIdx];
            param[ 428] = values[121][resultIdx];
            param[ 430] = values[122][resultIdx];
            param[ 432] = values[123][resultIdx];
            param[ 434] = values[124][resultIdx];
            param[ 436] = values[125][resultIdx];
            param[ 438] = values[126][resultIdx];
            param[ 442] = values[127][resultIdx];
            param[ 444] = values[128][resultIdx];
            param[ 446] = values[129][resultIdx];
            param[ 503] = values[130][resultIdx];
            param[ 505] = values[131][resultIdx];
            param[ 507] = values[132][resultIdx];
            param[ 509] = values[133][resultIdx];
            param[ 511] = values[134][resultIdx];
            param[ 513] = values[135][resultIdx];
            param[ 515] = values[136][resultIdx];
            param[ 517] = values[137][resultIdx];
            param[ 531] = values[138][resultIdx];
            param[ 537] = values[139][resultIdx];
            param[ 519] = values[140][resultIdx];
            param[ 521] = values[141][resultIdx];
            param[ 523] = values[142][resultIdx];
            param[ 525] = values[143][resultIdx];
            param[ 527] = values[144][resultIdx];
            param[ 529] = values[145][resultIdx];
            param[ 539] = values[146][resultIdx];
            param[ 541] = values[147][resultIdx];
            param[ 543] = values[148][resultIdx];
            param[ 545] = values[149][resultIdx];
            param[ 802] = values[150][resultIdx];
            param[ 804] = values[151][resultIdx];
            param[ 806] = values[152][resultIdx];
            param[ 808] = values[153][resultIdx];
            param[ 810] = values[154][resultIdx];
            param[ 812] = values[155][resultIdx];
            param[ 814] = values[156][resultIdx];
            param[ 816] = values[157][resultIdx];
            param[ 828] = values[158][resultIdx];
            param[ 832] = values[159][resultIdx];
            param[ 834] = values[160][resultIdx];
            param[ 836] = values[161][resultIdx];
            param[ 838] = values[162][resultIdx];
            param[ 840] = values[163][resultIdx];
            param[ 842] = values[164][resultIdx];
            param[ 844] = values[165][resultIdx];
            param[ 846] = values[166][resultIdx];
            param[ 848] = values[167][resultIdx];
            param[ 850] = values[168][resultIdx];
            param[ 852] = values[169][resultIdx];
            param[ 854] = values[170][resultIdx];
            param[ 856] = values[171][resultIdx];
            param[ 858] = values[172][resultIdx];
            param[ 860] = values[173][resultIdx];
            param[ 818] = values[174][resultIdx];
            param[ 820] = values[175][resultIdx];
            param[ 822] = values[176][resultIdx];
            param[ 824] = values[177][resultIdx];
            param[ 826] = values[178][resultIdx];
            param[ 864] = values[179][resultIdx];
            param[ 866] = values[180][resultIdx];
            param[ 872] = values[181][resultIdx];
            param[ 876] = values[182][resultIdx];
            param[ 880] = values[183][resultIdx];
            param[ 882] = values[184][resultIdx];
            param[ 884] = values[185][resultIdx];
            param[ 886] = values[186][resultIdx];
            param[ 888] = values[187][resultIdx];
            param[ 890] = values[188][resultIdx];
            param[ 892] = values[189][resultIdx];
            param[ 894] = values[190][resultIdx];
            param[ 896] = values[191][resultIdx];
            param[ 898] = values[192][resultIdx];
            param[ 900] = values[193][resultIdx];
            param[ 902] = values[194][resultIdx];
            param[ 904] = values[195][resultIdx];
            param[ 906] = values[196][resultIdx];
            // From row 197 onward, rows fill low slots again, mostly in runs of odd or even
            // indices. The runs break and restart, so check each slot rather than assuming a
            // stride.
            param[  23] = values[197][resultIdx];
            param[  86] = values[198][resultIdx];
            param[  88] = values[199][resultIdx];
            param[  90] = values[200][resultIdx];
            param[  92] = values[201][resultIdx];
            param[ 247] = values[202][resultIdx];
            param[ 249] = values[203][resultIdx];
            param[ 251] = values[204][resultIdx];
            param[ 253] = values[205][resultIdx];
            param[ 255] = values[206][resultIdx];
            param[ 257] = values[207][resultIdx];
            param[ 264] = values[208][resultIdx];
            param[ 266] = values[209][resultIdx];
            param[ 268] = values[210][resultIdx];
            param[ 270] = values[211][resultIdx];
            param[ 272] = values[212][resultIdx];
            param[ 274] = values[213][resultIdx];
            param[ 301] = values[214][resultIdx];
            param[ 303] = values[215][resultIdx];
            param[ 305] = values[216][resultIdx];
            param[ 307] = values[217][resultIdx];
            param[ 309] = values[218][resultIdx];
            param[ 311] = values[219][resultIdx];
            param[ 313] = values[220][resultIdx];
            param[ 315] = values[221][resultIdx];
            param[ 317] = values[222][resultIdx];
            param[ 319] = values[223][resultIdx];
            param[ 321] = values[224][resultIdx];
            param[ 323] = values[225][resultIdx];
            param[ 365] = values[226][resultIdx];
            param[ 367] = values[227][resultIdx];
            param[ 219] = values[228][resultIdx];
            param[ 221] = values[229][resultIdx];
            param[  96] = values[230][resultIdx];
            param[ 223] = values[231][resultIdx];
            param[ 225] = values[232][resultIdx];
            param[ 227] = values[233][resultIdx];
            param[ 373] = values[234][resultIdx];
            param[ 375] = values[235][resultIdx];
            param[ 377] = values[236][resultIdx];
            param[ 379] = values[237][resultIdx];
            param[ 276] = values[238][resultIdx];
            param[ 278] = values[239][resultIdx];
            param[ 280] = values[240][resultIdx];
            param[ 282] = values[241][resultIdx];
            param[ 284] = values[242][resultIdx];
            param[ 286] = values[243][resultIdx];
            param[ 288] = values[244][resultIdx];
            param[ 290] = values[245][resultIdx];
            param[ 292] = values[246][resultIdx];
            param[ 294] = values[247][resultIdx];
            param[ 296] = values[248][resultIdx];
            param[ 298] = values[249][resultIdx];
            // Row 250 targets param[557], between a run of even slots near 300 and odd slots near
            // 260. Row index and slot index are unrelated here as well.
            param[ 557] = values[250][resultIdx];
            param[ 259] = values[251][resultIdx];
            param[ 261] = values[252][resultIdx];
            param[ 263] = values[253][resultIdx];
            param[ 260] = values[254][resultIdx];
            param[ 262] = values[255][resultIdx];
            param[ 300] = values[256][resultIdx];
            param[ 343] = values[257][resultIdx];
            param[ 345] = values[258][resultIdx];
            param[ 347] = values[259][resultIdx];
            param[ 344] = values[260][resultIdx];
            param[ 346] = values[261][resultIdx];
            param[ 348] = values[262][resultIdx];
            param[ 337] = values[263][resultIdx];
            param[ 339] = values[264][resultIdx];
            param[ 341] = values[265][resultIdx];
            param[ 381] = values[266][resultIdx];
            param[ 383] = values[267][resultIdx];
            param[ 385] = values[268][resultIdx];
            param[ 984] = values[269][resultIdx];
            param[ 985] = values[270][resultIdx];
            param[ 986] = values[271][resultIdx];
            param[ 987] = values[272][resultIdx];
            param[ 988] = values[273][resultIdx];
            param[ 989] = values[274][resultIdx];
            param[ 990] = values[275][resultIdx];
            param[ 952] = values[276][resultIdx];
            param[ 953] = values[277][resultIdx];
            param[ 955] = values[278][resultIdx];
            // Row 279 is the last row read. values needs at least 280 rows, or this line throws
            // after all earlier slots are set.
            param[ 1141] = values[279][resultIdx];

            // Results go back only through param; every path returns an empty string.
            return "";
        }
    
    }
}
