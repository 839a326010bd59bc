// Stand-in for Android.Media.AudioAttributes: what a sound is for.
namespace Android.Media
{
	public sealed class AudioAttributes : Java.Lang.Object
	{
		AudioAttributes() { }

		public AudioContentType ContentType { get; private set; }

		public AudioUsageKind Usage { get; private set; }

		public sealed class Builder : Java.Lang.Object
		{
			readonly AudioAttributes attributes = new AudioAttributes();

			public Builder SetContentType(AudioContentType contentType)
			{
				attributes.ContentType = contentType;
				return this;
			}

			public Builder SetUsage(AudioUsageKind usage)
			{
				attributes.Usage = usage;
				return this;
			}

			/// <summary>
			/// Returns the same object on every call, so later setters change it; Android builds a
			/// new one each time.
			/// </summary>
			public AudioAttributes Build() { return attributes; }
		}
	}
}
