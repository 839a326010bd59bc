/*
 * Registers a lookup for the Java package ly/elbero/android/pesdk/ui/all/events, so the runtime
 * can map Java class names there to managed types; the mapping table is built lazily on the first
 * lookup.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_cyravik_android_pesdk_ui_all_events_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{ "ly/elbero/android/pesdk/ui/all/events" },
				new Converter<string, Type>[] {
					new Converter<string, Type>(lookup_cyravik_android_pesdk_ui_all_events_package),
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Gives null for a Java name without an entry; a found managed type name goes to
			// Type.GetType, which can also return null.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static Type lookup_cyravik_android_pesdk_ui_all_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_ui_all_events_mappings == null) {
				package_cyravik_android_pesdk_ui_all_events_mappings = new string[]{
					"ly/elbero/android/pesdk/ui/all/events/$EventAccessorMap:CyraVik.Android.Pesdk.UI.All.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_ui_all_events_mappings, klass);
		}
	}
}
