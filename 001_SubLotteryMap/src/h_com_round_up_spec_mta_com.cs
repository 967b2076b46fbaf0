/*
 * Keyed by param[1379], param[20] and param[1246], draws one result index and writes two outputs
 * from the same column: values[0] to param[1275] and values[1] to param[1276]. param[1246] comes
 * from the round-up judge classes, so those need to run first.
 */
namespace SubLotteryMap {
    public class h_com_round_up_spec_mta_com : MasterClass {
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
            int[] inputKey = new int[3] { param[1379], param[20], param[1246] };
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
