namespace SubLotteryMap
{
    /// <summary>
    /// Opens its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class h_zug_lot_zugara_temp_ini_com : MasterClass
    {
    }
}
