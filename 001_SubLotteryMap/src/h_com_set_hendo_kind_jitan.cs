/*
 * Keyed by param[16], draws one result index and fills the odd slots param[35] to param[67] from
 * 17 values rows at that index. The high and low hendo-kind classes write the same slots from the
 * same key with their own tables, so only the last one run counts.
 */
namespace SubLotteryMap {
    public class h_com_set_hendo_kind_jitan : MasterClass {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {
            //処理時間を継続的に測定して、
            //今回の減り方以上に推移したときは処理を止める
            //（例として、このチェックを入れない場合、減算せず1回実行終了するまで10000秒かかっていた）
            if (SubLotteryDataManager.NoExecute) {
                return "";
            }
            int[] inputKey = new int[1] { param[16] };
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            // The row order is not the slot order: rows 13 and 14 fill param[53] and param[55]
            // after row 12 fills param[63]. param[35] and param[41] feed later lookups as keys.
            param[ 35] = values[ 0][resultIdx];
            param[ 37] = values[ 1][resultIdx];
            param[ 39] = values[ 2][resultIdx];
            param[ 41] = values[ 3][resultIdx];
            param[ 43] = values[ 4][resultIdx];
            param[ 45] = values[ 5][resultIdx];
            param[ 47] = values[ 6][resultIdx];
            param[ 49] = values[ 7][resultIdx];
            param[ 51] = values[ 8][resultIdx];
            param[ 57] = values[ 9][resultIdx];
            param[ 59] = values[10][resultIdx];
            param[ 61] = values[11][resultIdx];
            param[ 63] = values[12][resultIdx];
            param[ 53] = values[13][resultIdx];
            param[ 55] = values[14][resultIdx];
            param[ 65] = values[15][resultIdx];
            param[ 67] = values[16][resultIdx];

            return "";
        }
    
    }
}
