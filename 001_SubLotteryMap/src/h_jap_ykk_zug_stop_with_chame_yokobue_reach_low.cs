
/*
 * Writes two values for an outcome picked from one of eight weight tables into param[775] and
 * param[776], with param[625] choosing the table. The five-element key from param is searched in
 * the chosen key table, and the matching row's index names the weight row given to
 * LotteryManager.GetLotteryResultIdx, whose result picks a values column. When param[124] equals
 * 1120 or param[49] equals 300, the call ends without picking, even after a successful match.
 * Every path returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_with_chame_yokobue_reach_low : MasterClass
    {
        /// <summary>
        /// lotteryWeightMapN and keysN are used together for the Nth switch case, so their rows
        /// must stay aligned.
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

            // This guard runs after the lookup; when it fires, param[775] and param[776] keep
            // their earlier values.
            if (param[124] == 1120 || param[49] == 300) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            // Row 0 of values goes to param[775] and row 1 to param[776].
            param[775] = values[0][idx];
            param[776] = values[1][idx];
            return "";
        }
    }
}
