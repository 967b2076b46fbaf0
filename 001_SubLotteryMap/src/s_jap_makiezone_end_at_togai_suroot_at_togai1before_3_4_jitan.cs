/*
 * Turns the state in param into one weighted draw and four stored values at param[595] to
 * param[598]. param[572] selects keys1 with lotteryWeightMap1 or keys2 with lotteryWeightMap2, and
 * the matched row index is reused on the weight table, so both tables in a pair must keep the same
 * row order.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai_suroot_at_togai1before_3_4_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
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
            int[] _keyParam = { param[572], param[538], param[2], param[1], param[576], param[575] };
            //使う確率テーブルの取得
            int[][] _lotteryWeightMap;
            int[][] _keys;

            switch (param[572])
            {
                case 1489:
                    _lotteryWeightMap = lotteryWeightMap1;
                    _keys = keys1;
                    break;
                case 1490:
                    _lotteryWeightMap = lotteryWeightMap2;
                    _keys = keys2;
                    break;
                default:
                    //存在しない条件なので抽選しない
                    return "";
            }

            int _idx = 0;
            // Example: param[572] = 1490 uses keys2; a match at row 0 draws from
            // lotteryWeightMap2[0], and index 3 sends values[0][3] through values[3][3] into the
            // four slots.
            if ((_idx = IndexOf(_keys, _keyParam)) == -1)
            {
                //存在しない条件なので抽選しない
                return "";
            }

            //該当確率テーブルの参照
            int[] _lotteryMap = _lotteryWeightMap[_idx];

            //抽選
            int _lotteryResultIdx = LotteryManager.GetLotteryResultIdx(_lotteryMap);

            //抽選結果を抽選後変数に格納
            param[595] = values[0][_lotteryResultIdx];
            param[596] = values[1][_lotteryResultIdx];
            param[597] = values[2][_lotteryResultIdx];
            param[598] = values[3][_lotteryResultIdx];

            // No path returns anything but an empty string.
            return "";
        }
    }
}
