// The start: does the Android host's part for the app: the application, the activity stack and its lifecycle, the main queue and the touch screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Activity = Android.App.Activity;
using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.android.controls;

namespace Example
{
	public partial class Host
	{
		readonly List<Activity> stack = new List<Activity>();
		int taskNumber;
		bool away;
		readonly Dictionary<Activity, KeyValuePair<Activity, int>> results = new Dictionary<Activity, KeyValuePair<Activity, int>>();

		public Application Application { get; private set; }

		/// <summary>The activity on the screen; none while the app is behind the home screen.</summary>
		public Activity Front { get { return stack.Count > 0 && !away ? stack[stack.Count - 1] : null; } }

		/// <summary>Creates the application, points the app at the backend and starts the launcher activity.</summary>
		public void Start(string apiUrl)
		{
			Looper.PrepareMainLooper();
			// As on the device, the app's home and its documents, data and settings folders are in its data folder.
			System.Environment.SetEnvironmentVariable("HOME", HostBridge.DataDirectory);
			foreach (string folder in new[] { "Documents", ".local/share", ".config" })
				System.IO.Directory.CreateDirectory(System.IO.Path.Combine(HostBridge.DataDirectory, folder));
			HostBridge.StartActivity = (from, intent, requestCode) =>
			{
				int task = taskNumber;
				new Handler(Looper.MainLooper).Post(() => { if (task == taskNumber) Launch(from as Activity, intent, requestCode); });
			};
			HostBridge.FinishActivity = activity => new Handler(Looper.MainLooper).Post(() => Close(activity));

			Assembly app = typeof(MainActivity).Assembly;
			Type appType = app.GetTypes().First(t => t.GetCustomAttribute<ApplicationAttribute>() != null);
			Application = (Application)Activator.CreateInstance(appType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
			Application.OnCreate();

			ServiceUrl.RenronixServiceUrl = apiUrl;
			ServiceUrl.ApiUrlCommon = apiUrl + "/v2";

			Relaunch();
		}

		/// <summary>Closes every activity, as when the user removes the app's task; starts asked for before it are dropped.</summary>
		public void CloseAll()
		{
			taskNumber++;
			while (stack.Count > 0)
				Close(stack[stack.Count - 1], false);
		}

		/// <summary>Closes every activity and starts the launcher again, as when the user reopens the app.</summary>
		public void Relaunch()
		{
			CloseAll();
			Type launcher = typeof(MainActivity).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			Launch(null, new Intent(Application, launcher).SetAction(Intent.ActionMain), -1);
		}

		void Launch(Activity from, Intent intent, int requestCode)
		{
			Type type = intent.ComponentType;
			if (type == null)
			{
				HandOut(from, intent, requestCode);
				return;
			}
			Activity previous = Front;
			// An activity of its own task (no affinity) shows without the app's task; the launcher intent to the app's task
			// in the background brings the task to the front and starts the (single-task) launcher in it, marked so.
			bool ownTask = type.GetCustomAttribute<ActivityAttribute>()?.TaskAffinity == "";
			if (away && !ownTask && intent.Categories?.Contains(Intent.CategoryLauncher) == true && stack.Any(a => !a.IsFinishing))
				intent.AddFlags(ActivityFlags.BroughtToFront);
			away &= ownTask;
			if (previous != null)
				previous.PerformPause();
			Activity activity = (Activity)Activator.CreateInstance(type);
			activity.Intent = intent;
			stack.Add(activity);
			if (from != null && requestCode >= 0)
				results[activity] = new KeyValuePair<Activity, int>(from, requestCode);
			activity.PerformCreate(null);
			if (activity.IsFinishing)
				return;
			activity.PerformStart();
			activity.PerformResume();
			if (previous != null && !previous.IsFinishing)
			{
				previous.PerformStop();
				if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
					previous.Finish();
			}
		}

		void Close(Activity activity, bool resumeNext = true)
		{
			int index = stack.IndexOf(activity);
			if (index < 0)
				return;
			bool wasFront = index == stack.Count - 1 && !away;
			stack.RemoveAt(index);
			if (wasFront)
			{
				activity.PerformPause();
				activity.PerformStop();
			}
			activity.PerformDestroy();
			KeyValuePair<Activity, int> caller;
			if (results.TryGetValue(activity, out caller))
			{
				results.Remove(activity);
				caller.Key.PerformActivityResult(caller.Value, activity.ResultCode, activity.ResultData);
			}
			if (wasFront && resumeNext && Front != null)
			{
				Front.PerformStart();
				Front.PerformResume();
			}
		}

		/// <summary>Runs the main thread's queue for the given time.</summary>
		public void Run(double seconds)
		{
			Looper.PrepareMainLooper();
			DateTime end = DateTime.UtcNow.AddSeconds(seconds);
			do
			{
				Looper.MainLooper.RunFor(TimeSpan.FromMilliseconds(Math.Min(50, Math.Max(0, (end - DateTime.UtcNow).TotalMilliseconds))));
				LayOut();
			}
			while (DateTime.UtcNow < end);
		}

		/// <summary>As the window does on the device: measures and lays out the front screen when it is new or asked for a layout.</summary>
		void LayOut()
		{
			View root = Front?.ContentView;
			int width = WindowManagerStandIn.WidthPixels, height = WindowManagerStandIn.HeightPixels;
			if (root == null || (!root.IsLayoutRequested && root.Width == width))
				return;
			// Three times, as the device's next frames do: a page shown inside another (a layer) is sized by the first pass,
			// sizes its widgets in the second, and they measure their children by that size in the third.
			for (int pass = 0; pass < 3; pass++)
			{
				root.Measure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
				root.Layout(0, 0, width, height);
			}
		}

		/// <summary>Runs the main queue until the condition holds or the time is up.</summary>
		public bool RunUntil(Func<bool> condition, double seconds)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(seconds);
			while (!condition())
			{
				if (DateTime.UtcNow > end)
					return false;
				Run(0.1);
			}
			return true;
		}

