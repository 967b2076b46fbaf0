namespace SubLotteryMap
{
    /// <summary>
    /// The giji su level tables have no sibling that shows their key or output slot (param[578],
    /// read by the giji suroot draws, is written by no rule), so which slots this one uses is
    /// not known.
    /// It keeps the base Lottery, so it writes nothing to param.
    /// </summary>
    public class s_jap_makiezone_end_at_togai_sulevel_at_togai3before_giji_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
    }
}
