/*
 * Matches param[374], param[150] and param[166] against six key rows. On a hit it copies one
 * column of four value rows into param[376], param[224], param[226] and param[228].
 */
namespace SubLotteryMap
{
    public class h_zug_temp_yokobue_reach_aranami_chame_wakugai_single_lr_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { };
        /// <summary>
        /// The first slot is 3 or 4, the second is always 131 and the third cycles through 200, 204
        /// and 208, giving rows 0 to 5.
        /// </summary>
        private int[][] keys = new int[][] { new int[]{ 3, 131, 200 },new int[]{ 3, 131, 204 },new int[]{ 3, 131, 208 },new int[]{ 4, 131, 200 },new int[]{ 4, 131, 204 },new int[]{ 4, 131, 208 } };
        private int[][] values = new int[][] { new int[]{ 305, 305, 158, 305, 305, 305 },new int[]{ 129, 129, 128, 128, 97, 97 },new int[]{ 1000, 1200, 1000, 800, 1200, 1000 },new int[]{ 1000, 1000, 1000, 1000, 1000, 1000 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // A fresh array is built from the three slots, so a miss (idx -1) leaves param
            // untouched.
            var key = new int[] { param[374], param[150], param[166] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Row 1 here holds 129, 129, 128, 128, 97, 97; column 4 would write 305, 97, 1200 and
            // 1000.
            param[376] = values[0][valueIdx];
            param[224] = values[1][valueIdx];
            param[226] = values[2][valueIdx];
            param[228] = values[3][valueIdx];
            return "";
        }
    }
}
