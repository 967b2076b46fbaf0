namespace SubLotteryMap
{
    /// <summary>
    /// No rule in the code reads or writes a slot for the in-hold zone judgement, so which slots
    /// it keys on and fills is not known.
    /// It keeps the base Lottery, so it writes nothing to param.
    /// </summary>
    public class s_jap_zone_horyuunai_judge_com : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
    }
}
