// Stand-in for the generated _Microsoft.Android.Resource.Designer.ResourceConstant: the app's resource ids (files not in the checkout).
namespace _Microsoft.Android.Resource.Designer
{
	public class ResourceConstant
	{
		public class Drawable
		{
			public const int iconkippy = 0x7f0602b5;
			public const int stat_renronix = 0x7f0602b6;
		}

		public class Raw
		{
			public const int sound_message2 = 0x7f0b0001;
		}
	}
}
