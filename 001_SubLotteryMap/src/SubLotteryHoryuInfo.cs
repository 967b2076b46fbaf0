/*
 * Tracks up to eight pending lottery entries, each tagged with a start port, a display state and
 * two flags, and turns each change into an underscore-joined string of uppercase hex commands.
 * AddHoryuState takes new per-port counts from a table lookup, fills the newest slot and reports
 * it; MoveHoryuState shifts every slot down by one when the oldest entry is consumed and re-sends
 * the whole list. The two counters and the HoryuInfo array are shared state, and slot
 * HoryuCountAll is always treated as the newest entry, so the counts must be updated before that
 * slot is written.
 */
using System;


namespace SubLotteryMap
{
	/// <summary>
	/// 抽選の保留状態を管理するクラス。
	/// </summary>
	public class SubLotteryHoryuInfo
	{

		#region 抽選の保留状態を管理するクラス用の定数
		/// <summary>
		/// 保留の状態
		/// </summary>
		public enum horyustate : int
		{
			cmndefault = 0x00,
			flash = 0x10,
			blue = 0x11,
			yellow = 0x12,
			green = 0x13,
			red = 0x14,
			foldingfan = 0x15,
			kujira = 0x16,
			button = 0x17,		//特図予告演出用
		};

		/// <summary>
		/// 保留の始動口
		/// </summary>
		public enum tokuzuno : int
		{
			irregular = 0x00,
			tokuzu1 = 0x01,
			tokuzu2 = 0x02,
		};

		/// <summary>
		/// 抽選の保留の状態
		/// </summary>
		public struct horyuInfo
		{
			/// <summary>
			/// 保留の状態
			/// </summary>
			public horyustate horyuState;
			/// <summary>
			/// 保留の始動口
			/// </summary>
			public tokuzuno tokuzuNo;
			/// <summary>
			/// 特図入球通知コマンドの2byte目（data[11]）が0x20より大きい場合に真
			/// </summary>
			public bool atariKind;
			/// <summary>
			/// さかなかぶと用（４個保留が２回）
			/// </summary>
			public bool appareFlag;
		};

		#endregion

		#region 変数
		/// <summary>
		/// 特図予告演出保留数の合計数(最大8)。
		/// </summary>
		public uint HoryuCountAll;
		/// <summary>
		/// 特図1保留カウント
		/// </summary>
		uint HoryuCountTokuzu1;
		/// <summary>
		/// 特図2保留カウント
		/// </summary>
		uint HoryuCountTokuzu2;
		/// <summary>
		/// 特図予告演出保留情報
		/// </summary>
		public horyuInfo[] HoryuInfo;
		#endregion

		#region 関数

		/// <summary>
		/// 抽選の保留状態クラスのコンストラクタ
		/// </summary>
		public SubLotteryHoryuInfo()
		{
			HoryuCountAll = 0;
			//下位ニブルカウント値（1=0個、2=1個、3=2個、4=3個）
			//上位ニブルカウント値（1=0個、2=1個、3=2個、4=3個）
			HoryuCountTokuzu1 = 0;
			HoryuCountTokuzu2 = 0;
			//[0]は消化中の保留、[1]～[8]は保留1～8
			HoryuInfo = new horyuInfo[9];
			for (int i = 0; i < HoryuInfo.Length; i++)
			{
				HoryuInfo[i].horyuState = SubLotteryHoryuInfo.horyustate.cmndefault;
				HoryuInfo[i].tokuzuNo = SubLotteryHoryuInfo.tokuzuno.irregular;
				HoryuInfo[i].atariKind = false;
				HoryuInfo[i].appareFlag = false;
			}
		}

