/*
 * Picks param[707] by a weighted draw. The value of param[553] chooses which of four key/weight
 * table pairs to search, a six-slot key from param is matched in that keys table, and the aligned
 * weight row is drawn from. The drawn index reads values[0].
 */
namespace SubLotteryMap
{
    public class h_jap_makiezone_animal_giji_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            var targetParams = new int[]{param[553],param[4],param[665],param[2],param[1],param[594]};

            int[][] lotteryWeightMap;
            int[][] keys;
            // For example, param[553] = 284 selects keys1 with lotteryWeightMap1. An unlisted
            // value ends the call with no write, as does a key that matches no row in the selected
            // table.
            switch (param[553]) {
case 284:
lotteryWeightMap = lotteryWeightMap1;
keys = keys1;
break;
case 287:
lotteryWeightMap = lotteryWeightMap2;
keys = keys2;
break;
case 288:
lotteryWeightMap = lotteryWeightMap3;
keys = keys3;
break;
case 289:
lotteryWeightMap = lotteryWeightMap4;
keys = keys4;
break;

                default:
                    return "";
            }
var index = IndexOf(keys, targetParams);
            if (index == -1)
            {
                return "";
            }
            var lotteryWeights = lotteryWeightMap[index];
        var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeights);
        param[ 707] = values[0][lotteryResultIdx];			return "";
        }
    }
}
