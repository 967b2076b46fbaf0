namespace SubLotteryMap
{
    /// <summary>
    /// Nothing in the code says which slots this rule reads or writes, so it keeps the base
    /// Lottery.
    /// </summary>
    public class h_jap_ykk_togai_zone_tag_matome_settings_com : MasterClass
    {
    }
}
