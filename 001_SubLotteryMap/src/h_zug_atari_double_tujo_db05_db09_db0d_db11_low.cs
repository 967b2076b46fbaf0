
/*
 * Serves param[26] values 53, 57, 61 and 65 with separate weight and key tables and writes three
 * values for the picked outcome into param[146], param[154] and param[162]. A five-element key
 * from param[26], param[128], param[20], param[122] and param[57] is searched in the chosen key
 * table. The matching row's index selects the weight row, and the resulting index selects the
 * values column shared by all four tables. Other selectors, a missing key row or NoExecute leave
 * param unchanged.
 */
namespace SubLotteryMap
{
    public class h_zug_atari_double_tujo_db05_db09_db0d_db11_low : MasterClass
    {
        private int[][] lotteryWeightMap1;  //53
        private int[][] lotteryWeightMap2;  //57
        private int[][] lotteryWeightMap3;  //61
        private int[][] lotteryWeightMap4;  //65

        private int[][] keys1;  // db05
        private int[][] keys2;  // db09
        private int[][] keys3;  // db0d
        private int[][] keys4;  // db11

        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            int[] key = { param[26], param[128], param[20], param[122], param[57] };

            int[][] lotteryWeightMap, keys;

            switch (param[26]) {
                case 53:
                    lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                case 57:
                    lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                case 61:
                    lotteryWeightMap = lotteryWeightMap3; keys = keys3; break;
                case 65:
                    lotteryWeightMap = lotteryWeightMap4; keys = keys4; break;
                default:
                    return "";
            }

            int kidx = IndexOf(keys, key);

            if (kidx == -1) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[146] = values[0][idx];
            param[154] = values[1][idx];
            param[162] = values[2][idx];
            return "";
        }
    }
}
