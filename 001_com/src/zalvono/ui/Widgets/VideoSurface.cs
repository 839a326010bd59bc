/*
 * Widget that wraps a native Android video-recording surface, forwarding recording, camera-switch
 * and flash commands to it and re-raising its clicks as this widget's Click event. Setting Context
 * to a non-null value makes the native control load the camera.
 */
using System;
using Android.Hardware;
using Android.Media;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
	[Serializable]
	public class VideoSurface:BaseWidget
	{
		/// <summary>
		/// The event backing fields are marked NonSerialized, so subscribed handlers are not part
		/// of the serialized widget.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Click;
		[field: NonSerialized]
		public event VideoTakenEventHandler VideoTaken;

		EVideoSurface pNativeControl;

		public VideoSurface()
		{
			InitAndroid();
		}

		void InitAndroid()
		{
			pNativeControl = new com.zalvono.ui.android.controls.EVideoSurface(Android.App.Application.Context);
			pNativeControl.AttachedWidget = this;
			pNativeControl.Click += pNativeControl_Click;
			this.PropertyChanged += LocalPropertyChanged;
		}

		void pNativeControl_Click(object sender, EventArgs e)
		{
			if (Click != null)
				Click(this, EventArgs.Empty);
		}

		public void Prepare()
		{
		}

		public override IViewBase NativeControl
		{
			get { return pNativeControl; }
		}

		public bool RecordingStarted 
		{
			get { return pNativeControl.RecordingStarted; }
		}

		private void LocalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "Layout":
					this.NotifyLayoutChanges();
					break;
				case "Style":
					SetOSUIElementStyle();
					break;
				// Any other property change invalidates the native view so that it redraws.
				default:
					pNativeControl.Invalidate();
					break;
			}
		}

		private void SetOSUIElementStyle()
		{
			NativeControl.Style = this.Style;
		}

		public void StopRecordingVideo()
		{
			pNativeControl.StopRecordingVideo();
		}

		public void TakeVideo(string MediaPath, enumVideoQuality VideoQuality)
		{
			pNativeControl.TakeVideo(MediaPath, VideoQuality);
		}

		public void SwitchCamera() 
		{
			pNativeControl.SwitchCamera();
		}

		public void SwicthFlash()
		{
			pNativeControl.SwitchFlash();
		}

		/// <summary>
		/// Passes the given bytes unchanged to VideoTaken subscribers, with this widget as sender.
		/// </summary>
		public void RaiseVideoTaken(byte[] data)
		{
			if (VideoTaken != null) VideoTaken(this, data);
		}

		public override void DisableInteraction()
		{
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override iZALVONOApplication Context
		{
			get => base.Context;
			// The base value is stored first, so LoadCamera runs only once the new context can be
			// read back; setting null skips it.
			set
			{
				base.Context = value;
				if (base.Context != null)
					pNativeControl.LoadCamera();
			}
		}

	}
}
