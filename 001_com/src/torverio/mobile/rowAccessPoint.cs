/*
 * Renders one Wi-Fi access point as a list row: a bold SSID label beside a tick icon that is shown
 * only while the bound item is selected. The constructor builds the widget tree in code, then
 * looks up the two widgets by instance name. Assigning DataContext a DataContext_rowAccessPoint
 * subscribes to its OnSelectionChanged event. Each new binding and each selection change calls
 * UpdateUI, which posts the widget writes to the UI thread.
 */
using System;

namespace com.torverio.mobile
{
	public class rowAccessPoint : com.zalvono.ui.Widgets.CustomWidget
	{

		/// <summary>
		/// Bound item; null until DataContext is assigned. The setter keeps a single
		/// OnSelectionChanged subscription, on whichever item is current.
		/// </summary>
		DataContext_rowAccessPoint pItem;

		/// <summary>
		/// Filled in the constructor by instance-name lookup, not by CreateViewComponents, whose
		/// locals of the same names shadow these fields.
		/// </summary>
		protected com.zalvono.ui.Widgets.TextView tvSSID;
		protected com.zalvono.ui.Widgets.ImageView ivSelected;

		public override void OnCreate()
		{
			AttachEvents();
		}
		
		void AttachEvents()
		{
		}

		public override object DataContext
		{
			get
			{
				return pItem;
			}

			set
			{
				// Reassigning the same item does nothing, so it neither re-subscribes nor redraws.
				if (value == pItem) return;

				if (pItem != null)
				{
					// Detach from the previous item so it no longer triggers redraws here and
					// repeated rebinding does not pile up handlers.
					pItem.OnSelectionChanged -= PItem_OnSelectionChanged;
				}

				// The cast throws InvalidCastException for any other non-null type; null is
				// accepted and leaves the widgets showing the last values drawn.
				pItem = (DataContext_rowAccessPoint)value;

				if (pItem != null)
				{
					pItem.OnSelectionChanged += PItem_OnSelectionChanged;
					UpdateUI();
				}
			}
		}
		
		private void PItem_OnSelectionChanged(object sender, EventArgs e)
		{
			UpdateUI();
		}

		private void UpdateUI()
		{
			// The event is raised on whatever thread set IsSelected, so the widget writes are
			// posted to the UI thread.
			RunOnUIThread(() =>
			{
				tvSSID.Text = pItem.Info.SSID;

				if (pItem.IsSelected)
				{
					ivSelected.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				}
				else
				{
					ivSelected.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
				}

			});
		}

		public rowAccessPoint() : base()
		{
			// The tree must exist before the lookups below, and each lookup name must match an
			// InstanceName set there.
			CreateViewComponents();

			tvSSID = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSSID");
			ivSelected = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivSelected");
		}

		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";
			DesignOptions.DesignWidth = 350;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;
			com.zalvono.ui.Widgets.GridView GridView1 = new com.zalvono.ui.Widgets.GridView();
			GridView1.SuspendLayout();
			GridView1.ShowCellGrid = false;
			com.zalvono.ui.ColDefinition ColDefinition1 = new com.zalvono.ui.ColDefinition();
			// The star column takes the remaining width: at the 350 design width that is 350 − 32
			// = 318, and 308 for the text after the label's 5 + 5 side margins.
			ColDefinition1.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
			GridView1.ColDefinitions.Add(ColDefinition1);
			com.zalvono.ui.ColDefinition ColDefinition2 = new com.zalvono.ui.ColDefinition();
			ColDefinition2.Width = new com.zalvono.ui.GridLength(32, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView1.ColDefinitions.Add(ColDefinition2);
			GridView1.ClipChildren = true;
			GridView1.IsLoading = false;
			GridView1.CloseKeyboardOnTap = true;
			GridView1.LoadingPerc = 0;
			com.zalvono.ui.Widgets.LinearLayout LinearLayout1 = new com.zalvono.ui.Widgets.LinearLayout();
			LinearLayout1.SuspendLayout();
			LinearLayout1.ClipChildren = true;
			LinearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
			LinearLayout1.IsLoading = false;
			LinearLayout1.CloseKeyboardOnTap = true;
			LinearLayout1.LoadingPerc = 0;
			com.zalvono.ui.Widgets.TextView tvSSID = new com.zalvono.ui.Widgets.TextView();
			tvSSID.SuspendLayout();
			tvSSID.Text = "Text";
			tvSSID.NoWrap = false;
			tvSSID.InstanceName = "tvSSID";
			tvSSID.Layout.MinHeight = new System.Nullable<double>(30);
			tvSSID.Layout.Margin.Top = 5;
			tvSSID.Layout.Margin.Right = 5;
			tvSSID.Layout.Margin.Bottom = 5;
			tvSSID.Layout.Margin.Left = 5;
			tvSSID.Style.ForeColor2 = null;
			tvSSID.Style.HintColor = null;
			tvSSID.Style.Opacity = 1;
			tvSSID.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
			tvSSID.ResumeLayout(true);
			LinearLayout1.Children.Add(tvSSID);
			LinearLayout1.ResumeLayout(true);
			GridView1.Children.Add(LinearLayout1);
			com.zalvono.ui.Widgets.ImageView ivSelected = new com.zalvono.ui.Widgets.ImageView();
			ivSelected.SuspendLayout();
			ivSelected.Source = null;
			ivSelected.RenderBackColor = null;
			ivSelected.SourceID = "selected_icon";
			ivSelected.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			ivSelected.InstanceName = "ivSelected";
			// Column 1 is the fixed 32-dp column, so the 26-dp icon fits with 6 dp to spare; it
			// starts hidden until UpdateUI applies the item's selection.
			ivSelected.Layout.Col = 1;
			ivSelected.Layout.Width = new System.Nullable<double>(26);
			ivSelected.Layout.Height = new System.Nullable<double>(26);
			ivSelected.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			ivSelected.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 64, 64, 64);
			ivSelected.Style.ForeColor2 = null;
			ivSelected.Style.HintColor = null;
			ivSelected.Style.Opacity = 1;
			ivSelected.ResumeLayout(true);
			GridView1.Children.Add(ivSelected);
			GridView1.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 227, 227, 227);
			GridView1.Style.ForeColor2 = null;
			GridView1.Style.HintColor = null;
			// Alpha 0 makes the row background transparent; the 1-wide bottom border set below
			// draws the line between rows.
			GridView1.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			GridView1.Style.Opacity = 1;
			GridView1.Style.BorderWidth = new com.zalvono.ui.Thickness();
			GridView1.Style.BorderWidth.Bottom = 1;
			GridView1.ResumeLayout(true);
			RootView.Children.Add(GridView1);
			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0;
			RootView.ResumeLayout(true);
		}
	}
	
	
	public class DataContext_rowAccessPoint
	{
		public event EventHandler OnSelectionChanged;

		/// <summary>
		/// Changing Info after construction raises no event, so a bound row shows a new SSID only
		/// after the next selection change or rebinding.
		/// </summary>
		public com.zalvono.ui.WiFiInfo Info { get; set; }


		private bool pIsSelected;
		public bool IsSelected
		{
			get
			{
				return pIsSelected;
			}
			set
			{
				// Assigning the current value returns early, so OnSelectionChanged fires only on a
				// real change.
				if (pIsSelected == value) return;

				pIsSelected = value;

				if (this.OnSelectionChanged != null) this.OnSelectionChanged(this, EventArgs.Empty);
			}
		}

		public DataContext_rowAccessPoint(com.zalvono.ui.WiFiInfo Info)
		{
			this.Info = Info;
		}
	}
}
