/*
 * Builds a key from param[658], param[665] and param[702] and draws from the matching weight row.
 * The chosen string from values is returned only when param[4] passes the check below. Otherwise
 * the result is an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_send_cmd_makie_hendo_kouhan_no_tougai_com : MasterClass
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
			
			int[] args = new int[] { param[658], param[665], param[702] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			if(bitMaskIndex == -1) return "";
			
			// The double negation means the method returns an empty string when param[4] equals 6.
			// Any other value proceeds to the draw.
			if(!(param[4] != 6)) return "";	
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			string returnValue = values[idx];
				
			return returnValue;
		}

	} // end of class
} // end of namespace
