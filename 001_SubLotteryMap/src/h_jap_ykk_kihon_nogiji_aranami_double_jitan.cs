/*
 * Draws one weighted outcome for four sub-scene slots and, conditionally, for param[71], using a
 * six-entry key taken from param. The row index found in keys selects the weights, and the drawn
 * column is read across all five values rows.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_kihon_nogiji_aranami_double_jitan
    /// </summary>
    public class h_jap_ykk_kihon_nogiji_aranami_double_jitan : MasterClass
    {
        // 重み
        private int[][] lotteryWeightMap = new int[][]{
        };
        // キー
        private int[][] keys = new int[][]{
        };
        // 値
        private int[][] values = new int[][]{
        };
    
        /// <summary>
        /// 抽選処理
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <returns></returns>
	    public override string Lottery(int[] param) {
		    if (SubLotteryDataManager.NoExecute) {
			    //SubLottery無効
			    return "";
		    }
			int [] inData = new int [] {
				param [ 2 ], //境:暑中連長短
				param [ 122 ], //境:暑中か境：寒中
				param [ 132 ], //change_data_2
				param [ 31 ], //短縮時残り回数
				param [ 20 ], //保留：暑中か境：寒中
				param [ 41 ], //エラー発生回数
			};
			// The key is compared in the order it was built, so the key rows must list their six
			// entries in that same order.
			int idx = IndexOf(keys, inData);
			if(idx == -1){
				return "";
			}
			int[] weights = lotteryWeightMap [ idx ];
			int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param [ 636 ] = values [ 0 ] [ resultIdx ]; //図柄サブシーン抽選値
			param [ 637 ] = values [ 1 ] [ resultIdx ]; //保留図柄変化サブシーン
			param [ 638 ] = values [ 2 ] [ resultIdx ]; //右打ち時図柄変化サブシーン
			param [ 639 ] = values [ 3 ] [ resultIdx ]; //信頼度サブシーン
			// param[71] is overwritten only for nonzero entries, so a drawn 0 leaves whatever
			// earlier steps stored there.
			if(values [ 4 ] [ resultIdx ] != 0){ //信頼度変化
				param [ 71 ] = values [ 4 ] [ resultIdx ];  //信頼度抽選
			}
			return "";

	    }
    }
}
