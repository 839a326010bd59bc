/*
 * Builds a centered title-and-message panel inside a scroll view and lets callers change the
 * message to match an IoT reconciliation status. The constructor builds the view tree first and
 * then binds tvTitle and tvText by instance name, so UpdateUI relies on construction having
 * finished. UpdateUI is the only member that changes content; the title keeps the text it was
 * built with.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class ssIoTProblem : CustomWidget
    {
        /// <summary>
        /// Bound in the constructor to the views that CreateViewComponents names "tvTitle" and
        /// "tvText"; renaming an InstanceName there breaks these lookups.
        /// </summary>
        protected TextView tvTitle;
        protected TextView tvText;

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }


		/// <summary>
		/// Maps four status values to text keys. For example, iotReconciliationActivating gives
		/// "v_reconciliation_activating", the same text the view starts with. Any other status
		/// leaves the current text unchanged.
		/// </summary>
		public void UpdateUI(enumIoTReconciliation ReconciliationStatus)
		{
			// The status parameter is captured by the lambda, and every text change made here goes
			// through RunOnUIThread.
			RunOnUIThread( () => {
				if(ReconciliationStatus == enumIoTReconciliation.iotReconciliationActive)
				{
					tvText.Text = CommonGetTText("v_reconciliation_unknown_problem");

				}
				else if(ReconciliationStatus == enumIoTReconciliation.iotReconciliationActivating)
				{
					tvText.Text = CommonGetTText("v_reconciliation_activating");
				}
				else if(ReconciliationStatus == enumIoTReconciliation.iotReconciliationUnregistered)
				{
					tvText.Text = CommonGetTText("v_reconciliation_unregistered");
				}
				else if(ReconciliationStatus == enumIoTReconciliation.iotReconciliationActivationFailed)
				{
					tvText.Text = CommonGetTText("v_reconciliation_activation_failed");
				}


			});

		}


		public ssIoTProblem() : base()
		{
			// Must run before the lookups below, because FindViewByInstanceName searches the views
			// this call adds to RootView.
			CreateViewComponents();
			this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			this.tvText = this.FindViewByInstanceName<TextView>("tvText");

		}
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			ScrollView _ScrollView_1 = new ScrollView();
			_ScrollView_1.SuspendLayout();
			_ScrollView_1.ContentOffsetX = 0;
			_ScrollView_1.ContentOffsetY = 0;
			LinearLayout _VLayout_2 = new LinearLayout();
			_VLayout_2.SuspendLayout();
			_VLayout_2.Orientation = Orientation.Vertical;
			TextView _tvTitle_4 = new TextView();
			_tvTitle_4.SuspendLayout();
			_tvTitle_4.Text = "dashboard_new_sub_title";
			_tvTitle_4.TextCase = enumTextCase.tcUpper;
			_tvTitle_4.NoWrap = false;
			_tvTitle_4.AutoSize = false;
			_tvTitle_4.MultiLanguage = true;
			_tvTitle_4.InstanceName = "tvTitle";
			_tvTitle_4.Layout.Margin.Bottom = 10;
			_tvTitle_4.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			_tvTitle_4.Style.ForeColor2 = null;
			_tvTitle_4.Style.HintColor = null;
			_tvTitle_4.Style.Opacity =  1;
			_tvTitle_4.Style.TextAlignment =  TextAlignment.Center;
			_tvTitle_4.Style.FontSize = 12;
			_tvTitle_4.Style.FontWeight = enumFontWeights.fwBold;
			_tvTitle_4.ResumeLayout();
			_VLayout_2.Children.Add(_tvTitle_4);
			TextView _tvText_5 = new TextView();
			_tvText_5.SuspendLayout();
			_tvText_5.Text = "v_reconciliation_activating";
			_tvText_5.NoWrap = false;
			_tvText_5.AutoSize = false;
			_tvText_5.MultiLanguage = true;
			_tvText_5.InstanceName = "tvText";
			// The fixed 250-unit height keeps the message area the same size whichever status text
			// is shown.
			_tvText_5.Layout.Height = 250;
			_tvText_5.Layout.Margin.Bottom = 30;
			_tvText_5.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			_tvText_5.Style.ForeColor2 = null;
			_tvText_5.Style.HintColor = null;
			_tvText_5.Style.Opacity =  1;
			_tvText_5.Style.TextAlignment =  TextAlignment.Center;
			_tvText_5.Style.FontSize = 10;
			_tvText_5.ResumeLayout();
			_VLayout_2.Children.Add(_tvText_5);
			_VLayout_2.Layout.Margin.Top = 10;
			_VLayout_2.Layout.Margin.Right = 20;
			_VLayout_2.Layout.Margin.Bottom = 10;
			_VLayout_2.Layout.Margin.Left = 20;
			_VLayout_2.Layout.VerticalAlignment = VerticalAlignment.Top;
			_VLayout_2.ResumeLayout();
			_ScrollView_1.Children.Add(_VLayout_2);
			_ScrollView_1.ResumeLayout();
			RootView.Children.Add(_ScrollView_1);
			RootView.ResumeLayout();
		}

    }
}
