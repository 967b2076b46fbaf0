namespace SubLotteryMap
{
    /// <summary>
    /// Closes its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class h_zug_lot_zugara_convert_fin_com : MasterClass
    {
    }
}
