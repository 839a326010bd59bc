/*
 * Exposes a Java singleton that lists MediaCodecInfo entries. Instance reads its static INSTANCE
 * field, CodecCount asks how many entries it holds, and Get(index) returns one entry, so a caller
 * pairs the two to walk the list. There is no public constructor: managed instances come only from
 * Instance or from the runtime through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Decoder.Media
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='MediaCodecListCompat']"
	[global::Android.Runtime.Register("veltalix/elbero/android/pesdk/backend/decoder/media/MediaCodecListCompat", DoNotGenerateAcw=true)]
	public sealed partial class MediaCodecListCompat : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='MediaCodecListCompat']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.Media.MediaCodecListCompat Instance {
			// Reads the Java static field on every access instead of keeping a managed copy, then
			// wraps the returned local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Media.MediaCodecListCompat> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/pesdk/backend/decoder/media/MediaCodecListCompat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Returns the JNI class reference held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides bind the base class to this type's member table, Java class and
		/// managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, such as the one stored in INSTANCE.
		/// </summary>
		internal MediaCodecListCompat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='MediaCodecListCompat']/method[@name='getCodecCount' and count(parameter)=0]"
		public unsafe int CodecCount {
			[global::Android.Runtime.Register ("getCodecCount", "()I", "")]
			get  {
				try {
					// A nonvirtual int call whose result is returned as is, with no caching, so
					// each read asks Java again.
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCodecCount.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='MediaCodecListCompat']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Landroid/media/MediaCodecInfo;", "")]
		public unsafe global::Android.Media.MediaCodecInfo? Get (int index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// index goes to Java unchecked; a null Java result becomes a null MediaCodecInfo.
				__args [0] = new JniArgumentValue (index);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(I)Landroid/media/MediaCodecInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodecInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Shared member table, created once when the type initializes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/decoder/media/MediaCodecListCompat", typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.Media.MediaCodecListCompat));
	}
}
