// Stand-in for Java.Lang.Reflect.Field: a declared field of the managed type a Class names.
namespace Java.Lang.Reflect
{
	public sealed class Field : AccessibleObject
	{
		readonly System.Reflection.FieldInfo info;

		internal Field(System.Reflection.FieldInfo info) { this.info = info; }

		public void SetBoolean(Object obj, bool z) { info.SetValue(obj, z); }
	}
}
