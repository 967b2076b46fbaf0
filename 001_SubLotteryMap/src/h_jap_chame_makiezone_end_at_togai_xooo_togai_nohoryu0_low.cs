/*
 * Writes a drawn result into param from tables picked by param[586]: 1745 selects
 * keys1/lotteryWeightMap1, 1746 selects keys2/lotteryWeightMap2, and other values return
 * immediately. A ten-value key without param[102] picks the row, and param[102] = 1031 stops the
 * call before the draw. The method always returns "".
 */
namespace SubLotteryMap
{
    public class h_jap_chame_makiezone_end_at_togai_xooo_togai_nohoryu0_low : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; } /*notexec_begin*/
            // param[407] is captured here and then reassigned at the end, so the lookup uses its
            // incoming value.
            var key = new int[]
            {
                /*自由指定した状態をKeyにする*/
                param[586],param[573],param[4],param[407],param[41],param[2],param[1],param[625],param[551],param[1362]
            };
            int[][] lotteryMap;
            int[][] keys;
            switch (param[586])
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
            // A match at k selects lotteryMap[k]. -1 exits with nothing written.
            var key_index = IndexOf(keys, key);
            if (key_index == -1)return "";
            // Example: a matched key with param[102] = 1031 returns here, and any other param[102]
            // value continues to the draw.
            if (param[102] == 1031)return "";/*直前退避は除く*/
            var containerArray = lotteryMap[key_index];
            var idx = LotteryManager.GetLotteryResultIdx(containerArray);
            // With idx 1, the slots receive values[0][1], values[1][1] and values[2][1].
            param[630] = values[0][idx];
            param[631] = values[1][idx];
            param[407] = values[2][idx];
            return "";

        }
    }
}
