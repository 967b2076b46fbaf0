namespace SubLotteryMap
{
    /// <summary>
    /// Closes its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class s_com_lot_horyu_8_fin_com : MasterClass
    {
    }
}
