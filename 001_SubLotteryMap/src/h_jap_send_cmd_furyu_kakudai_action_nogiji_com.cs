/*
 * Looks up weights for the pair param[0] and param[690], draws an index from them, and returns
 * that entry of values as the result string. param is not written.
 */
namespace SubLotteryMap
{
	public class h_jap_send_cmd_furyu_kakudai_action_nogiji_com : MasterClass
	{
		// 抽選ウェイトのマップ(ウェイトの配列)
		private int[][] lotteryWeightMap;
		// 抽選ウェイトのマップのキー配列(ビットマスクの入力値配列)
		private int[][] keys;
		// 抽選ウェイトのマップのキーが持つ値配列(抽選処理がビットマスクで返した値と照合するために使う)
		private string[] values;

		/// <summary>抽選を実行して指定された値を返却する</summary>
		public override string Lottery(int[] param)
		{
			if(SubLotteryDataManager.NoExecute) return "";
			
			// This key order must line up with the layout of each entry in keys: param[0] first,
			// then param[690].
			int[] args = new int[] { param[0], param[690] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			if(bitMaskIndex == -1) return "";
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			string returnValue = values[idx];
				
			return returnValue;
		}

	} // end of class
} // end of namespace
