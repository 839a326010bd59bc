/*
 * Wraps a Java save-settings class for video export; it derives from SaveSettings and can be
 * rebuilt from a Parcel. Compile-time constants give an I-frame interval of 2 and two -1 values
 * named for taking the bit rate and the frame rate from the source. Static properties read a
 * source-size ImageSize and the Parcelable creator from Java static fields. Each instance property
 * calls the matching Java getter or setter on the one Java object, so the settings live on the
 * Java side and nothing is cached here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/VideoEditorSaveSettings", DoNotGenerateAcw=true)]
	public sealed class VideoEditorSaveSettings : global::CyraVik.Android.Pesdk.Backend.Model.State.SaveSettings
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/field[@name='DEFAULT_I_FRAME_INTERVAL']"
		[Register ("DEFAULT_I_FRAME_INTERVAL")]
		public const int DefaultIFrameInterval = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/field[@name='TAKE_SOURCE_BIT_RATE']"
		[Register ("TAKE_SOURCE_BIT_RATE")]
		public const int TakeSourceBitRate = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/field[@name='TAKE_SOURCE_FPS']"
		[Register ("TAKE_SOURCE_FPS")]
		public const int TakeSourceFps = (int) -1;

		/// <summary>
		/// Cached field ID for the TAKE_SOURCE_SIZE object field.
		/// </summary>
		static IntPtr TAKE_SOURCE_SIZE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/field[@name='TAKE_SOURCE_SIZE']"
		[Register ("TAKE_SOURCE_SIZE")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.ImageSize TakeSourceSize {
			get {
				if (TAKE_SOURCE_SIZE_jfieldId == IntPtr.Zero)
					TAKE_SOURCE_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAKE_SOURCE_SIZE", "Lly/elbero/android/pesdk/backend/model/ImageSize;");
				// An ImageSize object cannot be a C# const like the int values above, so it is
				// read from the Java static field on each access and passed through GetObject.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAKE_SOURCE_SIZE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for the Parcelable creator field.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Handle of this type's Java class, used by the static field getters as the class to read
		/// from.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for this Java class. Every constructor, method and property call in the
		/// type resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/VideoEditorSaveSettings", typeof (VideoEditorSaveSettings));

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
		internal VideoEditorSaveSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/constructor[@name='VideoEditorSaveSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VideoEditorSaveSettings ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already attached, so the Java constructor does not
			// run a second time.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// The no-argument Java constructor is invoked with null in place of an argument
				// array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/constructor[@name='VideoEditorSaveSettings' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe VideoEditorSaveSettings (global::Android.OS.Parcel? parcel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/os/Parcel;)V";

			try {
				var __dateTimeArgs = stackalloc JniArgumentValue [1];
				// A null parcel is passed on as a null Java reference; nothing on the managed side
				// rejects it.
				__dateTimeArgs [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __dateTimeArgs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dateTimeArgs);
			} finally {
				// Keeps the managed Parcel reachable until the constructor call finishes, so its
				// Java reference stays valid while the raw handle is in use.
				GC.KeepAlive (parcel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/method[@name='setVideoExportFormat' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.constant.VideoExportFormat']]"
		[Register ("setVideoExportFormat", "(Lly/elbero/android/pesdk/backend/model/constant/VideoExportFormat;)V", "")]
		public unsafe void SetVideoExportFormat (global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat? exportFormat)
		{
			const string __id = "setVideoExportFormat.(Lly/elbero/android/pesdk/backend/model/constant/VideoExportFormat;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the enum constant's handle. A null argument becomes a null Java
				// reference, and the Java setter decides how to handle it.
				__args [0] = new JniArgumentValue (exportFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) exportFormat).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (exportFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/method[@name='setExportSize' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.ImageSize']]"
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize? ExportSize {
			[Register ("getExportSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "")]
			get {
				const string __id = "getExportSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;";
				try {
					// A null Java result comes back as a null ImageSize, which is why the property
					// type is nullable.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExportSize", "(Lly/elbero/android/pesdk/backend/model/ImageSize;)V", "")]
			set {
				const string __id = "setExportSize.(Lly/elbero/android/pesdk/backend/model/ImageSize;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference. KeepAlive below keeps the
					// managed object alive until the call has used its handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/method[@name='setBitsPerPixel' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		public unsafe global::Java.Lang.Float? BitsPerPixel {
			// Uses a boxed java.lang.Float rather than a primitive, so the Java side can hold
			// null, which reads back here as null. A managed number must first be wrapped as a
			// Java.Lang.Float.
			[Register ("getBitsPerPixel", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getBitsPerPixel.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBitsPerPixel", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setBitsPerPixel.(Ljava/lang/Float;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The handle of the Float object is passed, or a null reference when no value
					// is given.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/method[@name='setIFrameIntervalInSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int IFrameIntervalInSeconds {
			[Register ("getIFrameIntervalInSeconds", "()I", "")]
			get {
				const string __id = "getIFrameIntervalInSeconds.()I";
				try {
					// Returns the Java int as it is. The class's DefaultIFrameInterval constant is
					// 2.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIFrameIntervalInSeconds", "(I)V", "")]
			set {
				const string __id = "setIFrameIntervalInSeconds.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The value is stored as a Java int with no range check on the managed side.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/method[@name='setBitRate' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int BitRate {
			[Register ("getBitRate", "()I", "")]
			get {
				const string __id = "getBitRate.()I";
				try {
					// Returns the stored Java int. Its unit is whatever the Java getter uses.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setBitRate", "(I)V", "")]
			set {
				const string __id = "setBitRate.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Assigning TakeSourceBitRate stores -1 here. What -1 means is decided by the
					// Java code that reads this setting.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/method[@name='setAllowOrientationMatrixMetadata' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool AllowOrientationMatrixMetadata {
			[Register ("getAllowOrientationMatrixMetadata", "()Z", "")]
			get {
				const string __id = "getAllowOrientationMatrixMetadata.()Z";
				try {
					// The Java boolean (Z) result maps directly to a C# bool.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAllowOrientationMatrixMetadata", "(Z)V", "")]
			set {
				const string __id = "setAllowOrientationMatrixMetadata.(Z)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Stores the flag on the Java object; later reads go back to Java rather than
					// to a managed copy.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/method[@name='setAllowFastTrim' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool AllowFastTrim {
			[Register ("getAllowFastTrim", "()Z", "")]
			get {
				const string __id = "getAllowFastTrim.()Z";
				try {
					// The current flag is read from Java on every access.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAllowFastTrim", "(Z)V", "")]
			set {
				const string __id = "setAllowFastTrim.(Z)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Sends the new flag to the Java setter unchanged.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='VideoEditorSaveSettings']/method[@name='getExportFrameRate' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public unsafe int ExportFrameRate {
			// Read-only and marked Obsolete, so code that uses it gets a compiler warning. The
			// value comes from the Java getter on each read.
			[Register ("getExportFrameRate", "()I", "")]
			get {
				const string __id = "getExportFrameRate.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Managed type for the nested Java companion class. It exposes no members, and its
		/// internal constructor only wraps an existing Java instance.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/VideoEditorSaveSettings$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object
		{

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/VideoEditorSaveSettings$Companion", typeof (Companion));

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
