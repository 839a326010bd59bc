/*
 * Splits its area into a left and a right section. A row of two buttons sits on top and two panels
 * fill the space below. Section widths come from WidthDefinition and WidthDefinitionValue, and
 * above SplitDPWidth both sections show side by side. At or below that width the buttons and
 * Toggle choose one panel to show. The four children sit in Children in the order left button,
 * right button, left panel, right panel. Changes to Style or Context restyle the native control,
 * and any other property change requests a new layout.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Splits a Screen into 2 Areas: Left and Right
    /// </summary>
    public partial class SplitPanels : BaseWidgetContainer
    {
        #region Public Properties

        /// <summary>
        /// Picks how WidthDefinitionValue is read during layout: as the left width, as a left
        /// percentage, or as the right width.
        /// </summary>
        SplitPanelsWidthDefinition pWidthDefinition = SplitPanelsWidthDefinition.LeftPercentage;
        [Category("Sections width")]
        [DefaultValue(SplitPanelsWidthDefinition.LeftPercentage)]
        public SplitPanelsWidthDefinition WidthDefinition
        {
            get
            {
                return pWidthDefinition;
            }
            set
            {
                pWidthDefinition = value;
            }
        }

        int pWidthDefinitionValue = 50;
        [Category("Sections width")]
        [DefaultValue(50)]
        public int WidthDefinitionValue
        {
            get
            {
                return pWidthDefinitionValue;
            }
            // The cap of 100 applies only if the mode is LeftPercentage at the moment of
            // assignment. Set WidthDefinition first. Values below zero are stored unchanged in
            // every mode.
            set
            {
                if (pWidthDefinition == SplitPanelsWidthDefinition.LeftPercentage)
                {
                    if (value > 100) pWidthDefinitionValue = 100;
                    else pWidthDefinitionValue = value;
                }
                else pWidthDefinitionValue = value;
            }
        }

        /// <summary>
        /// pShowRight is true when the right panel is the one shown in narrow mode.
        /// pOverSplitDPWidth is recomputed by every layout pass.
        /// </summary>
        bool pShowRight = false;
        bool pOverSplitDPWidth = false;

        /// <summary>
        /// Widths above this value show both sections. Widths at or below it show one section at a
        /// time.
        /// </summary>
        int pSplitDPWidth = 300;
        [Category("Split width")]
        [DefaultValue(300)]
        public int SplitDPWidth
        {
            get { return pSplitDPWidth; }
            set { pSplitDPWidth = value; }
        }

        Button pLeftButton = null;
        [XmlIgnore]
        [Browsable(false)]
        public Button LeftButton
        {
            get { return pLeftButton; }
            set { pLeftButton = value; }
        }

        Button pRightButton = null;
        [XmlIgnore]
        [Browsable(false)]
        public Button RightButton
        {
            get { return pRightButton; }
            set { pRightButton = value; }
        }

        Panel pLeftPanel = null;
        [XmlIgnore]
        [Browsable(false)]
        public Panel LeftPanel
        {
            get { return pLeftPanel; }
            set { pLeftPanel = value; }
        }

        Panel pRightPanel = null;
        [XmlIgnore]
        [Browsable(false)]
        public Panel RightPanel
        {
            get { return pRightPanel; }
            set { pRightPanel = value; }
        }
        #endregion

        public SplitPanels() : base()
        {
            // Runs before the handler is attached, so the native control exists before any
            // property change reaches LocalPropertyChanged.
            InitAndroid();

            this.PropertyChanged += LocalPropertyChanged;
        }


        #region Private Methods



        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool bDoLayoutChanges = false;
            switch (e.PropertyName)
            {
                case nameof(Style): SetOSUIElementStyle(); break;
                case nameof(Context): SetOSUIElementStyle(); break;
                // Any other property name, including width settings and children, triggers
                // NotifyLayoutChanges.
                default: bDoLayoutChanges = true; break;
            }
            if (bDoLayoutChanges)
            {
                NotifyLayoutChanges();
            }
        }

        /// <summary>
        /// With no children yet, it creates the four children in a fixed order. Otherwise it
        /// rebinds the fields by index, and any other order or type throws InvalidCastException.
        /// The click handlers are added on every call, whichever branch ran.
        /// </summary>
        public void InitChildrens()
        {
            if (this.Children.Count == 0)
            {
                pLeftButton = new Button();
                pLeftButton.Layout.VerticalAlignment = VerticalAlignment.Top;
                pRightButton = new Button();
                pRightButton.Layout.VerticalAlignment = VerticalAlignment.Top;

                pLeftPanel = new Panel();
                pRightPanel = new Panel();

                this.Children.Add(pLeftButton);
                this.Children.Add(pRightButton);
                this.Children.Add(pLeftPanel);
                this.Children.Add(pRightPanel);
            }
            else
            {
                pLeftButton = (Button)Children[0];
                pRightButton = (Button)Children[1];
                pLeftPanel = (Panel)Children[2];
                pRightPanel = (Panel)Children[3];
            }
            pLeftButton.Click += PLeftButton_Click;
            pRightButton.Click += PRightButton_Click;
        }

        private void PRightButton_Click(object sender, EventArgs e)
        {
            // Clicks are ignored in wide mode because both panels are already visible there.
            if (pOverSplitDPWidth) return;
            pShowRight = true;
            SetPanelsVisibility();
        }

        private void PLeftButton_Click(object sender, EventArgs e)
        {
            if (pOverSplitDPWidth) return;
            pShowRight = false;
            SetPanelsVisibility();
        }

        /// <summary>
        /// Unlike the click handlers, it also flips the flag in wide mode. Both panels stay visible
        /// then, and the new value takes effect once the width drops to the threshold or below.
        /// </summary>
        public void Toggle()
        {
            pShowRight = !pShowRight;
            SetPanelsVisibility();
        }

        /// <summary>
        /// Applies the style merged by Context for this widget. It does nothing until both the
        /// native control and Context exist.
        /// </summary>
        private void SetOSUIElementStyle()
        {
            if (pNativeControl == null) return;
            if (Context == null) return;


            if (Context != null)  pNativeControl.Style = Context.GetMergedStyle(this); ;
            if (Context == null) pNativeControl.Style = this.Style;
        }
        /// <summary>
        /// A fixed Layout.Height is converted by LayoutMeasureY. Otherwise the result is the taller
        /// button plus the taller panel; for example, buttons of 40 and 48 with panels of 200 and
        /// 300 give 348.
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            double height = 0;

            if (this.Layout.Height != null)
            {
                height = deviceInfo.LayoutMeasureY((double)this.Layout.Height);
            }
            else
            {
                var lbh = pLeftButton.GetRealHeight(0,deviceInfo,scanID);
                var rbh = pRightButton.GetRealHeight(0, deviceInfo, scanID);
                height = (lbh > rbh) ? lbh : rbh;

                var lph = pLeftPanel.GetRealHeight(0, deviceInfo, scanID);
                var rph = pRightPanel.GetRealHeight(0, deviceInfo, scanID);
                height += (lph > rph) ? lph : rph;
            }
            return height;
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double width = 0;
            

            // Children must exist before they are measured, so this may create them.
            if (pLeftButton == null || pRightButton == null || pLeftPanel == null || pRightPanel == null)
            {
                InitChildrens();
            }

            // Calcular el tamaño automáticamente
            if (this.Layout.Width != null)
            {
                width = deviceInfo.LayoutMeasureX((double)Layout.Width);
            }
            else
            {
                // The two panel widths are added together. For example, 240 + 560 = 800, and the
                // button widths are not counted.
                var lpw = pLeftPanel.GetRealWidth(availableWidth, deviceInfo, scanID);
                var rpw = pRightPanel.GetRealWidth(availableWidth, deviceInfo, scanID);

                width = lpw + rpw;
            }
            return width;
        }
        #endregion
    }

}
