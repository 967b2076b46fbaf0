/*
 * For mode 69, one weighted draw fills the _150, _158 and _166 slots. The row comes from
 * param[_61_LOTSEG1_KAKUHEN_AFTER_2], and the draw requires param[_132_SPECIALVALUE] 1124,
 * param[_20_LOTSEG2_LOT] 285 and param[_122_LOTSEG3_LOT] 1067.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// シングル大当たり(モード2や時短中などのもの)。
    /// </summary>
    public class h_zug_atari_single_tujo_db15_jap_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }

            var key = new[] { param[_61_LOTSEG1_KAKUHEN_AFTER_2] };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }



            if (param[_26_MODE_LOT] != 69) { return ""; }   //モード6
            // This reads the result of an earlier reachline jap draw. If it does not match, the
            // call returns before index is used.
            if (param[_132_SPECIALVALUE] != 1124) { return ""; }//124ラウンド


            if (param[_20_LOTSEG2_LOT] != 285) { return ""; }    //初当たりのときの変動種別だから強制固定
            if (param[_122_LOTSEG3_LOT] != 1067) { return ""; }  //ST引いたかだから強制固定


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // The three slots share column idx, so values needs rows 0 to 2 long enough for any
            // drawn column.
            param[_150_RUSHEND] = values[0][idx];
            param[_158_RUSHTABLE] = values[1][idx];
            param[_166_GETROUNDNUM] = values[2][idx];

            return "";
        }

    }
}
