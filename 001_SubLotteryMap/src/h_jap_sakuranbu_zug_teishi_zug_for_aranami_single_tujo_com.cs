/*
 * Reads param[661], param[132], param[150], param[158] and param[166] as the key and looks up the
 * matching row of weights. It draws an index and writes that column of values into four slots of
 * param. The string result is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_zug_teishi_zug_for_aranami_single_tujo_com : MasterClass
	{
		// 抽選ウェイトのマップ(ウェイトの配列)
		private int[][] lotteryWeightMap;
		// 抽選ウェイトのマップのキー配列(ビットマスクの入力値配列)
		private int[][] keys;
		// 抽選ウェイトのマップのキーが持つ値配列(抽選処理がビットマスクで返した値と照合するために使う)
		private int[][] values;

		/// <summary>抽選を実行して指定された値を返却する</summary>
		public override string Lottery(int[] param)
		{
			if(SubLotteryDataManager.NoExecute) return "";
			
			int[] args = new int[] { param[661], param[132], param[150], param[158], param[166] };
			
			int bitMaskIndex = IndexOf(keys, args);
			
			// On a miss the method returns before any write, so param is left exactly as it came
			// in.
			if(bitMaskIndex == -1) return "";
			
			int[] lotteryWeight = lotteryWeightMap[bitMaskIndex];
			
			int idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			
				// Three of these four targets were also key inputs, so the draw feeds back into
				// the state the next lookup sees.
				param[150] =  values[0][idx]; 
				param[158] =  values[1][idx]; 
				param[166] =  values[2][idx]; 
				param[218] =  values[3][idx]; 
				
				
			return "";
		}

	} // end of class
} // end of namespace
