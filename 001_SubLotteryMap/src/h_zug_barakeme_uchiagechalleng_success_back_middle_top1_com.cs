/*
 * Draws param[232], keyed on param[386], param[230], param[382], param[384] and param[234]. A
 * param[386] of 960 uses keys1/lotteryWeightMap1, 961 uses keys2/lotteryWeightMap2, and any other
 * value returns early. In each pair, a keysN row index also indexes lotteryWeightMapN.
 */
namespace SubLotteryMap
{
public class h_zug_barakeme_uchiagechalleng_success_back_middle_top1_com : MasterClass 
{
	private	int[][] lotteryWeightMap1;
	private	int[][] lotteryWeightMap2;
	private	int[][] keys1;
	private	int[][] keys2;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	int[] keysMap = {
	param[386],
	param[230],
	param[382],
	param[384],
	param[234],
	};
	
	int[][] lotteryWeightMap;
	int[][] keys;
	var condition = param[386];
	switch(condition){
		case 960:
			keys = keys1;
			lotteryWeightMap = lotteryWeightMap1;
			break;
		case 961:
			keys = keys2;
			lotteryWeightMap = lotteryWeightMap2;
			break;
		default:
			return "";
	}
	

	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[232] = values[0][result];


	return "";
}

};
}
