/*
 * Draws a value for param[70] from the weight row whose keys entry matches param[40], a slot the
 * super_kind classes fill.
 */
namespace SubLotteryMap
{
    public class s_com_set_super_timing_kind_jap_high : MasterClass
    {
        private int[][] lotteryWeightMap;   //抽選用重みマップ
        private int[][] keys;               //抽選設定条件キーワード
        private int[][] values;             //抽選結果値

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // 抽選設定条件へのキーワードを取得、存在しなければ検索終了
            int[] keyword = new int[] { param[40] };    // 信頼度タイミング
            int idx = IndexOf(this.keys, keyword);
            if (idx == -1)
            {
                return "";
            }

            // リーチ演出の重みマップから抽選を行い、抽選結果を取得
            int[] lotteryWeight = lotteryWeightMap[idx];
            // resultIdx picks the column of values[0]. With no match, or with NoExecute set,
            // param[70] keeps its old value.
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[70]
            = this.values[0][resultIdx];   // 予告高速変動指定

            return "";
        }
    }
}
