/*
 * Lets the binding runtime turn a class name from ten Java packages into a managed type.
 * RegisterPackages hands the runtime parallel arrays of package names and lookup functions. When a
 * managed type is needed for a class in one of those packages, the matching function is called
 * with the class name. It fills its static table of "java/name:Managed.Name" strings on first use,
 * then passes the table to Lookup, which finds the entry and resolves the managed name. For
 * example, "ly/elbero/android/events/$EventCall_TextDesignLayerSettings_TEXT" resolves to
 * CyraVik.Android.Events._EventCall_TextDesignLayerSettings_TEXT.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Maps Java class names in the binding's packages to their managed binding types, so the
	/// runtime can wrap Java objects of those classes in the right C# type. One table per
	/// package; both spellings of the events package share one table.
	/// </summary>
	class __TypeRegistrations
	{
		/// <summary>
		/// Per-package tables. Each stays null until its lookup function first runs and is then
		/// kept for later lookups. There are nine fields for ten registered packages because the
		/// two events packages share this first one.
		/// </summary>
		static string[] package_cyravik_android_events_mappings;
		static string[] package_cyravik_android_pesdk_backend_text_design_events_mappings;
		static string[] package_cyravik_android_pesdk_backend_focus_events_mappings;
		static string[] package_cyravik_android_pesdk_backend_camera_events_mappings;
		static string[] package_cyravik_android_pesdk_ui_all_events_mappings;
		static string[] package_cyravik_android_pesdk_ui_adjustment_events_mappings;
		static string[] package_cyravik_android_pesdk_backend_encoder_video_mappings;
		static string[] package_cyravik_android_pesdk_backend_video_core_events_mappings;
		static string[] package_cyravik_android_pesdk_backend_brush_events_mappings;
		
		/// <summary>
		/// The two arrays are paired by position: the i-th package name is answered by the i-th
		/// converter. Reordering or growing one array without the other sends lookups to the wrong
		/// table.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Package names use JNI slash form, the same prefix the class names in the tables
			// carry.
			TypeManager.RegisterPackages (
					new[]{
						"ly/elbero/android/events",
						"veltalix/elbero/android/events",
						"ly/elbero/android/pesdk/backend/text_design/events",
						"veltalix/elbero/android/pesdk/backend/focus/events",
						"veltalix/elbero/android/pesdk/backend/camera/events",
						"ly/elbero/android/pesdk/ui/all/events",
						"ly/elbero/android/pesdk/ui/adjustment/events",
						"ly/elbero/android/pesdk/backend/encoder/video",
						"ly/elbero/android/pesdk/backend/video_core/events",
						"veltalix/elbero/android/pesdk/backend/brush/events"},
					new Converter<string, Type>[]{
						new Converter<string, Type> (lookup_cyravik_android_events_package),
						new Converter<string, Type> (lookup_cyravik_android_events_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_backend_text_design_events_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_backend_focus_events_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_backend_camera_events_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_ui_all_events_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_ui_adjustment_events_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_backend_encoder_video_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_backend_video_core_events_package),
						new Converter<string, Type> (lookup_cyravik_android_pesdk_backend_brush_events_package),
					});
		}
		
		/// <summary>
		/// Returns null in two cases: javaType has no entry in mappings, or the managed name found
		/// cannot be resolved to a type.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Each entry is the Java name, a colon, then the namespace-qualified managed name. The
			// returned string is the managed half for a matching Java name, or null when nothing
			// matches.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Type.GetType receives a name with no assembly qualifier, so it only searches the
			// calling assembly and the core library. It returns null rather than throwing when the
			// type is absent.
			return t == null
				? null
				: Type.GetType (t);
		}
		
		/// <summary>
		/// A class name with either the ly or the veltalix prefix is found here. A name matching no
		/// entry falls through to null.
		/// </summary>
		static Type lookup_cyravik_android_events_package (string klass)
		{
			// The table is built on the first lookup only; later calls reuse the cached array.
			if (package_cyravik_android_events_mappings == null) {
				// Entries are in ordinal order of their Java names: ly before veltalix, then
				// alphabetical within each group, so a new entry belongs in its sorted place. The
				// leading '$' of each Java class name becomes '_' in the managed name, for example
				// $EventCall_CameraState_IS_READY becomes _EventCall_CameraState_IS_READY.
				package_cyravik_android_events_mappings = new string[]{
					"ly/elbero/android/events/$EventCall_AudioOverlaySettings_AUDIO_LEVEL:CyraVik.Android.Events._EventCall_AudioOverlaySettings_AUDIO_LEVEL",
					"ly/elbero/android/events/$EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED:CyraVik.Android.Events._EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED",
					"ly/elbero/android/events/$EventCall_AudioOverlaySettings_START_TIME:CyraVik.Android.Events._EventCall_AudioOverlaySettings_START_TIME",
					"ly/elbero/android/events/$EventCall_AudioOverlaySettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_AudioOverlaySettings_STATE_REVERTED",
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
					"ly/elbero/android/events/$EventCall_UiConfigAdjustment_CONFIG_DIRTY:CyraVik.Android.Events._EventCall_UiConfigAdjustment_CONFIG_DIRTY",
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_STATE_REVERTED",
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_ADDED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_ADDED",
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_LIST_CHANGED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_LIST_CHANGED",
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_REMOVED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_REMOVED",
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_SELECTED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_SELECTED",
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_START_TIME:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_START_TIME",
					"veltalix/elbero/android/events/$EventCall_BrushSettings_COLOR:CyraVik.Android.Events._EventCall_BrushSettings_COLOR",
					"veltalix/elbero/android/events/$EventCall_BrushSettings_HARDNESS:CyraVik.Android.Events._EventCall_BrushSettings_HARDNESS",
					"veltalix/elbero/android/events/$EventCall_BrushSettings_SIZE:CyraVik.Android.Events._EventCall_BrushSettings_SIZE",
					"veltalix/elbero/android/events/$EventCall_BrushSettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_BrushSettings_STATE_REVERTED",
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
					"veltalix/elbero/android/events/$EventCall_FocusSettings_GRADIENT_RADIUS:CyraVik.Android.Events._EventCall_FocusSettings_GRADIENT_RADIUS",
					"veltalix/elbero/android/events/$EventCall_FocusSettings_INTENSITY:CyraVik.Android.Events._EventCall_FocusSettings_INTENSITY",
					"veltalix/elbero/android/events/$EventCall_FocusSettings_MODE:CyraVik.Android.Events._EventCall_FocusSettings_MODE",
					"veltalix/elbero/android/events/$EventCall_FocusSettings_POSITION:CyraVik.Android.Events._EventCall_FocusSettings_POSITION",
					"veltalix/elbero/android/events/$EventCall_FocusSettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_FocusSettings_STATE_REVERTED",
				};
			}
			// Every lookup for the two events packages ends here, whether or not the table was
			// just built.
			return Lookup (package_cyravik_android_events_mappings, klass);
		}

		/// <summary>
		/// These packages have a single entry each. The tables are built on first use, like the one above.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_backend_text_design_events_package (string klass)
		{
			// The lone entry maps this package's $EventAccessorMap to _EventAccessorMap in the
			// Text_design namespace. Any other class name in the package resolves to null.
			if (package_cyravik_android_pesdk_backend_text_design_events_mappings == null) {
				package_cyravik_android_pesdk_backend_text_design_events_mappings = new string[]{
					"ly/elbero/android/pesdk/backend/text_design/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Text_design.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_text_design_events_mappings, klass);
		}

		/// <summary>
		/// Focus events sit under the veltalix prefix, but the managed namespace
		/// CyraVik.Android.Pesdk.Backend.Focus.Events does not carry that prefix.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_backend_focus_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_focus_events_mappings == null) {
				package_cyravik_android_pesdk_backend_focus_events_mappings = new string[]{
					"veltalix/elbero/android/pesdk/backend/focus/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Focus.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_focus_events_mappings, klass);
		}

		/// <summary>
		/// Also a veltalix package, whose $EventAccessorMap maps into the Camera.Events namespace.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_backend_camera_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_camera_events_mappings == null) {
				package_cyravik_android_pesdk_backend_camera_events_mappings = new string[]{
					"veltalix/elbero/android/pesdk/backend/camera/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Camera.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_camera_events_mappings, klass);
		}

		/// <summary>
		/// The Java package ui/all maps to the differently cased managed namespace Pesdk.UI.All.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_ui_all_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_ui_all_events_mappings == null) {
				package_cyravik_android_pesdk_ui_all_events_mappings = new string[]{
					"ly/elbero/android/pesdk/ui/all/events/$EventAccessorMap:CyraVik.Android.Pesdk.UI.All.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_ui_all_events_mappings, klass);
		}

		/// <summary>
		/// Same casing change as above: ui/adjustment becomes UI.Adjustment.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_ui_adjustment_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_ui_adjustment_events_mappings == null) {
				package_cyravik_android_pesdk_ui_adjustment_events_mappings = new string[]{
					"ly/elbero/android/pesdk/ui/adjustment/events/$EventAccessorMap:CyraVik.Android.Pesdk.UI.Adjustment.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_ui_adjustment_events_mappings, klass);
		}

		/// <summary>
		/// The only registered package that is not an events package.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_backend_encoder_video_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_encoder_video_mappings == null) {
				// The nested Java class VideoEncoder$DefaultImpls, where '$' separates outer and
				// inner class, maps to the flat managed type VideoEncoderDefaultImpls rather than
				// a nested one.
				package_cyravik_android_pesdk_backend_encoder_video_mappings = new string[]{
					"ly/elbero/android/pesdk/backend/encoder/video/VideoEncoder$DefaultImpls:CyraVik.Android.Pesdk.Backend.Encoder.Video.VideoEncoderDefaultImpls",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_encoder_video_mappings, klass);
		}

		/// <summary>
		/// The underscore in video_core is kept, giving the managed namespace Video_core.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_backend_video_core_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_video_core_events_mappings == null) {
				package_cyravik_android_pesdk_backend_video_core_events_mappings = new string[]{
					"ly/elbero/android/pesdk/backend/video_core/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Video_core.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_video_core_events_mappings, klass);
		}

		/// <summary>
		/// The brush events package is under the veltalix prefix; its accessor map lands in
		/// Brush.Events.
		/// </summary>
		static Type lookup_cyravik_android_pesdk_backend_brush_events_package (string klass)
		{
			if (package_cyravik_android_pesdk_backend_brush_events_mappings == null) {
				package_cyravik_android_pesdk_backend_brush_events_mappings = new string[]{
					"veltalix/elbero/android/pesdk/backend/brush/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Brush.Events._EventAccessorMap",
				};
			}
			return Lookup (package_cyravik_android_pesdk_backend_brush_events_mappings, klass);
		}
	}
}
