
/*
 * Picks one outcome from one of eight weight tables selected by param[625] and writes its two
 * values into param[775] and param[776]. A five-element key from param is matched against the
 * chosen key table, and the index of the matching row names the weight row passed to
 * LotteryManager.GetLotteryResultIdx. Even with a match, the pick is skipped when param[124] is
 * 1120 or param[49] is 300. All paths return an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_with_chame_yokobue_reach_high : MasterClass
    {
        /// <summary>
        /// Each lotteryWeightMapN pairs row by row with keysN; the switch below binds them by the
        /// same N, with 1476 mapping to table 1 and 1482 to table 8.
        /// </summary>
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;
        private int[][] lotteryWeightMap8;

        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] keys8;

        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            int[] key = { param[625], param[2], param[632], param[662], param[374] };

            int[][] lotteryWeightMap, keys;

            switch (param[625]) {
                case 1476:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 1477:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1478:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 1479:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 1480:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 1717:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 1481:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                case 1482:
                    lotteryWeightMap = lotteryWeightMap8;
                    keys = keys8;
                    break;
                default:
                    return "";
            }

            int kidx = IndexOf(keys, key);

            if (kidx == -1) return "";

            // Checked only after a key match; either condition alone ends the call with param[775]
            // and param[776] unchanged.
            if (param[124] == 1120 || param[49] == 300) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            // values row 0 feeds param[775] and row 1 feeds param[776]; both rows need a column at
            // every index the weight rows can yield.
            param[775] = values[0][idx];
            param[776] = values[1][idx];
            return "";
        }
    }
}
