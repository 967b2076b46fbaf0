/*
 * Same lookup and draw as s_jap_sezone_se_strength_giji_high over this class's own tables:
 * param[397] chooses the pair, the key combines param[397], param[30], param[544] and param[566],
 * and one drawn index writes both param[568] and param[570].
 */
namespace SubLotteryMap
{
	public class s_jap_sezone_se_strength_giji_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] key;
			int[][] array;
			int[][] obj;
			int index;
			switch (param[397])
			{
			case 1398:
				key = new int[4] { param[397], param[30], param[544], param[566] };
				array = lotteryWeightMap1;
				obj = keys1;
				break;
			case 1399:
				key = new int[4] { param[397], param[30], param[544], param[566] };
				array = lotteryWeightMap2;
				obj = keys2;
				break;
			// Only 1398 and 1399 are handled; any other param[397] returns with neither output
			// written.
			default:
				return "";
			}
			index = IndexOf(obj, key);
			if (index == -1)
			{
				return "";
			}
			int[] weights = array[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[568] = values[0][lotteryResultIdx];
			param[570] = values[1][lotteryResultIdx];
			return "";
		}
	}
}
