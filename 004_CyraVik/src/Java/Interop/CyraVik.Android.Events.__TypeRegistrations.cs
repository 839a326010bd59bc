/*
 * Tells the interop type manager which managed type stands for a Java class name in two Java
 * packages. RegisterPackages passes the package prefixes together with one lookup function per
 * package; each lookup fills its table of "javaName:ManagedName" entries on first use and resolves
 * the name through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations
	{
		/// <summary>
		/// Null until the first lookup in that package fills them.
		/// </summary>
		static string[] package_cyravik_android_events_mappings;
		static string[] package_cyravik_android_pesdk_backend_focus_events_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the lookup at index i serves the package at index i, so
			// their orders must match.
			global::Java.Interop.TypeManager.RegisterPackages (
					new[]{
						"veltalix/elbero/android/events",
						"veltalix/elbero/android/pesdk/backend/focus/events",
					},
					new System.Converter<global::System.String, global::System.Type>[]{
						lookup_cyravik_android_events_package,
						lookup_cyravik_android_pesdk_backend_focus_events_package,
					}
			);
		}

		/// <summary>
		/// LookupTypeMapping gives the managed type name as a string, or null for a Java name not
		/// in the table; Type.GetType returns null if that name cannot be resolved.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) return null;
			return global::System.Type.GetType (type);
		}

		static global::System.Type lookup_cyravik_android_events_package (string klass)
		{
			// Built on first use without a lock; if two first calls overlap, both build arrays
			// with the same contents.
			if (package_cyravik_android_events_mappings == null) {
				// Each entry is the Java class name and the managed type name, separated by a
				// colon; entries appear in Java-name order.
				package_cyravik_android_events_mappings = new global::System.String[] {
					"veltalix/elbero/android/events/$EventCall_FocusSettings_GRADIENT_RADIUS:CyraVik.Android.Events._EventCall_FocusSettings_GRADIENT_RADIUS",
					"veltalix/elbero/android/events/$EventCall_FocusSettings_INTENSITY:CyraVik.Android.Events._EventCall_FocusSettings_INTENSITY",
					"veltalix/elbero/android/events/$EventCall_FocusSettings_MODE:CyraVik.Android.Events._EventCall_FocusSettings_MODE",
					"veltalix/elbero/android/events/$EventCall_FocusSettings_POSITION:CyraVik.Android.Events._EventCall_FocusSettings_POSITION",
					"veltalix/elbero/android/events/$EventCall_FocusSettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_FocusSettings_STATE_REVERTED",
				};
			}
			return Lookup (package_cyravik_android_events_mappings, klass);
		}

		static global::System.Type lookup_cyravik_android_pesdk_backend_focus_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_focus_events_mappings == null) {
				// This package maps only a single class.
				package_cyravik_android_pesdk_backend_focus_events_mappings = new global::System.String[] {
					"veltalix/elbero/android/pesdk/backend/focus/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Focus.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_focus_events_mappings, klass);
		}
	}
}
