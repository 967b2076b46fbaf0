namespace SubLotteryMap
{
    /// <summary>
    /// Opens its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class s_jap_lot_horyu_wakuwakunashi_ini_com : MasterClass
    {
    }
}
