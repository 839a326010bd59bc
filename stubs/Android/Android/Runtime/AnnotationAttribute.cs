// Stand-in for Android.Runtime.AnnotationAttribute: the Java annotation type a bound interface stands for.
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute(string javaName) { JavaName = javaName; }

		public string JavaName { get; private set; }
	}
}
