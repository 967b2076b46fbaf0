/*
 * Looks up five param slots in two key rows and rewrites param[146], param[154] and param[162]
 * from a drawn column of three value rows.
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_success_teishi_zug_single_tujo_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 },new int[]{ 92,83,83 } };
        private int[][] keys = new int[][] { new int[]{ 4,92,222,228,232 },new int[]{ 5,93,221,229,272 } };
        private int[][] values = new int[][] { new int[]{ 220,149,149 },new int[]{ 913,829,923 },new int[]{ 221,221,221 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            // A miss in any of the five slots leaves param unchanged.
            var key = new int[] { param[1175], param[128], param[146], param[154], param[162] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            // Key row 0 pairs with the one weight {500}, so a lot under 500 gives column 0: 220,
            // 913 and 221.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[146] = values[0][valueIdx];
            param[154] = values[1][valueIdx];
            param[162] = values[2][valueIdx];
            return "";
        }
    }
}
