/*
 * Draws one result from one of two weight/key table pairs, chosen by param[30]: 296 picks the
 * first pair, 297 the second, and any other value returns at once. The six-slot key (param[30],
 * param[397], param[121], param[498], param[1], param[82]) is looked up in the chosen keys. The
 * drawn index picks the column of values written to param[500], param[530], param[532] and
 * param[534].
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_wkwk_tousenhoryuu_final_effect_without_premium_gyogun_low : MasterClass
    {
        private int[][] lotteryWeightMap1; // 重付けマップ
        private int[][] lotteryWeightMap2; // 重付けマップ
        private int[][] keys1;
        private int[][] keys2;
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
                param[30], param[397], param[121], param[498], param[1], param[82]
            };

            // 対象の項目を決定
            var lotteryWeightMap = new int[][] { };
            // These empty tables are placeholders: every continuing case replaces both, and the
            // default returns before they are read.
            var keys = new int[][] { };
            switch (param[30])
            {
                case 296:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 297:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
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
            // values is shared by both table pairs, so each of its four rows must have a column
            // for any index either weight table can yield.
            var resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // データの格納
            param[500] = values[0][resultIdx];
            param[530] = values[1][resultIdx];
            param[532] = values[2][resultIdx];
            param[534] = values[3][resultIdx];

            return "";
        }
    }
}
