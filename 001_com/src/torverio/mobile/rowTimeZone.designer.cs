using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class rowTimeZone: CustomWidget
	{
		protected com.zalvono.ui.Widgets.TextView tvName;
		protected com.zalvono.ui.Widgets.ImageView ivSelected;
	
		public rowTimeZone()
		{
			CreateViewComponents();
			tvName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvName");
			ivSelected = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivSelected");
		}
	
		/// <summary>
		/// Builds the row in code: a star column for the name and a fixed 32-unit column for the
		/// check mark.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			this.DesignOptions = new iViewDesignOptions();
			this.DesignOptions.LayoutName = "<Row>";
			this.DesignOptions.DesignWidth = 350;
			this.DesignOptions.DesignHeight = 0;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			// The row height follows its content instead of DesignHeight, which is 0.
			this.RowDynamicHeight = true;
			this.Style.ForeColor2 = null;
			this.Style.HintColor = null;
			// Alpha 0 makes the background fully transparent even though the channels are white.
			this.Style.BackColor = new ARGBColor((byte)(0), (byte)(255), (byte)(255), (byte)(255));
			this.Style.Opacity = 1D;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0D;
			com.zalvono.ui.Widgets.GridView gridView = new com.zalvono.ui.Widgets.GridView();
			gridView.SuspendLayout();
			gridView.ShowCellGrid = false;
			ColDefinition colDefinition1 = new ColDefinition();
			colDefinition1.Width = new GridLength(1D, GridLengthType.Star);
			gridView.ColDefinitions.Add(colDefinition1);
			ColDefinition colDefinition2 = new ColDefinition();
			colDefinition2.Width = new GridLength(32D, GridLengthType.DependantPixel);
			gridView.ColDefinitions.Add(colDefinition2);
			gridView.ClipChildren = true;
			gridView.IsLoading = false;
			gridView.CloseKeyboardOnTap = true;
			gridView.LoadingPerc = 0D;
			com.zalvono.ui.Widgets.TextView textView = new com.zalvono.ui.Widgets.TextView();
			textView.SuspendLayout();
			textView.Text = "Text";
			// InstanceName must match the lookup in the constructor, or tvName stays null.
			textView.InstanceName = "tvName";
			textView.Layout.Margin.Top = 5D;
			textView.Layout.Margin.Right = 5D;
			textView.Layout.Margin.Bottom = 5D;
			textView.Layout.Margin.Left = 5D;
			textView.ResumeLayout(true);
			gridView.Children.Add(textView);
			com.zalvono.ui.Widgets.ImageView imageView = new com.zalvono.ui.Widgets.ImageView();
			imageView.SuspendLayout();
			imageView.Source = null;
			imageView.RenderBackColor = null;
			imageView.SourceID = "selected_icon";
			imageView.ScaleMode = enumScaleMode.smScale;
			// Must match the lookup in the constructor, or ivSelected stays null.
			imageView.InstanceName = "ivSelected";
			imageView.Layout.Col = 1;
			imageView.Layout.Width = 26;
			imageView.Layout.Height = 26;
			// Starts hidden; UpdateUI shows it only for the selected item.
			imageView.Layout.Visibility = Visibility.Invisible;
			imageView.Style.ForeColor = new ARGBColor((byte)(255), (byte)(64), (byte)(64), (byte)(64));
			imageView.Style.ForeColor2 = null;
			imageView.Style.HintColor = null;
			imageView.Style.Opacity = 1D;
			imageView.ResumeLayout(true);
			gridView.Children.Add(imageView);
			gridView.Style.BorderColor = new ARGBColor((byte)(255), (byte)(227), (byte)(227), (byte)(227));
			gridView.Style.ForeColor2 = null;
			gridView.Style.HintColor = null;
			gridView.Style.BackColor = new ARGBColor((byte)(0), (byte)(255), (byte)(255), (byte)(255));
			gridView.Style.Opacity = 1D;
			// Only the bottom border is set, drawing a divider line between rows.
			gridView.Style.BorderWidth = new Thickness();
			gridView.Style.BorderWidth.Bottom = 1D;
			gridView.ResumeLayout(true);
			RootView.Children.Add(gridView);
			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new ARGBColor((byte)(0), (byte)(255), (byte)(255), (byte)(255));
			RootView.Style.Opacity = 1D;
			RootView.RowDynamicHeight = true;
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = 0D;
			RootView.ResumeLayout(true);
		}
	}
}
