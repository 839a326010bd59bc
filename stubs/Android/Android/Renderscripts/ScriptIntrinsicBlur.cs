// Stand-in for Android.Renderscripts.ScriptIntrinsicBlur: gives the output the input's pixels (no blur is computed: the stand-in's bitmaps are blank).
using System;

namespace Android.Renderscripts
{
	public class ScriptIntrinsicBlur : Java.Lang.Object
	{
		Allocation input;

		ScriptIntrinsicBlur() { }

		public static ScriptIntrinsicBlur Create(RenderScript rs, Element e) { return new ScriptIntrinsicBlur(); }

		public void SetInput(Allocation ain) { input = ain; }

		public void SetRadius(float radius) { }

		public void Destroy() { }

		public void ForEach(Allocation aout)
		{
			int w = Math.Min(input.Type.X, aout.Type.X);
			for (int y = 0; y < Math.Min(input.Type.Y, aout.Type.Y); y++)
				Array.Copy(input.Pixels, y * input.Type.X, aout.Pixels, y * aout.Type.X, w);
		}
	}
}
