namespace SubLotteryMap
{
public class h_zug_barakeme_uchiagechalleng_fail_middle_com : MasterClass 
{
	private	int[][] lotteryWeightMap1;
	private	int[][] lotteryWeightMap2;
	private	int[][] lotteryWeightMap3;
	private	int[][] lotteryWeightMap4;
	private	int[][] lotteryWeightMap5;
	private	int[][] lotteryWeightMap6;
	private	int[][] lotteryWeightMap7;
	private	int[][] lotteryWeightMap8;
	private	int[][] lotteryWeightMap9;
	private	int[][] keys1;
	private	int[][] keys2;
	private	int[][] keys3;
	private	int[][] keys4;
	private	int[][] keys5;
	private	int[][] keys6;
	private	int[][] keys7;
	private	int[][] keys8;
	private	int[][] keys9;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	int[] keysMap = {
	param[152],
	param[382],
	param[168],
	};
	
	int[][] lotteryWeightMap;
	int[][] keys;
	var condition = param[152];
	// Only the even values 964 to 980 are handled. For example, param[152] = 972 uses keys5 with
	// lotteryWeightMap5, and any odd or out-of-range value returns early.
	switch(condition){
		case 964:
			keys = keys1;
			lotteryWeightMap = lotteryWeightMap1;
			break;
		case 966:
			keys = keys2;
			lotteryWeightMap = lotteryWeightMap2;
			break;
		case 968:
			keys = keys3;
			lotteryWeightMap = lotteryWeightMap3;
			break;
		case 970:
			keys = keys4;
			lotteryWeightMap = lotteryWeightMap4;
			break;
		case 972:
			keys = keys5;
			lotteryWeightMap = lotteryWeightMap5;
			break;
		case 974:
			keys = keys6;
			lotteryWeightMap = lotteryWeightMap6;
			break;
		case 976:
			keys = keys7;
			lotteryWeightMap = lotteryWeightMap7;
			break;
		case 978:
			keys = keys8;
			lotteryWeightMap = lotteryWeightMap8;
			break;
		case 980:
			keys = keys9;
			lotteryWeightMap = lotteryWeightMap9;
			break;
		default:
			return "";
	}
	

	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	// keyIndex indexes the weight table too, so keysN and lotteryWeightMapN rows must match by
	// position.
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[160] = values[0][result];


	return "";
}

};
}
