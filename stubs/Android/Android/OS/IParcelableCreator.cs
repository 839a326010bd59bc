// Stand-in for Android.OS.IParcelableCreator: the CREATOR of a Parcelable class, read through binding signatures.
using Android.Runtime;

namespace Android.OS
{
	public interface IParcelableCreator : IJavaObject
	{
	}
}
