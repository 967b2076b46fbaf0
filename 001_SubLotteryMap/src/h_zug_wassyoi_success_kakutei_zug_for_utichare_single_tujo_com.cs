/*
 * Looks up {param[1175], param[144], param[176], param[184], param[192]} in two key rows and
 * overwrites the last three of those slots with a drawn column of three value rows.
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_success_kakutei_zug_for_utichare_single_tujo_com : MasterClass
    {
        /// <summary>
        /// Row 0 has one weight, so a match on {4,92,217,225,270} takes column 0 for a lot under
        /// 500. Row 1 {92,83,83} can pick any of the three columns.
        /// </summary>
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 },new int[]{ 92,83,83 } };
        private int[][] keys = new int[][] { new int[]{ 4,92,217,225,270 },new int[]{ 5,93,221,229,272 } };
        private int[][] values = new int[][] { new int[]{ 237,237,237 },new int[]{ 913,829,923 },new int[]{ 202,202,202 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[1175], param[144], param[176], param[184], param[192] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Every column of row 0 is 237, which equals neither key row's third element, so an
            // immediate repeat call finds no match.
            param[176] = values[0][valueIdx];
            param[184] = values[1][valueIdx];
            param[192] = values[2][valueIdx];
            return "";
        }
    }
}
