/*
 * Declares a panel for hosting fly-out content. Each constructor routes through an empty
 * initializer, and layout passes straight to the base panel, so at present it behaves like a plain
 * EPanel.
 */
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using com.zalvono.ui.Widgets;
using Android.OS;
using Android.Widget;
using AndroidX.DrawerLayout.Widget;
using System.Runtime.CompilerServices;
using com.zalvono.ui.android;


namespace com.zalvono.ui.android.controls
{
	/// <summary>
	/// Questo panel e stato pensato per essere utilizzao/contenitore di attilvità di tipo Fly-out.
	/// </summary>
	public class EFlyoutLayer : EPanel
	{
		public EFlyoutLayer(Context context) : base(context)
		{
			InitEFlyoutLayer(context);
		}

		public EFlyoutLayer(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitEFlyoutLayer(context);
		}

		public EFlyoutLayer(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) 
		{
			InitEFlyoutLayer(context);
		}
		
		/// <summary>
		/// Shared initializer called by all three constructors, so anything added here runs
		/// whichever constructor the inflater picks.
		/// </summary>
		private void InitEFlyoutLayer(Context context)
		{
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			base.OnLayout(changed, l, t, r, b);
		}


	}
}
