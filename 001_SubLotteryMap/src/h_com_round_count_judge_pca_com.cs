/*
 * Matches the pair param[1379], param[18] against keys, draws from the paired weight row and
 * stores values[0] at the drawn index in param[1247]. h_com_round_up_spec_pca_com switches on that
 * slot and continues only for 3109 or 3110.
 */
namespace SubLotteryMap {
    public class h_com_round_count_judge_pca_com : MasterClass {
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
            int[] inputKey = new int[2] { param[1379], param[18] };
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[1247] = values[0][resultIdx];

            return "";
        }
    
    }
}
