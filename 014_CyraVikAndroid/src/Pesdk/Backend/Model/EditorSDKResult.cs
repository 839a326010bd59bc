/*
 * Exposes a Java editor result object and its nested builder, status enum, exception and helper
 * classes to .NET through JNI. Each managed type holds a static member table keyed on its Java
 * class path, and every property or method looks up the Java member by a name-and-signature
 * string, invokes it on the bound Java instance, and wraps any returned reference as a managed
 * object. A result is read through EditorSDKResult's getters, either after constructing it from an
 * Intent or by reading Builder.Result. A Builder is created with a Status (and optionally an
 * Intent), filled through its setters, and can have its status changed later. No values are cached
 * on the managed side, so every read crosses into Java again and reflects the Java object's
 * current state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/EditorSDKResult", DoNotGenerateAcw=true)]
	public sealed class EditorSDKResult : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to its Java class by JNI path; every constructor, getter, setter and
		/// method below resolves through this table, so the path and each signature string must
		/// match the Java class exactly or the lookup fails when the member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/EditorSDKResult", typeof (EditorSDKResult));

		/// <summary>
		/// The JNI class reference for this Java type; new hides the base member of the same name,
		/// so code asking this type gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object code this type's member table, so its lookups run
		/// against this Java class instead of a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Identifies this binding's Java class to the base Java.Lang.Object code; it reads the
		/// same handle that class_ref returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, the Type registered with the member table
		/// above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference and later releases it, or only borrows it. The runtime uses this constructor
		/// when a Java object of this class reaches .NET, for example from Builder.Result.
		/// </summary>
		internal EditorSDKResult (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/constructor[@name='EditorSDKResult' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Intent;)V", "")]
		public unsafe EditorSDKResult (global::Android.Content.Intent intent)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this wrapper, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single Intent argument; a null Intent is passed as a Java
				// null reference, and what the Java constructor does with it is decided on the
				// Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// Starts Java-side construction for the (Intent) signature and returns a local
				// reference to the new object; the signature string is what selects the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper and hands the local reference over to
				// it, so this method must not release it; this has to precede
				// FinishCreateInstance, which works on the already bound instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps the managed Intent wrapper reachable until the JNI calls have returned, so
				// its finalizer cannot release the Java reference whose raw handle was copied into
				// the argument slot.
				global::System.GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Reads and writes the Intent held by the Java object; every get asks Java again, and a
		/// Java null comes back as null.
		/// </summary>
		public unsafe global::Android.Content.Intent Intent {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='getIntent' and count(parameter)=0]"
			[Register ("getIntent", "()Landroid/content/Intent;", "")]
			get {
				try {
					// Calls this class's getIntent directly rather than through virtual dispatch;
					// GetObject adopts the returned local reference and yields null when Java
					// returned null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIntent.()Landroid/content/Intent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='setIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("setIntent", "(Landroid/content/Intent;)V", "")]
			set {
				// The name-plus-signature key the member table uses to find the Java setIntent
				// method.
				const string __id = "setIntent.(Landroid/content/Intent;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is forwarded as a Java null; whether that clears the Intent is left to
					// the Java method.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// As in the constructor, keeps value alive until setIntent has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Java's field name is given in the Register attribute and differs from the string value.
		/// Being a C# const, the string is copied into each calling assembly at compile time, so
		/// changing it here reaches callers only after they are rebuilt.
		/// </summary>
		[Register ("IS_TALSAREX_RESULT_EXTRA")]
		public const string IsTalsarexResultExtra = (string) "IS_TALSAREX_RESULT";

		/// <summary>
		/// Read-only here; within this file the product is supplied to Java through
		/// Builder.SetProduct. Each read calls getProduct and wraps the result, with null for a
		/// Java null.
		/// </summary>
		public unsafe global::CyraVik.Android.TALSAREXProduct Product {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='getProduct' and count(parameter)=0]"
			[Register ("getProduct", "()Lly/elbero/android/TALSAREXProduct;", "")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProduct.()Lly/elbero/android/TALSAREXProduct;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns Java's boolean as is; no object reference is created, so nothing needs wrapping
		/// or releasing.
		/// </summary>
		public unsafe bool ResultIsDifferentThanSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='getResultIsDifferentThanSource' and count(parameter)=0]"
			[Register ("getResultIsDifferentThanSource", "()Z", "")]
			get {
				try {
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getResultIsDifferentThanSource.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// The Obsolete attribute makes the compiler warn at each use. This calls
		/// getResultIsDifferentThenSource, a Java method separate from the
		/// getResultIsDifferentThanSource behind the property above.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public unsafe bool ResultIsDifferentThenSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='getResultIsDifferentThenSource' and count(parameter)=0]"
			[Register ("getResultIsDifferentThenSource", "()Z", "")]
			get {
				try {
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getResultIsDifferentThenSource.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns one of the Java Status constants wrapped as a managed Status, or null if Java
		/// returns null; the possible constants are listed by Status.Values().
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status ResultStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='getResultStatus' and count(parameter)=0]"
			[Register ("getResultStatus", "()Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;", "")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResultStatus.()Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read calls getResultUri again and wraps the android.net.Uri it returns; in this
		/// file the value is set through Builder.SetResultUri.
		/// </summary>
		public unsafe global::Android.Net.Uri ResultUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='getResultUri' and count(parameter)=0]"
			[Register ("getResultUri", "()Landroid/net/Uri;", "")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResultUri.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read calls getSettingsList and wraps the returned object; the Builder's
		/// SetSettingsList is the setter side in this file.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList SettingsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='getSettingsList' and count(parameter)=0]"
			[Register ("getSettingsList", "()Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", "")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSettingsList.()Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as ResultUri but calling getSourceUri; the value is set through
		/// Builder.SetSourceUri.
		/// </summary>
		public unsafe global::Android.Net.Uri SourceUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='getSourceUri' and count(parameter)=0]"
			[Register ("getSourceUri", "()Landroid/net/Uri;", "")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSourceUri.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/method[@name='notifyGallery' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyGallery", "(I)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe void NotifyGallery (int to)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes to Java unchanged, with no range check on this side; UpdateResult
				// (-3) and UpdateSource (-2) are the two int constants declared next to this
				// method and, like it, are marked obsolete.
				__args [0] = new JniArgumentValue (to);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("notifyGallery.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constant field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/field[@name='UPDATE_RESULT']"
		[Register ("UPDATE_RESULT")]
		[global::System.Obsolete ("deprecated")]
		public const int UpdateResult = -3;

		// Metadata.xml XPath constant field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult']/field[@name='UPDATE_SOURCE']"
		[Register ("UPDATE_SOURCE")]
		[global::System.Obsolete ("deprecated")]
		public const int UpdateSource = -2;

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder's own member table, keyed on the nested Java class; it is separate from
			/// the outer class's _members, so lookups here only find the Builder's Java members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$Builder", typeof (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Builder));

			/// <summary>
			/// JNI class reference for the Builder's Java class; the three overrides below follow
			/// the outer class's pattern but point at this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Used when a Java Builder reaches .NET; transfer decides whether this wrapper owns
			/// the reference.
			/// </summary>
			internal Builder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/constructor[@name='EditorSDKResult.Builder' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.EditorSDKResult.Status']]"
			[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;)V", "")]
			public unsafe Builder (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status status)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a Java instance is already bound to this
				// wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null status is forwarded as a Java null; any check is made by the Java
					// constructor.
					__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
					// The one-argument signature selects the Java constructor that takes only a
					// Status, as opposed to the two-argument one below.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;)V", ((object) this).GetType (), __args);
					// Hands the new local reference to this wrapper before FinishCreateInstance
					// runs, matching the outer constructor's order.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;)V", this, __args);
				} finally {
					// Keeps the Status wrapper alive until construction has finished, since only
					// its raw handle sits in the argument slot.
					global::System.GC.KeepAlive (status);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/constructor[@name='EditorSDKResult.Builder' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EditorSDKResult.Status'] and parameter[2][@type='android.content.Intent']]"
			[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;Landroid/content/Intent;)V", "")]
			public unsafe Builder (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status status, global::Android.Content.Intent intent)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Two argument slots in the Java signature's order, status first and intent
					// second; swapping them would pass a reference of the wrong type to the Java
					// constructor.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
					__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					// The two-argument signature string selects the Java constructor taking both a
					// Status and an Intent.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;Landroid/content/Intent;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;Landroid/content/Intent;)V", this, __args);
				} finally {
					// Both wrappers must stay reachable until the Java constructor has read their
					// handles.
					global::System.GC.KeepAlive (status);
					global::System.GC.KeepAlive (intent);
				}
			}

			/// <summary>
			/// Mirrors EditorSDKResult.Intent but calls the Builder's own getIntent and setIntent
			/// through the Builder's member table.
			/// </summary>
			public unsafe global::Android.Content.Intent Intent {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='getIntent' and count(parameter)=0]"
				[Register ("getIntent", "()Landroid/content/Intent;", "")]
				get {
					try {
						// GetObject adopts the local reference returned by getIntent and maps a
						// Java null to null.
						return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIntent.()Landroid/content/Intent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='setIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
				[Register ("setIntent", "(Landroid/content/Intent;)V", "")]
				set {
					const string __id = "setIntent.(Landroid/content/Intent;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Null becomes a Java null; the value wrapper is kept alive in the finally
						// block until setIntent returns.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Each read calls the Java getResult again and wraps the returned reference through
			/// EditorSDKResult's handle constructor; two reads give two separate Java calls.
			/// </summary>
			public unsafe global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult Result {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='getResult' and count(parameter)=0]"
				[Register ("getResult", "()Lly/elbero/android/pesdk/backend/model/EditorSDKResult;", "")]
				get {
					try {
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResult.()Lly/elbero/android/pesdk/backend/model/EditorSDKResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads back whatever Status the Java builder currently holds, which after
			/// ChangeStatus may differ from the one passed to the constructor.
			/// </summary>
			public unsafe global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status Status {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='getStatus' and count(parameter)=0]"
				[Register ("getStatus", "()Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;", "")]
				get {
					try {
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatus.()Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='changeStatus' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.EditorSDKResult.Status']]"
			[Register ("changeStatus", "(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;)V", "")]
			public unsafe void ChangeStatus (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status status)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The new status is passed as its Java handle, or Java null if status is null.
					__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
					// Calls changeStatus directly on this Java builder; the result of any later
					// Status read comes from Java, not from a managed copy.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("changeStatus.(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (status);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='setProduct' and count(parameter)=1 and parameter[1][@type='cyravik.android.TALSAREXProduct']]"
			[Register ("setProduct", "(Lly/elbero/android/TALSAREXProduct;)V", "")]
			public unsafe void SetProduct (global::CyraVik.Android.TALSAREXProduct value)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The product's handle, or Java null, goes to setProduct; value is kept alive
					// in finally until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProduct.(Lly/elbero/android/TALSAREXProduct;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='setResultUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setResultUri", "(Landroid/net/Uri;)V", "")]
			public unsafe void SetResultUri (global::Android.Net.Uri value)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Forwards the Uri's handle, or Java null, to setResultUri;
					// EditorSDKResult.ResultUri reads this value back on the Java side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setResultUri.(Landroid/net/Uri;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='setSettingsList' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.SettingsList']]"
			[Register ("setSettingsList", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)V", "")]
			public unsafe void SetSettingsList (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList value)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the settings list's handle, or Java null, to setSettingsList; value
					// stays reachable until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSettingsList.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Builder']/method[@name='setSourceUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setSourceUri", "(Landroid/net/Uri;)V", "")]
			public unsafe void SetSourceUri (global::Android.Net.Uri value)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Forwards the Uri's handle, or Java null, to setSourceUri, the counterpart of
					// EditorSDKResult.SourceUri.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSourceUri.(Landroid/net/Uri;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the nested Companion Java class; this wrapper binds no members
			/// beyond the runtime plumbing below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$Companion", typeof (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The only constructor, so managed code cannot create a Companion; an instance appears
			/// only when Java passes one to .NET.
			/// </summary>
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$LegacySupport']"
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$LegacySupport", DoNotGenerateAcw=true)]
		public sealed class LegacySupport : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the LegacySupport Java class, used by the static field reads below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$LegacySupport", typeof (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.LegacySupport));

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$LegacySupport']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.LegacySupport Instance {
				get {
					// Static field key in the form name.type-descriptor; no instance is needed to
					// read it.
					const string __id = "INSTANCE.Lly/elbero/android/pesdk/backend/model/EditorSDKResult$LegacySupport;";
					// Reads the static INSTANCE field on each access and wraps it; nothing is
					// cached on the managed side.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.LegacySupport> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$LegacySupport']/field[@name='RESULT_IMAGE_URI']"
			[Register ("RESULT_IMAGE_URI")]
			public static string ResultImageUri {
				get {
					// Reads a static java.lang.String field by its name and descriptor.
					const string __id = "RESULT_IMAGE_URI.Ljava/lang/String;";
					// JNIEnv.GetString copies the Java string into a managed string and releases
					// the local reference; a Java null yields null.
					return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$LegacySupport']/field[@name='SETTINGS_LIST']"
			[Register ("SETTINGS_LIST")]
			public static string SettingsList {
				get {
					// Same static-string read as ResultImageUri, for the SETTINGS_LIST field.
					const string __id = "SETTINGS_LIST.Ljava/lang/String;";
					return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$LegacySupport']/field[@name='SOURCE_IMAGE_URI']"
			[Register ("SOURCE_IMAGE_URI")]
			public static string SourceImageUri {
				get {
					// Same static-string read, for the SOURCE_IMAGE_URI field.
					const string __id = "SOURCE_IMAGE_URI.Ljava/lang/String;";
					return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class reference for LegacySupport, used the same way as the outer class's
			/// class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The only constructor; LegacySupport objects reach .NET only through Java, for
			/// example through Instance.
			/// </summary>
			internal LegacySupport (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$NotAnTalsarexResultException']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$NotAnTalsarexResultException", DoNotGenerateAcw=true)]
		public sealed class NotAnTalsarexResultException : global::Java.Lang.RuntimeException {
			/// <summary>
			/// Member table for the nested exception class, which extends Java's RuntimeException.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$NotAnTalsarexResultException", typeof (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.NotAnTalsarexResultException));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Used when a Java instance of this exception reaches .NET and is wrapped as a managed
			/// object.
			/// </summary>
			internal NotAnTalsarexResultException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$NotAnTalsarexResultException']/constructor[@name='EditorSDKResult.NotAnTalsarexResultException' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe NotAnTalsarexResultException ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a Java instance is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The no-argument ()V constructor takes no argument slots, so null is passed
					// for the argument pointer and nothing needs to be kept alive.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Status']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$Status", DoNotGenerateAcw=true)]
		public sealed class Status : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the Java enum; because Status extends Java.Lang.Enum, its constants
			/// are static fields of the Java class read by the properties below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/EditorSDKResult$Status", typeof (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status));

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Status']/field[@name='CANCELED']"
			[Register ("CANCELED")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status Canceled {
				get {
					// Field key combining the constant's Java name and the enum's own type
					// descriptor.
					const string __id = "CANCELED.Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;";
					// Reads the static enum constant on each access and wraps its reference as a
					// managed Status.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Status']/field[@name='CANCELED_BY_SYSTEM']"
			[Register ("CANCELED_BY_SYSTEM")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status CanceledBySystem {
				get {
					// Same static read as Canceled, for the CANCELED_BY_SYSTEM constant.
					const string __id = "CANCELED_BY_SYSTEM.Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;";
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Status']/field[@name='DONE_WITHOUT_EXPORT']"
			[Register ("DONE_WITHOUT_EXPORT")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status DoneWithoutExport {
				get {
					// Same static read, for the DONE_WITHOUT_EXPORT constant.
					const string __id = "DONE_WITHOUT_EXPORT.Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;";
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Status']/field[@name='EXPORT_DONE']"
			[Register ("EXPORT_DONE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status ExportDone {
				get {
					// Same static read, for the EXPORT_DONE constant.
					const string __id = "EXPORT_DONE.Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;";
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Status']/field[@name='EXPORT_STARTED']"
			[Register ("EXPORT_STARTED")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status ExportStarted {
				get {
					// Same static read, for the EXPORT_STARTED constant.
					const string __id = "EXPORT_STARTED.Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;";
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class reference for the Status enum's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The only constructor, so managed code cannot create new Status values; every value
			/// is a Java constant wrapped when it reaches .NET.
			/// </summary>
			internal Status (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Status']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status ValueOf (string p0)
			{
				// Creates a Java string local reference for the name; the finally block deletes it
				// whether or not valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// A static call on the enum class; Java's enum valueOf matches the exact
					// constant name, so "EXPORT_DONE" yields the same constant as ExportDone,
					// while a name with no matching constant makes Java throw
					// IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;", __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/class[@name='EditorSDKResult$Status']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status[] Values ()
			{
				try {
					// Calls the enum's static values(), which returns a new Java array of the
					// constants in declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Status;", null);
					// GetArray converts the Java array element by element into a managed Status[]
					// and takes over the array's local reference.
					return (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Status));
				} finally {
				}
			}

		}
	}
}
