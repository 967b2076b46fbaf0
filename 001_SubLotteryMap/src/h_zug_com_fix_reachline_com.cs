/*
 * Draws param[138] from a weighted table keyed only on param[128], which the single-stock syoukaku
 * draw may rewrite. This draw therefore sees that result only if it runs after it.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 疑似リーチライン
    /// </summary>
    public class h_zug_com_fix_reachline_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // This single slot is the whole key, so each keys row has exactly one column.
            key = new int[] { param[128] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // Only values[0] is read, and it is indexed by the drawn column.
            param[138] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
