/*
 * Draws one weighted outcome from the current parameter state and writes it back into the shared
 * param array. The value of param[102] picks one of nine key/weight table pairs, and eight param
 * slots form a lookup key. The weight row at the matching position feeds the lottery, and the
 * drawn index selects three output values. Every path returns an empty string, so callers get
 * results only through param.
 */
namespace SubLotteryMap
{
    public class h_jap_chame_zencho_without_horyuu_zencho_tujo_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;
        private int[][] lotteryWeightMap8;
        private int[][] lotteryWeightMap9;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] keys8;
        private int[][] keys9;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // This key is built before any write, so param[407] enters it with its old value even
            // though the last line overwrites that slot.
            var targetParams = new int[]{param[102],param[407],param[41],param[2],param[1],param[546],param[554],param[1362]};

            int[][] lotteryWeightMap;
            int[][] keys;
            // For example, param[102] = 1033 selects keys3 and lotteryWeightMap3, and any value
            // outside 1031 to 1039 returns without touching param.
            switch (param[102]) {
case 1031:
lotteryWeightMap = lotteryWeightMap1;
keys = keys1;
break;
case 1032:
lotteryWeightMap = lotteryWeightMap2;
keys = keys2;
break;
case 1033:
lotteryWeightMap = lotteryWeightMap3;
keys = keys3;
break;
case 1034:
lotteryWeightMap = lotteryWeightMap4;
keys = keys4;
break;
case 1035:
lotteryWeightMap = lotteryWeightMap5;
keys = keys5;
break;
case 1036:
lotteryWeightMap = lotteryWeightMap6;
keys = keys6;
break;
case 1037:
lotteryWeightMap = lotteryWeightMap7;
keys = keys7;
break;
case 1038:
lotteryWeightMap = lotteryWeightMap8;
keys = keys8;
break;
case 1039:
lotteryWeightMap = lotteryWeightMap9;
keys = keys9;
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
        // One result index reads the same column of all three values rows, so the three written
        // slots always come from a single drawn outcome.
        param[ 630] = values[0][lotteryResultIdx];			param[ 631] = values[1][lotteryResultIdx];			param[ 407] = values[2][lotteryResultIdx];			return "";
        }
    }
}
