// Stand-in for Java.Interop.JavaTypeParametersAttribute: the Java generic parameters of a bound type or method.
using System;

namespace Java.Interop
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }

		public string[] TypeParameters { get; private set; }
	}
}
