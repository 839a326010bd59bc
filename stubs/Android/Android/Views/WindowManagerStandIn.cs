// Stand-in only (no such type on Android): the window manager that Context.GetSystemService(WindowService) hands out, with the screen's size.
namespace Android.Views
{
	public sealed class WindowManagerStandIn : Java.Lang.Object, IWindowManager
	{
		public static readonly WindowManagerStandIn Instance = new WindowManagerStandIn();

		/// <summary>The screen (a plain phone unless the host sets other values).</summary>
		public static int WidthPixels = 1080, HeightPixels = 1920;
		public static float Density = 3;

		WindowManagerStandIn() { }

		public Display DefaultDisplay { get; } = new Display();
	}
}
