using System;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Maps Java class names in the two event packages to their managed binding types, so the
	/// runtime can wrap Java objects of those classes in the right C# type.
	/// </summary>
	class __TypeRegistrations
	{
		/// <summary>
		/// Each mapping table is built on the first lookup in its package. Null means it has not
		/// been built yet.
		/// </summary>
		static string[] package_cyravik_android_events_mappings;
		static string[] package_cyravik_android_pesdk_backend_text_design_events_mappings;
		
		public static void RegisterPackages ()
		{
			// The two arrays are matched by position: the converter at index i resolves class
			// names in package i. Reordering one without the other sends lookups to the wrong
			// table.
			TypeManager.RegisterPackages (
					new[]{
						"ly/elbero/android/events",
						"ly/elbero/android/pesdk/backend/text_design/events"},
					new Converter<string, Type>[]{
						new Converter<string, Type> (lookup_cyravik_android_events_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_backend_text_design_events_package),
					});
		}
		
		/// <summary>
		/// Returns null when javaType has no entry in the table, and also when Type.GetType cannot
		/// load the mapped managed type name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null
				? null
				: Type.GetType (t);
		}
		
		static Type lookup_cyravik_android_events_package (string klass)
		{
			// Each entry is a JNI class name and a managed type name, separated by a colon.
			if (package_cyravik_android_events_mappings == null) {
				package_cyravik_android_events_mappings = new string[]{
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_COLOR:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_COLOR",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_COLOR_FILTER:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_COLOR_FILTER",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_CONFIG:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_CONFIG",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_EDIT_MODE:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_EDIT_MODE",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_FLIP_HORIZONTAL:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_FLIP_HORIZONTAL",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_FLIP_VERTICAL:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_FLIP_VERTICAL",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_INVERT:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_INVERT",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_PADDING:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_PADDING",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_PLACEMENT_INVALID:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_PLACEMENT_INVALID",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_POSITION:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_POSITION",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_SEED:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_SEED",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_STATE_REVERTED",
					"ly/elbero/android/events/$EventCall_TextDesignLayerSettings_TEXT:CyraVik.Android.Events._EventCall_TextDesignLayerSettings_TEXT",
				};
			}
			return Lookup (package_cyravik_android_events_mappings, klass);
		}

		/// <summary>
		/// This package has a single entry. The table is built on first use, like the one above.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_backend_text_design_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_text_design_events_mappings == null) {
				package_cyravik_android_pesdk_backend_text_design_events_mappings = new string[]{
					"ly/elbero/android/pesdk/backend/text_design/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Text_design.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_text_design_events_mappings, klass);
		}
	}
}
