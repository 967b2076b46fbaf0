/*
 * Plays one lamp group's share of a pattern and paints the matching sprites. The constructor reads
 * the first row of its run in LedDefs.TENTO_DATA, builds a 17-step level table, and indexes the
 * children of the "LED parts" object by the number in their names. Update adds elapsed
 * milliseconds to two timers. The step timer advances lamp_phase through LAMP_DATA rows, and the
 * row timer moves on through SetNextTentoIndex. After either change, every part of the current row
 * is repainted, either as a gray level or as an RGB color.
 */
using System;
using UnityEngine;
using LedEngine = FensaZo.LedEngine;
using LedDefs = FensaZo.LedDefs;

namespace FensaZo
{
	/// <summary>
	/// LEDエンジンのデータ持ちクラス
	/// </summary>
	public class LedEngine_Data
	{
		private const float BRIGHTNESS_B = 0.8f;
		private const float BRIGHTNESS_R_G = 0.7f;
		private const float BRIGHTNESS = 0.8f;

		public LedEngine led_engine;

		public int lno;
		public int tento_index;
		public int tento_index_count;
		/// <summary>
		/// This is the offset from tento_index into the run. A value of -1 means the run has ended,
		/// and Update then does nothing.
		/// </summary>
		public int tento_phase;
		public int lamp_list_phase;
		public int lamp_phase;
		public int parts_index;
		public int lamp_group_index;
		public int lamp_list_index;
		public int lamp_index;
		/// <summary>
		/// Read from LampManager on every RGB draw, so a change to its rate shows on the next
		/// repaint.
		/// </summary>
		int CurrentRate {
			get{return SingletonMonoBehaviour<LampManager>.instance.rate;}
		}

		public float next_tm;
		public float now_next_tm;
		public float one_tm;
		public float now_one_tm;
		public float one_tm_total;

		float[] tbl = new float[17];

		tk2dSprite[] wSprites = new tk2dSprite[305];
		tk2dSprite[] wAddSprites = new tk2dSprite[305];
		tk2dSprite[] bSprites = new tk2dSprite[121];
		tk2dSprite[] bAlphaSprites = new tk2dSprite[121];
		tk2dSprite[] bAAddSprites = new tk2dSprite[121];
		tk2dSprite[] bBAddSprites = new tk2dSprite[121];

		/// <summary>
		/// The pre arrays record the last table level or RGB index written to each sprite slot,
		/// indexed by the same sprite number.
		/// </summary>
		int[] preWC = new int[305];
		int[] preWAddC = new int[305];
		int[] preBC = new int[121];
		int[] preBAlpha = new int[121];
		int[] preBAC = new int[121];
		int[] preBBC = new int[121];
		int[] preWR = new int[305];
		int[] preWG = new int[305];
		int[] preWB = new int[305];
		int[] preWAR = new int[305];
		int[] preWAG = new int[305];
		int[] preWAB = new int[305];
		int[] preBR = new int[121];
		int[] preBG = new int[121];
		int[] preBB = new int[121];
		int[] preBAR = new int[121];
		int[] preBAG = new int[121];
		int[] preBAB = new int[121];
		int[] preBBR = new int[121];
		int[] preBBG = new int[121];
		int[] preBBB = new int[121];

