/// <summary>
/// Compared as (int) with UiStatus.playMode: 0 is the real game, 1 the training (Sim) menu.
/// </summary>
public enum PlayMode
{
	Real,
	Sim
}
