namespace SubLotteryMap
{
public class h_zug_barakeme_middle_top6_com : MasterClass 
{
	private	int[][] lotteryWeightMap1;
	private	int[][] lotteryWeightMap2;
	private	int[][] lotteryWeightMap3;
	private	int[][] lotteryWeightMap4;
	private	int[][] keys1;
	private	int[][] keys2;
	private	int[][] keys3;
	private	int[][] keys4;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	int[] keysMap = {
	param[87],
	param[89],
	param[93],
	};
	
	int[][] lotteryWeightMap;
	int[][] keys;
	var condition = param[87];
	// Only 960 to 963 select a table; for example, 962 uses keys3. Any other value leaves
	// param[91] unchanged.
	switch(condition){
		case 960:
			keys = keys1;
			lotteryWeightMap = lotteryWeightMap1;
			break;
		case 961:
			keys = keys2;
			lotteryWeightMap = lotteryWeightMap2;
			break;
		case 962:
			keys = keys3;
			lotteryWeightMap = lotteryWeightMap3;
			break;
		case 963:
			keys = keys4;
			lotteryWeightMap = lotteryWeightMap4;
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
	param[91] = values[0][result];


	return "";
}

};
}
