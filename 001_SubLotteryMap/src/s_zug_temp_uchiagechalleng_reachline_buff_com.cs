/*
 * Keys on param[133], written by the normal and sp uchiagechalleng classes, and writes one drawn
 * value to param[135].
 */
namespace SubLotteryMap
{
	public class s_zug_temp_uchiagechalleng_reachline_buff_com : MasterClass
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


			target = new int[1] { param[133] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// Only a param[072] equal to 737 blocks the draw; every other value, even 736,
			// proceeds.
			if (param[072] == 737)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[135] = values[0][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
