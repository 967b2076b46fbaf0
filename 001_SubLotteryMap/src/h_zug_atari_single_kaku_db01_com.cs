/*
 * Draws rush-end, rush-table, round-count and reject-spin values for one narrow case. The weight
 * row is found by param[_57_LOTSEG1] alone, and the draw then runs only when mode is 49 and three
 * other slots hold fixed values.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// シングル大当たり(モード1や確変中のもの)。
    /// </summary>
    public class h_zug_atari_single_kaku_db01_com : MasterClass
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



            // These gates run after the lookup, so a failed gate returns with param untouched,
            // exactly as a missing key does. e.g. mode 49 with param[_20_LOTSEG2_LOT] 285 stops at
            // the third gate.
            if (param[_26_MODE_LOT] != 49) { return ""; }   //モード1
            if (param[_128_CURRENTWIN] != 1125) { return ""; }//125ラウンド


            if (param[_20_LOTSEG2_LOT] != 286) { return ""; }    //初当たりのときの変動種別だから強制固定
            if (param[_122_LOTSEG3_LOT] != 1067) { return ""; }  //ST引いたかだから強制固定


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // All four outputs share one column idx, so values needs at least four rows, each long
            // enough for any drawn column.
            param[_146_RUSHEND] = values[0][idx];
            param[_154_RUSHTABLE] = values[1][idx];
            param[_162_GETROUNDNUM] = values[2][idx];
            param[_356_REJECTSPIN] = values[3][idx];

            return "";
        }

    }
}
