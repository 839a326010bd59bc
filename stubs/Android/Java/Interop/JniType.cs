// Stand-in for Java.Interop.JniType: a Java class by its JNI name; without a Java VM its reference stays null.
namespace Java.Interop
{
	public class JniType
	{
		public JniType(string classname) { Name = classname; }

		public string Name { get; private set; }

		public JniObjectReference PeerReference { get { return default(JniObjectReference); } }
	}
}
