/*
 * Selects keys2 and lotteryWeightMap2 when param[100] is 1002, or keys1 and lotteryWeightMap1 when
 * it is 1005, and returns for any other value. It then draws param[667] from the row matched by
 * param[100], param[660], param[655], param[650], param[49], param[630]. One values table serves
 * both pairs.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_tujo_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            // Because the switch keys off the same field, the first key element is fixed per
            // table: 1005 for keys1 and 1002 for keys2.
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
