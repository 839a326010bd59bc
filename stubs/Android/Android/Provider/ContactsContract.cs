// Stand-in for Android.Provider.ContactsContract: only its name is used (a using static of CommonDataKinds).
namespace Android.Provider
{
	public static class ContactsContract
	{
		public static class CommonDataKinds
		{
		}
	}
}
