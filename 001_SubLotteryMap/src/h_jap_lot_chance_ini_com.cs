namespace SubLotteryMap
{
    /// <summary>
    /// Opens its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class h_jap_lot_chance_ini_com : MasterClass
    {
    }
}
