/*
 * For mode 49, fills rush-end, rush-table and round-count from one weighted draw. The row is found
 * by param[_57_LOTSEG1], then gated on param[_128_CURRENTWIN] 1124 and fixed _20 and _122 values.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// シングル大当たり(モード2や時短中などのもの)。
    /// </summary>
    public class h_zug_atari_single_tujo_db01_low : MasterClass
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



            // Each gate returns with nothing written. The lookup result above is discarded in that
            // case.
            if (param[_26_MODE_LOT] != 49) { return ""; }   //モード1
            if (param[_128_CURRENTWIN] != 1124) { return ""; }//124ラウンド


            if (param[_20_LOTSEG2_LOT] != 285) { return ""; }    //初当たりのときの変動種別だから強制固定
            if (param[_122_LOTSEG3_LOT] != 1067) { return ""; }  //ST引いたかだから強制固定




            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // All three slots come from the same column, so values rows 0 to 2 must each reach any
            // drawable column.
            param[_146_RUSHEND] = values[0][idx];
            param[_154_RUSHTABLE] = values[1][idx];
            param[_162_GETROUNDNUM] = values[2][idx];

            return "";
        }
    }
}
