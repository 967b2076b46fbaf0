/*
 * Uses param[98] as the key, draws a result index and writes two values rows at that index to
 * param[99] and param[100]. param[98] is one of the slots h_com_init_ram_power_com fills, so that
 * draw feeds this lookup when it runs first.
 */
namespace SubLotteryMap {
    public class h_com_set_hendo_time_com : MasterClass {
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
            int[] inputKey = new int[1] { param[98] };
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[99] = values[0][resultIdx];
            param[100] = values[1][resultIdx];

            return "";
        }
    
    }
}
