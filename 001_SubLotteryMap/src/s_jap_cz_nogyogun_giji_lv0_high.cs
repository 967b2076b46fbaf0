/*
 * Selects one of four key/weight table pairs by param[103], then finds the row matching an
 * eight-value key built from param. It draws an index from that row's weights through
 * LotteryManager and copies that column of all ten values rows into param. The NoExecute switch,
 * an unlisted param[103] or an unmatched key return early without writing, and the return value is
 * always empty.
 */
namespace SubLotteryMap
{
    public class s_jap_cz_nogyogun_giji_lv0_high : MasterClass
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
            int[][] targetDataAreaLotteryWeightMap;
            int[][] targetDataAreaKeys;

            // The element order must match the columns of keys1 to keys4. param[548] is captured
            // here, before the draw below overwrites it.
            keys = new int[] { param[103], param[30], param[397], param[534], param[2], param[1], param[548], param[82] };

            // For example, 1032 selects lotteryWeightMap1 with keys1. Any other value outside the
            // four cases exits before the lookup.
            switch( param[103] )
            {
                case 1032:
                    targetDataAreaLotteryWeightMap = lotteryWeightMap1;
                    targetDataAreaKeys = keys1;
                    break;
                case 1033:
                    targetDataAreaLotteryWeightMap = lotteryWeightMap2;
                    targetDataAreaKeys = keys2;
                    break;
                case 1034:
                    targetDataAreaLotteryWeightMap = lotteryWeightMap3;
                    targetDataAreaKeys = keys3;
                    break;
                case 1040:
                    targetDataAreaLotteryWeightMap = lotteryWeightMap4;
                    targetDataAreaKeys = keys4;
                    break;
                default:
                    return "";
            }

            // The same index addresses both the chosen keysN and lotteryWeightMapN, so they must
            // stay row-aligned.
            int index = IndexOf( targetDataAreaKeys, keys );
            if( index == -1 )
            {
                return "";
            }

            int[] targetWeights;
            targetWeights = targetDataAreaLotteryWeightMap[index];

            int i;
            // i is a column index into every values row. For example, i = 3 sets param[538] from
            // values[0][3] and so on through param[546] from values[9][3].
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

        private int[][] lotteryWeightMap1;

        private int[][] lotteryWeightMap2;

        private int[][] lotteryWeightMap3;

        private int[][] lotteryWeightMap4;

        private int[][] keys1;

        private int[][] keys2;

        private int[][] keys3;

        private int[][] keys4;

        /// <summary>
        /// Holds one row per output slot in write order, used for all four areas.
        /// </summary>
        private int[][] values;

    }

}
