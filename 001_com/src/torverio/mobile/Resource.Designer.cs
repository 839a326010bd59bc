#pragma warning disable 1591

namespace com.torverio.mobile {
	public class Resource : global::_Microsoft.Android.Resource.Designer.ResourceConstant {
	}
}
#pragma warning restore 1591
