/*
 * Keeps up to eight per-group players for the current lamp pattern and advances them each frame.
 * SetLNO splits a pattern's rows in LedDefs.TENTO_DATA into runs by lamp group and files one
 * LedEngine_Data per run by group number. Update converts seconds to milliseconds and steps every
 * filled slot. A few pattern numbers go into a separate slot set that stays selected until the
 * onEndHendou event clears isIppatsu; after that the default set plays again where it was.
 */
using UnityEngine;
using LedDefs = FensaZo.LedDefs;
using LedEngine_Data = FensaZo.LedEngine_Data;

namespace FensaZo
{
	/// <summary>
	/// 優先順位LEDエンジン
	/// </summary>
	public class LedEngine
	{
		private LedEngine_Data[] defaultData = new LedEngine_Data[8];
		private LedEngine_Data[] ippatsuData = new LedEngine_Data[8];

		public bool isIppatsu = false;

		public bool repeat_flag = true;

		/// <summary>
		/// Every access through this property follows isIppatsu, so Reset and Update act only on
		/// the set that is selected at that moment.
		/// </summary>
		private LedEngine_Data[] data{
			get{ 
				return isIppatsu ? ippatsuData : defaultData;
			}
		}

		/// <summary>LED制御するエンジンの参照先</summary> 
		public CallbackOne cb_one;
		public CallbackRGB cb_rgb;

		/// <summary>ランプ部品制御識別子</summary>
		public enum PARTS_ATTR
		{
			W = 0,
			B = 1,
		}

		/// <summary>B灯グループID</summary>
		public enum PARTS_GROUP
		{
			W1 = 0,
			W2 = 1,
			W3 = 2,
			W4 = 3,
			W5 = 4,
			B1 = 5,
			B2 = 6,
			B3 = 7,

			/// <summary>PARTS_GROUPの最大値用</summary>
			MAX = 8,
		}

		public enum TENTO_DATA_ATTR {
			LG_NO,
			PAT_MS,
			PARTS_MS,
			PARTS,
			LAMP_GROUP,
			LAMP_LIST,
		}

		/// <summary>ランプ1個制御する関数の型です</summary>
		public delegate void CallbackOne(PARTS_ATTR parts_attr, int no, int c);
		/// <summary>ランプ1個(RGB)制御する関数の型です</summary>
		public delegate void CallbackRGB(PARTS_ATTR parts_attr, int no, int r, int g, int b);

		public LedEngine(CallbackOne _cb_one, CallbackRGB _cb_rgb)
		{
			cb_one = _cb_one;
			cb_rgb = _cb_rgb;

			SingletonMonoBehaviour<EventHook>.instance.onEndHendou += ResetIsIppatsu;
		}

		public void Reset()
		{
			for (int i = 0; i < data.GetLength(0); i++) {
				data[i] = null;
			}
		}

		public void SetLNO(int _lno)
		{
			if(_lno == 175 || _lno == 58 || _lno == 60) {
				isIppatsu = true;
				// Pattern 0 is loaded and run for one second first. The requested pattern then
				// overwrites the slots it uses, and any slot it does not use keeps pattern 0's
				// player.
				SetLNO_prv(0, ippatsuData);
				Update(1f);
				SetLNO_prv(_lno, ippatsuData);
			} else {
				SetLNO_prv(_lno, defaultData);
			}
		}
		
		private void SetLNO_prv(int _lno, LedEngine_Data[] data_tmp)
		{
			int beforePartsIndex = -1;
			int tento_index = -1;
			int tento_index_count = 0;
			// A group's rows must be consecutive. Example: an LG_NO column of 0,0,3,3,3 gives slot
			// 0 a player starting at row 0 with count 2, and slot 3 a player starting at row 2
			// with count 3. Slots that are not named keep what they held.
			for (int i = 0; i < LedDefs.TENTO_DATA[_lno].GetLength(0); i++) {
				if (beforePartsIndex != LedDefs.TENTO_DATA[_lno][i, (int)TENTO_DATA_ATTR.LG_NO]) {
					if (beforePartsIndex != -1) {
						data_tmp[beforePartsIndex] = new LedEngine_Data(this, _lno, tento_index, tento_index_count);
					}
					beforePartsIndex = LedDefs.TENTO_DATA[_lno][i, (int)TENTO_DATA_ATTR.LG_NO];
					tento_index = i;
					tento_index_count = 0;
				}
				tento_index_count++;
			}
			if (tento_index_count != 0) {
				data_tmp[beforePartsIndex] = new LedEngine_Data(this, _lno, tento_index, tento_index_count);		
			}
		}

		private void ResetIsIppatsu() {
			isIppatsu = false;
		}

		public void SetLNO(LedDefs.LNO _lno)
		{
			SetLNO((int)_lno);
		}

		/// <summary>
		/// データを更新する
		/// </summary>
		/// <param name="deltaTime">フレームのdelta time(秒)</param>
		public void Update(float deltaTime)
		{
			// The cast truncates, so 0.0166 s becomes 16 ms.
			int deltaTimeMS = (int)(deltaTime * 1000d);
			for (int i = 0; i < 8; i ++) {
				if (data[i] != null) {
					data[i].Update(deltaTimeMS);
				}
			}
		}
	}
}
