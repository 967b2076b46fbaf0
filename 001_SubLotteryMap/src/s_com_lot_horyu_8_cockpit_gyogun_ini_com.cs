namespace SubLotteryMap
{
    /// <summary>
    /// Opens its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class s_com_lot_horyu_8_cockpit_gyogun_ini_com : MasterClass
    {
    }
}
