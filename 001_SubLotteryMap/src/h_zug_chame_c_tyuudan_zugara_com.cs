/*
 * Draws param[390] and param[392] from a weighted table keyed on param[57], param[370] and
 * param[262]. param[370] is written by chame_c, and chame_a and chame_b also write these two
 * output slots, so the call order decides which result stays.
 */
namespace SubLotteryMap {

    /// <summary>
    /// チャーリー抽選（特殊）
    /// </summary>
    public class h_zug_chame_c_tyuudan_zugara_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // The middle slot is the output of the chame_c draw.
            key = new int[] { param[57], param[370], param[262] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // Both slots come from the same column of values, rows 0 and 1.
            param[390] = this.values[0][valueMapIdx];
            param[392] = this.values[1][valueMapIdx];
            return "";
        }
    }
}
