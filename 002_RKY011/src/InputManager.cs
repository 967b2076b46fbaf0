/*
 * Empty singleton component with no members of its own.
 */
using UnityEngine;

public class InputManager : SingletonMonoBehaviour<InputManager>
{
}
