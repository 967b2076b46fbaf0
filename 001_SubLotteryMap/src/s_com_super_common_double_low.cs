/*
 * Builds a four-part keyword from param[30], param[127], param[19] and param[34], and picks a key
 * table and weight table by param[30]. On a match it draws an index whose values[0] entry replaces
 * param[397]. NoExecute, an unlisted param[30], a missing row or param[54] equal to 672 each end
 * the call with param unchanged, and every return is an empty string.
 */
namespace SubLotteryMap
{
    public class s_com_super_common_double_low : MasterClass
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
                param[30],      //変動種別
                param[127],         //遊タイプ別
                param[19],      //図柄表示種別
                param[34] //大当たり種別
            };
            int[][] targetWeightMap, targetKeywordMap;
            // 296 selects keys1 and lotteryWeightMap1, and 297 selects keys2 and
            // lotteryWeightMap2. Each key table lines up row by row with its own weight table.
            switch (param[30])
            {
                case 296:   // 通常時
                    targetWeightMap = this.lotteryWeightMap1;
                    targetKeywordMap = this.keys1;
                    break;
                case 297:    // 連続演出
                    targetWeightMap = this.lotteryWeightMap2;
                    targetKeywordMap = this.keys2;
                    break;
                default:
                    return "";
            }
            int idx = IndexOf(targetKeywordMap, keyword);
            if (idx == -1)
            {
                return "";
            }

            // ２つ保留用ガセ抽選判定
            if (param[54] == 672)
            {
                return "";
            }

            // 重みマップから抽選を行い、抽選結果を取得
            int[] lotteryWeight = targetWeightMap[idx];
            // This single draw is the only one made, and its index reads values[0], which both
            // pairs share.
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[397] = this.values[0][resultIdx];    // 2つの演出保留分保存領域

            return "";
        }
    }
}
