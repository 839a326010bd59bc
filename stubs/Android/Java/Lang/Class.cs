// Stand-in for Java.Lang.Class: names the managed type that a Java class stands for.
using System;

namespace Java.Lang
{
	public sealed class Class : Object
	{
		public Type Type { get; private set; }

		Class(Type type) { Type = type; }

		public static Class ForType(Type type) { return new Class(type); }

		public static Class FromType(Type type) { return new Class(type); }

		public string Name { get { return Type.FullName; } }

		public string SimpleName { get { return Type.Name; } }
	}
}
