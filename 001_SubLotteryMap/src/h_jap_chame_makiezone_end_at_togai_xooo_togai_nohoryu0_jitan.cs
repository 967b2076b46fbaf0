/*
 * Selects a table pair by param[586] (1745 or 1746; otherwise returns) and matches a ten-value key
 * without param[102]. A param[102] value of 1031 then rejects the call, and for any other value,
 * the drawn index copies one column of values into three param slots. All paths return "".
 */
namespace SubLotteryMap
{
    public class h_jap_chame_makiezone_end_at_togai_xooo_togai_nohoryu0_jitan : MasterClass
    {
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] keys1;
        int[][] keys2;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; } /*notexec_begin*/
            // The key is filled before the writes, so param[407] here reflects its value on entry.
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
            // keys and lotteryMap rows correspond one to one. -1 leaves param unchanged.
            var key_index = IndexOf(keys, key);
            if (key_index == -1)return "";
            // This test is the only point where param[102] affects the outcome, since the key
            // omits it.
            if (param[102] == 1031)return "";/*直前退避は除く*/
            var containerArray = lotteryMap[key_index];
            var idx = LotteryManager.GetLotteryResultIdx(containerArray);
            // The same idx indexes each of the three rows of values.
            param[630] = values[0][idx];
            param[631] = values[1][idx];
            param[407] = values[2][idx];
            return "";

        }
    }
}
