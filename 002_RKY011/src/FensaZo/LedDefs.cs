using System.Linq;

namespace FensaZo
{
	/// <summary>
	/// Lamp data for LedEngine, in its plainest form: every lamp pattern the game sets exists and is
	/// empty (no rows), so setting one leaves the lamps as they are. The tables have the shapes that
	/// LedEngine and LedEngine_Data index:
	/// TENTO_DATA[lno][row, LedEngine.TENTO_DATA_ATTR] (LG_NO, PAT_MS, PARTS_MS, PARTS, LAMP_GROUP, LAMP_LIST),
	/// LAMP_LIST_DATA[list][phase] (a LAMP_DATA index), LAMP_DATA[lamp][phase, level 0-16 | RGB_DATA index],
	/// PARTS_DATA[parts][j, port | phase offset], LG_DATA[group][j, lamp list phase],
	/// PORT_DATA[port, - | 1 = W lamp, else B | 0 off, 1 or 3 level, 2 RGB | sprite number], RGB_DATA[index, r | g | b levels 0-16].
	/// </summary>
	public static class LedDefs
	{
		/// <summary>The lamp patterns the game sets, by number.</summary>
		public enum LNO
		{
			L000 = 0,
			L004 = 4,
			L007 = 7,
			L010 = 10,
			L038 = 38,
			L047 = 47,
			L058 = 58,
			L060 = 60,
			L078 = 78,
			L079 = 79,
			L082 = 82,
			L085 = 85,
			L086 = 86,
			L092 = 92,
			L093 = 93,
			L094 = 94,
			L095 = 95,
			L105 = 105,
			L106 = 106,
			L135 = 135,
			L136 = 136,
			L138 = 138,
			L139 = 139,
			L141 = 141,
			L142 = 142,
			L149 = 149,
			L151 = 151,
			L160 = 160,
			L171 = 171,
			L175 = 175,
			L205 = 205,
			L206 = 206,
			L207 = 207,
			L208 = 208,
			L209 = 209,
			L262 = 262,
			L334 = 334,
		}

		public static readonly int[][,] TENTO_DATA = Enumerable.Range(0, (int)LNO.L334 + 1).Select(i => new int[0, 6]).ToArray();
		public static readonly int[][] LAMP_LIST_DATA = { new int[] { 0 } };
		public static readonly int[][,] LAMP_DATA = { new int[,] { { 0, 0 } } };
		public static readonly int[][,] PARTS_DATA = { new int[0, 2] };
		public static readonly int[][,] LG_DATA = { new int[0, 2] };
		public static readonly int[,] PORT_DATA = new int[0, 4];
		public static readonly int[,] RGB_DATA = { { 0, 0, 0 } };
	}
}