		/// <summary>
		/// 特図予告演出ステート（４種）追加
		/// </summary>
		/// <param name="data">サブチャートのデータ配列</param>
		/// <returns>ソート保留コマンド・ソート始動口番号・演出保留状態の設定コマンドの文字列</returns>
		public string AddHoryuState(int[] data)
		{
			// Each entry packs the port-2 count plus one in the high nibble and the port-1 count
			// plus one in the low nibble, with every nibble between 1 and 5.
			uint[] wHoryuSetNow = new uint[]{ 
				0xD511,0xD512,0xD513,0xD514,0xD515,
				0xD521,0xD522,0xD523,0xD524,0xD525,
				0xD531,0xD532,0xD533,0xD534,0xD535,
				0xD541,0xD542,0xD543,0xD544,0xD545,
				0xD551,0xD552,0xD553,0xD554,0xD555 
			};
			uint com_0 = 0;		//コマンドＲＡＭ用テーブルのポインタ

			uint cp;
			string cp_com = "";
			//保留情報更新
			if (data[0x65] == 1)
			{
				return cp_com;
			}
			// The table is indexed by the offset of data[0x65] from 0x3EE.
			com_0 = wHoryuSetNow[(data[0x65] - 0x3ee)];
			tokuzuno tokuzuNo = tokuzuno.irregular;
			//保留個数減らす
			cp = (0x0F & com_0) - 1;
			if (HoryuCountTokuzu1 < cp)
			{
				tokuzuNo = tokuzuno.tokuzu1;
			}
			HoryuCountTokuzu1 = cp;
			cp = ((0xF0 & com_0) >> 4) - 1;
			if (HoryuCountTokuzu2 < cp)
			{
				tokuzuNo = tokuzuno.tokuzu2;
			}
			HoryuCountTokuzu2 = cp;
			HoryuCountAll = HoryuCountTokuzu1 + HoryuCountTokuzu2;

			if (HoryuCountAll == 0)
			{
				//保留個数ゼロの場合
				HoryuInfo[0].horyuState = SubLotteryHoryuInfo.horyustate.cmndefault;
				HoryuInfo[0].tokuzuNo = SubLotteryHoryuInfo.tokuzuno.irregular;
			}
			else
			{
				//保留個数をセット
				cp_com = Convert.ToString(0xD000 | (0x00FF & com_0), 16).ToUpper();
				HoryuInfo[HoryuCountAll].tokuzuNo = tokuzuNo;
				cp_com += "_" + Convert.ToString(0xD164 + ((HoryuCountAll - 1) * 3) + (int)HoryuInfo[HoryuCountAll].tokuzuNo, 16).ToUpper();
				// SetHoryuState reads data[0x1F4] to choose the state of the new slot.
				HoryuInfo[HoryuCountAll].horyuState = SetHoryuState(data);
				cp_com += "_" + Convert.ToString(0xD341 + ((HoryuCountAll - 1) * 64) + (int)HoryuInfo[HoryuCountAll].horyuState, 16).ToUpper();
				cp_com += "_D07F";

			}
			//演出保留にさかな用スタートコマンド２個目以上はアタリとなる
			if (0x20 < data[0x0B]) 
			{
				HoryuInfo[HoryuCountAll].atariKind = true;
			}

			return cp_com;
		}

		/// <summary>
		/// 特図予告演出ステート（４種）取消
		/// </summary>
		/// <returns>取消時に使用</returns>
		public string TogaiHoryuState()
		{
			return "";
		}
		/// <summary>
		/// 特図予告演出ステート（４種）取消
		/// </summary>
		/// <param name="data">サブチャートのデータ配列</param>
		/// <returns>ソート保留コマンド・ソート始動口番号・演出保留状態の設定コマンドの文字列</returns>
		public string MoveHoryuState(int[] data)
		{
			string cp_com = "";
			// Runs before the shift, so it counts the flags on every pending entry; with two or
			// more flagged it writes 0x41B into the caller's array at data[0x71].
			if (data[0x6a] == 0x414)
			{
				int cp = 0;
				for (int i = 1; i < 1 + HoryuCountAll; i++)
				{
					if (HoryuInfo[i].atariKind)
					{
						cp++;
					}
				}
				if (2 <= cp)
				{
					data[0x71] = 0x41b;
				}
			}
			// Slot 0 takes the oldest pending entry, every later entry moves down one, and the old
			// last slot is then cleared.
			for (int i = 0; i < HoryuCountAll; i++)
			{
				HoryuInfo[i].horyuState = HoryuInfo[i + 1].horyuState;
				HoryuInfo[i].tokuzuNo = HoryuInfo[i + 1].tokuzuNo;
				HoryuInfo[i].atariKind = HoryuInfo[i + 1].atariKind;
				HoryuInfo[i].appareFlag = HoryuInfo[i + 1].appareFlag;
			}
			HoryuInfo[HoryuCountAll].horyuState = SubLotteryHoryuInfo.horyustate.cmndefault;
			HoryuInfo[HoryuCountAll].tokuzuNo = SubLotteryHoryuInfo.tokuzuno.irregular;
			HoryuInfo[HoryuCountAll].atariKind = false;
			HoryuInfo[HoryuCountAll].appareFlag = false;

			// With no entries pending, the shift only cleared slot 0 and no command is built.
			if (HoryuCountAll == 0)
			{
				//保留個数がゼロの場合
				return cp_com;
			}
			//演出表示
			cp_com = Convert.ToString(0xD441 + (int)(HoryuInfo[0].horyuState), 16).ToUpper();
			cp_com += "_D47F";
			// Only the counter of the consumed entry's port goes down; an irregular port leaves
			// both counters unchanged.
			if (HoryuInfo[0].tokuzuNo == SubLotteryHoryuInfo.tokuzuno.tokuzu1)
			{
				HoryuCountTokuzu1--;
			}
			else if(HoryuInfo[0].tokuzuNo == SubLotteryHoryuInfo.tokuzuno.tokuzu2)
			{
				HoryuCountTokuzu2--;
			}
			HoryuCountAll = HoryuCountTokuzu1 + HoryuCountTokuzu2;

			// Uses the same nibble packing as the lookup table, for example port-1 count 1 and
			// port-2 count 0 give "D012".
			cp_com += "_" + Convert.ToString(0xD000 | (HoryuCountTokuzu2 + 1) << 4 | (HoryuCountTokuzu1 + 1), 16).ToUpper();
			// Slot i+1 is re-sent as position i, first every port command and then every state
			// command.
			for (int i = 0; i < HoryuCountAll; i++)
			{
				cp_com += "_" + Convert.ToString(0xD164 + (i * 3) + (int)(HoryuInfo[i + 1].tokuzuNo), 16).ToUpper();
			}
			for (int i = 0; i < HoryuCountAll; i++)
			{
				cp_com += "_" + Convert.ToString(0xD341 + (i * 64) + (int)(HoryuInfo[i + 1].horyuState), 16).ToUpper();
			}
			cp_com += "_D07F";
			
			return cp_com;



		}


