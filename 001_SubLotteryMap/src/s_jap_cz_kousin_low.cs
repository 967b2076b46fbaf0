/*
 * Looks up the current first four output slots of param, [538], [540], [542] and [544], in
 * this.keys. It draws an index from the weight row at the found position through LotteryManager
 * and overwrites all ten output slots from that column of values. NoExecute or an unmatched key
 * leaves param as it was.
 */
namespace SubLotteryMap
{
    public class s_jap_cz_kousin_low : MasterClass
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

            // These four slots are copied into the key before any of them is overwritten below.
            keys = new int[] { param[538], param[540], param[542], param[544] } ;

            int index = IndexOf( this.keys, keys );
            if (index == -1) return "";

            int[] targetWeights;
            targetWeights = lotteryWeightMap[index];

            int i;
            // values row k feeds the k-th write below, so adding a row needs a matching param
            // write.
            i = LotteryManager.GetLotteryResultIdx(targetWeights);
            param[538] = values[0][i];
            param[540] = values[1][i];
            param[542] = values[2][i];
            param[544] = values[3][i];
            param[548] = values[4][i];
            param[554] = values[5][i];
            param[559] = values[6][i];
            param[562] = values[7][i];
            param[565] = values[8][i];
            param[546] = values[9][i];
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
