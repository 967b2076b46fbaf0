/*
 * Picks a key and weight table pair by param[100]: 1002 uses keys2 and lotteryWeightMap2, 1005
 * uses keys1 and lotteryWeightMap1, and any other value returns at once. It then looks up the
 * five-value key and draws one column, writing values[0] and values[1] at that column into
 * param[786] and param[787].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_ippatsu_karahikari_toku_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            // The key starts with param[100], so every key searched in keys1 begins with 1005 and
            // every key searched in keys2 begins with 1002.
            var key = new[] { param[100], param[20], param[642], param[2], param[784] };

            int[][] weightMaps;
            int[][] keys;
            switch (param[100])
            {
                case 1002:
                    weightMaps = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    weightMaps = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            var weightMap = weightMaps[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // Both writes use the same column of the shared values table. Its rows must cover
            // indices drawn from either weight table.
            param[786] = values[0][lotteryResultIndex];
            param[787] = values[1][lotteryResultIndex];

            return "";
        }
    }
}
