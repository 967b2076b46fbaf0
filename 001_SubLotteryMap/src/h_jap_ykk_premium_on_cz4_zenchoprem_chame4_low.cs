/*
 * Looks up a weight row by four param values and, if the gate on param[625], param[1365],
 * param[533] and param[107] passes, picks a result index from that row. It copies the matching
 * column of values back into param, and every path returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_premium_on_cz4_zenchoprem_chame4_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

		public override string Lottery( int[] param )
		{
			
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] newKeys = new int[] {param[122],param[2],param[0],param[77]};
			int idx = IndexOf(keys, newKeys);
			if (idx == -1) {
				return "";
			}

			// && binds before ||, so this skips unless one of the three codes matches, and always
			// skips when param[107] is 1044; e.g. param[625]=1480 with param[107]=0 proceeds.
			if (param[625] != 1480 && param[1365] != 3317 && param[533] != 1469 || param[107] == 1044)
			{
				return "";
			}

			int[] LotteryWeight = lotteryWeightMap[idx];
			int nIdx = LotteryManager.GetLotteryResultIdx(LotteryWeight);
			param[640] = values[0][nIdx];
			param[642] = values[1][nIdx];
			param[643] = values[2][nIdx];
			// From row 3 on, a zero in values leaves the param slot as it was.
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
