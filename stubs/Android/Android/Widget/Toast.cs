// Stand-in for Android.Widget.Toast: a short message; Show writes it to standard output.
using System;
using Android.Content;

namespace Android.Widget
{
	public class Toast : Java.Lang.Object
	{
		Toast(string text, ToastLength duration) { Text = text; Duration = duration; }

		public string Text { get; private set; }

		public ToastLength Duration { get; private set; }

		public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast(text, duration); }

		public void Show() { Console.WriteLine("[toast] " + Text); }
	}
}
