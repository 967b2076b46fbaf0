/*
 * Draws four linked values into the _150, _158, _166 and _360 slots. The weight row is found by
 * param[_61_LOTSEG1_KAKUHEN_AFTER_2], and the draw is gated on mode 49 and fixed values in three
 * other slots.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// シングル大当たり(モード1や確変中のもの)。
    /// </summary>
    public class h_zug_atari_single_kaku_db01_jap_com : MasterClass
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
            // param[_132_SPECIALVALUE] is written by the reachline jap classes, so this gate
            // passes only after one of them has run on this array.
            if (param[_132_SPECIALVALUE] != 1125) { return ""; }//125ラウンド


            if (param[_20_LOTSEG2_LOT] != 286) { return ""; }    //初当たりのときの変動種別だから強制固定
            if (param[_122_LOTSEG3_LOT] != 1067) { return ""; }  //ST引いたかだから強制固定


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // One drawn column feeds all four writes, so rows 0 to 3 of values must each cover
            // every column.
            param[_150_RUSHEND] = values[0][idx];
            param[_158_RUSHTABLE] = values[1][idx];
            param[_166_GETROUNDNUM] = values[2][idx];
            param[_360_REJECTSPIN] = values[3][idx];

            return "";
        }

    }
}
