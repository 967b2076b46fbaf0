/*
 * Chooses between two key and weight table pairs by param[100]: 1002 uses the second pair, 1005
 * uses the first, and any other value returns at once. It then finds the six-value key in the
 * chosen keys table and draws param[667] from the weight row at that index. Both pairs share one
 * values table, so its columns must cover indices drawn from either weight table.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_tujo_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            // The key is built before the switch but includes param[100]. As a result, its first
            // element is always 1005 when searching keys1 and always 1002 when searching keys2.
            var key = new[] { param[100], param[660], param[655], param[650], param[49], param[630] };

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

            param[667] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
