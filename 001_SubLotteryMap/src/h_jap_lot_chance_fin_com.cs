namespace SubLotteryMap
{
    /// <summary>
    /// Closes its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class h_jap_lot_chance_fin_com : MasterClass
    {
    }
}
