/*
 * Exposes a Java media helper and its nested Audio, Video and VideoEncoderInfo classes to managed
 * code, forwarding each method call through JNI. Each class keeps a static JniPeerMembers table
 * tied to its Java class name. Calls are dispatched through that table by a name-and-signature
 * string, and each returned Java reference is wrapped with GetObject, which takes ownership of the
 * local reference. MediaUtils, Audio and Video have no public constructor, so callers reach them
 * through the static Instance property, which reads the Java class's INSTANCE field.
 * Video.ConfigureVideoEncoder returns a VideoEncoderInfo, whose getters read the codec, format,
 * size and rotation back from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Backend.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils']"
	[Register ("ly/elbero/android/pesdk/backend/utils/MediaUtils", DoNotGenerateAcw=true)]
	public sealed partial class MediaUtils : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID of the static INSTANCE field. It stays zero until the first Instance read
		/// looks it up. A JNI field ID stays valid while its class is loaded, so it is fetched once
		/// and reused.
		/// </summary>
		static IntPtr __id__get_Instance;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::CyraVik.Android.Pesdk.Backend.Utils.MediaUtils Instance {
			get {
				// Only the first read pays for the lookup by name and type descriptor. If that
				// lookup throws, the assignment is skipped, the ID stays zero and the next read
				// tries again.
				if (__id__get_Instance == IntPtr.Zero)
					__id__get_Instance = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lly/elbero/android/pesdk/backend/utils/MediaUtils;");
				// The Java field is read again on every access instead of being cached in managed
				// code. TransferLocalRef hands the returned local reference to GetObject, so
				// nothing here deletes it; GetObject returns null when the field holds a Java
				// null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Utils.MediaUtils> (JNIEnv.GetStaticObjectField (class_ref, __id__get_Instance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from _members. Instance uses it both to look up and
		/// to read the static field.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's own member table, so base operations
		/// resolve against this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base type which Java class and which managed
		/// type this binding describes.
		/// </summary>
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

		// This constructor is required by the XA binding generator
		internal MediaUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the Java class name to MediaUtils. It is built when the type is initialized, before
		/// class_ref or any member can use it, and all instances share it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/utils/MediaUtils", typeof (MediaUtils));

		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/utils/MediaUtils$Audio", DoNotGenerateAcw=true)]
		public sealed partial class Audio : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Audio']/field[@name='AUDIO_MIME_TYPE']"
			[Register ("AUDIO_MIME_TYPE")]
			public const string AudioMimeType = (string) "audio/mp4a-latm";
			/// <summary>
			/// A separate cache from the one in MediaUtils, because this ID belongs to the Audio
			/// class's own INSTANCE field.
			/// </summary>
			static IntPtr __id__get_Instance;
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Audio']/field[@name='INSTANCE']"
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Utils.MediaUtils.Audio Instance {
				get {
					if (__id__get_Instance == IntPtr.Zero)
						__id__get_Instance = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lly/elbero/android/pesdk/backend/utils/MediaUtils$Audio;");
					// Each read returns a wrapper for the Audio object currently held in the Java
					// static field, taking ownership of the local reference as MediaUtils.Instance
					// does.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Utils.MediaUtils.Audio> (JNIEnv.GetStaticObjectField (class_ref, __id__get_Instance), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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

			// This constructor is required by the XA binding generator
			internal Audio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Audio's own member table, keyed by the nested Java class name written with the $
			/// separator, so its calls never resolve against MediaUtils.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/utils/MediaUtils$Audio", typeof (MediaUtils.Audio));

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Audio']/method[@name='configureMatchingEncoderFor' and count(parameter)=1 and parameter[1][@type='android.media.MediaFormat']]"
			[Register ("configureMatchingEncoderFor", "(Landroid/media/MediaFormat;)Landroid/media/MediaCodec;", "")]
			public unsafe global::Android.Media.MediaCodec ConfigureMatchingEncoderFor (global::Android.Media.MediaFormat bestAudioFormat)
			{
				// Passes the format to the Java method and wraps the MediaCodec it returns. A null
				// format is sent as a Java null, and a null result comes back as null.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Only the handle is passed. The managed wrapper keeps ownership of that
					// reference, so nothing is deleted afterwards.
					__args [0] = new global::Java.Interop.JniArgumentValue ((bestAudioFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bestAudioFormat).Handle);
					// A nonvirtual call, so the Java implementation in this exact class runs,
					// found by its name-and-signature key.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("configureMatchingEncoderFor.(Landroid/media/MediaFormat;)Landroid/media/MediaCodec;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the format wrapper reachable until the Java call has returned, so a
					// collection during the call cannot release the handle stored in __args.
					global::System.GC.KeepAlive (bestAudioFormat);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Audio']/method[@name='extractFormat' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.AudioSource']]"
			[Register ("extractFormat", "(Lly/elbero/android/pesdk/backend/decoder/AudioSource;)Landroid/media/MediaFormat;", "")]
			public unsafe global::Android.Media.MediaFormat ExtractFormat (global::CyraVik.Android.Pesdk.Backend.Decoder.AudioSource audioSource)
			{
				// Follows the same steps as ConfigureMatchingEncoderFor: the AudioSource handle is
				// the only argument, and the returned MediaFormat local reference is wrapped and
				// owned by the result.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((audioSource == null) ? IntPtr.Zero : audioSource.Handle);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("extractFormat.(Lly/elbero/android/pesdk/backend/decoder/AudioSource;)Landroid/media/MediaFormat;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the AudioSource wrapper, and with it the handle passed in __args,
					// alive until the Java call has returned.
					global::System.GC.KeepAlive (audioSource);
				}
			}

		}

		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/utils/MediaUtils$Video", DoNotGenerateAcw=true)]
		public sealed partial class Video : global::Java.Lang.Object {
			/// <summary>
			/// JNI field ID of Video's INSTANCE field, looked up on the first read and reused after
			/// that.
			/// </summary>
			static IntPtr __id__get_Instance;
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video']/field[@name='INSTANCE']"
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Utils.MediaUtils.Video Instance {
				get {
					if (__id__get_Instance == IntPtr.Zero)
						__id__get_Instance = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lly/elbero/android/pesdk/backend/utils/MediaUtils$Video;");
					// Reads the Java static field on each access and wraps the Video object found
					// there.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Utils.MediaUtils.Video> (JNIEnv.GetStaticObjectField (class_ref, __id__get_Instance), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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

			// This constructor is required by the XA binding generator
			internal Video (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Video's member table, keyed by the nested Java class name. ConfigureVideoEncoder
			/// resolves through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/utils/MediaUtils$Video", typeof (MediaUtils.Video));

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video']/method[@name='configureVideoEncoder' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean']]"
			[Register ("configureVideoEncoder", "(IIIIILjava/lang/String;Z)Lly/elbero/android/pesdk/backend/utils/MediaUtils$Video$VideoEncoderInfo;", "")]
			public unsafe global::CyraVik.Android.Pesdk.Backend.Utils.MediaUtils.Video.VideoEncoderInfo ConfigureVideoEncoder (int width, int height, int bitRate, int frameRate, int iFrameIntervalInSeconds, string mimeType, bool allowRotation)
			{
				// The managed string is copied into a new Java String local reference before the
				// try block, so the finally block only runs once that reference exists.
				IntPtr native_mimeType = JNIEnv.NewString (mimeType);
				try {
					// Seven slots, filled in the order of the signature
					// (IIIIILjava/lang/String;Z): five ints, then the string, then the boolean.
					// Swapping two of the int arguments would still compile but would pass, for
					// example, height as width.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
					__args [0] = new global::Java.Interop.JniArgumentValue (width);
					__args [1] = new global::Java.Interop.JniArgumentValue (height);
					__args [2] = new global::Java.Interop.JniArgumentValue (bitRate);
					__args [3] = new global::Java.Interop.JniArgumentValue (frameRate);
					__args [4] = new global::Java.Interop.JniArgumentValue (iFrameIntervalInSeconds);
					__args [5] = new global::Java.Interop.JniArgumentValue (native_mimeType);
					__args [6] = new global::Java.Interop.JniArgumentValue (allowRotation);
					// A nonvirtual call on this Video object. The result is a VideoEncoderInfo
					// local reference, which is wrapped on the next line.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("configureVideoEncoder.(IIIIILjava/lang/String;Z)Lly/elbero/android/pesdk/backend/utils/MediaUtils$Video$VideoEncoderInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Utils.MediaUtils.Video.VideoEncoderInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary string reference whether the call returns or throws,
					// so repeated calls do not pile up local references.
					JNIEnv.DeleteLocalRef (native_mimeType);
				}
			}
			// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']"
			[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/utils/MediaUtils$Video$VideoEncoderInfo", DoNotGenerateAcw=true)]
			public sealed partial class VideoEncoderInfo : global::Java.Lang.Object {
				/// <summary>
				/// JNI class handle of VideoEncoderInfo, read from its own member table.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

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

				// This constructor is required by the XA binding generator
				internal VideoEncoderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Member table for VideoEncoderInfo. The constructor and each getter below resolve
				/// their Java methods through it.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/utils/MediaUtils$Video$VideoEncoderInfo", typeof (MediaUtils.Video.VideoEncoderInfo));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']/constructor[@name='MediaUtils.Video.VideoEncoderInfo' and count(parameter)=3 and parameter[1][@type='android.media.MediaCodec'] and parameter[2][@type='android.media.MediaFormat'] and parameter[3][@type='int']]"
				[Register (".ctor", "(Landroid/media/MediaCodec;Landroid/media/MediaFormat;I)V", "")]
				public unsafe VideoEncoderInfo (global::Android.Media.MediaCodec codec, global::Android.Media.MediaFormat format, int rotation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Handle is already set when this object is being built as the wrapper of an
					// existing Java instance. Returning here keeps a second Java object from being
					// created.
					if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
						return;

					try {
						// Three argument slots in signature order: the codec handle, the format
						// handle, then the rotation int. Null codec or format wrappers are passed
						// as Java nulls.
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
						__args [0] = new global::Java.Interop.JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
						__args [1] = new global::Java.Interop.JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
						__args [2] = new global::Java.Interop.JniArgumentValue (rotation);
						// Creates the Java object for the runtime type of this instance. SetHandle
						// then binds it and takes over the local reference, and only after that
						// does FinishCreateInstance run the Java constructor with the same
						// arguments.
						global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/media/MediaCodec;Landroid/media/MediaFormat;I)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Landroid/media/MediaCodec;Landroid/media/MediaFormat;I)V", this, __args);
					} finally {
						// Both wrappers stay reachable until the Java constructor has finished
						// with their handles.
						global::System.GC.KeepAlive (codec);
						global::System.GC.KeepAlive (format);
					}
				}

				/// <summary>
				/// Each getter in this class calls its Java getter nonvirtually with a null
				/// argument pointer, since none takes arguments. Values are fetched on every access
				/// and never cached in managed code.
				/// </summary>
				public unsafe global::Android.Media.MediaCodec Codec {
					// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']/method[@name='getCodec' and count(parameter)=0]"
					[Register ("getCodec", "()Landroid/media/MediaCodec;", "")]
					get {
						const string __id = "getCodec.()Landroid/media/MediaCodec;";
						try {
							global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							// The MediaCodec local reference is handed to GetObject. A Java null
							// gives a managed null.
							return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (__r.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				public unsafe global::Android.Media.MediaFormat Format {
					// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']/method[@name='getFormat' and count(parameter)=0]"
					[Register ("getFormat", "()Landroid/media/MediaFormat;", "")]
					get {
						const string __id = "getFormat.()Landroid/media/MediaFormat;";
						try {
							global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							// Wrapped the same way as Codec, taking ownership of the returned
							// MediaFormat local reference.
							return global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (__r.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				public unsafe int Height {
					// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']/method[@name='getHeight' and count(parameter)=0]"
					[Register ("getHeight", "()I", "")]
					get {
						const string __id = "getHeight.()I";
						try {
							// Int results come back as the plain Java int, with no wrapping and no
							// reference to release.
							var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
							return __rm;
						} finally {
						}
					}
				}

				public unsafe bool IsRotated {
					// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']/method[@name='isRotated' and count(parameter)=0]"
					[Register ("isRotated", "()Z", "")]
					get {
						const string __id = "isRotated.()Z";
						try {
							// The Java boolean is returned as is.
							var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
							return __rm;
						} finally {
						}
					}
				}

				public unsafe int PixelCount {
					// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']/method[@name='getPixelCount' and count(parameter)=0]"
					[Register ("getPixelCount", "()I", "")]
					get {
						const string __id = "getPixelCount.()I";
						try {
							// Returned as the Java getter computes it; no arithmetic is done on
							// the managed side.
							var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
							return __rm;
						} finally {
						}
					}
				}

				public unsafe int Rotation {
					// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']/method[@name='getRotation' and count(parameter)=0]"
					[Register ("getRotation", "()I", "")]
					get {
						const string __id = "getRotation.()I";
						try {
							// The rotation value comes straight from the Java getter, which
							// reports the rotation given to the constructor or chosen on the Java
							// side.
							var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
							return __rm;
						} finally {
						}
					}
				}

				public unsafe int Width {
					// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.utils']/class[@name='MediaUtils.Video.VideoEncoderInfo']/method[@name='getWidth' and count(parameter)=0]"
					[Register ("getWidth", "()I", "")]
					get {
						const string __id = "getWidth.()I";
						try {
							// Read from Java on each access, the same way as Height.
							var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
							return __rm;
						} finally {
						}
					}
				}

			}
		}
	}
}
