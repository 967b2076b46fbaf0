/*
 * Draws an outcome from the state in param and writes it back into param. A ten-field key is
 * matched in the key table that param[602] selects, the matching row picks a weight row, and the
 * drawn index selects the values written out; every path returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_chame_makiezone_end_at_togai_xxoo_togai1before_jitan : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; } /*notexec_begin*/
            var key = new int[]
            {
                /*自由指定した状態をKeyにする*/
                param[602],param[573],param[4],param[407],param[41],param[2],param[1],param[625],param[551],param[1362]
            };
            int[][] lotteryMap;
            int[][] keys;
            // Values other than 1745 and 1746 return without a draw, so each table pair only sees
            // keys whose first field holds its own selector value.
            switch (param[602])
            {
                case 1745:
                    lotteryMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 1746:
                    lotteryMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                    
            default:
                    return "";
            }
            var key_index = IndexOf(keys, key);
            if (key_index == -1)return "";
            var containerArray = lotteryMap[key_index];
            var idx = LotteryManager.GetLotteryResultIdx(containerArray);
            // The three values rows share one column index, so they always belong to the same
            // outcome entry.
            param[630] = values[0][idx];
            param[631] = values[1][idx];
            // The key copied param[407] before this write, so the lookup used its previous value.
            param[407] = values[2][idx];
            return "";

        }
    }
}
