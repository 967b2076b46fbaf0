/*
 * Writes one of six codes into param[753] from a draw keyed on param[668], param[751], param[661],
 * param[2], param[22] and param[752]. The key order differs from the other sakuranbu classes:
 * param[751] comes second and param[752] last. A miss or NoExecute leaves param unchanged.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// 【設定高】super桜ラッシュ演出：１回前
    /// </summary>
    public class h_jap_sakuranbu_deme_supersakuranbu_tenpai1before_with_premium_high : MasterClass
	{
		
		/// <summary>
		/// Rows 0 and 2 give all 10000 to column 5 (3075). Row 1 gives 1500 to column 4 (3111) and
		/// 8500 to 3075.
		/// </summary>
		private int[][] lotteryWeightMap = new int[][] {
			new int[] { 0, 0, 0, 0, 0, 10000 },
			new int[] { 0, 0, 0, 0, 1500, 8500 },
			new int[] { 0, 0, 0, 0, 0, 10000 },
		};
		
		/// <summary>
		/// Key rows need param[668]=2679, then 2712/5, 2711/10 or 7184/99 for param[751] and
		/// param[752], with 2 in the middle three slots.
		/// </summary>
		private int[][] keys = new int[][] {
			new int[] { 2679, 2712, 2, 2, 2, 5 },
			new int[] { 2679, 2711, 2, 2, 2, 10 },
			new int[] { 2679, 7184, 2, 2, 2, 99 },
		};
		
		private int[][] values = new int[][] {
			new int[] { 3130, 3118, 3112, 0, 3111, 3075 },
		};
		
		public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			
			int[] key = new int[]{
                param[668],
                param[751],
                param[661],
                param[2],
                param[22],
                param[752],
			};
			
			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = lotteryWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			param[753] = values[0][resultIdx];
			
			return "";
		}
	}
}
