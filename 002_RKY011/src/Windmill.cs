/*
 * Registers each windmill with ChassisManager under its type on Awake. Callers can then rotate a
 * windmill by its type, which fires a left or right trigger on that windmill's Animator.
 */
using UnityEngine;

[RequireComponent(typeof(Animator))]
[RequireComponent(typeof(RectTransform))]
public class Windmill : MonoBehaviour
{
    public WindmillType windmillType;

    private Animator animator;

    private void Awake()
    {
        animator = GetComponent<Animator>();
        SingletonMonoBehaviour<ChassisManager>.instance.windmills.Add(windmillType, this);
    }

    /// <summary>
    /// Static, so callers need only the type and no reference to the windmill. A direction other
    /// than the two checked fires no trigger.
    /// </summary>
    public static void RotateWindmill(WindmillType windmillType, WindmillRotateDirection direction)
    {
        if (direction == WindmillRotateDirection.左)
        {
            SingletonMonoBehaviour<ChassisManager>.instance.windmills[windmillType].animator.SetTrigger("OnRotateLeft");
        }
        if (direction == WindmillRotateDirection.右)
        {
            SingletonMonoBehaviour<ChassisManager>.instance.windmills[windmillType].animator.SetTrigger("OnRotateRight");
        }
    }
}
