/*
 * Matches {param[1175], param[134], param[152], param[160], param[168]} against two key rows and
 * replaces param[152], param[160] and param[168] with a weighted pick from three value rows.
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_success_teishi_zug_for_utichare_single_kaku_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500,350,150 },new int[]{ 92,83,83 } };
        private int[][] keys = new int[][] { new int[]{ 4,93,221,243,249 },new int[]{ 5,93,221,229,272 } };
        /// <summary>
        /// Each weight row has three entries, one for each value column.
        /// </summary>
        private int[][] values = new int[][] { new int[]{ 220,230,220 },new int[]{ 913,829,923 },new int[]{ 202,202,202 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // Read before any write, so the overwritten slots still hold their incoming values
            // here.
            var key = new int[] { param[1175], param[134], param[152], param[160], param[168] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // Row 1 {92,83,83} sums to 258; a lot of 100 leaves 8 after index 0 and stops at index
            // 1, writing 230, 829 and 202.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[152] = values[0][valueIdx];
            param[160] = values[1][valueIdx];
            param[168] = values[2][valueIdx];
            return "";
        }
    }
}
