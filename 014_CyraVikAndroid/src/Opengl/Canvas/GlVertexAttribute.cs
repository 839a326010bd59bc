/*
 * Wraps a Java object that holds one int handle: the constructor creates it with a starting value,
 * and GetHandle and SetHandle read and replace that value through nonvirtual Java calls, since the
 * sealed class cannot be overridden.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CyraVik.Android.Opengl.Canvas;

// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlVertexAttribute']"
[global::Android.Runtime.Register ("ly/elbero/android/opengl/canvas/GlVertexAttribute", DoNotGenerateAcw=true)]
public sealed class GlVertexAttribute : global::Java.Lang.Object {
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when an existing Java object is wrapped; it is not public, so C# code creates instances
	/// through the int constructor.
	/// </summary>
	internal GlVertexAttribute (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlVertexAttribute']/constructor[@name='GlVertexAttribute' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register (".ctor", "(I)V", "")]
	public unsafe GlVertexAttribute (int handle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early if a Java object is already attached, so a second one is not created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
			// This is the base class's two-argument SetHandle taking ownership of the new
			// reference, not the single-int SetHandle below that calls the Java setHandle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlVertexAttribute']/method[@name='getHandle' and count(parameter)=0]"
	[global::Android.Runtime.Register ("getHandle", "()I", "")]
	public unsafe int GetHandle ()
	{
		try {
			// Reads the value from Java on every call; nothing is cached on the C# side.
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHandle.()I", this, null);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlVertexAttribute']/method[@name='setHandle' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setHandle", "(I)V", "")]
	public unsafe void SetHandle (int _set___)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_set___);
			// The parameter becomes the single Java int argument, and nothing is returned.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHandle.(I)V", this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Member table for the Java class; every call above resolves through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlVertexAttribute", typeof (GlVertexAttribute));
}
