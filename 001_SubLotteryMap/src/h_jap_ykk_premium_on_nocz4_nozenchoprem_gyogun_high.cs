/*
 * Chooses one of three key and weight table pairs by param[6] and finds the key row matching eight
 * param values. After a gate on param[625] and param[107], it picks an index from the matching
 * weight row and copies that column of values into param. Rows 0 to 2 of values are always
 * written, and rows 3 to 7 only when nonzero. Every path returns an empty string, so results leave
 * only through param.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_premium_on_nocz4_nozenchoprem_gyogun_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] values;

        public override string Lottery( int[] param )
		{

			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

            // param[634] is read here before values[5] may overwrite it below, so the key sees the
            // incoming value.
            int[] newKeys = new int[] {
                 param[6],param[1365],param[533],param[122],param[634],param[2],param[0],param[77]
            };

            int[][] lotteryWeightMap;
            int[][] keys;
            // Only 18, 19 and 20 have tables; any other value ends the call with no writes.
            switch (param[6])
            {
                case 18:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 19:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 20:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                default:
                    return "";
            }

            int idx = IndexOf(keys, newKeys);
			if (idx == -1) {
				return "";
			}

			// Proceeds only when param[625] is one of the seven listed codes and param[107] is not
			// 1044; e.g. 1717 with param[107]=0 passes, 1480 does not.
			if (param[625] != 1476 && param[625] != 1477 && param[625] != 1478 && param[625] != 1479 && param[625] != 1717 && param[625] != 1481 && param[625] != 1482 || param[107] == 1044)
			{
				return "";
			}

			int[] LotteryWeight = lotteryWeightMap[idx];
			int nIdx = LotteryManager.GetLotteryResultIdx(LotteryWeight);

			param[640] = values[0][nIdx];
			param[642] = values[1][nIdx];
			param[643] = values[2][nIdx];

			if (values[3][nIdx] != 0)
			{
				param[641] = values[3][nIdx];
			}

			if (values[4][nIdx] != 0)
			{
				param[633] = values[4][nIdx];
			}

			if (values[5][nIdx] != 0)
			{
				param[634] = values[5][nIdx];
			}

			if (values[6][nIdx] != 0)
			{
				param[637] = values[6][nIdx];
			}

			if (values[7][nIdx] != 0)
			{
				param[638] = values[7][nIdx];
			}
			
			return "";
		}
	}
}
