/*
 * Handles param[25] from 50 to 68 through 19 paired weight and key tables; 49 and 69 fall to the
 * default branch. The selected key table is searched for (param[25], param[127], param[19],
 * param[121], param[56]). The matched weight row goes to LotteryManager.GetLotteryResultIdx, and
 * the drawn column of values rows 0 to 2 is copied to param[145], param[153] and param[161]. The
 * code is the same as the low variant, so the tables are what differ.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_single_tujo_db02_14_high : MasterClass
	{
		/// <summary>
		/// Each weight table shares its row order with the key table of the same number, because
		/// IndexOf's row index is used directly here.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] lotteryWeightMap5;
		private int[][] lotteryWeightMap6;
		private int[][] lotteryWeightMap7;
		private int[][] lotteryWeightMap8;
		private int[][] lotteryWeightMap9;
		private int[][] lotteryWeightMap10;
		private int[][] lotteryWeightMap11;
		private int[][] lotteryWeightMap12;
		private int[][] lotteryWeightMap13;
		private int[][] lotteryWeightMap14;
		private int[][] lotteryWeightMap15;
		private int[][] lotteryWeightMap16;
		private int[][] lotteryWeightMap17;
		private int[][] lotteryWeightMap18;
		private int[][] lotteryWeightMap19;
		/// <summary>
		/// Each row must list its five fields in the same order as the key built in Lottery.
		/// </summary>
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		private int[][] keys5;
		private int[][] keys6;
		private int[][] keys7;
		private int[][] keys8;
		private int[][] keys9;
		private int[][] keys10;
		private int[][] keys11;
		private int[][] keys12;
		private int[][] keys13;
		private int[][] keys14;
		private int[][] keys15;
		private int[][] keys16;
		private int[][] keys17;
		private int[][] keys18;
		private int[][] keys19;
		/// <summary>
		/// Rows 0 to 2 are read, each at the drawn column.
		/// </summary>
		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
				return "";

			int[][] lotteryWeightMap;
			int[][] keys;
			
			// The table number is param[25] - 49. For example, 62 gives 62 - 49 = 13, which
			// selects lotteryWeightMap13 and keys13.
			switch (param[25])
			{
			case 50:
				lotteryWeightMap = lotteryWeightMap1;
				keys = keys1;
				break;
			case 51:
				lotteryWeightMap = lotteryWeightMap2;
				keys = keys2;
				break;
			case 52:
				lotteryWeightMap = lotteryWeightMap3;
				keys = keys3;
				break;
			case 53:
				lotteryWeightMap = lotteryWeightMap4;
				keys = keys4;
				break;
			case 54:
				lotteryWeightMap = lotteryWeightMap5;
				keys = keys5;
				break;
			case 55:
				lotteryWeightMap = lotteryWeightMap6;
				keys = keys6;
				break;
			case 56:
				lotteryWeightMap = lotteryWeightMap7;
				keys = keys7;
				break;
			case 57:
				lotteryWeightMap = lotteryWeightMap8;
				keys = keys8;
				break;
			case 58:
				lotteryWeightMap = lotteryWeightMap9;
				keys = keys9;
				break;
			case 59:
				lotteryWeightMap = lotteryWeightMap10;
				keys = keys10;
				break;
			case 60:
				lotteryWeightMap = lotteryWeightMap11;
				keys = keys11;
				break;
			case 61:
				lotteryWeightMap = lotteryWeightMap12;
				keys = keys12;
				break;
			case 62:
				lotteryWeightMap = lotteryWeightMap13;
				keys = keys13;
				break;
			case 63:
				lotteryWeightMap = lotteryWeightMap14;
				keys = keys14;
				break;
			case 64:
				lotteryWeightMap = lotteryWeightMap15;
				keys = keys15;
				break;
			case 65:
				lotteryWeightMap = lotteryWeightMap16;
				keys = keys16;
				break;
			case 66:
				lotteryWeightMap = lotteryWeightMap17;
				keys = keys17;
				break;
			case 67:
				lotteryWeightMap = lotteryWeightMap18;
				keys = keys18;
				break;
			case 68:
				lotteryWeightMap = lotteryWeightMap19;
				keys = keys19;
				break;
			// A value of 49, 69 or anything else returns without touching param.
			default:
				return "";
			}

			// Having param[127] in the key ties this draw to whatever a reach-line lottery last
			// wrote there.
			int[] key = new int[]
			{
				param[25],
				param[127],
				param[19],
				param[121],
				param[56]	
			};

			int index = IndexOf(keys, key);
			// With no matching row, no draw happens.
			if (index == -1)
				return "";

			int[] lotteryWeight = lotteryWeightMap[index];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

			// All three outputs come from one draw and so share a column.
			param[145] = values[0][result];
			param[153] = values[1][result];
			param[161] = values[2][result];
			return "";
		}
	}
}
