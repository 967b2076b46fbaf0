/*
 * When param[57] is 8, writes one column of three value rows into param[302], param[304] and
 * param[306].
 */
namespace SubLotteryMap
{
    public class h_zug_urinkuzure_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 } };
        private int[][] keys = new int[][] { new int[]{ 8 } };
        private int[][] values = new int[][] { new int[]{ 191,191,128 },new int[]{ 128,128,128 },new int[]{ 180,180,180 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[57] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            // The one-entry weight row {500} gives column 0 for any lot below 500, so the writes
            // are 191, 128 and 180.
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[302] = values[0][valueIdx];
            param[304] = values[1][valueIdx];
            param[306] = values[2][valueIdx];
            return "";
        }
    }
}
