/*
 * Holds chart settings and a collection of series, and mirrors them onto an EChartDrawer native
 * view created in the constructor. Line widths and the X step live in fields. They are pushed to
 * the drawer when it is created, and again whenever a setter changes them. Series added or removed
 * through Series reach the drawer via ChartSerieCollection, which casts NativeControl to
 * EChartDrawer, so InitAndroid must have run before any series is added.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using com.zalvono.ui.android.controls;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.zalvono.ui.Widgets
{
	[Serializable]
	[XmlInclude(typeof(ChartSerie))]
	public class Chart : BaseWidget
	{
		private enumChartType pChartType;
		private ChartSerieCollection pSeries;
		private EChartDrawer pNativeControl;
		
		private int pStepX = 1;
		public int StepXAxis{
			get
			{
				return pStepX;
			}
			set{
				// Pushes to the drawer only on a real change and only once the drawer exists; for
				// example, setting 1 while the step is already 1 does nothing.
				if (pStepX != value)
				{
					pStepX = value;
					if (this.pNativeControl != null)
						this.pNativeControl.StepX = this.pStepX;
				}
			}
		}

		private float pChartGoalWidth = 3f;
		public float ChartGoalWidth
		{
			get
			{
				return pChartGoalWidth;
			}
			set
			{
				if (pChartGoalWidth != value)
				{
					pChartGoalWidth = value;
					if (this.pNativeControl != null)
						this.pNativeControl.ChartGoalWidth = this.pChartGoalWidth;
				}
			}
		}

		private float pChartLineWidth = 8f;
		public float ChartLineWidth
		{
			get
			{
				return pChartLineWidth;
			}
			set
			{
				if (pChartLineWidth != value)
				{
					pChartLineWidth = value;
					if (this.pNativeControl != null)
						this.pNativeControl.ChartLineWidth = this.pChartLineWidth;
				}
			}
		}

		public Chart()
			: base()
		{
			pSeries = new ChartSerieCollection(this);
			InitAndroid();
			PropertyChanged += LocalPropertyChanged;
		}

		public enumChartType ChartType
		{
			get
			{
				return pChartType;
			}
			set
			{
				// The notification fires only when the value differs; the stored value is replaced
				// either way.
				bool PropertyChange = pChartType != value;
				pChartType = value;
				if (PropertyChange)
					NotifyPropertyChanged("ChartType");
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		public ChartSerieCollection Series
		{
			get
			{
				return pSeries;
			}
			set
			{
				// Replaces the collection without raising a change or telling the drawer.
				pSeries = value;
			}
		}

		private void InitAndroid()
		{
			pNativeControl = new EChartDrawer(global::Android.App.Application.Context);
            
			pNativeControl.SetChartLineWidth(pChartLineWidth);
            pNativeControl.SetChartGoalWidth(pChartGoalWidth);

			pNativeControl.AttachedWidget = this;
			pNativeControl.StepX = pStepX;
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
				// Recognised but has no effect here; names not listed are ignored too.
				case "ChartType":
					break;
				case "Layout":
					NotifyLayoutChanges();
					break;
				case "Style":
					SetOSUIElementStyle();
					break;
			}
		}

		#endregion

		#region Private methods

		private void SetOSUIElementStyle()
		{
			if (this.pNativeControl == null)
				return;

			pNativeControl.Style = Style;
		}

		#endregion

		public override void DisableInteraction()
		{
   		}
	}
}
