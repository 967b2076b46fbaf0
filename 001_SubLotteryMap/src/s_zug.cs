/*
 * Each class reads a few slots of the shared int array param as a lookup key and asks IndexOf for
 * the matching key row. It then draws a column index from the weight row at that same position and
 * copies the values in that column into other slots of param. Lottery always returns an empty
 * string, so results travel only through param, and every early return leaves param as it was.
 * When SubLotteryDataManager.NoExecute is set, every class returns before reading param. Several
 * classes read slots that others here write: s_zug_premium_nml_com fills param[121] and
 * param[127], which the hazure classes test, so one class's outcome depends on which classes ran
 * earlier on the same array.
 */
#region NameSpace


#endregion

#region MapClass
namespace SubLotteryMap
{
#region s_zug_hazure_single_tujo_db14_high
/// <summary>
/// Draws only when two things hold: param[56] matches a key row, and param[25], param[127],
/// param[19] and param[121] equal exactly the four constants tested below.
/// </summary>
public class s_zug_hazure_single_tujo_db14_high : MasterClass
{
	/// <summary>
	/// Weight rows by position: row i is used when IndexOf reports key row i, so this array and
	/// keys must stay in the same order.
	/// </summary>
	int[][] lotteryWeightMap;
	/// <summary>
	/// Key rows compared with subParam; the code treats a result of -1 as no match.
	/// </summary>
	int[][] keys;
	/// <summary>
	/// One row per written param slot; the drawn index picks a column, and every row read below
	/// needs an entry at that column or the access throws.
	/// </summary>
	int[][] values;	
	public override string Lottery (int[] param)
	{
		// Tested before any slot of param is read, so no lookup or draw happens while the flag is
		// set.
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		// A one-element key, so only param[56] selects the weight row.
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		// A key match alone is not enough; any mismatch here returns with param untouched, and no
		// draw is made.
		if (param[25] != 0x44 || param[127] != 0x464 || param[19] != 0x11c || param[121] != 0x42b){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		// selectedKey is one column shared by all values rows, so every written slot comes from
		// the same column.
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);
		
		// A zero in row 0 means keep the current param[36]. For example, if the drawn column holds
		// 0 in row 0, param[36] keeps its old value, yet param[145], param[153] and param[161] are
		// still overwritten from rows 1 to 3.
		if (values [0] [selectedKey] != 0) {
			param[36] = values [0] [selectedKey];
		}

		param[145] = values [1] [selectedKey];
		param[153] = values [2] [selectedKey];
		param[161] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_hazure_single_tujo_db14_low
/// <summary>
/// Runs the same checks and writes as the db14 high class, including the zero skip on param[36];
/// only the data in its fields can set them apart.
/// </summary>
public class s_zug_hazure_single_tujo_db14_low : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[25] != 0x44 || param[127] != 0x464 || param[19] != 0x11c || param[121] != 0x42b){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);
		
		if (values [0] [selectedKey] != 0) {
			param[36] = values [0] [selectedKey];
		}

