// Stand-in for Firebase.Installations.InstallationTokenResult.
namespace Firebase.Installations
{
	/// <summary>
	/// Empty here; Firebase's class carries the token and its timestamps.
	/// </summary>
	public abstract class InstallationTokenResult : Java.Lang.Object
	{
	}
}
