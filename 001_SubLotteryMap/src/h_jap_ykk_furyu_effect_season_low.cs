/*
 * Draws one weighted outcome into param[693], keyed on param[686], param[2], param[22] and
 * param[790]; an unmatched key leaves param[693] unchanged.
 */
using System;
using SubLotteryMap;

namespace SubLotteryMap
{
	public class h_jap_ykk_furyu_effect_season_low : MasterClass {

		private int[][] lotteryWeightMap = null;
		/// <summary>
		/// The position of the matching row here is also the row of lotteryWeightMap drawn by
		/// LotteryManager, so both tables must stay in the same order.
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
				param[686+0],	//Ｒ物成功通常/激アツ
				param[2+0],	//当選要因
				param[22+0],	//ゲーム数    バトル最終ゲームのゲーム数
				param[790+0]	//祝言モードフラグ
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

	
			
				param[0+693] = values[0][lotteryResultIdx];	//予告
				
			

			return "";
		}
	}
}
