/*
 * Picks one of two key/weight table pairs by param[30], then looks up the pair param[30],
 * param[34] in the chosen key table and draws an index from the matching weight row. That index
 * selects one column of values, shared by both pairs, and its four rows go to param[40],
 * param[48], param[60] and param[52]. param[40] is the slot the super_timing classes use as their
 * keyword.
 */
namespace SubLotteryMap
{
    public class s_com_set_super_kind_jap_high : MasterClass
    {
        private int[][] lotteryWeightMap1;    //抽選用重みマップ
        private int[][] lotteryWeightMap2;    //抽選用重みマップ
        private int[][] keys1;                //抽選設定条件キーワード
        private int[][] keys2;                //抽選設定条件キーワード
        private int[][] values;               //抽選結果値

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // 抽選設定条件へのキーワードを取得用配列作成
            int[] keyword = new int[] { param[30], param[34] };     //変動種別、大当たり種別

            int[][] targetWeightMap, targetKeywordMap;
            // For example, 297 uses keys2 and lotteryWeightMap2. Any value other than 296 or 297
            // returns with param untouched.
            switch (param[30])
            {
                case 296:
                    targetWeightMap = this.lotteryWeightMap1;
                    targetKeywordMap = this.keys1;
                    break;
                case 297:
                    targetWeightMap = this.lotteryWeightMap2;
                    targetKeywordMap = this.keys2;
                    break;
                default:
                    return "";
            }

            // 抽選設定条件へのキーワードを取得、存在しなければ検索終了
            int idx = IndexOf(targetKeywordMap, keyword);
            if (idx == -1)
            {
                return "";
            }

            // 変動種別から当たる変動パターンの重みマップから抽選を行う
            int[] lotteryWeight = targetWeightMap[idx];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[40]
            = this.values[0][resultIdx];   //種別

            param[48]
            = this.values[1][resultIdx];   //リーチガセ

            param[60]
            = this.values[2][resultIdx];   //特殊リーチ指定

            param[52]
            = this.values[3][resultIdx];    // 高速予告

            return "";
        }
    }
}
