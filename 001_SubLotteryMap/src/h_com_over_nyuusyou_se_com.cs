/*
 * Looks up a weight row by the pair param[1245], param[1250], draws a result index and writes
 * values[0] at that index back into param[1245]. The slot used as the first key element is
 * replaced by the draw.
 */
namespace SubLotteryMap {
    public class h_com_over_nyuusyou_se_com : MasterClass {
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
            int[] inputKey = new int[2] { param[1245], param[1250] };
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[1245] = values[0][resultIdx];

            return "";
        }
    
    }
}
