/*
 * Draws param[87] from a weighted table whose key is a constant rather than any param slot. Every
 * call therefore uses the same row, and the draw only runs if keys holds the row {0}.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 振り画像抽選（枠外）
    /// </summary>
    public class h_zug_barakeme_wakugai_tate_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // Because the key is fixed, the param values have no effect on the chosen row.
            key = new int[] { 0 };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // The naname draws later key on param[87], so they see this result.
            param[87] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
