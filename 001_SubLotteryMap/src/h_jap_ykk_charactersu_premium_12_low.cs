/*
 * Draws one weighted outcome and writes it into param as three effect-group numbers at slots 743,
 * 744 and 745. A five-value key taken from param is matched against one of two key tables. The row
 * at the same position in the paired weight table is drawn with LotteryManager, and the drawn
 * index picks a column of values. Every path returns an empty string, so results travel only
 * through param.
 */
using System;
using SubLotteryMap;

namespace SubLotteryMap
{
	public class h_jap_ykk_charactersu_premium_12_low : MasterClass {

		private int[][] lotteryWeightMap1 = null;
		private int[][] lotteryWeightMap2 = null;
		private int[][] keys1 = null;
		private int[][] keys2 = null;

		//0:予告ゾーン振分グループ, 1:予告演出判定G, 2:特別演出判定グループ
		private int[][] values = null;

		public override String Lottery( int[] param ) {
			if(SubLotteryDataManager.NoExecute){
				return "";
			}


			//INDEX用の配列を作成
			var indexs = new int[]{
				param[0+643],	//キャラ演出バトル時先判定G振分 : 12周年以下日跨ぎ演出
				param[100+0],	//変動種別判定G : リーチ
				param[0+641],	//キャラ演出抽選G : 12周年以下日跨ぎ演出(予告&昇格&特別)
				param[2+0],	//当選要因 : 大当り
				param[83+0]	//当否判定用乱数 : 大当り用
			};

			
			


			int[][] lotteryWeightMap = null;
			int[][] keys = null;

			// Only two values of param[643] choose a table pair; any other value returns before
			// param changes.
			switch(param[0+643]){
				case 1564 : //0:12周年以下日跨ぎ演出 (高確MAX)
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
				break;
				case 1565 : //0:12周年以下日跨ぎ演出 (確変)
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
				break;
				default :
					return "";
			}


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

	
			
				param[0+743] = values[0][lotteryResultIdx];	//予告ゾーン振分グループ
				param[0+744] = values[1][lotteryResultIdx];	//予告演出判定G
				param[0+745] = values[2][lotteryResultIdx];	//特別演出判定グループ
				

			return "";
		}
	}
}
