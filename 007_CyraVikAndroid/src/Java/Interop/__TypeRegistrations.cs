/*
 * Tells the runtime how to map Java class names in two Java packages to managed types.
 * RegisterPackages hands over each package prefix with a lookup function. When a Java object of an
 * unknown class from one of those packages appears, that function builds its package's table on
 * first use and resolves the managed type from it.
 */
using System;
using Java.Interop;


namespace Java.Interop {

	internal class __TypeRegistrations {

		static string[] package_cyravik_android_events_mappings;

		static string[] package_cyravik_android_pesdk_backend_camera_events_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position: the first prefix is answered by the first
			// converter and the second by the second, so adding a package means adding to both at
			// the same index.
			TypeManager.RegisterPackages(
					new string[]{ "veltalix/elbero/android/events", "veltalix/elbero/android/pesdk/backend/camera/events" },
					new Converter<string, Type>[]{ new Converter<string, Type> (lookup_cyravik_android_events_package), new Converter<string, Type> (lookup_cyravik_android_pesdk_backend_camera_events_package) }
			);
		}


		static Type Lookup (string[] mappings, string javaType)
		{
			// Each mapping entry has the form "Java name:managed name"; this returns the managed
			// name for javaType, or null when the table has no entry.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// The managed names are not assembly-qualified, so Type.GetType finds them only in the
			// calling assembly or the core library and otherwise returns null.
			return t == null ? null : Type.GetType (t);
		}

		static Type lookup_cyravik_android_events_package (string klass)
		{
			// The table is built on the first lookup for this package and reused by every later
			// one.
			if (package_cyravik_android_events_mappings == null) {
				package_cyravik_android_events_mappings = new string[]{
					"veltalix/elbero/android/events/$EventCall_CameraSettings_BACKGROUND_COLOR:CyraVik.Android.Events._EventCall_CameraSettings_BACKGROUND_COLOR",
					"veltalix/elbero/android/events/$EventCall_CameraSettings_OUTPUT_PATH:CyraVik.Android.Events._EventCall_CameraSettings_OUTPUT_PATH",
					"veltalix/elbero/android/events/$EventCall_CameraState_CAMERA_FACE_SWITCH:CyraVik.Android.Events._EventCall_CameraState_CAMERA_FACE_SWITCH",
					"veltalix/elbero/android/events/$EventCall_CameraState_FILTER_PANEL_CLOSE:CyraVik.Android.Events._EventCall_CameraState_FILTER_PANEL_CLOSE",
					"veltalix/elbero/android/events/$EventCall_CameraState_FILTER_PANEL_OPEN:CyraVik.Android.Events._EventCall_CameraState_FILTER_PANEL_OPEN",
					"veltalix/elbero/android/events/$EventCall_CameraState_FLASH_MODE:CyraVik.Android.Events._EventCall_CameraState_FLASH_MODE",
					"veltalix/elbero/android/events/$EventCall_CameraState_HDR_MODE:CyraVik.Android.Events._EventCall_CameraState_HDR_MODE",
					"veltalix/elbero/android/events/$EventCall_CameraState_IS_READY:CyraVik.Android.Events._EventCall_CameraState_IS_READY",
					"veltalix/elbero/android/events/$EventCall_CameraState_PHOTO_ROLL_CANCELED:CyraVik.Android.Events._EventCall_CameraState_PHOTO_ROLL_CANCELED",
					"veltalix/elbero/android/events/$EventCall_CameraState_PHOTO_ROLL_OPEN:CyraVik.Android.Events._EventCall_CameraState_PHOTO_ROLL_OPEN",
					"veltalix/elbero/android/events/$EventCall_CameraState_PICTURE_TAKE:CyraVik.Android.Events._EventCall_CameraState_PICTURE_TAKE",
					"veltalix/elbero/android/events/$EventCall_CameraState_PICTURE_TAKEN:CyraVik.Android.Events._EventCall_CameraState_PICTURE_TAKEN",
				};
			}
			return Lookup (package_cyravik_android_events_mappings, klass);
		}

		static Type lookup_cyravik_android_pesdk_backend_camera_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_camera_events_mappings == null) {
				package_cyravik_android_pesdk_backend_camera_events_mappings = new string[]{
					"veltalix/elbero/android/pesdk/backend/camera/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Camera.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_camera_events_mappings, klass);
		}
	}
}
