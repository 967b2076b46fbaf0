
/*
 * Builds a six-element key from param, finds its row in keys, and uses the same row of
 * lotteryWeightMap to choose a values column for param[775] and param[776]; without a match, or
 * with NoExecute set, nothing is written.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_with_chame_nohanabirazone_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            int[] key = { param[625], param[628], param[662], param[41], param[2], param[630] };

            int kidx = IndexOf(keys, key);

            if (kidx == -1) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[775] = values[0][idx];
            param[776] = values[1][idx];
            return "";
        }
    }
}
