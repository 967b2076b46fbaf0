
/*
 * Matches param[57] against keys and picks an index only when param[26] is 49, param[128] is 1126,
 * param[20] is 285 and param[122] is 1067, copying three values columns into param[146],
 * param[154] and param[162]; otherwise param is untouched.
 */
namespace SubLotteryMap
{
    public class h_zug_atari_double_tujo_db01_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            int[] key = { param[57] };

            int kidx = IndexOf(keys, key);

            if (kidx == -1) return "";

            if (param[26] != 49 || param[128] != 1126 || param[20] != 285 || param[122] != 1067) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[146] = values[0][idx];
            param[154] = values[1][idx];
            param[162] = values[2][idx];
            return "";
        }
    }
}
