namespace SubLotteryMap
{
    /// <summary>
    /// Opens its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class s_com_lot_zone_togai_zugara_ini_com : MasterClass
    {
    }
}
