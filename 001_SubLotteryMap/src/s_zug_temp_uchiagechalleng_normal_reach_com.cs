/*
 * Keys on param[121], [072] and [363] and writes one drawn column into param[229], [231], [233]
 * and param[133]; with no match, nothing is written. param[133] is the key the reachline_buff
 * class reads.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_uchiagechalleng_normal_reach_com : MasterClass
	{
		int[][] lotteryWeightMap;

		int[][] keys;

		int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] target;
			int index;
			int[] weights;
			int resultIdx;


			target = new int[3] { param[121], param[072], param[363] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[229] = values[0][resultIdx];
			param[231] = values[1][resultIdx];
			param[233] = values[2][resultIdx];
			param[133] = values[3][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
