using static SubLotteryMap.SubFunction;
namespace SubLotteryMap
{
  public partial class SubLotteryIndex
  {
    /// <summary>
    /// Selects a column of indextable from the play state and runs that cell's draw; returns an
    /// empty string when the cell is null.
    /// </summary>
    public string ExecuteLottery(sub_lottery_index index, mainstate state, int[] data)
    {
      int num;
      switch (state)
      {
        case mainstate.low:
          num = 0;
          break;
        case mainstate.jitan:
        case mainstate.senkaku:
          num = 1;
          // Writes data[790] before the draw so Lottery reads the state-specific value; low and
          // unlisted states leave it unchanged.
          data[790] = 2186;
          break;
        case mainstate.high:
        case mainstate.tokkaku:
          num = 2;
          data[790] = 2183;
          break;
        default:
          num = 0;
          break;
      }
      object obj = this.indextable[(int) index, num];
      string str = "";
      if (obj != null)
        str = ((MasterClass) obj).Lottery(data);
      if (obj == null)
        return "";
      return str;
    }
  }
}
