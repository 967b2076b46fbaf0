// Stand-in for uTools' uTween<T> (a tween between two values): holds from and to.
namespace uTools
{
	public abstract class uTween<T> : uTweener
	{
		public T from;
		public T to;
	}
}
