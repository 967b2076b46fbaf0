/*
 * Weighted draw into param[_132_SPECIALVALUE]. The row in keys matching mode, _20_LOTSEG2_LOT,
 * _122_LOTSEG3_LOT and _61_LOTSEG1_KAKUHEN_AFTER_2 supplies the weights, and the drawn column
 * indexes values[0].
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ヘソ→左+(5~15)演出 モード1、モード3(確変)、示唆状況
    /// </summary>
    public class h_zug_atari_reachline_kaku_db15_jap_com : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }

            var key = new[] { param[_26_MODE_LOT], param[_20_LOTSEG2_LOT], param[_122_LOTSEG3_LOT], param[_61_LOTSEG1_KAKUHEN_AFTER_2] };

            var index = IndexOf(keys, key);
            // A key absent from keys ends the call with param untouched.
            if (index == -1) { return ""; }


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // lotteryWeightMap rows must line up with keys rows, and values[0] must cover every
            // drawable column.
            param[_132_SPECIALVALUE] = values[0][idx];

            return "";
        }
    }
}
