/*
 * Binds the Java Camera$Size object, which holds width and height plus orgWidth and orgHeight.
 * Each of the four int properties reads or writes its Java field by name on every access, so no
 * managed copy can go stale. The two public constructors create a new Java Size tied to an outer
 * Camera. One builds it from an Android camera size and the other from explicit width and height,
 * and both also take an orientation value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs {
	partial class Camera {
		[Register ("ly/elbero/android/acs/Camera$Size", DoNotGenerateAcw=true)]
		public unsafe class Size : global::Java.Lang.Object {

			[Register("height")]
			public int Height {
				get  {
					return _members.InstanceFields.GetInt32Value ("height.I", this);
				}

				set  {
					const string __id = "height.I";
					try {
						_members.InstanceFields.SetValue(__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// A separate Java field from height; setting one does not change the other on the
			/// managed side.
			/// </summary>
			[Register("orgHeight")]
			public int OrgHeight {
				get  {
					return _members.InstanceFields.GetInt32Value ("orgHeight.I", this);
				}

				set  {
					const string __id = "orgHeight.I";
					try {
						_members.InstanceFields.SetValue(__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Independent of width, in the same way that orgHeight is independent of height.
			/// </summary>
			[Register("orgWidth")]
			public int OrgWidth {
				get  {
					return _members.InstanceFields.GetInt32Value ("orgWidth.I", this);
				}

				set  {
					const string __id = "orgWidth.I";
					try {
						_members.InstanceFields.SetValue(__id, this, value);
					} finally {
					}
				}
			}

			[Register("width")]
			public int Width {
				get  {
					return _members.InstanceFields.GetInt32Value ("width.I", this);
				}

				set  {
					const string __id = "width.I";
					try {
						_members.InstanceFields.SetValue(__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field and constructor IDs for Camera$Size are resolved through this table and cached
			/// after first use.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/Camera$Size", typeof (Size));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// The managed peer constructors are only to be used inside Java.Lang.Object.GetObject<T> generic method; don't ever call them directly
			protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.Size']/constructor[@name='Camera.Size' and count(parameter)=3 and parameter[1][@type='cyravik.android.acs.Camera'] and parameter[2][@type='android.hardware.Camera.Size'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lly/elbero/android/acs/Camera;Landroid/hardware/Camera$Size;I)V", "")]
			public Size (CyraVik.Android.Acs.Camera __self, global::Android.Hardware.Camera.Size size, int orientation)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built from the outer class because the Java constructor takes
				// the enclosing Camera as its first argument, for example
				// (Lly/elbero/android/acs/Camera;Landroid/hardware/Camera$Size;I)V.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/hardware/Camera$Size;I)V";
				// An existing handle means the Java object is already there and only the peer is
				// being attached, so no new instance is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// A null Android size is sent as a null Java reference.
					__args [1] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
					__args [2] = new JniArgumentValue (orientation);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The handle is bound to this object before FinishCreateInstance runs the Java
					// constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (__self);
					// Both object arguments stay reachable until the Java constructor returns,
					// since only their raw handles were passed.
					GC.KeepAlive (size);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.Size']/constructor[@name='Camera.Size' and count(parameter)=4 and parameter[1][@type='cyravik.android.acs.Camera'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "(Lly/elbero/android/acs/Camera;III)V", "")]
			public Size (CyraVik.Android.Acs.Camera __self, int width, int height, int orientation)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same shape as the constructor above, here giving
				// (Lly/elbero/android/acs/Camera;III)V.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";III)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The slots follow the JNI signature order: outer camera, width, height,
					// orientation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (width);
					__args [2] = new JniArgumentValue (height);
					__args [3] = new JniArgumentValue (orientation);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the outer camera needs keeping alive, because the ints were copied by
					// value.
					GC.KeepAlive (__self);
				}
			}
		}
	}
}