		/// <summary>The pages the front activity shows: its main page first, then the pages inside it (layers).</summary>
		public List<BaseView> Pages
		{
			get
			{
				var window = Front as ZALVONOWindowActivity;
				if (window == null)
					return new List<BaseView>();
				return window.SupportFragmentManager.Fragments.OfType<ZALVONOWindowFragment>().Select(f => f.BaseView as BaseView).Where(v => v != null).ToList();
			}
		}

		/// <summary>The page on top of the activity's main frame (where its first page was loaded).</summary>
		public BaseView Page
		{
			get
			{
				var window = Front as ZALVONOWindowActivity;
				var pages = window == null ? new List<ZALVONOWindowFragment>() : window.SupportFragmentManager.Fragments.OfType<ZALVONOWindowFragment>().Where(f => f.BaseView != null).ToList();
				return pages.Count == 0 ? null : pages.Last(f => f.Id == pages[0].Id).BaseView as BaseView;
			}
		}

		/// <summary>
		/// The named widgets the front activity shows, in drawing order (innermost last), those scrolled away included; with
		/// unnamed, also those without a name that show a text. Widgets of a page under another page are not shown.
		/// </summary>
		public List<iWidget> Widgets(bool unnamed = false)
		{
			var found = new List<iWidget>();
			if (Front != null)
				Walk(Front.ContentView, found, unnamed, PageViews());
			return found;
		}

		/// <summary>What a text widget shows as the user reads it: a label's drawn text (translated and cased), a field's text.</summary>
		static string TextOf(iWidget widget)
		{
			var label = widget?.NativeControl as ETextView;
			return label != null ? label.Text : widget?.GetType().GetProperty("Text", typeof(string))?.GetValue(widget) as string;
		}

		static void Walk(View view, List<iWidget> found, bool unnamed, HashSet<View> pages)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				return;
			BaseWidget widget = WidgetOf(view);
			if (widget != null && widget.Layout != null && widget.Layout.Visibility != Visibility.Visible)
				return;
			if (widget != null && (!string.IsNullOrEmpty(widget.InstanceName) || unnamed && !string.IsNullOrEmpty(TextOf(widget))) && !found.Contains(widget))
				found.Add(widget);
			var group = view as ViewGroup;
			for (int i = 0; group != null && i < group.ChildCount; i++)
				if (!UnderAPage(group, i, pages))
					Walk(group.GetChildAt(i), found, unnamed, pages);
		}

