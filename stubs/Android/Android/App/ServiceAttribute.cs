// Stand-in for Android.App.ServiceAttribute: a service's manifest entry.
using System;
using Android.Content.PM;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
		public ForegroundService ForegroundServiceType { get; set; }
	}
}
