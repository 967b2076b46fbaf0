using static SubLotteryMap.SubFunction;
using System.Collections.Generic;
using System.Reflection;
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
      if (obj == null)
        return "";
      return ((MasterClass) obj).Lottery(data);
    }

    /// <summary>
    /// Builds indextable, one row per sub_lottery_index value: rows 0-678 from this class's rule
    /// fields in declaration order, then each group of fnc at its first row
    /// (SubLotteryIndex_Fnc.Groups). A _com rule serves every state, so it fills all three
    /// columns; a _low/_jitan/_high set of one stem fills one row; a state with no rule stays null.
    /// </summary>
    public void Init(SubLotteryIndex_Fnc fnc)
    {
      List<object[]> own = Rows(this), more = Rows(fnc);
      object[,] table = new object[SubLotteryIndex_Fnc.RowCount, 3];
      for (int row = 0; row < own.Count; row++)
        for (int col = 0; col < 3; col++)
          table[row, col] = own[row][col];
      int next = 0;
      foreach (int[] group in SubLotteryIndex_Fnc.Groups)
        for (int row = group[0]; row < group[0] + group[1]; row++, next++)
          for (int col = 0; col < 3; col++)
            table[row, col] = more[next][col];
      this.indextable = table;
    }

    private static List<object[]> Rows(object owner)
    {
      List<object[]> rows = new List<object[]>();
      string stem = null;
      foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
      {
        if (!typeof(MasterClass).IsAssignableFrom(field.FieldType))
          continue;
        string name = field.FieldType.Name;
        int cut = name.LastIndexOf('_');
        string suffix = name.Substring(cut + 1);
        object rule = field.GetValue(owner);
        if (suffix == "com")
        {
          rows.Add(new object[] { rule, rule, rule });
          stem = null;
          continue;
        }
        if (name.Substring(0, cut) != stem)
        {
          rows.Add(new object[3]);
          stem = name.Substring(0, cut);
        }
        rows[rows.Count - 1][suffix == "low" ? 0 : suffix == "jitan" ? 1 : 2] = rule;
      }
      return rows;
    }
  }
}
