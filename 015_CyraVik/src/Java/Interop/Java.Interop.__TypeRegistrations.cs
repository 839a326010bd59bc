/*
 * Maps Java class names in two packages to managed types. RegisterPackages gives TypeManager each
 * package prefix with a lookup function. On first use, each function builds its package's table of
 * mapping strings. It then passes that table and the requested Java class name to Lookup, which
 * resolves the matched managed type name.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Returns null when no mapping matches; a matched name can still yield null from
		/// Type.GetType if that type cannot be loaded.
		/// </summary>
		internal static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}


		static string[] package_cyravik_android_events_mappings;
		static Type lookup_cyravik_android_events_package (string klass)
		{
			if (package_cyravik_android_events_mappings == null) {
				// Each entry is a Java class name, a colon, then a managed type name; the static
				// field keeps the array for later calls.
				package_cyravik_android_events_mappings = new string[] {
					"veltalix/elbero/android/events/$EventCall_BrushSettings_COLOR:CyraVik.Android.Events._EventCall_BrushSettings_COLOR",
					"veltalix/elbero/android/events/$EventCall_BrushSettings_HARDNESS:CyraVik.Android.Events._EventCall_BrushSettings_HARDNESS",
					"veltalix/elbero/android/events/$EventCall_BrushSettings_SIZE:CyraVik.Android.Events._EventCall_BrushSettings_SIZE",
					"veltalix/elbero/android/events/$EventCall_BrushSettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_BrushSettings_STATE_REVERTED"
				};
			}
			return Lookup (package_cyravik_android_events_mappings, klass);
		}

		static string[] package_cyravik_android_pesdk_backend_brush_events_mappings;
		static Type lookup_cyravik_android_pesdk_backend_brush_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_brush_events_mappings == null) {
				package_cyravik_android_pesdk_backend_brush_events_mappings = new string[] {
					"veltalix/elbero/android/pesdk/backend/brush/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Brush.Events._EventAccessorMap"
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_brush_events_mappings, klass);
		}

		public static void RegisterPackages ()
		{
			// The two arrays are paired by position, so reordering one without the other routes a
			// package to the wrong lookup.
			TypeManager.RegisterPackages (
					new []{
						"veltalix/elbero/android/events",
						"veltalix/elbero/android/pesdk/backend/brush/events"
					},
					new Converter<string, Type> [] {
						lookup_cyravik_android_events_package,
						lookup_cyravik_android_pesdk_backend_brush_events_package
					}
			);
		}
	}
}
