// Stand-in for Java.Interop.ExportAttribute: marks a managed method that Java code (e.g. a web page's script bridge) calls by name.
using System;

namespace Java.Interop
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class ExportAttribute : Attribute
	{
	}
}
