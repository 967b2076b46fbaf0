/*
 * Finds a weight row with a five-slot key ending in param[577], draws one index from it and writes
 * the values column at that index into param[611] through param[614].
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai_suroot_at_togai3before_high : MasterClass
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
            int[] _keyParam = { param[572], param[538], param[2], param[1], param[577] };
            int _idx = 0;
            // No matching row means no draw, and param[611] to param[614] keep their earlier
            // contents.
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
            param[611] = values[0][_lotteryResultIdx];
            param[612] = values[1][_lotteryResultIdx];
            param[613] = values[2][_lotteryResultIdx];
            param[614] = values[3][_lotteryResultIdx];

            // Results leave only through param; the return is always empty.
            return "";
        }
    }
}
