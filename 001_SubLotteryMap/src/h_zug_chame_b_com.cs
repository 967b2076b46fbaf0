/*
 * Draws one position keyed on param[1360] and writes six slots from the same column of values. It
 * only does this when param[57] is 300. It shares param[390] and param[392] with the chame_a and
 * chame_c_tyuudan draws, so the last one run sets those slots.
 */
namespace SubLotteryMap {

    /// <summary>
    /// チャーリー玉更新時（基本） 
    /// </summary>
    public class h_zug_chame_b_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            // The key reads param[1360], while the condition below reads param[57].
            key = new int[] { param[1360] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }
            // This check comes after the lookup, so an unmatched key returns first. Either way,
            // nothing is written.
            if (param[57] != 300) {
                return "";
            }

            int[] lotteryWeightMapList = this.lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // Rows 0 through 5 of values go to six slots; param[368] and 254 to 258 differ from
            // the slots chame_a writes.
            param[390] = this.values[0][valueMapIdx];
            param[392] = this.values[1][valueMapIdx];
            param[368] = this.values[2][valueMapIdx];
            param[254] = this.values[3][valueMapIdx];
            param[256] = this.values[4][valueMapIdx];
            param[258] = this.values[5][valueMapIdx];
            return "";
        }
    }
}
