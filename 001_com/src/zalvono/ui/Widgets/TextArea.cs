/*
 * Text editing widget that mirrors its properties into a native ETextArea and exposes focus,
 * lost-focus, date and item selection events raised through public Raise methods. Setters raise
 * PropertyChanged, and LocalPropertyChanged applies each change to the native control: text,
 * maximum length, a hint optionally translated through the parent view, and a style merged from
 * the context when one is set. A Text change re-measures the text and requests a new layout only
 * when the measured size differs from the last one stored. GetAreaWidth2 stores ActualWidth, which
 * GetAreaHeight2 and the Text handler use for measuring.
 */
using System;
using System.Xml.Serialization;
using Android.Views.InputMethods;

using Android.Widget;
using System.ComponentModel;
using com.zalvono.ui.android.controls;
using Android.Content;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Most generic edit text control
    /// </summary>
    [Serializable]
    public class TextArea : BaseWidget, iWidgetEditor
    {
        #region Delegados y Eventos

        /// <summary>
        /// Occurs when [on lost focus].
        /// </summary>
        [field: NonSerialized]
        public event EventHandler OnLostFocus;

        /// <summary>
        /// OnFocus, OnDateSelected and OnItemSelected, like OnLostFocus, keep their delegates out
        /// of serialization and are raised through the public Raise methods below.
        /// </summary>
        [field: NonSerialized]
        public event OnFocusEventHandler OnFocus;

        [field: NonSerialized]
        public event OnDateSelectedEventHandler OnDateSelected;

        [field: NonSerialized]
        public event OnItemSelectedEventHandler OnItemSelected;

        #endregion

        #region Fields
        /// <summary>
        /// Size measured at the last Text change; a later Text change requests a new layout only if
        /// the width or height differs from these.
        /// </summary>
        double pOptimizedLastWidth;
        double pOptimizedLastHeight;
        private int pMaxLength;
        private string pText;
        private string pHint;
        private bool pHintMultilanguage;
        private bool pHideKeyboard;
        /// <summary>
        /// Not serialized; created by InitAndroid in the constructor and used by every property
        /// handler.
        /// </summary>
        [NonSerialized]
        private ETextArea pNativeControl;
        #endregion

        #region Properties
        [Category("(Main)")]
        public string Text
        {
            get
            {
                return pText;
            }
            set
            {
                var oldValue = pText;
                pText = value;
                // Only a real change raises Text, which LocalPropertyChanged sends to the native
                // control and may re-measure.
                if (oldValue != value)
                    this.NotifyPropertyChanged("Text");
            }
        }

        #endregion

        #region Methods

        public void SetNextField(iWidgetEditor widget)
        {
            this.pNativeControl.SetNextField(widget);
        }

        /// <summary>
        /// Each Raise method invokes its event with this widget as sender and does nothing while no
        /// handler is attached.
        /// </summary>
        public void RaiseOnItemSelected(object selectedItem)
        {
            if (this.OnItemSelected != null)
                this.OnItemSelected(this, selectedItem);
        }

        public void RaiseOnDateSelected(DateTime selectedDate)
        {
            if (this.OnDateSelected != null)
                this.OnDateSelected(this, selectedDate);
        }

        public void RaiseOnFocus(OnFocusEventArgs args)
        {
            if (this.OnFocus != null)
                this.OnFocus(this, args);
        }

        public void RaiseOnLostFocus()
        {
            if (this.OnLostFocus != null)
                this.OnLostFocus(this, EventArgs.Empty);
        }

        #region PublicProperties

        [Category("(Main)")]
        public string Hint
        {
            get
            {
                return pHint;
            }
            set
            {
                var oldValue = pHint;
                pHint = value;
                // How the hint reaches the native control depends on HintMultilanguage, Context
                // and ParentIView; see the Hint case of LocalPropertyChanged.
                if (oldValue != value)
                    this.NotifyPropertyChanged("Hint");
            }
        }

        [DefaultValue(0)]
        public int MaxLength
        {
            get
            {
                return pMaxLength;
            }
            set
            {
                // Compares before storing, unlike the other setters, with the same effect: the
                // value starts at 0, and only a change reaches the native control.
                if (pMaxLength != value)
                {
                    pMaxLength = value;
                    NotifyPropertyChanged("MaxLength");
                }
            }
        }


        [Category("(Main)")]
        public bool HideKeyboard
        {
            get
            {
                return pHideKeyboard;
            }
            set
            {
                var oldValue = pHideKeyboard;
                pHideKeyboard = value;
                if (oldValue != value)
                    this.NotifyPropertyChanged("HideKeyboard");
            }
        }

        [Category("(Main)")]
        public bool HintMultilanguage
        {
            get
            {
                return pHintMultilanguage;
            }
            set
            {
                var oldValue = pHintMultilanguage;
                pHintMultilanguage = value;
                if (oldValue != value)
                    this.NotifyPropertyChanged("HintMultilanguage");
            }
        }

        #endregion

        public override IViewBase NativeControl => pNativeControl;

        private void InitAndroid()
        {
            pNativeControl = new ETextArea(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
        }

        public TextArea()
        {
            InitAndroid();
            this.PropertyChanged += LocalPropertyChanged;
            // Runs after LocalPropertyChanged is attached, so the Text case sends this initial
            // text to the native control; re-measuring in that case waits for a non-null Context.
            this.Text = "Text";
        }

        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            // An explicit Layout.Height wins. Otherwise, once GetAreaWidth2 has stored
            // ActualWidth, the text height is measured for that width, so 250 gives
            // GetTextOccupationHeight(250). With no ActualWidth, the native control measures
            // without a width.
            double height = deviceInfo.LayoutMeasureY(80);

            if (this.Layout.Height != null)
                height = deviceInfo.LayoutMeasureY(this.Layout.Height.Value);
            else if (this.ActualWidth != null)
            {
                height = pNativeControl.GetTextOccupationHeight((int)(this.ActualWidth.Value));
            }
            else
            {
                height = pNativeControl.GetTextOccupationHeight();
            }

            return height;
        }

        #endregion

        public void Focus()
        {
            pNativeControl.Focus();
        }
        public void Blur()
        {
            pNativeControl.Blur();
        }
        public void ReleaseFocus()
        {
            pNativeControl.ReleaseFocus();
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double width = deviceInfo.LayoutMeasureY(80);
            // With availableWidth 400 and a horizontal margin converting to 16, the cap is 384. A
            // text width of 500 becomes 384 and is stored as ActualWidth, and the return adds the
            // converted Left plus Right margin. An availableWidth of 0 leaves the width uncapped.
            double maxPossibleWidth = availableWidth - deviceInfo.LayoutMeasureX(this.Layout.Margin.Horizontal);



            if (this.Layout.Width != null)
                width = deviceInfo.LayoutMeasureX(this.Layout.Width.Value);
            else
            {
                width = pNativeControl.GetTextOccupationWidth();
            }
            if (availableWidth != 0 && width > maxPossibleWidth)
                width = maxPossibleWidth;

            // GetAreaHeight2 and the Text case of LocalPropertyChanged read this margin-free
            // value.
            this.ActualWidth = (int)width;
            width = width + deviceInfo.LayoutMeasureX(this.Layout.Margin.Left + this.Layout.Margin.Right);
            return width;
        }

        #region Events

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool notifyChanges = false;

            switch (e.PropertyName)
            {
                case "MaxLength":
                    this.pNativeControl.MaxLength = this.pMaxLength;
                    break;
                case "Text":
                    {
                        // The native text is always updated; measuring and layout requests happen
                        // only once a Context exists.
                        pNativeControl.Text = pText;

                        if (this.Context != null)
                        {
                            // If either actual size is missing, the else branch requests a layout
                            // without comparing.
                            if (this.ActualWidth != null && this.ActualHeight != null)
                            {
                                double width = this.ActualWidth.Value;
                                // An axis keeps its actual size only when it stretches and the
                                // parent is not a LinearLayout; otherwise the text is re-measured,
                                // with the height measured for the chosen width. For example, a
                                // stretched 300-wide area keeps 300, and its height is re-measured
                                // for 300 only if the vertical alignment is not Stretch.
                                if ((this.Layout.HorizontalAlignment != HorizontalAlignment.Stretch) || this.Parent is LinearLayout)
                                    width = pNativeControl.GetTextOccupationWidth();

                                double height = this.ActualHeight.Value;
                                if ((this.Layout.VerticalAlignment != VerticalAlignment.Stretch) || this.Parent is LinearLayout)
                                    height = pNativeControl.GetTextOccupationHeight((int)width);


                                if ((pOptimizedLastWidth != width) | (pOptimizedLastHeight != height))
                                {
                                    notifyChanges = true;
                                }

                                // Stored even when nothing changed, so the next Text change
                                // compares against this measurement.
                                pOptimizedLastHeight = height;
                                pOptimizedLastWidth = width;
                            }
                            else
                            {
                                notifyChanges = true;
                            }
                        }

                        break;
                    }
                case "HintMultilanguage":
                    {
                        // Translation through ParentIView.ContextGetTText needs both Context and
                        // ParentIView. Without either, or with HintMultilanguage off, the raw
                        // pHint is shown; this case and the Hint case never request a layout.
                        if (HintMultilanguage)
                        {
                            if (Context != null && ParentIView != null)
                                pNativeControl.Hint = ParentIView.ContextGetTText(pHint);
                            else
                                pNativeControl.Hint = pHint;
                        }
                        else
                            pNativeControl.Hint = pHint;
                    }
                    break;
                case "Hint":
                    {
                        if (HintMultilanguage)
                        {
                            if (Context != null && ParentIView != null)
                                pNativeControl.Hint = ParentIView.ContextGetTText(pHint);
                            else
                                pNativeControl.Hint = pHint;
                        }
                        else
                            pNativeControl.Hint = pHint;
                    }
                    break;
                case "Style":
                    {
                        // The context's merged style replaces the widget's own Style when a
                        // Context is set, and a layout is always requested.
                        if (Context != null)
                            this.pNativeControl.Style = Context.GetMergedStyle(this);
                        else
                            this.pNativeControl.Style = Style;
                        notifyChanges = true;
                    }
                    break;
                case "Context":
                    {
                        // A new Context re-applies the merged style and the hint, translated if
                        // HintMultilanguage is on. If Context or ParentIView is null, only the
                        // widget's own Style is set and the hint stays as it was.
                        if (Context != null && ParentIView != null)
                        {
                            this.pNativeControl.Style = this.Context.GetMergedStyle(this);
                            if (HintMultilanguage)
                            {
                                pNativeControl.Hint = ParentIView.ContextGetTText(pHint);
                            }
                            else
                                pNativeControl.Hint = pHint;
                        }
                        else
                        {
                            this.pNativeControl.Style = Style;
                        }
                        notifyChanges = true;
                        break;
                    }
            }

            if (notifyChanges)
            {
                this.NotifyLayoutChanges();
            }
        }
        #endregion

        public override void DisableInteraction()
        {
        }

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
                // Only forwards to the base; XmlIgnore and Browsable(false) keep it out of XML
                // serialization and property editors.
                base.Context = value;
            }
        }
    }


    [Serializable]
    public class OnFocusEventArgs
    {
        #region Properties
        /// <summary>
        /// Starts true through the constructor; its public setter lets an OnFocus handler change it
        /// on the instance passed to RaiseOnFocus.
        /// </summary>
        public bool ShowKeyboard { get; set; }
        public OnFocusEventArgs() : base()
        {
            this.ShowKeyboard = true;
        }
        #endregion
    }
}
