/*
 * Draws one value into param[574] using a six-element key taken from param[572], param[397],
 * param[538], param[2], param[1] and param[82]. param[572] picks one of four paired key and weight
 * tables, the key's row in that table picks the weight row, and the drawn index reads values[0].
 * Each early exit leaves param unchanged.
 */
namespace SubLotteryMap
{
    public class s_jap_makiezone_end_at_togai_nogyogun_sulevel_at_togai_low : MasterClass
    {
        private int[][] lotteryWeightMap1; // 重付けマップ
        private int[][] lotteryWeightMap2; // 重付けマップ
        private int[][] lotteryWeightMap3; // 重付けマップ
        private int[][] lotteryWeightMap4; // 重付けマップ
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            // With NoExecute set, param is left unchanged.
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }

            // キー取得
            var keyList = new int[]
            {
                param[572], param[397], param[538], param[2], param[1], param[82]
            };

            // 対象の項目を決定
            var lotteryWeightMap = new int[][] { };
            var keys = new int[][] { };
            // param[572] is both the selector and the first key element; for example, 1490 selects
            // keys4 together with lotteryWeightMap4.
            switch (param[572])
            {
                case 1487:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 1488:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 1489:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 1490:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                // Values outside 1487 to 1490 return before the empty placeholder arrays are ever
                // searched.
                default:
                    return "";
            }

            int index;

            // キーが存在するか確認する
            index = IndexOf(keys, keyList);

            // 見つからなかった場合
            if (index == -1)
            {
                return "";
            }

            // 抽選して抽選結果を決定
            var lotteryWeight = lotteryWeightMap[index];
            // The weight row shares the key's index, so each keysN and lotteryWeightMapN pair must
            // stay row-aligned.
            var resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // データの格納
            param[574] = values[0][resultIdx];

            return "";
        }
    }
}
