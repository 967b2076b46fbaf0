namespace SubLotteryMap
{
    /// <summary>
    /// Closes its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class h_com_lot_mode_change_fin_com : MasterClass
    {
    }
}
