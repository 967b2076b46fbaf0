/*
 * Draws one position from a weighted table keyed on param[57] and writes six slots at once from
 * it. Row r of values feeds one target slot, and every row is read at the same column, so the six
 * outputs always come from one consistent column.
 */
namespace SubLotteryMap {

    /// <summary>
    /// チャーリー完全（基本）
    /// </summary>
    public class h_zug_chame_a_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // The only input is param[57]; the chame_b draw checks this same slot for 300.
            key = new int[] { param[57] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // The values array needs at least six rows, and each row must be at least as long as
            // the matched weight row.
            param[390] = this.values[0][valueMapIdx];
            param[392] = this.values[1][valueMapIdx];
            param[366] = this.values[2][valueMapIdx];
            param[248] = this.values[3][valueMapIdx];
            param[250] = this.values[4][valueMapIdx];
            param[252] = this.values[5][valueMapIdx];
            return "";
        }
    }
}
