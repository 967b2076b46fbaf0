/*
 * Draws one result keyed by param[498], param[1] and param[82]. The row index in keys selects the
 * weight row, and the drawn column of four values rows goes to param[500], param[530], param[532]
 * and param[534]. Every path returns an empty string.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_wkwk_notousenhoryuu_final_effect_with_premium_low : MasterClass
    {
        private int[][] lotteryWeightMap; // 重付けマップ
        private int[][] keys;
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
                param[498], param[1], param[82]
            };

            int index;

            // キーが存在するか確認する
            index = IndexOf(keys, keyList);

            // 見つからなかった場合
            if (index == -1)
            {
                return "";
            }

            // param[121] = 1067 stops the draw even after a key match, leaving param untouched.
            if (param[121] == 1067)
            {
                return "";
            }

            // 抽選して抽選結果を決定
            var lotteryWeight = lotteryWeightMap[index];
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
