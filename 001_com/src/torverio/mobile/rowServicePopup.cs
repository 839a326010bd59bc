/*
 * Shows a dismissible notice row: a rounded, coloured box holding a message and an action button,
 * plus a small close button aligned to the top-right of the same panel. Binding a ServicePopupItem
 * copies its colours and texts onto those controls through UpdateUI. Taps are not handled here.
 * Each button passes its own action key to the parent view through DoActionOnParent, and the
 * parent decides how to respond. The constructor builds the tree and resolves the controls by
 * instance name, and OnCreate then wires the click handlers onto those resolved controls.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{    
	public class rowServicePopup : CustomWidget 
	{		
        /// <summary>
        /// The bound model. No event subscription is made on it, so values changed on the item
        /// after binding reach the screen only if a different item is bound.
        /// </summary>
        private com.torverio.mobile.ServicePopupItem pItem;

        #region Controls

        protected com.zalvono.ui.Widgets.LinearLayout llBackground;
        protected com.zalvono.ui.Widgets.TextView tvText;
        protected com.zalvono.ui.Widgets.Button btnAction;
        protected com.zalvono.ui.Widgets.Button btnClose;

        #endregion
        
        public override void OnCreate()
		{            
			//Attach Events
			AttachEvents();
		}
		
		private void AttachEvents()
		{
            // This relies on the constructor having already filled btnAction and btnClose through
            // FindViewByInstanceName.
            btnAction.Click += BtnAction_Click;
            btnClose.Click += BtnClose_Click;
		}

        private void BtnClose_Click(object? sender, EventArgs e)
        {
            
            // Sends only the key "SERVICE_POPUP" with a null first argument, so the parent
            // receives no reference to the bound ServicePopupItem.
            DoActionOnParent(null, "SERVICE_POPUP");
        }

        private void BtnAction_Click(object? sender, EventArgs e)
        {

            // Uses a different key from the close button, which lets the parent tell the two taps
            // apart.
            DoActionOnParent(null, "SERVICE_POPUP_ACTION"); 
        }
        #region "DataContext handling"

        public override object DataContext 
		{ 
			get => pItem;
			set
			{ 
				// Rebinding the same instance is a no-op. Changing fields on an already bound item
				// and then assigning it again therefore does not refresh the view.
				if(pItem == value)
					return;
				// Null is stored and UpdateUI is skipped, so the last values stay on screen. A
				// value of another type throws an invalid cast.
				pItem = (com.torverio.mobile.ServicePopupItem)value;				
				if(pItem != null)
					UpdateUI();
            }
		}

		#endregion

		#region "property changed"

		/// <summary>
		/// Requires a non-null pItem, which the DataContext setter guarantees before calling it.
		/// Each colour field of the item is parsed by ARGBColor.FromHtml.
		/// </summary>
		private void UpdateUI()
		{
            llBackground.Style.BackColor = ARGBColor.FromHtml(pItem.BackgroundColor);
            tvText.Style.ForeColor = ARGBColor.FromHtml(pItem.TextColor);
            // The message and the button title are each built by CommonGetTText from a key field
            // of the item and its matching parameter field.
            tvText.Text = CommonGetTText(pItem.Text, pItem.TextParams);
            // Only the action button's NormalState is restyled here. The disabled, highlighted and
            // selected states keep their design-time settings.
            btnAction.NormalState.Style.BackColor = ARGBColor.FromHtml(pItem.BtnBackgroundColor);
            btnAction.NormalState.Style.ForeColor = ARGBColor.FromHtml(pItem.BtnTextColor);
            btnAction.NormalState.Title = CommonGetTText(pItem.BtnText, pItem.BtnTextParams);
        }

		#endregion
        public rowServicePopup() 
		{
			//Create View Components
			CreateViewComponents();

            //Find Controls
            llBackground = FindViewByInstanceName<com.zalvono.ui.Widgets.LinearLayout>("llBackground" );
            tvText = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvText" );
            btnAction = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnAction" );
            btnClose = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnClose" );

		}
		
		/// <summary>
		/// Builds a Panel with two children. The first is the vertical llBackground box, which
		/// stacks the message above the action button. The second, added after it, is the close
		/// button aligned to the panel's top-right.
		/// </summary>
		private void CreateViewComponents() {
			var __rw =  RootView;
            __rw.SuspendLayout();


			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";			
			DesignOptions.DesignWidth = 350;			
			DesignOptions.DesignHeight = 0;			
			DesignOptions.DesignOrientation = "Portrait";			
			
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			RowInteraction = true;
			RowDynamicHeight = true;
			Style.ForeColor2 = null;			
			Style.HintColor = null;			
			Style.BackColor = new com.zalvono.ui.ARGBColor(A: 0, R: 255, G: 255, B: 255);			
			Style.Opacity = 1.0;			
			__rw.ClipChildren = true;
			__rw.IsLoading = false;
			__rw.CloseKeyboardOnTap = true;
			__rw.LoadingPerc = 0.0;
{
			var __c0 = new com.zalvono.ui.Widgets.Panel();
			__c0.SuspendLayout();
			__c0.ClipChildren = true;
			__c0.IsLoading = false;
			__c0.CloseKeyboardOnTap = true;
			__c0.LoadingPerc = 0.0;
	{
			var __c1 = new com.zalvono.ui.Widgets.LinearLayout();
			__c1.SuspendLayout();
			__c1.ClipChildren = true;
			__c1.Orientation = com.zalvono.ui.Orientation.Vertical;
			__c1.IsLoading = false;
			__c1.CloseKeyboardOnTap = true;
			__c1.LoadingPerc = 0.0;
{
			var __c2 = new com.zalvono.ui.Widgets.TextView();
			__c2.SuspendLayout();
			// Default text key, which UpdateUI overwrites once an item is bound.
			__c2.Text = "payment_method_alert";
			__c2.NoWrap = false;
			__c2.AutoSize = false;
			__c2.MultiLanguage = true;
			__c2.InstanceName = "tvText";
			__c2.Layout.Margin.Top = 15.0;
			__c2.Layout.Margin.Right = 15.0;
			__c2.Layout.Margin.Bottom = 10.0;
			__c2.Layout.Margin.Left = 15.0;
			__c2.Style.ForeColor = new com.zalvono.ui.ARGBColor(A: 255, R: 255, G: 255, B: 255);			
			__c2.Style.ForeColor2 = null;			
			__c2.Style.HintColor = null;			
			__c2.Style.Opacity = 1.0;			
			__c2.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;			
			__c2.Style.FontSize = 9;
			__c2.ResumeLayout(true);
			__c1.Children.Add(__c2);

}
{
			var __c3 = new com.zalvono.ui.Widgets.Button();
			__c3.SuspendLayout();
			__c3.Title = "yes_uppercase";
			__c3.IconMargin.Top = 4.0;
			__c3.IconMargin.Right = 4.0;
			__c3.IconMargin.Bottom = 4.0;
			__c3.IconMargin.Left = 4.0;
			__c3.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;			
			__c3.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;			
			__c3.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;			
			__c3.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
{
			var __iw0 = __c3.NormalState;
			__iw0.Title = "yes_uppercase";
			__iw0.MultiLanguage = true;
			__iw0.Icon = null;
			__iw0.Style.ForeColor = new com.zalvono.ui.ARGBColor(A: 255, R: 255, G: 255, B: 255);			
			__iw0.Style.ForeColor2 = null;			
			__iw0.Style.HintColor = null;			
			// Design-time colours. UpdateUI replaces this back colour and fore colour with the
			// item's BtnBackgroundColor and BtnTextColor.
			__iw0.Style.BackColor = new com.zalvono.ui.ARGBColor(A: 255, R: 221, G: 100, B: 85);			
			__iw0.Style.Opacity = 1.0;			
			__iw0.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;			
			__iw0.Style.CornerRadius = 18;
}
{
			var __iw1 = __c3.DisabledState;
			__iw1.Icon = null;			
			__iw1.Style.ForeColor2 = null;			
			__iw1.Style.HintColor = null;			
			__iw1.Style.Opacity = 1.0;
}
{
			var __iw2 = __c3.HighlightedState;
			__iw2.Icon = null;			
			__iw2.Style.ForeColor2 = null;			
			__iw2.Style.HintColor = null;			
			__iw2.Style.Opacity = 1.0;
}
{
			var __iw3 = __c3.SelectedState;
			__iw3.Icon = null;			
			__iw3.Style.ForeColor2 = null;			
			__iw3.Style.HintColor = null;			
			__iw3.Style.Opacity = 1.0;
}
			__c3.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;			
			__c3.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;			
			__c3.ImageSize = 32;			
			__c3.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;			
			__c3.CloseKeyboardOnTap = true;			
			__c3.IsLoading = false;			
			__c3.LoadingPerc = 0.0;			
			__c3.InstanceName = "btnAction";
			__c3.Layout.Col = 2;
			// The button is at least 200 units wide and a fixed 36 high, centred horizontally
			// inside the box with 10 units above and below.
			__c3.Layout.MinWidth = 200.0;
			__c3.Layout.MinHeight = 36.0;
			__c3.Layout.Height = 36.0;
			__c3.Layout.Margin.Top = 10.0;
			__c3.Layout.Margin.Bottom = 10.0;
			__c3.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;
			__c3.ResumeLayout(true);
			__c1.Children.Add(__c3);

}
			__c1.InstanceName = "llBackground";
			__c1.Style.ForeColor2 = null;			
			__c1.Style.HintColor = null;			
			// Default background with alpha 120 of 255, so it is partly transparent. UpdateUI
			// replaces it with the item's BackgroundColor.
			__c1.Style.BackColor = new com.zalvono.ui.ARGBColor(A: 120, R: 221, G: 100, B: 85);			
			__c1.Style.Opacity = 1.0;			
			__c1.Style.CornerRadius = 8;
			__c1.ResumeLayout(true);
			__c0.Children.Add(__c1);

}
{
			var __c4 = new com.zalvono.ui.Widgets.Button();
			__c4.SuspendLayout();
			__c4.Title = "Button";
			__c4.IconMargin.Top = 4.0;
			__c4.IconMargin.Right = 4.0;
			__c4.IconMargin.Bottom = 4.0;
			__c4.IconMargin.Left = 4.0;
			__c4.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;			
			__c4.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;			
			__c4.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;			
			__c4.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
{
			var __iw4 = __c4.NormalState;
			__iw4.Title = "Button";
			// Only NormalState gets an icon file; the disabled, highlighted and selected states
			// set Icon to null.
			__iw4.Icon = new com.zalvono.ui.FileReference();			
			__iw4.Icon.Path = "Resources\\Buttons\\close.png";			
			__iw4.Style.ForeColor2 = null;			
			__iw4.Style.HintColor = null;			
			__iw4.Style.Opacity = 1.0;			
			__iw4.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
}
{
			var __iw5 = __c4.DisabledState;
			__iw5.Icon = null;			
			__iw5.Style.ForeColor2 = null;			
			__iw5.Style.HintColor = null;			
			__iw5.Style.Opacity = 1.0;
}
{
			var __iw6 = __c4.HighlightedState;
			__iw6.Icon = null;			
			__iw6.Style.ForeColor2 = null;			
			__iw6.Style.HintColor = null;			
			__iw6.Style.Opacity = 1.0;
}
{
			var __iw7 = __c4.SelectedState;
			__iw7.Icon = null;			
			__iw7.Style.ForeColor2 = null;			
			__iw7.Style.HintColor = null;			
			__iw7.Style.Opacity = 1.0;
}
			__c4.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;			
			__c4.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;			
			__c4.ImageSize = 16;			
			__c4.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;			
			__c4.CloseKeyboardOnTap = true;			
			__c4.IsLoading = false;			
			__c4.LoadingPerc = 0.0;			
			__c4.InstanceName = "btnClose";
			// The close button has a fixed 28x28 size and is pinned to the top-right of the Panel,
			// not placed in the vertical stack.
			__c4.Layout.Width = 28.0;
			__c4.Layout.Height = 28.0;
			__c4.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
			__c4.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
			__c4.ResumeLayout(true);
			__c0.Children.Add(__c4);

}
			// A 5-unit margin on every side separates the panel from the row's edges.
			__c0.Layout.Margin.Top = 5.0;
			__c0.Layout.Margin.Right = 5.0;
			__c0.Layout.Margin.Bottom = 5.0;
			__c0.Layout.Margin.Left = 5.0;
			__c0.ResumeLayout(true);
			__rw.Children.Add(__c0);

}
			__rw.Style.ForeColor2 = null;			
			__rw.Style.HintColor = null;			
			__rw.Style.BackColor = new com.zalvono.ui.ARGBColor(A: 0, R: 255, G: 255, B: 255);			
			__rw.Style.Opacity = 1.0;			
			__rw.RowInteraction = true;			
			__rw.RowDynamicHeight = true;			
			CloseKeyboardOnTap = true;			
			IsLoading = false;			
			LoadingPerc = 0.0;			
			__rw.ResumeLayout(true);
		}
	}
}
