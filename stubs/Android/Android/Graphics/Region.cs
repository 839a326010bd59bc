// Stand-in for Android.Graphics.Region: holds the clip operations.
namespace Android.Graphics
{
	public class Region : Java.Lang.Object
	{
		public sealed class Op : Java.Lang.Object
		{
			public static readonly Op Replace = new Op();
		}
	}
}
