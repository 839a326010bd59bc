// Stand-in for Java.Lang.String: a Java string peer.
namespace Java.Lang
{
	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String(string value) { this.value = value; }

		public int Length() { return value.Length; }

		public override string ToString() { return value; }

		public override bool Equals(object obj) { return obj is String && ((String)obj).value == value; }

		public override int GetHashCode() { return value == null ? 0 : value.GetHashCode(); }
	}
}
