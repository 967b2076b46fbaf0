/*
 * Draws one outcome into param[_132_SPECIALVALUE]. A four-value key ending in
 * param[_61_LOTSEG1_KAKUHEN_AFTER_2] picks a row of keys, that row's weights pick a column, and
 * values[0] at that column is written.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ヘソ→左+(5~15)演出 モード1、モード3(確変)、示唆状況
    /// </summary>
    public class h_zug_atari_reachline_kaku_db01_jap_com : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }

            var key = new[] { param[_26_MODE_LOT], param[_20_LOTSEG2_LOT], param[_122_LOTSEG3_LOT], param[_61_LOTSEG1_KAKUHEN_AFTER_2] };

            var index = IndexOf(keys, key);
            // No matching row leaves param unchanged. The return value is empty on every path.
            if (index == -1) { return ""; }


            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // The single-hit jap classes compare this slot with fixed values, so this draw affects
            // them only if it runs first.
            param[_132_SPECIALVALUE] = values[0][idx];

            return "";
        }
    }
}
