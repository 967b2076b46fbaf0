/*
 * Redraws param[87] from a weighted table keyed on param[87] itself, so the draw replaces the
 * value it looked up. The wakugai_tate draw also writes param[87], so its result can decide which
 * row matches here.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 振り画像抽選（枠外斜め）
    /// </summary>
    public class h_zug_barakeme_wakugai_naname_tate_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // This single slot is the whole key, so each keys row must have exactly this one
            // column.
            key = new int[] { param[87] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // This overwrites the slot used as the key.
            param[87] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
