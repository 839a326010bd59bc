/*
 * Wraps a Java video-source class so managed code can open a video, inspect its metadata, drive
 * decoding and pull samples, thumbnails or decoders from it. Each call goes through the shared
 * `_members` table: arguments are packed into `JniArgumentValue` slots, the Java method is looked
 * up by name plus signature, and any returned Java reference is wrapped with `GetObject`, which
 * takes over the local reference. The members with a handler named in their `Register` attribute
 * also have static `n_*` entry points, so Java code calling them reaches a managed override. The
 * nested enum, `Companion` and `WhenMappings` classes wrap further Java classes in the same way,
 * each with its own `_members` table. Instances come from the `Create*` factories, the `Creator`
 * or the `Parcel` constructor, and no members keep state on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace CyraVik.Android.Pesdk.Backend.Decoder {
	/// <summary>
	/// Managed peer of the Java class named here. `DoNotGenerateAcw=true` means the runtime does
	/// not emit a Java class for it and maps onto the existing one. Besides being `IParcelable`, it
	/// implements `IMediaSource`, so it can be passed wherever that interface is expected.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/VideoSource", DoNotGenerateAcw=true)]
	public class VideoSource : global::Java.Lang.Object, global::Android.OS.IParcelable, IMediaSource {
		/// <summary>
		/// Static double field on the Java class, marked obsolete. It is not cached: every get and
		/// set goes straight to the Java field, so a value set here is seen by all Java code that
		/// reads that field.
		/// </summary>
		[global::Android.Runtime.Register ("FALLBACK_BBP")]
		[global::System.Obsolete ("deprecated")]
		public static double FallbackBbp {
			get {
				// The key is the Java field name followed by its JNI type descriptor (`D` for
				// double); `_members` resolves the field ID from this string on first use.
				double __ret = _members.StaticFields.GetDoubleValue ("FALLBACK_BBP.D");
				return __ret;
			}
			
			// Writes into the Java static field. The `try`/`finally` holds no cleanup because a
			// double needs no reference handling.
			set {
				try {
					_members.StaticFields.SetValue ("FALLBACK_BBP.D", value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Parcelable creator from the Java class, which Android uses to rebuild instances from a
		/// `Parcel`. It is fetched anew on each access; the returned local reference is handed to
		/// the wrapper, so the caller owns no JNI reference.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The field key ends with the full JNI type descriptor of `Parcelable$Creator`,
				// which is why it has a `$` for the nested interface.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// Raw JNI handle of the Java class, taken from `_members`. It hides the base class member
		/// of the same name so lookups for this type use this class rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object by handle. The runtime calls it when a Java reference must
		/// be surfaced as a `VideoSource`; `transfer` decides whether the wrapper takes over the
		/// reference or duplicates it.
		/// </summary>
		protected VideoSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table per wrapped Java class caches the class reference and method and field
		/// IDs by name-plus-signature key. Every member of `VideoSource` routes through it, so the
		/// JNI class name here must match the `Register` attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/VideoSource", typeof (VideoSource));

		/// <summary>
		/// Builds a new Java `VideoSource` from a `Parcel`, the path Android takes when
		/// unparceling. The base is called with a zero handle so the Java object can be created
		/// below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe VideoSource (global::Android.OS.Parcel parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already created this object and is attaching
			// the managed peer. Creating a second Java instance would orphan the first, so the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single stack-allocated argument slot; it lives only for this call, so the
				// pointer must not escape the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed as a zero handle, which reaches Java as null; the
				// constructor does not check this itself.
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// Creation is split into three steps in a fixed order: allocate the Java object,
				// bind its handle to this wrapper with `SetHandle`, then run the Java constructor.
				// Binding before the constructor runs lets callbacks made during construction find
				// this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed parcel alive until the Java call has finished; otherwise the
				// collector could finalize it and release its handle while Java still reads from
				// it.
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of `getFormat`. It starts null and is built on
		/// first request.
		/// </summary>
		static Delegate? cb_getFormat;
#pragma warning disable 0169
		/// <summary>
		/// Returned when the runtime registers the `getFormat` native method. The lazy check
		/// creates the delegate once and reuses it afterwards; it takes no lock, so concurrent
		/// first calls may each build a delegate, and only one is kept.
		/// </summary>
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormat);
			return cb_getFormat;
		}

		/// <summary>
		/// Entry point Java calls when `getFormat` is overridden in managed code. It finds the
		/// managed object for the Java `this` and returns its `Format` as a new local reference.
		/// </summary>
		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the JNI arguments are borrowed references owned by
			// the Java caller and must not be released here.
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed `MediaFormat` back to a JNI local reference that Java will own
			// after the return.
			return JNIEnv.ToLocalJniHandle (__this.Format);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable from managed code, unlike most other members here; a managed override is
		/// also what Java reaches through `n_GetFormat`.
		/// </summary>
		public virtual unsafe global::Android.Media.MediaFormat Format {
			[global::Android.Runtime.Register ("getFormat", "()Landroid/media/MediaFormat;", "GetGetFormatHandler")]
			get {
				const string __id = "getFormat.()Landroid/media/MediaFormat;";
				try {
					// Virtual invoke: when the object is exactly this type the Java method is
					// dispatched normally. For a managed subclass a non-virtual call is made to
					// the Java implementation, so the override is not entered again.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to the wrapper. The `!` only silences
					// the compiler: if Java returns null, this returns null too.
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Aspect ratio as a float computed by Java; no handler is registered, so it is called
		/// non-virtually and cannot be overridden from managed code.
		/// </summary>
		public unsafe float Aspect {
			[global::Android.Runtime.Register ("getAspect", "()F", "")]
			get {
				const string __id = "getAspect.()F";
				try {
					float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Bit rate stored on the Java object as an int. Reads and writes go straight to Java and
		/// nothing is kept on the managed side.
		/// </summary>
		public unsafe int BitRate {
			[global::Android.Runtime.Register ("getBitRate", "()I", "")]
			get {
				const string __id = "getBitRate.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// The setter passes the value unchecked; any range rules, such as for zero or negative
			// numbers, are left to Java.
			[global::Android.Runtime.Register ("setBitRate", "(I)V", "")]
			set {
				const string __id = "setBitRate.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java `MediaCodec.BufferInfo` held by the source. The getter wraps whatever object Java
		/// returns, so changes to its fields through the wrapper affect the object the source
		/// holds.
		/// </summary>
		public unsafe global::Android.Media.MediaCodec.BufferInfo BufferInfo {
			[global::Android.Runtime.Register ("getBufferInfo", "()Landroid/media/MediaCodec$BufferInfo;", "")]
			get {
				const string __id = "getBufferInfo.()Landroid/media/MediaCodec$BufferInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec.BufferInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setBufferInfo", "(Landroid/media/MediaCodec$BufferInfo;)V", "")]
			set {
				const string __id = "setBufferInfo.(Landroid/media/MediaCodec$BufferInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle and reaches the Java setter as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` reachable until the Java setter returns so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Int buffer size read from and written to the Java object. The value is passed unchanged
		/// and its unit is whatever the Java side uses.
		/// </summary>
		public unsafe int BufferSize {
			[global::Android.Runtime.Register ("getBufferSize", "()I", "")]
			get {
				const string __id = "getBufferSize.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setBufferSize", "(I)V", "")]
			set {
				const string __id = "setBufferSize.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Duration as a Java long in nanoseconds; the setter overwrites the value Java holds.
		/// </summary>
		public unsafe long DurationInNanoseconds {
			[global::Android.Runtime.Register ("getDurationInNanoseconds", "()J", "")]
			get {
				const string __id = "getDurationInNanoseconds.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setDurationInNanoseconds", "(J)V", "")]
			set {
				const string __id = "setDurationInNanoseconds.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Frame rate as an int on the Java object; the setter forwards it unchanged.
		/// </summary>
		public unsafe int FrameRate {
			[global::Android.Runtime.Register ("getFrameRate", "()I", "")]
			get {
				const string __id = "getFrameRate.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setFrameRate", "(I)V", "")]
			set {
				const string __id = "setFrameRate.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only flag computed in Java; the managed side adds no logic.
		/// </summary>
		public unsafe bool HasResourceId {
			[global::Android.Runtime.Register ("hasResourceId", "()Z", "")]
			get {
				const string __id = "hasResourceId.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only height from Java; see `Size` for width and height as one object.
		/// </summary>
		public unsafe int Height {
			[global::Android.Runtime.Register ("getHeight", "()I", "")]
			get {
				const string __id = "getHeight.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read/write flag on the Java object, paired with `OutputAvailable`. Both only store what
		/// the caller passes and do not start or stop anything by themselves on the managed side.
		/// </summary>
		public unsafe bool InputAvailable {
			[global::Android.Runtime.Register ("getInputAvailable", "()Z", "")]
			get {
				const string __id = "getInputAvailable.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setInputAvailable", "(Z)V", "")]
			set {
				const string __id = "setInputAvailable.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only state flag owned by Java; its value can change between calls as `Play`,
		/// `Pause` or `Release` act on the Java object.
		/// </summary>
		public unsafe bool IsDecoderRunning {
			[global::Android.Runtime.Register ("isDecoderRunning", "()Z", "")]
			get {
				const string __id = "isDecoderRunning.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only check answered by Java for the current source.
		/// </summary>
		public unsafe bool IsSupportedVideoContainer {
			[global::Android.Runtime.Register ("isSupportedVideoContainer", "()Z", "")]
			get {
				const string __id = "isSupportedVideoContainer.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Long value in microseconds, stored and returned as given; unlike the duration this one
		/// uses microseconds, so mixing the two needs a factor of 1000.
		/// </summary>
		public unsafe long KeyFrameIntervalInMicroseconds {
			[global::Android.Runtime.Register ("getKeyFrameIntervalInMicroseconds", "()J", "")]
			get {
				const string __id = "getKeyFrameIntervalInMicroseconds.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setKeyFrameIntervalInMicroseconds", "(J)V", "")]
			set {
				const string __id = "setKeyFrameIntervalInMicroseconds.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Microsecond timestamp kept on the Java object; reads and writes go straight to that
		/// field.
		/// </summary>
		public unsafe long LastFramePresentationTimeInMicroseconds {
			[global::Android.Runtime.Register ("getLastFramePresentationTimeInMicroseconds", "()J", "")]
			get {
				const string __id = "getLastFramePresentationTimeInMicroseconds.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setLastFramePresentationTimeInMicroseconds", "(J)V", "")]
			set {
				const string __id = "setLastFramePresentationTimeInMicroseconds.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read/write flag stored on the Java object, the counterpart of `InputAvailable`.
		/// </summary>
		public unsafe bool OutputAvailable {
			[global::Android.Runtime.Register ("getOutputAvailable", "()Z", "")]
			get {
				const string __id = "getOutputAvailable.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setOutputAvailable", "(Z)V", "")]
			set {
				const string __id = "setOutputAvailable.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int rotation on the Java object, passed without checks; `KeyRotation` below names the
		/// format key of the same concept.
		/// </summary>
		public unsafe int Rotation {
			[global::Android.Runtime.Register ("getRotation", "()I", "")]
			get {
				const string __id = "getRotation.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setRotation", "(I)V", "")]
			set {
				const string __id = "setRotation.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Sample time in microseconds from Java; read-only here. `SampleTimeInNanoseconds` below
		/// is a separate Java getter for the same kind of value.
		/// </summary>
		public unsafe long SampleTimeInMicroseconds {
			[global::Android.Runtime.Register ("getSampleTimeInMicroseconds", "()J", "")]
			get {
				const string __id = "getSampleTimeInMicroseconds.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Nanosecond form of the sample time; a separate Java getter, not converted on the managed
		/// side.
		/// </summary>
		public unsafe long SampleTimeInNanoseconds {
			[global::Android.Runtime.Register ("getSampleTimeInNanoseconds", "()J", "")]
			get {
				const string __id = "getSampleTimeInNanoseconds.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Width and height as a single Java `ImageSize` object wrapped on each read; each access
		/// can return a new wrapper.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize Size {
			[global::Android.Runtime.Register ("getSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "")]
			get {
				const string __id = "getSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Output `Surface` held by the source. Setting null passes a Java null.
		/// </summary>
		public unsafe global::Android.Views.Surface Surface {
			[global::Android.Runtime.Register ("getSurface", "()Landroid/view/Surface;", "")]
			get {
				const string __id = "getSurface.()Landroid/view/Surface;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setSurface", "(Landroid/view/Surface;)V", "")]
			set {
				const string __id = "setSurface.(Landroid/view/Surface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null surface is sent as a zero handle, which the Java setter receives as
					// null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Default thumbnail from Java; the `GetThumbnail` overloads below take a time position and
		/// optional sizes.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap Thumbnail {
			[global::Android.Runtime.Register ("getThumbnail", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getThumbnail.()Landroid/graphics/Bitmap;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Index of the video track as chosen on the Java side; `SelectVideoTrack` is the method
		/// that acts on the track.
		/// </summary>
		public unsafe int VideoTrackIndex {
			[global::Android.Runtime.Register ("getVideoTrackIndex", "()I", "")]
			get {
				const string __id = "getVideoTrackIndex.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only width from Java; pairs with `Height`.
		/// </summary>
		public unsafe int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "")]
			get {
				const string __id = "getWidth.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The source as a `Uri`, read from Java; it may be null for sources not built from a URI,
		/// and the `!` does not guard against that.
		/// </summary>
		public unsafe global::Android.Net.Uri SourceAsUri {
			[global::Android.Runtime.Register ("getSourceAsUri", "()Landroid/net/Uri;", "")]
			get {
				const string __id = "getSourceAsUri.()Landroid/net/Uri;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns one of the `SOURCE_TYPE` constants as a Java enum wrapper; compare with the
		/// static properties of `SOURCE_TYPE`.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE SourceType {
			[global::Android.Runtime.Register ("getSourceType", "()Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;", "")]
			get {
				const string __id = "getSourceType.()Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("create", "(Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (global::Android.Net.Uri? uri)
		{
			// Static factory for a URI source. A null URI is sent as a Java null, and whether that
			// yields null or a failure is decided in Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the instance methods this one calls through `StaticMethods`, so no
				// receiver object is needed.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed URI alive until the Java call returns so its handle is not
				// released mid-call.
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("create", "(Landroid/net/Uri;Ljava/util/Map;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (global::Android.Net.Uri? uri, global::System.Collections.Generic.IDictionary<string, string>? headers)
		{
			// The managed dictionary is copied into a new Java `Map` local reference before the
			// call; that reference belongs to this method and must be freed.
			var native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The converted map is passed here rather than `headers`, because Java can only
				// take a JNI handle.
				__args [1] = new JniArgumentValue (native_headers);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/net/Uri;Ljava/util/Map;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the temporary `Map` even if the call throws, so repeated calls do not fill
				// the JNI local reference table. This must come after the call, since the Java
				// method reads the map during the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headers);
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (headers);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("create", "(I)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (int resourceId)
		{
			// Factory for an Android resource ID. The int is passed unchecked, so an ID of zero or
			// one that does not exist is handled only by Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resourceId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(I)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("create", "(Ljava/io/File;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (global::Java.IO.File? file)
		{
			// Factory for a file source; null is sent as a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/io/File;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.VideoSource']]"
		[global::Android.Runtime.Register ("create", "(Lly/elbero/android/pesdk/backend/decoder/VideoSource;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? source)
		{
			// Factory taking another `VideoSource`. It returns what the Java `create` returns for
			// that argument, with no managed copying.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lly/elbero/android/pesdk/backend/decoder/VideoSource;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='createComposition' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createComposition", "(III)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource CreateComposition (int width, int height, int framesPerSecond)
		{
			// Builds a composition source from width, height and frames per second. The three ints
			// go in that order, and swapping them changes the Java result with no error here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (framesPerSecond);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createComposition.(III)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", __args);
				// Unlike the `Create` overloads this is declared non-nullable, but the `!` means a
				// Java null would still come back as null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached Java-to-managed delegate for `createSampleBuffer`, built lazily like the others.
		/// </summary>
		static Delegate? cb_createSampleBuffer;
#pragma warning disable 0169
		static Delegate GetCreateSampleBufferHandler ()
		{
			if (cb_createSampleBuffer == null)
				cb_createSampleBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateSampleBuffer);
			return cb_createSampleBuffer;
		}

		/// <summary>
		/// Java entry point that runs the managed `CreateSampleBuffer`, possibly an override, and
		/// returns its buffer as a local reference. A null result becomes a Java null.
		/// </summary>
		static IntPtr n_CreateSampleBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateSampleBuffer ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable method returning a Java `ByteBuffer`; a managed override is also reached
		/// from Java through the handler named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("createSampleBuffer", "()Ljava/nio/ByteBuffer;", "GetCreateSampleBufferHandler")]
		public virtual unsafe global::Java.Nio.ByteBuffer? CreateSampleBuffer ()
		{
			const string __id = "createSampleBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// No `!` here: the return type is nullable, so callers must check for a null
				// buffer.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Parcelable `describeContents` callback.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java calls this when a managed override exists; it returns the override's int directly,
		/// with no handle conversion.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parcelable member; the int flags come from the Java implementation unless a managed
		/// subclass overrides this.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='framesDurationInNanoseconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("framesDurationInNanoseconds", "(I)J", "")]
		public unsafe long FramesDurationInNanoseconds (int frames)
		{
			// Converts a frame count to a nanosecond duration in Java; the result depends on the
			// frame rate held there. Zero or negative frames are passed on unchecked.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frames);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("framesDurationInNanoseconds.(I)J", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='getDecoder' and count(parameter)=2 and parameter[1][@type='android.view.Surface'] and parameter[2][@type='java.util.List']]"
		[global::Android.Runtime.Register ("getDecoder", "(Landroid/view/Surface;Ljava/util/List;)Landroid/media/MediaCodec;", "")]
		public unsafe global::Android.Media.MediaCodec GetDecoder (global::Android.Views.Surface? surface, global::System.Collections.Generic.IList<string>? excludedCodecs)
		{
			// The managed string list becomes a temporary Java `List` local reference, which is
			// deleted in the `finally` block below.
			var native_excludedCodecs = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (excludedCodecs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
				__args [1] = new JniArgumentValue (native_excludedCodecs);
				// Returns a Java `MediaCodec` set up by the Java code for this source and surface.
				// The managed wrapper owns the reference, but starting and releasing the codec
				// stay the caller's task.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDecoder.(Landroid/view/Surface;Ljava/util/List;)Landroid/media/MediaCodec;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Order matters: the list reference is freed only after the call, then both
				// managed arguments are kept alive until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_excludedCodecs);
				global::System.GC.KeepAlive (surface);
				global::System.GC.KeepAlive (excludedCodecs);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='getThumbnail' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getThumbnail", "(J)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap GetThumbnail (long atTimeInMicroseconds)
		{
			// Thumbnail at a time position in microseconds. The Java method alone decides the size
			// and what happens outside the video's duration.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (atTimeInMicroseconds);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getThumbnail.(J)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='getThumbnail' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getThumbnail", "(JI)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap GetThumbnail (long atTimeInMicroseconds, int thumbnailSize)
		{
			// Same as above with a size argument; both values are passed unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (atTimeInMicroseconds);
				__args [1] = new JniArgumentValue (thumbnailSize);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getThumbnail.(JI)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='getThumbnail' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getThumbnail", "(JII)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap GetThumbnail (long atTimeInMicroseconds, int thumbnailSize, int thumbnailHeight)
		{
			// Takes a time, a size and a height argument, passed in that order to the
			// three-argument Java overload.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (atTimeInMicroseconds);
				__args [1] = new JniArgumentValue (thumbnailSize);
				__args [2] = new JniArgumentValue (thumbnailHeight);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getThumbnail.(JII)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='getThumbnailImageSource' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getThumbnailImageSource", "(J)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource GetThumbnailImageSource (long atTimeInMicroseconds)
		{
			// Returns the frame at the given microsecond time wrapped as an `ImageSource` instead
			// of a `Bitmap`.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (atTimeInMicroseconds);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getThumbnailImageSource.(J)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "")]
		public unsafe void Pause ()
		{
			// Forwards to Java `pause`; nothing is tracked on the managed side, so
			// `IsDecoderRunning` stays the state to query.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("pause.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='play' and count(parameter)=0]"
		[global::Android.Runtime.Register ("play", "()V", "")]
		public unsafe void Play ()
		{
			// Forwards to Java `play`; it has no arguments and no result.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("play.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `pullNextSampleData` into a managed override.
		/// </summary>
		static Delegate? cb_pullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_;
#pragma warning disable 0169
		static Delegate GetPullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_Handler ()
		{
			if (cb_pullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_ == null)
				cb_pullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_);
			return cb_pullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_;
		}

		/// <summary>
		/// Java entry point with two extra borrowed references, the target buffer and the
		/// `BufferInfo`.
		/// </summary>
		static void n_PullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped with `DoNotTransfer` because the Java caller still owns
			// them; the override must not keep them beyond the call.
			var buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
			var info = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec.BufferInfo> (native_info, JniHandleOwnership.DoNotTransfer)!;
			__this.PullNextSampleData (buffer, info);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable: fills `buffer` and `info` with the next sample. Both objects are written in
		/// place by Java, so the caller reads the result from them rather than from a return value.
		/// </summary>
		[global::Android.Runtime.Register ("pullNextSampleData", "(Ljava/nio/ByteBuffer;Landroid/media/MediaCodec$BufferInfo;)V", "GetPullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_Handler")]
		public virtual unsafe void PullNextSampleData (global::Java.Nio.ByteBuffer buffer, global::Android.Media.MediaCodec.BufferInfo info)
		{
			const string __id = "pullNextSampleData.(Ljava/nio/ByteBuffer;Landroid/media/MediaCodec$BufferInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new JniArgumentValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// Virtual invoke so the call from a managed subclass reaches the Java
				// implementation instead of the override again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both managed wrappers alive until Java has finished writing into them.
				global::System.GC.KeepAlive (buffer);
				global::System.GC.KeepAlive (info);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='queueInput' and count(parameter)=1 and parameter[1][@type='android.media.MediaCodec']]"
		[global::Android.Runtime.Register ("queueInput", "(Landroid/media/MediaCodec;)I", "")]
		public unsafe int QueueInput (global::Android.Media.MediaCodec? decoder)
		{
			// Passes a `MediaCodec` to Java `queueInput` and returns the int it gives back. What
			// that int means is defined in Java; a null decoder is sent as a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (decoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("queueInput.(Landroid/media/MediaCodec;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (decoder);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `release` reaching a managed override.
		/// </summary>
		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards a Java `release` call to the managed `Release`, which may be an override.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable release of the Java-side resources. The managed wrapper and its handle stay
		/// valid until disposed, so calling other members after this depends on the Java state.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='seekTo' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("seekTo", "(JI)V", "")]
		public unsafe void SeekTo (long timeUs, int mode)
		{
			// Seeks to a time in microseconds with an int mode; both are passed unchecked, so mode
			// values must be ones the Java method accepts.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (timeUs);
				__args [1] = new JniArgumentValue (mode);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("seekTo.(JI)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='selectVideoTrack' and count(parameter)=0]"
		[global::Android.Runtime.Register ("selectVideoTrack", "()V", "")]
		public unsafe void SelectVideoTrack ()
		{
			// Asks Java to select the video track; `VideoTrackIndex` reflects the result only as
			// far as Java sets it.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("selectVideoTrack.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource']/method[@name='swapBrokenDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("swapBrokenDecoder", "()V", "")]
		public unsafe void SwapBrokenDecoder ()
		{
			// Forwards to the Java method of this name with no arguments or result; its effect is
			// entirely on the Java side.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("swapBrokenDecoder.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java `writeToParcel` calls into a managed override.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java entry point: wraps the borrowed parcel and converts the int flags before calling
		/// the managed `WriteToParcel`.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var parcel = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_parcel, JniHandleOwnership.DoNotTransfer)!;
			// Plain cast from int to the flags enum; unknown bits pass through unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (parcel, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Parcelable write; a managed override must write what the `Parcel` constructor and
		/// `Creator` expect, or unparceling will misread the data.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The flags enum is sent back to Java as its int value.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Compile-time constants copied from the Java class. C# inlines them into callers, so a
		/// changed Java value is not picked up until those callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("DECODER_INPUT_TIMEOUT")]
		public const long DecoderInputTimeout = (long) 1000;
		[global::Android.Runtime.Register ("DECODER_OUTPUT_TIMEOUT")]
		public const long DecoderOutputTimeout = (long) 1000;
		/// <summary>
		/// The `MediaFormat` key string that `Rotation` relates to.
		/// </summary>
		[global::Android.Runtime.Register ("KEY_ROTATION")]
		public const string KeyRotation = (string) "rotation-degrees";

		/// <summary>
		/// Wraps the Java enum nested in `VideoSource`; each constant is a Java enum object, not a
		/// C# enum value, so compare with `Equals` or by the wrapped object.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE", DoNotGenerateAcw=true)]
		public sealed class SOURCE_TYPE : global::Java.Lang.Enum {
			/// <summary>
			/// Reads the Java static field on every access and wraps it. The wrapper object may
			/// differ between calls even though the Java constant is the same.
			/// </summary>
			[global::Android.Runtime.Register ("ASSET")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE Asset {
				get {
					const string __id = "ASSET.Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;";
					// The key joins the field name with the enum's own type descriptor; if it does
					// not match the Java field, the lookup fails at run time.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same pattern as `Asset`: a fresh read of the Java static field per access.
			/// </summary>
			[global::Android.Runtime.Register ("EMPTY")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE Empty {
				get {
					const string __id = "EMPTY.Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("NONE")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE None {
				get {
					const string __id = "NONE.Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the Java `RESOURCE` constant; compare with `SourceType` above.
			/// </summary>
			[global::Android.Runtime.Register ("RESOURCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE Resource {
				get {
					const string __id = "RESOURCE.Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The C# name `Uri` shadows `Android.Net.Uri` inside this class, which is why the
			/// outer code uses fully qualified names.
			/// </summary>
			[global::Android.Runtime.Register ("URI")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE Uri {
				get {
					const string __id = "URI.Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Class handle of the Java enum, from this type's own `_members`.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the enum's own member table, not the outer class's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal: enum wrappers are only made by the runtime from existing Java objects,
			/// never built directly.
			/// </summary>
			internal SOURCE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate member table keyed by the nested JNI name with `$`, so enum lookups never
			/// hit the outer class's table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE", typeof (SOURCE_TYPE));

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.SOURCE_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE ValueOf (string p0)
			{
				// Converts `p0` to a new Java string local reference, freed in `finally`. A name
				// that matches no constant causes whatever Java `valueOf` does.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;", __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the temporary string whether or not the call threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.SOURCE_TYPE']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE[] Values ()
			{
				// Static `values()` returns a fresh Java array on each call.
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/decoder/VideoSource$SOURCE_TYPE;", null);
					// `GetArray` takes over the array's local reference and builds a managed array
					// of enum wrappers; changing that array does not affect Java.
					return (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource.SOURCE_TYPE));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the Java companion class. Its methods mirror the static factories on `VideoSource`
		/// but are instance methods, so they need a `Companion` object obtained from Java.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/VideoSource$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the companion's own member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal: `Companion` objects are only wrapped from existing Java references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the companion's Java class; all methods below look up their IDs
			/// here.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/VideoSource$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[global::Android.Runtime.Register ("create", "(Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
			public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (global::Android.Net.Uri? uri)
			{
				// Same as the static `Create(Uri)`, but called on this companion instance.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
					// Uses `InstanceMethods` with `this` as receiver, unlike the outer static
					// factories, which use `StaticMethods`.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (uri);
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.Companion']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.util.Map']]"
			[global::Android.Runtime.Register ("create", "(Landroid/net/Uri;Ljava/util/Map;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
			public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (global::Android.Net.Uri? uri, global::System.Collections.Generic.IDictionary<string, string>? headers)
			{
				// Copies `headers` into a temporary Java `Map` local reference, freed in `finally`
				// after the call.
				var native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
					__args [1] = new JniArgumentValue (native_headers);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Landroid/net/Uri;Ljava/util/Map;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Freeing the map first and then keeping the managed arguments alive mirrors
					// the static overload.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headers);
					global::System.GC.KeepAlive (uri);
					global::System.GC.KeepAlive (headers);
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("create", "(I)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
			public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (int resourceId)
			{
				// Resource-ID overload on the companion; the int is passed unchecked.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (resourceId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(I)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
			[global::Android.Runtime.Register ("create", "(Ljava/io/File;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
			public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (global::Java.IO.File? file)
			{
				// File overload; null is sent as a Java null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Ljava/io/File;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (file);
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.VideoSource']]"
			[global::Android.Runtime.Register ("create", "(Lly/elbero/android/pesdk/backend/decoder/VideoSource;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
			public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? Create (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? source)
			{
				// Overload taking an existing `VideoSource`; the result is whatever the Java
				// companion returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Lly/elbero/android/pesdk/backend/decoder/VideoSource;)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (source);
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.Companion']/method[@name='createComposition' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("createComposition", "(III)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", "")]
			public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource CreateComposition (int width, int height, int framesPerSecond)
			{
				// Composition factory on the companion; the argument order is width, height,
				// frames per second.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (width);
					__args [1] = new JniArgumentValue (height);
					__args [2] = new JniArgumentValue (framesPerSecond);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createComposition.(III)Lly/elbero/android/pesdk/backend/decoder/VideoSource;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='VideoSource.Companion']/method[@name='getExternalSchemes' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExternalSchemes", "()[Ljava/lang/String;", "")]
			public unsafe string[] GetExternalSchemes ()
			{
				// Returns the URI schemes the Java companion lists, as a managed string array.
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getExternalSchemes.()[Ljava/lang/String;", this, null);
					// Converts the returned Java `String[]` into a new managed array and takes
					// over the local reference; an empty Java array gives an empty managed one.
					return (string[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
				} finally {
				}
			}
			
			/// <summary>
			/// Wraps a nested Java helper class of the companion. Only the peer plumbing appears
			/// here, with no fields or methods to call.
			/// </summary>
			[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/VideoSource$Companion$WhenMappings", DoNotGenerateAcw=true)]
			public sealed class WhenMappings : global::Java.Lang.Object {
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Returns this helper's own member table.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal handle-wrapping constructor; the runtime is the only caller.
				/// </summary>
				internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Member table keyed by the doubly nested JNI name, two `$` separators deep.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/VideoSource$Companion$WhenMappings", typeof (WhenMappings));
			}
		}

		/// <summary>
		/// Wraps the outer class's own Java helper class of this name, separate from the
		/// companion's one above, and likewise exposes no members.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/VideoSource$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns this helper's member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime wraps instances of this helper, through this internal constructor.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Its table is keyed by the single-nested name, so it does not clash with
			/// `Companion.WhenMappings`.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/VideoSource$WhenMappings", typeof (WhenMappings));
		}
	}
}
