/*
 * Draws a result from a single key/weight table pair and writes it to param. An eight-value key
 * that omits param[4] finds the row. The call stops unless param[4] is 10, 11, 12, 13 or 14. The
 * drawn index then reads values into param[630], param[631] and param[407]. Every path returns "".
 */
namespace SubLotteryMap
{
    public class h_jap_chame_makiezone_end_at_togai_oooo_togai4_8before_high : MasterClass
    {
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; } /*notexec_begin*/
            var key = new int[]
            {
                /*自由指定した状態をKeyにする*/
                param[573],param[407],param[41],param[2],param[1],param[625],param[551],param[1362]
            };
            var key_index = IndexOf(keys, key);
            if (key_index == -1)return "";
            // The lookup runs first, so both a matching key and param[4] in 10..14 are needed. For
            // example, param[4] = 9 or 15 returns here with no writes.
            if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10) /*4着よりも下は除く*/return "";

            var containerArray = lotteryWeightMap[key_index];
            var idx = LotteryManager.GetLotteryResultIdx(containerArray);
            param[630] = values[0][idx];
            param[631] = values[1][idx];
            param[407] = values[2][idx];
            return "";

        }
    }
}
