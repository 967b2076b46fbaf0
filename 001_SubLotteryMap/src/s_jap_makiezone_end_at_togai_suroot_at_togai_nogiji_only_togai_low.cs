/*
 * Finds the row for a six-slot key, draws an index from the weight row at the same position and
 * copies values rows 0 to 3 at that index into param[579], param[580], param[581] and param[585].
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_only_togai_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        //抽選（直下変数セット）
        public override string Lottery(int[] param)
        {
            //スキップかチェック
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            //確率テーブルを引くためのキー作成
            int[] _keyParam = { param[572], param[30], param[538], param[2], param[1], param[574] };
            int _idx = 0;
            // A -1 result means no draw and no writes.
            if ((_idx = IndexOf(keys, _keyParam)) == -1)
            {
                //存在しない条件なので抽選しない
                return "";
            }

            //該当確率テーブルの参照
            int[] _lotteryMap = lotteryWeightMap[_idx];

            //抽選
            int _lotteryResultIdx = LotteryManager.GetLotteryResultIdx(_lotteryMap);

            //抽選結果を抽選後変数に格納
            param[579] = values[0][_lotteryResultIdx];
            param[580] = values[1][_lotteryResultIdx];
            param[581] = values[2][_lotteryResultIdx];
            // The giji2 and nogiji_keizoku classes write these same slots too.
            param[585] = values[3][_lotteryResultIdx];

            return "";
        }
    }
}
