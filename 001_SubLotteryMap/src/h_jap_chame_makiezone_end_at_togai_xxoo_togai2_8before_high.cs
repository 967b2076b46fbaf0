namespace SubLotteryMap
{
    /// <summary>
    /// The key has eight elements and no param[4]; param[4] must be 8 to 14 for a draw.
    /// </summary>
    public class h_jap_chame_makiezone_end_at_togai_xxoo_togai2_8before_high : MasterClass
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
            if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8) /*2着よりも下は除く*/return "";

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
