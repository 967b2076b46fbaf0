/*
 * Draws three linked values into the _150, _158 and _166 slots for mode 49. The row is keyed by
 * param[_61_LOTSEG1_KAKUHEN_AFTER_2], and the draw is gated on param[_132_SPECIALVALUE] 1124 and
 * fixed _20 and _122 values.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// シングル大当たり(モード2や時短中などのもの)。
    /// </summary>
    public class h_zug_atari_single_tujo_db01_jap_high : MasterClass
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



            if (param[_26_MODE_LOT] != 49) { return ""; }   //モード1
            // param[_132_SPECIALVALUE] is set by the reachline jap classes, so one of them must
            // run earlier on this array for this to pass.
            if (param[_132_SPECIALVALUE] != 1124) { return ""; }//124ラウンド


            if (param[_20_LOTSEG2_LOT] != 285) { return ""; }    //初当たりのときの変動種別だから強制固定
            if (param[_122_LOTSEG3_LOT] != 1067) { return ""; }  //ST引いたかだから強制固定


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // One column idx feeds all three slots, so values rows 0 to 2 must be long enough for
            // any drawn column.
            param[_150_RUSHEND] = values[0][idx];
            param[_158_RUSHTABLE] = values[1][idx];
            param[_166_GETROUNDNUM] = values[2][idx];

            return "";
        }

    }
}
