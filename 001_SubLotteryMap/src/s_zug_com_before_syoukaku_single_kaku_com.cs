/*
 * Looks up a six-value key of reach type, hit pattern, OK and the left, center and right kinds. It
 * then draws one column, which replaces all three kinds and also the hit pattern. NoExecute or an
 * unmatched key returns early with param unchanged.
 */
namespace SubLotteryMap
{
    public class s_zug_com_before_syoukaku_single_kaku_com : MasterClass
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
			int[] getKeyData = new int[6]{param[CONTROL_COMMON_REACH_TYPE], param[CONTROL_COMMON_HIT_PATTERN], param[CONTROL_COMMON_OK], param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_L_KIND], param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_C_KIND], param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_R_KIND]}; //デバッグ用//適用するのが 保留変化前先読み の 連続予告
			// A -1 index means no keys row matched the six values, so nothing is written.
			int idx = IndexOf(keys, getKeyData);
			if(idx == -1)
			{
				return "";
			}
			int[] weightMaps = lotteryWeightMap[idx];
			int result = LotteryManager.GetLotteryResultIdx(weightMaps);
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_L_KIND] = values[0][result];//変化前HL先読み情報
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_C_KIND] = values[1][result];//変化前HL先読み情報
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_R_KIND] = values[2][result];//変化前HL先読み情報
			// This write needs a fourth values row. The hit pattern it replaces was captured in
			// the key before this point.
			param[CONTROL_COMMON_HIT_PATTERN] = values[3][result];//変化前HL先読み情報

			return "";
		}
    }
}
