/*
 * Exposes a Java object holding video trim settings to C#. Each constructor and property packs its
 * arguments into JNI values and calls the matching Java method through the shared _members table,
 * so all state stays in the Java object and no managed field caches it. TrimSettings derives from
 * TalsarexSettings and overrides JniPeerMembers so that inherited calls resolve against this
 * class's own Java type. The nested Event class holds string keys and reads the Java singleton
 * INSTANCE, while Companion can only wrap an existing Java object. A wrapper must have a live
 * handle, from a constructor or from the runtime, before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']"
	[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/model/state/TrimSettings", DoNotGenerateAcw=true)]
	public partial class TrimSettings : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {
		/// <summary>
		/// Reads the Java static CREATOR field on every access and wraps the returned reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator {
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper
				// machinery, so the runtime releases it and it does not pile up in the JNI local
				// table. The null-forgiving operator assumes Java has set the field.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle for this Java type, taken from _members. The new modifier hides the
		/// base class's class_ref, so code in this class refers to its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own member table makes every member lookup the base class
			// performs resolve against the Java class named in _members instead of the
			// TalsarexSettings class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java.Lang.Object base uses this Java class as the boundary when it works out
			// whether an instance is exactly this type or a managed subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass. The two must describe the same type, which
			// holds here because both come from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over the passed reference or only borrows it. No Java
		/// constructor runs.
		/// </summary>
		protected TrimSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe TrimSettings () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the Java side is constructing this object and
			// the runtime has already attached it. Creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {

				// StartCreateInstance is passed this.GetType() rather than TrimSettings, so a
				// managed subclass gets its own Java peer class instead of the plain Java class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor. Any
				// call Java makes back into C# during that constructor can therefore find this
				// managed object. TransferLocalRef lets the wrapper take ownership of the new
				// reference.
				this.SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe TrimSettings (global::Android.OS.Parcel? parcel) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// One JNI argument slot, allocated on the stack, carries the parcel handle for
				// this single call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null parcel reaches Java as a null reference (IntPtr.Zero) rather than
				// throwing in C#.
				__args [0] = new global::Java.Interop.JniArgumentValue ((parcel == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				this.SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the Java constructor has returned.
				// Otherwise the collector could finalize it and release its handle while Java is
				// still reading from it.
				global::System.GC.KeepAlive (parcel);
			}
		}

		public unsafe global::System.Int64 AbsoluteEndTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']/method[@name='getAbsoluteEndTimeInNanoseconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getAbsoluteEndTimeInNanoseconds", "()J", "")]
			get {
				try {
					// Nonvirtual call: the Java class's own getter always runs, even if a subclass
					// overrides it. The 64-bit result is returned unchanged, with no unit
					// conversion in C#. There is no setter.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getAbsoluteEndTimeInNanoseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::System.Int64 EndTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']/method[@name='getEndTimeInNanoseconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getEndTimeInNanoseconds", "()J", "")]
			get {
				try {
					// The getter and setter of EndTimeInNanoseconds are separate JNI calls. A read
					// right after a write returns whatever the Java setter stored, which need not
					// be the value passed in.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getEndTimeInNanoseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']/method[@name='setEndTimeInNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute ("setEndTimeInNanoseconds", "(J)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The long is passed through unchanged. No range check and no comparison with
					// StartTimeInNanoseconds happens on the managed side.
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEndTimeInNanoseconds.(J)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe bool Muted {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']/method[@name='isMuted' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isMuted", "()Z", "")]
			get {
				try {
					// Boolean JNI calls return a C# bool directly. Mute state lives only in the
					// Java object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isMuted.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']/method[@name='setMuted' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setMuted", "(Z)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					// Setting Muted calls setMuted on every assignment, even when the value is
					// unchanged.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMuted.(Z)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe global::System.Int64 StartTimeInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']/method[@name='getStartTimeInNanoseconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getStartTimeInNanoseconds", "()J", "")]
			get {
				try {
					// Reads the Java start time in nanoseconds, with the same nonvirtual dispatch
					// as the other getters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getStartTimeInNanoseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']/method[@name='setStartTimeInNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute ("setStartTimeInNanoseconds", "(J)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					// As with the end time, the value goes to Java as-is, and nothing in C# keeps
					// it at or below EndTimeInNanoseconds.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStartTimeInNanoseconds.(J)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe global::System.Int64 TrimDurationInNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings']/method[@name='getTrimDurationInNanoseconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getTrimDurationInNanoseconds", "()J", "")]
			get {
				try {
					// Read-only. The value is not computed in C# but comes directly from the Java
					// getter on each read.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getTrimDurationInNanoseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds this wrapper to its Java class by JNI name, once, when the type is initialized.
		/// Every constructor, property and static field access above looks up its method or field
		/// ID through this table, so the name and each signature string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/TrimSettings", typeof (TrimSettings));

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings.Companion']"
		[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/model/state/TrimSettings$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion's own JNI class handle. It hides the one inherited from Java.Lang.Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes lookups for Companion to its own Java class rather than to
				// Java.Lang.Object.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Java-side boundary class the runtime uses to tell Companion apart from any
				// subclass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed boundary type, paired with the ThresholdClass of Companion above.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, and the class is sealed: outside this assembly a Companion can only be
			/// obtained when the runtime wraps an existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the Java Companion class. Companion declares no methods of its own,
			/// so this table serves only the plumbing overrides above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/TrimSettings$Companion", typeof (Companion));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings.Event']"
		[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/model/state/TrimSettings$Event", DoNotGenerateAcw=true)]
		public sealed partial class Event : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings.Event']/field[@name='END_TIME']"
			[global::Android.Runtime.RegisterAttribute ("END_TIME")]
			public const string EndTime = (string) "TrimSettings.END_TIME";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings.Event']/field[@name='INSTANCE']"
			[global::Android.Runtime.RegisterAttribute ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.TrimSettings.Event Instance {
				// Fetches the Java INSTANCE static field on each access, giving the Java singleton
				// rather than a managed copy.
				get {
					// As with Creator, the local reference from GetObjectValue passes to the
					// runtime, and the null-forgiving operator assumes INSTANCE is set in Java.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TrimSettings.Event> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/pesdk/backend/model/state/TrimSettings$Event;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings.Event']/field[@name='MUTE_STATE']"
			[global::Android.Runtime.RegisterAttribute ("MUTE_STATE")]
			public const string MuteState = (string) "TrimSettings.MUTE_STATE";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings.Event']/field[@name='START_TIME']"
			[global::Android.Runtime.RegisterAttribute ("START_TIME")]
			public const string StartTime = (string) "TrimSettings.START_TIME";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='TrimSettings.Event']/field[@name='STATE_REVERTED']"
			[global::Android.Runtime.RegisterAttribute ("STATE_REVERTED")]
			public const string StateReverted = (string) "TrimSettings.STATE_REVERTED";

			/// <summary>
			/// JNI class handle for the Event type, hiding the inherited class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives Event its own member table, so the INSTANCE lookup resolves against the
				// Event Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Java boundary class the runtime uses to recognize exact Event instances.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type matching the ThresholdClass of Event.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor: Event wrappers come only from the runtime, as in the Instance
			/// getter.
			/// </summary>
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the Java Event class. It is used here only to read INSTANCE,
			/// because the string keys above are C# constants compiled into callers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/TrimSettings$Event", typeof (Event));
		}
	}
}
