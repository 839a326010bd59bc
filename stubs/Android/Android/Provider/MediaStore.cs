// Stand-in for Android.Provider.MediaStore: the media provider's intents, extras and columns.
namespace Android.Provider
{
	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
		public const string ExtraDurationLimit = "android.intent.extra.durationLimit";
		public const string ExtraOutput = "output";
		public const string ExtraVideoQuality = "android.intent.extra.videoQuality";

		public static class MediaColumns
		{
			public const string DisplayName = "_display_name";
		}
	}
}
