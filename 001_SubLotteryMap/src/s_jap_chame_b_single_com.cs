/*
 * Builds a keyword from param[131], param[1], param[149] and param[165], and chooses between two
 * key/weight table pairs by param[131]. On a match it draws an index that selects the values[0]
 * entry written to param[1360]. The same slot is also written by the chame_b_double class, and
 * every return is an empty string.
 */
namespace SubLotteryMap
{
    public class s_jap_chame_b_single_com : MasterClass
    {
        private int[][] lotteryWeightMap1;    //抽選用重みマップ
        private int[][] lotteryWeightMap2;    //抽選用重みマップ
        private int[][] keys1;                //抽選設定条件キーワード
        private int[][] keys2;                //抽選設定条件キーワード
        private int[][] values;              //抽選結果値

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // 抽選設定条件へのキーワードを取得、存在しなければ検索終了
            int[] keyword = new int[] { 
                param[131],   // 図柄表示種別（時短中） 
                param[1],       // ベットモード
                param[149],   // 合算チャレンジ数
                param[165]         // タイマーストップランダム番号
            };

            // 図柄表示種別で抽選できる重みマップを選択
            int[][] targetKeywordMap, targetWeightMap;
            // 1124 selects keys1 and lotteryWeightMap1, and 1125 selects keys2 and
            // lotteryWeightMap2. Any other value returns before any lookup, leaving param[1360] as
            // it was.
            switch (param[131])
            {
                case 1124:    // ビタ
                    targetKeywordMap = this.keys1;
                    targetWeightMap = this.lotteryWeightMap1;
                    break;

                case 1125:       // パワフルビタ
                    targetKeywordMap = this.keys2;
                    targetWeightMap = this.lotteryWeightMap2;
                    break;

                default: // その他
                    return "";
            }

            // param[131] is both the selector and the first keyword element, so a lookup in keys1
            // always carries 1124 in that position.
            int idx = IndexOf(targetKeywordMap, keyword);
            if (idx == -1)
            {
                return "";
            }

            // 重みマップから抽選を行い、抽選結果を取得
            int[] lotteryWeight = targetWeightMap[idx];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[1360] = this.values[0][resultIdx];

            return "";
        }
    }
}
