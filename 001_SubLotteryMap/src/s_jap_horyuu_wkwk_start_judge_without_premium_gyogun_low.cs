/*
 * Redraws param[498] from one of eight weight/key table pairs, chosen by param[102] from 1032 to
 * 1039; other values return at once. The six-slot key param[102], param[397], param[121],
 * param[498], param[1], param[82] is looked up in the chosen keys. values[0] at the drawn column
 * then replaces param[498], and every return is an empty string.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_wkwk_start_judge_without_premium_gyogun_low : MasterClass
    {
        /// <summary>
        /// lotteryWeightMapN belongs with keysN: a key found at row i of keysN is drawn from row i
        /// of lotteryWeightMapN.
        /// </summary>
        private int[][] lotteryWeightMap1; // 重付けマップ
        private int[][] lotteryWeightMap2; // 重付けマップ
        private int[][] lotteryWeightMap3; // 重付けマップ
        private int[][] lotteryWeightMap4; // 重付けマップ
        private int[][] lotteryWeightMap5; // 重付けマップ
        private int[][] lotteryWeightMap6; // 重付けマップ
        private int[][] lotteryWeightMap7; // 重付けマップ
        private int[][] lotteryWeightMap8; // 重付けマップ
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] keys8;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }

            // キー取得
            var keyList = new int[]
            {
                param[102], param[397], param[121], param[498], param[1], param[82]
            };

            // 対象の項目を決定
            var lotteryWeightMap = new int[][] { };
            // Placeholder tables: both are replaced in each continuing case, and the default
            // returns before either is used.
            var keys = new int[][] { };
            // For example, param[102] = 1039 selects lotteryWeightMap8 and keys8; param[121] has
            // no separate gate here but is part of the key.
            switch (param[102])
            {
                case 1032:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 1033:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 1034:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 1035:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                case 1036:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;

                case 1037:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;

                case 1038:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;

                case 1039:
                    lotteryWeightMap = lotteryWeightMap8;
                    keys = keys8;
                    break;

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
            // param[498] was read into the key above and is overwritten with values[0] at this
            // index just below, so the key changes once the write is done.
            var resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // データの格納
            param[498] = values[0][resultIdx];

            return "";
        }
    }
}
