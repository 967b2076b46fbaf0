
/*
 * Picks one outcome for any param[26] value from 50 through 68 and writes three values for it into
 * param[146], param[154] and param[162]. param[26] selects one of nineteen paired weight and key
 * tables, table N for value 49 + N, so 50 picks table 1 and 68 picks table 19. A five-element key
 * built from param[26], param[128], param[20], param[122] and param[57] is searched in the chosen
 * key table, and the matching row index names the weight row passed to
 * LotteryManager.GetLotteryResultIdx. Nothing is written when NoExecute is set, param[26] is out
 * of range, or no key row matches.
 */
namespace SubLotteryMap
{
    public class h_zug_atari_double_kaku_db02_14_com : MasterClass
    {
        private int[][] lotteryWeightMap1;   //50
        private int[][] lotteryWeightMap2;   //51
        private int[][] lotteryWeightMap3;   //52 
        private int[][] lotteryWeightMap4;   //53
        private int[][] lotteryWeightMap5;   //54
        private int[][] lotteryWeightMap6;   //55 
        private int[][] lotteryWeightMap7;   //56
        private int[][] lotteryWeightMap8;   //57
        private int[][] lotteryWeightMap9;   //58
        private int[][] lotteryWeightMap10;  //59
        private int[][] lotteryWeightMap11;  //60
        private int[][] lotteryWeightMap12;  //61
        private int[][] lotteryWeightMap13;  //62
        private int[][] lotteryWeightMap14;  //63
        private int[][] lotteryWeightMap15;  //64
        private int[][] lotteryWeightMap16;  //65
        private int[][] lotteryWeightMap17;  //66
        private int[][] lotteryWeightMap18;  //67
        private int[][] lotteryWeightMap19;  //68

        /// <summary>
        /// keysN holds the key rows for lotteryWeightMapN; a match at row i reads weight row i of
        /// that same table, so the two must keep equal row counts and order.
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
        /// Shared by all nineteen tables: row 0 goes to param[146], row 1 to param[154] and row 2
        /// to param[162], and each row needs a column for every index a weight row can yield.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            // Because param[26], param[128], param[20] and param[122] sit in the key, their
            // required values are enforced only through the key rows, not by a separate guard.
            int[] key = { param[26], param[128], param[20], param[122], param[57] };

            int[][] lotteryWeightMap, keys;

            switch (param[26]) {
                case 50:
                    lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                case 51:
                    lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                case 52:
                    lotteryWeightMap = lotteryWeightMap3; keys = keys3; break;
                case 53:
                    lotteryWeightMap = lotteryWeightMap4; keys = keys4; break;
                case 54:
                    lotteryWeightMap = lotteryWeightMap5; keys = keys5; break;
                case 55:
                    lotteryWeightMap = lotteryWeightMap6; keys = keys6; break;
                case 56:
                    lotteryWeightMap = lotteryWeightMap7; keys = keys7; break;
                case 57:
                    lotteryWeightMap = lotteryWeightMap8; keys = keys8; break;
                case 58:
                    lotteryWeightMap = lotteryWeightMap9; keys = keys9; break;
                case 59:
                    lotteryWeightMap = lotteryWeightMap10; keys = keys10; break;
                case 60:
                    lotteryWeightMap = lotteryWeightMap11; keys = keys11; break;
                case 61:
                    lotteryWeightMap = lotteryWeightMap12; keys = keys12; break;
                case 62:
                    lotteryWeightMap = lotteryWeightMap13; keys = keys13; break;
                case 63:
                    lotteryWeightMap = lotteryWeightMap14; keys = keys14; break;
                case 64:
                    lotteryWeightMap = lotteryWeightMap15; keys = keys15; break;
                case 65:
                    lotteryWeightMap = lotteryWeightMap16; keys = keys16; break;
                case 66:
                    lotteryWeightMap = lotteryWeightMap17; keys = keys17; break;
                case 67:
                    lotteryWeightMap = lotteryWeightMap18; keys = keys18; break;
                case 68:
                    lotteryWeightMap = lotteryWeightMap19; keys = keys19; break;
                // Any param[26] below 50 or above 68 writes nothing.
                default:
                    return "";
            }

            int kidx = IndexOf(keys, key);

            if (kidx == -1) return "";

            int[] weightMap = lotteryWeightMap[kidx];
            int idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[146] = values[0][idx];
            param[154] = values[1][idx];
            param[162] = values[2][idx];
            return "";
        }
    }
}
