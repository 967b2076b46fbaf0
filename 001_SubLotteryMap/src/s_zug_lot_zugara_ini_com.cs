namespace SubLotteryMap
{
    /// <summary>
    /// Opens its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class s_zug_lot_zugara_ini_com : MasterClass
    {
    }
}
