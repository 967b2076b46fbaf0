/*
 * Picks a weight row by the JAP special zone, but draws only when info is 49 and slot 131, OK and
 * kind equal the literals below. The drawn column fills the JAP left, center and right kinds, and
 * the thumbnail is never written.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_double_db01_jap_high : MasterClass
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
			int[] getKeyData = new[] { param[CONTROL_SPECIAL_ZONE_JAP] };
			int idx = IndexOf(keys, getKeyData);
			if (idx == -1)
			{
				return "";
			}
			// The key lookup runs first, so an unmatched zone returns before these four fields are
			// read.
			if (param[CONTROL_EFFECT_BEFORE_SYOUKAKU_INFO] != 49 ||
				param[131] != 1126 ||
				param[CONTROL_COMMON_OK] != 284 ||
				param[CONTROL_EFFECT_BEFORE_SYOUKAKU_KIND] != 1067)
			{
				return "";
			}
			int[] weightMaps = lotteryWeightMap[idx];
			int result = LotteryManager.GetLotteryResultIdx(weightMaps);
			// Only three values rows are read here, starting at index 0.
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_L_KIND_JAP] = values[0][result];
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_C_KIND_JAP] = values[1][result];
			param[CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_R_KIND_JAP] = values[2][result];

			return "";
		}
	}
}
