namespace SubLotteryMap
{
    /// <summary>
    /// The giji1 keizoku su root has no sibling that fixes its key: the nogiji keizoku draw keys on
    /// param[575] and param[574], the giji draws on param[578], and which of them this one reads
    /// is not known.
    /// It keeps the base Lottery, so it writes nothing to param.
    /// </summary>
    public class s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_keizoku_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
    }
}
