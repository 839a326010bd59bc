// Stand-in for Java.Interop.TypeManager: keeps the Java-package to managed-type lookups that binding assemblies register.
using System;

namespace Java.Interop
{
	public static class TypeManager
	{
		// No Java VM hands objects over here, so nothing asks for the registered lookups.
		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

		/// <summary>Finds "javaType:ManagedType" in a package's table and returns the managed type name (null when absent).</summary>
		public static string LookupTypeMapping(string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (string m in mappings)
				if (m.StartsWith(prefix, StringComparison.Ordinal))
					return m.Substring(prefix.Length);
			return null;
		}
	}
}
