// Stand-in for Android.Content.ComponentName: names an app component (here its managed class).
using System;

namespace Android.Content
{
	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName(string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public ComponentName(Context pkg, Type cls) : this(pkg.PackageName, cls.FullName) { }

		public string PackageName { get; private set; }

		public string ClassName { get; private set; }
	}
}
