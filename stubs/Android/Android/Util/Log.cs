// Stand-in for Android.Util.Log: writes log lines to standard error.
using System;

namespace Android.Util
{
	public static class Log
	{
		static int Write(string level, string tag, string msg)
		{
			Console.Error.WriteLine(level + "/" + tag + ": " + msg);
			// Returns 0, where Android returns the bytes written.
			return 0;
		}

		public static int Verbose(string tag, string msg) { return Write("V", tag, msg); }
		public static int Debug(string tag, string msg) { return Write("D", tag, msg); }
		public static int Info(string tag, string msg) { return Write("I", tag, msg); }
		public static int Error(string tag, string msg) { return Write("E", tag, msg); }
	}
}
