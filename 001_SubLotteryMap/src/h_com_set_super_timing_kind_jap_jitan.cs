/*
 * Takes param[41] as a one-element key, draws from the matching weight row and writes values[0] at
 * the result index to param[71]. The high timing class writes the same slot, so the later call
 * wins.
 */
namespace SubLotteryMap {
    public class h_com_set_super_timing_kind_jap_jitan : MasterClass {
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
            int[] inputKey = new int[1] { param[41] };
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[71] = values[0][resultIdx];

            return "";
        }
    
    }
}
