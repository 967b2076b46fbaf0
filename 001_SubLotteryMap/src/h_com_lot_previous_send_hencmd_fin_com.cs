namespace SubLotteryMap
{
    /// <summary>
    /// Closes its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class h_com_lot_previous_send_hencmd_fin_com : MasterClass
    {
    }
}