		param[145] = values [1] [selectedKey];
		param[153] = values [2] [selectedKey];
		param[161] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_hazure_single_tujo_db15_high
/// <summary>
/// Same flow as db14, but param[25] must be 0x45 rather than 0x44, and there is no param[36] row,
/// so values row 0 goes straight to param[145].
/// </summary>
public class s_zug_hazure_single_tujo_db15_high : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[25] != 0x45 || param[127] != 0x464 || param[19] != 0x11c || param[121] != 0x42b){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		// All three writes happen whatever the drawn value is, zero included.
		param[145] = values [0] [selectedKey];
		param[153] = values [1] [selectedKey];
		param[161] = values [2] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_hazure_single_tujo_db15_jap_high
/// <summary>
/// jap form of the db15 high class: the key slot, the slot tested against 0x464 and the three
/// result slots each sit four places higher (param[60], param[131], then param[149], param[157],
/// param[165]). param[25], param[19] and param[121] are tested as before.
/// </summary>
public class s_zug_hazure_single_tujo_db15_jap_high : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[60]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[25] != 0x45 || param[131] != 0x464 || param[19] != 0x11c || param[121] != 0x42b){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[149] = values [0] [selectedKey];
		param[157] = values [1] [selectedKey];
		param[165] = values [2] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_hazure_single_tujo_db15_jap_low
/// <summary>
/// Identical logic to the jap high class; only the data in its fields can differ.
/// </summary>
public class s_zug_hazure_single_tujo_db15_jap_low : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[60]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[25] != 0x45 || param[131] != 0x464 || param[19] != 0x11c || param[121] != 0x42b){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[149] = values [0] [selectedKey];
		param[157] = values [1] [selectedKey];
		param[165] = values [2] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_hazure_single_tujo_db15_low
/// <summary>
/// Identical logic to s_zug_hazure_single_tujo_db15_high, reading param[56] and param[127] and
/// writing param[145], param[153], param[161].
/// </summary>
public class s_zug_hazure_single_tujo_db15_low : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[25] != 0x45 || param[127] != 0x464 || param[19] != 0x11c || param[121] != 0x42b){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[145] = values [0] [selectedKey];
		param[153] = values [1] [selectedKey];
		param[161] = values [2] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_jap_before_syoukaku_double_com
/// <summary>
/// Uses param[149], param[157] and param[165] as part of its six-slot key and then overwrites those
/// same slots. A second call on the same array may therefore look up a different key row, or none.
/// </summary>
public class s_zug_jap_before_syoukaku_double_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		// There is no separate guard, so the rows in keys alone decide which combinations of these
		// six slots get a draw.
		int[] subParam = {param[66],param[131],param[19],param[149],param[157],param[165]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[149] = values [0] [selectedKey];
		param[157] = values [1] [selectedKey];
		param[165] = values [2] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_jap_before_syoukaku_single_kaku_com
/// <summary>
/// Like the double class, with a fourth values row written to param[131]. That slot is in this
/// class's own key and is also the key of s_zug_jap_fix_reachline_com, so running this class first
/// changes what reachline matches.
/// </summary>
public class s_zug_jap_before_syoukaku_single_kaku_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[66],param[131],param[19],param[149],param[157],param[165]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[149] = values [0] [selectedKey];
		param[157] = values [1] [selectedKey];
		param[165] = values [2] [selectedKey];
		param[131] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_jap_fix_bottom_com
/// <summary>
/// Keys on one slot and writes one slot: reads param[165] and writes param[189]. If a
/// jap_before_syoukaku class ran earlier on the same array, it reads the value that class wrote.
/// </summary>
public class s_zug_jap_fix_bottom_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		// A single-slot key, so every value of param[165] that should draw needs its own key row.
		int[] subParam = {param[165]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		// Only values row 0 is read; any extra rows are ignored.
		param[189] = values [0] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_jap_fix_middle_com
/// <summary>
/// Reads param[157] and writes param[181]. Like the top and bottom classes, the output slot sits 24
/// above the input slot (149 to 173, 157 to 181, 165 to 189).
/// </summary>
public class s_zug_jap_fix_middle_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[157]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[181] = values [0] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_jap_fix_reachline_com
/// <summary>
/// Reads param[131] and writes param[141]. The result depends on whether
/// s_zug_jap_before_syoukaku_single_kaku_com has already overwritten param[131].
/// </summary>
public class s_zug_jap_fix_reachline_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[131]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[141] = values [0] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_jap_fix_top_com
/// <summary>
/// Reads param[149] and writes param[173], the top member of the three fix classes that map the
/// 149/157/165 slots.
/// </summary>
public class s_zug_jap_fix_top_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[149]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[173] = values [0] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_premium_double_db01_db15_com
/// <summary>
/// Picks one of two weight and key tables from param[25] before the lookup. Any value other than
/// 0x31 or 0x45 returns at once with param unchanged.
/// </summary>
public class s_zug_premium_double_db01_db15_com : MasterClass
{
	int[][] lotteryWeightMap1;
	int[][] lotteryWeightMap2;
	int[][] keys1;
	int[][] keys2;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		// Built before the switch, with param[25] as its first element. So when table 1 is chosen,
		// the key's first element is 0x31, and when table 2 is chosen it is 0x45.
		int[] subParam = {param[25],param[127],param[121]}; 
		int[][] mapDB;
		int[][] keys;
		switch(param[25])
		{
			case 0x31 :
				mapDB = lotteryWeightMap1;
				keys = keys1;
				break;
			case 0x45 :
				mapDB = lotteryWeightMap2;
				keys = keys2;
				break;
			default:
				return "";
		}
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		// Both tables share one values array, so a column drawn from either weight table indexes
		// the same three rows.
		int[] lotteryWeightMapPerMap = mapDB[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[145] = values [0] [selectedKey];
		param[153] = values [1] [selectedKey];
		param[161] = values [2] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_premium_nml_com
/// <summary>
/// Keys on param[19], param[56] and param[25], and fills param[121], param[123], param[125] and
/// param[127]. The hazure, premium and temp_2r classes here read param[121] and param[127] as key
/// or guard.
/// </summary>
public class s_zug_premium_nml_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[19],param[56],param[25]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[121] = values [0] [selectedKey];
		param[123] = values [1] [selectedKey];
		param[125] = values [2] [selectedKey];
		param[127] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_premium_single_db01_db15_com
/// <summary>
/// Chooses among twenty-one table pairs by param[25], covering every value from 0x31 to 0x45 with
/// no gap. The table number equals param[25] minus 0x30.
/// </summary>
public class s_zug_premium_single_db01_db15_com : MasterClass
{
	/// <summary>
	/// Each lotteryWeightMapN is used only together with keysN of the same N, so the two lists must
	/// stay aligned.
	/// </summary>
	int[][] lotteryWeightMap1;
	int[][] lotteryWeightMap2;
	int[][] lotteryWeightMap3;
	int[][] lotteryWeightMap4;
	int[][] lotteryWeightMap5;
	int[][] lotteryWeightMap6;
	int[][] lotteryWeightMap7;
	int[][] lotteryWeightMap8;
	int[][] lotteryWeightMap9;
	int[][] lotteryWeightMap10;
	int[][] lotteryWeightMap11;
	int[][] lotteryWeightMap12;
	int[][] lotteryWeightMap13;
	int[][] lotteryWeightMap14;
	int[][] lotteryWeightMap15;
	int[][] lotteryWeightMap16;
	int[][] lotteryWeightMap17;
	int[][] lotteryWeightMap18;
	int[][] lotteryWeightMap19;
	int[][] lotteryWeightMap20;
	int[][] lotteryWeightMap21;
	int[][] keys1;
	int[][] keys2;
	int[][] keys3;
	int[][] keys4;
	int[][] keys5;
	int[][] keys6;
	int[][] keys7;
	int[][] keys8;
	int[][] keys9;
	int[][] keys10;
	int[][] keys11;
	int[][] keys12;
	int[][] keys13;
	int[][] keys14;
	int[][] keys15;
	int[][] keys16;
	int[][] keys17;
	int[][] keys18;
	int[][] keys19;
	int[][] keys20;
	int[][] keys21;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		// The first key element repeats the selector, so only key rows whose first entry equals
		// the chosen param[25] value can equal subParam.
		int[] subParam = {param[25],param[127],param[121]}; 
		int[][] mapDB;
		int[][] keys;
		// Example: param[25] = 0x3a is 58, and 58 minus 0x30 (48) is 10, so lotteryWeightMap10 and
		// keys10 are used. Likewise 0x45 (69) gives 21.
		switch(param[25])
		{
			case 0x31 :
				mapDB = lotteryWeightMap1;
				keys = keys1;
				break;
			case 0x32 :
				mapDB = lotteryWeightMap2;
				keys = keys2;
				break;
			case 0x33 :
				mapDB = lotteryWeightMap3;
				keys = keys3;
				break;
			case 0x34 :
				mapDB = lotteryWeightMap4;
				keys = keys4;
				break;
			case 0x35 :
				mapDB = lotteryWeightMap5;
				keys = keys5;
				break;
			case 0x36 :
				mapDB = lotteryWeightMap6;
				keys = keys6;
				break;
			case 0x37 :
				mapDB = lotteryWeightMap7;
				keys = keys7;
				break;
			case 0x38 :
				mapDB = lotteryWeightMap8;
				keys = keys8;
				break;
			case 0x39 :
				mapDB = lotteryWeightMap9;
				keys = keys9;
				break;
			case 0x3a :
				mapDB = lotteryWeightMap10;
				keys = keys10;
				break;
			case 0x3b :
				mapDB = lotteryWeightMap11;
				keys = keys11;
				break;
			case 0x3c :
				mapDB = lotteryWeightMap12;
				keys = keys12;
				break;
			case 0x3d :
				mapDB = lotteryWeightMap13;
				keys = keys13;
				break;
			case 0x3e :
				mapDB = lotteryWeightMap14;
				keys = keys14;
				break;
			case 0x3f :
				mapDB = lotteryWeightMap15;
				keys = keys15;
				break;
			case 0x40 :
				mapDB = lotteryWeightMap16;
				keys = keys16;
				break;
			case 0x41 :
				mapDB = lotteryWeightMap17;
				keys = keys17;
				break;
			case 0x42 :
				mapDB = lotteryWeightMap18;
				keys = keys18;
				break;
			case 0x43 :
				mapDB = lotteryWeightMap19;
				keys = keys19;
				break;
			case 0x44 :
				mapDB = lotteryWeightMap20;
				keys = keys20;
				break;
			case 0x45 :
				mapDB = lotteryWeightMap21;
				keys = keys21;
				break;
			// Values below 0x31 or above 0x45 return before IndexOf, leaving param untouched.
			default:
				return "";
		}
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = mapDB[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		// All twenty-one weight tables share this values array, so a column from any of them
		// indexes the same three rows.
		param[145] = values [0] [selectedKey];
		param[153] = values [1] [selectedKey];
		param[161] = values [2] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_premium_sp_db01_db15_com
/// <summary>
/// A two-table form like the double class, but keyed on param[25], param[72], param[19] and
/// param[34], and writing the same four slots as s_zug_premium_nml_com.
/// </summary>
public class s_zug_premium_sp_db01_db15_com : MasterClass
{
	int[][] lotteryWeightMap1;
	int[][] lotteryWeightMap2;
	int[][] keys1;
	int[][] keys2;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[25],param[72],param[19],param[34]}; 
		int[][] mapDB;
		int[][] keys;
		switch(param[25])
		{
			case 0x31 :
				mapDB = lotteryWeightMap1;
				keys = keys1;
				break;
			case 0x45 :
				mapDB = lotteryWeightMap2;
				keys = keys2;
				break;
			default:
				return "";
		}
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		// Tested after the lookup: even when a key row matches with param[34] equal to 0x12e, no
		// draw is made and param keeps its earlier values.
		if (param[34] == 0x12e) return "";
		int[] lotteryWeightMapPerMap = mapDB[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		// The output overwrites whatever s_zug_premium_nml_com left in these four slots if it ran
		// earlier on the array.
		param[121] = values [0] [selectedKey];
		param[123] = values [1] [selectedKey];
		param[125] = values [2] [selectedKey];
		param[127] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_2r_com
/// <summary>
/// Keys on param[121] and param[56]. Writes param[127] and the three slots 145, 153 and 161 that
/// the hazure guards leave alone but the wakuue classes compare.
/// </summary>
public class s_zug_temp_2r_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[121],param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[127] = values [0] [selectedKey];
		param[145] = values [1] [selectedKey];
		param[153] = values [2] [selectedKey];
		param[161] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_2r_syoukaku_com
/// <summary>
/// Picks one of five tables from param[145]. The case order and table numbers do not follow numeric
/// order: 0x3c7 uses table 4, 0x3cb table 3, 0x3cf table 2, 0x3d3 table 1 and 0x3dd table 5.
/// </summary>
public class s_zug_temp_2r_syoukaku_com : MasterClass
{
	int[][] lotteryWeightMap1;
	int[][] lotteryWeightMap2;
	int[][] lotteryWeightMap3;
	int[][] lotteryWeightMap4;
	int[][] lotteryWeightMap5;
	int[][] keys1;
	int[][] keys2;
	int[][] keys3;
	int[][] keys4;
	int[][] keys5;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		// param[145] serves as both the selector and the first key element, and it is overwritten
		// by values row 1 below, so a second call may pick a different table or return early.
		int[] subParam = {param[145],param[121],param[56]}; 
		int[][] mapDB;
		int[][] keys;
		switch(param[145])
		{
			case 0x3c7 :
				mapDB = lotteryWeightMap4;
				keys = keys4;
				break;
			case 0x3cb :
				mapDB = lotteryWeightMap3;
				keys = keys3;
				break;
			case 0x3d3 :
				mapDB = lotteryWeightMap1;
				keys = keys1;
				break;
			case 0x3cf :
				mapDB = lotteryWeightMap2;
				keys = keys2;
				break;
			case 0x3dd :
				mapDB = lotteryWeightMap5;
				keys = keys5;
				break;
			default:
				// Any param[145] value outside the five cases returns before lookup.
				return "";
		}
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		int[] lotteryWeightMapPerMap = mapDB[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		// All five tables share this values array, so a drawn column indexes the same four rows
		// whichever table was chosen.
		param[127] = values [0] [selectedKey];
		param[145] = values [1] [selectedKey];
		param[153] = values [2] [selectedKey];
		param[161] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_1_com
/// <summary>
/// Keys on param[56] and draws only when param[145], param[153] and param[161] all equal 0x3d3. The
/// patterns tested by the wakuue classes are all distinct, so for one state of param at most one of
/// them passes its guard.
/// </summary>
public class s_zug_temp_premium_wakuue_center_1_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		// The guard follows the key lookup; both must succeed before any draw.
		if (param[145] != 0x3d3 || param[153] != 0x3d3 || param[161] != 0x3d3){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		// Writes param[94] and three slots eight apart (193, 201, 209), the same spacing as the
		// 145, 153, 161 slots tested above.
		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_2_com
/// <summary>
/// All three tested slots must be 0x3d1. From center_1 to center_8 this shared value steps down by
/// two, from 0x3d3 to 0x3c5.
/// </summary>
public class s_zug_temp_premium_wakuue_center_2_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3d1 || param[153] != 0x3d1 || param[161] != 0x3d1){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_3_com
/// <summary>
/// All three tested slots must be 0x3cf; otherwise it behaves like the other center classes.
/// </summary>
public class s_zug_temp_premium_wakuue_center_3_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3cf || param[153] != 0x3cf || param[161] != 0x3cf){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_4_com
/// <summary>
/// All three tested slots must be 0x3cd; s_zug_temp_premium_wakuue_center_ura4_com differs from it
/// only in param[153].
/// </summary>
public class s_zug_temp_premium_wakuue_center_4_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3cd || param[153] != 0x3cd || param[161] != 0x3cd){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_5_com
/// <summary>
/// All three tested slots must be 0x3cb, one of the param[145] values that
/// s_zug_temp_2r_syoukaku_com also switches on.
/// </summary>
public class s_zug_temp_premium_wakuue_center_5_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3cb || param[153] != 0x3cb || param[161] != 0x3cb){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_6_com
/// <summary>
/// All three tested slots must be 0x3c9.
/// </summary>
public class s_zug_temp_premium_wakuue_center_6_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3c9 || param[153] != 0x3c9 || param[161] != 0x3c9){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_7_com
/// <summary>
/// All three tested slots must be 0x3c7, another selector value of s_zug_temp_2r_syoukaku_com.
/// </summary>
public class s_zug_temp_premium_wakuue_center_7_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3c7 || param[153] != 0x3c7 || param[161] != 0x3c7){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_8_com
/// <summary>
/// All three tested slots must be 0x3c5, the lowest value in the center_1 to center_8 run.
/// </summary>
public class s_zug_temp_premium_wakuue_center_8_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3c5 || param[153] != 0x3c5 || param[161] != 0x3c5){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_9_com
/// <summary>
/// All three tested slots must be 0x3dd, which breaks the step-by-two run of center_1 to center_8.
/// </summary>
public class s_zug_temp_premium_wakuue_center_9_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3dd || param[153] != 0x3dd || param[161] != 0x3dd){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_center_ura4_com
/// <summary>
/// Matches center_4 except in the middle slot: param[153] must be 0x3df while param[145] and
/// param[161] stay 0x3cd, so the two classes never both draw on the same param.
/// </summary>
public class s_zug_temp_premium_wakuue_center_ura4_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3cd || param[153] != 0x3df || param[161] != 0x3cd){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_left_1_com
/// <summary>
/// Left classes require param[153] and param[161] to equal each other but differ from param[145].
/// From left_1 to left_6 the param[145] value falls by two (0x3d4 to 0x3ca), while the shared pair
/// rises by one (0x3d6 to 0x3db).
/// </summary>
public class s_zug_temp_premium_wakuue_left_1_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		// Here param[145] must be 0x3d4, and param[153] and param[161] must both be 0x3d6.
		if (param[145] != 0x3d4 || param[153] != 0x3d6 || param[161] != 0x3d6){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_left_2_com
/// <summary>
/// Requires 0x3d2 in param[145] and 0x3d7 in param[153] and param[161].
/// </summary>
public class s_zug_temp_premium_wakuue_left_2_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3d2 || param[153] != 0x3d7 || param[161] != 0x3d7){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_left_3_com
/// <summary>
/// Requires 0x3d0 in param[145] and 0x3d8 in param[153] and param[161].
/// </summary>
public class s_zug_temp_premium_wakuue_left_3_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3d0 || param[153] != 0x3d8 || param[161] != 0x3d8){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_left_4_com
/// <summary>
/// Requires 0x3ce in param[145] and 0x3d9 in param[153] and param[161].
/// </summary>
public class s_zug_temp_premium_wakuue_left_4_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3ce || param[153] != 0x3d9 || param[161] != 0x3d9){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_left_5_com
/// <summary>
/// Requires 0x3cc in param[145] and 0x3da in param[153] and param[161].
/// </summary>
public class s_zug_temp_premium_wakuue_left_5_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3cc || param[153] != 0x3da || param[161] != 0x3da){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
#region s_zug_temp_premium_wakuue_left_6_com
/// <summary>
/// Requires 0x3ca in param[145] and 0x3db in param[153] and param[161], the last step of the left
/// series.
/// </summary>
public class s_zug_temp_premium_wakuue_left_6_com : MasterClass
{
	int[][] lotteryWeightMap;
	int[][] keys;
	int[][] values;	
	public override string Lottery (int[] param)
	{
		if (SubLotteryDataManager.NoExecute) {
			return "";
		}
		int[] subParam = {param[56]}; 
		int index = IndexOf(keys,subParam); 
		if (index == -1){
			return "";
		}
		if (param[145] != 0x3ca || param[153] != 0x3db || param[161] != 0x3db){
			return "";
		}			
		int[] lotteryWeightMapPerMap = lotteryWeightMap[index]; 
		int selectedKey = LotteryManager.GetLotteryResultIdx(lotteryWeightMapPerMap);

		// Like every wakuue class, it writes the four drawn values unconditionally and leaves the
		// three tested slots unchanged.
		param[94] = values [0] [selectedKey];
		param[193] = values [1] [selectedKey];
		param[201] = values [2] [selectedKey];
		param[209] = values [3] [selectedKey];
		return "";
	}	
}

#endregion
}
#endregion
