// Stand-in for Java.Lang.Math.
namespace Java.Lang
{
	public static class Math
	{
		public static double Sin(double a) { return System.Math.Sin(a); }

		public static double Cos(double a) { return System.Math.Cos(a); }

		public static double ToRadians(double angdeg) { return angdeg * System.Math.PI / 180.0; }
	}
}
