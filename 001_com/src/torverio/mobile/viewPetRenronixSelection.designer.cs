using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class viewPetRenronixSelection
	{
		public viewPetRenronixSelection()
		{
			CreateViewComponents();
			ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
			tvPetName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvPetName");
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

			Layout.Height = 85;

			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;

			var _gridView1 = new com.zalvono.ui.Widgets.GridView();
			_gridView1.SuspendLayout();
			_gridView1.ShowCellGrid = false;

			var _coldefinition1 = new com.zalvono.ui.ColDefinition();
			_coldefinition1.Width = new GridLength(60, GridLengthType.DependantPixel);
			_gridView1.ColDefinitions.Add(_coldefinition1);

			var _coldefinition2 = new com.zalvono.ui.ColDefinition();
			_coldefinition2.Width = new GridLength(1, GridLengthType.Star);
			_gridView1.ColDefinitions.Add(_coldefinition2);

			_gridView1.ClipChildren = true;
			_gridView1.IsLoading = false;
			_gridView1.CloseKeyboardOnTap = true;
			_gridView1.LoadingPerc = 0;

			var _imageview1 = new com.zalvono.ui.Widgets.ImageView();
			_imageview1.SuspendLayout();
			_imageview1.Source = null;
			_imageview1.RenderBackColor = null;
			_imageview1.SourceID = "default_pet";
			_imageview1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
			_imageview1.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
			_imageview1.InstanceName = "ivPetImage";

			_imageview1.Layout.Width = 60;
			_imageview1.Layout.Height = 60;

			_imageview1.ResumeLayout(true);
			_gridView1.Children.Add(_imageview1);

			var _textview1 = new com.zalvono.ui.Widgets.TextView();
			_textview1.SuspendLayout();
			_textview1.Text = "Pet name";
			_textview1.InstanceName = "tvPetName";

			_textview1.Layout.Col = 1;
			_textview1.Layout.Margin.Right = 5;
			_textview1.Layout.Margin.Left = 5;

			_textview1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255,229,225,220);
			_textview1.Style.ForeColor2 = null;
			_textview1.Style.HintColor = null;
			_textview1.Style.Opacity = 1;
			_textview1.Style.FontSize = 10;

			_textview1.ResumeLayout(true);
			_gridView1.Children.Add(_textview1);

			_gridView1.Layout.Margin.Right = 10;
			_gridView1.Layout.Margin.Left = 10;
			_gridView1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;

			_gridView1.ResumeLayout(true);
			RootView.Children.Add(_gridView1);

			RootView.Layout.Height = 85;
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = 0;
			RootView.ResumeLayout(true);
		}
	}
}
