/*
 * Wraps a native camera view as a widget: the constructor builds an ECameraSurface linked back to
 * this widget, and the photo, recording, camera, flash and focus calls are forwarded to it. Native
 * clicks come back as this widget's Click, and RaisePictureTaken hands captured bytes to
 * PictureTaken subscribers. LoadCamera runs only when a non-null Context is assigned.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using com.zalvono.ui.android.controls;
using System;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
	[Serializable]
	public class CameraSurface : BaseWidget
	{
		private ECameraSurface pNativeControl;

		/// <summary>
		/// NonSerialized on the backing field keeps subscriber delegates out of binary
		/// serialization of the widget.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Click;

		[field: NonSerialized]
		public event PictureTakenEventHandler PictureTaken;	

		public CameraSurface() : base()
		{
			InitAndroid();
		}

		private void InitAndroid()
		{
			pNativeControl = new ECameraSurface(global::Android.App.Application.Context);

			pNativeControl.AttachedWidget = this;
			pNativeControl.Click += pNativeControl_Click;
			PropertyChanged += LocalPropertyChanged;
		}

		/// <summary>
		/// Re-raised with this widget as sender, so handlers see the widget and not the native
		/// view.
		/// </summary>
		private void pNativeControl_Click(object sender, EventArgs e)
		{
			if (Click != null)
				Click(this, EventArgs.Empty);
		}

		public void StartPreview()
		{
		}

		public void StopPreview()
		{
		}

		public override IViewBase NativeControl
		{
			get
			{
				return pNativeControl;
			}
		}

		#region Events

		private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "Layout":
					NotifyLayoutChanges();
					break;
				case "Style":
					SetOSUIElementStyle();
					break;
				// Any other property change only asks the native view to redraw.
				default:
					pNativeControl.Invalidate();
					break;
			}
		}

		#endregion

		#region Private methods

		private void SetOSUIElementStyle()
		{
			NativeControl.Style = Style;
		}

		public void SetMaxPhotoDimensionsAndOptimalRatio(int Width, int Height, float OptimalRatio)
		{
			pNativeControl.SetMaxPhotoDimensionsAndOptimalRatio(Width, Height, OptimalRatio);
		}

		public void TakePhoto()
		{
			pNativeControl.TakePhoto();
		}

		public void StartRecord(string Filename)
		{
			pNativeControl.StartRecord(Filename);
		}

		public void StopRecord()
		{
			pNativeControl.StopRecord();
		}

		public void SwitchCamera()
		{
			pNativeControl.SwitchCamera();
		}

		public void SwicthFlash()
		{
			pNativeControl.SwitchFlash();
		}

		public void Focus()
		{
			pNativeControl.Focus();
		}

		/// <summary>
		/// With no subscribers the captured bytes are dropped.
		/// </summary>
		public void RaisePictureTaken(Byte[] data)
		{
			if (PictureTaken != null)
				PictureTaken(this, data);
		}

		#endregion

		public override void DisableInteraction()
		{
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override iZALVONOApplication Context
		{
			get
			{
				return base.Context;
			}
			set
			{
				base.Context = value;

				// Assigning null stores it but does not call LoadCamera.
				if (base.Context != null)
				{
					pNativeControl.LoadCamera();
				}
			}
		}
	}
}
