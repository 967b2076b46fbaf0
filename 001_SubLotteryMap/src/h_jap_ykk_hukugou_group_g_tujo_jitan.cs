/*
 * Uses param[100] to pick a table pair: 1002 selects lotteryWeightMap2 and keys2, 1005 selects
 * lotteryWeightMap1 and keys1, and anything else ends the call. It then draws param[667] from the
 * weight row matched by the six-value key. values is shared by both pairs, so a drawn index from
 * either weight table indexes the same row.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_tujo_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            // param[100] appears in the key as well as in the switch. Every key searched in keys1
            // therefore starts with 1005, and every key searched in keys2 starts with 1002.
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
