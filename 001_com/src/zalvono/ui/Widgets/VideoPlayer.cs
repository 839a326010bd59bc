/*
 * Widget that wraps a native Android video player created in the constructor. It forwards playback
 * calls to that player and re-raises the player's ready and end events as its own. A resource
 * video is copied once to a file under the application data folder and played from there, and a
 * playlist cycles through resource names by index. At construction the native player is set to
 * loop and to the current scale type.
 */
using System;
using Android.Media;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.android.controls;
using System.Collections.Generic;
using Android.Content.Res;
using System.IO;

namespace com.zalvono.ui.Widgets
{
	[Serializable]
	public class VideoPlayer:BaseWidget
	{
		private enumScaleType pScale = enumScaleType.FIT;

		private EVideoPlayer2 pNativeControl;

		private bool pPlayFromPlayList;
		private int pCurrentIndex;

		public event EventHandler OnVideoEnd;
		public event EventHandler OnError;
		public event EventHandler OnReadyToPlay;

		public enumScaleType Scale
		{
			get { return pScale; }
			// The value is stored even without a native control and applied to the control at once
			// when one exists.
			set
			{
				pScale = value;
				if (pNativeControl != null)
					pNativeControl.SetScaleType(pScale);
			}
		}

		public VideoPlayer() : base()
		{
			InitAndroid();
		}

		private void InitAndroid()
		{
			pNativeControl = new EVideoPlayer2(Android.App.Application.Context);
			pNativeControl.SetScaleType(pScale);
			// Looping is on from the start, which matches the DefaultValue(true) declared on Loop.
			pNativeControl.Loop = true;
			pNativeControl.AttachedWidget = this;
			pNativeControl.OnVideoReadyToPlay += PNativeControl_OnVideoReadyToPlay;
			pNativeControl.OnVideoEnd += PNativeControl_OnVideoEnd;
		}

		private void PNativeControl_OnVideoEnd(object sender, EventArgs e)
		{
			// Re-raises the event with this widget as sender and empty args, so subscribers never
			// receive the native control.
			if (OnVideoEnd != null) OnVideoEnd(this, EventArgs.Empty);
		}

		private void PNativeControl_OnVideoReadyToPlay(object sender, EventArgs e)
		{
			if (OnReadyToPlay != null) OnReadyToPlay(this, EventArgs.Empty);
		}


		public void Play(string MediaFilename) 
		{
			pNativeControl.Play(MediaFilename);
		}

		public void PlayFromWeb(string MediaFilename)
		{
			pNativeControl.PlayFromWeb(MediaFilename);
		}

		public void PlayFromWeb(string MediaFilename, string ContentType)
		{
			pNativeControl.PlayFromWeb(MediaFilename, ContentType);
		}

		public void Play() 
		{
			pNativeControl.Play();
		}

		/// <summary>
		/// Stop makes the same native Pause call as Pause below.
		/// </summary>
		public void Stop()
        {
			pNativeControl.Pause();
        }

		/// <summary>
		/// Maps the resource name, with backslashes turned into forward slashes, to a path under
		/// the application data folder. If no file exists there, the resource stream is copied to
		/// it first, creating directories as needed. An existing file is played without comparing
		/// its contents to the resource.
		/// </summary>
		public void PlayFromResource(string ResourceName)
		{
			string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			path = Path.Combine(path, (ResourceName.Replace("\\", "/")));

			if (!File.Exists(path))
			{
				var s = Context.ResourceManager.GetAsStream(ResourceName);

				// A missing resource only writes a console message and returns, without playing
				// and without raising OnError.
				if (s == null)
				{
					System.Console.WriteLine("The video source stream is null, file location is correct?");
					return;
				}

				FileInfo f = new FileInfo(path);
				Directory.CreateDirectory(f.DirectoryName);

				// escribo el archivo en la ruta path
				using (var fs = File.Create(path))
					s.CopyTo(fs);

				s.Close();
				s = null;
			}

			Play(path);
		}

		public void PlayFromResourcePlayList(List<string> ResourceNames) 
		{
			// Keeps the caller's list itself, so later changes to that list affect NextVideo; an
			// empty list throws at the first index.
			pResourceNames = ResourceNames;
			pPlayFromPlayList = true;
			pCurrentIndex = 0;
			PlayFromResource(pResourceNames[pCurrentIndex]);
		}

		List<string> pResourceNames;

		public void NextVideo() 
		{
			// Wraps to the first video after the last one. For example, with 3 names, index 2 goes
			// to 3 and is then reset to 0.
			pCurrentIndex++;
			if (pCurrentIndex > pResourceNames.Count - 1) pCurrentIndex = 0;
			PlayFromResource(pResourceNames[pCurrentIndex]);
		}

		/// <summary>
		/// Set by PlayFromResourcePlayList and never cleared in this class.
		/// </summary>
		public bool HasPlayList
		{
			get { return pPlayFromPlayList; }
		}

		public void Pause()
		{
			pNativeControl.Pause();
		}

		public void Release()
		{
			pNativeControl.Release();
		}

		public void SetVolume(double volume)
		{
			pNativeControl.Volume = volume;
		}

		public bool Fill
		{
			get
			{
				return pNativeControl.Fill;
			}

			set
			{
				pNativeControl.Fill = value;
			}
		}


		[System.ComponentModel.DefaultValue(true)]
		public bool Loop
		{
			get
			{
				return pNativeControl.Loop;
			}

			set
			{
				pNativeControl.Loop = value;
			}
		}

		/// <summary>
		/// Duration of the video in miliseconds.
		/// </summary>
		public int Duration 
		{
			get 
			{
				return pNativeControl.Duration;
			}
		}

		public int CurrentPosition 
		{
			get 
			{
				return pNativeControl.CurrentPosition;
			}
		}

		public override IViewBase NativeControl
		{
			get
			{
				return pNativeControl;
			}
		}

		internal void RaiseOnError()
		{
			if (OnError != null) OnError(this, EventArgs.Empty);
		}

		public override void DisableInteraction()
		{
		}
	}
}
