/*
 * Chooses a weighted outcome for the state in the shared int array and writes it to param[575] and
 * param[574]. The key is six param slots starting with param[572], which also selects one of keys1
 * to keys3 and the weight table at the same position, so each keys table and its weight table must
 * stay in step row by row.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai1before_gyogun_sulevel_at_togai1before_low : MasterClass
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
            int[] _keyParam = { param[572], param[397], param[538], param[2], param[1], param[82] };
            //使う確率テーブルの取得
            int[][] _lotteryWeightMap;
            int[][] _keys;

            switch (param[572])
            {
                case 1724:
                    _lotteryWeightMap = lotteryWeightMap1;
                    _keys = keys1;
                    break;
                case 1725:
                    _lotteryWeightMap = lotteryWeightMap2;
                    _keys = keys2;
                    break;
                case 1726:
                    _lotteryWeightMap = lotteryWeightMap3;
                    _keys = keys3;
                    break;
                // Any param[572] other than 1724, 1725 or 1726 ends here, so param keeps its
                // earlier values.
                default:
                    //存在しない条件なので抽選しない
                    return "";
            }

            int _idx = 0;
            // A -1 from IndexOf means no key row matched, and the array is again left as it was.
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
            param[575] = values[0][_lotteryResultIdx];
            param[574] = values[1][_lotteryResultIdx];

            return "";
        }
    }
}
