// Stand-in for Java.Lang.Class: names the managed type that a Java class stands for.
using System;
using System.Linq;
using System.Reflection;

namespace Java.Lang
{
	public sealed class Class : Object
	{
		public Type Type { get; private set; }

		Class(Type type) { Type = type; }

		public static Class ForType(Type type) { return new Class(type); }

		public static Class FromType(Type type) { return new Class(type); }

		/// <summary>
		/// This gives the .NET full name of the type (for example Java.Lang.String), not the Java
		/// class name that Xamarin's Class.Name returns.
		/// </summary>
		public string Name { get { return Type.FullName; } }

		public string SimpleName { get { return Type.Name; } }

		const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public Reflect.Method[] GetDeclaredMethods() { return Type.GetMethods(Declared).Select(m => new Reflect.Method(m)).ToArray(); }

		public Reflect.Method GetDeclaredMethod(string name, params Class[] parameterTypes)
		{
			MethodInfo m = Type.GetMethods(Declared).FirstOrDefault(i => i.Name == name && i.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes.Select(c => c.Type)));
			if (m == null)
				throw new NoSuchMethodException(Name + "." + name);
			return new Reflect.Method(m);
		}

		public Reflect.Constructor[] GetDeclaredConstructors() { return Type.GetConstructors(Declared).Select(c => new Reflect.Constructor(c)).ToArray(); }

		public Reflect.Field GetDeclaredField(string name)
		{
			FieldInfo f = Type.GetField(name, Declared);
			if (f == null)
				throw new NoSuchFieldException(Name + "." + name);
			return new Reflect.Field(f);
		}
	}
}
