// Stand-in for Java.Lang.NoSuchFieldException: thrown by Class when a declared field is absent.
namespace Java.Lang
{
	public class NoSuchFieldException : Exception
	{
		public NoSuchFieldException(string message) : base(message) { }
	}
}
