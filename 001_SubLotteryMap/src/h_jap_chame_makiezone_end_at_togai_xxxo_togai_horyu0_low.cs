namespace SubLotteryMap
{
    /// <summary>
    /// Like the xxxo nohoryu0 rule, with no table set, but param[102] is a key field instead of
    /// being filtered after the lookup.
    /// </summary>
    public class h_jap_chame_makiezone_end_at_togai_xxxo_togai_horyu0_low : MasterClass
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
                param[102],param[573],param[4],param[407],param[41],param[2],param[1],param[625],param[551],param[1362]
            };
            var key_index = IndexOf(keys, key);
            if (key_index == -1)return "";
            var containerArray = lotteryWeightMap[key_index];
            var idx = LotteryManager.GetLotteryResultIdx(containerArray);
            // The three values rows share one column index, so they always belong to the same
            // outcome entry.
            param[630] = values[0][idx];
            param[631] = values[1][idx];
            param[407] = values[2][idx];
            return "";

        }
    }
}
