// Stand-in for Android.Media.MediaPlayer: reads the clip's length from the MPEG-4 movie header of the file or address it plays; while it plays, its position runs with the clock up to that length, where it reports the end. Nothing is decoded, so the video has no size.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using MetadataExtractor.Formats.QuickTime;

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		Android.Net.Uri source;
		IDictionary<string, string> headers;
		int position, run;
		DateTime started;
		IOnPreparedListener onPrepared;
		IOnCompletionListener onCompletion;
		IOnVideoSizeChangedListener onVideoSizeChanged;

		public bool IsPlaying { get; private set; }

		public bool Looping { get; set; }

		public int CurrentPosition { get { return IsPlaying ? Math.Min(Duration, position + (int)(DateTime.UtcNow - started).TotalMilliseconds) : position; } }

		/// <summary>The clip's length in milliseconds, known once prepared.</summary>
		public int Duration { get; private set; }

		public void SetDataSource(Context context, Android.Net.Uri uri) { SetDataSource(context, uri, new Dictionary<string, string>()); }

		public void SetDataSource(Context context, Android.Net.Uri uri, IDictionary<string, string> headers) { source = uri; this.headers = headers; }

		public void SetSurface(Android.Views.Surface surface) { }

		public void SetOnPreparedListener(IOnPreparedListener listener) { onPrepared = listener; }

		public void SetOnCompletionListener(IOnCompletionListener listener) { onCompletion = listener; }

		public void SetOnVideoSizeChangedListener(IOnVideoSizeChangedListener listener) { onVideoSizeChanged = listener; }

		/// <summary>Reads the clip's length meanwhile and reports the player prepared on the main queue; a source that cannot be read is never prepared.</summary>
		public void PrepareAsync()
		{
			if (source == null)
				throw new Java.Lang.IllegalStateException();
			var clip = source;
			var sent = headers;
			Task.Run(() =>
			{
				int length = ReadLength(clip, sent);
				new Handler(Looper.MainLooper).Post(() =>
				{
					if (source != clip)
						return;
					Duration = length;
					if (onPrepared != null) onPrepared.OnPrepared(this);
				});
			});
		}

		/// <summary>The length in the movie header of the file, or of what the address answers, in milliseconds.</summary>
		static int ReadLength(Android.Net.Uri uri, IDictionary<string, string> headers)
		{
			Stream data;
			if (uri.Scheme == "http" || uri.Scheme == "https")
				using (var http = new HttpClient())
				{
					foreach (var header in headers)
						http.DefaultRequestHeaders.TryAddWithoutValidation(header.Key, header.Value);
					data = new MemoryStream(http.GetByteArrayAsync(uri.ToString()).Result);
				}
			else
				data = File.OpenRead(uri.Path);
			using (data)
				return (int)((TimeSpan)QuickTimeMetadataReader.ReadMetadata(data).OfType<QuickTimeMovieHeaderDirectory>().First().GetObject(QuickTimeMovieHeaderDirectory.TagDuration)).TotalMilliseconds;
		}

		public void Start()
		{
			if (IsPlaying)
				return;
			started = DateTime.UtcNow;
			IsPlaying = true;
			int thisRun = ++run;
			new Handler(Looper.MainLooper).PostDelayed(() => { if (run == thisRun) End(); }, Duration - position);
		}

		/// <summary>At the clip's end a looping player starts again, another one stops there and reports the end.</summary>
		void End()
		{
			IsPlaying = false;
			position = Looping ? 0 : Duration;
			if (Looping)
				Start();
			else if (onCompletion != null)
				onCompletion.OnCompletion(this);
		}

		public void Pause()
		{
			position = CurrentPosition;
			IsPlaying = false;
			run++;
		}

		public void Stop() { Pause(); }

		public void SeekTo(int msec)
		{
			bool playing = IsPlaying;
			Pause();
			position = Math.Max(0, Math.Min(msec, Duration));
			if (playing)
				Start();
		}

		public void Reset()
		{
			Pause();
			source = null;
			Duration = 0;
			position = 0;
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
