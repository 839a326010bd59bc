// Stand-in for Java.Lang.Annotation.IAnnotation: a Java annotation, as bound annotation interfaces see it.
using Android.Runtime;

namespace Java.Lang.Annotation
{
	public interface IAnnotation : IJavaObject
	{
		Class AnnotationType();
	}
}
