// Stand-in for Microsoft.AppCenter.Crashes.Crashes: accepts error reports and sends nothing.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
	public static class Crashes
	{
		public static void TrackError(Exception exception, IDictionary<string, string> properties = null) { }
	}
}
