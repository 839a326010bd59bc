// Stand-in for Android.Resource: the framework's own resource ids.
namespace Android
{
	public static class Resource
	{
		public static class Layout
		{
			public const int SelectDialogItem = 17367057;
		}
	}
}
