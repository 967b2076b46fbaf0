
/*
 * Looks up a six-value key from param in keys, picks an index from the paired lotteryWeightMap
 * row, and writes that values column into param[775] and param[776]; a set NoExecute or an
 * unmatched key writes nothing.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_with_chame_nohanabirazone_high : MasterClass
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
