// Stand-in for Android.Content.Res.Resources: the app's resource files are not in the checkout; its ids (0x7f......) read as empty files, and no name resolves.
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
			return new MemoryStream(new byte[0], false);
		}

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException(string name) : base(name) { }
		}
	}
}
