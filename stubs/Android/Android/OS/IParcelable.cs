// Stand-in for Android.OS.IParcelable: an object that can travel in an intent or bundle.
using Android.Runtime;

namespace Android.OS
{
	public interface IParcelable : IJavaObject
	{
		int DescribeContents();

		void WriteToParcel(Parcel dest, ParcelableWriteFlags flags);
	}
}
