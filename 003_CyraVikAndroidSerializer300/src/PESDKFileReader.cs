using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{

	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileReader']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileReader", DoNotGenerateAcw=true)]
	public sealed class PESDKFileReader : global::CyraVik.Android.Serializer._3._0._0.TALSAREXFileReader
	{
		/// <summary>
		/// Hides the base class_ref so that lookups resolve to this class rather than
		/// TALSAREXFileReader.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so inherited calls resolve against
		/// PESDKFileReader.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT invoked by the runtime.
		// That means that you CAN NOT add a new constructor and expect it to be invoked!
		// Adding a non-default constructor is *only* useful for binding cases where you want
		// to be able to use that constructor from managed code.
		internal PESDKFileReader (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The only constructor is internal and wraps an existing handle, so managed code gets
		/// instances only from Java references, never by creating a new Java object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileReader", typeof (PESDKFileReader));
	}
}
