/*
 * Wraps a Java object whose class is the abstract GlTexture, so that managed code can call its
 * abstract members. Each property getter and OnAttach builds an id from the Java method name and
 * its JNI signature. It then dispatches through the single static _members table to the Java
 * instance behind this object's handle. Results come back as managed bool or int values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Textures {
	// Metadata.xml XPath class reference: path="/api/package[@name='ly.elbero.android.opengl.textures']/class[@name='GlTexture']"
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/textures/GlTexture", DoNotGenerateAcw=true)]
	internal class GlTextureInvoker : GlTexture {

		/// <summary>
		/// Adopts an existing Java reference; the base class applies the transfer mode to decide
		/// how that handle is owned.
		/// </summary>
		public GlTextureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared _members makes every lookup in this class resolve against the
			// Java class GlTexture.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports GlTextureInvoker, taken from _members, as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsExternalTexture {
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='isExternalTexture' and count(parameter)=0]"
			[Register ("isExternalTexture", "()Z", "GetIsExternalTextureHandler")]
			get {
				// Signature "()Z" means no arguments and a boolean result, so null is passed for
				// the argument pointer.
				const string __id = "isExternalTexture.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		public override unsafe int TextureHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getTextureHeight' and count(parameter)=0]"
			[Register ("getTextureHeight", "()I", "GetGetTextureHeightHandler")]
			get {
				// Signature "()I" means no arguments and an int result; TextureWidth below follows
				// the same pattern.
				const string __id = "getTextureHeight.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		public override unsafe int TextureWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getTextureWidth' and count(parameter)=0]"
			[Register ("getTextureWidth", "()I", "GetGetTextureWidthHandler")]
			get {
				const string __id = "getTextureWidth.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAttach", "(I)V", "GetOnAttach_IHandler")]
		public override unsafe void OnAttach (int p0)
		{
			const string __id = "onAttach.(I)V";
			try {
				// Allocates one stack slot because the signature "(I)V" takes exactly one int and
				// returns nothing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Static, so all instances share one table binding the Java class path to this invoker
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/textures/GlTexture", typeof (GlTextureInvoker));
	}
}
