/*
 * Chooses among nineteen key and weight table pairs by param[25]. Cases 50 through 68 map in order
 * to tables 1 through 19, so the table number is param[25] minus 49. The five-entry key repeats
 * param[25] and adds param[127], param[19], param[121] and param[56]. The matching row's weights
 * drive one draw whose index writes param[145], param[153] and param[161]. Unlike the single-table
 * kaku classes, those extra conditions are part of the key rather than fixed checks, and
 * param[355] is not written.
 */
namespace SubLotteryMap
{
	public class s_zug_atari_double_kaku_db02_14_com : MasterClass
	{
		/// <summary>
		/// lotteryWeightMap1 to 19 pair by number with keys1 to 19, and row i of a weight table
		/// belongs to row i of its key table.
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
		/// values is shared by all nineteen table pairs: each row is one output and each column one
		/// drawn result. Every index the lottery can return from any of the weight tables must
		/// therefore be valid in values[0], values[1] and values[2].
		/// </summary>
		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] key;
			int[][] array;
			int[][] obj;
			int index;
			// Worked case: param[25] = 55 is the sixth case, so keys6 and lotteryWeightMap6 are
			// used and the key built for it begins with 55.
			switch (param[25])
			{
			case 50:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap1;
				obj = keys1;
				break;
			case 51:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap2;
				obj = keys2;
				break;
			case 52:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap3;
				obj = keys3;
				break;
			case 53:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap4;
				obj = keys4;
				break;
			case 54:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap5;
				obj = keys5;
				break;
			case 55:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap6;
				obj = keys6;
				break;
			case 56:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap7;
				obj = keys7;
				break;
			case 57:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap8;
				obj = keys8;
				break;
			case 58:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap9;
				obj = keys9;
				break;
			case 59:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap10;
				obj = keys10;
				break;
			case 60:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap11;
				obj = keys11;
				break;
			case 61:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap12;
				obj = keys12;
				break;
			case 62:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap13;
				obj = keys13;
				break;
			case 63:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap14;
				obj = keys14;
				break;
			case 64:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap15;
				obj = keys15;
				break;
			case 65:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap16;
				obj = keys16;
				break;
			case 66:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap17;
				obj = keys17;
				break;
			case 67:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap18;
				obj = keys18;
				break;
			case 68:
				key = new int[5] { param[25], param[127], param[19], param[121], param[56] };
				array = lotteryWeightMap19;
				obj = keys19;
				break;
			// param[25] below 50 or above 68 returns with no writes. This includes 49 and 69,
			// which the kaku db01 and db15 classes accept.
			default:
				return "";
			}
			index = IndexOf(obj, key);
			if (index == -1)
			{
				return "";
			}
			int[] weights = array[index];
			// The three writes share one drawn index, so all outputs always come from the same
			// column of values.
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[145] = values[0][lotteryResultIdx];
			param[153] = values[1][lotteryResultIdx];
			param[161] = values[2][lotteryResultIdx];
			return "";
		}
	}
}
