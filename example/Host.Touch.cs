// The start: the touch screen's gestures, each a stream of touches dispatched from the front activity's root view at a place on the screen.
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using com.zalvono.ui;

namespace Example
{
	public partial class Host
	{
		/// <summary>
		/// The N-th shown widget of that name (from 1, in the order Show lists them), or where no widget has that name,
		/// of those without a name that show that text; with N 0 the innermost one.
		/// </summary>
		public iWidget Find(string name, int n)
		{
			List<iWidget> shown = Widgets(true), found = shown.Where(w => w.InstanceName == name).ToList();
			if (found.Count == 0)
				found = shown.Where(w => string.IsNullOrEmpty(w.InstanceName) && TextOf(w) == name).ToList();
			return n <= 0 ? found.LastOrDefault() : found.ElementAtOrDefault(n - 1);
		}

		/// <summary>The middle of the widget's place on the screen (as last laid out), or null when it shows nothing.</summary>
		static float[] Middle(iWidget widget)
		{
			View view = widget?.NativeControl as View;
			if (view == null)
				return null;
			int[] at = new int[2];
			view.GetLocationInWindow(at);
			return new[] { at[0] + view.Width / 2f, at[1] + view.Height / 2f };
		}

		static bool OnScreen(float x, float y) { return x >= 0 && y >= 0 && x < WindowManagerStandIn.WidthPixels && y < WindowManagerStandIn.HeightPixels; }

		/// <summary>Whether the middle of the widget's place is on the screen (not scrolled away or beyond an edge).</summary>
		public bool OnScreen(iWidget widget)
		{
			float[] middle = Middle(widget);
			return middle != null && OnScreen(middle[0], middle[1]);
		}

		/// <summary>
		/// A finger put on the middle of the widget (with no name, of the screen) and drawn towards "left", "right", "up"
		/// or "down" to a tenth of the screen from that edge.
		/// </summary>
		public bool Swipe(string name, string direction, int n = 0)
		{
			LayOut();
			float w = WindowManagerStandIn.WidthPixels, h = WindowManagerStandIn.HeightPixels;
			float[] from = name == null ? new[] { w / 2, h / 2 } : Middle(Find(name, n));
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
			float[] at = Middle(Find(name, n));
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
			View view = Find(name, 0)?.NativeControl as View;
			if (view == null)
				return false;
			int[] at = new int[2];
			view.GetLocationInWindow(at);
			return Touch(at[0] + (float.IsNaN(x) ? view.Width / 2f : x), at[1] + (float.IsNaN(y) ? view.Height / 2f : y), dx, dy, 10, 20);
		}

		/// <summary>
		/// Puts a finger down at x, y on the screen, moves it by dx, dy in the given steps, each the given milliseconds
		/// later, and lifts it there; every event goes into the front activity's root view, as the window hands it on. A place
		/// off the screen cannot be touched.
		/// </summary>
		bool Touch(float x, float y, float dx, float dy, int steps, long stepMs)
		{
			View root = Front?.ContentView;
			if (root == null || !OnScreen(x, y))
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
