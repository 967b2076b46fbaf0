/*
 * Weighted draw into param[_132_SPECIALVALUE]. The keys row equal to the four-value key selects
 * the same-numbered lotteryWeightMap row, and the drawn column reads values[0].
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ヘソ→左+(5~15)演出 モード2、モード4(時短)、示唆状況
    /// </summary>
    public class h_zug_atari_reachline_tujo_db15_jap_com : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }

            var key = new[] { param[_26_MODE_LOT], param[_20_LOTSEG2_LOT], param[_122_LOTSEG3_LOT], param[_61_LOTSEG1_KAKUHEN_AFTER_2] };

            var index = IndexOf(keys, key);
            // Without a matching row the method leaves param as it was.
            if (index == -1) { return ""; }


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // values[0] must be at least as long as each weight row.
            param[_132_SPECIALVALUE] = values[0][idx];

            return "";
        }
    }
}
