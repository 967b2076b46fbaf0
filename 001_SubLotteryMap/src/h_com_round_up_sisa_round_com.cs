/*
 * Chooses between two key/weight table pairs by param[1379], then matches the pair param[1379],
 * param[1275] within the chosen set. It draws a result index and writes values[0] at it to
 * param[1278]. One values table serves both sets, so its row must cover result indices from either
 * weight table.
 */
namespace SubLotteryMap {
    public class h_com_round_up_sisa_round_com : MasterClass {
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
            int[] inputKey = new int[2] { param[1379], param[1275] };

            int[][] lotteryWeightMap;
            int[][] keys;

            // 3328 selects lotteryWeightMap1 with keys1, and 3329 selects the second pair. Any
            // other param[1379] returns before lookup, leaving param[1278] unchanged.
            switch (param[1379]) {
                case 3328:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 3329:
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

            param[1278] = values[0][resultIdx];

            return "";
        }
    
    }
}
