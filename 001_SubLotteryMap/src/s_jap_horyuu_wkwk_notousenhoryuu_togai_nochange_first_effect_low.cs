/*
 * Draws one result over eight param slots. The five-slot key is param[530], param[498], param[1],
 * param[102] and param[500], and its row index in keys selects the weight row of lotteryWeightMap.
 * The drawn index picks one column from each of the eight values rows. Nothing after the lookup
 * can stop the draw, and every return is an empty string.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_wkwk_notousenhoryuu_togai_nochange_first_effect_low : MasterClass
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
                param[530], param[498], param[1], param[102], param[500]
            };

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
            // values[k] is stored in param[516 - 2k]; for example, values[0] goes to param[516]
            // and values[7] to param[502].
            var resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // データの格納
            param[516] = values[0][resultIdx];
            param[514] = values[1][resultIdx];
            param[512] = values[2][resultIdx];
            param[510] = values[3][resultIdx];
            param[508] = values[4][resultIdx];
            param[506] = values[5][resultIdx];
            param[504] = values[6][resultIdx];
            param[502] = values[7][resultIdx];

            return "";
        }
    }
}
