/*
 * Drives one animated figure built from a body sprite plus front and back effect sprites, choosing
 * clip names from a pattern value and a two-value status. ChangeZugara stores the pattern and
 * replays the current status through ChangeStatus. ChangeStatus starts the 登場 clip and its effects
 * from frame 0, but starts the 待機 clip at HoryudamaManager's shared masterFrame so all idle
 * figures stay in step. Update switches back to 待機 whenever the body clip has stopped, so a 登場
 * clip plays once and then hands over.
 */
using UnityEngine;

[ExecuteInEditMode]
public class HoryuZugara : MonoBehaviour
{
	public enum eSTATUS
	{
		NONE,
		登場,
		待機,
		MAX
	}

	public enum eZUGARA
	{
		NONE,
		白,
		点滅,
		青,
		黄,
		緑,
		赤,
		魚,

		//SPECIAL
		クジラブリー,
		小太鼓,

		MAX
	}

	public HoryuZugara.eZUGARA myName;

	public int currentFrame;

	public tk2dSprite sprBody;

	public tk2dSpriteAnimator animBody;

	public tk2dSprite sprForeEffect;

	public tk2dSpriteAnimator animForeEffect;

	public tk2dSprite sprBackEffect;

	public tk2dSpriteAnimator animBackEffect;

	/// <summary>
	/// Starts as 待機 with 白, so calling ChangeZugara before any ChangeStatus plays the 待機 clip for
	/// the new pattern.
	/// </summary>
	private HoryuZugara.eSTATUS currentStatus = HoryuZugara.eSTATUS.待機;

	private HoryuZugara.eZUGARA zugara = HoryuZugara.eZUGARA.白;

	// Use this for initialization
	private void Start()
	{
	}

	// Update is called once per frame
	private void Update()
	{
		if (Util.IsPaused())
		{
			return;
		}
		// ExecuteInEditMode makes this run in the editor too; a body clip that has finished, or
		// never started, is restarted as 待機.
		if (this.animBody.Playing == false)
		{
			this.ChangeStatus(eSTATUS.待機);
		}
	}

	private int CheckKey()
	{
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

	public void SetSortingOrder(int order)
	{
		this.sprBackEffect.SortingOrder = order;
		this.sprBody.SortingOrder = order;
		this.sprForeEffect.SortingOrder = order;
	}

	public HoryuZugara.eZUGARA GetZugara()
	{
		return this.zugara;
	}

	public void ChangeZugara(HoryuZugara.eZUGARA zgr)
	{
		// NONE is ignored, so the stored pattern keeps its previous value and no clip is
		// restarted.
		if (zgr == HoryuZugara.eZUGARA.NONE)
		{
			return;
		}
		this.zugara = zgr;

		// ステータスの再設定
		this.ChangeStatus(this.currentStatus);
	}

	private string GetAnimName(HoryuZugara.eSTATUS stat, HoryuZugara.eZUGARA zugara)
	{
		// Status picks the prefix and pattern the suffix: 登場 with 青 gives "obj_horyu_toujo_blu".
		// 小太鼓 ignores the prefix and uses one clip for both statuses, while NONE and MAX fall back
		// to the 白 suffix.
		string prefix = "obj_horyu_taiki_";
		if (stat == eSTATUS.登場)
		{
			prefix = "obj_horyu_toujo_";
		}
		if (stat == eSTATUS.待機)
		{
			prefix = "obj_horyu_taiki_";
		}
		switch (zugara)
		{
		case eZUGARA.白:
			return prefix + "nml";
		case eZUGARA.青:
			return prefix + "blu";
		case eZUGARA.黄:
			return prefix + "yel";
		case eZUGARA.緑:
			return prefix + "grn";
		case eZUGARA.赤:
			return prefix + "red";
		case eZUGARA.魚:
			return prefix + "gyo";
		case eZUGARA.点滅:
			return prefix + "ten";
		case eZUGARA.クジラブリー:
			return prefix + "lov";
		case eZUGARA.小太鼓:
			return "obj_horyu_taiko";
		default:
			return prefix + "nml";
		}
	}

	private string GetEffectName(eZUGARA zugara)
	{
		// An empty result means the pattern has no effect clip, and ChangeStatus then skips both
		// effect layers.
		string prefix = "eff_flower_";
		switch (zugara)
		{
		case eZUGARA.白:
			return string.Empty;
		case eZUGARA.青:
			return prefix + "blu";
		case eZUGARA.黄:
			return prefix + "yel";
		case eZUGARA.緑:
			return prefix + "grn";
		case eZUGARA.赤:
			return prefix + "red";
		case eZUGARA.魚:
			return prefix + "gyo";
		case eZUGARA.点滅:
			return string.Empty;
		case eZUGARA.クジラブリー:
			return prefix + "lov";
		case eZUGARA.小太鼓:
			return string.Empty;
		default:
			return string.Empty;
		}
	}

	public void ChangeStatus(HoryuZugara.eSTATUS newStatus)
	{
		if (this.zugara == HoryuZugara.eZUGARA.NONE)
		{
			return;
		}
		this.currentStatus = newStatus;
		if (newStatus == eSTATUS.登場)
		{
			// Effect objects are switched on here but nothing in this class switches them off, so
			// they stay active after 登場 ends.
			string effectName = this.GetEffectName(this.zugara);
			if (!string.IsNullOrEmpty(effectName))
			{
				this.sprForeEffect.gameObject.SetActive(true);
				this.animForeEffect.Play(effectName);
				this.sprBackEffect.gameObject.SetActive(true);
				this.animBackEffect.Play("eff_flash");
			}
			this.animBody.PlayFromFrame(this.GetAnimName(newStatus, this.zugara), 0);
		}
		else
		{
			this.animBody.PlayFromFrame(this.GetAnimName(newStatus, this.zugara), SingletonMonoBehaviour<HoryudamaManager>.instance.masterFrame);
		}
	}

	public HoryuZugara.eSTATUS GetStatus()
	{
		return this.currentStatus;
	}
}
