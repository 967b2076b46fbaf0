/*
 * Picks an index at random from an integer weight array, with each index chosen in proportion to
 * its weight.
 */
using System.Linq;

namespace SubLotteryMap
{
    public class LotteryManager
    {
        public static int GetLotteryResultIdx(int[] weights)
        {
            var sumWeight = weights.Sum();
            // The lot is walked down the weights. Each weight not above the remaining lot is
            // subtracted, and the first weight larger than what remains is chosen. For {466,34}, a
            // lot of 470 leaves 4 after index 0, so index 1 is returned.
            var lot = SubFunction.RandomRange( 0, sumWeight );
            for(var idx = 0; idx < weights.Length; idx++)
            {
                var weight = weights[idx];
                if(weight == 0) continue;
                if(weight <= lot)
                {
                    lot -= weight;
                }
                else
                {
                    return idx;
                }
            }
            // Reached when the lot is not below the sum, for example a lot of 500 with {466,34}.
            // An empty array always reaches it, because the loop never runs.
            throw new System.Exception("GetLotteryResultIdx:失敗");
        }
    }
}
