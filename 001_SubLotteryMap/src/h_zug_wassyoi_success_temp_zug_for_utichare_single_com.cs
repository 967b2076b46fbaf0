/*
 * Reads param[1175], param[230] and param[234] as a key and looks it up in two five-element rows.
 * On a match with param[73] at 743 or 744, it writes a drawn column into param[230] and
 * param[234].
 */
namespace SubLotteryMap
{
    public class h_zug_wassyoi_success_temp_zug_for_utichare_single_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 },new int[]{ 92,83,83 } };
        private int[][] keys = new int[][] { new int[]{ 4,92,217,225,270 },new int[]{ 5,93,221,229,272 } };
        private int[][] values = new int[][] { new int[]{ 236,236,202 },new int[]{ 913,829,923 },new int[]{ 236,236,202 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[1175], param[230], param[234] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            // This gate runs after the key lookup, so it decides only whether a matched row leads
            // to a draw; other param[73] values leave param unchanged.
            if( param[73] != 743 && param[73] != 744 ) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            // Values row 0 feeds param[230] and row 1 feeds param[234]; column 0 gives 236 and
            // 913.
            param[230] = values[0][valueIdx];
            param[234] = values[1][valueIdx];
            return "";
        }
    }
}
