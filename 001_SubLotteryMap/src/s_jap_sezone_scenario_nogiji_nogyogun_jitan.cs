/*
 * Draws a new value for param[566] from a table lottery. param[103] selects one of four paired key
 * and weight tables. A seven-entry key read from param is looked up in the chosen key table, and
 * the weight row at the matching index is handed to LotteryManager.GetLotteryResultIdx. The index
 * it returns picks the entry of values[0] that is written back. Every path returns an empty
 * string, so the write into param is the only effect.
 */
namespace SubLotteryMap
{
	public class s_jap_sezone_scenario_nogiji_nogyogun_jitan : MasterClass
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
			// While the shared SubLotteryDataManager.NoExecute flag is set, param is neither read
			// nor written.
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] key;
			int[][] array;
			int[][] obj;
			int index;
			switch (param[103])
			{
			case 1032:
				key = new int[7] { param[103], param[30], param[397], param[544], param[2], param[1], param[82] };
				array = lotteryWeightMap1;
				obj = keys1;
				break;
			case 1033:
				key = new int[7] { param[103], param[30], param[397], param[544], param[2], param[1], param[82] };
				array = lotteryWeightMap2;
				obj = keys2;
				break;
			case 1034:
				key = new int[7] { param[103], param[30], param[397], param[544], param[2], param[1], param[82] };
				array = lotteryWeightMap3;
				obj = keys3;
				break;
			case 1040:
				key = new int[7] { param[103], param[30], param[397], param[544], param[2], param[1], param[82] };
				array = lotteryWeightMap4;
				obj = keys4;
				break;
			default:
				return "";
			}
			index = IndexOf(obj, key);
			if (index == -1)
			{
				return "";
			}
			// Key and weight tables are parallel by row: a match at row 3 of keys2 draws from
			// lotteryWeightMap2[3].
			int[] weights = array[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[566] = values[0][lotteryResultIdx];
			return "";
		}
	}
}
