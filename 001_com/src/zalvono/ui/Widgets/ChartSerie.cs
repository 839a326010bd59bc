/*
 * Describes one chart series: its name, caption, chart type, axis flags, goal, colours and two
 * owned value lists, one for values and one for divisions. Most setters raise PropertyChanged with
 * the property's name on every assignment, even when the value is unchanged. GoalVisible,
 * GoalValue, SelectedKey and SelectedColor raise nothing. Changes inside the fill or stroke colour
 * object are forwarded under FillColor or StrokeColor, so listeners see one name per colour.
 */
using com.zalvono.ui.android.controls;
using System;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
	[Serializable]
	public class ChartSerie : INotifyPropertyChanged
	{
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		private string pName;
		private string pCaption;
		private enumChartType pChartType;

		private bool pShowXAxis = true;
		private bool pShowYAxis = true;

		/// <summary>
		/// Defaults: 10 values, both axes shown, and a Y axis maximum of 100.
		/// </summary>
		private int pNumValues = 10;
        
		private ARGBColor pStrokeColor;
		private ARGBColor pFillColor;

		private ChartSerieValueCollection pValues;
		private ChartSerieValueCollection pDivisions;

		private bool pGoalVisible;
		private double pGoalValue;

		/// <summary>
		/// Indica la clave del último punto seleccionado.
		/// </summary>
		public String SelectedKey { get; set; }

		/// <summary>
		/// Indica el color con el que se seleccionará el último punto.
		/// </summary>
		public ARGBColor SelectedColor { get; set; }

		public ChartSerie()
			: base()
		{
			InitChartSerie(enumChartType.Column);
		}

		public ChartSerie(enumChartType ChartType)
			: base()
		{
			InitChartSerie(ChartType);
		}

		/// <summary>
		/// Both collections get this series as parent; the parameterless constructor passes Column.
		/// </summary>
		private void InitChartSerie(enumChartType ChartType)
		{
			pValues = new ChartSerieValueCollection(this);
			pDivisions = new ChartSerieValueCollection(this);
			this.pChartType = ChartType;
		}

		public String Name
		{
			get
			{
				return pName;
			}
			set
			{
				pName = value;
				NotifyPropertyChanged("Name");
			}
		}

		public ChartSerieValueCollection Values
		{
			get
			{
				return pValues;
			}
		}

		public ChartSerieValueCollection Divisions
		{
			get
			{
				return pDivisions;
			}
		}

		public enumChartType ChartType
		{
			get
			{
				return pChartType;
			}
			set
			{
				pChartType = value;
				NotifyPropertyChanged("ChartType");
			}
		}

		public bool GoalVisible
		{
			get
			{
				return pGoalVisible;
			}
			set
			{
				pGoalVisible = value;
			}
		}

		public double GoalValue
		{
			get
			{
				return pGoalValue;
			}
			set
			{
				pGoalValue = value;
			}
		}

		private int pYAxisMax = 100;
		public String Caption
		{
			get
			{
				return pCaption;
			}
			set
			{
				pCaption = value;
				NotifyPropertyChanged("Caption");
			}
		}
		public bool ShowXAxis
		{
			get
			{
				return pShowXAxis;
			}
			set
			{
				pShowXAxis = value;
				NotifyPropertyChanged("ShowXAxis");
			}
		}

		public bool ShowYAxis
		{
			get
			{
				return pShowYAxis;
			}
			set
			{
				pShowYAxis = value;
				NotifyPropertyChanged("ShowYAxis");
			}
		}
		public int YAxisMax
		{
			get
			{
				return pYAxisMax;
			}
			set
			{
				pYAxisMax = value;
				NotifyPropertyChanged("YAxisMax");
			}
		}
		
		[DefaultValue(typeof(ARGBColor), null)]
		public ARGBColor FillColor
		{
			get
			{
				return pFillColor;
			}
			set
			{
				// The old colour is unhooked first, so edits to a replaced colour no longer raise
				// FillColor on this series; a null value leaves nothing subscribed.
				if (pFillColor != null)
					pFillColor.PropertyChanged -= new PropertyChangedEventHandler(pFillColor_PropertyChanged);
				pFillColor = value;
				if (pFillColor != null)
					pFillColor.PropertyChanged += new PropertyChangedEventHandler(pFillColor_PropertyChanged);
				NotifyPropertyChanged("FillColor");
			}
		}

		[DefaultValue(typeof(ARGBColor), null)]
		public ARGBColor StrokeColor
		{
			get
			{
				return pStrokeColor;
			}
			set
			{
				// Same unhook-then-hook order as FillColor, keyed to StrokeColor.
				if (pStrokeColor != null)
					pStrokeColor.PropertyChanged -= new PropertyChangedEventHandler(pStrokeColor_PropertyChanged);
				pStrokeColor = value;
				if (pStrokeColor != null)
					pStrokeColor.PropertyChanged += new PropertyChangedEventHandler(pStrokeColor_PropertyChanged);
				NotifyPropertyChanged("StrokeColor");
			}
		}

		/// <summary>
		/// Any property change on the colour object is reported as a FillColor change, whatever its
		/// own name.
		/// </summary>
		private void pFillColor_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			NotifyPropertyChanged("FillColor");
		}

		private void pStrokeColor_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			NotifyPropertyChanged("StrokeColor");
		}

		public int NumValues
		{
			get
			{
				return pNumValues;
			}
			set
			{
				pNumValues = value;
				NotifyPropertyChanged("NumValues");
			}
		}

		/// <summary>
		/// Internal, so other types in the assembly can raise changes for this series; with no
		/// subscribers nothing happens.
		/// </summary>
		internal void NotifyPropertyChanged(String PropertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
		}
	}
}
