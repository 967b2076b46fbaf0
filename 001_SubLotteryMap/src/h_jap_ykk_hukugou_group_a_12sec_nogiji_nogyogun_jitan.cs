/*
 * Draws a weighted result for a nine-value key from param and writes four values from the same
 * drawn column into param[661], param[668], param[749] and param[750]. param[656] is both the
 * first key element and the choice among five key/weight table pairs; every path returns an empty
 * string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_hukugou_group_a_12sec_nogiji_nogyogun_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] lotteryWeightMap5;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		private int[][] keys5;
		private int[][] values;

		public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }
            var keyValue = new int[] { param[656], param[31], param[634], param[651], param[644], param[100], param[660], param[20], param[49]
};
            int[][] lotteryWeightMap;
		    int[][] keys;
			// 1718 picks pair 1, and 1798 through 1801 pick pairs 2 to 5 in order; any other value
			// returns with param unchanged.
			switch (param[656])
			{
				case 1718: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
				case 1798: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
				case 1799: lotteryWeightMap = lotteryWeightMap3; keys = keys3; break;
				case 1800: lotteryWeightMap = lotteryWeightMap4; keys = keys4; break;
				case 1801: lotteryWeightMap = lotteryWeightMap5; keys = keys5; break;
				default: return "";
			}
			var keyIdx = IndexOf(keys, keyValue);
			if (keyIdx == -1) { return ""; }
							var lotteryMap = lotteryWeightMap[keyIdx];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryMap);
			// The values table needs at least four rows, each long enough for any index the draw
			// can return.
			param[661] = values[0][lotteryResultIdx];
			param[668] = values[1][lotteryResultIdx];
			param[749] = values[2][lotteryResultIdx];
			param[750] = values[3][lotteryResultIdx];
						return "";
		}
}
}
