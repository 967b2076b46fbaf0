/*
 * When param[19] is 24 and param[48] is 48, writes 52 into param[82]; any other pair leaves param
 * unchanged.
 */
namespace SubLotteryMap
{
    public class s_com_hendo_group2_matome_jap_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 } };
        private int[][] keys = new int[][] { new int[]{ 24, 48 } };
        private int[][] values = new int[][] { new int[]{ 52 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // Key order is param[19] then param[48], compared element by element with {24, 48}.
            var key = new int[] { param[19], param[48] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[82] = values[0][valueIdx];
            return "";
        }
    }
}
