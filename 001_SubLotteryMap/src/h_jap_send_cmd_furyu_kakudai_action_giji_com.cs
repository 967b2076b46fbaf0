/*
 * Keys the draw on the pair param[0] and param[691]. It draws an index from the matching weight
 * row and returns the string at that index in values. Nothing in param is modified.
 */
namespace SubLotteryMap
{
	public class h_jap_send_cmd_furyu_kakudai_action_giji_com : MasterClass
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
			
			// The order matters: each entry of keys must list the param[0] value first and the
			// param[691] value second to match.
			int[] args = new int[] { param[0], param[691] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			if(bitMaskIndex == -1) return "";
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			string returnValue = values[idx];
				
			return returnValue;
		}

	} // end of class
} // end of namespace