		/// <summary>
		/// 特図予告演出ステート設定
		/// </summary>
		/// <param name="data">サブチャートのデータ配列</param>
		/// <returns>ソート演出保留状態の設定コマンド</returns>
		private horyustate SetHoryuState(int[] data)
		{
			horyustate cp_com = horyustate.cmndefault;
			// Only the values 1700 to 1706 pick a colored or special state; any other value gives
			// the default.
			switch (data[0x1F4])
			{
				case 1700:
					cp_com = SubLotteryHoryuInfo.horyustate.flash;
					break;
				case 1701:
					cp_com = SubLotteryHoryuInfo.horyustate.blue;
					break;
				case 1702:
					cp_com = SubLotteryHoryuInfo.horyustate.yellow;
					break;
				case 1703:
					cp_com = SubLotteryHoryuInfo.horyustate.green;
					break;
				case 1704:
					cp_com = SubLotteryHoryuInfo.horyustate.red;
					break;
				case 1705:
					cp_com = SubLotteryHoryuInfo.horyustate.foldingfan;
					break;
				case 1706:
					cp_com = SubLotteryHoryuInfo.horyustate.kujira;
					break;
				case 1://0x0001
				default:
					cp_com = SubLotteryHoryuInfo.horyustate.cmndefault;
					break;
			}
			return cp_com;
		}
		/// <summary>
		/// 抽選の保留状態をオンにします
		/// </summary>
		/// <param name="data">サブチャートのデータ配列</param>
		public void HoryuStateAppareOn(int[] data)
		{
			// Acts only once the count reaches 8, marking the newest slot when data[0x6C] equals
			// 0x414.
			if (HoryuCountAll < 8)
			{
				return;
			}
			if (data[0x6c] == 0x414)
			{
				HoryuInfo[HoryuCountAll].appareFlag = true;
				HoryuInfo[HoryuCountAll].horyuState = SubLotteryHoryuInfo.horyustate.foldingfan;
			}
		}
		/// <summary>
		/// 抽選の保留状態がオンなら、真を返す
		/// </summary>
		/// <param name="data">サブチャートのデータ配列</param>
		/// <returns></returns>
		public bool CheckHoryuStateAppareOn(int[] data)
		{
			bool returnFlag = false;
			// Scans slots 1 to HoryuCountAll and returns true at the first set flag.
			for (int i = 1; i < HoryuCountAll + 1;i++)
			{
				if (HoryuInfo[i].appareFlag)
				{
					returnFlag = true;
					break;
				}
			}
			return returnFlag;
		}
		#endregion



	};
}
