/*
 * Drives one layered sprite figure (body, overlay, two eyes, front effect, SUMISHIBUKI effect and
 * number) whose clip names are built from a status and the figure's number. SetNumberSprite sets
 * the number and figure, ChangeZugara resets the layers, and ChangeStatus then sends a blank
 * figure to ChangeStatusForBlank and any other to ChangeStatusForZugara and
 * ChangeStatusForSumishibuki. OnBrakeStart and OnBrakeEnd bracket a braking phase: the current
 * status is saved, later requests replace the saved one, and it is applied when braking ends. Fade
 * coroutines change alpha, and Update pushes it to the sprites in 0.2 steps while the first
 * renderer is enabled.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

[ExecuteInEditMode]
public class ZugaraBase : MonoBehaviour
{
	public enum eSTATUS
	{
		/// <summary>
		/// _NONE and _MAX bound the debug status cycle; _NONE also marks an empty saved brake
		/// status.
		/// </summary>
		_NONE,
		NORMAL_YURE,
		TAIKI_REACH,
		SHIBUKI,
		KAKUTEI_STOP,
		FUNBARIME,
		BRAKE,
		ATARI,
		BIKKURI,
		BIG_FUNBARIME,
		OKORIME,

		/// <summary>
		/// すみしぶきアニメに遷移
		/// </summary>
		SUMISHIBUKI,

		/// <summary>
		/// すみしぶきアニメの速い動き
		/// </summary>
		SUMISHIBUKI_FAST,

		_MAX
	}

	public enum eZUGARA
	{
		/// <summary>
		/// The numeric value doubles as the figure number in clip and sprite names, so TAKO (1)
		/// gives "zNormal_1" and "z_num1"; NONE (0) is the blank figure.
		/// </summary>
		NONE,
		TAKO,
		HARISENBON,
		KAME,
		SAME,
		EBI,
		ANKO,
		JUGON,
		ANGEL,
		KANI,
		MAX
	}

	/// <summary> ブレーキズガラの傾斜角 </summary>
	private const float ANGLE_OF_ZUGARA_BRAKE = -10f;

	public ZugaraBase.eZUGARA myName;

	public int number;

	public int currentFrame;

	public tk2dSprite sprBody;

	public tk2dSpriteAnimator animBody;

	public tk2dSprite sprOverWrapped;

	public tk2dSpriteAnimator animOverWrapped;

	public tk2dSprite sprEye0;

	public tk2dSpriteAnimator animEye0;

	public tk2dSprite sprEye1;

	public tk2dSpriteAnimator animEye1;

	public tk2dSprite sprForeEffect;

	public tk2dSpriteAnimator animForeEffect;

	public tk2dSprite sprSumishibukiEffect;

	public tk2dSpriteAnimator animSumishibukiEffect;

	public tk2dSprite sprNumber;

	public TextMesh db0;

	public TextMesh db1;

	/// <summary>
	/// Update reads only the first entry as its visibility gate, while SetRenderers switches all of
	/// them.
	/// </summary>
	[SerializeField]
	private Renderer[] renderers;

	/// <summary> ズガラの不透明度 </summary>
	public float alpha;

	/// <summary>
	/// The last color pushed to the sprites. It starts with alpha 0, so on the first update an
	/// alpha that quantizes to 0 is not pushed.
	/// </summary>
	private Color alphaColor;

	private ZugaraBase.eSTATUS currentStatus = ZugaraBase.eSTATUS.NORMAL_YURE;

	private ZugaraBase.eZUGARA zugara = ZugaraBase.eZUGARA.TAKO;

	/// <summary>
	/// The status OnBrakeEnd restores. While braking, ChangeStatusForZugara writes requested
	/// statuses here instead of applying them.
	/// </summary>
	private ZugaraBase.eSTATUS preBrakeStatus;

	/// <summary> Brake中かどうか </summary>
	private bool isBrake;

	public int test { get; set; }

	public int numberNoUrasame
	{
		get
		{
			if (this.number == 10)
			{
				return 4;
			}
			return this.number;
		}
	}

	public void UpdateAlpha()
	{
		// Skipping equal values avoids rewriting seven sprite colors every frame; the color stays
		// white, so only transparency changes.
		float quantized = this.Quantize(this.alpha);
		if (this.alphaColor.a == quantized)
		{
			return;
		}
		this.alphaColor = new Color(1f, 1f, 1f, quantized);
		this.sprBody.color = this.alphaColor;
		this.sprNumber.color = this.alphaColor;
		this.sprEye0.color = this.alphaColor;
		this.sprEye1.color = this.alphaColor;
		this.sprSumishibukiEffect.color = this.alphaColor;
		this.sprForeEffect.color = this.alphaColor;
		this.sprOverWrapped.color = this.alphaColor;
	}

	private float Quantize(float f)
	{
		// Rounds to the nearest multiple of 0.2. For 0.55, 0.65 / 0.2 = 3.25 truncates to 3,
		// giving 0.6; for 0.29, 1.95 truncates to 1, giving 0.2.
		return (float)((int)((f + 0.1f) / 0.2f)) * 0.2f;
	}

	public System.Collections.IEnumerator FadeOut()
	{
		// Lowers alpha by 0.02 per frame until it is at or below 0.3; the sprites change only when
		// Update quantizes the new value.
		while (alpha > 0.3f)
		{
			alpha -= 0.02f;
			yield return base.StartCoroutine(Util.WaitForFrames(1));
		}
	}

	public System.Collections.IEnumerator FadeOutAranami()
	{
		while (alpha > 0.3f)
		{
			// The same fade as FadeOut with four times the step, about nine frames from full
			// opacity.
			alpha -= 0.08f;
			yield return base.StartCoroutine(Util.WaitForFrames(1));
		}
	}

	public System.Collections.IEnumerator FadeIn()
	{
		// Raises alpha by 0.04 per frame and can overshoot: from 0.3, eighteen steps reach 1.02,
		// which Quantize still turns into 1.0.
		while (alpha < 1f)
		{
			alpha += 0.04f;
			yield return base.StartCoroutine(Util.WaitForFrames(1));
		}
	}

	// Use this for initialization
	private void Start()
	{
		if (this.db0 != null)
		{
			this.db0.gameObject.SetActive(false);
		}
		if (this.db1 != null)
		{
			this.db1.gameObject.SetActive(false);
		}
		this.ChangeStatus(ZugaraBase.eSTATUS.NORMAL_YURE);
	}

	// Update is called once per frame
	private void Update()
	{
		if (Util.IsPaused())
		{
			return;
		}
		// Alpha is not applied while the first renderer is disabled, so a fade that runs meanwhile
		// only shows once rendering resumes.
		if (this.renderers == null || this.renderers.Count() == 0 || !this.renderers[0].enabled)
		{
			return;
		}
		this.UpdateAlpha();
	}

	public void OnBrakeStart()
	{
		if (this.zugara == ZugaraBase.eZUGARA.NONE)
		{
			return;
		}
		// A second start while already braking would overwrite the saved status with BRAKE, so it
		// is ignored.
		if (this.currentStatus == ZugaraBase.eSTATUS.BRAKE)
		{
			return;
		}
		// isBrake and the saved status are set before ChangeStatus(BRAKE), which
		// ChangeStatusForZugara lets through while braking; the figure is then tilted -10 degrees
		// about z.
		this.isBrake = true;
		this.preBrakeStatus = this.currentStatus;
		this.ChangeStatus(ZugaraBase.eSTATUS.BRAKE);
		base.transform.localEulerAngles = new Vector3(0f, 0f, ANGLE_OF_ZUGARA_BRAKE);
	}

	public void OnBrakeEnd()
	{
		if (this.zugara == ZugaraBase.eZUGARA.NONE)
		{
			return;
		}
		// isBrake is cleared first so that the restore call below is applied, not diverted back
		// into preBrakeStatus.
		this.isBrake = false;
		base.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		if (this.currentStatus == ZugaraBase.eSTATUS.BRAKE)
		{
			this.ChangeStatus(this.preBrakeStatus);
			this.preBrakeStatus = ZugaraBase.eSTATUS._NONE;
		}
	}

	private void DebugControl()
	{
		if (this.db0 != null)
		{
			this.db0.text = this.zugara.ToString() + "/" + this.currentStatus.ToString();
		}
		if (this.animBody.CurrentClip != null)
		{
			if (this.db1 != null)
			{
				this.db1.text = string.Empty + this.animBody.CurrentFrame;
			}
		}
		int keys = this.CheckKey();
		// Arrow keys step the figure (left, right) or the status (down, up) with wraparound, so
		// left from TAKO lands on KANI. Two keys pressed in one frame form a combined mask that
		// matches no case.
		switch (keys)
		{
		case 1:
			this.zugara--;
			if (this.zugara == ZugaraBase.eZUGARA.NONE)
			{
				this.zugara = ZugaraBase.eZUGARA.MAX;
				this.zugara--;
			}
			this.ChangeZugara();
			break;
		case 2:
			this.zugara++;
			if (this.zugara == ZugaraBase.eZUGARA.NONE)
			{
				this.zugara = ZugaraBase.eZUGARA.MAX;
				this.zugara--;
			}
			this.ChangeZugara();
			break;
		case 4:
			this.currentStatus--;
			if (this.currentStatus == ZugaraBase.eSTATUS._NONE)
			{
				this.currentStatus = ZugaraBase.eSTATUS._MAX;
				this.currentStatus--;
			}
			this.ChangeStatus(this.currentStatus);
			break;
		case 8:
			// Going up past SUMISHIBUKI_FAST reaches _MAX and wraps to NORMAL_YURE.
			this.currentStatus++;
			if (this.currentStatus == ZugaraBase.eSTATUS._MAX)
			{
				this.currentStatus = ZugaraBase.eSTATUS._NONE;
				this.currentStatus++;
			}
			this.ChangeStatus(this.currentStatus);
			break;
		}
	}

	private int CheckKey()
	{
		// Bit mask: left 1, right 2, down 4, up 8.
		int keys = 0;
		if (Input.GetKeyDown(KeyCode.LeftArrow))
		{
			keys |= 1;
		}
		if (Input.GetKeyDown(KeyCode.RightArrow))
		{
			keys |= 2;
		}
		if (Input.GetKeyDown(KeyCode.DownArrow))
		{
			keys |= 4;
		}
		if (Input.GetKeyDown(KeyCode.UpArrow))
		{
			keys |= 8;
		}
		return keys;
	}

	/// <summary>
	/// 描画順を変更している
	/// </summary>
	/// <param name="order"></param>
	public void SetSortingOrder(int order)
	{
		sprSumishibukiEffect.SortingOrder = order;
		this.sprBody.SortingOrder = order;
		this.sprEye0.SortingOrder = order;
		this.sprEye1.SortingOrder = order;
		this.sprForeEffect.SortingOrder = order;
		// The number sprite sits one order above the other layers so it draws over them.
		this.sprNumber.SortingOrder = order + 1;
		this.sprOverWrapped.SortingOrder = order;
	}

	public void SetSpriteAnimationsEnabled(bool enabled)
	{
		animSumishibukiEffect.enabled = enabled;
		this.animBody.enabled = enabled;
		this.animEye0.enabled = enabled;
		this.animEye1.enabled = enabled;
		this.animForeEffect.enabled = enabled;
		this.animOverWrapped.enabled = enabled;
	}

	public void SetRenderers(bool enabled)
	{
		Renderer[] array = this.renderers;
		for (int i = 0; i < array.Length; i++)
		{
			Renderer renderer = array[i];
			if (renderer.enabled != enabled)
			{
				renderer.enabled = enabled;
			}
		}
	}

	private void ChangeZugara()
	{
		if (this.zugara == ZugaraBase.eZUGARA.NONE)
		{
			// A blank figure keeps its layers as they are, shows the blank number sprite and
			// returns without reapplying the status.
			this.sprNumber.spriteId = this.sprNumber.GetSpriteIdByName("z_bl_kai_ao_col");
			this.animBody.Play("zNormal_" + this.number);
			return;
		}
		this.sprNumber.gameObject.SetActive(false);
		this.sprEye0.gameObject.SetActive(false);
		this.sprEye1.gameObject.SetActive(false);
		this.sprForeEffect.gameObject.SetActive(false);
		this.sprSumishibukiEffect.gameObject.SetActive(false);
		this.sprOverWrapped.gameObject.SetActive(false);
		// The number follows the figure value, so KAME makes the clips below "zNormal_3" and
		// "z_num3".
		this.number = (int)this.zugara;
		if (this.number != (int)ZugaraBase.eZUGARA.NONE)
		{
			this.sprNumber.gameObject.SetActive(true);
			this.sprNumber.spriteId = this.sprNumber.GetSpriteIdByName("z_num" + this.number);
			this.animBody.Play("zNormal_" + this.number);
		}
		else
		{
			this.sprNumber.gameObject.SetActive(false);
		}
		// Replays the current status so the new figure picks up the matching clips and effects.
		this.ChangeStatus(this.currentStatus);
	}

	public void ChangeStatus(ZugaraBase.eSTATUS newStatus)
	{
		if (this.zugara == ZugaraBase.eZUGARA.NONE)
		{
			this.ChangeStatusForBlank(newStatus);
			return;
		}
		this.ChangeStatusForZugara(newStatus);
		this.ChangeStatusForSumishibuki(newStatus);
	}

	/// <summary>
	/// すみしぶきアニメに遷移するステータス
	/// </summary>
	/// <param name="newStatus"></param>
	private void ChangeStatusForSumishibuki(eSTATUS newStatus)
	{
		// Only NORMAL_YURE and SUMISHIBUKI touch the SUMISHIBUKI effect; other statuses,
		// SUMISHIBUKI_FAST included, leave it as it was. This runs even when braking diverted the
		// status change, so the effect can start while the body still shows the brake clips.
		switch (newStatus)
		{
		case eSTATUS.NORMAL_YURE:
		{
			StopSumishibuki();
			break;
		}
		case eSTATUS.SUMISHIBUKI:
		{
			StartSumishibuki();
			break;
		}
		}
	}

	private void ChangeStatusForZugara(ZugaraBase.eSTATUS newStatus)
	{
		if (this.isBrake && newStatus != ZugaraBase.eSTATUS.BRAKE)
		{
			this.preBrakeStatus = newStatus;
			return;
		}
		this.currentStatus = newStatus;
		this.sprEye0.gameObject.SetActive(false);
		this.sprEye1.gameObject.SetActive(false);
		this.sprForeEffect.gameObject.SetActive(false);
		this.sprOverWrapped.gameObject.SetActive(false);
		this.sprForeEffect.transform.localPosition = Util.SetX(this.sprForeEffect.transform.localPosition, 0f);
		this.sprForeEffect.transform.localPosition = Util.SetY(this.sprForeEffect.transform.localPosition, 0f);
		// Rates are zeroed before the clips start; the multipliers below scale whatever rate each
		// animator holds after PlayFromFrame.
		this.animBody.ClipFps = 0f;
		this.animForeEffect.ClipFps = 0f;
		this.animOverWrapped.ClipFps = 0f;
		switch (newStatus)
		{
		case ZugaraBase.eSTATUS.KAKUTEI_STOP:
			this.animBody.Play("kakutei_" + this.number);
			break;
		case ZugaraBase.eSTATUS.NORMAL_YURE:
			this.animBody.Play("zNormal_" + this.number);
			break;
		case ZugaraBase.eSTATUS.ATARI:
			this.animBody.Play("atari_" + this.number);
			break;
		case ZugaraBase.eSTATUS.TAIKI_REACH:
			this.animBody.Play("taiki_" + this.number);
			// Only the TAKO figure shows a front effect in TAIKI_REACH, offset to (-90, 15).
			if (this.number == (int)ZugaraBase.eZUGARA.TAKO)
			{
				this.sprForeEffect.transform.localPosition = Util.SetX(this.sprForeEffect.transform.localPosition, -90f);
				this.sprForeEffect.transform.localPosition = Util.SetY(this.sprForeEffect.transform.localPosition, 15f);
				this.sprForeEffect.gameObject.SetActive(true);
				this.animForeEffect.Play("z_taiki_tak_sumi_eff");
			}
			break;
		case ZugaraBase.eSTATUS.SHIBUKI:
			this.animBody.Play("taiki_" + this.number);
			this.sprForeEffect.transform.localPosition = Util.SetY(this.sprForeEffect.transform.localPosition, -15f);
			this.sprForeEffect.gameObject.SetActive(true);
			this.animForeEffect.Play("z_namisuberi_eff01");
			break;
		case ZugaraBase.eSTATUS.BIKKURI:
			this.animBody.Play("bikkuri_" + this.number);
			break;
		case ZugaraBase.eSTATUS.BIG_FUNBARIME:
			this.animBody.Play("zNormal_" + this.number);
			this.sprOverWrapped.gameObject.SetActive(true);
			this.animOverWrapped.Play("big_funbarime_" + this.number);
			break;
		case ZugaraBase.eSTATUS.FUNBARIME:
		case ZugaraBase.eSTATUS.BRAKE:
			this.animBody.Play("zNormal_" + this.number);
			this.sprOverWrapped.gameObject.SetActive(true);
			this.animOverWrapped.Play("funbari_" + this.number);
			// BRAKE reuses the FUNBARIME clips and adds its own front effect at (30, -15).
			if (newStatus == ZugaraBase.eSTATUS.BRAKE)
			{
				this.sprForeEffect.transform.localPosition = Util.SetY(this.sprForeEffect.transform.localPosition, -15f);
				this.sprForeEffect.transform.localPosition = Util.SetX(this.sprForeEffect.transform.localPosition, 30f);
				this.sprForeEffect.gameObject.SetActive(true);
				this.animForeEffect.Play("z_all_brake_eff");
			}
			break;
		case ZugaraBase.eSTATUS.OKORIME:
			this.animBody.Play("zNormal_" + this.number);
			this.sprOverWrapped.gameObject.SetActive(true);
			this.animOverWrapped.Play("okorime_" + this.number);
			break;
		case ZugaraBase.eSTATUS.SUMISHIBUKI:
		// Both SUMISHIBUKI statuses reuse the OKORIME overlay and differ only in the speed set
		// below.
		case ZugaraBase.eSTATUS.SUMISHIBUKI_FAST:
			this.animBody.Play("zNormal_" + this.number);
			this.sprOverWrapped.gameObject.SetActive(true);
			this.animOverWrapped.Play("okorime_" + this.number);
			break;
		}
		// All three animators restart from frame 0, the front effect included even when its sprite
		// is hidden.
		this.animBody.PlayFromFrame(0);
		this.animForeEffect.PlayFromFrame(0);
		this.animOverWrapped.PlayFromFrame(0);
		if (newStatus == ZugaraBase.eSTATUS.SUMISHIBUKI || newStatus == ZugaraBase.eSTATUS.OKORIME)
		{
			// A 12 fps rate becomes 24 here, or 48 for SUMISHIBUKI_FAST below.
			this.animBody.ClipFps *= 2f;
			this.animOverWrapped.ClipFps *= 2f;
		}
		if (newStatus == ZugaraBase.eSTATUS.SUMISHIBUKI_FAST)
		{
			this.animBody.ClipFps *= 4f;
			this.animOverWrapped.ClipFps *= 4f;
		}
	}

	private void StartSumishibuki()
	{
		this.sprSumishibukiEffect.transform.localPosition = Util.SetY(this.sprSumishibukiEffect.transform.localPosition, -15f);
		this.sprSumishibukiEffect.gameObject.SetActive(true);
		this.animSumishibukiEffect.Play("z_R_JM_002_eff_sumisibuki");
		this.animSumishibukiEffect.PlayFromFrame(0);
		// Doubles the rate the clip holds after restarting, in line with the doubled body speed in
		// SUMISHIBUKI.
		this.animSumishibukiEffect.ClipFps *= 2f;
	}

	private void StopSumishibuki()
	{
		this.sprSumishibukiEffect.gameObject.SetActive(false);
		this.animSumishibukiEffect.ClipFps = 0f;
	}

	/// <summary>
	/// 背景に溶け込むエフェクトのON,OFF
	/// zugaraの番号が0(ブランク)以外のものは何もしない
	/// </summary>
	/// <param name="isShokaku"></param>
	public void SetBlankShokakuState(bool isShokaku)
	{
		// Checks number rather than zugara, so it follows the last value set through
		// SetNumberSprite or ChangeZugara.
		if (this.number != (int)ZugaraBase.eZUGARA.NONE)
		{
			return;
		}
		this.sprForeEffect.gameObject.SetActive(isShokaku);
		this.sprSumishibukiEffect.gameObject.SetActive(isShokaku);

		if (isShokaku)
		{
			animBody.Play("zShokaku");
			animForeEffect.Play("z_shokaku_eff_ring");
			animSumishibukiEffect.Play("z_shokaku_eff_spark");
		}
		else
		{
			// 元の状態に戻す
			ChangeStatusForBlank(currentStatus);
		}
	}

	/// <summary>
	/// Blankズガラのステータス設定
	/// </summary>
	/// <param name="newStatus"></param>
	private void ChangeStatusForBlank(ZugaraBase.eSTATUS newStatus)
	{
		switch (newStatus)
		{
		case ZugaraBase.eSTATUS.KAKUTEI_STOP:
		case ZugaraBase.eSTATUS.ATARI:
		case ZugaraBase.eSTATUS.BIKKURI:
			// Blank clips take the "a" variant while HendouManager reports IsHendouchu or
			// RoundManager's roundState is not なし. KAKUTEI_STOP, ATARI and BIKKURI share the
			// kakutei clip, and every other status uses the zNormal clip.
			if (SingletonMonoBehaviour<HendouManager>.instance.IsHendouchu || SingletonMonoBehaviour<RoundManager>.instance.roundState != RoundState.なし)
			{
				this.animBody.Play("kakutei_0a");
			}
			else
			{
				this.animBody.Play("kakutei_0");
			}
			break;
		default:
			if (SingletonMonoBehaviour<HendouManager>.instance.IsHendouchu || SingletonMonoBehaviour<RoundManager>.instance.roundState != RoundState.なし)
			{
				this.animBody.Play("zNormal_0a");
			}
			else
			{
				this.animBody.Play("zNormal_0");
			}
			break;
		}
		this.animBody.PlayFromFrame(0);
	}

	public void SetNumberSprite(int v)
	{
		// An unchanged number returns early, so repeated calls do not restart any animation.
		if (this.number == v)
		{
			return;
		}
		this.number = v;
		if (this.number == (int)ZugaraBase.eZUGARA.NONE)
		{
			this.sprNumber.gameObject.SetActive(false);
		}
		else
		{
			this.sprNumber.gameObject.SetActive(true);
			this.sprNumber.spriteId = this.sprNumber.GetSpriteIdByName("z_num" + this.number);
		}
		// The value is cast without a range check, so 3 becomes KAME and 0 the blank figure;
		// ChangeZugara then resets the layers and replays the current status.
		this.zugara = (ZugaraBase.eZUGARA)v;
		this.ChangeZugara();
	}
}
