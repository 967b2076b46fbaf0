/*
 * Draws a value for param[497] from the weight row whose key matches param[2] and param[83],
 * writing into the caller's array. If there is no match, or SubLotteryDataManager.NoExecute is
 * set, param is left unchanged, and the result is always an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_pato_charge_during_sp_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            var key = new int[] {
                param[2],
                param[83],
            };

            var keyIdx = IndexOf(keys, key);

            if (keyIdx == -1)
            {
                return "";
            }

            var w = lotteryWeightMap[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(w);

            param[497] = values[0][idx];

            return "";
        }
    }
}
