/*
 * Uses param[1275] as a one-element key, draws from the matching weight row and writes values[0]
 * at the drawn index to param[1277]. Both h_com_round_up_spec classes write param[1275], so its
 * value here depends on which of them ran last.
 */
namespace SubLotteryMap {
    public class h_com_round_up_ending_miss_marine_com : MasterClass {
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
            int[] inputKey = new int[1] { param[1275] };
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[1277] = values[0][resultIdx];

            return "";
        }
    
    }
}
