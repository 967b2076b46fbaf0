// Stand-in for uTools' EaseType (tween easing curves): the curve the game names, and linear for tweens that set none.
namespace uTools
{
	public enum EaseType
	{
		linear,
		easeInOutQuart,
	}
}
