/*
 * Redraws param[778] for a matched key and may overwrite param[640] and param[641], using a single
 * key and weight table.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_premium_during_sp_sasikae_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The key includes param[778] and param[641], and both are read before the draw can
            // replace them.
            var key = new int[] {
                param[641],
                param[2],
                param[774],
                param[778]
            };

            var keyIdx = IndexOf(keys, key);

            if (keyIdx == -1)
            {
                return "";
            }

            var mission = param[41];

            // Only the nine listed param[41] codes let the draw run; any other code leaves param
            // untouched even after a key match.
            switch (mission)
            {
                case 460:
                case 461:
                case 462:
                case 501:
                case 502:
                case 509:
                case 510:
                case 511:
                case 512:
                    break;
                default:
                    return "";
            }

            var w = lotteryWeightMap[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(w);

            param[778] = values[0][idx];

            // A zero in values rows 1 and 2 means keep the current slot.
            if (values[1][idx] != 0)
            {
                param[640] = values[1][idx];
            }
            if (values[2][idx] != 0)
            {
                param[641] = values[2][idx];
            }

            return "";
        }
    }
}
