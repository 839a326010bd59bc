// Stand-in for Java.Interop.JniPeerMembers: the JNI member table of a bound Java class (inert here).
using System;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
		}

		public string JniPeerTypeName { get; private set; }

		public Type ManagedPeerType { get; private set; }
	}
}
