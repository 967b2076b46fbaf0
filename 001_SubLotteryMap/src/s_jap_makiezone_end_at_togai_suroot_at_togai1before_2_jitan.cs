/*
 * Uses a five-slot key to find a weight row and turns one weighted draw into four values at
 * param[595] to param[598]; a set skip flag or an unmatched key leaves param unchanged.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai_suroot_at_togai1before_2_jitan : MasterClass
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
            int[] _keyParam = { param[572], param[538], param[2], param[1], param[575] };
            int _idx = 0;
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
            param[595] = values[0][_lotteryResultIdx];
            // Rows 0 to 3 of values go to param[595] to param[598] at one drawn index; index 2,
            // for example, writes values[0][2] to values[3][2].
            param[596] = values[1][_lotteryResultIdx];
            param[597] = values[2][_lotteryResultIdx];
            param[598] = values[3][_lotteryResultIdx];

            return "";
        }
    }
}
