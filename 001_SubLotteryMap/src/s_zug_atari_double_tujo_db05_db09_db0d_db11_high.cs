/*
 * Picks one of four table pairs by param[25]: 53, 57, 61 and 65, each four apart, map to tables 1
 * to 4. The five-entry key and the three outputs param[145], param[153] and param[161] match
 * s_zug_atari_double_kaku_db02_14_com, whose cases also include these four values.
 */
namespace SubLotteryMap
{
	public class s_zug_atari_double_tujo_db05_db09_db0d_db11_high : MasterClass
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
			switch (param[25])
			{
			case 53:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap1;
				obj = keys1;
				break;
			case 57:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap2;
				obj = keys2;
				break;
			case 61:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap3;
				obj = keys3;
				break;
			case 65:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap4;
				obj = keys4;
				break;
			default:
				// Values between the four cases, such as 54 or 60, fall here and leave all three
				// outputs unchanged.
				return "";
			}
			index = IndexOf(obj, key);
			if (index == -1)
			{
				return "";
			}
			// For example, param[25] = 61 selects keys3, and a match at row 0 draws from
			// lotteryWeightMap3[0].
			int[] weights = array[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[145] = values[0][lotteryResultIdx];
			param[153] = values[1][lotteryResultIdx];
			param[161] = values[2][lotteryResultIdx];
			return "";
		}
	}
}
