/*
 * Builds an entry screen with a heading, an instruction text, one input box and an underlined
 * link, stacked in a vertical list inside a scroll view. The constructor builds the widget tree
 * and then looks up the input box and the link by instance name. OnCreate then fetches the client
 * and hooks the link's click, so it depends on those lookups having run. Tapping the link stores a
 * content selection on the client's workspace and opens the URL the content manager returns. A
 * caller collects the typed text by calling CanGoToNextPage, which copies it into MicrochipCode.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class insertCodeMicrochip : CustomWidget
    {
        /// <summary>
        /// Set in OnCreate just before the click handler is attached, so it is already set whenever
        /// that handler runs.
        /// </summary>
        private KMClient pKMClient;

        #region GarleTix Events
        #endregion

        #region GarleTix ViewComponents
        /// <summary>
        /// Filled in the constructor by looking up the InstanceName given in CreateViewComponents;
        /// renaming either side breaks the lookup.
        /// </summary>
        protected TextBox tbMicrochipID;
        protected TextView tvFindMicrochipNumber;
        #endregion

        #region Properties

        /// <summary>
        /// Set only by CanGoToNextPage and null until that is called; hidden from XML serialization
        /// and from the property browser.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string MicrochipCode { get; private set; }

        #endregion

        #region Lifecycle
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }
        #endregion

        #region Private Methods

        private void AttachEvents()
        {
            tvFindMicrochipNumber.Click += TvFindMicrochipNumber_Click;
        }

        private void TvFindMicrochipNumber_Click(object sender, EventArgs e)
        {
            // The selection is stored on the shared workspace first. GetURL takes no argument, so
            // this assignment is the only value this handler passes toward the URL that opens.
            pKMClient.WorkSpace.SelectedAppContent = AppContent.FIND_MICROCHIP_NUMBER;
            ParentView.OpenUrl(AppContentManager.GetURL());
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Copies the box text exactly as typed into MicrochipCode and returns true in every case.
        /// No trimming, length or digit check happens here, so an empty box yields an empty code
        /// and still returns true.
        /// </summary>
        public bool CanGoToNextPage()
        {
            var code = tbMicrochipID.Text;
            MicrochipCode = code;           
            return true;
        }
        #endregion

        #region Cons / Model


        /// <summary>
        /// CreateViewComponents must run before the lookups, because the widgets and their instance
        /// names exist only after it has built the tree.
        /// </summary>
        public insertCodeMicrochip()
		{
			CreateViewComponents();
			tbMicrochipID = this.FindViewByInstanceName<TextBox>("tbMicrochipID");
			tvFindMicrochipNumber = this.FindViewByInstanceName<TextView>("tvFindMicrochipNumber");

		}
		private void CreateViewComponents()
		{


			// Each container's layout is suspended while its properties and children are set, and
			// is resumed once it is complete. The innermost widgets resume first and the root
			// resumes last, at the end of this method.
			this.RootView.SuspendLayout();
			this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			this.DesignOptions.LayoutName  = "iPhone5S";
			this.DesignOptions.DesignWidth  = 320;
			this.DesignOptions.DesignHeight  = 568;
			this.DesignOptions.DesignOrientation  = "Portrait";
			this.IsOnMeasureRunning  = false;
			this.LastMeasuredWidth  = 0;
			this.LastMeasuredHeight  = 0;
			this.RootView.ClipChildren  = true;
			this.RootView.IsLoading  = false;
			this.RootView.CloseKeyboardOnTap  = true;
			this.RootView.LoadingPerc  = 0D;
			com.zalvono.ui.Widgets.ScrollView ScrollView = new com.zalvono.ui.Widgets.ScrollView();
			ScrollView.SuspendLayout();
			ScrollView.ClipChildren  = true;
			ScrollView.ContentOffsetX  = 0;
			ScrollView.ContentOffsetY  = 0;
			ScrollView.IsLoading  = false;
			ScrollView.CloseKeyboardOnTap  = true;
			ScrollView.LoadingPerc  = 0D;
			com.zalvono.ui.Widgets.LinearLayout LinearLayout = new com.zalvono.ui.Widgets.LinearLayout();
			LinearLayout.SuspendLayout();
			LinearLayout.ClipChildren  = true;
			LinearLayout.Orientation  = com.zalvono.ui.Orientation.Vertical;
			LinearLayout.IsLoading  = false;
			LinearLayout.CloseKeyboardOnTap  = true;
			LinearLayout.LoadingPerc  = 0D;
			com.zalvono.ui.Widgets.TextView TextView = new com.zalvono.ui.Widgets.TextView();
			TextView.SuspendLayout();
			TextView.Text  = "Insert the Microchip number";
			TextView.NoWrap  = false;
			TextView.MultiLanguage  = true;
			TextView.InstanceName  = "";
			TextView.Layout.Col  = 1;
			TextView.Layout.Margin.Top  = 5D;
			TextView.Layout.VerticalAlignment  = com.zalvono.ui.VerticalAlignment.Center;
			TextView.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			TextView.Style.ForeColor2  = null;
			TextView.Style.HintColor  = null;
			TextView.Style.Opacity  = 1D;
			TextView.Style.FontSize  = 12;
			TextView.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
			TextView.ResumeLayout(true);
			LinearLayout.Children.Add(TextView);

			com.zalvono.ui.Widgets.TextView TextView2 = new com.zalvono.ui.Widgets.TextView();
			TextView2.SuspendLayout();
			TextView2.Text  = "Enter only the 9-digit numeric, 10-digit alphanumeric or 15-digit numeric microchip number without spaces or punctuation. Do not include the microchip type code or the manufacturer's name.";
			TextView2.NoWrap  = false;
			// Alpha 220 of 255 draws the instruction text slightly lighter than the heading, which
			// uses the same RGB at full alpha.
			TextView2.Style.ForeColor  = new com.zalvono.ui.ARGBColor(220, 57, 65, 55);
			TextView2.Style.ForeColor2  = null;
			TextView2.Style.HintColor  = null;
			TextView2.Style.Opacity  = 1D;
			TextView2.ResumeLayout(true);
			LinearLayout.Children.Add(TextView2);

			com.zalvono.ui.Widgets.TextBox TextBox = new com.zalvono.ui.Widgets.TextBox();
			TextBox.SuspendLayout();
			TextBox.Text  = "";
			TextBox.Hint  = "Microchip number";
			TextBox.IconVisible  = true;
			TextBox.IconSource  = null;
			TextBox.NoWrap  = true;
			TextBox.IsPassword  = false;
			TextBox.HideKeyboard  = false;
			TextBox.MultiLine  = false;
			TextBox.HintMultilanguage  = true;
			TextBox.InputType  = com.zalvono.ui.Widgets.enumInputType.itText;
			// Must match the name looked up in the constructor.
			TextBox.InstanceName  = "tbMicrochipID";
			TextBox.Layout.Height  = 40;
			TextBox.Layout.Margin.Top  = 20D;
			TextBox.Layout.Margin.Bottom  = 20D;
			TextBox.Style.BorderColor  = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			TextBox.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			TextBox.Style.ForeColor2  = null;
			TextBox.Style.HintColor  = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
			// Alpha 15 gives only a faint tint of the text color as the background. The border's
			// alpha is 0, so no border is drawn.
			TextBox.Style.BackColor  = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			TextBox.Style.Opacity  = 1D;
			TextBox.Style.FontSize  = 10;
			TextBox.Style.CornerRadius  = 20;
			TextBox.ResumeLayout(true);
			LinearLayout.Children.Add(TextBox);

			com.zalvono.ui.Widgets.TextView TextView3 = new com.zalvono.ui.Widgets.TextView();
			TextView3.SuspendLayout();
			TextView3.Text  = "Where can I find my microchip number?";
			TextView3.Underline  = true;
			// Must match the name looked up in the constructor; the click handler is attached to
			// this view.
			TextView3.InstanceName  = "tvFindMicrochipNumber";
			TextView3.Style.ForeColor2  = null;
			TextView3.Style.HintColor  = null;
			TextView3.Style.Opacity  = 1D;
			TextView3.Style.FontSize  = 7;
			TextView3.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
			TextView3.ResumeLayout(true);
			LinearLayout.Children.Add(TextView3);
			LinearLayout.Layout.Margin.Top  = 20D;
			LinearLayout.Layout.Margin.Right  = 20D;
			LinearLayout.Layout.Margin.Bottom  = 20D;
			LinearLayout.Layout.Margin.Left  = 20D;
			LinearLayout.ResumeLayout(true);
			ScrollView.Children.Add(LinearLayout);
			ScrollView.ResumeLayout(true);
			this.RootView.Children.Add(ScrollView);
			this.CloseKeyboardOnTap  = true;
			this.IsLoading  = false;
			this.LoadingPerc  = 0D;
			this.RootView.ResumeLayout(true);
		}
        #endregion
	}
}
