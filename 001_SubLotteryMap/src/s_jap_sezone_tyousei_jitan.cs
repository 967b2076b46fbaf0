/*
 * Same steps as s_jap_sezone_tyousei_high over this class's tables. param[102] picks the pair, and
 * a key of param[102], param[793], param[544] and param[566] finds the weight row. The draw then
 * rewrites param[566] and possibly param[544] and param[565].
 */
namespace SubLotteryMap
{
	public class s_jap_sezone_tyousei_jitan : MasterClass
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
			int[] key;
			int[][] array;
			int[][] obj;
			int index;
			switch (param[102])
			{
			case 1032:
				// Because the key reads param[793], param must hold at least 794 entries whenever
				// param[102] is one of the handled cases.
				key = new int[4] { param[102], param[793], param[544], param[566] };
				array = lotteryWeightMap1;
				obj = keys1;
				break;
			case 1033:
				key = new int[4] { param[102], param[793], param[544], param[566] };
				array = lotteryWeightMap2;
				obj = keys2;
				break;
			case 1034:
				key = new int[4] { param[102], param[793], param[544], param[566] };
				array = lotteryWeightMap3;
				obj = keys3;
				break;
			case 1035:
				key = new int[4] { param[102], param[793], param[544], param[566] };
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
			int[] weights = array[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			// param[566] is written even when the stored value is 0, unlike the two guarded writes
			// below.
			param[566] = values[0][lotteryResultIdx];
			if (values[1][lotteryResultIdx] != 0)
			{
				param[544] = values[1][lotteryResultIdx];
			}
			if (values[2][lotteryResultIdx] != 0)
			{
				param[565] = values[2][lotteryResultIdx];
			}
			return "";
		}
	}
}
