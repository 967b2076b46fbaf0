/*
 * Selects a weight row by special zone and draws only when info is 58 and hit pattern, OK and kind
 * equal the literals below. The three kinds are always written and the thumbnail kind only for a
 * nonzero draw.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_double_db0a_high : MasterClass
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
			int[] getKeyData = new[] { param[CONTROL_SPECIAL_ZONE] };
			int idx = IndexOf(keys, getKeyData);
			if (idx == -1)
			{
				return "";
			}
			// Example: info 58, 1126, 284 and 1067 proceed; changing any one returns without
			// writing.
			if (param[CONTROL_EFFECT_BEFORE_SYOUKAKU_INFO] != 58 ||
				param[CONTROL_COMMON_HIT_PATTERN] != 1126 ||
				param[CONTROL_COMMON_OK] != 284 ||
				param[CONTROL_EFFECT_BEFORE_SYOUKAKU_KIND] != 1067)
			{
				return "";
			}
			int[] weightMaps = lotteryWeightMap[idx];
			int result = LotteryManager.GetLotteryResultIdx(weightMaps);
			// A zero entry keeps the thumbnail kind param already held.
			if (values[0][result] != 0)
			{
				 param[CONTROL_COMMON_THUMBNAIL_KIND] = values[0][result];
			}
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_L_KIND] = values[1][result];
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_C_KIND] = values[2][result];
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_R_KIND] = values[3][result];

			return "";
		}
	}
}
