// Stand-in for Java.Lang.Reflect.AccessibleObject: a reflected member (here over managed reflection).
namespace Java.Lang.Reflect
{
	public class AccessibleObject : Object
	{
		public bool Accessible { get; set; }
	}
}