		public LedEngine_Data(LedEngine _led_engine, int _lno, int _tento_index, int _tento_index_count)
		{
			led_engine = _led_engine;
			lno = _lno;
			tento_index = _tento_index;
			tento_index_count = _tento_index_count;

			tento_phase = 0;
			lamp_list_phase = 0;
			lamp_phase = 0;
			parts_index = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PARTS);
			lamp_group_index = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.LAMP_GROUP);
			lamp_list_index = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.LAMP_LIST);
			next_tm = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PAT_MS);
			one_tm = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PARTS_MS);
			lamp_index = LedDefs.LAMP_LIST_DATA[lamp_list_index][lamp_list_phase];
			one_tm_total = 0;

			// tbl maps a level from 0 to 16 onto 0 to 1; for example, level 8 gives 0.5 and level
			// 16 gives 1.
			for(int i = 0; i <= 16; i ++) {
				this.tbl[i] = (float)i / (float)16;
			}

			GameObject ledParts = GameObject.Find("LED parts");

			foreach (Transform child in ledParts.transform) {
				// The three characters after the first must be digits, and the number must fit the
				// array (305 for W, 121 for B); otherwise Parse or the store throws. A leading B
				// selects the B arrays. A_add and B_add are tested before plain _add because _add
				// also matches them, and a B name with no suffix goes to bAlphaSprites.
				int id = int.Parse(child.name.Substring(1, 3));

				if(child.name.Substring(0, 1) == "B") {
					if(child.name.IndexOf("A_add") >= 0) {
						bAAddSprites[id] = child.GetComponent<tk2dSprite>();
					} else if(child.name.IndexOf("B_add") >= 0) {
						bBAddSprites[id] = child.GetComponent<tk2dSprite>();
					} else if(child.name.IndexOf("_add") >= 0) {
						bSprites[id] = child.GetComponent<tk2dSprite>();
					} else {
						bAlphaSprites[id] = child.GetComponent<tk2dSprite>();
					}
				} else if(child.name.IndexOf("_add") >= 0) {
					wAddSprites[id] = child.GetComponent<tk2dSprite>();
				} else {
					wSprites[id] = child.GetComponent<tk2dSprite>();
				}
				
			}

			for(int i = 0; i < 305; i ++) {
				preWC[i] = 0;
				preWAddC[i] = 0;
				preWR[i] = 0;
				preWG[i] = 0;
				preWB[i] = 0;
				preWAR[i] = 0;
				preWAG[i] = 0;
				preWAB[i] = 0;
			}

			for(int i = 0; i < 121; i ++) {
				preBC[i] = 0;
				preBAC[i] = 0;
				preBAlpha[i] = 0;
				preBBC[i] = 0;
				preBR[i] = 0;
				preBG[i] = 0;
				preBB[i] = 0;
				preBAR[i] = 0;
				preBAG[i] = 0;
				preBAB[i] = 0;
				preBBR[i] = 0;
				preBBG[i] = 0;
				preBBB[i] = 0;
			}
		}

		/// <summary>
		/// Dims by the red and green levels: r=g=0 gives 0.8, and r=g=1 gives (1-0.5)*0.8 = 0.4.
		/// </summary>
		public float FixBrightness(float rr, float gg) {
			return (1.0f - (rr + gg) / 4.0f) * BRIGHTNESS;
		}

		public void SetNextTentoIndex()
		{
			tento_phase++;
			// After a wrap, row 0 is used as it is; the marker checks below apply only to later
			// rows.
			if (tento_index_count <= tento_phase) {
				tento_phase = 0;
			}
			else {
				// A row whose PAT_MS and PARTS are both -1 ends the run. A row whose PAT_MS is -2
				// jumps to the phase held in its PARTS_MS column, counted from tento_index.
				if (GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PAT_MS) == -1
				&& GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PARTS) == -1) {
					tento_phase = -1;
					return;
				}
				else if (GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PAT_MS) == -2) {
					tento_phase = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PARTS_MS);
				}
			}
			//変数を初期化
			lamp_list_phase = 0;
			// All per-row state is reloaded from the new row. now_one_tm and now_next_tm are not
			// reset, so leftover time carries into the new row.
			lamp_phase = 0;
			parts_index = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PARTS);
			lamp_group_index = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.LAMP_GROUP);
			lamp_list_index = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.LAMP_LIST);
			next_tm = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PAT_MS);
			one_tm = GetNowTentoParam(LedEngine.TENTO_DATA_ATTR.PARTS_MS);
			lamp_index = LedDefs.LAMP_LIST_DATA[lamp_list_index][lamp_list_phase];
		}

		public void SetNextLampPhase()
		{
			lamp_phase++;
			// lamp_index here is whatever the draw loop in Update set last, which is the last part
			// drawn, so that part's LAMP_DATA length decides the wrap.
			if (LedDefs.LAMP_DATA[lamp_index].GetLength(0) <= lamp_phase) {
				lamp_phase = 0;
			}
		}

		public int GetNowTentoIndex() 
		{
			return tento_index + tento_phase;
		}

		public int GetNowTentoParam(LedEngine.TENTO_DATA_ATTR tda)
		{
			return LedDefs.TENTO_DATA[lno][GetNowTentoIndex(), (int)tda];
		}
	
		/// <summary>
		/// 優先順位LEDエンジンの情報更新（simAgent）
		/// </summary>
		/// <param name="deltaTimeMS">フレームのdelta time(ミリ秒)</param>
		public void Update(int deltaTimeMS)
		{
			if (tento_phase == -1) {
				return;
			}
			bool notModify = false;
			if (one_tm != -1f) {
				now_one_tm += deltaTimeMS;
				// Steps fire only while their sum stays within next_tm, unless next_tm is -1.
				// Example with one_tm 100 and next_tm 300: a 250 ms frame makes two steps (total
				// 200, 50 left). A second 250 ms frame makes one more (total 300, 200 left) and
				// then stops, because 400 > 300.
				while ((next_tm == -1f || one_tm_total + one_tm <= next_tm) && one_tm <= now_one_tm) {
					one_tm_total += one_tm;
					now_one_tm -= one_tm;
					//lamp_phaseを1にする
					SetNextLampPhase();
					notModify = true;
				}
			} else {
				notModify = true;
			}

			// Continuing the example: the row timer reaches 500 ≥ 300 and keeps 200. one_tm_total
			// drops from 300 to 0, so the next row's step budget starts fresh.
			if(next_tm != -1f) {
				now_next_tm += deltaTimeMS;
				if (next_tm <= now_next_tm) {
					now_next_tm -= next_tm;
					one_tm_total -= next_tm;
					SetNextTentoIndex();
					notModify = true;
				}
			}

			// notModify is set after a step, after a row change, or whenever one_tm is -1; in the
			// last case every frame repaints.
			if (notModify) {

				//Partsでループ
				for(int j = 0; j < LedDefs.PARTS_DATA[parts_index].GetLength(0); j ++) {
					// These fields are overwritten for each part, so after the loop they hold the
					// last part's values.
					lamp_list_phase = LedDefs.LG_DATA[lamp_group_index][j, 1];
					lamp_index = LedDefs.LAMP_LIST_DATA[lamp_list_index][lamp_list_phase];


					// PORT_DATA columns as used here: column 1 picks W (value 1) or B. Column 2
					// picks the mode: 0 skips, 1 or 3 is a level, 2 is RGB, and any other value
					// draws nothing. Column 3 is the sprite number.
					int id = LedDefs.PARTS_DATA[parts_index][j, 0];

					if (LedDefs.PORT_DATA[id, 2] == 0) {
						continue;
					}

					// The part's offset shifts it along the same sequence. For example, lamp_phase
					// 3 with offset 2 over four rows gives row 1.
					int phase = (lamp_phase + LedDefs.PARTS_DATA[parts_index][j, 1]) % LedDefs.LAMP_DATA[lamp_index].GetLength(0);

					switch (LedDefs.PORT_DATA[id, 2]) {
					case 1:
					case 3:
						//Wの時
						if (LedDefs.PORT_DATA[id, 1] == 1) {
							//id
							if(wSprites[LedDefs.PORT_DATA[id, 3]] != null) {
								// Level mode writes equal r, g and b. LED_Lamp_Manager treats such
								// a gray color as off for its add sprites.
								wSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
									this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
									this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
									this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]]
								);
								preWC[LedDefs.PORT_DATA[id, 3]] = LedDefs.LAMP_DATA[lamp_index][phase, 0];

								if(wAddSprites[LedDefs.PORT_DATA[id, 3]] != null) {
									wAddSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
										this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
										this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
										this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]]
									);
									preWAddC[LedDefs.PORT_DATA[id, 3]] = LedDefs.LAMP_DATA[lamp_index][phase, 0];
								}
							}
						}
						//Bの時
						else {
							// Either sprite being present enters this block, but each one is still
							// tested. The alpha, A_add and B_add sprites are nested in that order,
							// so a missing alpha sprite also skips both add sprites.
							if((bSprites[LedDefs.PORT_DATA[id, 3]] != null) || (bAAddSprites[LedDefs.PORT_DATA[id, 3]] != null)) {
								if(bSprites[LedDefs.PORT_DATA[id, 3]] != null) {
									bSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
										this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
										this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
										this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]]
									);
									preBC[LedDefs.PORT_DATA[id, 3]] = LedDefs.LAMP_DATA[lamp_index][phase, 0];
								}

								if(bAlphaSprites[LedDefs.PORT_DATA[id, 3]] != null) {
									// This sprite stays white and carries the level in its alpha.
									bAlphaSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
										1f, 1f, 1f, 
										this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]]
									);
									preBAlpha[LedDefs.PORT_DATA[id, 3]] = LedDefs.LAMP_DATA[lamp_index][phase, 0];

									if(bAAddSprites[LedDefs.PORT_DATA[id, 3]] != null) {
										bAAddSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
											this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
											this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
											this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]]
										);
										preBAC[LedDefs.PORT_DATA[id, 3]] = LedDefs.LAMP_DATA[lamp_index][phase, 0];

										if(bBAddSprites[LedDefs.PORT_DATA[id, 3]] != null) {
											bBAddSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
												this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
												this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]],
												this.tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]]
											);
											preBBC[LedDefs.PORT_DATA[id, 3]] = LedDefs.LAMP_DATA[lamp_index][phase, 0];
										}
									}
								}
							}
						}
						break;

					case 2:
						// Column 1 of the lamp row selects an RGB_DATA entry instead of a level.
						int rgb_index = LedDefs.LAMP_DATA[lamp_index][phase, 1];

						//Wの時
						if (LedDefs.PORT_DATA[id, 1] == 1) {
							//id
							if(wAddSprites[LedDefs.PORT_DATA[id, 3]] != null) {
								// Each channel is divided by CurrentRate and then doubled. With
								// rate 3, a level-16 red gives 1/3*0.7*2 ≈ 0.47. Alpha comes from
								// FixBrightness.
								wAddSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
									(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]] / CurrentRate * BRIGHTNESS_R_G * 2),
									(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 1]] / CurrentRate * BRIGHTNESS_R_G * 2),
									(float)((this.tbl[LedDefs.RGB_DATA[rgb_index, 2]] / CurrentRate) * 0.8f * 2),
									FixBrightness(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]], this.tbl[LedDefs.RGB_DATA[rgb_index, 1]])
								);
								preWAR[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 0];
								preWAG[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 1];
								preWAB[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 2];
							}
						}

						//Bの時
						else {
							if((bSprites[LedDefs.PORT_DATA[id, 3]] != null) || (bAAddSprites[LedDefs.PORT_DATA[id, 3]] != null)) {
								if(bSprites[LedDefs.PORT_DATA[id, 3]] != null) {
									bSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
										(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]] * BRIGHTNESS_R_G),
										(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 1]] * BRIGHTNESS_R_G),
										(float)((this.tbl[LedDefs.RGB_DATA[rgb_index, 2]] * 0.8f) ),
										FixBrightness(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]], 
										this.tbl[LedDefs.RGB_DATA[rgb_index, 1]])
									);
									preBR[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 0];
									preBG[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 1];
									preBB[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 2];
								}

								if(bAlphaSprites[LedDefs.PORT_DATA[id, 3]] != null) {
									// Uses a fixed tint with alpha = level × FixBrightness; for
									// example, level 16 with r=g=0 gives 0.8.
									bAlphaSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
										BRIGHTNESS_R_G,
										BRIGHTNESS_R_G,
										0.8f,
										(tbl[LedDefs.LAMP_DATA[lamp_index][phase, 0]] * (FixBrightness(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]], this.tbl[LedDefs.RGB_DATA[rgb_index, 1]])))
									);
									preBAlpha[LedDefs.PORT_DATA[id, 3]] = LedDefs.LAMP_DATA[lamp_index][phase, 0];

									if(bAAddSprites[LedDefs.PORT_DATA[id, 3]] != null) {
										bAAddSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
											(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]] * BRIGHTNESS_R_G),
											(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 1]] * BRIGHTNESS_R_G),
											(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 2]] * 0.8f),
											FixBrightness(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]], 
											this.tbl[LedDefs.RGB_DATA[rgb_index, 1]])
										);
										preBAR[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 0];
										preBAG[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 1];
										preBAB[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 2];

										if(bBAddSprites[LedDefs.PORT_DATA[id, 3]] != null) {
											bBAddSprites[LedDefs.PORT_DATA[id, 3]].color = new UnityEngine.Color(
												(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]] * BRIGHTNESS_R_G ),
												(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 1]] * BRIGHTNESS_R_G ),
												(float)(this.tbl[LedDefs.RGB_DATA[rgb_index, 2]] * 0.8f ),
												FixBrightness(this.tbl[LedDefs.RGB_DATA[rgb_index, 0]], 
												this.tbl[LedDefs.RGB_DATA[rgb_index, 1]])
											);
											preBBR[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 0];
											preBBG[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 1];
											preBBB[LedDefs.PORT_DATA[id, 3]] = LedDefs.RGB_DATA[rgb_index, 2];
										}
									}
								}
							}
						}								
						break;

					default:
						break;
					}
				}
			}
		}
	}
}
