/*
 * Draws param[234] from one weighted table keyed on param[382], param[384] and param[230]. The
 * last of these is written by the top draw, so the key only reflects this round after that draw
 * has run.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 振り画像抽選（下段）
    /// </summary>
    public class h_zug_barakeme_uchiagechalleng_success_noback_bottom_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // The middle and middle_top draws put param[234] last in their keys, so this draw
            // feeds them in turn.
            key = new int[] { param[382], param[384], param[230] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // An unmatched key skips this write, which leaves param[234] as it was for the later
            // lookups.
            param[234] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
