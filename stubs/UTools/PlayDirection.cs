// Stand-in for uTools' PlayDirection (which way a tween runs): the game plays forward only.
namespace uTools
{
	public enum PlayDirection
	{
		Forward,
	}
}
