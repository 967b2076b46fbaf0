/*
 * Builds a keyword from param[19], param[1], param[131] and param[149], and chooses one of three
 * key/weight table pairs by param[19]. On a match it draws an index whose values[0] entry is
 * written to param[1360]. values is shared by all three pairs, so every weight row across them
 * must index into it. NoExecute, an unlisted param[19] or no matching row leave param unchanged.
 */
namespace SubLotteryMap
{
    public class s_jap_chame_b_double_com : MasterClass
    {
        private int[][] lotteryWeightMap1;    //抽選用重みマップ
        private int[][] lotteryWeightMap2;    //抽選用重みマップ
        private int[][] lotteryWeightMap3;    //抽選用重みマップ
        private int[][] keys1;                //抽選設定条件キーワード
        private int[][] keys2;                //抽選設定条件キーワード
        private int[][] keys3;                //抽選設定条件キーワード
        private int[][] values;              //抽選結果値

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // 抽選設定条件へのキーワードを取得、存在しなければ検索終了
            int[] keyword = new int[] { 
                param[19],          // 図柄表示種別
                param[1],           // ベットモード
                param[131],          // 遊タイプ別重み
                param[149] // ストップ時合算チャレンジ数
            };

            // 図柄表示種別で抽選できる重みマップを選択
            int[][] targetKeywordMap, targetWeightMap;
            // 284, 285 and 286 map to pairs 1, 2 and 3. For example, 285 searches keys2 and draws
            // from lotteryWeightMap2.
            switch (param[19])
            {
                case 284:       // 中央リールビタ外れ
                    targetKeywordMap = this.keys1;
                    targetWeightMap = this.lotteryWeightMap1;
                    break;

                case 285:    // 中央ビタプレミア
                    targetKeywordMap = this.keys2;
                    targetWeightMap = this.lotteryWeightMap2;
                    break;

                case 286:       // 中央リールビタ
                    targetKeywordMap = this.keys3;
                    targetWeightMap = this.lotteryWeightMap3;
                    break;

                default: // その他
                    return "";
            }
            // idx is a row number within the chosen pair only, pairing keysN row idx with
            // lotteryWeightMapN row idx.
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
