// Stand-in for Android.Renderscripts.Allocation: a block of ARGB pixels copied from and to bitmaps.
using Android.Graphics;

namespace Android.Renderscripts
{
	public class Allocation : Java.Lang.Object
	{
		internal readonly int[] Pixels;

		Allocation(Type type)
		{
			Type = type;
			Pixels = new int[type.X * type.Y];
		}

		public Type Type { get; private set; }

		public static Allocation CreateFromBitmap(RenderScript rs, Bitmap b) { return CreateFromBitmap(rs, b, MipmapControl.MipmapNone, AllocationUsage.Script); }

		public static Allocation CreateFromBitmap(RenderScript rs, Bitmap b, MipmapControl mips, AllocationUsage usage)
		{
			Allocation a = new Allocation(new Type(b.Width, b.Height));
			b.GetPixels(a.Pixels, 0, b.Width, 0, 0, b.Width, b.Height);
			return a;
		}

		public static Allocation CreateTyped(RenderScript rs, Type type) { return new Allocation(type); }

		public void Destroy() { }

		/// <summary>
		/// Copies only the area both share when the sizes differ, whereas Android's copyTo throws
		/// on a size mismatch.
		/// </summary>
		public void CopyTo(Bitmap b) { b.SetPixels(Pixels, 0, Type.X, 0, 0, System.Math.Min(Type.X, b.Width), System.Math.Min(Type.Y, b.Height)); }

		public sealed class MipmapControl : Java.Lang.Object
		{
			public static readonly MipmapControl MipmapNone = new MipmapControl();
			public static readonly MipmapControl MipmapFull = new MipmapControl();
		}
	}
}
