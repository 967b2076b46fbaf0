/*
 * Draws from the first weight row with LotteryManager.GetLotteryResultIdx and returns an empty
 * string; it builds no key from param and writes no param slot.
 */
namespace SubLotteryMap {
    public class h_com_init_ram_round_com : MasterClass {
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
            int index = 0;
            if (index == -1) {
                return "";
            }
            // Because index is fixed at 0, lotteryWeightMap must hold at least one row or this
            // line throws.
            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);


            return "";
        }
    
    }
}
