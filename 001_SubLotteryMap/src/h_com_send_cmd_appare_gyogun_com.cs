/*
 * Picks a command string: param[1066] selects a weight row through keys, the draw gives an index,
 * and the string at that index in values is returned. param is only read, never written.
 */
namespace SubLotteryMap {
    public class h_com_send_cmd_appare_gyogun_com : MasterClass {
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
            int[] inputKey = new int[1] { param[1066] };
            //インデックスが見つかればきちんとマッチしたものが返却される
            int index = IndexOf(keys, inputKey);

            if (index == -1) {
                return "";
            }

            var weightMap = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weightMap);
            // values is indexed directly by the draw, so it needs an entry for every index the
            // weight rows can produce.
            var result = values[resultIdx];

            return result;
        }
    
    }
}
