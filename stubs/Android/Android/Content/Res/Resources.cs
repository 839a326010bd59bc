// Stand-in for Android.Content.Res.Resources: the app's resource files are not in the checkout; its ids (0x7f......) read as a blank placeholder image, and no name resolves.
using System.IO;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		static readonly Resources system = new Resources();

		public static Resources System { get { return system; } }

		public virtual Android.Util.DisplayMetrics DisplayMetrics
		{
			get
			{
				Android.Util.DisplayMetrics metrics = new Android.Util.DisplayMetrics();
				Android.Views.WindowManagerStandIn.Instance.DefaultDisplay.GetRealMetrics(metrics);
				return metrics;
			}
		}

		/// <summary>0: no resource of that name is known.</summary>
		public virtual int GetIdentifier(string name, string defType, string defPackage) { return 0; }

		public virtual int GetDimensionPixelSize(int id) { throw new NotFoundException("Resource ID #0x" + id.ToString("x")); }

		public virtual Stream OpenRawResource(int id)
		{
			if ((id >> 24) != 0x7f)
				throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
			// Missing art: a blank 64 x 64 image.
			var blank = new MemoryStream();
			Android.Graphics.Bitmap.CreateBitmap(64, 64, Android.Graphics.Bitmap.Config.Argb8888).Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, blank);
			blank.Position = 0;
			return blank;
		}

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException(string name) : base(name) { }
		}
	}
}
