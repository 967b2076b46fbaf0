/*
 * Keys the draw on param[665] and param[702], and gates it on param[658] being 1803, 1798 or 1801.
 * On success it returns the string at the drawn index in values. Otherwise it returns an empty
 * string.
 */
namespace SubLotteryMap
{
	public class h_jap_send_cmd_makie_hendo_kouhan_tanpatu_com : MasterClass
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
			
			int[] args = new int[] { param[665], param[702] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			if(bitMaskIndex == -1) return "";
			
			
			
			// param[658] is not part of the key here. It is tested separately after the lookup, so
			// a matching key alone does not yield a draw.
			if(!(param[658] == 1803 || param[658] == 1798 || param[658] == 1801)) return "";	
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			string returnValue = values[idx];
				
			return returnValue;
		}

	} // end of class
} // end of namespace
