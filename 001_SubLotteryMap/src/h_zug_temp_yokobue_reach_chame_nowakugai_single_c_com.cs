/*
 * When param[374], param[146] and param[162] equal {4,130,194} or {4,130,201}, draws a column and
 * copies it from four value rows into param[376], param[224], param[226] and param[228].
 */
namespace SubLotteryMap
{
    public class h_zug_temp_yokobue_reach_chame_nowakugai_single_c_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 },new int[]{ 500 } };
        private int[][] keys = new int[][] { new int[]{ 4, 130, 194 },new int[]{ 4, 130, 201 } };
        private int[][] values = new int[][] { new int[]{ 1000, 1200, 1000, 800, 1200, 1000 },new int[]{ 1000, 1000, 1000, 1000, 1000, 1000 },new int[]{ 221, 219, 200, 200, 200, 200 },new int[]{ 128, 128, 128, 128, 96, 96 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // Slot order must match the key rows exactly, since IndexOf compares element by
            // element.
            var key = new int[] { param[374], param[146], param[162] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Both weight rows are {500}, so a lot under 500 gives column 0: 1000, 1000, 221 and
            // 128.
            param[376] = values[0][valueIdx];
            param[224] = values[1][valueIdx];
            param[226] = values[2][valueIdx];
            param[228] = values[3][valueIdx];
            return "";
        }
    }
}
