/*
 * Draws a weighted result for a five-slot param key and writes its five values into param. The
 * table pair is chosen by param[132], which is also the key's first element. Only 1124 and 1125
 * have tables, and any other value returns "" unchanged.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_kihon_sp_for_aranami_single_chame3_ijou_high : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] values;
		public override string Lottery(int[] param)
		{
			bool noExecute = SubLotteryDataManager.NoExecute;
			if (noExecute)
			{
				return "";
			}
			int[] key = new int[]
			{
				param[132],
				param[1368],
				param[20],
				param[636],
				param[639]
			};
			int[][] lotteryWeightMap;
			int[][] keys;
			switch (param[132])
			{
			case 1124:
				lotteryWeightMap = this.lotteryWeightMap1;
				keys = this.keys1;
				break;
			case 1125:
				lotteryWeightMap = this.lotteryWeightMap2;
				keys = this.keys2;
				break;
			default:
				return "";
			}
			int index = this.IndexOf(keys, key);
			bool flag = index == -1;
			if (flag)
			{
				return "";
			}
			int[] weightArray = lotteryWeightMap[index];
			// The drawn index reads all five values rows, so each values row needs an entry at
			// every index the draw can return.
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weightArray);
			param[632] = this.values[0][lotteryResultIdx];
			param[633] = this.values[1][lotteryResultIdx];
			param[634] = this.values[2][lotteryResultIdx];
			param[635] = this.values[3][lotteryResultIdx];
			param[789] = this.values[4][lotteryResultIdx];
			return "";
		}
	}
}
