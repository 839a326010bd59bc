/*
 * Holds the settings of one chart annotation: its text, line and panel styling, alignment, line
 * style and a position whose X and Y types come from the generic arguments. Every property only
 * reads or writes its backing field, with no checks, events or conversions, so any value is stored
 * as given, including null or negative sizes. The two generic getters let callers read a stored
 * position as another type through a boxing cast.
 */
namespace com.zalvono.ui.Widgets.Charting
{
    public class C2BaseAnnotation<Xt,Yt> :IC2Annotation {
        private string pAnnotationText;
        /// <summary>
        /// No defaults are assigned, so line size, font size and border size all start at zero.
        /// </summary>
        private float pLineSize;
        private float pAnnotationTextFontSize;
        private ARGBColor pLineColor;
        private int pPanelAnnotationBorderSize;
        private ARGBColor pPanelAnnotationBackgroundColor;
        private ARGBColor pPanelAnnotationBorderColor;
        private ARGBColor pTextColor;
        /// <summary>
        /// Keeps default(Yt) until set, which is null for reference types and zero for numeric
        /// ones.
        /// </summary>
        private Yt pPositionY;
        private Xt pPositionX;
        /// <summary>
        /// Starts as an empty dictionary, so DictionaryElements is not null on a fresh instance
        /// unless the setter is later given null.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> pDictionaryElements = new System.Collections.Generic.Dictionary<string, string>();
        private AnnotationHorizontalPosition pAnnotationHorizontalPosition;
        private AnnotationVerticalPosition pAnnotationVerticalPosition;
        private AnnotationLineStyle pAnnotationLineStyle;
      

        public System.Collections.Generic.Dictionary<string, string> DictionaryElements
        {
            get { return pDictionaryElements; }
            // Replaces the whole dictionary, so code still holding the previous instance no longer
            // sees changes made through this property.
            set { pDictionaryElements = value; }
        }
        public ARGBColor LineColor
        {
            get
            {
                return pLineColor;

            }
            set
            {
                pLineColor = value;
            }

        }

        public float LineSize
        {
            get
            {

                return pLineSize; ;
            }
            set
            {
                pLineSize = value;

            }
        }

        public string AnnotationText
        {
            get
            {
                return pAnnotationText;
            }
            set
            {
                pAnnotationText = value;
            }
        }

        public Yt PositionY
        {
            get
            {
                return pPositionY;
            }
            set
            {
                pPositionY = value;
            }
        }


        public Xt PositionX
        {
            get
            {
                return pPositionX;
            }
            set
            {
                pPositionX = value;
            }
        }

        public AnnotationHorizontalPosition AnnotationHorizontalPosition
        {
            get
            {
                return pAnnotationHorizontalPosition;
            }
            set
            {
                pAnnotationHorizontalPosition = value;
            }
        }

        public AnnotationVerticalPosition AnnotationVerticalPosition
        {
            get
            {
                return pAnnotationVerticalPosition;
            }
            set
            {
                pAnnotationVerticalPosition = value;
            }
        }

        public AnnotationLineStyle AnnotationLineStyle
        {
            get
            {
                return pAnnotationLineStyle;
            }
            set
            {
                this.pAnnotationLineStyle = value;
            }
        }

        public float AnnotationTextFontSize
        {
            get
            {
                return pAnnotationTextFontSize;
            }
            set
            {
                pAnnotationTextFontSize = value;
            }
        }

        public ARGBColor TextColor
        {
            get
            {
                return pTextColor;
            }
            set
            {
                pTextColor = value;
            }
        }

        public ARGBColor PanelAnnotationBorderColor
        {
            get
            {
                return pPanelAnnotationBorderColor;
            }
            set
            {
                pPanelAnnotationBorderColor = value;
            }
        }

        public ARGBColor PanelAnnotationBackgroundColor
        {
            get
            {
                return pPanelAnnotationBackgroundColor;
            }
            set
            {
                pPanelAnnotationBackgroundColor = value;
            }
        }

        public int PanelAnnotationBorderSize
        {
            get
            {
                return pPanelAnnotationBorderSize;
            }
            set
            {
                pPanelAnnotationBorderSize = value;
            }
        }

        /// <summary>
        /// Boxes the stored Y value and casts it to T0, which only works when T0 matches the
        /// runtime type, or a base type or interface of a reference value; reading an int position
        /// as double throws InvalidCastException instead of converting. If nothing was set and Yt
        /// is a reference type, asking for a non-nullable value type throws NullReferenceException.
        /// </summary>
        public T0 GetPositionY<T0>()
        {
            return ((T0)(object)pPositionY);
        }

        /// <summary>
        /// Works like GetPositionY for the X value; for example, with Xt as DateTime,
        /// GetPositionX&lt;DateTime&gt;() returns the value and GetPositionX&lt;string&gt;()
        /// throws.
        /// </summary>
        public T0 GetPositionX<T0>()
        {
            return ((T0)(object)pPositionX);
        }
    }
}
