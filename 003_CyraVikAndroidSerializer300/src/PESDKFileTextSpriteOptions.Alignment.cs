/*
 * Exposes a Java enum of text alignments, and its companion helpers, to C# through JNI. Every
 * member looks up a Java field or method in the shared static _members table by a "name.signature"
 * key and then runs it across JNI. No alignment state is kept on the managed side. Returned Java
 * references are wrapped with TransferLocalRef, which gives the wrapper ownership of the local
 * reference, and Java strings made for arguments are deleted in finally blocks. Conversions run
 * both ways: ForValue and ValueOf turn text into a constant, Value turns a constant into a
 * Paint.Align, and Companion.FromValue turns a Paint.Align back into a constant.
 */
namespace CyraVik.Android.Serializer._3._0._0 {
	public partial class PESDKFileTextSpriteOptions {
		[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment", DoNotGenerateAcw=true)]
		public sealed partial class Alignment : global::Java.Lang.Enum {
			/// <summary>
			/// Reads the Java static field CENTER on every access rather than caching it. The key
			/// string joins the field name and its JNI type signature, which is the form the
			/// StaticFields lookup resolves.
			/// </summary>
			[global::Android.Runtime.Register ("CENTER")]
			public static global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment Center {
				get {
					const string __id = "CENTER.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
					// GetObjectValue yields a local reference. The next line hands it to GetObject
					// with TransferLocalRef, so the wrapper owns it and it is released once
					// wrapped.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as Center, bound to the Java field LEFT.
			/// </summary>
			[global::Android.Runtime.Register ("LEFT")]
			public static global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment Left {
				get {
					const string __id = "LEFT.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as Center, bound to the Java field RIGHT.
			/// </summary>
			[global::Android.Runtime.Register ("RIGHT")]
			public static global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment Right {
				get {
					const string __id = "RIGHT.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member table shared by every member of this class, keyed on the Java class name. It
			/// resolves the field and method IDs named by the __id strings below.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment", typeof (Alignment));

			/// <summary>
			/// Handle of the bound Java class, read from the same _members table that every call
			/// here resolves through.
			/// </summary>
			internal static global::System.IntPtr class_ref {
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
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference, with transfer saying whether the wrapper takes it
			/// over. GetObject builds wrappers through a constructor of this shape.
			/// </summary>
			internal Alignment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java getValue on this constant and wraps the returned
			/// android.graphics.Paint.Align. The call is nonvirtual, so the method declared on this
			/// exact Java class runs.
			/// </summary>
			public unsafe global::Android.Graphics.Paint.Align Value {
				[global::Android.Runtime.Register ("getValue", "()Landroid/graphics/Paint$Align;", "")]
				get {
					const string __id = "getValue.()Landroid/graphics/Paint$Align;";
					try {
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint.Align> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Sends p0 as a new Java string to the static forValue and wraps the constant it
			/// returns; how the text is matched is decided by the Java method.
			/// </summary>
			[global::Android.Runtime.Register ("forValue", "(Ljava/lang/String;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;", "")]
			public static unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment ForValue (string p0)
			{
				// NewString allocates a Java local reference. The finally block deletes it whether
				// the call returns or throws, so repeated calls do not pile up local references.
				global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				const string __id = "forValue.(Ljava/lang/String;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
				try {
					// One-slot argument array on the stack. It only has to live for this call.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// Static call, so no receiver is passed, only the argument array.
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			/// <summary>
			/// Calls the enum's static valueOf, which matches a declared constant name exactly:
			/// "LEFT" yields Left, while "left" raises the Java IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;", "")]
			public static unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment ValueOf (string p0)
			{
				// Same string lifetime as ForValue: created here, deleted in finally.
				global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				const string __id = "valueOf.(Ljava/lang/String;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls the enum's static values, which lists constants in declaration order. GetArray
			/// copies the Java array into a managed Alignment array and, with TransferLocalRef,
			/// releases the array reference.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;", "")]
			public static unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment[] Values ()
			{
				const string __id = "values.()[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
				try {
					// A null argument pointer, because values takes no parameters.
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment));
				} finally {
				}
			}

			[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment$Companion", DoNotGenerateAcw=true)]
			public sealed partial class Companion : global::Java.Lang.Object {
				/// <summary>
				/// Separate member table for the Java Companion class. Its methods are instance
				/// methods, so each call below passes this as the receiver.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment$Companion", typeof (Companion));

				internal static global::System.IntPtr class_ref {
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
				protected override global::System.IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java Companion reference, in the same way as the Alignment
				/// constructor.
				/// </summary>
				internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Instance counterpart of the static Alignment.ForValue: same Java method name and
				/// signature, but invoked on this Companion object, so a caller needs a Companion
				/// wrapper first.
				/// </summary>
				[global::Android.Runtime.Register ("forValue", "(Ljava/lang/String;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;", "")]
				public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment ForValue (string value)
				{
					// Local Java string, deleted in finally after the call.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					const string __id = "forValue.(Ljava/lang/String;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
						// Nonvirtual instance call, with this as the receiver and the string as
						// the only argument.
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Maps an android.graphics.Paint.Align back to an Alignment, the reverse of
				/// Alignment.Value; the Java side decides which constant each align gives.
				/// </summary>
				[global::Android.Runtime.Register ("fromValue", "(Landroid/graphics/Paint$Align;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;", "")]
				public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment FromValue (global::Android.Graphics.Paint.Align align)
				{
					const string __id = "fromValue.(Landroid/graphics/Paint$Align;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// A null align is sent as IntPtr.Zero, which JNI reads as Java null.
						// Otherwise the wrapper's handle is passed as it is, so no new reference
						// needs deleting afterwards.
						__args [0] = new global::Java.Interop.JniArgumentValue ((align == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						// KeepAlive keeps the align wrapper reachable until the Java call returns,
						// so a collection during the call cannot release the handle passed above.
						global::System.GC.KeepAlive (align);
					}
				}

				[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment$Companion$WhenMappings", DoNotGenerateAcw=true)]
				public sealed partial class WhenMappings : global::Java.Lang.Object {
					/// <summary>
					/// WhenMappings declares no callable members here, only the peer plumbing
					/// needed to wrap a Java reference of this class.
					/// </summary>
					static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment$Companion$WhenMappings", typeof (WhenMappings));

					internal static global::System.IntPtr class_ref {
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
					protected override global::System.IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					internal WhenMappings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}
				}

			}

			[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment$WhenMappings", DoNotGenerateAcw=true)]
			public sealed partial class WhenMappings : global::Java.Lang.Object {
				/// <summary>
				/// Alignment's own WhenMappings class, separate from the one under Companion; it
				/// too binds its Java class without adding members.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment$WhenMappings", typeof (WhenMappings));

				internal static global::System.IntPtr class_ref {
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
				protected override global::System.IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference of this class, as the other wrapper
				/// constructors here do.
				/// </summary>
				internal WhenMappings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}
	}
}