		/// <summary>The widget the view draws; a custom widget (a switch, a row) is drawn by its root panel, and shows there by its own name.</summary>
		static BaseWidget WidgetOf(View view)
		{
			BaseWidget widget = (view as IViewBase)?.AttachedWidget;
			return widget?.ParentIView is CustomWidget custom && custom.NativeControl == view ? custom : widget;
		}

		/// <summary>The views of the front activity's pages (its fragments).</summary>
		HashSet<View> PageViews()
		{
			var window = Front as AndroidX.Fragment.App.FragmentActivity;
			return new HashSet<View>(window == null ? new View[0] : window.SupportFragmentManager.Fragments.Select(f => f.View).Where(v => v != null));
		}

		/// <summary>Whether a page drawn later in the group (one opened over the others in its frame) covers the whole place of the child at index i.</summary>
		static bool UnderAPage(ViewGroup group, int i, HashSet<View> pages)
		{
			View c = group.GetChildAt(i);
			for (int j = i + 1; j < group.ChildCount; j++)
			{
				View p = group.GetChildAt(j);
				if (pages.Contains(p) && p.Visibility == ViewStates.Visible && p.GetX() <= c.GetX() && p.GetY() <= c.GetY() && p.GetX() + p.Width >= c.GetX() + c.Width && p.GetY() + p.Height >= c.GetY() + c.Height)
					return true;
			}
			return false;
		}

		/// <summary>The shown widget with that name (the innermost one where names repeat).</summary>
		public iWidget Find(string name) { return Widgets().LastOrDefault(w => w.InstanceName == name); }

		/// <summary>The alert dialog on top, if one is showing.</summary>
		public AlertDialog Dialog { get { lock (Android.App.Dialog.Showing) return Android.App.Dialog.Showing.OfType<AlertDialog>().LastOrDefault(); } }

		/// <summary>
		/// A touch down and up in the middle of the part of the widget's place that is on the screen (the N-th of that name on
		/// the screen, from 1; with N 0 the innermost one there), dispatched from the front activity's root view, so a touch the
		/// widget does not take goes on to the row and list around it; false when none is on the screen. On a showing alert
		/// dialog, "positive", "negative" or "itemN" press its buttons or list items (false for an item it does not have).
		/// </summary>
		public bool Tap(string name, int n = 0)
		{
			AlertDialog dialog = Dialog;
			if (dialog != null && PermissionPrompt == null)
			{
				int item;
				if (name == "positive" || name == "negative")
					dialog.Click(name == "positive" ? AlertDialog.ButtonPositive : AlertDialog.ButtonNegative);
				else if (name.StartsWith("item") && int.TryParse(name.Substring(4), out item) && item >= 0 && item < (dialog.Adapter?.Count ?? 0))
					dialog.Click(item);
				else
					return false;
				return true;
			}
			return Press(name, n, 50);
		}

		/// <summary>Types into the widget's native text field.</summary>
		public bool Type(string name, string text)
		{
			var field = Inner<Android.Widget.TextView>(Find(name)?.NativeControl as View);
			if (field == null || PermissionPrompt != null)
				return false;
			field.Text = text;
			return true;
		}

		/// <summary>The view itself or the first view of that kind inside it (with last, the last one: the one drawn on top).</summary>
		static T Inner<T>(View view, bool last = false) where T : View
		{
			var found = view as T;
			var group = view as ViewGroup;
			for (int i = 0; found == null && group != null && i < group.ChildCount; i++)
				found = Inner<T>(group.GetChildAt(last ? group.ChildCount - 1 - i : i), last);
			return found;
		}

		public void Back()
		{
			if (Front != null && PermissionPrompt == null)
				Front.OnBackPressed();
		}

