/*
 * Wraps a Java video playback state object. Its properties read and write time positions in
 * nanoseconds and flags for playing, key frame and next-frame availability, each by a direct
 * nonvirtual JNI call through _members. StartSeek, StartVideo, StopSeek, StopVideo and
 * WantNextFrame work in both directions: C# callers reach the Java method, and when a managed
 * subclass overrides one, the runtime routes Java calls to it through a static n_ entry point.
 * Each of these five has a lazily created delegate field, a handler getter named in its
 * RegisterAttribute, and that entry point. The nested Event class carries string keys and the Java
 * singleton INSTANCE.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']"
	[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/model/state/VideoState", DoNotGenerateAcw=true)]
	public partial class VideoState : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexState {
		/// <summary>
		/// JNI class handle for VideoState, hiding the one from TalsarexState.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points every inherited member lookup at the VideoState Java class instead of the
			// TalsarexState class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java boundary class for virtual dispatch. An object whose type is exactly VideoState
			// is dispatched through Java, while a managed subclass is not.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass. The runtime compares GetType() against it
			// to detect subclasses.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java VideoState without running a Java constructor. transfer decides
		/// who releases the reference.
		/// </summary>
		protected VideoState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe VideoState () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java itself is constructing the object, in which case a
			// second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {

				// Passing GetType() lets a managed subclass construct its own Java peer class,
				// which is what makes the overridable callbacks below reachable from Java.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor, so that Java calls back into overridden methods during construction
				// reach this object.
				this.SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe global::System.Int64 DurationInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='getDurationInNanoseconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getDurationInNanoseconds", "()J", "")]
			get {
				try {
					// Nonvirtual getter: a subclass override in Java is bypassed. The result is a
					// raw nanosecond count, with no conversion in C#.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getDurationInNanoseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='setDurationInNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute ("setDurationInNanoseconds", "(J)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					// The duration is handed to Java unchanged. Zero or negative values are not
					// rejected in C#.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDurationInNanoseconds.(J)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe bool HasNextFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='getHasNextFrame' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getHasNextFrame", "()Z", "")]
			get {
				try {
					// Reads the Java next-frame flag. The value is not cached, so two reads can
					// differ if Java changes it in between.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHasNextFrame.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='setHasNextFrame' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setHasNextFrame", "(Z)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					// Writes the flag directly to Java on each assignment.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHasNextFrame.(Z)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe bool IsPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='isPlaying' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isPlaying", "()Z", "")]
			get {
				try {
					// Read-only: C# code cannot set the playing flag through this property.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isPlaying.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool KeyFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='isKeyFrame' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isKeyFrame", "()Z", "")]
			get {
				try {
					// Key-frame flag, read from Java on each access.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isKeyFrame.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='setKeyFrame' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setKeyFrame", "(Z)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					// Passes the bool as a JNI boolean argument to the Java setter.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setKeyFrame.(Z)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe global::System.Int64 PresentationTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='getPresentationTimeInNanoseconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getPresentationTimeInNanoseconds", "()J", "")]
			get {
				try {
					// Presentation time in nanoseconds, read straight from Java.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getPresentationTimeInNanoseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='setPresentationTimeInNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute ("setPresentationTimeInNanoseconds", "(J)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					// No check ties the presentation time to DurationInNanoseconds or
					// SeekTimeInNanoseconds in C#. Java receives exactly the value written.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPresentationTimeInNanoseconds.(J)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe global::System.Int64 SeekTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='getSeekTimeInNanoseconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getSeekTimeInNanoseconds", "()J", "")]
			get {
				try {
					// Seek target in nanoseconds, read from the Java object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getSeekTimeInNanoseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='setSeekTimeInNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute ("setSeekTimeInNanoseconds", "(J)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					// The value goes to Java unchanged. Setting it only stores a number in C#, and
					// whether a seek follows depends on the Java code.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSeekTimeInNanoseconds.(J)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='onStartExport' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onStartExport", "()V", "")]
		protected unsafe void OnStartExport ()
		{
			try {
				// OnStartExport is protected and nonvirtual, and no handler is registered for it.
				// A subclass therefore cannot override it for Java callers, and this call always
				// runs the Java class's own onStartExport.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onStartExport.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached native-callback delegate for startSeek. It stays null until the runtime first
		/// requests it.
		/// </summary>
		static Delegate? cb_startSeek;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the RegisterAttribute of StartSeek
		/// and calls it when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetStartSeekHandler ()
		{
			// The delegate is built on the first request and reused afterwards. CreateDelegate
			// wraps n_StartSeek, whose signature matches _JniMarshal_PP_V, so it can serve as the
			// JNI native method.
			if (cb_startSeek == null)
				cb_startSeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSeek);
			return cb_startSeek;
		}

		static void n_StartSeek (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this-reference without owning it
			// (DoNotTransfer), because that reference belongs to the JNI call frame.
			global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so the managed subclass's override of StartSeek is what runs.
			__this.StartSeek ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='startSeek' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("startSeek", "()V", "GetStartSeekHandler")]
		public virtual unsafe void StartSeek ()
		{
			try {
				// InvokeVirtualVoidMethod dispatches through Java only when this object is exactly
				// VideoState. For a managed subclass it calls the Java implementation
				// nonvirtually, so base.StartSeek() inside an override does not loop back into
				// that override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startSeek.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for calls to startVideo from Java, created on first use.
		/// </summary>
		static Delegate? cb_startVideo;
#pragma warning disable 0169
		static Delegate GetStartVideoHandler ()
		{
			// Built on the first request and then returned unchanged on later calls.
			if (cb_startVideo == null)
				cb_startVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartVideo);
			return cb_startVideo;
		}

		static void n_StartVideo (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the existing managed object for the Java this-reference, borrowing the
			// reference.
			global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual StartVideo so a subclass override receives the Java call.
			__this.StartVideo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='startVideo' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("startVideo", "()V", "GetStartVideoHandler")]
		public virtual unsafe void StartVideo ()
		{
			try {
				// Called from an override as base.StartVideo(), this reaches the Java
				// implementation and does not recurse into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startVideo.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for calls to stopSeek from Java. It stays null until the handler getter
		/// runs.
		/// </summary>
		static Delegate? cb_stopSeek;
#pragma warning disable 0169
		static Delegate GetStopSeekHandler ()
		{
			// Creates the JNI-callable wrapper around n_StopSeek once, then reuses it.
			if (cb_stopSeek == null)
				cb_stopSeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopSeek);
			return cb_stopSeek;
		}

		static void n_StopSeek (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the managed peer. Ownership of native__this stays with Java.
			global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so Java's stopSeek lands in the C# override.
			__this.StopSeek ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='stopSeek' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("stopSeek", "()V", "GetStopSeekHandler")]
		public virtual unsafe void StopSeek ()
		{
			try {
				// Same dispatch rule as StartSeek: virtual through Java for a plain VideoState,
				// and nonvirtual to the Java code for a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopSeek.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for calls to stopVideo from Java.
		/// </summary>
		static Delegate? cb_stopVideo;
#pragma warning disable 0169
		static Delegate GetStopVideoHandler ()
		{
			// Built on the first handler request from the runtime and reused afterwards.
			if (cb_stopVideo == null)
				cb_stopVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopVideo);
			return cb_stopVideo;
		}

		static void n_StopVideo (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed VideoState for the Java this-reference without taking ownership.
			global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual StopVideo so that overrides run.
			__this.StopVideo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='stopVideo' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("stopVideo", "()V", "GetStopVideoHandler")]
		public virtual unsafe void StopVideo ()
		{
			try {
				// For a managed subclass this calls the Java stopVideo nonvirtually. A base call
				// from an override therefore runs the Java logic once.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopVideo.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for calls to wantNextFrame from Java.
		/// </summary>
		static Delegate? cb_wantNextFrame;
#pragma warning disable 0169
		static Delegate GetWantNextFrameHandler ()
		{
			// Created on the first request by the runtime and then reused.
			if (cb_wantNextFrame == null)
				cb_wantNextFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WantNextFrame);
			return cb_wantNextFrame;
		}

		static void n_WantNextFrame (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the managed peer for the Java object making the call.
			global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call lets a subclass react when Java asks for the next frame.
			__this.WantNextFrame ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState']/method[@name='wantNextFrame' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("wantNextFrame", "()V", "GetWantNextFrameHandler")]
		public virtual unsafe void WantNextFrame ()
		{
			try {
				// Dispatches like the other four callbacks: through Java for an exact VideoState,
				// and nonvirtually to the Java implementation for a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("wantNextFrame.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table binding VideoState to its Java class by JNI name. Every method and property
		/// above, including the virtual-dispatch checks, looks up IDs through it, so each signature
		/// string must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/VideoState", typeof (VideoState));

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']"
		[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/model/state/VideoState$Event", DoNotGenerateAcw=true)]
		public sealed partial class Event : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']/field[@name='PRESENTATION_TIME']"
			[global::Android.Runtime.RegisterAttribute ("PRESENTATION_TIME")]
			public const string PresentationTime = (string) "VideoState.PRESENTATION_TIME";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']/field[@name='REQUEST_NEXT_FRAME']"
			[global::Android.Runtime.RegisterAttribute ("REQUEST_NEXT_FRAME")]
			public const string RequestNextFrame = (string) "VideoState.REQUEST_NEXT_FRAME";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']/field[@name='REQUEST_SEEK']"
			[global::Android.Runtime.RegisterAttribute ("REQUEST_SEEK")]
			public const string RequestSeek = (string) "VideoState.REQUEST_SEEK";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']/field[@name='SEEK_START']"
			[global::Android.Runtime.RegisterAttribute ("SEEK_START")]
			public const string SeekStart = (string) "VideoState.SEEK_START";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']/field[@name='SEEK_STOP']"
			[global::Android.Runtime.RegisterAttribute ("SEEK_STOP")]
			public const string SeekStop = (string) "VideoState.SEEK_STOP";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']/field[@name='VIDEO_START']"
			[global::Android.Runtime.RegisterAttribute ("VIDEO_START")]
			public const string VideoStart = (string) "VideoState.VIDEO_START";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']/field[@name='VIDEO_STOP']"
			[global::Android.Runtime.RegisterAttribute ("VIDEO_STOP")]
			public const string VideoStop = (string) "VideoState.VIDEO_STOP";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='VideoState.Event']/field[@name='INSTANCE']"
			[global::Android.Runtime.RegisterAttribute ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState.Event Instance {
				// Reads the Java INSTANCE static field each time, returning the Java singleton
				// wrapper.
				get {
					// Ownership of the local reference passes to the runtime. The null-forgiving
					// operator assumes Java has set INSTANCE.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.VideoState.Event> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/pesdk/backend/model/state/VideoState$Event;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI class handle for the Event type nested in VideoState.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives this Event its own member table, separate from the TrimSettings.Event of
				// the same name.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Java boundary class used to recognize exact Event instances.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type that pairs with the ThresholdClass of Event.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and sealed: Event wrappers come only from the runtime, for example through
			/// Instance.
			/// </summary>
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the Java Event class of VideoState. It is used only to read
			/// INSTANCE, because the string keys are C# constants compiled into each caller.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/VideoState$Event", typeof (Event));
		}
	}
}
