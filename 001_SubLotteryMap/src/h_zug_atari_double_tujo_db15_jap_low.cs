
/*
 * Searches keys for param[61], then picks an index only if param[26] is 69, param[132] is 1126,
 * param[20] is 285 and param[122] is 1067, writing three values columns into param[150],
 * param[158] and param[166]; a failed check writes nothing.
 */
namespace SubLotteryMap
{
    public class h_zug_atari_double_tujo_db15_jap_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            int[] key = { param[61] };

            int kidx = IndexOf(keys, key);

            if (kidx == -1) return "";

            if (param[26] != 69 || param[132] != 1126 || param[20] != 285 || param[122] != 1067) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[150] = values[0][idx];
            param[158] = values[1][idx];
            param[166] = values[2][idx];
            return "";
        }
    }
}
