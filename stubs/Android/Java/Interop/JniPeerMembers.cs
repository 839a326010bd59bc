// Stand-in for Java.Interop.JniPeerMembers: the JNI member table of a bound Java class (inert here: there is no Java VM, so every call fails fast).
using System;

namespace Java.Interop
{
	/// <summary>
	/// Unlike Java.Interop, where these members look up and call the Java class through JNI, every
	/// invoke, get and set here throws the NotSupportedException that JNIEnv.NoJavaVm builds. That
	/// exception is named after the constructor signature or encoded member, so no bound Java
	/// member can run.
	/// </summary>
	public class JniPeerMembers
	{
		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			// The JniType made here never resolves the class: its PeerReference stays the default
			// zero handle, so IsValid is false.
			JniPeerType = new JniType(jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods();
			StaticMethods = new JniStaticMethods();
			InstanceFields = new JniInstanceFields();
			StaticFields = new JniStaticFields();
		}

		public string JniPeerTypeName { get; private set; }

		public Type ManagedPeerType { get; private set; }

		public JniType JniPeerType { get; private set; }

		public JniInstanceMethods InstanceMethods { get; private set; }

		public JniStaticMethods StaticMethods { get; private set; }

		public JniInstanceFields InstanceFields { get; private set; }

		public JniStaticFields StaticFields { get; private set; }

		static NotSupportedException NoVm(string member) { return Android.Runtime.JNIEnv.NoJavaVm(member); }

		public sealed unsafe class JniInstanceMethods
		{
			internal JniInstanceMethods() { }

			/// <summary>
			/// Creating an instance through these members also throws, so a bound constructor
			/// routed here fails before any Java object exists.
			/// </summary>
			public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) { throw NoVm(constructorSignature); }
			public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(constructorSignature); }

			public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }

			public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public short InvokeNonvirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }

			public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
		}

		public sealed unsafe class JniStaticMethods
		{
			internal JniStaticMethods() { }

			public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
			public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) { throw NoVm(encodedMember); }
		}

		public sealed class JniInstanceFields
		{
			internal JniInstanceFields() { }

			/// <summary>
			/// Field access throws too; no Java field value is ever read or written.
			/// </summary>
			public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) { throw NoVm(encodedMember); }
			public bool GetBooleanValue(string encodedMember, IJavaPeerable self) { throw NoVm(encodedMember); }
			public int GetInt32Value(string encodedMember, IJavaPeerable self) { throw NoVm(encodedMember); }
			public float GetSingleValue(string encodedMember, IJavaPeerable self) { throw NoVm(encodedMember); }

			public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, IJavaPeerable self, bool value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, IJavaPeerable self, int value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, IJavaPeerable self, long value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, IJavaPeerable self, float value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, IJavaPeerable self, double value) { throw NoVm(encodedMember); }
		}

		public sealed class JniStaticFields
		{
			internal JniStaticFields() { }

			public JniObjectReference GetObjectValue(string encodedMember) { throw NoVm(encodedMember); }
			public bool GetBooleanValue(string encodedMember) { throw NoVm(encodedMember); }
			public int GetInt32Value(string encodedMember) { throw NoVm(encodedMember); }
			public long GetInt64Value(string encodedMember) { throw NoVm(encodedMember); }
			public float GetSingleValue(string encodedMember) { throw NoVm(encodedMember); }
			public double GetDoubleValue(string encodedMember) { throw NoVm(encodedMember); }

			public void SetValue(string encodedMember, JniObjectReference value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, bool value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, int value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, long value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, float value) { throw NoVm(encodedMember); }
			public void SetValue(string encodedMember, double value) { throw NoVm(encodedMember); }
		}
	}
}
