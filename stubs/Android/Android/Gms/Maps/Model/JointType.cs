// Stand-in for Android.Gms.Maps.Model.JointType: how polyline segments join.
namespace Android.Gms.Maps.Model
{
	public sealed class JointType : Java.Lang.Object
	{
		public const int Round = 2;
	}
}
