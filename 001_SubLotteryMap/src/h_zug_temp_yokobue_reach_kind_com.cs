/*
 * Uses param[1373] to choose one of nine key tables and the matching weight tables, looks up
 * {param[1373], param[20]} in that key table, then draws a column of a shared two-row value table
 * and writes it to param[374] and param[631]. The switch, the key tables and the weight tables are
 * parallel: case n uses keysn and lotteryWeightMapn, and row i of keysn selects row i of
 * lotteryWeightMapn. A guard on param[61] can stop the draw after a successful match.
 */
namespace SubLotteryMap
{
    public class h_zug_temp_yokobue_reach_kind_com : MasterClass
    {
        private int[][] lotteryWeightMap1 = new int[][] { new int[]{ 500 },new int[]{ 200,200,200,200,200,200,200,200,200,200 } };
        private int[][] lotteryWeightMap2 = new int[][] { new int[]{ 466,34 },new int[]{ 200,200,200,200,200,200,200,200,200 } };
        private int[][] lotteryWeightMap3 = new int[][] { new int[]{ 400,40,30,30,30,10 },new int[]{ 200,200,200,200,200,200,200,200,200 } };
        private int[][] lotteryWeightMap4 = new int[][] { new int[]{ 300,25,25,25,25,25,25,25,25,25 },new int[]{ 200,200,200,200,200,200,200,200,200 } };
        private int[][] lotteryWeightMap5 = new int[][] { new int[]{ 500 },new int[]{ 200,200,200,200,200,200,200,200,200,200 } };
        private int[][] lotteryWeightMap6 = new int[][] { new int[]{ 500 },new int[]{ 200,200,200,200,200,200,200,200,200,200 } };
        private int[][] lotteryWeightMap7 = new int[][] { new int[]{ 466,34 },new int[]{ 200,200,200,200,200,200,200,200,200 } };
        private int[][] lotteryWeightMap8 = new int[][] { new int[]{ 400,40,30,30,30,10 },new int[]{ 200,200,200,200,200,200,200,200,200 } };
        private int[][] lotteryWeightMap9 = new int[][] { new int[]{ 300,25,25,25,25,25,25,25,25,25 },new int[]{ 200,200,200,200,200,200,200,200,200 } };
        /// <summary>
        /// Each first row pairs a switch value with 128, so a match there also needs param[20] to
        /// be 128.
        /// </summary>
        private int[][] keys1 = new int[][] { new int[]{ 1496,128 },new int[]{ 1100,128,4096,4352,4608,4864,5120,5376,5632,5888 } };
        private int[][] keys2 = new int[][] { new int[]{ 3320,128 },new int[]{ 128,2565,2754,2562,2564,2572,2579,2721,2725,2729,2733 } };
        private int[][] keys3 = new int[][] { new int[]{ 3321,128 },new int[]{ 128,1026,1284,1302,1320,1338,1356,1374,1392,1410,1428,1446 } };
        private int[][] keys4 = new int[][] { new int[]{ 3322,128 },new int[]{ 128,1116,1117,2118,2176,1120,1121,1122,1123,2628 } };
        private int[][] keys5 = new int[][] { new int[]{ 3317,128 },new int[]{ 1100,128,4096,4352,4608,4864,5120,5376,5632,5888 } };
        private int[][] keys6 = new int[][] { new int[]{ 3304,128 },new int[]{ 1100,128,4096,4352,4608,4864,5120,5376,5632,5888 } };
        private int[][] keys7 = new int[][] { new int[]{ 3305,128 },new int[]{ 128,2565,2754,2562,2564,2572,2579,2721,2725,2729,2733 } };
        private int[][] keys8 = new int[][] { new int[]{ 3306,128 },new int[]{ 128,1026,1284,1302,1320,1338,1356,1374,1392,1410,1428,1446 } };
        private int[][] keys9 = new int[][] { new int[]{ 3307,128 },new int[]{ 128,1116,1117,2118,2176,1120,1121,1122,1123,2628 } };
        /// <summary>
        /// Every table shares these columns: the drawn index picks the same column in both rows, so
        /// index 0 gives 1496 and 128, and index 9 gives 1360 and 64.
        /// </summary>
        private int[][] values = new int[][] { new int[]{ 1496,3320,3321,3322,3317,3304,3305,3306,3307,1360 },new int[]{ 128,256,192,1634,384,128,256,128,128,64 } };
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";
            var key = new int[] { param[1373], param[20] };
            int[][] weightMap, keys;
            // Any param[1373] outside the nine cases returns "" before the key is looked up.
            switch( param[1373] )
            {
                case 1496: weightMap = lotteryWeightMap1; keys = keys1; break;
                case 3320: weightMap = lotteryWeightMap2; keys = keys2; break;
                case 3321: weightMap = lotteryWeightMap3; keys = keys3; break;
                case 3322: weightMap = lotteryWeightMap4; keys = keys4; break;
                case 3317: weightMap = lotteryWeightMap5; keys = keys5; break;
                case 3304: weightMap = lotteryWeightMap6; keys = keys6; break;
                case 3305: weightMap = lotteryWeightMap7; keys = keys7; break;
                case 3306: weightMap = lotteryWeightMap8; keys = keys8; break;
                case 3307: weightMap = lotteryWeightMap9; keys = keys9; break;
                default: return "";
            }
            var idx = IndexOf(keys, key);
            if (idx == -1) return "";
            // A value of 300 in param[61] exits after the match but before drawing, so param[374]
            // and param[631] keep their old values.
            if (param[61] == 300) return "";
            var weights = weightMap[idx];
            // For 3321 the first row {400,40,30,30,30,10} sums to 540. A lot of 445 passes 400 (45
            // left) and 40 (5 left), stops at the first 30 and returns index 2, writing 3321 and
            // 192.
            var valueIdx = LotteryManager.GetLotteryResultIdx( weights );
            param[374] = values[0][valueIdx];
            param[631] = values[1][valueIdx];
            return "";
        }
    }
}
