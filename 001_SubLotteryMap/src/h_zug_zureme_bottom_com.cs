namespace SubLotteryMap
{
    /// <summary>
    /// Writes the bottom offset values for slots 308, 310 and 312.
    /// </summary>
    public class h_zug_zureme_bottom_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 } };
        /// <summary>
        /// The key row {0} matches the key below, which is always all zero, because nothing in
        /// param is read.
        /// </summary>
        private int[][] keys = new int[][] { new int[]{ 0 } };
        /// <summary>
        /// Row n is written to the nth of slots 308, 310 and 312.
        /// </summary>
        private int[][] values = new int[][] { new int[]{ 910,919,180 },new int[]{ 833,815,180 },new int[]{ 461,461,180 } };
        public override string Lottery(int[] param)
        {
            // When the switch is set, the call returns before reading or writing param.
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[1];
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // All three slots take the same drawn column.
            param[308] = values[0][valueIdx];
            param[310] = values[1][valueIdx];
            param[312] = values[2][valueIdx];
            return "";
        }
    }
}
