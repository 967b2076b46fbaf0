/*
 * Looks up five param slots in two key rows and rewrites param[170], param[178] and param[186]
 * from a drawn column of three value rows.
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_success_kakutei_zug_single_tujo_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 },new int[]{ 92,83,83 } };
        private int[][] keys = new int[][] { new int[]{ 4,92,217,222,226 },new int[]{ 5,93,221,229,272 } };
        /// <summary>
        /// Values row 0 is 158 in every column, so param[170] becomes 158 whichever column is
        /// drawn.
        /// </summary>
        private int[][] values = new int[][] { new int[]{ 158,158,158 },new int[]{ 913,829,923 },new int[]{ 221,221,221 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[1175], param[138], param[170], param[178], param[186] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // Key row 0 pairs with weight {500}, so a lot under 500 gives column 0: 158, 913 and
            // 221.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[170] = values[0][valueIdx];
            param[178] = values[1][valueIdx];
            param[186] = values[2][valueIdx];
            return "";
        }
    }
}
