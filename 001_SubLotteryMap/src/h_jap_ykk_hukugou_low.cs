/*
 * Draws param[660] from the weight row paired with the key row that matches param[549], param[2],
 * param[640], param[20], param[49]. The method always returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[549], param[2], param[640], param[20], param[49] };

            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            var weightMap = lotteryWeightMap[keyIndex];

            // lotteryResultIndex addresses a column of values[0], not a row.
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);
            param[660] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
