/*
 * Selects a key and weight table pair by param[572] and finds the row for a seven-slot key that
 * includes param[30], param[575] and param[574]. It draws an index from that row's weights and
 * writes the values column at that index into four param slots.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_keizoku_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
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
            int[] _keyParam = { param[572], param[30], param[538], param[2], param[1], param[575], param[574] };
            //使う確率テーブルの取得
            int[][] _lotteryWeightMap;
            int[][] _keys;

            switch (param[572])
            {
                case 1488:
                    _lotteryWeightMap = lotteryWeightMap1;
                    _keys = keys1;
                    break;
                case 1489:
                    _lotteryWeightMap = lotteryWeightMap2;
                    _keys = keys2;
                    break;
                case 1490:
                    _lotteryWeightMap = lotteryWeightMap3;
                    _keys = keys3;
                    break;
                // Any other param[572] returns with nothing written.
                default:
                    //存在しない条件なので抽選しない
                    return "";
            }

            int _idx = 0;
            // Example: param[572] = 1489 uses keys2; a match at row 0 draws from
            // lotteryWeightMap2[0], and index 1 writes values[0][1] to param[579] and values[3][1]
            // to param[585].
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
            param[579] = values[0][_lotteryResultIdx];
            param[580] = values[1][_lotteryResultIdx];
            param[581] = values[2][_lotteryResultIdx];
            param[585] = values[3][_lotteryResultIdx];

            // Every path returns an empty string, so callers read the outcome from param.
            return "";
        }
    }
}
