/*
 * Connects Java type names to managed types for three Java packages. RegisterPackages gives
 * TypeManager parallel arrays of package prefixes and lookup functions. When a Java name under one
 * of those prefixes needs a managed type, the matching lookup function builds its mapping array
 * once, caches it in a static field, and passes it to Lookup. Lookup matches the name and loads
 * the managed type by name, returning null when either step finds nothing.
 */
using System;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays pair up by position: prefix i is served by converter i. Adding a
			// package means inserting into both arrays at the same index.
			TypeManager.RegisterPackages (
					new[]{ "ly/elbero/android/events", "ly/elbero/android/pesdk/backend/encoder/video", "ly/elbero/android/pesdk/backend/video_core/events" },
					new Converter<string, Type>[]{ lookup_cyravik_android_events_package, lookup_cyravik_android_pesdk_backend_encoder_video_package, lookup_cyravik_android_pesdk_backend_video_core_events_package }
			);
		}

		/// <summary>
		/// Returns null if no mapping matches. Otherwise the managed name is loaded with
		/// Type.GetType. Because the names carry no assembly, they resolve only in the calling
		/// assembly or the core library, and an unresolved name also yields null.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}

		/// <summary>
		/// Stays null until the first lookup in the events package, then holds that package's
		/// mappings for later calls.
		/// </summary>
		static string[] package_cyravik_android_events_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='cyravik.android.events']"
		static Type lookup_cyravik_android_events_package (string klass)
		{
			if (package_cyravik_android_events_mappings == null) {
				// Each entry is "Java name:managed name", with slashes on the Java side and dots
				// on the managed side. For example, the Java class
				// $EventCall_VideoCompositionSettings_VIDEO_START_TIME maps to
				// _EventCall_VideoCompositionSettings_VIDEO_START_TIME in the Events namespace,
				// with the leading $ written as _. Entries are listed in ordinal order of their
				// Java names.
				package_cyravik_android_events_mappings = new string[] {
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_AudioOverlaySettings_AUDIO_LEVEL']"
					"ly/elbero/android/events/$EventCall_AudioOverlaySettings_AUDIO_LEVEL:CyraVik.Android.Events._EventCall_AudioOverlaySettings_AUDIO_LEVEL",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED']"
					"ly/elbero/android/events/$EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED:CyraVik.Android.Events._EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_AudioOverlaySettings_START_TIME']"
					"ly/elbero/android/events/$EventCall_AudioOverlaySettings_START_TIME:CyraVik.Android.Events._EventCall_AudioOverlaySettings_START_TIME",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_AudioOverlaySettings_STATE_REVERTED']"
					"ly/elbero/android/events/$EventCall_AudioOverlaySettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_AudioOverlaySettings_STATE_REVERTED",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_VideoCompositionSettings_STATE_REVERTED']"
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_STATE_REVERTED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_STATE_REVERTED",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_ADDED']"
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_ADDED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_ADDED",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_LIST_CHANGED']"
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_LIST_CHANGED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_LIST_CHANGED",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_REMOVED']"
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_REMOVED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_REMOVED",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_SELECTED']"
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_SELECTED:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_SELECTED",
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_START_TIME']"
					"ly/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_START_TIME:CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_START_TIME",
				};
			}
			// Resolves klass against the cached events mappings.
			return Lookup (package_cyravik_android_events_mappings, klass);
		}

		static string[] package_cyravik_android_pesdk_backend_encoder_video_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']"
		static Type lookup_cyravik_android_pesdk_backend_encoder_video_package (string klass)
		{
			// Builds the encoder package's single mapping only on first use.
			if (package_cyravik_android_pesdk_backend_encoder_video_mappings == null) {
				// In the Java name VideoEncoder$DefaultImpls, $ marks a nested class. The managed
				// side flattens it to the single name VideoEncoderDefaultImpls.
				package_cyravik_android_pesdk_backend_encoder_video_mappings = new string[] {
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='VideoEncoder.DefaultImpls']"
					"ly/elbero/android/pesdk/backend/encoder/video/VideoEncoder$DefaultImpls:CyraVik.Android.Pesdk.Backend.Encoder.Video.VideoEncoderDefaultImpls",
				};
			}
			// Resolves klass against the encoder mappings.
			return Lookup (package_cyravik_android_pesdk_backend_encoder_video_mappings, klass);
		}

		static string[] package_cyravik_android_pesdk_backend_video_core_events_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='cyravik.android.pesdk.backend.video_core.events']"
		static Type lookup_cyravik_android_pesdk_backend_video_core_events_package (string klass)
		{
			// Built once, on the first lookup in the video-core events package.
			if (package_cyravik_android_pesdk_backend_video_core_events_mappings == null) {
				// Here $ begins a top-level Java class name, so $EventAccessorMap becomes
				// _EventAccessorMap, matching the rule in the events package.
				package_cyravik_android_pesdk_backend_video_core_events_mappings = new string[] {
					// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.video_core.events']/class[@name='$EventAccessorMap']"
					"ly/elbero/android/pesdk/backend/video_core/events/$EventAccessorMap:CyraVik.Android.Pesdk.Backend.Video_core.Events._EventAccessorMap",
				};
			}
			// Resolves klass against the video-core events mappings.
			return Lookup (package_cyravik_android_pesdk_backend_video_core_events_mappings, klass);
		}
	}
}
