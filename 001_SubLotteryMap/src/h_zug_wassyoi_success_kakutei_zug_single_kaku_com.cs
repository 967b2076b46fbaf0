/*
 * Matches {param[1175], param[138], param[170], param[178], param[186]} against two key rows and
 * replaces param[170], param[178] and param[186] with a weighted column of three value rows.
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_success_kakutei_zug_single_kaku_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500,400,100 },new int[]{ 92,83,83 } };
        private int[][] keys = new int[][] { new int[]{ 4,92,217,222,226 },new int[]{ 5,93,221,229,272 } };
        private int[][] values = new int[][] { new int[]{ 158,158,149 },new int[]{ 913,829,923 },new int[]{ 221,221,221 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // The last three key slots are the ones written below; the key array is built first,
            // so the lookup uses their earlier values.
            var key = new int[] { param[1175], param[138], param[170], param[178], param[186] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // Row 0 with a lot of 950: 500 leaves 450, 400 leaves 50, 100 exceeds 50, giving index
            // 2 and writing 149, 923 and 221.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[170] = values[0][valueIdx];
            param[178] = values[1][valueIdx];
            param[186] = values[2][valueIdx];
            return "";
        }
    }
}
