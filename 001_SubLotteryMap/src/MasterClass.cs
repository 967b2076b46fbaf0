namespace SubLotteryMap
{
    public partial class MasterClass
    {
        /// <summary>
        /// A one-entry default, so the base draw always returns index 0.
        /// </summary>
        private static readonly int[][] lotteryWeightMap = new int[][] { new int[]{ 128 } };
        /// <summary>
        /// The base Lottery performs a draw whose result is discarded and writes nothing to param.
        /// </summary>
        public virtual string Lottery(int[] param)
        {
            var weightMap = lotteryWeightMap[0];
            LotteryManager.GetLotteryResultIdx( weightMap );
            return "";
        }
        /// <summary>
        /// A linear search that returns the first matching row. With duplicate keys, only the
        /// earliest row is found.
        /// </summary>
        protected int IndexOf( int[][] keys, int[] key )
        {
            var no = -1;
            for( no = 0; no < keys.Length; no++ )
            {
                if( ArrayCompare64( keys[ no ], key ) ) break;
            }
            // If the loop ends without a match, no equals keys.Length, so the result is set to -1.
            if( no >= keys.Length ) no = -1;
            return no;
        }
    }
}
