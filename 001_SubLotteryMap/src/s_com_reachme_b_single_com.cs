/*
 * Draws one value from a weighted table chosen by the pair param[145], param[161] and stores it in
 * param[1356]. Every path returns an empty string, so that in-place write is the only effect of a
 * call.
 */
namespace SubLotteryMap
{
    public class s_com_reachme_b_single_com : MasterClass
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
            int[] keyword =  new int[] {param[145], param[161]};
            int idx = IndexOf(this.keys, keyword);
            if( idx == -1 )
            {
                return "";
            }

            // リーチ演出の重みマップから抽選を行い、抽選結果を取得
            int[] lotteryWeight = lotteryWeightMap[idx];
            // The drawn index selects a column of values[0], the single results row shared by all
            // keyword rows. That row needs an entry at every index the weight row can yield.
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[1356] = this.values[0][resultIdx]; // リーチマップ

            return "";
        }
    }
}
