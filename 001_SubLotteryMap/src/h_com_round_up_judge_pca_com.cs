/*
 * Same flow as h_com_round_up_judge_mta_com, with its own tables. The key param[1379], param[18]
 * selects a weight row, the draw picks a column of values[0], and the result lands in param[1246],
 * which both round-up spec classes use as a key element.
 */
namespace SubLotteryMap {
    public class h_com_round_up_judge_pca_com : MasterClass {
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

            param[1246] = values[0][resultIdx];

            return "";
        }
    
    }
}
