/*
 * Matches param[11] in keys, draws one index from the paired weight row, and copies that column of
 * values rows 0 to 2 into param[17], param[19] and param[21]. param[19] is read as a keyword
 * element by the super_common and chame_b_double classes.
 */
namespace SubLotteryMap
{
    public class s_com_set_zugara_name_com : MasterClass
    {
        private int[][] lotteryWeightMap;    //抽選用重みマップ
        private int[][] keys;                //抽選設定条件キーワード
        private int[][] values;              //抽選結果値

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // 抽選設定条件へのキーワードを取得、存在しなければ検索終了
            int[] keyword = new int[] { param[11] };
            int idx = IndexOf(this.keys, keyword);
            if (idx == -1)
            {
                return "";
            }

            // リーチ演出の重みマップから抽選を行い、抽選結果を取得
            int[] lotteryWeight = lotteryWeightMap[idx];
            // One draw serves all three writes, so the three slots always come from the same
            // column.
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[17] = this.values[0][resultIdx];    //大
            param[19] = this.values[1][resultIdx];    //中
            param[21] = this.values[2][resultIdx];    //小

            return "";
        }
    }
}
