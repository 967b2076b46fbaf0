/*
 * Redraws param[782] from the weight row matched by param[661]. This happens only when param[782]
 * currently holds 1658, 1659, 294, 295 or 1661, and the method always returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_ippatsu_sashikae1_sakuranbu_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[661] };

            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            // This gate runs after the key lookup. A matching param[661] still leads to no draw
            // when param[782] falls outside those five values.
            if (!(param[782] == 1658 || param[782] == 1659 || param[782] == 294 || param[782] == 295 || param[782] == 1661))
                return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // The write replaces the value the gate tested. A later call on the same array
            // proceeds only if the drawn value is itself one of those five.
            param[782] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
