/*
 * Looks up param[13] in keys and draws an index from the matching weight row. It copies column
 * resultIdx of four results rows into param[25], param[28], param[30] and param[32]; param[30] is
 * the slot the super_kind classes switch on. NoExecute or a missing keyword leaves param
 * unchanged.
 */
namespace SubLotteryMap
{
    public class s_com_set_hendo_add_kind_com : MasterClass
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
            int[] keyword =  new int[] {param[13]};
            int idx = IndexOf(this.keys, keyword);
            if( idx == -1 )
            {
                return "";
            }

            // リーチ演出の重みマップから抽選を行い、抽選結果を取得
            int[] lotteryWeight = lotteryWeightMap[idx];
            // Row idx of lotteryWeightMap pairs with row idx of keys. One draw feeds all four
            // writes, so for resultIdx 1, param[25] gets values[0][1] and param[32] gets
            // values[3][1].
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[25] = this.values[0][resultIdx];   //初期化系
            param[28] = this.values[1][resultIdx];   //小当り大当り分類１
            param[30] = this.values[2][resultIdx];   //小当り大当り分類２
            param[32] = this.values[3][resultIdx];   //小当り大当り分類３

            return "";
        }
    }
}
