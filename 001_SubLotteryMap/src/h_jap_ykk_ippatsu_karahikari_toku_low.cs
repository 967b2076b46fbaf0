/*
 * Uses param[100] to choose between keys1/lotteryWeightMap1 for 1005 and keys2/lotteryWeightMap2
 * for 1002, returning for any other value. It then draws one column for the matched five-value key
 * and writes the paired values into param[786] and param[787].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_ippatsu_karahikari_toku_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            // Inside each table, the key's first element is constant: 1005 when keys1 is searched
            // and 1002 when keys2 is searched.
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

            // A single draw sets both slots, so the two results always come from the same column.
            param[786] = values[0][lotteryResultIndex];
            param[787] = values[1][lotteryResultIndex];

            return "";
        }
    }
}
