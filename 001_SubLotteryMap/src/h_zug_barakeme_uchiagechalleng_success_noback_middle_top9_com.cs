/*
 * Draws a new value for param[232] from one of two weighted tables, chosen by param[386], which
 * the wakugai_tate draws write. A five-slot key selects a row of weights, and the drawn position
 * picks a column of values[0]. Results leave only through param.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 振り画像抽選（上段９）
    /// </summary>
    public class h_zug_barakeme_uchiagechalleng_success_noback_middle_top9_com : MasterClass {

        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            int[][] lotteryWeightMap;
            int[][] keys;
            // Only 960 and 961 have a table pair. Any other value returns with param[232]
            // unchanged.
            switch (param[386])
            {
                case 960:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 961:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                default:
                    return "";
            }
            // The slot order must match the columns of the keys1 or keys2 rows. Row idx of the
            // keys lines up with row idx of its weight map.
            key = new int[] { param[386], param[230], param[382], param[384], param[234] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // Several draws in this group write param[232], so whichever runs last sets the final
            // value.
            param[232] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
