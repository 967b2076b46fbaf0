/*
 * Uses param[127] (1124 or 1125) to choose a key table and its parallel weight table, matches
 * {param[161], param[145], param[127]} and writes the drawn column of values row 0 into
 * param[1360].
 */
namespace SubLotteryMap
{
    public class s_com_chame_b_single_com : MasterClass
    {
        /// <summary>
        /// Row i here pairs with keys1 row i: {200,200,400} for middle slot 1083 and {200,400,400}
        /// for 1086.
        /// </summary>
        private int[][] lotteryWeightMap1 = new int[][] { new int[]{ 200,200,400 },new int[]{ 200,400,400 } };
        private int[][] lotteryWeightMap2 = new int[][] { new int[]{ 200,200,300 },new int[]{ 200,300,300 } };
        /// <summary>
        /// Keys are read as {param[161], param[145], param[127]}; these entries begin with 1099
        /// or 1100 and end with the switch values 1124 and 1125.
        /// </summary>
        private int[][] keys1 = new int[][] { new int[]{ 1099,1083,1124 },new int[]{ 1099,1086,1124 } };
        private int[][] keys2 = new int[][] { new int[]{ 1100,1083,1125 },new int[]{ 1100,1086,1125 } };
        private int[][] values = new int[][] { new int[]{ 250,250,300 },new int[]{ 1001,1001,1051 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[161], param[145], param[127] };
            int[][] weightMap, keys;
            // The switch reads the last key element, so the table choice and the third slot of the
            // key always agree.
            switch( param[127] )
            {
                case 1124: weightMap = lotteryWeightMap1; keys = keys1; break;
                case 1125: weightMap = lotteryWeightMap2; keys = keys2; break;
                default: return "";
            }
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weights = weightMap[idx];
            // With {200,200,400} (sum 800), a lot of 450 leaves 250, then 50, and stops at 400,
            // giving index 2 and writing 300.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weights );
            param[1360] = values[0][valueIdx];
            return "";
        }
    }
}
