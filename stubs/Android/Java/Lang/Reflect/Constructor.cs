// Stand-in for Java.Lang.Reflect.Constructor: a declared constructor of the managed type a Class names.
using System.Linq;

namespace Java.Lang.Reflect
{
	public sealed class Constructor : AccessibleObject
	{
		readonly System.Reflection.ConstructorInfo info;

		internal Constructor(System.Reflection.ConstructorInfo info) { this.info = info; }

		public Class[] GetParameterTypes() { return info.GetParameters().Select(p => Class.FromType(p.ParameterType)).ToArray(); }

		public Object NewInstance(params Object[] initargs) { return info.Invoke(initargs) as Object; }
	}
}
