/*
 * Looks up five param slots in two key rows and overwrites param[152], param[160] and param[168]
 * with one drawn column of three value rows.
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_success_teishi_zug_for_utichare_single_tujo_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 },new int[]{ 92,83,83 } };
        private int[][] keys = new int[][] { new int[]{ 4,93,221,243,249 },new int[]{ 5,93,221,229,272 } };
        /// <summary>
        /// Row 0 holds 149 in every column, so param[152] is always set to 149 on a successful
        /// draw.
        /// </summary>
        private int[][] values = new int[][] { new int[]{ 149,149,149 },new int[]{ 913,829,923 },new int[]{ 202,202,202 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[1175], param[134], param[152], param[160], param[168] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // Row 1 with a lot of 200: 92 leaves 108, 83 leaves 25, and the last 83 exceeds 25,
            // giving index 2 and writing 149, 923 and 202.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[152] = values[0][valueIdx];
            param[160] = values[1][valueIdx];
            param[168] = values[2][valueIdx];
            return "";
        }
    }
}
