/*
 * Keyed by param[14], draws a result index and copies one column of four values rows into
 * param[26], param[29], param[31] and param[33]. param[31] then decides which table pair the
 * h_com_set_super_kind_jap classes use (296 or 297).
 */
namespace SubLotteryMap {
    public class h_com_set_hendo_add_kind_com : MasterClass {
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
            int[] inputKey = new int[1] { param[14] };
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[ 26] = values[0][resultIdx];
            param[ 29] = values[1][resultIdx];
            param[ 31] = values[2][resultIdx];
            param[ 33] = values[3][resultIdx];

            return "";
        }
    
    }
}
