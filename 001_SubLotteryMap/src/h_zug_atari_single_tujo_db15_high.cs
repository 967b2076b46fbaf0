/*
 * For mode 69, draws rush-end, rush-table and round-count from one weighted draw. The row is keyed
 * by param[_57_LOTSEG1], and the draw needs param[_128_CURRENTWIN] 1124, param[_20_LOTSEG2_LOT]
 * 285 and param[_122_LOTSEG3_LOT] 1067.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// シングル大当たり(モード2や時短中などのもの)。
    /// </summary>
    public class h_zug_atari_single_tujo_db15_high : MasterClass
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



            // The gates follow the lookup. A failure, such as mode 49, returns with param
            // untouched.
            if (param[_26_MODE_LOT] != 69) { return ""; }   //モード6
            if (param[_128_CURRENTWIN] != 1124) { return ""; }//124ラウンド


            if (param[_20_LOTSEG2_LOT] != 285) { return ""; }    //初当たりのときの変動種別だから強制固定
            if (param[_122_LOTSEG3_LOT] != 1067) { return ""; }  //ST引いたかだから強制固定


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // All three writes use the same column, so values rows 0 to 2 must each cover it.
            param[_146_RUSHEND] = values[0][idx];
            param[_154_RUSHTABLE] = values[1][idx];
            param[_162_GETROUNDNUM] = values[2][idx];

            return "";
        }
    }
}
