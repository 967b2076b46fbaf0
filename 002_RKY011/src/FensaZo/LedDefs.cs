using System;
using System.Linq;

namespace FensaZo
{
	/// <summary>
	/// Lamp data for LedEngine, in its plainest form: each lamp pattern the game sets is one row that
	/// lights every part (W217 at full level, B001 in a colour) for as long as the pattern stands, in
	/// the colour the code names for it (16 白, 19 赤, 22 緑 in Main; 4, 7, 10 レインボー in
	/// DirectorManager, red, green and blue in turn), else white; pattern 0, which LedEngine loads
	/// before 58, 60 and 175, has no rows. The tables have the shapes that LedEngine and
	/// LedEngine_Data index:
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
			L016 = 16,
			L019 = 19,
			L022 = 22,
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

		public static readonly int[][,] TENTO_DATA = Enumerable.Range(0, (int)LNO.L334 + 1)
			.Select(i => i != 0 && Enum.IsDefined(typeof(LNO), i) ? Row(i) : new int[0, 6]).ToArray();
		/// <summary>Lamp lists 0-3: white, red, green, rainbow.</summary>
		public static readonly int[][] LAMP_LIST_DATA = { new int[] { 0 }, new int[] { 1 }, new int[] { 2 }, new int[] { 3 } };
		public static readonly int[][,] LAMP_DATA = {
			new int[,] { { 16, 0 } },
			new int[,] { { 16, 1 } },
			new int[,] { { 16, 2 } },
			new int[,] { { 16, 1 }, { 16, 2 }, { 16, 3 } },
		};
		/// <summary>Parts 0: both ports; lamp group 0: both take the first lamp of the list.</summary>
		public static readonly int[][,] PARTS_DATA = { new int[,] { { 0, 0 }, { 1, 0 } } };
		public static readonly int[][,] LG_DATA = { new int[,] { { 0, 0 }, { 1, 0 } } };
		/// <summary>Port 0: W217 by level; port 1: B001 by colour.</summary>
		public static readonly int[,] PORT_DATA = { { 0, 1, 1, 217 }, { 0, 0, 2, 1 } };
		/// <summary>White, red, green, blue.</summary>
		public static readonly int[,] RGB_DATA = { { 16, 16, 16 }, { 16, 0, 0 }, { 0, 16, 0 }, { 0, 0, 16 } };

		/// <summary>Group 0, no end (PAT_MS -1), parts 0, lamp group 0, the pattern's lamp list; the rainbow steps every 100 ms.</summary>
		static int[,] Row(int lno)
		{
			switch (lno)
			{
			case 4:
			case 7:
			case 10:
				return new int[,] { { 0, -1, 100, 0, 0, 3 } };
			case 19:
				return new int[,] { { 0, -1, -1, 0, 0, 1 } };
			case 22:
				return new int[,] { { 0, -1, -1, 0, 0, 2 } };
			default:
				return new int[,] { { 0, -1, -1, 0, 0, 0 } };
			}
		}
	}
}
