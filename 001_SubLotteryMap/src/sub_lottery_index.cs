namespace SubLotteryMap
{
    /// <summary>
    /// Row numbers of SubLotteryIndex.indextable. The loops in SubFunction cast plain row numbers
    /// to this type, so only the rows called by name have a member.
    /// </summary>
    public enum sub_lottery_index
    {
        IDX_H_COM_INIT_RAM_POWER = 0,
        IDX_S_COM_INIT_RAM = 27,
        IDX_S_COM_SET_HORYUU_COUNT = 28,
        IDX_H_COM_INIT_RAM = 416,
        IDX_H_COM_INIT_RAM_NOSAKIYOMI = 417,
    }
}
