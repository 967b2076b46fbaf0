/*
 * Returns a command string chosen by a two-part key, param[109] and param[4]. The matched weight
 * row is drawn from, and the drawn index picks the string from values. param[4] is one of the
 * slots h_com_init_ram_power_com fills.
 */
namespace SubLotteryMap {
    public class h_com_send_cmd_appare_urin_com : MasterClass {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private string[] values;

        public override string Lottery(int[] param) {
            //処理時間を継続的に測定して、
            //今回の減り方以上に推移したときは処理を止める
            //（例として、このチェックを入れない場合、減算せず1回実行終了するまで10000秒かかっていた）
            if (SubLotteryDataManager.NoExecute) {
                return "";
            }
            //inputKeyは配列(複数存在する可能性もあるので参照を使用)
            int[] inputKey = new int[2] { param[109], param[4] };
            //インデックスが見つかればきちんとマッチしたものが返却される
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);
            // A draw outside the length of values throws here, so values must match the widest
            // weight row.
            var result = values[resultIdx];

            return result;
        }
    
    }
}
