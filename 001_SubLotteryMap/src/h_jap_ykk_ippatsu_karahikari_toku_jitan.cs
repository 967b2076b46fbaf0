/*
 * Selects one of two table pairs by param[100], with 1002 choosing the second pair and 1005 the
 * first; any other value ends the call. It then matches param[100], param[20], param[642],
 * param[2], param[784] against the chosen keys and fills param[786] and param[787] from one drawn
 * column of values.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_ippatsu_karahikari_toku_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            // param[100] leads the key even though the switch already splits on it. Its value is
            // therefore fixed within each keys table: 1005 for keys1 and 1002 for keys2.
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

            // values is shared across both pairs, so a column index from lotteryWeightMap1 or
            // lotteryWeightMap2 must be valid in both of its rows.
            param[786] = values[0][lotteryResultIndex];
            param[787] = values[1][lotteryResultIndex];

            return "";
        }
    }
}
