/*
 * Matches {param[57], param[1175]} against {24, 413} and writes one column of three value rows
 * into param[326], param[328] and param[330].
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_gase_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { };
        private int[][] keys = new int[][] { new int[]{ 24, 413 } };
        private int[][] values = new int[][] { new int[]{ 180,180,180 },new int[]{ 128,128,128 },new int[]{ 191,191,128 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[57], param[1175] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Rows map in order to the three target slots; every column of row 1 is 128, so
            // param[328] gets 128 whichever column is chosen.
            param[326] = values[0][valueIdx];
            param[328] = values[1][valueIdx];
            param[330] = values[2][valueIdx];
            return "";
        }
    }
}
