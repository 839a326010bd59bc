/*
 * Draws one country row as a two-column grid: the first column stretches to show the country name,
 * and the fixed 32-unit second column holds a selection icon. The constructor builds the widget
 * tree and then looks up the two named controls. Binding a DataContext_rowCountry subscribes the
 * row to that model's selection event. From then on, both the binding itself and each selection
 * change repaint the row on the UI thread through UpdateUI.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{    
	public class rowCountry : CustomWidget 
	{		
        #region Controls

        protected com.zalvono.ui.Widgets.TextView tvName;
        protected com.zalvono.ui.Widgets.ImageView ivSelected;
            
        #endregion
        
        public override void OnCreate()
		{            
			//Attach Events
			AttachEvents();
		}
		
		private void AttachEvents()
		{

		}
		#region "DataContext handling"

        /// <summary>
        /// The bound row model. The setter keeps at most one subscription alive, and only on the
        /// model currently held here.
        /// </summary>
        private com.torverio.mobile.DataContext_rowCountry pItem;

        public override object DataContext
        {
            get => pItem;
            set
            {
                if (pItem == value)
                    return;

                // Unsubscribing from the old model first means a model that is no longer shown
                // cannot repaint this row when its selection changes later.
                if (pItem != null)
                    pItem.OnSelectionChanged -= PItem_OnSelectionChanged;

                // A null value is accepted: the old model is released and the row keeps whatever
                // it last displayed, because UpdateUI runs only for a non-null model. A value of
                // any type other than DataContext_rowCountry throws an invalid cast here, after
                // the old handler has already been removed.
                pItem = (com.torverio.mobile.DataContext_rowCountry)value;

                if (pItem != null)
                {
                    pItem.OnSelectionChanged += PItem_OnSelectionChanged;
                    UpdateUI();
                }
            }
        }

        private void PItem_OnSelectionChanged(object? sender, EventArgs e)
        {
            UpdateUI();
        }

		#endregion

		#region "property changed"

		private void UpdateUI()
		{
            // The drawing is queued for the UI thread because OnSelectionChanged is raised
            // synchronously on whichever thread set IsSelected.
            RunOnUIThread(() =>
            {
                tvName.Text = pItem.Country.Name;

                if(pItem.IsSelected)
                    ivSelected.Layout.Visibility = Visibility.Visible;
                else
                    ivSelected.Layout.Visibility = Visibility.Invisible;
            });
        }
		#endregion
        /// <summary>
        /// CreateViewComponents must run first, because the lookups below match the InstanceName
        /// strings assigned while the tree is built.
        /// </summary>
        public rowCountry() 
		{
			//Create View Components
			CreateViewComponents();

            //Find Controls
            tvName = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvName" );
            ivSelected = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivSelected" );

		}
		
		/// <summary>
		/// Builds the row's widget tree once. The root and each child stay suspended while their
		/// properties are set and are resumed before being added to their parent.
		/// </summary>
		private void CreateViewComponents() {
			var __rw =  RootView;
            __rw.SuspendLayout();


			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";			
			DesignOptions.DesignWidth = 320;			
			DesignOptions.DesignHeight = 568;			
			DesignOptions.DesignOrientation = "Portrait";			
			
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			RowDynamicHeight = true;
			__rw.ClipChildren = true;
			__rw.IsLoading = false;
			__rw.CloseKeyboardOnTap = true;
			__rw.LoadingPerc = 0.0;
{
			var __c0 = new com.zalvono.ui.Widgets.GridView();
			__c0.SuspendLayout();
			__c0.ShowCellGrid = false;
{
			// Column 0 takes all remaining width (1 star).
			var __cd0 = new ColDefinition();
			__cd0.Width = new GridLength(1.0, GridLengthType.Star);
			__c0.ColDefinitions.Add(__cd0);
}
{
			// Column 1 is a fixed 32 units wide and holds the 26x26 icon, which is placed there by
			// Layout.Col = 1.
			var __cd1 = new ColDefinition();
			__cd1.Width = new GridLength(32.0, GridLengthType.DependantPixel);
			__c0.ColDefinitions.Add(__cd1);
}
			__c0.ClipChildren = true;
			__c0.IsLoading = false;
			__c0.CloseKeyboardOnTap = true;
			__c0.LoadingPerc = 0.0;
{
			var __c1 = new com.zalvono.ui.Widgets.TextView();
			__c1.SuspendLayout();
			// Placeholder text that UpdateUI replaces with the country name once a model is bound.
			__c1.Text = "Text";			
			__c1.NoWrap = false;			
			__c1.InstanceName = "tvName";
			__c1.Layout.Margin.Top = 5.0;
			__c1.Layout.Margin.Right = 5.0;
			__c1.Layout.Margin.Bottom = 5.0;
			__c1.Layout.Margin.Left = 5.0;
			__c1.ResumeLayout(true);
			__c0.Children.Add(__c1);

}
{
			var __c2 = new com.zalvono.ui.Widgets.ImageView();
			__c2.SuspendLayout();
			__c2.Source = null;			
			__c2.RenderBackColor = null;			
			__c2.SourceID = "selected_icon";			
			__c2.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;			
			__c2.InstanceName = "ivSelected";
			__c2.Layout.Col = 1;
			__c2.Layout.Width = 26.0;
			__c2.Layout.Height = 26.0;
			// The icon starts hidden, and UpdateUI makes it visible only while the bound model is
			// selected.
			__c2.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			__c2.Style.ForeColor = new com.zalvono.ui.ARGBColor(A: 255, R: 64, G: 64, B: 64);			
			__c2.Style.ForeColor2 = null;			
			__c2.Style.HintColor = null;			
			__c2.Style.Opacity = 1.0;
			__c2.ResumeLayout(true);
			__c0.Children.Add(__c2);

}
			__c0.Style.BorderColor = new com.zalvono.ui.ARGBColor(A: 255, R: 227, G: 227, B: 227);			
			__c0.Style.ForeColor2 = null;			
			__c0.Style.HintColor = null;			
			__c0.Style.BackColor = new com.zalvono.ui.ARGBColor(A: 0, R: 255, G: 255, B: 255);			
			__c0.Style.Opacity = 1.0;
			__c0.Style.BorderWidth = new com.zalvono.ui.Thickness();
{
			// Only the bottom edge of the border is set to 1, which draws a divider line under
			// each row.
			var __sbw0 = __c0.Style.BorderWidth;
			__sbw0.Bottom = 1.0;			
}
			__c0.ResumeLayout(true);
			__rw.Children.Add(__c0);

}
			__rw.RowDynamicHeight = true;			
			CloseKeyboardOnTap = true;			
			IsLoading = false;			
			LoadingPerc = 0.0;			
			__rw.ResumeLayout(true);
		}
	}
}
