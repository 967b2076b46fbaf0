/*
 * Uses param[19] (284, 285 or 286) to choose a key table and its parallel weight table, matches
 * {param[19], param[127], param[145]} in it and writes the drawn column of a single value row into
 * param[1360].
 */
namespace SubLotteryMap
{
    public class s_com_chame_b_double_com : MasterClass
    {
        private int[][] lotteryWeightMap1 = new int[][] { new int[]{ 400,200,200 },new int[]{ 200,400,400 } };
        private int[][] lotteryWeightMap2 = new int[][] { new int[]{ 300,200,200 },new int[]{ 200,300,300 }, };
        private int[][] lotteryWeightMap3 = new int[][] { new int[]{ 200,200,400 } };
        /// <summary>
        /// Within a table the rows differ in the last two slots, {102,127} or {103,128}; keys3 has
        /// only the first.
        /// </summary>
        private int[][] keys1 = new int[][] { new int[]{ 284,102,127 },new int[]{ 284,103,128 } };
        private int[][] keys2 = new int[][] { new int[]{ 285,102,127 },new int[]{ 285,103,128 } };
        private int[][] keys3 = new int[][] { new int[]{ 286,102,127 } };
        private int[][] values = new int[][] { new int[]{ 1001,1001,1051 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[19], param[127], param[145] };
            int[][] weightMap, keys;
            switch( param[19] )
            {
                case 284: weightMap = lotteryWeightMap1; keys = keys1; break;
                case 285: weightMap = lotteryWeightMap2; keys = keys2; break;
                case 286: weightMap = lotteryWeightMap3; keys = keys3; break;
                default: return "";
            }
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weights = weightMap[idx];
            // For {400,200,200} (sum 800), a lot of 500 leaves 100 after index 0 and returns index
            // 1, writing 1001; a lot of 700 reaches index 2 and writes 1051.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weights );
            param[1360] = values[0][valueIdx];
            return "";
        }
    }
}
