// Stand-in for Android.Media.MediaRecorder: accepts its settings; what it records from start to stop is blank: the output file holds an MPEG-4 file header only.
namespace Android.Media
{
	public class MediaRecorder : Java.Lang.Object
	{
		string output;

		/// <summary>The surface a camera records into.</summary>
		public Android.Views.Surface Surface { get; } = new Android.Views.Surface((Android.Graphics.SurfaceTexture)null);

		public void SetVideoSize(int width, int height) { }
		public void Reset() { output = null; }
		public void SetVideoSource(VideoSource videoSource) { }
		public void SetAudioSource(AudioSource audioSource) { }
		public void SetOutputFormat(OutputFormat outputFormat) { }
		public void SetVideoEncoder(VideoEncoder videoEncoder) { }
		public void SetAudioEncoder(AudioEncoder audioEncoder) { }
		public void SetVideoEncodingBitRate(int bitRate) { }
		public void SetVideoFrameRate(int rate) { }
		public void SetOutputFile(string path) { output = path; }
		public void SetPreviewDisplay(Android.Views.Surface sv) { }
		public void Prepare() { }
		public void Start() { }
		public void Stop()
		{
			// The file type box of an MPEG-4 file (brand "mp42"), with no tracks.
			if (output != null)
				System.IO.File.WriteAllBytes(output, new byte[] { 0, 0, 0, 16, (byte)'f', (byte)'t', (byte)'y', (byte)'p', (byte)'m', (byte)'p', (byte)'4', (byte)'2', 0, 0, 0, 0 });
		}
		public void Release() { }
	}
}
