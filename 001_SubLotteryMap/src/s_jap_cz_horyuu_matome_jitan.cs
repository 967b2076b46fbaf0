/*
 * Builds a four-value key from param, finds its row in this.keys, and draws a column index from
 * the weight row at the same position through LotteryManager. That column of values[0] and
 * values[1] becomes param[103] and param[104]. The method returns early, writing nothing, under
 * NoExecute or on an unmatched key.
 */
namespace SubLotteryMap
{
    public class s_jap_cz_horyuu_matome_jitan : MasterClass
    {

        // -------------------------------------------
        // 自動追加されたメソッド
        // -------------------------------------------

        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keys;

            keys = new int[] { param[2], param[1], param[548], param[102] } ;

            int index = IndexOf( this.keys, keys );
            if (index == -1) return "";

            int[] targetWeights;
            targetWeights = lotteryWeightMap[index];

            int i;
            i = LotteryManager.GetLotteryResultIdx(targetWeights);
            // param[103] written here is the value the eight-key classes in this namespace switch
            // on to pick their table area.
            param[103] = values[0][i];
            param[104] = values[1][i];
            return "";
        }


        // -------------------------------------------
        // 自動追加されたデータ
        // -------------------------------------------

        private int[][] lotteryWeightMap;

        private int[][] keys;

        private int[][] values;

    }

}
