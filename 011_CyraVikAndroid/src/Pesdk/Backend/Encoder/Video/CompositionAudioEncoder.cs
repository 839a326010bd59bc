/*
 * Lets managed code create and drive a Java audio encoder through JNI; no encoding logic runs on
 * the managed side. Every call looks up a Java member by name and signature through the static
 * _members table and passes the managed arguments on as JNI values. The constructor hands a state
 * handler, a muxer, a codec and start and end times in nanoseconds to the Java constructor. After
 * that, Start, DecodeSource, SignalEndOfInputStream and Stop each call the Java method of the same
 * name on that one Java instance. Three static int properties read and write the Java class's
 * default channel count, channel mask and sample rate fields directly.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Encoder.Video
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/encoder/video/CompositionAudioEncoder", DoNotGenerateAcw=true)]
	public sealed class CompositionAudioEncoder : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Encoder.Video.ICodecEncoder {

		/// <summary>
		/// Cached JNI field ID for the Java static field. Zero means it has not been looked up yet.
		/// The first get or set fills it in, so later accesses skip the lookup by name.
		/// </summary>
		static IntPtr DEFAULT_CHANNEL_COUNT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']/field[@name='DEFAULT_CHANNEL_COUNT']"
		[Register ("DEFAULT_CHANNEL_COUNT")]
		public static int DefaultChannelCount {
			get {
				// The ID is resolved lazily against class_ref with the "I" signature, which is a
				// Java int. A wrong name or type here fails only at the first access, not when the
				// class loads.
				if (DEFAULT_CHANNEL_COUNT_jfieldId == IntPtr.Zero)
					DEFAULT_CHANNEL_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_CHANNEL_COUNT", "I");
				// The value is read live from the Java class on every access, so a change made
				// from Java or through the setter shows up on the next read. Only the field ID is
				// kept on the managed side.
				int __ret = JNIEnv.GetStaticIntField (class_ref, DEFAULT_CHANNEL_COUNT_jfieldId);
				return __ret;
			}
			set {
				if (DEFAULT_CHANNEL_COUNT_jfieldId == IntPtr.Zero)
					DEFAULT_CHANNEL_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_CHANNEL_COUNT", "I");
				try {
					// Writes straight into the Java static field, so every Java user of the class
					// sees the new value, not only this managed type.
					JNIEnv.SetStaticField (class_ref, DEFAULT_CHANNEL_COUNT_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the channel mask field, filled in lazily on first use in the same
		/// way as the channel count ID.
		/// </summary>
		static IntPtr DEFAULT_CHANNEL_MASK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']/field[@name='DEFAULT_CHANNEL_MASK']"
		[Register ("DEFAULT_CHANNEL_MASK")]
		public static int DefaultChannelMask {
			get {
				if (DEFAULT_CHANNEL_MASK_jfieldId == IntPtr.Zero)
					DEFAULT_CHANNEL_MASK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_CHANNEL_MASK", "I");
				// Like the channel count getter, this reads the current Java value on every access
				// rather than a managed copy.
				int __ret = JNIEnv.GetStaticIntField (class_ref, DEFAULT_CHANNEL_MASK_jfieldId);
				return __ret;
			}
			set {
				if (DEFAULT_CHANNEL_MASK_jfieldId == IntPtr.Zero)
					DEFAULT_CHANNEL_MASK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_CHANNEL_MASK", "I");
				try {
					// The write goes to the Java class itself and affects every later reader of
					// the field.
					JNIEnv.SetStaticField (class_ref, DEFAULT_CHANNEL_MASK_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the sample rate field. It is resolved on first get or set and reused
		/// afterwards.
		/// </summary>
		static IntPtr DEFAULT_SAMPLE_RATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']/field[@name='DEFAULT_SAMPLE_RATE']"
		[Register ("DEFAULT_SAMPLE_RATE")]
		public static int DefaultSampleRate {
			get {
				if (DEFAULT_SAMPLE_RATE_jfieldId == IntPtr.Zero)
					DEFAULT_SAMPLE_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SAMPLE_RATE", "I");
				// The value is returned as a plain Java int with no conversion, so its unit is
				// whatever the Java field holds.
				int __ret = JNIEnv.GetStaticIntField (class_ref, DEFAULT_SAMPLE_RATE_jfieldId);
				return __ret;
			}
			set {
				if (DEFAULT_SAMPLE_RATE_jfieldId == IntPtr.Zero)
					DEFAULT_SAMPLE_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SAMPLE_RATE", "I");
				try {
					// The setter does no range check on the managed side; any int is stored as
					// given.
					JNIEnv.SetStaticField (class_ref, DEFAULT_SAMPLE_RATE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of this type's Java class, taken from the peer type that _members resolves. The
		/// static field accessors pass it to JNIEnv as the class to read from. It is declared new
		/// so it hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name. Every field lookup, method call and
		/// constructor in the class resolves through this table, so the class name string must
		/// match the Java class exactly or those lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/encoder/video/CompositionAudioEncoder", typeof (CompositionAudioEncoder));

		/// <summary>
		/// Returns this class's own member table, so base-class dispatch resolves members against
		/// this Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base type which Java class and which managed
		/// type this type stands for. Both come from _members, so they stay in step with
		/// JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		// Constructors are called by the managed runtime.
		internal CompositionAudioEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']/constructor[@name='CompositionAudioEncoder' and count(parameter)=5 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.manager.StateHandler'] and parameter[2][@type='veltalix.elbero.android.pesdk.backend.encoder.video.NativeMediaMuxer'] and parameter[3][@type='veltalix.elbero.android.pesdk.backend.encoder.AudioCodec'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
		[Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Lly/elbero/android/pesdk/backend/encoder/video/NativeMediaMuxer;Lly/elbero/android/pesdk/backend/encoder/AudioCodec;JJ)V", "")]
		public unsafe CompositionAudioEncoder (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler, global::CyraVik.Android.Pesdk.Backend.Encoder.Video.NativeMediaMuxer muxer, global::CyraVik.Android.Pesdk.Backend.Encoder.AudioCodec codec, long startAtNanosecond, long endAtNanosecond)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so the Java constructor never
			// runs twice for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: three object references, then two Java longs
			// (J), then a void return. The argument array below must follow the same order.
			const string __id = "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Lly/elbero/android/pesdk/backend/encoder/video/NativeMediaMuxer;Lly/elbero/android/pesdk/backend/encoder/AudioCodec;JJ)V";

			try {
				// Arguments are packed on the stack in the Java parameter order. A null managed
				// argument becomes a null Java reference (IntPtr.Zero) instead of throwing here,
				// so any null check is left to the Java constructor.
				var __dateTimeArgs = stackalloc JniArgumentValue [5];
				__dateTimeArgs [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				__dateTimeArgs [1] = new JniArgumentValue ((muxer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) muxer).Handle);
				__dateTimeArgs [2] = new JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				// The nanosecond times are passed as Java longs without any conversion. For
				// example, a start at 2 seconds must be given as 2000000000.
				__dateTimeArgs [3] = new JniArgumentValue (startAtNanosecond);
				__dateTimeArgs [4] = new JniArgumentValue (endAtNanosecond);
				// StartCreateInstance returns the new Java object as a local reference. SetHandle
				// adopts it with TransferLocalRef, so this object takes over that reference.
				// FinishCreateInstance then completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __dateTimeArgs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dateTimeArgs);
			} finally {
				// KeepAlive keeps the managed objects reachable until the JNI calls have finished.
				// Without it, the garbage collector could release the Java references whose raw
				// handles were copied into the argument array.
				GC.KeepAlive (stateHandler);
				GC.KeepAlive (muxer);
				GC.KeepAlive (codec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']/method[@name='decodeSource' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("decodeSource", "(J)V", "")]
		public unsafe void DecodeSource (long maxPresentationTimeInNanoseconds)
		{
			// The method ID combines the method name and its JNI signature: one Java long in, void
			// out.
			const string __id = "decodeSource.(J)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxPresentationTimeInNanoseconds);
				// The nonvirtual call runs exactly this class's Java method. The limit is passed
				// through unchanged, so the caller must supply nanoseconds.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']/method[@name='signalEndOfInputStream' and count(parameter)=0]"
		[Register ("signalEndOfInputStream", "()V", "")]
		public unsafe void SignalEndOfInputStream ()
		{
			// This call takes no arguments, so null is passed in place of an argument array.
			const string __id = "signalEndOfInputStream.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			const string __id = "start.()V";
			try {
				// Forwards to the Java start method with no arguments. Any Java exception it
				// throws reaches the caller as a managed exception.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/class[@name='CompositionAudioEncoder']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			try {
				// Forwards to the Java stop method. The managed object keeps its handle
				// afterwards; releasing it is left to Dispose.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Managed type for the nested Java companion class. It exposes no members here, and only
		/// its internal constructor can wrap an existing Java instance, so managed code cannot
		/// create one directly.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/encoder/video/CompositionAudioEncoder$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the nested class. The $ in the name is the JNI form of a nested
			/// Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/encoder/video/CompositionAudioEncoder$Companion", typeof (Companion));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			// Constructors are called by the managed runtime.
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
