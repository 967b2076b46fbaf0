/*
 * Uses param[101] as the lookup key, draws an index from the matching weight row, and writes the
 * entries of values[0] and values[1] at that index to param[102] and param[105].
 */
namespace SubLotteryMap
{
    public class s_com_set_horyuu_count_com : MasterClass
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
            int[] keyword =  new int[] {param[101]};
            int idx = IndexOf(this.keys, keyword);
            if( idx == -1 )
            {
                return "";
            }

            // リーチ演出の重みマップから抽選を行い、抽選結果を取得
            int[] lotteryWeight = lotteryWeightMap[idx];
            // Both writes use the same resultIdx, so the two slots always come from one column of
            // values. NoExecute or an unknown key leaves both unchanged.
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[102] = this.values[0][resultIdx]; // 保留回数上段 
            param[105] = this.values[1][resultIdx]; // 保留回数下段
 
            return "";
        }
    }
}
