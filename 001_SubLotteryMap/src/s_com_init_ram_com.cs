/*
 * Assigns 62 scattered param slots from its value table after a key match and a draw from the
 * one-entry weight row {600}. A miss returns "" before any slot is written.
 */
namespace SubLotteryMap
{
    public class s_com_init_ram_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 600 } };
        private int[][] keys = new int[][] { new int[]{  } };
        private int[][] values = new int[][] { new int[]{ 950,50,1050,50,950,50,1050,50,250,200,460,540,300,700,1000,400,800,800,700,700,750,450,500,500,500,900,100,900,100,900,100,850,150,800,200,400,600,450,350,500,500,500,500,750,450,300,700,500,500,300,700,500,500,300,700,500,500,800,200,200,800,952,48,952,48,952,48,952,48,952,48,952,48,952,48,952,48,952,48,952,48,952,48,948,52,950,100,950,50,950,50,650,350,500,500,500,500,901,99,500,500,909,91,910,90,910,90,594,406,724,276 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[1];
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // The single weight 600 gives index 0 for any lot below 600.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Each assignment pairs values row n with the n-th listed slot. Targets are not in
            // ascending order (param[399] first, param[121] fifth, param[27] ninth), so reordering
            // these lines changes which slot receives which row.
            param[399] = values[0][valueIdx];
            param[401] = values[1][valueIdx];
            param[403] = values[2][valueIdx];
            param[405] = values[3][valueIdx];
            param[121] = values[4][valueIdx];
            param[123] = values[5][valueIdx];
            param[125] = values[6][valueIdx];
            param[397] = values[7][valueIdx];
            param[27] = values[8][valueIdx];
            param[117] = values[9][valueIdx];
            param[118] = values[10][valueIdx];
            param[68] = values[11][valueIdx];
            param[439] = values[12][valueIdx];
            param[441] = values[13][valueIdx];
            param[419] = values[14][valueIdx];
            param[421] = values[15][valueIdx];
            param[423] = values[16][valueIdx];
            param[425] = values[17][valueIdx];
            param[427] = values[18][valueIdx];
            param[429] = values[19][valueIdx];
            param[431] = values[20][valueIdx];
            param[433] = values[21][valueIdx];
            param[435] = values[22][valueIdx];
            param[70] = values[23][valueIdx];
            param[532] = values[24][valueIdx];
            param[534] = values[25][valueIdx];
            param[528] = values[26][valueIdx];
            param[500] = values[27][valueIdx];
            param[502] = values[28][valueIdx];
            param[504] = values[29][valueIdx];
            param[506] = values[30][valueIdx];
            param[508] = values[31][valueIdx];
            param[510] = values[32][valueIdx];
            param[512] = values[33][valueIdx];
            param[514] = values[34][valueIdx];
            param[516] = values[35][valueIdx];
            param[518] = values[36][valueIdx];
            param[520] = values[37][valueIdx];
            param[522] = values[38][valueIdx];
            param[524] = values[39][valueIdx];
            param[526] = values[40][valueIdx];
            param[869] = values[41][valueIdx];
            param[72] = values[42][valueIdx];
            param[861] = values[43][valueIdx];
            param[829] = values[44][valueIdx];
            param[879] = values[45][valueIdx];
            param[799] = values[46][valueIdx];
            param[801] = values[47][valueIdx];
            param[803] = values[48][valueIdx];
            param[805] = values[49][valueIdx];
            param[807] = values[50][valueIdx];
            param[809] = values[51][valueIdx];
            param[811] = values[52][valueIdx];
            param[813] = values[53][valueIdx];
            param[815] = values[54][valueIdx];
            param[817] = values[55][valueIdx];
            param[819] = values[56][valueIdx];
            param[821] = values[57][valueIdx];
            param[823] = values[58][valueIdx];
            param[825] = values[59][valueIdx];
            param[928] = values[60][valueIdx];
            param[1005] = values[61][valueIdx];
            return "";
        }
    }
}
