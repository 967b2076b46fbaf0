/*
 * Draws new values for param[146], param[154] and param[162] from a weighted table keyed on six
 * slots that include those same three. The draw replaces part of its own key, so a second call
 * looks up a row using the updated values.
 */
namespace SubLotteryMap {

    /// <summary>
    /// プラバ昇格（ダブルストック時）
    /// </summary>
    public class h_zug_com_before_syoukaku_double_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // The six slots must match the column order of the keys rows.
            key = new int[] { param[67], param[128], param[20], param[146], param[154], param[162] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // All three outputs come from one column of values, so they change together. The fix
            // draws later read param[154] and param[162].
            param[146] = this.values[0][valueMapIdx];
            param[154] = this.values[1][valueMapIdx];
            param[162] = this.values[2][valueMapIdx];
            return "";
        }
    }
}
