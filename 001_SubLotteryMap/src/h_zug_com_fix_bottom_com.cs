/*
 * Draws param[186] from a weighted table keyed only on param[162], which the syoukaku draws may
 * rewrite. This draw therefore sees their result only if it runs after them.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 下段最終位置
    /// </summary>
    public class h_zug_com_fix_bottom_com : MasterClass {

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
            key = new int[] { param[162] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // Only values[0] is read, and it is indexed by the drawn column.
            param[186] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
