/*
 * Looks up a three-part key from param[374], param[150] and param[166] in six fixed rows. For a
 * matched row, it writes one column of a four-row value table into param[376], param[224],
 * param[226] and param[228].
 */
namespace SubLotteryMap
{
    public class h_zug_temp_yokobue_reach_aranami_chame_wakugai_single_c_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { };
        /// <summary>
        /// Rows combine 3 or 4 in the first slot, 131 in the second and 200, 204 or 208 in the
        /// third; {3,131,204} is row 1.
        /// </summary>
        private int[][] keys = new int[][] { new int[]{ 3, 131, 200 },new int[]{ 3, 131, 204 },new int[]{ 3, 131, 208 },new int[]{ 4, 131, 200 },new int[]{ 4, 131, 204 },new int[]{ 4, 131, 208 } };
        private int[][] values = new int[][] { new int[]{ 305, 305, 158, 305, 305, 305 },new int[]{ 128, 128, 128, 128, 96, 96 },new int[]{ 1000, 1200, 1000, 800, 1200, 1000 },new int[]{ 1000, 1000, 1000, 1000, 1000, 1000 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // Element order must follow the key rows: param[374] first, then param[150], then
            // param[166].
            var key = new int[] { param[374], param[150], param[166] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Values row r goes to the r-th target slot, with the same column used in every row;
            // column 2 would write 158, 128, 1000 and 1000.
            param[376] = values[0][valueIdx];
            param[224] = values[1][valueIdx];
            param[226] = values[2][valueIdx];
            param[228] = values[3][valueIdx];
            return "";
        }
    }
}
