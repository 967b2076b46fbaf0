/*
 * Selects a key/weight table pair by param[31], matches the pair param[31], param[35], draws a
 * result index and writes four values rows at it to param[41], param[49], param[61] and param[53].
 * param[31] and param[35] come from the hendo add-kind and hendo-kind classes, and param[41]
 * becomes the key for the super timing classes.
 */
namespace SubLotteryMap {
    public class h_com_set_super_kind_jap_high : MasterClass {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param) {
            //処理時間を継続的に測定して、
            //今回の減り方以上に推移したときは処理を止める
            //（例として、このチェックを入れない場合、減算せず1回実行終了するまで10000秒かかっていた）
            if (SubLotteryDataManager.NoExecute) {
                return "";
            }
            int[] inputKey = new int[2] { param[31], param[35] };

            int[][] lotteryWeightMap;
            int[][] keys;

            // 296 picks the first table pair and 297 the second. Any other param[31] returns
            // before lookup, leaving all four output slots as they were.
            switch (param[31]) {
                case 296:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 297:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                default:
                    return "";
            }

            int index = IndexOf(keys, inputKey);
            if (index == -1) {
                return "";
            }
            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[ 41] = values[0][resultIdx];
            param[ 49] = values[1][resultIdx];
            param[ 61] = values[2][resultIdx];
            param[ 53] = values[3][resultIdx];

            return "";
        }
    
    }
}
