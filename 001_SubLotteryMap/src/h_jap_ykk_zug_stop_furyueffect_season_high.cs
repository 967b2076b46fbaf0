/*
 * Looks up param[776], param[2], param[22] and param[790] in keys. On a match, it draws a column
 * from the paired weight row and sets param[777] from the single values row.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_stop_furyueffect_season_high: MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){ return ""; }

            var key = new int[]{
                param[776],
                param[2],
                param[22],
                param[790],
            };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Only values[0] is read, so extra rows in values would have no effect here.
            param[777] = values[0][result];
            return "";
        }
    }
}
