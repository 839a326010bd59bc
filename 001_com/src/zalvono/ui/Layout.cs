/*
 * Layout settings for one widget: sizes and their limits, grid cell and spans, margin, padding,
 * alignment, visibility, translation and a height modifier. Most setters raise PropertyChanged
 * only when the value changes. Changes inside the Margin or Padding Thickness objects are
 * forwarded as "Margin" or "Padding". ShouldSerialize methods let XmlSerializer skip unset sizes
 * and all-zero thicknesses.
 */
using System;


using System.Xml.Serialization;
using System.ComponentModel;

using System.Timers;





 


namespace com.zalvono.ui
{
	[Serializable]
	[XmlInclude(typeof(Thickness))]
	public class Layout : INotifyPropertyChanged
	{
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Starts at the enum's zero value, because InitLayout does not set it.
		/// </summary>
		private UnitType pUnitType;
		private double? pWidth;
		private double? pHeight;
		
		private com.zalvono.ui.enumHeightModifier pHeightModifier;
		
		private double? pMinWidth;
		private double? pMaxWidth;
		private double? pMinHeight;
		private double? pMaxHeight;
		private Thickness pMargin;
		private Thickness pPadding;
		private Visibility pVisibility;
		private HorizontalAlignment pHorizontalAlignment;
		private VerticalAlignment pVerticalAlignment;

		/// <summary>
		/// Held weakly, so the layout does not keep its widget alive.
		/// </summary>
		private WeakReference<BaseWidget> pParent;

		private int pCol;
		private int pRow;
		private int pColSpan;
		private int pRowSpan;
		private int pTranslateX;
		private int pTranslateY;
		
		public Layout()
		{
			InitLayout();
		}
			
		internal Layout(BaseWidget parent)
		{
			pParent = new WeakReference<BaseWidget>(parent);
			InitLayout();
		}

		/// <summary>
		/// Returns null once the widget has been collected. pParent must first be set by the
		/// internal constructor or this setter. The public constructor leaves it null, and
		/// TryGetTarget would then throw NullReferenceException.
		/// </summary>
		[XmlIgnore]
		public BaseWidget Parent
		{
			get
			{
				BaseWidget lP=null;
				
				pParent.TryGetTarget(out lP);
				return lP;
			}
			set
			{
				pParent = new WeakReference<BaseWidget>(value);
			}
		}


		/// <summary>
		/// Forwards any inner Thickness change as one "Padding" notice, whichever inner property
		/// changed.
		/// </summary>
		void Padding_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs PropertyName)
		{
			NotifyPropertyChanged("Padding");
		}

