// Stand-in for Android.Content.PM.Permission: a permission check's answer.
namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}
