// Stand-in for Android.Views.ViewTreeObserver: keeps the pre-draw listeners of a view tree.
using System.Collections.Generic;

namespace Android.Views
{
	public sealed class ViewTreeObserver : Java.Lang.Object
	{
		internal ViewTreeObserver(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		readonly List<IOnPreDrawListener> preDraw = new List<IOnPreDrawListener>();

		internal ViewTreeObserver() { }

		public void AddOnPreDrawListener(IOnPreDrawListener listener) { preDraw.Add(listener); }

		/// <summary>Calls the pre-draw listeners (the host calls this before it draws); false when one cancels the draw.</summary>
		public bool DispatchOnPreDraw()
		{
			bool go = true;
			foreach (IOnPreDrawListener l in preDraw.ToArray())
				go &= l.OnPreDraw();
			return go;
		}

		public interface IOnPreDrawListener : Android.Runtime.IJavaObject
		{
			bool OnPreDraw();
		}

		public interface IOnGlobalLayoutListener : Android.Runtime.IJavaObject
		{
			void OnGlobalLayout();
		}
	}
}
