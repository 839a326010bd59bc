/*
 * Tells the Android runtime how to map Java class names in two packages to managed types.
 * RegisterPackages hands over the package prefixes, paired by position with their lookup
 * functions. Each lookup builds its name table on first use and resolves a match through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each entry has the form "javaName:managedName". The array is filled lazily by its lookup
		/// function.
		/// </summary>
		static string[] package_cyravik_android_events_mappings;
		static string[] package_cyravik_android_pesdk_ui_adjustment_events_mappings;
		public static void RegisterPackages ()
		{
			// The two arrays pair by index, so each prefix must sit at the same position as its
			// lookup function.
			TypeManager.RegisterPackages (new[]{"ly/elbero/android/events", "ly/elbero/android/pesdk/ui/adjustment/events"}, new Converter<string, System.Type>[]{lookup_cyravik_android_events_package, lookup_cyravik_android_pesdk_ui_adjustment_events_package});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// Example: "ly/elbero/android/events/$EventCall_UiConfigAdjustment_CONFIG_DIRTY"
			// matches the single entry and yields
			// "CyraVik.Android.Events._EventCall_UiConfigAdjustment_CONFIG_DIRTY", which
			// Type.GetType then resolves. A name with no entry returns null.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) return null;
			return global::System.Type.GetType (t);
		}

		static global::System.Type lookup_cyravik_android_events_package (string klass)
		{
			if (package_cyravik_android_events_mappings == null) {
				package_cyravik_android_events_mappings = new[] {
					"ly/elbero/android/events/$EventCall_UiConfigAdjustment_CONFIG_DIRTY:CyraVik.Android.Events._EventCall_UiConfigAdjustment_CONFIG_DIRTY",
				};
			}
			return Lookup (package_cyravik_android_events_mappings, klass);
		}

		static global::System.Type lookup_cyravik_android_pesdk_ui_adjustment_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_ui_adjustment_events_mappings == null) {
				package_cyravik_android_pesdk_ui_adjustment_events_mappings = new[] {
					"ly/elbero/android/pesdk/ui/adjustment/events/$EventAccessorMap:CyraVik.Android.Pesdk.UI.Adjustment.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_ui_adjustment_events_mappings, klass);
		}
	}
}
