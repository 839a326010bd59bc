/*
 * Declares a grid panel that exposes a public two-dimensional array of cell size info; its
 * initializer and layout add nothing to the base EPanel.
 */
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Util;
using com.zalvono.ui.Widgets.Layout;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
	public class EGridView : EPanel
	{
		/// <summary>
		/// The array is never allocated here, so it stays null until something assigns it.
		/// </summary>
		public CellSizeInfo[,] CellInfos;

		public EGridView(Context context) : base(context)
		{
			InitEGridView(context);
		}

		public EGridView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitEGridView(context);
		}

		public EGridView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) 
		{
			InitEGridView(context);
		}
		
		private void InitEGridView(Context context) 
		{

		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			base.OnLayout(changed, l, t, r, b);
		}
	}
}
