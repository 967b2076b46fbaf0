/*
 * Draws one result into the shared param array in place. Five param slots form the key, and its
 * row index in keys selects the same row of lotteryWeightMap. The index drawn from that row then
 * selects a column of values. Every path returns an empty string, so callers see the outcome only
 * in param.
 */
namespace SubLotteryMap
{
    public class s_jap_horyuu_togai_nochange_effect_at65_low : MasterClass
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
                param[530], param[498], param[1], param[500], param[512]
            };

            int index;

            // キーが存在するか確認する
            index = IndexOf(keys, keyList);

            // 見つからなかった場合
            if (index == -1)
            {
                return "";
            }

            // This gate runs only after the key matched, and either test is enough; for example,
            // param[102] = 1000 with param[536] = 1475 still draws.
            if (!((param[102] == 1037) || (param[536] == 1475)))
            {
                return "";
            }

            // 抽選して抽選結果を決定
            var lotteryWeight = lotteryWeightMap[index];
            var resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // データの格納
            param[510] = values[0][resultIdx];
            param[536] = values[1][resultIdx];

            return "";
        }
    }
}
