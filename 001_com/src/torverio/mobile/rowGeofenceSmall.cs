/*
 * Shows a geofence name in a selectable list row with a check image in a narrow second column. The
 * row is bound to a RowGeofenceSmall_Item wrapper rather than the Geofence itself: DataContext
 * subscribes to the wrapper's SelectionChanged, and UpdateUI shows or hides the image from
 * IsSelected. Changing IsSelected on a bound wrapper therefore refreshes the row without
 * rebinding.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.ViewPager.Widget;

using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Animation;


namespace com.torverio.mobile
{
	public class rowGeofenceSmall : CustomWidget
	{


		/// <summary>
		/// Current wrapper; while bound, the row holds a subscription on its SelectionChanged.
		/// </summary>
		private RowGeofenceSmall_Item pItem;
		private KMClient pKMClient;

		protected TextView tvName;
		protected ImageView ivSelected;


		public rowGeofenceSmall()
		{

			CreateViewComponents();

			tvName = this.FindViewByInstanceName<TextView>("tvName");
			ivSelected = this.FindViewByInstanceName<ImageView>("ivSelected");

		}

		public override void OnCreate()
		{

			pKMClient = KMCore.GetClient();

			AttachEvents();

		}

		private void AttachEvents()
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

				// Rebinding the same wrapper does nothing, which also keeps the handler from being
				// attached twice.
				if (pItem == value) return;

				// The old wrapper is unsubscribed before the new one is subscribed, so a row moved
				// to another item stops reacting to the old item's selection.
				if (pItem != null) pItem.SelectionChanged -= pItem_SelectionChanged;

				pItem = (RowGeofenceSmall_Item)value;

				if (pItem != null) pItem.SelectionChanged += pItem_SelectionChanged;

				// Also runs when the new value is null, but UpdateUI then returns at once, leaving
				// the previous text and image state.
				UpdateUI();

			}
		}

		private void pItem_SelectionChanged(object sender, EventArgs e)
		{

			UpdateUI();

		}

		private void UpdateUI()
		{

			if (pItem == null) return;

			tvName.Text = pItem.GeofenceItem.Name;

			// The image column is fixed at 32, so hiding the image does not shift the name.
			if (pItem.IsSelected)
				ivSelected.Layout.Visibility = Visibility.Visible;
			else ivSelected.Layout.Visibility = Visibility.Invisible;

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

			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;

			GridView loGrid = new GridView();
			loGrid.SuspendLayout();
			loGrid.ShowCellGrid = false;

			ColDefinition loNameColumn = new ColDefinition();
			loNameColumn.Width = new GridLength(1d, GridLengthType.Star);
			loGrid.ColDefinitions.Add(loNameColumn);

			ColDefinition loSelectedColumn = new ColDefinition();
			// The star column takes all remaining width; the second column is fixed at 32 for the
			// 26-by-26 selection image.
			loSelectedColumn.Width = new GridLength(32d, GridLengthType.DependantPixel);
			loGrid.ColDefinitions.Add(loSelectedColumn);

			loGrid.ClipChildren = true;
			loGrid.IsLoading = false;
			loGrid.CloseKeyboardOnTap = true;
			loGrid.LoadingPerc = 0d;

			TextView loName = new TextView();
			loName.SuspendLayout();
			loName.Text = "Text";
			loName.InstanceName = "tvName";
			loName.Layout.Height = 45;
			loName.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			loName.Style.ForeColor2 = null;
			loName.Style.HintColor = null;
			loName.Style.Opacity = 1d;
			loName.Style.FontSize = 9;
			loName.ResumeLayout(true);
			loGrid.Children.Add(loName);

			ImageView loSelected = new ImageView();
			loSelected.SuspendLayout();
			loSelected.Source = null;
			loSelected.RenderBackColor = null;
			loSelected.SourceID = "selected_icon";
			loSelected.ScaleMode = enumScaleMode.smScale;
			loSelected.InstanceName = "ivSelected";
			loSelected.Layout.Col = 1;
			loSelected.Layout.Width = 26;
			loSelected.Layout.Height = 26;
			// Starts hidden until UpdateUI sees IsSelected true.
			loSelected.Layout.Visibility = Visibility.Invisible;
			loSelected.Style.ForeColor = new ARGBColor(255, 64, 64, 64);
			loSelected.Style.ForeColor2 = null;
			loSelected.Style.HintColor = null;
			loSelected.Style.Opacity = 1d;
			loSelected.ResumeLayout(true);
			loGrid.Children.Add(loSelected);

			loGrid.Layout.Margin.Right = 20d;
			loGrid.Layout.Margin.Left = 20d;
			loGrid.Style.BorderColor = new ARGBColor(255, 227, 227, 227);
			loGrid.Style.ForeColor2 = null;
			loGrid.Style.HintColor = null;
			loGrid.Style.Opacity = 1d;
			loGrid.Style.BorderWidth = new Thickness();
			loGrid.Style.BorderWidth.Bottom = 1d;
			loGrid.ResumeLayout(true);
			RootView.Children.Add(loGrid);

			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0d;

			RootView.ResumeLayout(true);

		}

	}



	/// <summary>
	/// Pairs a Geofence with a selection flag and raises SelectionChanged only when the flag
	/// actually changes; setting true twice raises it once.
	/// </summary>
	public class RowGeofenceSmall_Item
	{

		public event EventHandler SelectionChanged;
		private Boolean pIsSelected;

		public Geofence GeofenceItem { get; set; }
		public Boolean IsSelected
		{
			get
			{
				return pIsSelected;
			}
			set
			{
				if (pIsSelected != value)
				{
					pIsSelected = value;
					// Raised synchronously with the wrapper as sender; the null check covers
					// having no subscribers.
					if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
				}
			}
		}

		public RowGeofenceSmall_Item(Geofence GeofenceItem, Boolean IsSelected)
		{

			this.GeofenceItem = GeofenceItem;
			// Goes through the setter, so passing true raises SelectionChanged, but nothing can
			// have subscribed yet during construction.
			this.IsSelected = IsSelected;

		}

	}

}
