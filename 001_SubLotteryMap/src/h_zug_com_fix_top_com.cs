/*
 * Draws param[170]: param[146] is matched against keys to choose a weight row, and the drawn index
 * picks from values[0]; no match or NoExecute leaves param unchanged.
 */
#pragma warning disable 0108
namespace SubLotteryMap
{
	public class h_zug_com_fix_top_com : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[146] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[170] = values[0][lotteryIdx];

			return "";
		}
	}
}
