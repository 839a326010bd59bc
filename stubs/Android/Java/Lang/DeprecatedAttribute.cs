// Stand-in for Mono.Android's Java.Lang.DeprecatedAttribute: the Java @Deprecated annotation as a C# attribute.
using System;

namespace Java.Lang
{
	[AttributeUsage(AttributeTargets.All)]
	public class DeprecatedAttribute : Attribute
	{
	}
}
