namespace SubLotteryMap
{
    /// <summary>
    /// Closes its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class s_zug_lot_zugara_fin_com : MasterClass
    {
    }
}
