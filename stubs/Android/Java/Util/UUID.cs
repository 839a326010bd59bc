// Stand-in for Java.Util.UUID: a 128-bit identifier.
using System;

namespace Java.Util
{
	public sealed class UUID : Java.Lang.Object
	{
		readonly Guid value;

		UUID(Guid value) { this.value = value; }

		/// <summary>
		/// Guid.Parse also accepts braced or dashless text, which Java's fromString rejects.
		/// </summary>
		public static UUID FromString(string name) { return new UUID(Guid.Parse(name)); }

		public override bool Equals(object obj) { return obj is UUID && ((UUID)obj).value == value; }

		public override int GetHashCode() { return value.GetHashCode(); }

		public override string ToString() { return value.ToString("D"); }
	}
}
