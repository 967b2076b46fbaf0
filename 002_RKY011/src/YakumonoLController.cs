/*
 * Makes five W lamp sprites follow an animated child point while this object's Animator runs, and
 * turns the Animator on and off by round state. Start finds the lamps by name. Update copies
 * ChildPosition's world position and rotation onto them on every frame the Animator is enabled.
 * OnAnimFinished sets the round flags only when a real UI exists and jackpotSkip is not 1.
 */
using UnityEngine;

public class YakumonoLController : MonoBehaviour
{
    private Animator animator;
    [SerializeField]
    private Transform[] lampTransforms;
    private Transform lampParent;

    [SerializeField]
    private Transform childTransform;
    
	void Start ()
	{
        animator = GetComponent<Animator>();
        // This replaces any inspector array. If a name is not found, Find returns null and
        // .transform throws. These numbers are among those LED_Lamp_Manager leaves out of its
        // sorting-order change.
        lampTransforms = new Transform[5];
        lampTransforms[0] = GameObject.Find("W249").transform;
        lampTransforms[1] = GameObject.Find("W249_add").transform;
        lampTransforms[2] = GameObject.Find("W252").transform;
        lampTransforms[3] = GameObject.Find("W252_add").transform;
        lampTransforms[4] = GameObject.Find("W255").transform;

        childTransform = transform.FindChild("ChildPosition");
	}
	
	void Update ()
	{
        if(animator.enabled)
        {
		    // The copy runs before the enable check below, so the lamps start following one frame
		    // after the round state becomes ラウンド中.
		    for( int i = 0; i < lampTransforms.Length; i ++)
            {
                lampTransforms[i].position = childTransform.position;
                lampTransforms[i].rotation = childTransform.rotation;
            }
        }

        if(SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.ラウンド中)
        {
            animator.enabled = true;
        }

        // The Animator stops only when both conditions hold in the same frame.
        if(animator.GetCurrentAnimatorStateInfo(0).IsName("YakumonoHeader-LDummy")
        && SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.エンディング)
        {
            animator.enabled = false;
        }
	}

    public void YakumonoLReceiver()
    {
        animator.enabled = true;
        animator.SetBool("dummyFlag", true);
    }

    public void OnAnimFinished()
    {
        // The Animator is disabled first, and the flags below are set while it is off.
        animator.enabled = false;
        if (UIManager.HasRealUI 
            && SingletonMonoBehaviour<UIManager>.instance.playerSettingManager.GetValue(playDataType.jackpotSkip) != 1)
        {
            animator.SetBool("isRound", true);
            animator.SetBool("dummyFlag", false);
        }
    }

    public void CheckRoundFinished()
    {
        if (SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.エンディング)
        {
            animator.SetBool("isRound", false);
        }
    }
}