		/// <summary>The front page's class and its visible widgets with their names and what they show.</summary>
		public string Show()
		{
			var sb = new StringBuilder();
			HashSet<View> pageViews = PageViews();
			List<BaseView> pages = Pages.Where(p => !UnderAPage(p.RootView?.NativeControl as View, pageViews)).ToList();
			sb.AppendLine((Front == null ? "(no activity)" : Front.GetType().Name) + " / " + (Page == null ? "(no page)" : Page.GetType().Name) + string.Concat(pages.Skip(1).Where(p => p != Page).Select(p => " + " + p.GetType().Name)));
			// The system's prompts show over the app.
			if (PermissionPrompt != null)
				sb.AppendLine("  system asks: allow " + string.Join(", ", PermissionPrompt) + "?");
			if (bluetoothAsked)
				sb.AppendLine("  system asks: turn Bluetooth on?");
			AlertDialog dialog = Dialog;
			if (dialog != null)
				sb.AppendLine("  dialog: " + dialog.Title + ": " + dialog.Message + (dialog.PositiveText == null ? "" : " [positive: " + dialog.PositiveText + "]") + (dialog.NegativeText == null ? "" : " [negative: " + dialog.NegativeText + "]") + string.Concat(Enumerable.Range(0, dialog.Adapter?.Count ?? 0).Select(i => " [item" + i + ": " + ItemText(dialog.Adapter, i) + "]")));
			List<iWidget> widgets = Widgets(true);
			foreach (iWidget widget in widgets)
			{
				string name = NameOf(widget), shown = Reading(widget, widgets);
				View over = Over(widget);
				sb.AppendLine("  " + name + " (" + widget.GetType().Name + ")" + (name[0] == '"' || shown == null ? "" : ": " + shown) + (OnScreen(widget) ? "" : " [off the screen]") + (over == null ? "" : " [under " + NameOf(over) + "]"));
			}
			return sb.ToString();
		}

		/// <summary>How show names a widget: by its name, or by the text it shows in quotes; null for neither.</summary>
		static string NameOf(iWidget widget)
		{
			return !string.IsNullOrEmpty(widget?.InstanceName) ? widget.InstanceName : string.IsNullOrEmpty(TextOf(widget)) ? null : "\"" + TextOf(widget) + "\"";
		}

		/// <summary>The text a list dialog's row shows for that item.</summary>
		static string ItemText(Android.Widget.IListAdapter adapter, int item)
		{
			return Inner<Android.Widget.TextView>(adapter.GetView(item, null, null))?.Text ?? adapter.GetItem(item)?.ToString();
		}

		/// <summary>
		/// What the widget shows as the user reads it, or null: a text, a caption (of a formatted text, of a progress bar), the
		/// state of a switch, a check box (an empty bordered square, filled when checked), a selected button or the chosen circle
		/// of a group (a disc among rings of its size), the address of the web view on top, a map's pins.
		/// </summary>
		static string Reading(iWidget widget, List<iWidget> shown)
		{
			var panel = widget as Panel;
			View view = widget.NativeControl as View;
			if (widget.GetType().GetProperty("Text", typeof(string)) != null)
				return TextOf(widget) ?? "";
			if (widget is FormattedTextView formatted)
				return formatted.FormattedText?.ToString() ?? "";
			if (widget is ProgressBar bar)
				return bar.CaptionStyle == enumProgressCaptionStyle.csNone || string.IsNullOrWhiteSpace(bar.BarCaption) ? null : bar.BarCaption.Trim();
			if (widget is operationButton toggle)
				return toggle.LiveState == enumLiveState.lsOn ? "on" : toggle.LiveState == enumLiveState.lsOff ? "off" : "searching";
			if (widget is Button button)
				return button.State == enumCurrentState.csSelected ? "selected" : null;
			if (widget is Circle circle)
				return circle.InnerRay == 0 && shown.Any(c => c is Circle ring && ring.InnerRay > 0 && ring.OuterRay == circle.OuterRay && (ring.NativeControl as View)?.Width == view?.Width) ? "selected" : null;
			if (panel != null && panel.Children.Count == 0 && view != null && view.Width > 0 && view.Width == view.Height && panel.Style?.BorderColor != null && panel.Style.BorderWidth?.Top > 0)
				return SameColour(panel.Style.BackColor, panel.Style.BorderColor) ? "checked" : "unchecked";
			// The app's browser adds a web view each time it is given a context: the last one lies on top.
			if (widget is WebBrowser && Inner<Android.Webkit.WebView>(view, true) is Android.Webkit.WebView web)
				return web.Url ?? "";
			return Drawn(widget);
		}

		static bool SameColour(ARGBColor a, ARGBColor b) { return a != null && b != null && a.A == b.A && a.R == b.R && a.G == b.G && a.B == b.B; }
	}
}
