// Stand-in for Java.Lang.Long: a boxed long.
namespace Java.Lang
{
	public sealed class Long : Number
	{
		readonly long value;

		public Long(long value) { this.value = value; }

		public override int IntValue() { return (int)value; }

		public static int Signum(long i) { return System.Math.Sign(i); }
	}
}
