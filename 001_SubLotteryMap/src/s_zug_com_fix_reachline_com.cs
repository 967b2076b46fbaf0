/*
 * Uses the hit pattern alone as the key, draws from its weight row and writes the drawn values[0]
 * entry into the reach line kind. The hit pattern is read but never changed.
 */
namespace SubLotteryMap
{
    public class s_zug_com_fix_reachline_com : MasterClass
    {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] getKeyData = new int[1]{param[CONTROL_COMMON_HIT_PATTERN]}; //デバッグ用//適用するのが リーチライン図柄 の 大当たりパターン
			// An unknown hit pattern gives -1, so the reach line kind is left as it was.
			int idx = IndexOf(keys, getKeyData);
			if(idx == -1)
			{
				return "";
			}
			int[] weightMaps = lotteryWeightMap[idx];
			int result = LotteryManager.GetLotteryResultIdx(weightMaps);
			param[CONTROL_COMMON_REACHLINE_KIND] = values[0][result];//変化前HL先読み情報

			return "";
		}
    }
}
