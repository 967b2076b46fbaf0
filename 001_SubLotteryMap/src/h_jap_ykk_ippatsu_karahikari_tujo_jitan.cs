/*
 * Matches param[20], param[642], param[2], param[784] against keys, then draws a column from the
 * weight row at that index. param[786] and param[787] receive that column of values rows 0 and 1.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_ippatsu_karahikari_tujo_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[20], param[642], param[2], param[784] };

            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // If values[1] were shorter than values[0], param[786] could already be written when
            // the second write fails.
            param[786] = values[0][lotteryResultIndex];
            param[787] = values[1][lotteryResultIndex];

            return "";
        }
    }
}
