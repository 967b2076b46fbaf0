/*
 * Picks param[_132_SPECIALVALUE] by weighted draw. The row of keys matching a four-value key built
 * from param gives the weights, and the chosen column is read from values[0].
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ヘソ→左+(5~15)演出 モード2、モード4(時短)、示唆状況
    /// </summary>
    public class h_zug_atari_reachline_tujo_db01_jap_com : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }

            var key = new[] { param[_26_MODE_LOT], param[_20_LOTSEG2_LOT], param[_122_LOTSEG3_LOT], param[_61_LOTSEG1_KAKUHEN_AFTER_2] };

            var index = IndexOf(keys, key);
            // An unmatched key returns early and writes nothing.
            if (index == -1) { return ""; }


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // The single-hit jap classes test this slot against fixed numbers, so for them to see
            // this result it has to be set first.
            param[_132_SPECIALVALUE] = values[0][idx];

            return "";
        }
    }
}
