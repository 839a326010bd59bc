// Stand-in for Android.Widget.VideoView: keeps the video path and whether it plays; no frames are decoded and no error is reported.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class VideoView : SurfaceView
	{
		public VideoView(Context context) : base(context) { }

		public VideoView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public string VideoPath { get; private set; }

		public bool IsPlaying { get; private set; }

		public void SetVideoPath(string path) { VideoPath = path; }

		public void SetOnErrorListener(Android.Media.MediaPlayer.IOnErrorListener l) { }

		public void Start() { IsPlaying = VideoPath != null; }

		public void Pause() { IsPlaying = false; }

		public bool CanPause() { return true; }

		public void StopPlayback() { IsPlaying = false; VideoPath = null; }
	}
}
