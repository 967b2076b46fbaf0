/*
 * Draws param[370] from a weighted table keyed on param[57], param[260] and param[300]. The
 * chame_c_tyuudan draw keys on param[370], so this draw must run first for that key to reflect
 * this round.
 */
namespace SubLotteryMap {

    /// <summary>
    /// チャーリー抽選（特殊）
    /// </summary>
    public class h_zug_chame_c_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // The three slots must match the column order of the keys rows.
            key = new int[] { param[57], param[260], param[300] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // Only values[0] is read, so a single values row is enough here.
            param[370] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
