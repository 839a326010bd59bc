// Stand-in for Android.Media.MediaRecorder: accepts its settings; with no camera or microphone feeding it, nothing is recorded.
namespace Android.Media
{
	public class MediaRecorder : Java.Lang.Object
	{
		/// <summary>The surface a camera would record into (a surface source is never fed here).</summary>
		public Android.Views.Surface Surface { get; } = new Android.Views.Surface((Android.Graphics.SurfaceTexture)null);

		public void SetVideoSize(int width, int height) { }
		public void Reset() { }
		public void SetVideoSource(VideoSource videoSource) { }
		public void SetAudioSource(AudioSource audioSource) { }
		public void SetOutputFormat(OutputFormat outputFormat) { }
		public void SetVideoEncoder(VideoEncoder videoEncoder) { }
		public void SetAudioEncoder(AudioEncoder audioEncoder) { }
		public void SetVideoEncodingBitRate(int bitRate) { }
		public void SetVideoFrameRate(int rate) { }
		public void SetOutputFile(string path) { }
		public void SetPreviewDisplay(Android.Views.Surface sv) { }
		public void Prepare() { }
		public void Start() { }
		public void Stop() { }
		public void Release() { }
	}
}
