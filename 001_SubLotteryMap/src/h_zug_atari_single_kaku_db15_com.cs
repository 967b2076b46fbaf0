/*
 * Draws rush-end, rush-table, round-count and reject-spin values when mode is 69. The row is found
 * by param[_57_LOTSEG1], and param[_128_CURRENTWIN], param[_20_LOTSEG2_LOT] and
 * param[_122_LOTSEG3_LOT] must also equal fixed values.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// シングル大当たり(モード1や確変中のもの)。
    /// </summary>
    public class h_zug_atari_single_kaku_db15_com : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }

            var key = new[] { param[_57_LOTSEG1] };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }


            // The key lookup runs first, but index is only used after every gate passes. A
            // mismatch here, such as mode 49, returns with nothing written.
            if (param[_26_MODE_LOT] != 69) { return ""; }   //モード6
            if (param[_128_CURRENTWIN] != 1125) { return ""; }//125ラウンド


            if (param[_20_LOTSEG2_LOT] != 286) { return ""; }    //初当たりのときの変動種別だから強制固定
            if (param[_122_LOTSEG3_LOT] != 1067) { return ""; }  //ST引いたかだから強制固定


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // All four writes take the same column, so values must have rows 0 to 3 covering it.
            param[_146_RUSHEND] = values[0][idx];
            param[_154_RUSHTABLE] = values[1][idx];
            param[_162_GETROUNDNUM] = values[2][idx];
            param[_356_REJECTSPIN] = values[3][idx];

            return "";
        }
    }
}
