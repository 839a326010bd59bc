// Stand-in for Android.Graphics.PorterDuff: holds the blend modes.
namespace Android.Graphics
{
	public class PorterDuff : Java.Lang.Object
	{
		public sealed class Mode : Java.Lang.Object
		{
			public static readonly Mode Clear = new Mode();
			public static readonly Mode Darken = new Mode();
			public static readonly Mode DstOut = new Mode();
			public static readonly Mode SrcIn = new Mode();
			public static readonly Mode SrcOut = new Mode();
			public static readonly Mode SrcOver = new Mode();
		}
	}
}
