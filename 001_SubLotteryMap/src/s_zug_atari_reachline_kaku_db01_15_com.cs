/*
 * Sets param[127] to a value chosen by a weighted draw. Lottery uses param[25] to pick one of 21
 * paired weight and key tables. It then builds a four-field key from param[25], param[19],
 * param[121] and param[56] and finds that key's row with the inherited IndexOf.
 * LotteryManager.GetLotteryResultIdx turns that row of weights into an index, and the index
 * selects a column of values[0]. Every path returns an empty string, so the only output is the
 * write into param. The single classes that read param[127] see what this stores.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_reachline_kaku_db01_15_com : MasterClass
	{
		/// <summary>
		/// There is one weight table per accepted param[25]. Row i of lotteryWeightMapN belongs to
		/// the key in row i of keysN, so each pair must keep the same row count and order.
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
		private int[][] lotteryWeightMap20;
		private int[][] lotteryWeightMap21;
		/// <summary>
		/// Each row must list its four fields in the same order as the key array built in Lottery,
		/// or IndexOf will not match it.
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
		private int[][] keys20;
		private int[][] keys21;
		/// <summary>
		/// All 21 branches share this table. Only row 0 is read, and it needs a column for every
		/// index the draw can return.
		/// </summary>
		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
				return "";

			int[][] lotteryWeightMap;
			int[][] keys;
			
			// Cases 49 to 69 map in order to tables 1 to 21. For example, param[25] = 55 gives 55
			// - 48 = 7, which selects lotteryWeightMap7 and keys7.
			switch (param[25])
			{
			case 49:
				lotteryWeightMap = lotteryWeightMap1;
				keys = keys1;
				break;
			case 50:
				lotteryWeightMap = lotteryWeightMap2;
				keys = keys2;
				break;
			case 51:
				lotteryWeightMap = lotteryWeightMap3;
				keys = keys3;
				break;
			case 52:
				lotteryWeightMap = lotteryWeightMap4;
				keys = keys4;
				break;
			case 53:
				lotteryWeightMap = lotteryWeightMap5;
				keys = keys5;
				break;
			case 54:
				lotteryWeightMap = lotteryWeightMap6;
				keys = keys6;
				break;
			case 55:
				lotteryWeightMap = lotteryWeightMap7;
				keys = keys7;
				break;
			case 56:
				lotteryWeightMap = lotteryWeightMap8;
				keys = keys8;
				break;
			case 57:
				lotteryWeightMap = lotteryWeightMap9;
				keys = keys9;
				break;
			case 58:
				lotteryWeightMap = lotteryWeightMap10;
				keys = keys10;
				break;
			case 59:
				lotteryWeightMap = lotteryWeightMap11;
				keys = keys11;
				break;
			case 60:
				lotteryWeightMap = lotteryWeightMap12;
				keys = keys12;
				break;
			case 61:
				lotteryWeightMap = lotteryWeightMap13;
				keys = keys13;
				break;
			case 62:
				lotteryWeightMap = lotteryWeightMap14;
				keys = keys14;
				break;
			case 63:
				lotteryWeightMap = lotteryWeightMap15;
				keys = keys15;
				break;
			case 64:
				lotteryWeightMap = lotteryWeightMap16;
				keys = keys16;
				break;
			case 65:
				lotteryWeightMap = lotteryWeightMap17;
				keys = keys17;
				break;
			case 66:
				lotteryWeightMap = lotteryWeightMap18;
				keys = keys18;
				break;
			case 67:
				lotteryWeightMap = lotteryWeightMap19;
				keys = keys19;
				break;
			case 68:
				lotteryWeightMap = lotteryWeightMap20;
				keys = keys20;
				break;
			case 69:
				lotteryWeightMap = lotteryWeightMap21;
				keys = keys21;
				break;
			// Values outside 49 to 69 leave param[127] as it was.
			default:
				return "";
			}

			int[] key = new int[]
			{
				param[25],
				param[19],
				param[121],
				param[56]	
			};

			int index = IndexOf(keys, key);
			// If this key has no row, there is no draw and no write.
			if (index == -1)
				return "";

			int[] lotteryWeight = lotteryWeightMap[index];
			// The weight row found by the key sets how likely each column of values[0] is to be
			// drawn.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

			param[127] = values[0][result];
			return "";
		}
	}
}
