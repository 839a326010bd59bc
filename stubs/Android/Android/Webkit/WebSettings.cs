// Stand-in for Android.Webkit.WebSettings: a web view's settings, kept as set.
namespace Android.Webkit
{
	public class WebSettings : Java.Lang.Object
	{
		internal WebSettings() { }

		public bool JavaScriptEnabled { get; set; }

		public bool JavaScriptCanOpenWindowsAutomatically { get; set; }

		public bool LoadWithOverviewMode { get; set; }

		public bool DomStorageEnabled { get; set; }

		public bool SupportMultipleWindows { get; private set; }

		public void SetSupportMultipleWindows(bool support) { SupportMultipleWindows = support; }

		public void SetPluginState(PluginState state) { }

		public sealed class PluginState : Java.Lang.Object
		{
			public static readonly PluginState On = new PluginState();
		}
	}
}
