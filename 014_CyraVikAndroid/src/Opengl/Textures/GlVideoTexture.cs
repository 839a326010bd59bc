/*
 * Wraps a Java video-texture class so C# code can drive it: every property and method forwards to
 * the Java object over JNI, looking the Java member up by a "name.signature" string in the shared
 * _members table. Decoding, timing and GL work all happen on the Java side, and this class keeps
 * no managed state of its own. Constructors create the Java peer only when no handle is attached
 * yet. Members marked virtual are registered with a connector method, so Java calls to them can
 * reach a managed subclass override through the static n_* callbacks. Non-virtual accessors always
 * run the Java implementation directly.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content.Res;
using Android.Graphics;
using Java.Interop;


namespace CyraVik.Android.Opengl.Textures {
	/// <summary>
	/// <para>Class that displays a video on a plane. It is also the controller of the video which let you sync your frames with the video. 
	/// It is possible to implement your own sync but this is recommended to be used.</para><para>Here is an sample, how this Class should be used:<code>
	/// VideoSource videoSource = VideoSource(42, new Size(1280, 720), 21966439L, 1000000000L / 30, 1, false);
	/// Log.i(TAG, "MIN_TIME " + videoSource.getMinTime());
	/// Log.i(TAG, "MAX_TIME " + videoSource.getMaxTime());
	/// Log.i(TAG, "FPS " + videoSource.getFrameRate());
	/// Log.i(TAG, "FRAME_COUNT " + videoSource.getFrameCount());
	/// Log.i(TAG, "FRAME_DURATION " + videoSource.getFrameDuration());
	/// Log.i(TAG, "CAN_I_USE_A_TIMER_TO_SYNC_VIDEO " + videoSource.canFullStreamDecoded());
	/// Log.i(TAG, "CAN_I_JUMP_FRAMES " + videoSource.canFullVideoDecoded());
	/// 
	/// glVideoTexture = GlVideoTexture();
	/// glVideoTexture.setSource(videoSource, false);
	/// 
	/// glVideoTexture.setWrap(GlTexture.WrapMode.CLAMP_TO_EDGE, GlTexture.WrapMode.CLAMP_TO_EDGE);
	/// glVideoTexture.setFilter(GlTexture.Filter.LINEAR, GlTexture.Filter.LINEAR);
	/// 
	/// glVideoTexture.setEnabledExternalTickTime(true);
	/// glVideoTexture.setExternalTickTime(getTimeMillis() * 1000000L);
	/// glVideoTexture.playVideoAndAudio(glVideoTexture.getPresentationTimeInNanoseconds(), true, true);
	/// </code></para>
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/textures/GlVideoTexture", DoNotGenerateAcw=true)]
	public class GlVideoTexture : global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture, global::Android.Graphics.SurfaceTexture.IOnFrameAvailableListener {

		/// <summary>
		/// C# const values are copied into each caller when it is compiled, so reading this never
		/// crosses JNI; 1000000000 still fits in an int, whose maximum is 2147483647. The Register
		/// attribute only ties the name to the Java field, and the Java side keeps its own copy.
		/// </summary>
		[Register ("ONE_SECOND_IN_NANO")]
		public const int OneSecondInNano = 1000000000;

		/// <summary>
		/// Compile-time copy of the Java field of the same name; managed code reads 30 without a
		/// JNI call, and editing it here does not change what the Java side uses.
		/// </summary>
		[Register ("PAUSE_WAIT")]
		public const long PauseWait = 30L;

		/// <summary>
		/// Same value as PauseWait, but a separate Java field, so callers that mean one should not
		/// read the other.
		/// </summary>
		[Register ("SEEK_WAIT")]
		public const long SeekWait = 30L;

		/// <summary>
		/// String constant mirrored from the Java field; like the other constants it is inlined
		/// into callers and never fetched from Java at run time.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = "PESDK-Video-Decoder";

		// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture.Companion']"
		[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/textures/GlVideoTexture$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Peer-member table for the nested Java class; the class_ref and override lookups
			/// below resolve against this class rather than the outer one. Companion has no public
			/// constructor, so instances only come from wrapping a Java object that already exists.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/textures/GlVideoTexture$Companion", typeof (Companion));

			/// <summary>
			/// Raw JNI class handle for the nested Java class, taken from the peer table; internal,
			/// for use within this assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// The handle belongs to the peer table's class reference, so callers must not
					// delete it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Overridden so member lookups made through this instance use Companion's own table
			/// instead of one inherited from Java.Lang.Object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares against this class handle when deciding how to dispatch calls
			/// on the instance.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass; both come from the same table, so they stay
			/// consistent.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer states whether this wrapper takes
			/// ownership of the handle or only borrows it.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Shared by every member below: each call names its Java method as "name.descriptor", and
		/// this table resolves that against the outer Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/textures/GlVideoTexture", typeof (GlVideoTexture));

		/// <summary>
		/// JNI class handle for the outer Java class, exposed inside the assembly for code that
		/// needs the class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returned so base-class helpers resolve members against this class's table, not the table
		/// of GlSurfaceTexture.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the runtime compares with the instance's real class when it
		/// chooses between virtual and non-virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; a managed subclass differs from this type, and
		/// that difference is what switches dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists, as in the n_* callbacks; it wraps the reference
		/// instead of constructing a new Java instance.
		/// </summary>
		protected GlVideoTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/constructor[@name='GlVideoTexture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlVideoTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor for a constructor with no arguments and a void return.
			const string __id = "()V";

			// A handle can already be present when Java created the object first and is activating
			// its managed peer; creating a second Java object would orphan that one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// class rather than this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor,
			// so callbacks fired during construction can find this managed instance.
			// TransferLocalRef lets the wrapper take over the local reference returned above.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same descriptor and arguments used to start
			// creation; both calls must agree on them.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/constructor[@name='GlVideoTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe GlVideoTexture (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor for two int parameters and a void return; the argument array below must
			// match it in count and order.
			const string __id = "(II)V";

			// Same guard as the parameterless constructor: skip creation when Java already built
			// the peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Two slots on the stack, one per int parameter; the array lives only for this call,
			// which is all JNI needs.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Slot 0 is width and slot 1 is height, matching the order in "(II)V"; swapping them
			// would silently swap the Java parameters.
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			// As in the parameterless constructor, the argument array is passed both here and to
			// FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Java-backed long with no managed field behind it; every get or set is a JNI round trip,
		/// so hot loops should read it once into a local.
		/// </summary>
		public unsafe long ExternalTickTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getExternalTickTime' and count(parameter)=0]"
			[Register ("getExternalTickTime", "()J", "")]
			get {
				// Non-virtual call: a Java subclass override of getExternalTickTime is bypassed,
				// and the base Java getter always answers.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getExternalTickTime.()J", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setExternalTickTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setExternalTickTime", "(J)V", "")]
			set {
				// One-slot array, because the Java setter takes a single long ("(J)V").
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setExternalTickTime.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Boolean switch held on the Java side; it is read and written with the same non-virtual
		/// pattern as ExternalTickTime.
		/// </summary>
		public unsafe bool EnabledExternalTickTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getEnabledExternalTickTime' and count(parameter)=0]"
			[Register ("getEnabledExternalTickTime", "()Z", "")]
			get {
				// Z in the descriptor is the JNI boolean type, which comes back here as a C# bool.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnabledExternalTickTime.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setEnabledExternalTickTime' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabledExternalTickTime", "(Z)V", "")]
			set {
				// The C# bool is wrapped as a JNI boolean argument for "(Z)V".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnabledExternalTickTime.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Boolean held in the Java object; setting it is a direct non-virtual JNI call with no
		/// managed caching.
		/// </summary>
		public unsafe bool Muted {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getMuted' and count(parameter)=0]"
			[Register ("getMuted", "()Z", "")]
			get {
				// Each read asks Java again, so a value set from another thread shows up on the
				// next read.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getMuted.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setMuted' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMuted", "(Z)V", "")]
			set {
				// Single boolean argument, matching "(Z)V".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMuted.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Read-only: the Java class has no setter, so the value changes only inside Java.
		/// </summary>
		public unsafe bool NextFrameAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getNextFrameAvailable' and count(parameter)=0]"
			[Register ("getNextFrameAvailable", "()Z", "")]
			get {
				// Fresh JNI query on every access; two reads in a row can differ while decoding
				// runs.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getNextFrameAvailable.()Z", this, null);
			}
		}

		/// <summary>
		/// Long value with both a Java getter and a Java setter; writes go straight to the Java
		/// object.
		/// </summary>
		public unsafe long NextPresentationTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getNextPresentationTimeInNanoseconds' and count(parameter)=0]"
			[Register ("getNextPresentationTimeInNanoseconds", "()J", "")]
			get {
				// J in the descriptor is the JNI long type, which maps to C# long.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getNextPresentationTimeInNanoseconds.()J", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setNextPresentationTimeInNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setNextPresentationTimeInNanoseconds", "(J)V", "")]
			set {
				// One slot for the long passed to the Java setter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNextPresentationTimeInNanoseconds.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Unlike the other accessors, this getter is virtual and registered with a connector, so a
		/// managed subclass may override it and Java calls reach that override.
		/// </summary>
		public virtual unsafe long PresentationTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getPresentationTimeInNanoseconds' and count(parameter)=0]"
			[Register ("getPresentationTimeInNanoseconds", "()J", "GetGetPresentationTimeInNanosecondsHandler")]
			get {
				// InvokeVirtual lets the peer table pick virtual or non-virtual dispatch from the
				// instance's type, so base.PresentationTimeInNanoseconds inside a managed override
				// reaches Java's own getter instead of looping back.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPresentationTimeInNanoseconds.()J", this, null);
			}
		}

		public unsafe int Rotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getRotation' and count(parameter)=0]"
			[Register ("getRotation", "()I", "")]
			get {
				// Non-virtual, so only the base Java getter is consulted.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getRotation.()I", this, null);
			}
		}

		/// <summary>
		/// Holds the one delegate handed to JNI for this callback; a static field keeps it
		/// reachable so the GC does not collect it while native code still points at it.
		/// </summary>
		static Delegate cb_getPresentationTimeInNanoseconds;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute; the runtime calls it when it
		/// registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetPresentationTimeInNanosecondsHandler ()
		{
			// Created on first use and reused afterwards, so each registration shares the same
			// delegate.
			if (cb_getPresentationTimeInNanoseconds == null)
				cb_getPresentationTimeInNanoseconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPresentationTimeInNanoseconds);
			// Returns the cached wrapper produced by JNINativeWrapper.CreateDelegate.
			return cb_getPresentationTimeInNanoseconds;
		}

		/// <summary>
		/// Entry point from Java; jnienv is the JNI environment and native__this is the Java object
		/// the call was made on.
		/// </summary>
		static long n_GetPresentationTimeInNanoseconds (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JNI frame, so the wrapper must not take
			// it over or delete it.
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual property, so a managed override is what answers Java.
			return __this.PresentationTimeInNanoseconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onFrameAvailable callback, kept in a static field so native code
		/// can keep calling it.
		/// </summary>
		static Delegate cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnFrameAvailable's Register attribute.
		/// </summary>
		static Delegate GetOnFrameAvailable_Landroid_graphics_SurfaceTexture_Handler ()
		{
			// Lazily built once; the Action signature has three IntPtrs: environment, this, and
			// the SurfaceTexture argument.
			if (cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_ == null)
				cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFrameAvailable_Landroid_graphics_SurfaceTexture_);
			return cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_;
		}

		/// <summary>
		/// Receives the SurfaceTexture as a raw JNI reference, which has to be wrapped before
		/// managed code can use it.
		/// </summary>
		static void n_OnFrameAvailable_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture)
		{
			// Looks up the managed peer of the Java object the call targets, without taking
			// ownership.
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This lookup has no jnienv argument, unlike the one above; it also borrows the
			// reference rather than taking it.
			global::Android.Graphics.SurfaceTexture surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass override of OnFrameAvailable receives the event.
			__this.OnFrameAvailable (surfaceTexture);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='onFrameAvailable' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[Register ("onFrameAvailable", "(Landroid/graphics/SurfaceTexture;)V", "GetOnFrameAvailable_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void OnFrameAvailable (global::Android.Graphics.SurfaceTexture surfaceTexture)
		{
			// try/finally makes the KeepAlive below run even when the Java call throws.
			try {
				// One slot for the SurfaceTexture reference, matching the single-object
				// descriptor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null argument is sent as a zero handle; otherwise the wrapper's raw handle is
				// passed.
				__args [0] = new JniArgumentValue ((surfaceTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				// Virtual dispatch through the peer table, so base.OnFrameAvailable from a managed
				// override calls the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFrameAvailable.(Landroid/graphics/SurfaceTexture;)V", this, __args);
			} finally {
				// Only the raw handle went into the argument array; this keeps the wrapper, and
				// with it the handle, alive until the Java call returns.
				global::System.GC.KeepAlive (surfaceTexture);
			}
		}

		/// <summary>
		/// Static delegate cache for the pauseVideoAndAudio connector.
		/// </summary>
		static Delegate cb_pauseVideoAndAudio;
#pragma warning disable 0169
		/// <summary>
		/// Named in PauseVideoAndAudio's Register attribute; it is used only when a managed
		/// subclass is registered with Java.
		/// </summary>
		static Delegate GetPauseVideoAndAudioHandler ()
		{
			// Built on first request; later requests reuse the same delegate.
			if (cb_pauseVideoAndAudio == null)
				cb_pauseVideoAndAudio = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseVideoAndAudio);
			return cb_pauseVideoAndAudio;
		}

		/// <summary>
		/// Java-to-managed bridge: it resolves the peer and calls the virtual method, so an
		/// override runs.
		/// </summary>
		static void n_PauseVideoAndAudio (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup; the callback does not own native__this.
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseVideoAndAudio ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='pauseVideoAndAudio' and count(parameter)=0]"
		[Register ("pauseVideoAndAudio", "()V", "GetPauseVideoAndAudioHandler")]
		public virtual unsafe void PauseVideoAndAudio ()
		{
			// No arguments, so null is passed for the argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pauseVideoAndAudio.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for playVideoAndAudio; the suffix JZZ matches the parameter types long,
		/// boolean, boolean.
		/// </summary>
		static Delegate cb_playVideoAndAudio_JZZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in PlayVideoAndAudio's Register attribute.
		/// </summary>
		static Delegate GetPlayVideoAndAudio_JZZHandler ()
		{
			// Action signature: environment, this, then the three Java parameters in descriptor
			// order.
			if (cb_playVideoAndAudio_JZZ == null)
				cb_playVideoAndAudio_JZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool, bool>) n_PlayVideoAndAudio_JZZ);
			return cb_playVideoAndAudio_JZZ;
		}

		/// <summary>
		/// JNI hands the long and both booleans over as plain values, so only the this reference
		/// needs wrapping.
		/// </summary>
		static void n_PlayVideoAndAudio_JZZ (IntPtr jnienv, IntPtr native__this, long atNanosecond, bool isPlaying, bool loopVideo)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the arguments in the order received; the sample above passes the current
			// presentation time and true, true.
			__this.PlayVideoAndAudio (atNanosecond, isPlaying, loopVideo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='playVideoAndAudio' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("playVideoAndAudio", "(JZZ)V", "GetPlayVideoAndAudio_JZZHandler")]
		public virtual unsafe void PlayVideoAndAudio (long atNanosecond, bool isPlaying, bool loopVideo)
		{
			// Three slots, one per parameter in "(JZZ)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Slot order must stay long, boolean, boolean to match the descriptor; reordering the
			// C# parameters would not reorder these slots.
			__args [0] = new JniArgumentValue (atNanosecond);
			__args [1] = new JniArgumentValue (isPlaying);
			__args [2] = new JniArgumentValue (loopVideo);
			// Virtual dispatch so a managed override that calls the base reaches Java's
			// implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("playVideoAndAudio.(JZZ)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the releaseSource connector.
		/// </summary>
		static Delegate cb_releaseSource;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime when it registers this method for a managed subclass.
		/// </summary>
		static Delegate GetReleaseSourceHandler ()
		{
			// Created only once, however many subclasses register.
			if (cb_releaseSource == null)
				cb_releaseSource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseSource);
			return cb_releaseSource;
		}

		/// <summary>
		/// Bridge from Java into the possibly overridden managed ReleaseSource.
		/// </summary>
		static void n_ReleaseSource (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed reference, as in the other callbacks.
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseSource ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='releaseSource' and count(parameter)=0]"
		[Register ("releaseSource", "()V", "GetReleaseSourceHandler")]
		public virtual unsafe void ReleaseSource ()
		{
			// No arguments; the call goes to the Java object behind this wrapper.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("releaseSource.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the seekStart connector.
		/// </summary>
		static Delegate cb_seekStart;
#pragma warning disable 0169
		/// <summary>
		/// Named in SeekStart's Register attribute.
		/// </summary>
		static Delegate GetSeekStartHandler ()
		{
			// Lazy creation of the Action delegate that takes only environment and this.
			if (cb_seekStart == null)
				cb_seekStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SeekStart);
			return cb_seekStart;
		}

		/// <summary>
		/// Java entry point that routes seekStart to the managed peer.
		/// </summary>
		static void n_SeekStart (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override handles it.
			__this.SeekStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='seekStart' and count(parameter)=0]"
		[Register ("seekStart", "()V", "GetSeekStartHandler")]
		public virtual unsafe void SeekStart ()
		{
			// Parameterless forward to Java's seekStart.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("seekStart.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the seekStop connector.
		/// </summary>
		static Delegate cb_seekStop;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SeekStop's Register attribute.
		/// </summary>
		static Delegate GetSeekStopHandler ()
		{
			// Built on first call and reused afterwards.
			if (cb_seekStop == null)
				cb_seekStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SeekStop);
			return cb_seekStop;
		}

		/// <summary>
		/// Routes Java's seekStop call to the managed peer.
		/// </summary>
		static void n_SeekStop (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch into any override.
			__this.SeekStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='seekStop' and count(parameter)=0]"
		[Register ("seekStop", "()V", "GetSeekStopHandler")]
		public virtual unsafe void SeekStop ()
		{
			// Parameterless forward to Java's seekStop.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("seekStop.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for seekTo; the J suffix marks its single long parameter.
		/// </summary>
		static Delegate cb_seekTo_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SeekTo's Register attribute.
		/// </summary>
		static Delegate GetSeekTo_JHandler ()
		{
			// Action signature: environment, this, and the long target.
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		/// <summary>
		/// The long arrives by value, so only the instance needs a lookup.
		/// </summary>
		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long startAtNanosecond)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the long unchanged to the managed SeekTo.
			__this.SeekTo (startAtNanosecond);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler")]
		public virtual unsafe void SeekTo (long startAtNanosecond)
		{
			// One slot for the long in "(J)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (startAtNanosecond);
			// Virtual invocation, as for the other overridable methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("seekTo.(J)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for setSource; the suffix spells out the VideoSource parameter type and
		/// the trailing boolean.
		/// </summary>
		static Delegate cb_setSource_Lly_elbero_android_pesdk_backend_decoder_VideoSource_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetSource's Register attribute.
		/// </summary>
		static Delegate GetSetSource_Lly_elbero_android_pesdk_backend_decoder_VideoSource_ZHandler ()
		{
			// Action signature: environment, this, the VideoSource reference, and the boolean.
			if (cb_setSource_Lly_elbero_android_pesdk_backend_decoder_VideoSource_Z == null)
				cb_setSource_Lly_elbero_android_pesdk_backend_decoder_VideoSource_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetSource_Lly_elbero_android_pesdk_backend_decoder_VideoSource_Z);
			return cb_setSource_Lly_elbero_android_pesdk_backend_decoder_VideoSource_Z;
		}

		/// <summary>
		/// Both the instance and the VideoSource arrive as raw references and are wrapped below.
		/// </summary>
		static void n_SetSource_Lly_elbero_android_pesdk_backend_decoder_VideoSource_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_videoSource, bool playAudio)
		{
			// Borrowed lookup of the target instance.
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the VideoSource reference without taking ownership; the Java caller still owns
			// it.
			global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource videoSource = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource> (native_videoSource, JniHandleOwnership.DoNotTransfer);
			// Hands both values to the virtual SetSource, so an override sees the wrapped source.
			__this.SetSource (videoSource, playAudio);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setSource' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.decoder.VideoSource'] and parameter[2][@type='boolean']]"
		[Register ("setSource", "(Lly/elbero/android/pesdk/backend/decoder/VideoSource;Z)V", "GetSetSource_Lly_elbero_android_pesdk_backend_decoder_VideoSource_ZHandler")]
		public virtual unsafe void SetSource (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource videoSource, bool playAudio)
		{
			// try/finally keeps videoSource alive even if the Java call throws.
			try {
				// Two slots: the object reference and the boolean.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Null becomes a zero handle; otherwise the wrapper's handle goes to Java.
				__args [0] = new JniArgumentValue ((videoSource == null) ? IntPtr.Zero : videoSource.Handle);
				// Second slot, matching the Z at the end of the descriptor.
				__args [1] = new JniArgumentValue (playAudio);
				// The descriptor string must match the Java method exactly, including the package
				// path, or the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSource.(Lly/elbero/android/pesdk/backend/decoder/VideoSource;Z)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until Java has finished with its raw handle.
				global::System.GC.KeepAlive (videoSource);
			}
		}

		/// <summary>
		/// Delegate cache for startFrameByFrameMode with its single long parameter.
		/// </summary>
		static Delegate cb_startFrameByFrameMode_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in StartFrameByFrameMode's Register attribute.
		/// </summary>
		static Delegate GetStartFrameByFrameMode_JHandler ()
		{
			// Lazily created Action over environment, this, and the long.
			if (cb_startFrameByFrameMode_J == null)
				cb_startFrameByFrameMode_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_StartFrameByFrameMode_J);
			return cb_startFrameByFrameMode_J;
		}

		/// <summary>
		/// Bridge from Java into the managed method.
		/// </summary>
		static void n_StartFrameByFrameMode_J (IntPtr jnienv, IntPtr native__this, long startAtNanosecond)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long is passed through unchanged.
			__this.StartFrameByFrameMode (startAtNanosecond);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='startFrameByFrameMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startFrameByFrameMode", "(J)V", "GetStartFrameByFrameMode_JHandler")]
		public virtual unsafe void StartFrameByFrameMode (long startAtNanosecond)
		{
			// One slot for the long in "(J)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (startAtNanosecond);
			// Virtual invoke through the peer table.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startFrameByFrameMode.(J)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the startStreamMode connector.
		/// </summary>
		static Delegate cb_startStreamMode;
#pragma warning disable 0169
		/// <summary>
		/// Named in StartStreamMode's Register attribute.
		/// </summary>
		static Delegate GetStartStreamModeHandler ()
		{
			// Created once and reused.
			if (cb_startStreamMode == null)
				cb_startStreamMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartStreamMode);
			return cb_startStreamMode;
		}

		/// <summary>
		/// Routes Java's startStreamMode call to the managed peer.
		/// </summary>
		static void n_StartStreamMode (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual, so an override runs.
			__this.StartStreamMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='startStreamMode' and count(parameter)=0]"
		[Register ("startStreamMode", "()V", "GetStartStreamModeHandler")]
		public virtual unsafe void StartStreamMode ()
		{
			// Parameterless forward to Java's startStreamMode.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startStreamMode.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the startVideo connector.
		/// </summary>
		static Delegate cb_startVideo;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in StartVideo's Register attribute.
		/// </summary>
		static Delegate GetStartVideoHandler ()
		{
			// Lazily built delegate over environment and this.
			if (cb_startVideo == null)
				cb_startVideo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartVideo);
			return cb_startVideo;
		}

		/// <summary>
		/// Java-to-managed bridge for startVideo.
		/// </summary>
		static void n_StartVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to any override.
			__this.StartVideo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='startVideo' and count(parameter)=0]"
		[Register ("startVideo", "()V", "GetStartVideoHandler")]
		public virtual unsafe void StartVideo ()
		{
			// No arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startVideo.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the stopVideo connector.
		/// </summary>
		static Delegate cb_stopVideo;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in StopVideo's Register attribute.
		/// </summary>
		static Delegate GetStopVideoHandler ()
		{
			// Built once, on first request.
			if (cb_stopVideo == null)
				cb_stopVideo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopVideo);
			return cb_stopVideo;
		}

		/// <summary>
		/// Routes Java's stopVideo call to the managed peer.
		/// </summary>
		static void n_StopVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the managed method.
			__this.StopVideo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='stopVideo' and count(parameter)=0]"
		[Register ("stopVideo", "()V", "GetStopVideoHandler")]
		public virtual unsafe void StopVideo ()
		{
			// Parameterless forward to Java's stopVideo.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopVideo.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for stopVideoAndAudioDecoding; Z marks its boolean parameter.
		/// </summary>
		static Delegate cb_stopVideoAndAudioDecoding_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in StopVideoAndAudioDecoding's Register attribute.
		/// </summary>
		static Delegate GetStopVideoAndAudioDecoding_ZHandler ()
		{
			// Action over environment, this, and the boolean.
			if (cb_stopVideoAndAudioDecoding_Z == null)
				cb_stopVideoAndAudioDecoding_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_StopVideoAndAudioDecoding_Z);
			return cb_stopVideoAndAudioDecoding_Z;
		}

		/// <summary>
		/// The boolean arrives by value; only the instance is looked up.
		/// </summary>
		static void n_StopVideoAndAudioDecoding_Z (IntPtr jnienv, IntPtr native__this, bool async)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the flag straight to the virtual managed method.
			__this.StopVideoAndAudioDecoding (async);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='stopVideoAndAudioDecoding' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("stopVideoAndAudioDecoding", "(Z)V", "GetStopVideoAndAudioDecoding_ZHandler")]
		public virtual unsafe void StopVideoAndAudioDecoding (bool async)
		{
			// One slot for the boolean in "(Z)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (async);
			// Virtual invocation through the peer table.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopVideoAndAudioDecoding.(Z)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for waitForNextFrame, the only overridable method here that returns a
		/// value to Java.
		/// </summary>
		static Delegate cb_waitForNextFrame;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in WaitForNextFrame's Register attribute.
		/// </summary>
		static Delegate GetWaitForNextFrameHandler ()
		{
			// Func rather than Action, because the bool result must flow back to the Java caller.
			if (cb_waitForNextFrame == null)
				cb_waitForNextFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WaitForNextFrame);
			return cb_waitForNextFrame;
		}

		/// <summary>
		/// Returns the managed result to JNI as the Java boolean.
		/// </summary>
		static bool n_WaitForNextFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlVideoTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVideoTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever an override returns is what Java receives.
			return __this.WaitForNextFrame ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='waitForNextFrame' and count(parameter)=0]"
		[Register ("waitForNextFrame", "()Z", "GetWaitForNextFrameHandler")]
		public virtual unsafe bool WaitForNextFrame ()
		{
			// No arguments; the boolean comes from the Java method, or from its override.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("waitForNextFrame.()Z", this, null);
		}

		/// <summary>
		/// Read-only boolean queried from Java on each access.
		/// </summary>
		public unsafe bool IsFrameByFrameMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='isFrameByFrameMode' and count(parameter)=0]"
			[Register ("isFrameByFrameMode", "()Z", "")]
			get {
				// Non-virtual, so only the base Java method answers.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isFrameByFrameMode.()Z", this, null);
			}
		}

		/// <summary>
		/// Read-only boolean; each read is a new JNI query.
		/// </summary>
		public unsafe bool IsKeyFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='isKeyFrame' and count(parameter)=0]"
			[Register ("isKeyFrame", "()Z", "")]
			get {
				// Non-virtual Java call with no arguments.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isKeyFrame.()Z", this, null);
			}
		}

		/// <summary>
		/// Long with both a getter and a setter on the Java object; nothing is cached on the
		/// managed side.
		/// </summary>
		public unsafe long MaxFrameTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getMaxFrameTimeInNanoseconds' and count(parameter)=0]"
			[Register ("getMaxFrameTimeInNanoseconds", "()J", "")]
			get {
				// Non-virtual Java getter.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getMaxFrameTimeInNanoseconds.()J", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setMaxFrameTimeInNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxFrameTimeInNanoseconds", "(J)V", "")]
			set {
				// One slot for the long passed to the setter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMaxFrameTimeInNanoseconds.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Long paired with MaxFrameTimeInNanoseconds; it uses the same get/set pattern.
		/// </summary>
		public unsafe long MinFrameTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getMinFrameTimeInNanoseconds' and count(parameter)=0]"
			[Register ("getMinFrameTimeInNanoseconds", "()J", "")]
			get {
				// Non-virtual Java getter.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getMinFrameTimeInNanoseconds.()J", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setMinFrameTimeInNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMinFrameTimeInNanoseconds", "(J)V", "")]
			set {
				// One slot for the long passed to the setter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinFrameTimeInNanoseconds.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Boolean stored in the Java object; SetSource also takes a flag with this name, passed as
		/// its own argument.
		/// </summary>
		public unsafe bool PlayAudio {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='getPlayAudio' and count(parameter)=0]"
			[Register ("getPlayAudio", "()Z", "")]
			get {
				// Non-virtual read of the Java field's getter.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getPlayAudio.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setPlayAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPlayAudio", "(Z)V", "")]
			set {
				// One slot for the boolean passed to the setter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPlayAudio.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='setTimeRageInNano' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setTimeRageInNano", "(JJ)V", "")]
		public unsafe void SetTimeRageInNano (long minFrame, long maxFrame)
		{
			// Sets both limits in one JNI call instead of using the two separate setters; slot 0
			// is minFrame and slot 1 is maxFrame, matching "(JJ)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minFrame);
			__args [1] = new JniArgumentValue (maxFrame);
			// Non-virtual, so a Java subclass cannot override it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTimeRageInNano.(JJ)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlVideoTexture']/method[@name='wakeUpThreadWhenNeeded' and count(parameter)=0]"
		[Register ("wakeUpThreadWhenNeeded", "()V", "")]
		public unsafe void WakeUpThreadWhenNeeded ()
		{
			// Parameterless non-virtual call; whether Java does anything is decided entirely on
			// the Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("wakeUpThreadWhenNeeded.()V", this, null);
		}

	}
}
