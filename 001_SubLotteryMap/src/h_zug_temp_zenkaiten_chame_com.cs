/*
 * Matches {param[57], param[122]} against the single key {24, 361} and writes one column of five
 * value rows to param[394], param[396], param[194], param[202] and param[210].
 */
namespace SubLotteryMap
{
    public class h_zug_temp_zenkaiten_chame_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { };
        private int[][] keys = new int[][] { new int[]{ 24, 361 } };
        private int[][] values = new int[][] { new int[]{ 1000, 1000, 1150, 1000, 1000 },new int[]{ 1000, 1000, 800, 800, 800 },new int[]{ 1000, 500, 1000, 800, 800 },new int[]{ 500, 1000, 1050, 800, 800 },new int[]{ 128, 128, 120, 120, 120 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // Slot order matters: param[57] must be 24 and param[122] must be 361.
            var key = new int[] { param[57], param[122] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Each values row has five columns, and row r feeds the r-th slot written; column 2
            // would give 1150, 800, 1000, 1050 and 120.
            param[394] = values[0][valueIdx];
            param[396] = values[1][valueIdx];
            param[194] = values[2][valueIdx];
            param[202] = values[3][valueIdx];
            param[210] = values[4][valueIdx];
            return "";
        }
    }
}
