/*
 * Wraps a native Android calendar control. The constructor creates it on the application context
 * and links it back to this widget. Each size change the native view reports is copied into
 * ActualWidth and ActualHeight. Every property change of the widget requests a layout pass, and
 * assigning a non-null Context makes the native control load its views.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.zalvono.ui.Widgets
{
	public class Calendar : BaseWidget
	{
		#region Contructeurs natif
		public Calendar()
		{
			InitAndroid();
			PropertyChanged += LocalPropertyChanged;
		}

		void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
			}

			NotifyLayoutChanges();
		}
		#endregion

		#region Code Natif Android
		private com.zalvono.ui.android.controls.ECalendar pNativeControl;

		private void InitAndroid()
		{
			pNativeControl = new com.zalvono.ui.android.controls.ECalendar(Android.App.Application.Context);

			pNativeControl.AttachedWidget = this;
			pNativeControl.SizeChanged += new EventHandler(pNativeControl_SizeChanged);
		}

		void pNativeControl_SizeChanged(object sender, EventArgs e)
		{
			// The native view's pixel Width and Height become the widget's measured size.
			this.ActualWidth = (double)((Android.Views.View)sender).Width;
			this.ActualHeight = (double)((Android.Views.View)sender).Height;
		}

		public override IViewBase NativeControl
		{
			get
			{
				return this.pNativeControl;
			}
		}
		#endregion

		[XmlIgnore]
		[Browsable(false)]
		public override iZALVONOApplication Context
		{
			get
			{
				return base.Context;
			}
			set
			{
				base.Context = value;
				// A null context skips LoadViews.
				if (base.Context != null)
				{
					this.pNativeControl.LoadViews();
				}
			}
		}

		public override void DisableInteraction()
		{
		}
	}
}
