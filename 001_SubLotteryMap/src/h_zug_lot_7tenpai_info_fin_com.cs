namespace SubLotteryMap
{
    /// <summary>
    /// Closes its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class h_zug_lot_7tenpai_info_fin_com : MasterClass
    {
    }
}
