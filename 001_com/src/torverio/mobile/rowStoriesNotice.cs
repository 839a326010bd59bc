/*
 * Shows one centred notice line whose text depends on an integer data context: a value above zero
 * shows the stories_notice text, and zero or below shows the stories_empty text. The text is
 * looked up again only when a new value arrives.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class rowStoriesNotice : CustomWidget
	{
        int pItem;
        /// <summary>
        /// Set once any value has arrived, so a first value of 0 still updates the text even though
        /// it equals the field's default.
        /// </summary>
        bool pItemSet;

        protected TextView tvNotice; //Auto generated (don't change)

		#region Event handlers
		
		public override void OnCreate()
		{
            AttachEvents();
		}

        private void AttachEvents()
        {
        }

        #endregion

        #region ViewModel properties

        public override object DataContext
		{
			get { return pItem; }
            set
            {
                // A null value is ignored, and the last text stays on screen.
                if (value == null)
                    return;

                // A repeated value returns here once the first value has been shown.
                if (pItemSet && pItem == (int)value)
					return;
				
				// This is an unboxing cast: a boxed value of any other type, such as a long,
				// throws InvalidCastException.
				pItem = (int)value;
                pItemSet = true;
                UpdateUI();
            }
		}

        #endregion

        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                // Example: 3 shows the notice text, while 0 or -1 shows the empty text.
                if (pItem > 0)
                {
                    tvNotice.Text = this.CommonGetTText("stories_notice");
                }
                else
                {
                    tvNotice.Text = this.CommonGetTText("stories_empty");
                }
            });
        }

        #region Auto generated code (don't touch)
        /// <summary>
        /// CreateViewComponents builds the views as locals, so this field is found by instance name
        /// afterwards.
        /// </summary>
        public rowStoriesNotice() : base()
		{
			//Auto generated (don't change)
			CreateViewComponents();
            tvNotice = this.FindViewByInstanceName<TextView>("tvNotice");
        }

        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;

            TextView tvNotice = new TextView();
            tvNotice.SuspendLayout();
            tvNotice.Text = "Text";
            tvNotice.NoWrap =false;
            tvNotice.InstanceName = "tvNotice";
            tvNotice.Layout.Margin.Top = 20f;
            tvNotice.Layout.Margin.Right = 20f;
            tvNotice.Layout.Margin.Bottom = 20f;
            tvNotice.Layout.Margin.Left = 20f;
            tvNotice.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            tvNotice.Style.ForeColor2 = null;
            tvNotice.Style.HintColor = null;
            tvNotice.Style.Opacity = 1f;
            tvNotice.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            tvNotice.Style.FontSize = 7;
            tvNotice.Style.FontWeight = enumFontWeights.fwBold;
            tvNotice.ResumeLayout(true);
            RootView.Children.Add(tvNotice);

            RootView.ResumeLayout(true);
        }
        #endregion

    }
}
