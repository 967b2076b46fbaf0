/*
 * Builds a four-part key from param[1247], param[1379], param[20] and param[1246], and chooses one
 * of two key/weight table pairs by param[1247]. It then draws and writes values[0] and values[1]
 * at the drawn index to param[1275] and param[1276]. param[1247] is set by
 * h_com_round_count_judge_pca_com, so that class feeds this branch.
 */
namespace SubLotteryMap {
    public class h_com_round_up_spec_pca_com : MasterClass {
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
            int[] inputKey = new int[4] { param[1247], param[1379], param[20], param[1246] };

            int[][] lotteryWeightMap;
            int[][] keys;

            // Only 3109 and 3110 lead to a lookup. For any other param[1247], the method returns
            // with param[1275] and param[1276] unchanged. The switch value is also the key's first
            // element.
            switch (param[1247]) {
                case 3109:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 3110:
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

            param[1275] = values[0][resultIdx];
            param[1276] = values[1][resultIdx];

            return "";
        }
    
    }
}
