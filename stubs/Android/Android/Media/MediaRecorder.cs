// Stand-in for Android.Media.MediaRecorder: accepts its settings; what it records from start to stop is blank: the output file holds an MPEG-4 file header and a movie header with the time recorded, no tracks.
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Android.Media
{
	public class MediaRecorder : Java.Lang.Object
	{
		string output;
		readonly Stopwatch recording = new Stopwatch();

		/// <summary>The surface a camera records into.</summary>
		public Android.Views.Surface Surface { get; } = new Android.Views.Surface((Android.Graphics.SurfaceTexture)null);

		public void SetVideoSize(int width, int height) { }
		public void Reset() { output = null; recording.Reset(); }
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
		public void Start() { recording.Restart(); }
		public void Stop()
		{
			recording.Stop();
			if (output != null)
				System.IO.File.WriteAllBytes(output, Mpeg4((uint)recording.ElapsedMilliseconds));
		}

		/// <summary>An MPEG-4 file with no tracks: the file type box (brand "mp42") and the movie box, whose header holds the length in milliseconds.</summary>
		static byte[] Mpeg4(uint milliseconds)
		{
			var file = new List<byte>();
			void Int(uint v) { file.AddRange(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }); }
			void Box(uint size, string type) { Int(size); file.AddRange(Encoding.ASCII.GetBytes(type)); }
			Box(16, "ftyp");
			file.AddRange(Encoding.ASCII.GetBytes("mp42"));
			Int(0);
			Box(116, "moov");
			Box(108, "mvhd");
			Int(0); Int(0); Int(0); // version 0 and flags, creation and modification times
			Int(1000); Int(milliseconds); // time scale (units a second) and duration
			Int(0x10000); Int(0x1000000); Int(0); Int(0); // rate 1.0, volume 1.0 and reserved bytes
			foreach (uint m in new uint[] { 0x10000, 0, 0, 0, 0x10000, 0, 0, 0, 0x40000000 }) Int(m); // the identity matrix
			for (int i = 0; i < 6; i++) Int(0); // pre-defined
			Int(1); // next track id
			return file.ToArray();
		}
		public void Release() { }
	}
}
