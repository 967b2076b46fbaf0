/*
 * Matches {param[57], param[122]} against {24, 361} and copies one column of its value table into
 * param slots that start with param[128], param[194] and param[202].
 */
namespace SubLotteryMap
{
    public class h_zug_temp_zenkaiten_sp_aft_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { };
        private int[][] keys = new int[][] { new int[]{ 24, 361 } };
        private int[][] values = new int[][] { new int[]{ 120, 120, 128, 120 },new int[]{ 1075, 1000, 800, 800 },new int[]{ 1025, 1050, 800, 800 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // Any pair other than 24 and 361 leaves param unchanged.
            var key = new int[] { param[57], param[122] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Values row 0 feeds param[128]; column 2 holds 128 there, while the other columns
            // hold 120.
            param[128] = values[0][valueIdx];
            param[194] = values[1][valueIdx];
            param[202] = values[2][valueIdx];
            param[210] = values[3][valueIdx];
            return "";
        }
    }
}
