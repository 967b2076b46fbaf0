
/*
 * Picks one outcome from a weight table chosen by param[625] and stores its two values in
 * param[775] and param[776]. One of seven paired weight and key tables is selected by param[625].
 * A seven-element key taken from param is searched in that key table, and the matching row's index
 * chooses the weight row given to LotteryManager.GetLotteryResultIdx. The returned index picks a
 * column of values. Every exit returns an empty string, so results reach the caller only by
 * writing into the caller's param array.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_with_chame_nohanabirazone_hazure_low : MasterClass
    {
        /// <summary>
        /// lotteryWeightMapN and keysN must keep the same row order, because a key match at row i
        /// reads weight row i.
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
            // Exits before param is read, so earlier values in param[775] and param[776] remain.
            if (SubLotteryDataManager.NoExecute) return "";

            // The first element repeats the selector used by the switch.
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
                // Any other param[625] value leaves param unchanged.
                default:
                    return "";
            }

            int kidx = IndexOf(keys, key);

            if (kidx == -1) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            // Both values rows need a column for every index the weight rows can yield.
            param[775] = values[0][idx];
            param[776] = values[1][idx];
            return "";
        }
    }
}
