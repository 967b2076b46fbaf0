/*
 * Draws one weighted outcome into param[773], keyed on param[641], param[692], param[2] and
 * param[83].
 */
using System;
using SubLotteryMap;

namespace SubLotteryMap
{
	public class h_jap_ykk_furyuhaikei_fade_with_premium_high : MasterClass {

		private int[][] lotteryWeightMap = null;
		/// <summary>
		/// Rows are compared with the four-value key from Lottery. The matching row's position
		/// selects the lotteryWeightMap row, and the index drawn from that row selects the column
		/// of values[0] written to param[773].
		/// </summary>
		private int[][] keys = null;

		//0:予告
		private int[][] values = null;

		public override String Lottery( int[] param ) {
			if(SubLotteryDataManager.NoExecute){
				return "";
			}

			
			
			
			//INDEX用の配列を作成
			var indexs = new int[]{
				param[0+641],	//12周年以下日跨ぎ演出
				param[4+688],	//Ｒ物奥義
				param[2+0],	//当選要因
				param[83+0]	//当否判定用乱数
			};




			//キーIndexを取得
			var index = IndexOf(keys, indexs);
			
			//キーインデックスが見つからない場合は-1が返るので、return
			if(index == -1){
				return "";
			}
			
			


			//ルックアップテーブルから重み付けデータを取得
			var weightData = lotteryWeightMap[index];
			
			//重みの合計値k, 配列kを元に確率を求め、重みを決める
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weightData);
			
			//当選結果（配列の添字）を返す。

	
			
				param[0+773] = values[0][lotteryResultIdx];	//予告
				
			

			return "";
		}
	}
}
