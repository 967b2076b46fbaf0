// Stand-in for uTools' LoopStyle (how a tween repeats): the game only keeps the default, which plays once.
namespace uTools
{
	public enum LoopStyle
	{
		Once,
	}
}
