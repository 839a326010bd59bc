// Stand-in for Java.Lang.NoSuchMethodException: thrown by Class when a declared method or constructor is absent.
namespace Java.Lang
{
	public class NoSuchMethodException : Exception
	{
		public NoSuchMethodException(string message) : base(message) { }
	}
}
