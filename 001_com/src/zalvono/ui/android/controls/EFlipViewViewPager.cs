using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
	/// <summary>
	/// ViewPager that can also page vertically. It maps touch coordinates onto the horizontal axis
	/// the base class handles, and user swiping can be switched off.
	/// </summary>
	public class EFlipViewViewPager : ViewPager
	{
		bool pUserSwipe = false;
		private Paint pText;
		public EFlipViewViewPager(Context context) : base(context)
		{
			pUserSwipe = true;
		}

		public EFlipViewViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			pUserSwipe = true;
		}

		public Orientation Orientation
		{
			get { return pOrientation; }
			set { pOrientation = value; }
		}

		private Orientation pOrientation = Orientation.Horizontal;

		public override void RequestLayout()
		{
			base.RequestLayout();
		}

		/// <summary>
		/// Permette di disabilitare la possibilita per l'utente diutilizzare lo swipe per la navigazione tra le pagine.
		/// L'effetto di questo metodo e inibire il comportamento nativo tra il contenuto del fliview ma non incide sullo scorrimento fatto dai button.
		/// </summary>
		public void DisableUserSwipe()
		{
			pUserSwipe = false;
		}

		/// <summary>
		/// Swaps the axes, scaled by the view's aspect, and changes the event in place. Example: in
		/// a 200x400 view, (50,100) becomes (100/400*200, 50/200*400) = (50,100). Applying it twice
		/// gives back the original point.
		/// </summary>
		private MotionEvent swapXY(MotionEvent ev)
		{
			float width = Width;
			float height = Height;
			float swappedX;
			float swappedY;

			swappedX = (ev.GetY() / height) * width;
			swappedY = (ev.GetX() / width) * height;
			ev.SetLocation(swappedX, swappedY);

			return ev;
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			bool lIntercept = false;
			if (pUserSwipe == true)
			{
				if (Orientation == Orientation.Vertical)
				{
					lIntercept = base.OnInterceptTouchEvent(swapXY(ev));
					// Swaps back because the same event object goes on to the children, which need
					// the original coordinates.
					swapXY(ev);
				}
				else
				{
					lIntercept = base.OnInterceptTouchEvent(ev);
				}
				return lIntercept;
			}
			else
			{
				// With swiping disabled, no touch is intercepted, so children still get every
				// event.
				return false;
			}
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (pUserSwipe == true)
			{
				if (Orientation == Orientation.Vertical)
					return base.OnTouchEvent(swapXY(e));
				else
					return base.OnTouchEvent(e);
			}
			else
			{
				return false;
			}
		}
	}
}
