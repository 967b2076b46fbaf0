/*
 * Draws param[386] from one weighted table keyed on param[382] and param[384]. The middle_top
 * draws switch on param[386], and only the results 960 and 961 let them go on to a lookup.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 振り画像抽選（枠外）
    /// </summary>
    public class h_zug_barakeme_uchiagechalleng_success_back_wakugai_tate_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // When no keys row matches, param[386] keeps its previous value, and later draws still
            // switch on that value.
            key = new int[] { param[382], param[384] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // The value written here also becomes the first slot of the middle_top keys.
            param[386] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
