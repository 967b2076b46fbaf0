
/*
 * Picks one outcome from a weight table chosen by param[625] and writes two values for it into
 * param[775] and param[776]. param[625] selects one of seven paired weight and key tables. A
 * seven-element key built from param is looked up in that key table, and the matching row index
 * names the weight row handed to LotteryManager.GetLotteryResultIdx. The index it returns selects
 * a column of values. Every path returns an empty string, so the result reaches the caller only
 * through the writes into its param array.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_with_chame_nohanabirazone_hazure_jitan : MasterClass
    {
        /// <summary>
        /// Row i of lotteryWeightMapN belongs to row i of keysN; the switch below binds each pair
        /// by the same N.
        /// </summary>
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;

        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;

        private int[][] values;

        public override string Lottery(int[] param)
        {
            // Returns before any param element is read, leaving param[775] and param[776] as they
            // were.
            if (SubLotteryDataManager.NoExecute) return "";

            // param[625] both picks the table below and leads this key.
            int[] key = { param[625], param[628], param[551], param[662], param[41], param[2], param[630] };

            int[][] lotteryWeightMap, keys;

            switch (param[625]) {
                case 1477:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 1478:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1479:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 1480:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 1717:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 1481:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 1482:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                // A selector outside the seven listed values writes nothing.
                default:
                    return "";
            }

            int kidx = IndexOf(keys, key);

            if (kidx == -1) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            // Row 0 of values feeds param[775] and row 1 feeds param[776].
            param[775] = values[0][idx];
            param[776] = values[1][idx];
            return "";
        }
    }
}
