/*
 * Binds a Java class registered under a $-prefixed name and marks it obsolete, so C# code that
 * uses it gets a compiler warning. It can be created with no arguments or wrapped around an
 * existing Java object, and it adds no methods of its own.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Layer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='$TransformUILayer_EventAccessor']"
	[global::System.Obsolete (@"This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/$TransformUILayer_EventAccessor", DoNotGenerateAcw = true)]
	public class _TransformUILayer_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Layer.Base._UILayer_EventAccessor
	{
		/// <summary>
		/// Hides the base class_ref and returns this Java class's JNI reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overridden to provide stable hash prior to Java object instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this class's own member table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden to ensure correct stable type identification without instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding is declared for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden since the runtime requires this method to function properly in its type system.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports typeof(_TransformUILayer_EventAccessor), as passed to _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the JNI reference is taken over
		/// or borrowed.
		/// </summary>
		protected _TransformUILayer_EventAccessor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='$TransformUILayer_EventAccessor']/constructor[@name='$TransformUILayer_EventAccessor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _TransformUILayer_EventAccessor () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when activation from Java has already bound a handle to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are no constructor arguments, so null is passed for the argument array and
				// nothing needs to be kept alive afterwards.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes ownership of the allocated object's local reference before the
				// Java constructor runs.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Resolves the no-argument constructor for this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/$TransformUILayer_EventAccessor", typeof (_TransformUILayer_EventAccessor));
	}
}
