
/*
 * Looks up param[61] in keys and picks an index only when param[26] is 49, param[132] is 1126,
 * param[20] is 286 and param[122] is 1067; four values rows then fill param[150], param[158],
 * param[166] and param[360].
 */
namespace SubLotteryMap
{
    public class h_zug_atari_double_kaku_db01_jap_com : MasterClass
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

            if (param[26] != 49 || param[132] != 1126 || param[20] != 286 || param[122] != 1067) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[150] = values[0][idx];
            param[158] = values[1][idx];
            param[166] = values[2][idx];
            param[360] = values[3][idx];
            return "";
        }
    }
}
