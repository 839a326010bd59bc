// Stand-in for Android.Graphics.Matrix: keeps a rotation and a scale (enough to size transformed bitmaps).
using System;

namespace Android.Graphics
{
	public class Matrix : Java.Lang.Object
	{
		protected Matrix(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		float degrees, sx = 1, sy = 1;

		public Matrix() { }

		public bool PostRotate(float degrees) { this.degrees += degrees; return true; }

		public bool PostRotate(float degrees, float px, float py) { return PostRotate(degrees); }

		public bool PreRotate(float degrees) { this.degrees += degrees; return true; }

		public bool PreRotate(float degrees, float px, float py) { return PreRotate(degrees); }

		public void SetScale(float sx, float sy) { degrees = 0; this.sx = sx; this.sy = sy; }

		public void SetScale(float sx, float sy, float px, float py) { SetScale(sx, sy); }

		/// <summary>The bounding size of a width x height box after this matrix.</summary>
		internal void MapSize(ref float width, ref float height)
		{
			double r = degrees * Math.PI / 180, c = Math.Abs(Math.Cos(r)), s = Math.Abs(Math.Sin(r));
			float w = width * sx, h = height * sy;
			width = (float)(w * c + h * s);
			height = (float)(w * s + h * c);
		}
	}
}
