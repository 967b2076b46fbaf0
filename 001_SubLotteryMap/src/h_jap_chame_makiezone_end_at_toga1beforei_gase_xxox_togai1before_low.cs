/*
 * Writes a table-drawn result into param. param[602] chooses the table pair: 1745 gives keys1 and
 * lotteryWeightMap1, 1746 gives keys2 and lotteryWeightMap2, and any other value returns at once.
 * A ten-value state key locates a row, and LotteryManager.GetLotteryResultIdx turns that row into
 * a column index into values. Every path returns "".
 */
namespace SubLotteryMap
{
    public class h_jap_chame_makiezone_end_at_toga1beforei_gase_xxox_togai1before_low : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; } /*notexec_begin*/
            // This captures param[407] before it is overwritten below, so the lookup uses the
            // state as it stood on entry.
            var key = new int[]
            {
                /*自由指定した状態をKeyにする*/
                param[602],param[573],param[4],param[407],param[41],param[2],param[1],param[625],param[551],param[1362]
            };
            int[][] lotteryMap;
            int[][] keys;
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
            // The key must equal a row of the chosen keys table. keys and lotteryMap are indexed
            // in parallel, so their row orders must match.
            var key_index = IndexOf(keys, key);
            if (key_index == -1)return "";
            var containerArray = lotteryMap[key_index];
            var idx = LotteryManager.GetLotteryResultIdx(containerArray);
            // The three rows of values are read at the same column idx, so all three rows need at
            // least as many entries as any drawn index.
            param[630] = values[0][idx];
            param[631] = values[1][idx];
            param[407] = values[2][idx];
            return "";
        }
    }
}
