// Stand-in for Android.Media.MediaPlayer: keeps the player's state; nothing is decoded, so it reports a video of no size and no length.
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		Android.Net.Uri source;
		IOnPreparedListener onPrepared;
		IOnCompletionListener onCompletion;
		IOnVideoSizeChangedListener onVideoSizeChanged;

		public bool IsPlaying { get; private set; }

		public bool Looping { get; set; }

		public int CurrentPosition { get; private set; }

		public int Duration { get { return 0; } }

		public void SetDataSource(Context context, Android.Net.Uri uri) { source = uri; }

		public void SetDataSource(Context context, Android.Net.Uri uri, IDictionary<string, string> headers) { source = uri; }

		public void SetSurface(Android.Views.Surface surface) { }

		public void SetOnPreparedListener(IOnPreparedListener listener) { onPrepared = listener; }

		public void SetOnCompletionListener(IOnCompletionListener listener) { onCompletion = listener; }

		public void SetOnVideoSizeChangedListener(IOnVideoSizeChangedListener listener) { onVideoSizeChanged = listener; }

		/// <summary>Reports the player prepared on the main queue.</summary>
		public void PrepareAsync()
		{
			if (source == null)
				throw new Java.Lang.IllegalStateException();
			new Handler(Looper.MainLooper).Post(() => { if (onPrepared != null) onPrepared.OnPrepared(this); });
		}

		public void Start() { IsPlaying = true; }

		public void Pause() { IsPlaying = false; }

		public void Stop() { IsPlaying = false; }

		public void SeekTo(int msec) { CurrentPosition = 0; }

		public void Reset()
		{
			IsPlaying = false;
			source = null;
		}

		public void Release()
		{
			Reset();
			onPrepared = null;
			onCompletion = null;
			onVideoSizeChanged = null;
		}

		public interface IOnPreparedListener : IJavaObject
		{
			void OnPrepared(MediaPlayer mp);
		}

		public interface IOnCompletionListener : IJavaObject
		{
			void OnCompletion(MediaPlayer mp);
		}

		public interface IOnVideoSizeChangedListener : IJavaObject
		{
			void OnVideoSizeChanged(MediaPlayer mp, int width, int height);
		}

		public interface IOnErrorListener : IJavaObject
		{
			bool OnError(MediaPlayer mp, MediaError what, int extra);
		}
	}
}
