/*
 * Runs one weighted lottery for four sub-scene slots and an optional overwrite of param[71]. The
 * table pair comes from param[132], which also leads the six-entry key. The matched key row index
 * selects the weight row, and the drawn index selects a column from each values row.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// h_jap_ykk_kihon_nogiji_aranami_single_gyogun_low
    /// </summary>
    public class h_jap_ykk_kihon_nogiji_aranami_single_gyogun_low : MasterClass
    {
        // 重み
        private int[][] lotteryWeightMap1 = new int[][]{
        };
        // 重み
        private int[][] lotteryWeightMap2 = new int[][]{
        };
        // キー
        private int[][] keys1 = new int[][]{
        };
        // キー
        private int[][] keys2 = new int[][]{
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
				param [ 132 ], //change_data_2
				param [ 2 ], //境:暑中連長短
				param [ 122 ], //境:暑中か境：寒中
				param [ 31 ], //短縮時残り回数
				param [ 20 ], //保留：暑中か境：寒中
				param [ 41 ], //エラー発生回数
			};
			int [][] wmap;
			int [][] kmap;
			// 1124 selects the first pair and 1125 the second. Other values end the call here.
			switch(param [ 132 ]){
				case 1124:
					wmap = lotteryWeightMap1;
					kmap = keys1;
					break;
				case 1125:
					wmap = lotteryWeightMap2;
					kmap = keys2;
					break;
				default:
					return "";
			}
			int idx = IndexOf(kmap, inData);
			if(idx == -1){
				return "";
			}
			int[] weights = wmap [ idx ];
			int resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param [ 636 ] = values [ 0 ] [ resultIdx ]; //図柄サブシーン抽選値
			param [ 637 ] = values [ 1 ] [ resultIdx ]; //保留図柄変化サブシーン
			param [ 638 ] = values [ 2 ] [ resultIdx ]; //右打ち時図柄変化サブシーン
			param [ 639 ] = values [ 3 ] [ resultIdx ]; //信頼度サブシーン
			// This write happens only when the drawn entry is nonzero, so 0 acts as "keep the
			// current value".
			if(values [ 4 ] [ resultIdx ] != 0){ //信頼度変化
				param [ 71 ] = values [ 4 ] [ resultIdx ];  //信頼度抽選
			}
			return "";

	    }
    }
}
