// Stand-in for Android.Runtime.GeneratedEnumAttribute: marks a parameter or return whose Java int became a C# enum.
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}
}
