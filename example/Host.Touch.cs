// The start: the touch screen's gestures, each a stream of touches dispatched from the front activity's root view at a place on the screen.
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace Example
{
	public partial class Host
	{
		/// <summary>
		/// The N-th shown widget of that name (from 1, in the order Show lists them), or where no widget has that name,
		/// of those without a name that show that text; with N 0 the innermost one.
		/// </summary>
		public iWidget Find(string name, int n) { return Named(Widgets(true), name, n); }

		static iWidget Named(List<iWidget> shown, string name, int n)
		{
			List<iWidget> found = shown.Where(w => w.InstanceName == name).ToList();
			if (found.Count == 0)
				found = shown.Where(w => string.IsNullOrEmpty(w.InstanceName) && TextOf(w) == name).ToList();
			return n <= 0 ? found.LastOrDefault() : found.ElementAtOrDefault(n - 1);
		}

		/// <summary>As Find, counting only the widgets on the screen: the one a touch can reach.</summary>
		iWidget FindOnScreen(string name, int n) { return Named(Widgets(true).Where(OnScreen).ToList(), name, n); }

		/// <summary>
		/// The part of the widget's place that shows on the screen (left, top, right, bottom, in pixels): its place, clipped by
		/// the place of every view around it (moved by their scrolling) and by the screen's edges; null when no part shows or
		/// a page opened over it covers it.
		/// </summary>
		int[] Visible(iWidget widget)
		{
			View view = widget?.NativeControl as View;
			if (view == null || UnderAPage(view, PageViews()))
				return null;
			int[] at = new int[2];
			view.GetLocationInWindow(at);
			int[] box = { at[0], at[1], at[0] + view.Width, at[1] + view.Height };
			for (View v = view.Parent as View; v != null; v = v.Parent as View)
			{
				v.GetLocationInWindow(at);
				Clip(box, at[0], at[1], at[0] + v.Width, at[1] + v.Height);
			}
			Clip(box, 0, 0, WindowManagerStandIn.WidthPixels, WindowManagerStandIn.HeightPixels);
			return box[0] < box[2] && box[1] < box[3] ? box : null;
		}

		static void Clip(int[] box, int left, int top, int right, int bottom)
		{
			box[0] = System.Math.Max(box[0], left);
			box[1] = System.Math.Max(box[1], top);
			box[2] = System.Math.Min(box[2], right);
			box[3] = System.Math.Min(box[3], bottom);
		}

		/// <summary>Whether the view, or a view around it, lies under a page opened over it in the same frame.</summary>
		static bool UnderAPage(View view, HashSet<View> pages)
		{
			for (View v = view; v != null && v.Parent is ViewGroup; v = (View)v.Parent)
				if (UnderAPage((ViewGroup)v.Parent, ((ViewGroup)v.Parent).IndexOfChild(v), pages))
					return true;
			return false;
		}

		/// <summary>The middle of the part of the widget's place that is on the screen (as last laid out), or null when none is.</summary>
		float[] Middle(iWidget widget)
		{
			int[] box = Visible(widget);
			return box == null ? null : new[] { (box[0] + box[2]) / 2f, (box[1] + box[3]) / 2f };
		}

		/// <summary>
		/// The view drawn over the widget's middle that takes a touch put there, or null: the touch is handed down from the
		/// root as the dispatch does, to the visible children under it, the one drawn last first, and a view reached before
		/// the widget's own branch that takes touches (enabled, clickable) keeps it.
		/// </summary>
		View Over(iWidget widget)
		{
			float[] at = Middle(widget);
			return at == null ? null : Over(Front.ContentView, at[0], at[1], widget.NativeControl as View);
		}

		static View Over(View view, float x, float y, View widget)
		{
			var group = view as ViewGroup;
			for (int i = group == null || view == widget ? -1 : group.ChildCount - 1; i >= 0; i--)
			{
				View c = group.GetChildAt(i);
				float cx = x + group.ScrollX - c.TranslationX, cy = y + group.ScrollY - c.TranslationY;
				if (c.Visibility != ViewStates.Visible || cx < c.Left || cx >= c.Right || cy < c.Top || cy >= c.Bottom)
					continue;
				View taker = Over(c, cx - c.Left, cy - c.Top, widget);
				if (taker != null)
					return taker;
				// The touch reaches the widget's own branch: nothing drawn over the widget took it.
				for (View v = widget; v != null; v = v.Parent as View)
					if (v == c)
						return null;
			}
			return view != widget && view.Enabled && (view.Clickable || view.LongClickable) ? view : null;
		}

		/// <summary>
		/// How show names a view: by the widget it draws or the nearest one around it that show lists; else by the kind of the
		/// custom widget (a dialog, a row) around it, or of the widget inside it.
		/// </summary>
		static string NameOf(View view)
		{
			string kind = null;
			for (View v = view; v != null; v = v.Parent as View)
			{
				if (NameOf(WidgetOf(v)) is string name)
					return name;
				kind = kind ?? (WidgetOf(v) as CustomWidget)?.GetType().Name;
			}
			for (View v = view; kind == null && v != null; v = (v as ViewGroup)?.ChildCount > 0 ? ((ViewGroup)v).GetChildAt(0) : null)
				kind = WidgetOf(v)?.GetType().Name;
			return kind ?? view.GetType().Name;
		}

		static bool OnScreen(float x, float y) { return x >= 0 && y >= 0 && x < WindowManagerStandIn.WidthPixels && y < WindowManagerStandIn.HeightPixels; }

		/// <summary>Whether a part of the widget's place is on the screen: not scrolled away, beyond an edge, cut off by the view around it or under another page.</summary>
		public bool OnScreen(iWidget widget) { return Visible(widget) != null; }

		/// <summary>
		/// A finger put on the middle of the widget (with no name, of the screen) and drawn towards "left", "right", "up"
		/// or "down" to a tenth of the screen from that edge.
		/// </summary>
		public bool Swipe(string name, string direction, int n = 0)
		{
			LayOut();
			float w = WindowManagerStandIn.WidthPixels, h = WindowManagerStandIn.HeightPixels;
			float[] from = name == null ? new[] { w / 2, h / 2 } : Middle(FindOnScreen(name, n));
			if (from == null || !new[] { "left", "right", "up", "down" }.Contains(direction))
				return false;
			float x = direction == "left" ? w / 10 : direction == "right" ? w * 9 / 10 : from[0];
			float y = direction == "up" ? h / 10 : direction == "down" ? h * 9 / 10 : from[1];
			return Touch(from[0], from[1], x - from[0], y - from[1], 5, 10);
		}

		/// <summary>A touch down and up in the middle of the widget's place, lifted after the given milliseconds.</summary>
		bool Press(string name, int n, long held)
		{
			LayOut();
			float[] at = Middle(FindOnScreen(name, n));
			return at != null && Touch(at[0], at[1], 0, 0, 1, held);
		}

		/// <summary>A finger held on the middle of the widget for longer than the long-press time (600 ms), then lifted.</summary>
		public bool LongPress(string name, int n = 0)
		{
			return Press(name, n, 600);
		}

		/// <summary>A finger put on the widget (at x, y pixels from its top left corner; by default its middle), moved by dx, dy pixels and lifted.</summary>
		public bool Drag(string name, float dx, float dy, float x = float.NaN, float y = float.NaN)
		{
			LayOut();
			iWidget widget = FindOnScreen(name, 0);
			View view = widget?.NativeControl as View;
			if (view == null)
				return false;
			int[] at = new int[2];
			view.GetLocationInWindow(at);
			float[] middle = Middle(widget);
			return Touch(float.IsNaN(x) ? middle[0] : at[0] + x, float.IsNaN(y) ? middle[1] : at[1] + y, dx, dy, 10, 20);
		}

		/// <summary>
		/// Puts a finger down at x, y on the screen, moves it by dx, dy in the given steps, each the given milliseconds
		/// later, and lifts it there; every event goes into the front activity's root view, as the window hands it on. A place
		/// off the screen cannot be touched, nor the app while the system's permission prompt is in front.
		/// </summary>
		bool Touch(float x, float y, float dx, float dy, int steps, long stepMs)
		{
			View root = Front?.ContentView;
			if (root == null || !OnScreen(x, y) || PermissionPrompt != null)
				return false;
			long down = SystemClock.UptimeMillis();
			root.DispatchTouchEvent(MotionEvent.Obtain(down, down, MotionEventActions.Down, x, y, MetaKeyStates.None));
			// A finger held still: the app runs meanwhile, as its timers see the hold.
			if (dx == 0 && dy == 0 && stepMs >= 500)
				Run(stepMs / 1000.0);
			for (int i = 1; (dx != 0 || dy != 0) && i <= steps; i++)
				root.DispatchTouchEvent(MotionEvent.Obtain(down, down + i * stepMs, MotionEventActions.Move, x + dx * i / steps, y + dy * i / steps, MetaKeyStates.None));
			root.DispatchTouchEvent(MotionEvent.Obtain(down, down + steps * stepMs, MotionEventActions.Up, x + dx, y + dy, MetaKeyStates.None));
			return true;
		}
	}
}
