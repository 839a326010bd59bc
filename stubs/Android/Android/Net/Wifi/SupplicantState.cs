// Stand-in for Android.Net.Wifi.SupplicantState: the Wi-Fi connection state (a Java enum).
namespace Android.Net.Wifi
{
	public sealed class SupplicantState : Java.Lang.Object
	{
		public static readonly SupplicantState Completed = new SupplicantState("COMPLETED");
		public static readonly SupplicantState Disconnected = new SupplicantState("DISCONNECTED");

		readonly string name;

		SupplicantState(string name) { this.name = name; }

		public override string ToString() { return name; }
	}
}
