/*
 * Draws new values for param[146], param[154], param[162] and param[128] from a weighted table
 * keyed on six slots that include all four. Every output slot is also part of the key, so a
 * repeated call keys on this call's results.
 */
namespace SubLotteryMap {

    /// <summary>
    /// カク昇格（シングルストック時）
    /// </summary>
    public class h_zug_com_before_syoukaku_single_kaku_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // This key uses the same slots and order as the double-stock draw, though it reads its
            // own keys table.
            key = new int[] { param[67], param[128], param[20], param[146], param[154], param[162] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // Rows 0 through 3 of values feed four slots from one column. The fix draws later key
            // on param[128], param[154] and param[162].
            param[146] = this.values[0][valueMapIdx];
            param[154] = this.values[1][valueMapIdx];
            param[162] = this.values[2][valueMapIdx];
            // This fourth write is the difference from the double-stock draw; the reach-line draw
            // later keys on param[128].
            param[128] = this.values[3][valueMapIdx];
            return "";
        }
    }
}
