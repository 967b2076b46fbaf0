namespace SubLotteryMap
{
    /// <summary>
    /// Variant with no 374 prefix in its keys and a single weight of 500.
    /// </summary>
    public class h_zug_temp_yokobue_reach_chame_nowakugai_double_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 } };
        /// <summary>
        /// These keys hold two entries, but the lookup key below is built from three.
        /// </summary>
        private int[][] keys = new int[][] { new int[]{ 130, 194 },new int[]{ 130, 201 } };
        /// <summary>
        /// Four output rows map in order onto 376, 224, 226 and 228.
        /// </summary>
        private int[][] values = new int[][] { new int[]{ 1000, 1200, 1000, 800, 1200, 1000 },new int[]{ 1000, 1000, 1000, 1000, 1000, 1000 },new int[]{ 221, 219, 200, 200, 200, 200 },new int[]{ 128, 128, 128, 128, 96, 96 } };
        public override string Lottery(int[] param)
        {
            // When the switch is set, the call returns before reading or writing param.
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[374], param[146], param[162] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            // With the one-entry row {500}, the draw can only return column 0.
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[376] = values[0][valueIdx];
            param[224] = values[1][valueIdx];
            param[226] = values[2][valueIdx];
            param[228] = values[3][valueIdx];
            return "";
        }
    }
}
