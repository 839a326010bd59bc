// Stand-in for Java.Lang.Reflect.Method: a declared method of the managed type a Class names.
using System.Linq;

namespace Java.Lang.Reflect
{
	public sealed class Method : AccessibleObject
	{
		readonly System.Reflection.MethodInfo info;

		internal Method(System.Reflection.MethodInfo info) { this.info = info; }

		public string Name { get { return info.Name; } }

		public Class[] GetParameterTypes() { return info.GetParameters().Select(p => Class.FromType(p.ParameterType)).ToArray(); }

		public Object Invoke(Object obj, params Object[] args) { return info.Invoke(obj, args) as Object; }
	}
}
