// Stand-in for Java.Lang.IllegalStateException.
namespace Java.Lang
{
	public class IllegalStateException : System.InvalidOperationException
	{
		public IllegalStateException() { }

		public IllegalStateException(string message) : base(message) { }
	}
}
