/*
 * Lets C# code drive a Java history-state object and its inner Event, HistoryManager, SaveState
 * and SaveStateList classes over JNI. Each wrapper method packs its arguments into a stack array,
 * then calls the Java method through its class's static _members table using a "name.signature"
 * id, and wraps any returned Java reference as a managed peer. Members whose Register attribute
 * names a handler also run the other way: Java calls a static n_ callback, which finds the managed
 * peer and forwards to the virtual C# method, so C# overrides are reached from Java. Class[]
 * arguments travel in a temporary Java array that is copied back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']"
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/HistoryState", DoNotGenerateAcw=true)]
	public class HistoryState : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexState
	{
		/// <summary>
		/// Carries the event names as C# const strings. A const is copied into every calling
		/// assembly at build time, so the value is never read from the Java class while the app
		/// runs, and a caller keeps the old text until it is rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/HistoryState$Event", DoNotGenerateAcw=true)]
		public sealed class Event : global::Java.Lang.Object
		{

			// Metadata.xml XPath source reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/javadoc[string-length() != 0]/element[@name='HistoryState.Event']/javadoc[string-length() != 0]/element[@name='HistoryState.Event.HistoryCreated']/doc"
			[Register ("HISTORY_CREATED")]
			public const string HistoryCreated = "HistoryState.HISTORY_CREATED";

			// Metadata.xml XPath source reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/javadoc[string-length() != 0]/element[@name='HistoryState.Event']/javadoc[string-length() != 0]/element[@name='HistoryState.Event.CurrentStateUpdated']/doc"
			[Register ("CURRENT_STATE_UPDATED")]
			public const string CurrentStateUpdated = "HistoryState.CURRENT_STATE_UPDATED";

			// Metadata.xml XPath source reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/javadoc[string-length() != 0]/element[@name='HistoryState.Event']/javadoc[string-length() != 0]/element[@name='HistoryState.Event.UNDO']/doc"
			[Register ("UNDO")]
			public const string Undo = "HistoryState.UNDO";

			// Metadata.xml XPath source reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/javadoc[string-length() != 0]/element[@name='HistoryState.Event']/javadoc[string-length() != 0]/element[@name='HistoryState.Event.REDO']/doc"
			[Register ("REDO")]
			public const string Redo = "HistoryState.REDO";

			// Metadata.xml XPath source reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/javadoc[string-length() != 0]/element[@name='HistoryState.Event']/javadoc[string-length() != 0]/element[@name='HistoryState.Event.HISTORY_LEVEL_LIST_CREATED']/doc"
			[Register ("HISTORY_LEVEL_LIST_CREATED")]
			public const string HistoryLevelListCreated = "HistoryState.HISTORY_LEVEL_LIST_CREATED";

			/// <summary>
			/// Hides the inherited class_ref with the JNI class reference that _members resolved
			/// for the Event Java class, so code written against this type gets Event and not its
			/// base class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning the Event table makes the base Java.Lang.Object machinery resolve ids
				// against Event rather than against java.lang.Object.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class the base object treats as this wrapper's own; it is the same
				// reference class_ref returns.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type the table was built for, paired with ThresholdClass above.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an Event reference that already exists in Java; transfer tells the base
			/// whether to take over a local or global reference or to leave it with the caller.
			/// </summary>
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Shared by all Event instances; it resolves each "name.signature" id to a JNI method
			/// or field id once and keeps it for later calls.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/HistoryState$Event", typeof (Event));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Event () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the no-argument Java constructor: no parameters, void return.
				const string __id = "()V";

				// A handle is already set when the Java side created this object first and the
				// runtime is only attaching this managed peer, so a second Java object must not be
				// made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object for the runtime type: for Event itself the
					// constructor runs here, while for a C# subclass the matching Java class is
					// allocated and its constructor is left for FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Binds the new Java object to this wrapper before construction completes,
					// turning the local reference into one the wrapper owns, so Java code that
					// calls back into C# during construction finds this peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction in the subclass case; for the exact type there is
					// nothing left to do.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binding for the Java HistoryState, a TalsarexState subclass. Most members take an int
		/// tool history level that selects which history is read or changed. Members with a
		/// connector in Register can be overridden in C#; the settings-array members cannot.
		/// </summary>
		internal new static IntPtr class_ref {
			// The new modifier hides TalsarexState's class_ref so this type reports HistoryState's
			// own Java class.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Both attributes only hide this plumbing from the debugger's variable view and from code
		/// completion; they change no behavior.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns HistoryState's own member table, so every id below is looked up on
			// HistoryState and not on TalsarexState.
			get { return _members; }
		}

		/// <summary>
		/// Java class the base object treats as HistoryState's boundary; it is the same reference
		/// class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type _members was built for. This same value is what the invoke helpers
			// compare with the runtime type of this to choose virtual or nonvirtual Java dispatch,
			// as described at GetCurrentState.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to give a managed peer to a Java HistoryState that already exists,
		/// such as one returned from a Java call; it creates no Java object.
		/// </summary>
		protected HistoryState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table for the HistoryState Java class, shared by all instances; every __id string
		/// below is looked up in it and the resolved id is cached.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/HistoryState", typeof (HistoryState));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/constructor[@name='HistoryState' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HistoryState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No-argument, void constructor signature.
			const string __id = "()V";

			// Already set when the runtime is attaching this peer to a Java object made first on
			// the Java side; returning keeps a second Java object from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// For exactly HistoryState this allocates and constructs the Java object; for a C#
				// subclass it allocates the Java counterpart of that subclass and defers the
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Registers the new Java object with this wrapper before construction finishes, so
				// callbacks made from the Java constructor reach this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the deferred constructor in the subclass case; nothing happens for the
				// exact type.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='createHistoryManager' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class[]']]"
		[global::Android.Runtime.Register ("createHistoryManager", "(I[Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/HistoryState$HistoryManager;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager CreateHistoryManager (int toolHistoryLevel, params global::Java.Lang.Class[] historySettings)
		{
			// The id joins the Java method name and its JNI signature: an int and a Class array
			// in, a HistoryManager out. _members uses this whole string as its cache key.
			const string __id = "createHistoryManager.(I[Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/HistoryState$HistoryManager;";
			// Makes a temporary Java Class[] holding the handles of the managed elements; a null
			// array gives a zero handle, which Java sees as null. Because of params, a call with
			// no extra arguments passes an empty array, not null.
			IntPtr native_historySettings = JNIEnv.NewArray (historySettings);
			try {
				// Arguments sit on the stack only for the length of this call, so no heap
				// allocation is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (toolHistoryLevel);
				__args [1] = new JniArgumentValue (native_historySettings);
				// Nonvirtual call: the body declared on HistoryState runs whatever the runtime
				// class of this is, so a Java subclass override of createHistoryManager is
				// bypassed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and releases it once wrapped; a
				// zero handle yields null, and a reference to an object that already has a peer
				// returns that peer.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No Java array exists when the managed array was null, so there is nothing to
				// copy back or free.
				if (historySettings != null) {
					// Writes Java's element values back into the managed array, so any slot the
					// Java method replaced is seen by the caller.
					JNIEnv.CopyArray (native_historySettings, historySettings);
					// Releases the temporary array's local reference at once; local references are
					// a limited resource and would otherwise accumulate across repeated calls.
					JNIEnv.DeleteLocalRef (native_historySettings);
				}
				// Keeps the managed array and its element wrappers reachable until the call has
				// returned, since the JNI call only held their raw handles.
				global::System.GC.KeepAlive (historySettings);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCurrentState, built on first request and reused after
		/// that; it is static because it does not depend on any one instance.
		/// </summary>
		static Delegate cb_getCurrentState_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third Register argument on GetCurrentState. When a C# subclass of
		/// HistoryState is registered with Java, the runtime calls this by name and binds the
		/// returned delegate as the Java method's native body.
		/// </summary>
		static Delegate GetGetCurrentState_IHandler ()
		{
			if (cb_getCurrentState_I == null)
				cb_getCurrentState_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_L) n_GetCurrentState_I);
			return cb_getCurrentState_I;
		}

		/// <summary>
		/// Entry from Java. The Java this is looked up with DoNotTransfer because that reference
		/// belongs to the JNI call. The result goes back as a fresh local reference that Java then
		/// owns, and a null SaveState returns a zero handle, seen in Java as null.
		/// </summary>
		static IntPtr n_GetCurrentState_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetCurrentState (level));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='getCurrentState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getCurrentState", "(I)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;", "GetGetCurrentState_IHandler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState GetCurrentState (int level)
		{
			// Method name plus JNI signature: one int in, a SaveState out.
			const string __id = "getCurrentState.(I)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				// Virtual call. When this is exactly HistoryState, Java dispatches normally. When
				// this is a C# subclass, the Java body on HistoryState is called nonvirtually, so
				// an override that calls base.GetCurrentState runs the Java code and does not loop
				// back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and releases the returned local reference; a Java null becomes a C# null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getNextSate, built once on first request.
		/// </summary>
		static Delegate cb_getNextSate_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in GetNextSate's Register attribute, so a C# override of this protected
		/// method is what Java runs for a subclass.
		/// </summary>
		static Delegate GetGetNextSate_IHandler ()
		{
			if (cb_getNextSate_I == null)
				cb_getNextSate_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_L) n_GetNextSate_I);
			return cb_getNextSate_I;
		}

		/// <summary>
		/// Forwards a Java call to the C# GetNextSate of the peer; level passes through unchanged
		/// and the result returns as a new local reference.
		/// </summary>
		static IntPtr n_GetNextSate_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetNextSate (level));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='getNextSate' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNextSate", "(I)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;", "GetGetNextSate_IHandler")]
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState GetNextSate (int level)
		{
			// getNextSate takes one int and returns a SaveState; lookup is by exact name and
			// signature, so the id must spell the Java name as it stands.
			const string __id = "getNextSate.(I)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				// Same dispatch rule as GetCurrentState: virtual for HistoryState itself,
				// nonvirtual into the Java body for a C# subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getPosition.
		/// </summary>
		static Delegate cb_getPosition_I;
#pragma warning disable 0169
		static Delegate GetGetPosition_IHandler ()
		{
			if (cb_getPosition_I == null)
				cb_getPosition_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_I) n_GetPosition_I);
			return cb_getPosition_I;
		}

		/// <summary>
		/// Returns the int from the C# override straight to Java; primitives cross JNI by value.
		/// </summary>
		static int n_GetPosition_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPosition (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='getPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPosition", "(I)I", "GetGetPosition_IHandler")]
		public virtual unsafe int GetPosition (int level)
		{
			// getPosition: one int in, one int out.
			const string __id = "getPosition.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				// Int32 variant of the virtual call; the value comes back directly, with no
				// wrapper object to create.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getPrevSate.
		/// </summary>
		static Delegate cb_getPrevSate_I;
#pragma warning disable 0169
		static Delegate GetGetPrevSate_IHandler ()
		{
			if (cb_getPrevSate_I == null)
				cb_getPrevSate_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_L) n_GetPrevSate_I);
			return cb_getPrevSate_I;
		}

		/// <summary>
		/// Java-to-C# bridge for getPrevSate; as with the other SaveState getters, the result is
		/// handed back as a new local reference.
		/// </summary>
		static IntPtr n_GetPrevSate_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetPrevSate (level));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='getPrevSate' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPrevSate", "(I)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;", "GetGetPrevSate_IHandler")]
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState GetPrevSate (int level)
		{
			// getPrevSate: one int in, a SaveState out.
			const string __id = "getPrevSate.(I)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A Java null result becomes null here, so a caller has to check before using it.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getStateAt, the only HistoryState callback taking two ints.
		/// </summary>
		static Delegate cb_getStateAt_II;
#pragma warning disable 0169
		static Delegate GetGetStateAt_IIHandler ()
		{
			if (cb_getStateAt_II == null)
				cb_getStateAt_II = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPII_L) n_GetStateAt_II);
			return cb_getStateAt_II;
		}

		/// <summary>
		/// Receives level and offset in the order of the Java signature and forwards them
		/// unchanged.
		/// </summary>
		static IntPtr n_GetStateAt_II (IntPtr jnienv, IntPtr native__this, int level, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetStateAt (level, offset));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='getStateAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getStateAt", "(II)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;", "GetGetStateAt_IIHandler")]
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState GetStateAt (int level, int offset)
		{
			// Signature (II): level first, offset second; swapping the two argument slots below
			// would still compile but feed them into the wrong Java parameters.
			const string __id = "getStateAt.(II)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for hasRedoState.
		/// </summary>
		static Delegate cb_hasRedoState_I;
#pragma warning disable 0169
		static Delegate GetHasRedoState_IHandler ()
		{
			if (cb_hasRedoState_I == null)
				cb_hasRedoState_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_Z) n_HasRedoState_I);
			return cb_hasRedoState_I;
		}

		/// <summary>
		/// Returns the C# override's bool to Java; the delegate type converts it to a JNI boolean.
		/// </summary>
		static bool n_HasRedoState_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasRedoState (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='hasRedoState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("hasRedoState", "(I)Z", "GetHasRedoState_IHandler")]
		public virtual unsafe bool HasRedoState (int level)
		{
			// hasRedoState: one int in, a boolean out.
			const string __id = "hasRedoState.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				// Boolean variant of the virtual call; the JNI boolean is converted to a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for hasUndoState.
		/// </summary>
		static Delegate cb_hasUndoState_I;
#pragma warning disable 0169
		static Delegate GetHasUndoState_IHandler ()
		{
			if (cb_hasUndoState_I == null)
				cb_hasUndoState_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_Z) n_HasUndoState_I);
			return cb_hasUndoState_I;
		}

		/// <summary>
		/// Bridge for hasUndoState; it mirrors n_HasRedoState_I.
		/// </summary>
		static bool n_HasUndoState_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasUndoState (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='hasUndoState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("hasUndoState", "(I)Z", "GetHasUndoState_IHandler")]
		public virtual unsafe bool HasUndoState (int level)
		{
			// hasUndoState: one int in, a boolean out.
			const string __id = "hasUndoState.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for redo.
		/// </summary>
		static Delegate cb_redo_I;
#pragma warning disable 0169
		static Delegate GetRedo_IHandler ()
		{
			if (cb_redo_I == null)
				cb_redo_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_V) n_Redo_I);
			return cb_redo_I;
		}

		/// <summary>
		/// Void callback: forwards level to the peer's C# Redo and returns nothing to Java.
		/// </summary>
		static void n_Redo_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Redo (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='redo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("redo", "(I)V", "GetRedo_IHandler")]
		public virtual unsafe void Redo (int level)
		{
			// redo: one int in, no result.
			const string __id = "redo.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				// Void variant of the virtual call; an exception thrown by the Java redo surfaces
				// here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for removeAll.
		/// </summary>
		static Delegate cb_removeAll_I;
#pragma warning disable 0169
		static Delegate GetRemoveAll_IHandler ()
		{
			if (cb_removeAll_I == null)
				cb_removeAll_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_V) n_RemoveAll_I);
			return cb_removeAll_I;
		}

		/// <summary>
		/// Forwards Java's removeAll to the peer's C# RemoveAll with the same level.
		/// </summary>
		static void n_RemoveAll_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='removeAll' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeAll", "(I)V", "GetRemoveAll_IHandler")]
		public virtual unsafe void RemoveAll (int level)
		{
			// removeAll: one int in, no result.
			const string __id = "removeAll.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for revertToInitial.
		/// </summary>
		static Delegate cb_revertToInitial_I;
#pragma warning disable 0169
		static Delegate GetRevertToInitial_IHandler ()
		{
			if (cb_revertToInitial_I == null)
				cb_revertToInitial_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_V) n_RevertToInitial_I);
			return cb_revertToInitial_I;
		}

		/// <summary>
		/// Forwards Java's revertToInitial to the peer's C# RevertToInitial.
		/// </summary>
		static void n_RevertToInitial_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RevertToInitial (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='revertToInitial' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("revertToInitial", "(I)V", "GetRevertToInitial_IHandler")]
		public virtual unsafe void RevertToInitial (int level)
		{
			// revertToInitial: one int in, no result.
			const string __id = "revertToInitial.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				// Dispatch follows the same virtual-or-nonvirtual rule as the other virtual
				// HistoryState members.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='save' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class[]']]"
		[global::Android.Runtime.Register ("save", "(I[Ljava/lang/Class;)V", "")]
		public unsafe void Save (int level, params global::Java.Lang.Class[] settingsClasses)
		{
			// save: an int and a Class array in, void out.
			const string __id = "save.(I[Ljava/lang/Class;)V";
			// Temporary Java Class[] for the call; a null settingsClasses gives a zero handle
			// instead.
			IntPtr native_settingsClasses = JNIEnv.NewArray (settingsClasses);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_settingsClasses);
				// Nonvirtual, so the Java body on HistoryState runs even when this is a subclass.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null managed array had a Java copy to read back and free.
				if (settingsClasses != null) {
					// Reflects into settingsClasses any element the Java side changed.
					JNIEnv.CopyArray (native_settingsClasses, settingsClasses);
					JNIEnv.DeleteLocalRef (native_settingsClasses);
				}
				// Holds the managed array alive until after the call, as only raw handles were
				// passed.
				global::System.GC.KeepAlive (settingsClasses);
			}
		}

		/// <summary>
		/// Cached delegate for saveInitialState, the only HistoryState callback that takes object
		/// arguments.
		/// </summary>
		static Delegate cb_saveInitialState_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SaveInitialState's Register attribute.
		/// </summary>
		static Delegate GetSaveInitialState_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_Handler ()
		{
			if (cb_saveInitialState_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ == null)
				cb_saveInitialState_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPLL_V) n_SaveInitialState_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_);
			return cb_saveInitialState_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_;
		}

		/// <summary>
		/// Bridge from Java: both incoming references are borrowed from the JNI call, so they are
		/// wrapped with DoNotTransfer and not released here.
		/// </summary>
		static void n_SaveInitialState_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsClass, IntPtr native_saveState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the compiler's nullable warning; a zero handle still gives null
			// here.
			var settingsClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_settingsClass, JniHandleOwnership.DoNotTransfer)!;
			var saveState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState> (native_saveState, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveInitialState (settingsClass, saveState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='saveInitialState' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='cyravik.android.pesdk.backend.model.state.manager.Settings.SaveState']]"
		[global::Android.Runtime.Register ("saveInitialState", "(Ljava/lang/Class;Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;)V", "GetSaveInitialState_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_Handler")]
		public virtual unsafe void SaveInitialState (global::Java.Lang.Class settingsClass, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState saveState)
		{
			// saveInitialState: a Class and a Settings SaveState in, no result. This SaveState is
			// the one under Manager.Settings, not HistoryState.SaveState.
			const string __id = "saveInitialState.(Ljava/lang/Class;Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (settingsClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) settingsClass).Handle);
				__args [1] = new JniArgumentValue (saveState == null ? IntPtr.Zero : ((global::Java.Lang.Object) saveState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until after the call, since only their raw handles
				// were passed.
				global::System.GC.KeepAlive (settingsClass);
				global::System.GC.KeepAlive (saveState);
			}
		}

		/// <summary>
		/// Cached delegate for undo.
		/// </summary>
		static Delegate cb_undo_I;
#pragma warning disable 0169
		static Delegate GetUndo_IHandler ()
		{
			if (cb_undo_I == null)
				cb_undo_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_V) n_Undo_I);
			return cb_undo_I;
		}

		/// <summary>
		/// Forwards Java's undo to the peer's C# Undo with the same level.
		/// </summary>
		static void n_Undo_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Undo (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='undo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("undo", "(I)V", "GetUndo_IHandler")]
		public virtual unsafe void Undo (int level)
		{
			// undo: one int in, no result.
			const string __id = "undo.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='update' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class[]']]"
		[global::Android.Runtime.Register ("update", "(I[Ljava/lang/Class;)V", "")]
		public unsafe void Update (int level, params global::Java.Lang.Class[] settingsClasses)
		{
			// update: an int and a Class array in, no result; the array makes the same round trip
			// as in Save.
			const string __id = "update.(I[Ljava/lang/Class;)V";
			// A null settingsClasses becomes a zero handle; calling with no classes sends an empty
			// array.
			IntPtr native_settingsClasses = JNIEnv.NewArray (settingsClasses);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_settingsClasses);
				// Nonvirtual: a Java subclass override of update is not used.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies changed elements back and frees the temporary array, but only when a Java
				// copy was made.
				if (settingsClasses != null) {
					JNIEnv.CopyArray (native_settingsClasses, settingsClasses);
					JNIEnv.DeleteLocalRef (native_settingsClasses);
				}
				// Keeps the managed array alive until the call is over.
				global::System.GC.KeepAlive (settingsClasses);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState']/method[@name='updateMissingStates' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class[]']]"
		[global::Android.Runtime.Register ("updateMissingStates", "(I[Ljava/lang/Class;)V", "")]
		public unsafe void UpdateMissingStates (int level, params global::Java.Lang.Class[] settingsClasses)
		{
			// updateMissingStates: an int and a Class array in, no result.
			const string __id = "updateMissingStates.(I[Ljava/lang/Class;)V";
			IntPtr native_settingsClasses = JNIEnv.NewArray (settingsClasses);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_settingsClasses);
				// Nonvirtual, like Update and Save.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Skipped for a null array, which had no Java copy.
				if (settingsClasses != null) {
					JNIEnv.CopyArray (native_settingsClasses, settingsClasses);
					JNIEnv.DeleteLocalRef (native_settingsClasses);
				}
				global::System.GC.KeepAlive (settingsClasses);
			}
		}

		/// <summary>
		/// Wrapper for the inner HistoryManager Java class, constructed with an outer HistoryState,
		/// an int level and a Class array. Its protected properties read and write Java fields
		/// directly, and its virtual steps can be overridden in C# and called back from Java.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/HistoryState$HistoryManager", DoNotGenerateAcw=true)]
		public class HistoryManager : global::Java.Lang.Object
		{

			/// <summary>
			/// Hides the base class_ref with HistoryManager's own Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the HistoryManager table, so ids here resolve against the inner class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class the base object treats as HistoryManager's boundary.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type the table was built for, used with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a HistoryManager that already exists in Java, such as one returned by
			/// CreateHistoryManager or StartLevelHistory.
			/// </summary>
			protected HistoryManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static id table for the inner HistoryManager class, shared by all instances.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/HistoryState$HistoryManager", typeof (HistoryManager));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
			[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/HistoryState;I[Ljava/lang/Class;)V", "")]
			protected unsafe HistoryManager (global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState __self, int toolHistoryLevel, params global::Java.Lang.Class[] historySettings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java constructor of a non-static inner class takes the enclosing instance as
				// its first parameter, so the signature is built from the declaring type's JNI
				// name. With HistoryState as declaring type it reads
				// "(Lly/elbero/android/pesdk/backend/model/state/HistoryState;I[Ljava/lang/Class;)V":
				// outer instance, tool history level, settings array.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";I[Ljava/lang/Class;)V";
				// Already set when the runtime is attaching this peer to a Java-created object;
				// nothing more to do.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Temporary Java Class[] for the constructor, made after the handle check so no
				// array is built when the constructor returns early.
				IntPtr native_historySettings = JNIEnv.NewArray (historySettings);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The outer HistoryState goes first, as the inner-class constructor requires;
					// a null __self sends a zero handle.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (toolHistoryLevel);
					__args [2] = new JniArgumentValue (native_historySettings);
					// Allocates the Java object for the runtime type; for a C# subclass the
					// constructor is deferred to FinishCreateInstance, which receives the same
					// arguments.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds the object to this peer before any deferred constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// __args is still valid here because it lives on the stack until this method
					// returns, and the array's local reference is only freed in finally.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper alive until its handle has been used by both create
					// calls.
					global::System.GC.KeepAlive (__self);
					if (historySettings != null) {
						// Reads back any element the Java constructor replaced before the
						// temporary array is freed.
						JNIEnv.CopyArray (native_historySettings, historySettings);
						JNIEnv.DeleteLocalRef (native_historySettings);
					}
					global::System.GC.KeepAlive (historySettings);
				}
			}

			/// <summary>
			/// Cached delegate for acceptLevelHistory.
			/// </summary>
			static Delegate cb_acceptLevelHistory;
#pragma warning disable 0169
			/// <summary>
			/// Named in AcceptLevelHistory's Register, which lets a C# subclass override that
			/// protected step.
			/// </summary>
			static Delegate GetAcceptLevelHistoryHandler ()
			{
				if (cb_acceptLevelHistory == null)
					cb_acceptLevelHistory = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_V) n_AcceptLevelHistory);
				return cb_acceptLevelHistory;
			}

			/// <summary>
			/// No arguments beyond the Java this; forwards to AcceptLevelHistory on the peer.
			/// </summary>
			static void n_AcceptLevelHistory (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.AcceptLevelHistory ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("acceptLevelHistory", "()V", "GetAcceptLevelHistoryHandler")]
			protected virtual unsafe void AcceptLevelHistory ()
			{
				// acceptLevelHistory: no parameters, void.
				const string __id = "acceptLevelHistory.()V";
				try {
					// null for the argument list, since the method takes none.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/field[@name='entered']"
			[Register ("entered")]
			protected bool Entered {
				// Reads the Java boolean field entered directly; no Java method runs, so no
				// Java-side getter logic applies.
				get {
					// Field ids use name.signature too; Z is the JNI type code for boolean.
					const string __id = "entered.Z";

					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				}
				// Writes the Java field directly; a Java subclass cannot intercept the write.
				set {
					const string __id = "entered.Z";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/field[@name='historySettings']"
			[Register ("historySettings")]
			protected System.Collections.Generic.IList<global::Java.Lang.Class> HistorySettings {
				// Reads the Class[] field as a Java array reference.
				get {
					const string __id = "historySettings.[Ljava/lang/Class;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Wraps the array reference as an IList and takes over that local reference; a
					// null field gives null.
					return global::Android.Runtime.JavaArray<global::Java.Lang.Class>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Builds a new Java array from the list, a null list giving a zero handle, stores
				// it in the field, then frees the local reference.
				set {
					const string __id = "historySettings.[Ljava/lang/Class;";
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Java.Lang.Class>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// Freeing the local reference does not free the array, which the field now
						// holds.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/field[@name='leaved']"
			[Register ("leaved")]
			protected bool Leaved {
				// Reads the Java boolean field leaved directly.
				get {
					const string __id = "leaved.Z";

					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				}
				// Direct field write, as with Entered.
				set {
					const string __id = "leaved.Z";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			[Register ("toolHistoryLevel")]
			protected int ToolHistoryLevel {
				get {
					const string __id = "toolHistoryLevel.I";

					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "toolHistoryLevel.I";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for checkStateIsValid.
			/// </summary>
			static Delegate cb_checkStateIsValid;
#pragma warning disable 0169
			/// <summary>
			/// Named in CheckStateIsValid's Register, so a C# override of this protected step is
			/// what Java runs for a subclass.
			/// </summary>
			static Delegate GetCheckStateIsValidHandler ()
			{
				if (cb_checkStateIsValid == null)
					cb_checkStateIsValid = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_V) n_CheckStateIsValid);
				return cb_checkStateIsValid;
			}

			/// <summary>
			/// Forwards Java's checkStateIsValid to the peer; no arguments or result cross back.
			/// </summary>
			static void n_CheckStateIsValid (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.CheckStateIsValid ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/method[@name='checkStateIsValid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("checkStateIsValid", "()V", "GetCheckStateIsValidHandler")]
			protected virtual unsafe void CheckStateIsValid ()
			{
				// checkStateIsValid: no parameters, void.
				const string __id = "checkStateIsValid.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for discardLevelHistory.
			/// </summary>
			static Delegate cb_discardLevelHistory;
#pragma warning disable 0169
			static Delegate GetDiscardLevelHistoryHandler ()
			{
				if (cb_discardLevelHistory == null)
					cb_discardLevelHistory = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_V) n_DiscardLevelHistory);
				return cb_discardLevelHistory;
			}

			/// <summary>
			/// Forwards Java's discardLevelHistory to the peer's C# method.
			/// </summary>
			static void n_DiscardLevelHistory (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DiscardLevelHistory ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/method[@name='discardLevelHistory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("discardLevelHistory", "()V", "GetDiscardLevelHistoryHandler")]
			protected virtual unsafe void DiscardLevelHistory ()
			{
				// discardLevelHistory: no parameters, void.
				const string __id = "discardLevelHistory.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for redoState.
			/// </summary>
			static Delegate cb_redoState;
#pragma warning disable 0169
			static Delegate GetRedoStateHandler ()
			{
				if (cb_redoState == null)
					cb_redoState = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_V) n_RedoState);
				return cb_redoState;
			}

			/// <summary>
			/// Forwards Java's redoState to the peer's C# RedoState.
			/// </summary>
			static void n_RedoState (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.RedoState ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/method[@name='redoState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("redoState", "()V", "GetRedoStateHandler")]
			public virtual unsafe void RedoState ()
			{
				// redoState: no parameters, void; it is public, unlike the level-history steps
				// above.
				const string __id = "redoState.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for saveState.
			/// </summary>
			static Delegate cb_saveState;
#pragma warning disable 0169
			static Delegate GetSaveStateHandler ()
			{
				if (cb_saveState == null)
					cb_saveState = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_V) n_SaveState);
				return cb_saveState;
			}

			/// <summary>
			/// Forwards Java's saveState to the peer's C# SaveState method.
			/// </summary>
			static void n_SaveState (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SaveState ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/method[@name='saveState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("saveState", "()V", "GetSaveStateHandler")]
			public virtual unsafe void SaveState ()
			{
				// saveState: no parameters, void. This method shares its name with the nested
				// SaveState class but is unrelated to it in C#.
				const string __id = "saveState.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for startLevelHistory, the only HistoryManager callback that returns
			/// a reference.
			/// </summary>
			static Delegate cb_startLevelHistory;
#pragma warning disable 0169
			static Delegate GetStartLevelHistoryHandler ()
			{
				if (cb_startLevelHistory == null)
					cb_startLevelHistory = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L) n_StartLevelHistory);
				return cb_startLevelHistory;
			}

			static IntPtr n_StartLevelHistory (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Hands back the override's HistoryManager as a new local reference; a null result
				// becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.StartLevelHistory ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/method[@name='startLevelHistory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("startLevelHistory", "()Lly/elbero/android/pesdk/backend/model/state/HistoryState$HistoryManager;", "GetStartLevelHistoryHandler")]
			public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager StartLevelHistory ()
			{
				// startLevelHistory: no parameters, a HistoryManager out.
				const string __id = "startLevelHistory.()Lly/elbero/android/pesdk/backend/model/state/HistoryState$HistoryManager;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// If Java returns a HistoryManager that already has a managed peer, such as
					// this one, that peer is returned rather than a new wrapper.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for undoState.
			/// </summary>
			static Delegate cb_undoState;
#pragma warning disable 0169
			static Delegate GetUndoStateHandler ()
			{
				if (cb_undoState == null)
					cb_undoState = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_V) n_UndoState);
				return cb_undoState;
			}

			/// <summary>
			/// Forwards Java's undoState to the peer's C# UndoState.
			/// </summary>
			static void n_UndoState (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.HistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.UndoState ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.HistoryManager']/method[@name='undoState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("undoState", "()V", "GetUndoStateHandler")]
			public virtual unsafe void UndoState ()
			{
				// undoState: no parameters, void.
				const string __id = "undoState.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wrapper for the inner SaveState Java class, created against an outer HistoryState;
		/// HistoryState's state getters return objects of this type, and it offers contains,
		/// hasChanges, put and revertState.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState", DoNotGenerateAcw=true)]
		public class SaveState : global::Java.Lang.Object
		{

			/// <summary>
			/// Hides the base class_ref with SaveState's own Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the SaveState table, so ids here resolve against the inner class.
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
			/// Wraps SaveState references returned from HistoryState getters such as
			/// GetCurrentState.
			/// </summary>
			protected SaveState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static id table for the inner SaveState class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState", typeof (SaveState));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
			[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/HistoryState;)V", "")]
			public unsafe SaveState (global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built at run time for the same inner-class reason as HistoryManager. With
				// HistoryState as declaring type it reads
				// "(Lly/elbero/android/pesdk/backend/model/state/HistoryState;)V".
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Already set when this peer is being attached to a Java-created object; return
				// without making another.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Outer HistoryState first, as inner-class constructors take it; null sends a
					// zero handle.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Allocates the Java object, deferring the constructor for a C# subclass.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds the object to this peer before any deferred constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the deferred constructor for a subclass; nothing is left for the exact
					// type.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper alive until its handle has been used.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for contains.
			/// </summary>
			static Delegate cb_contains_Ljava_lang_Class_;
#pragma warning disable 0169
			static Delegate GetContains_Ljava_lang_Class_Handler ()
			{
				if (cb_contains_Ljava_lang_Class_ == null)
					cb_contains_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_Z) n_Contains_Ljava_lang_Class_);
				return cb_contains_Ljava_lang_Class_;
			}

			/// <summary>
			/// Both references are borrowed from the JNI call; the bool result goes back by value.
			/// </summary>
			static bool n_Contains_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsClass)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var settingsClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_settingsClass, JniHandleOwnership.DoNotTransfer)!;
				bool __result = __this.Contains (settingsClass);
				return __result;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveState']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
			[global::Android.Runtime.Register ("contains", "(Ljava/lang/Class;)Z", "GetContains_Ljava_lang_Class_Handler")]
			protected virtual unsafe bool Contains (global::Java.Lang.Class settingsClass)
			{
				// contains: a Class in, a boolean out.
				const string __id = "contains.(Ljava/lang/Class;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null settingsClass is sent as a zero handle.
					__args [0] = new JniArgumentValue (settingsClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) settingsClass).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the Class wrapper alive until the call returns.
					global::System.GC.KeepAlive (settingsClass);
				}
			}

			/// <summary>
			/// Cached delegate for hasChanges.
			/// </summary>
			static Delegate cb_hasChanges_Lly_elbero_android_pesdk_backend_model_state_HistoryState_SaveState_;
#pragma warning disable 0169
			static Delegate GetHasChanges_Lly_elbero_android_pesdk_backend_model_state_HistoryState_SaveState_Handler ()
			{
				if (cb_hasChanges_Lly_elbero_android_pesdk_backend_model_state_HistoryState_SaveState_ == null)
					cb_hasChanges_Lly_elbero_android_pesdk_backend_model_state_HistoryState_SaveState_ = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_Z) n_HasChanges_Lly_elbero_android_pesdk_backend_model_state_HistoryState_SaveState_);
				return cb_hasChanges_Lly_elbero_android_pesdk_backend_model_state_HistoryState_SaveState_;
			}

			/// <summary>
			/// newState is wrapped with DoNotTransfer; if it already has a managed peer, that peer
			/// is what the override receives.
			/// </summary>
			static bool n_HasChanges_Lly_elbero_android_pesdk_backend_model_state_HistoryState_SaveState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var newState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (native_newState, JniHandleOwnership.DoNotTransfer)!;
				bool __result = __this.HasChanges (newState);
				return __result;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveState']/method[@name='hasChanges' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.HistoryState.SaveState']]"
			[global::Android.Runtime.Register ("hasChanges", "(Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;)Z", "GetHasChanges_Lly_elbero_android_pesdk_backend_model_state_HistoryState_SaveState_Handler")]
			protected virtual unsafe bool HasChanges (global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState newState)
			{
				// hasChanges: a HistoryState SaveState in, a boolean out.
				const string __id = "hasChanges.(Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null newState is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps newState alive until Java has finished with its handle.
					global::System.GC.KeepAlive (newState);
				}
			}

			/// <summary>
			/// Cached delegate for put.
			/// </summary>
			static Delegate cb_put_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_;
#pragma warning disable 0169
			static Delegate GetPut_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_Handler ()
			{
				if (cb_put_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ == null)
					cb_put_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPLL_V) n_Put_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_);
				return cb_put_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_;
			}

			/// <summary>
			/// Wraps the two borrowed references and forwards them, in order, to the peer's C# Put.
			/// </summary>
			static void n_Put_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsClass, IntPtr native_saveState)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var settingsClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_settingsClass, JniHandleOwnership.DoNotTransfer)!;
				var saveState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState> (native_saveState, JniHandleOwnership.DoNotTransfer)!;
				__this.Put (settingsClass, saveState);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveState']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='cyravik.android.pesdk.backend.model.state.manager.Settings.SaveState']]"
			[global::Android.Runtime.Register ("put", "(Ljava/lang/Class;Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;)V", "GetPut_Ljava_lang_Class_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_Handler")]
			public virtual unsafe void Put (global::Java.Lang.Class settingsClass, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState saveState)
			{
				// put: a Class and a Settings SaveState in, void out. The second type is the one
				// under Manager.Settings, not this class.
				const string __id = "put.(Ljava/lang/Class;Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null arguments become zero handles, seen in Java as null.
					__args [0] = new JniArgumentValue (settingsClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) settingsClass).Handle);
					__args [1] = new JniArgumentValue (saveState == null ? IntPtr.Zero : ((global::Java.Lang.Object) saveState).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps both wrappers alive until after the call.
					global::System.GC.KeepAlive (settingsClass);
					global::System.GC.KeepAlive (saveState);
				}
			}

			/// <summary>
			/// Cached delegate for revertState.
			/// </summary>
			static Delegate cb_revertState;
#pragma warning disable 0169
			static Delegate GetRevertStateHandler ()
			{
				if (cb_revertState == null)
					cb_revertState = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_V) n_RevertState);
				return cb_revertState;
			}

			/// <summary>
			/// Forwards Java's revertState to the peer's C# RevertState.
			/// </summary>
			static void n_RevertState (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.RevertState ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveState']/method[@name='revertState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("revertState", "()V", "GetRevertStateHandler")]
			protected virtual unsafe void RevertState ()
			{
				// revertState: no parameters, void.
				const string __id = "revertState.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wrapper for the inner SaveStateList Java class, a java.util.ArrayList subclass built
		/// with an outer HistoryState and an int level. Size and RemoveRange override the ArrayList
		/// members; Get, CurrentState and LatestState return SaveState wrappers; Save, Update and
		/// UpdateMissingStates are nonvirtual and take Class arrays.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/HistoryState$SaveStateList", DoNotGenerateAcw=true)]
		protected internal class SaveStateList : global::Java.Util.ArrayList
		{

			/// <summary>
			/// Hides ArrayList's class_ref with SaveStateList's own Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base object code the SaveStateList table rather than the ArrayList
				// table.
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
			/// Wraps a SaveStateList that already exists in Java.
			/// </summary>
			protected SaveStateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static id table for the inner SaveStateList class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/HistoryState$SaveStateList", typeof (SaveStateList));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
			[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/HistoryState;I)V", "")]
			public unsafe SaveStateList (global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState __self, int level) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Outer instance first, then the level, giving
				// "(Lly/elbero/android/pesdk/backend/model/state/HistoryState;I)V" when
				// HistoryState is the declaring type.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V";
				// Already set when this peer is being attached to a Java-created object; return
				// without making another.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Outer HistoryState first, as inner-class constructors take it; null sends a
					// zero handle.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (level);
					// Allocates the Java object, deferring the constructor for a C# subclass.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the deferred constructor with the same two arguments for a subclass.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper alive until both create calls are done.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for getCurrentState on the list.
			/// </summary>
			static Delegate cb_getCurrentState;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register on the CurrentState getter, so overriding the property in C#
			/// supplies Java's getCurrentState for a subclass.
			/// </summary>
			static Delegate GetGetCurrentStateHandler ()
			{
				if (cb_getCurrentState == null)
					cb_getCurrentState = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L) n_GetCurrentState);
				return cb_getCurrentState;
			}

			/// <summary>
			/// Reads the peer's CurrentState and returns it to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveStateList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.CurrentState);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveStateList']/method[@name='getCurrentState' and count(parameter)=0]"
			public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState CurrentState
			{
				// The Register sits on the getter because the Java method getCurrentState() is
				// bound as the C# property CurrentState.
				[global::Android.Runtime.Register ("getCurrentState", "()Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;", "GetGetCurrentStateHandler")]
				get {
					const string __id = "getCurrentState.()Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;";
					try {
						// null for the argument list, since the method takes none.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// save: a Class array in, an int out; nonvirtual, so it always runs the Java body on
			/// SaveStateList.
			/// </summary>
			[global::Android.Runtime.Register ("save", "([Ljava/lang/Class;)I", "")]
			public unsafe int Save (params global::Java.Lang.Class[] settingsClasses)
			{
				const string __id = "save.([Ljava/lang/Class;)I";
				// Temporary Java array for the call; null gives a zero handle.
				IntPtr native_settingsClasses = JNIEnv.NewArray (settingsClasses);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_settingsClasses);
					// The int result is held while finally copies the array back and frees it,
					// then returned.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// Only a non-null managed array had a Java copy to read back and free.
					if (settingsClasses != null) {
						JNIEnv.CopyArray (native_settingsClasses, settingsClasses);
						JNIEnv.DeleteLocalRef (native_settingsClasses);
					}
					// Keeps the managed array alive until the call is over.
					global::System.GC.KeepAlive (settingsClasses);
				}
			}

			/// <summary>
			/// Cached delegate for getLatestState.
			/// </summary>
			static Delegate cb_getLatestState;
#pragma warning disable 0169
			static Delegate GetGetLatestStateHandler ()
			{
				if (cb_getLatestState == null)
					cb_getLatestState = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L) n_GetLatestState);
				return cb_getLatestState;
			}

			/// <summary>
			/// Reads the peer's LatestState and returns it to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetLatestState (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveStateList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.LatestState);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveStateList']/method[@name='getLatestState' and count(parameter)=0]"
			public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState LatestState
			{
				// Register on the getter, as Java's getLatestState() is bound as the C# property
				// LatestState.
				[global::Android.Runtime.Register ("getLatestState", "()Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;", "GetGetLatestStateHandler")]
				get {
					const string __id = "getLatestState.()Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;";
					try {
						// No arguments; the SaveState result is wrapped below, with a Java null
						// giving null.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for deleteAfter.
			/// </summary>
			static Delegate cb_deleteAfter_I;
#pragma warning disable 0169
			static Delegate GetDeleteAfter_IHandler ()
			{
				if (cb_deleteAfter_I == null)
					cb_deleteAfter_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_V) n_DeleteAfter_I);
				return cb_deleteAfter_I;
			}

			/// <summary>
			/// Forwards pos unchanged to the peer's C# DeleteAfter.
			/// </summary>
			static void n_DeleteAfter_I (IntPtr jnienv, IntPtr native__this, int pos)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveStateList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DeleteAfter (pos);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveStateList']/method[@name='deleteAfter' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("deleteAfter", "(I)V", "GetDeleteAfter_IHandler")]
			public virtual unsafe void DeleteAfter (int pos)
			{
				// deleteAfter: one int in, void out.
				const string __id = "deleteAfter.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (pos);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for get on the list.
			/// </summary>
			static Delegate cb_get_I;
#pragma warning disable 0169
			static Delegate GetGet_IHandler ()
			{
				if (cb_get_I == null)
					cb_get_I = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPI_L) n_Get_I);
				return cb_get_I;
			}

			/// <summary>
			/// Forwards index unchanged and returns the override's SaveState as a new local
			/// reference.
			/// </summary>
			static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int index)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveStateList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Get (index));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveStateList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("get", "(I)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;", "GetGet_IHandler")]
			public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState Get (int index)
			{
				// get(int) is declared here with a SaveState return, so this id differs from
				// ArrayList's get(int), whose signature returns Object.
				const string __id = "get.(I)Lly/elbero/android/pesdk/backend/model/state/HistoryState$SaveState;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (index);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned element; a Java null gives null.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for removeRange.
			/// </summary>
			static Delegate cb_removeRange_II;
#pragma warning disable 0169
			static Delegate GetRemoveRange_IIHandler ()
			{
				if (cb_removeRange_II == null)
					cb_removeRange_II = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPII_V) n_RemoveRange_II);
				return cb_removeRange_II;
			}

			/// <summary>
			/// Receives fromIndex and toIndex in Java order and forwards them.
			/// </summary>
			static void n_RemoveRange_II (IntPtr jnienv, IntPtr native__this, int fromIndex, int toIndex)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveStateList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.RemoveRange (fromIndex, toIndex);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveStateList']/method[@name='removeRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("removeRange", "(II)V", "GetRemoveRange_IIHandler")]
			protected override unsafe void RemoveRange (int fromIndex, int toIndex)
			{
				// removeRange: two ints in, void out; this override makes calls on a SaveStateList
				// use this class's id and dispatch rule.
				const string __id = "removeRange.(II)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (fromIndex);
					__args [1] = new JniArgumentValue (toIndex);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for size.
			/// </summary>
			static Delegate cb_size;
#pragma warning disable 0169
			static Delegate GetSizeHandler ()
			{
				if (cb_size == null)
					cb_size = JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_I) n_Size);
				return cb_size;
			}

			/// <summary>
			/// Returns the override's int straight to Java.
			/// </summary>
			static int n_Size (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState.SaveStateList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Size ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='HistoryState.SaveStateList']/method[@name='size' and count(parameter)=0]"
			[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
			public override unsafe int Size ()
			{
				// size(): no parameters, an int out; overrides ArrayList's Size.
				const string __id = "size.()I";
				try {
					// Int32 variant of the virtual call, following the same dispatch rule as the
					// other virtual members.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// update: a Class array in, void out; nonvirtual.
			/// </summary>
			[global::Android.Runtime.Register ("update", "([Ljava/lang/Class;)V", "")]
			public unsafe void Update (params global::Java.Lang.Class[] settingsClasses)
			{
				const string __id = "update.([Ljava/lang/Class;)V";
				// Temporary Java array; a null settingsClasses gives a zero handle.
				IntPtr native_settingsClasses = JNIEnv.NewArray (settingsClasses);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_settingsClasses);
					// Nonvirtual, so the Java body on SaveStateList runs for subclasses too.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Copies any changed elements back and frees the array when one was made.
					if (settingsClasses != null) {
						JNIEnv.CopyArray (native_settingsClasses, settingsClasses);
						JNIEnv.DeleteLocalRef (native_settingsClasses);
					}
					// Keeps the managed array alive until the call is over.
					global::System.GC.KeepAlive (settingsClasses);
				}
			}

			/// <summary>
			/// updateMissingStates: a Class array in, void out; nonvirtual.
			/// </summary>
			[global::Android.Runtime.Register ("updateMissingStates", "([Ljava/lang/Class;)V", "")]
			public unsafe void UpdateMissingStates (params global::Java.Lang.Class[] settingsClasses)
			{
				const string __id = "updateMissingStates.([Ljava/lang/Class;)V";
				// Temporary Java array; a null settingsClasses gives a zero handle.
				IntPtr native_settingsClasses = JNIEnv.NewArray (settingsClasses);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_settingsClasses);
					// Nonvirtual call into the Java body on SaveStateList.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Skipped for a null array, which had no Java copy to read back or free.
					if (settingsClasses != null) {
						JNIEnv.CopyArray (native_settingsClasses, settingsClasses);
						JNIEnv.DeleteLocalRef (native_settingsClasses);
					}
					// Keeps the managed array alive until after the call.
					global::System.GC.KeepAlive (settingsClasses);
				}
			}
		}
	}
}
