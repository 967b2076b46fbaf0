/*
 * Uses the current center kind as a one-value key and draws from that key's weight row. It writes
 * the drawn values[0] entry into the exclusive center kind slot and never alters the center kind.
 */
namespace SubLotteryMap
{
    public class s_zug_com_fix_middle_com : MasterClass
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
			int[] getKeyData = new int[1]{param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_C_KIND]}; //デバッグ用//適用するのが 表示用停止図柄 の 中確定図柄
			// If no keys row equals the center kind, the method returns before touching param.
			int idx = IndexOf(keys, getKeyData);
			if(idx == -1)
			{
				return "";
			}
			int[] weightMaps = lotteryWeightMap[idx];
			int result = LotteryManager.GetLotteryResultIdx(weightMaps);
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_EXCLUSIVE_C_KIND] = values[0][result];//変化前HL先読み情報

			return "";
		}
    }
}
