namespace SubLotteryMap
{
    /// <summary>
    /// Closes its group of rows in SubLotteryIndex; it keeps the base Lottery.
    /// </summary>
    public class s_jap_lot_horyu_wakuwakuari_fin_com : MasterClass
    {
    }
}
