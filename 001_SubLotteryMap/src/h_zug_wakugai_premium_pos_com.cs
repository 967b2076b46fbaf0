/*
 * When param[170], param[178] and param[186] are 158, 149 and 221, and a further condition on
 * param[35] and param[122] holds, writes 109 into param[97].
 */
namespace SubLotteryMap
{
    public class h_zug_wakugai_premium_pos_com : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] { new int[]{ 500 } };
        private int[][] keys = new int[][] { new int[]{ 158,149,221 } };
        private int[][] values = new int[][] { new int[]{ 109,111,109 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[170], param[178], param[186] };
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            // && binds tighter than ||, so this exits when param[35] is neither 451 nor 452, or
            // when param[122] is 1100; only 451 or 452 with param[122] not 1100 gets through.
            if( param[35] != 451 && param[35] != 452 || param[122] == 1100 ) return "";
            var weightMap = lotteryWeightMap[idx];
            var valueIdx = LotteryManager.GetLotteryResultIdx( weightMap );
            param[97] = values[0][valueIdx];
            return "";
        }
    }
}
