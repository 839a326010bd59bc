// Stand-in for AndroidX.Core.View.WindowInsetsCompat: the window's insets; the stand-in's screen has no system bars, so every inset is zero.
namespace AndroidX.Core.View
{
	public sealed class WindowInsetsCompat : Java.Lang.Object
	{
		internal static readonly WindowInsetsCompat NoBars = new WindowInsetsCompat();

		WindowInsetsCompat() { }

		public AndroidX.Core.Graphics.Insets GetInsets(int typeMask) { return AndroidX.Core.Graphics.Insets.None; }

		public sealed class Type : Java.Lang.Object
		{
			public static int StatusBars() { return 1; }

			public static int NavigationBars() { return 2; }
		}
	}
}