		private void Margin_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs PropertyName)
		{
			NotifyPropertyChanged("Margin");
		}


		/// <summary>
		/// Margin and Padding go through their setters so the change handlers are attached from the
		/// start.
		/// </summary>
		void InitLayout()
		{
			pHeightModifier = enumHeightModifier.None;
			Margin = new Thickness(this);
			Padding = new Thickness(this);
			pHorizontalAlignment = HorizontalAlignment.Stretch;
			pVerticalAlignment = VerticalAlignment.Stretch;
			pVisibility = com.zalvono.ui.Visibility.Visible;
		}
		
		[System.ComponentModel.DefaultValue(UnitType.DependantPixel)]
		public UnitType UnitType
		{
			get
			{
				return pUnitType;
			}
			// Unlike the other setters, this one raises no notification.
			set
			{
				if (pUnitType != value)
				{
					pUnitType = value;
				}
			}
		}



		[System.ComponentModel.DefaultValue(0)]
		public int Row
		{
			get
			{
				return pRow;
			}
			set
			{
				if (pRow != value)
				{
					pRow = value;
					NotifyPropertyChanged("Row");
				}
			}
		}

		[System.ComponentModel.DefaultValue(0)]
		public int Col
		{
			get
			{
				return pCol;
			}
			set
			{
				if (pCol != value)
				{
					pCol = value;
					NotifyPropertyChanged("Col");
				}
			}
		}

		[System.ComponentModel.DefaultValue(0)]
		public int RowSpan
		{
			get
			{
				return pRowSpan;
			}
			set
			{
				if (pRowSpan != value)
				{
					pRowSpan = value;
					NotifyPropertyChanged("RowSpan");
				}
			}
		}

		[System.ComponentModel.DefaultValue(0)]
		public int ColSpan
		{
			get
			{
				return pColSpan;
			}
			set
			{
				if (pColSpan != value)
				{
					pColSpan = value;
					NotifyPropertyChanged("ColSpan");
				}
			}
		}






		/// <summary>
		/// Null means unset. The lifted != treats null and a number as different, so clearing a set
		/// width raises a notice.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		public double? Width
		{
			get
			{
				return pWidth;
			}
			set
			{
				if (pWidth != value)
				{
					pWidth = value;
					NotifyPropertyChanged("Width");
				}
			}
		}

		[System.ComponentModel.DefaultValue(null)]
		public double? MinWidth
		{
			get
			{
				return pMinWidth;
			}
			set
			{
				if (pMinWidth != value)
				{
					pMinWidth = value;
					NotifyPropertyChanged("MinWidth");
					
				}
			}
		}

		[System.ComponentModel.DefaultValue(null)]
		public double? MaxWidth
		{
			get
			{
				return pMaxWidth;
			}
			set
			{
				if (pMaxWidth != value)
				{
					pMaxWidth = value;
					NotifyPropertyChanged("MaxWidth");
				}
			}
		}

		[System.ComponentModel.DefaultValue(null)]
		public double? MinHeight
		{
			get
			{
				return pMinHeight;
			}
			set
			{
				if (pMinHeight != value)
				{
					pMinHeight = value;
					NotifyPropertyChanged("MinHeight");
				}
			}
		}

		[System.ComponentModel.DefaultValue(null)]
		public double? MaxHeight
		{
			get
			{
				return pMaxHeight;
			}
			set
			{
				if (pMaxHeight != value)
				{
					pMaxHeight = value;
					NotifyPropertyChanged("MaxHeight");
				}
			}
		}

		[System.ComponentModel.DefaultValue(typeof(double?), null)]
		public double? Height
		{
			get
			{
				return pHeight;
			}
			set
			{
				if (pHeight != value)
				{
					pHeight = value;
					NotifyPropertyChanged("Height");
				}
			}
		}
		
		[System.ComponentModel.DefaultValue(0)]
		public int TranslateX 
		{
			get
			{
				return pTranslateX;
			}
			set
			{
				if (pTranslateX != value)
				{
					pTranslateX = value;
					NotifyPropertyChanged("TranslateX");
				}
			}
		}

		[System.ComponentModel.DefaultValue(0)]
		public int TranslateY 
		{
			get
			{
				return pTranslateY;
			}
			set
			{
				if (pTranslateY != value)
				{
					pTranslateY = value;
					NotifyPropertyChanged("TranslateY");
				}
			}
		}
		/// <summary>
		/// Writes the field without a notification, unlike the TranslateY setter.
		/// </summary>
		public void SetTranslateY(int value)
		{
			pTranslateY=value;
		}
		
		public void SetTranslateX(int value)
		{
			pTranslateX=value;
		}
		
		[System.ComponentModel.DefaultValue(enumHeightModifier.None)]
		public enumHeightModifier HeightModifier
		{
			get
			{
				return pHeightModifier;
			}
			set
			{
				if (pHeightModifier != value)
				{
					pHeightModifier = value;
					// Reported as "Height", so listeners treat a modifier change like a height
					// change.
					NotifyPropertyChanged("Height");
				}
			}
		}




		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Thickness Margin
		{
			get
			{
				return pMargin;
			}
			set
			{
				if (pMargin != value)
				{
          // Unhooks the old Thickness so it stops forwarding changes, then sets this layout as the
          // new one's Parent and hooks it. A null value throws at the Parent assignment.
          if (pMargin!=null) pMargin.PropertyChanged -= Margin_PropertyChanged;
          
					pMargin=value;
					pMargin.Parent=this;
					  
					pMargin.PropertyChanged += Margin_PropertyChanged;
					
					NotifyPropertyChanged("Margin");
				}
			}
		}
  		  
  /// <summary>
  /// Returns the footer safe-area height, or the header safe-area height unless ShiftStatusBar is
  /// true (then 0). Any other modifier returns 0.
  /// </summary>
  public double ApplyHeightModifier (iDeviceInfo deviceInfo,bool ShiftStatusBar)
  {
    switch (this.HeightModifier)
    {
      case enumHeightModifier.IncreaseForFooterSafeArea:
        {
          return deviceInfo.HeightForSafeAreaFooter;
        }
      case enumHeightModifier.IncreaseForHeaderSafeArea:
        {
          return ShiftStatusBar ? 0.0 : deviceInfo.HeightForSafeAreaHeader;
        }
    }
    
    return 0.0;
  }
  
		[TypeConverter(typeof(ExpandableObjectConverter))]
    public Thickness Padding
		{
      get
      {
        return pPadding;
      }
      set
      {
        if (pPadding != value)
        { 
          if (pPadding!=null) pPadding.PropertyChanged -= Padding_PropertyChanged;
          
          pPadding=value;
          pPadding.Parent=this;
          
          pPadding.PropertyChanged += Padding_PropertyChanged;
          
           NotifyPropertyChanged("Padding");
        }
      }  
		}




		[System.ComponentModel.DefaultValue(Visibility.Visible)]
		public Visibility  Visibility
		{
			get
			{
				return pVisibility;
			}
			set
			{
				if (pVisibility != value)
				{
					// l3 is true when the value stays on the same side of Collapse. Changing
					// between two non-Collapse values raises "Visibility_NoReCalc". Any change
					// into or out of Collapse raises "Visibility".
					bool l2 = value != Visibility.Collapse;
					
					bool l3 = pVisibility != Visibility.Collapse == l2;
					
					pVisibility = value;
					
					
					if (!l3)
						NotifyPropertyChanged("Visibility");
					else
						NotifyPropertyChanged("Visibility_NoReCalc");
				}
			}
		}




		[System.ComponentModel.DefaultValue(HorizontalAlignment.Stretch)]
		public HorizontalAlignment HorizontalAlignment
		{
			get
			{
				return pHorizontalAlignment;
			}
			set
			{
				if (pHorizontalAlignment != value)
				{
					pHorizontalAlignment = value;
					NotifyPropertyChanged("HorizontalAlignment");
				}
			}
		}

		[System.ComponentModel.DefaultValue(VerticalAlignment.Stretch)]
		public VerticalAlignment VerticalAlignment
		{
			get
			{
				return pVerticalAlignment;
			}
			set
			{
				if (pVerticalAlignment != value)
				{
					pVerticalAlignment = value;
					NotifyPropertyChanged("VerticalAlignment");
				}
			}
		}
		internal void NotifyPropertyChanged(string PropertyName)
		{
			if (PropertyChanged != null)
            {
				PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
            }
				
		}
		
    /// <summary>
    /// XmlSerializer calls ShouldSerialize&lt;Name&gt; and writes the property only when it returns
    /// true, so each size is written only when it has a value.
    /// </summary>
    public bool ShouldSerializeWidth()
    {
      return pWidth.HasValue;
    }

    public bool ShouldSerializeHeight()
    {
      return pHeight.HasValue;
    }

    public bool ShouldSerializeMinWidth()
    {
      return pMinWidth.HasValue;
    }

    public bool ShouldSerializeMinHeight()
    {
      return pMinHeight.HasValue;
    }

    public bool ShouldSerializeMaxWidth()
    {
      return pMaxWidth.HasValue;
    }

    public bool ShouldSerializeMaxHeight()
    {
      return pMaxHeight.HasValue;
    }

    /// <summary>
    /// True when any side or modifier is nonzero. Relies on pMargin being non-null, which
    /// InitLayout sets up.
    /// </summary>
    public bool ShouldSerializeMargin()
    {
      return (pMargin.Left!=0.0 ||pMargin.Right!=0.0 || pMargin.Top!=0.0 || pMargin.Bottom!=0.0 || pMargin.BottomModifier!=0 || pMargin.TopModifier!=0);
    }

    public bool ShouldSerializePadding()
    {
      return (pPadding.Left != 0.0 || pPadding.Right != 0.0 || pPadding.Top != 0.0 || pPadding.Bottom != 0.0 || pPadding.BottomModifier != 0 || pPadding.TopModifier != 0);
    }
    
	}
}
