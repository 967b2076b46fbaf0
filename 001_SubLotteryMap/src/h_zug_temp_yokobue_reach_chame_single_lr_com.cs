/*
 * For the two keys {4,130,194} and {4,130,201} read from param[374], param[146] and param[162],
 * writes a drawn column of six value rows into six param slots starting at param[378].
 */
namespace SubLotteryMap
{
    public class h_zug_temp_yokobue_reach_chame_single_lr_com : MasterClass
    {
        /// <summary>
        /// A single weight of 500 per row means index 0 for a lot under 500; the extra columns of
        /// the value rows are then not selected.
        /// </summary>
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 },new int[]{ 500 } };
        private int[][] keys = new int[][] { new int[]{ 4, 130, 194 },new int[]{ 4, 130, 201 } };
        private int[][] values = new int[][] { new int[]{ 1000, 1200, 1000, 800, 1200, 1000 },new int[]{ 1000, 1000, 1000, 1000, 1000, 1000 },new int[]{ 221, 219, 200, 200, 200, 200 },new int[]{ 128, 128, 128, 128, 96, 96 },new int[]{ 305, 305, 158, 305, 305, 305 },new int[]{ 128, 128, 128, 128, 96, 96 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[374], param[146], param[162] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Writes go in the order param[378], param[380], param[376], param[224], param[226],
            // param[228]; with column 0 they are 1000, 1000, 221, 128, 305 and 128.
            param[378] = values[0][valueIdx];
            param[380] = values[1][valueIdx];
            param[376] = values[2][valueIdx];
            param[224] = values[3][valueIdx];
            param[226] = values[4][valueIdx];
            param[228] = values[5][valueIdx];
            return "";
        }
    }
}
