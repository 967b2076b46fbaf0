/*
 * Draws param[230] from a single weighted table keyed on param[382] and param[384]. The middle,
 * middle_top and noback_bottom draws use param[230] in their keys, so they only match rows once
 * this value is in place.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 振り画像抽選（上段）
    /// </summary>
    public class h_zug_barakeme_uchiagechalleng_success_back_top_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // The two slots must appear in the same column order as the rows of keys.
            key = new int[] { param[382], param[384] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // The drawn index is a column of values[0], so each values row must be at least as
            // long as the weight row.
            param[230] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
