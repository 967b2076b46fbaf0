/*
 * When param[127] is 127 and param[145] is 145, writes 251 into param[1356].
 */
namespace SubLotteryMap
{
    public class s_com_reachme_b_double_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 } };
        private int[][] keys = new int[][] { new int[]{ 127, 145 } };
        private int[][] values = new int[][] { new int[]{ 251 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[127], param[145] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // With the single weight {500}, a lot under 500 returns index 0, the only column of
            // values row 0.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[1356] = values[0][valueIdx];
            return "";
        }
    }
}
