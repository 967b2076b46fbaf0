/*
 * Uses the current right kind as a one-value key and draws from that key's weight row. It stores
 * the drawn values[0] entry in the exclusive right kind slot and leaves the right kind itself as
 * it was.
 */
namespace SubLotteryMap
{
    public class s_zug_com_fix_bottom_com : MasterClass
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
			int[] getKeyData = new int[1]{param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_R_KIND]}; //デバッグ用//適用するのが 表示用停止図柄 の 右確定図柄
			// An unmatched right kind returns -1, and the exclusive slot then keeps its previous
			// value.
			int idx = IndexOf(keys, getKeyData);
			if(idx == -1)
			{
				return "";
			}
			int[] weightMaps = lotteryWeightMap[idx];
			int result = LotteryManager.GetLotteryResultIdx(weightMaps);
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_EXCLUSIVE_R_KIND] = values[0][result];//変化前HL先読み情報

			return "";
		}
    }
}
