/*
 * Draws a code into param[1239] from a five-slot key. All four weight rows are equal, so the key
 * decides only whether a draw happens, not its odds.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ラウンドアップ通常域残ラウンドの図柄抽選
    /// </summary>
    public class h_jap_round_up_sisa_round_zugara_syoukaku_com : MasterClass
	{
		
		private int[][] lotteryWeightMap = new int[][] {
			new int[] { 833, 83, 0, 83, 0, 0, },
			new int[] { 833, 83, 0, 83, 0, 0, },
			new int[] { 833, 83, 0, 83, 0, 0, },
			new int[] { 833, 83, 0, 83, 0, 0, },
		};
		
		/// <summary>
		/// Column order: param[1279] (5 to 8), param[1239] (0), param[1280] (20, or 21 when
		/// param[1279] is 8), param[1] (1), and param[1234] (0).
		/// </summary>
		private int[][] keys = new int[][] {
			new int[] { 5, 0, 20, 1, 0, },
			new int[] { 6, 0, 20, 1, 0, },
			new int[] { 7, 0, 20, 1, 0, },
			new int[] { 8, 0, 21, 1, 0, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 5, 11, 2, 4, 2, 2, },
		};
		
		public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			
			int[] key = new int[]{
				param[1279],
                param[1239],
                param[1280],
                param[1],
                param[1234],
			};
			
			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1) {
				return "";
			}
			
			int[] weight = lotteryWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			// The result overwrites param[1239], the slot the key required to be 0. Every entry of
			// values is non-zero, so a second call on the same array finds no row.
			param[1239] = values[0][resultIdx];
			
			return "";
		}
	}
}
