// Stand-in for Android.Runtime.GeneratedEnumerableAttribute: names the element type of a bound Java list return.
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumerableAttribute : Attribute
	{
		public GeneratedEnumerableAttribute(Type elementType) { ElementType = elementType; }

		public Type ElementType { get; private set; }
	}
}
