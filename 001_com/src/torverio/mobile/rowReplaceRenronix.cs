/*
 * Builds a fixed list row showing a replace icon, the replace_renronix text and a right arrow,
 * inside the same rounded card and three-column grid as the pet row. The constructor builds the
 * tree once; no widget is bound to data or looked up by name afterwards, so the row keeps no
 * state.
 */
namespace com.torverio.mobile
{
	using com.zalvono.ui;
	using com.zalvono.ui.Widgets;

	public class rowReplaceRenronix : CustomWidget {
		

		public override void OnCreate()
		{
			
			AttachEvents();
		}

		

		private void AttachEvents(){
			
		}

		/// <summary>
		/// Builds the full widget tree at construction; no fields are resolved afterwards, since no
		/// widget here is given a non-empty InstanceName.
		/// </summary>
		public rowReplaceRenronix() {
			CreateViewComponents();
		}
	
		/// <summary>
		/// Follows the pet row's structure: SuspendLayout on the root, a panel with 20 and 5
		/// margins holding a grid, then ResumeLayout(true) on the root once every child is
		/// attached.
		/// </summary>
		private void CreateViewComponents() {
			RootView.SuspendLayout();
			this.DesignOptions = new iViewDesignOptions() {
				LayoutName="<Row>",
				DesignWidth=350,
				DesignHeight=0,
				DesignOrientation="Portrait",
			};
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.Style.ForeColor2 = null;
			this.Style.HintColor = null;
			this.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			this.Style.Opacity = (double)1;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = (double)0;
			
				Panel child1 = new Panel();
				child1.SuspendLayout();
				child1.ClipChildren = true;
				child1.IsLoading = false;
				child1.CloseKeyboardOnTap = true;
				child1.LoadingPerc = (double)0;
		
					GridView child1_1 = new GridView();
					child1_1.SuspendLayout();
					child1_1.ShowCellGrid = false;
			
							ColDefinition child1_1_0 = new ColDefinition();
							// A 50 wide icon column, a Star text column and a 24 wide arrow
							// column; at the 350 design width the text column gets 350 - 40 - 30 -
							// 50 - 24 = 206.
							child1_1_0.Width = new GridLength((double)50, GridLengthType.DependantPixel);
							child1_1.ColDefinitions.Add(child1_1_0);
					
							ColDefinition child1_1_1 = new ColDefinition();
							child1_1_1.Width = new GridLength((double)1, GridLengthType.Star);
							child1_1.ColDefinitions.Add(child1_1_1);
					
							ColDefinition child1_1_2 = new ColDefinition();
							child1_1_2.Width = new GridLength((double)24, GridLengthType.DependantPixel);
							child1_1.ColDefinitions.Add(child1_1_2);
					child1_1.ClipChildren = true;
					child1_1.IsLoading = false;
					child1_1.CloseKeyboardOnTap = true;
					child1_1.LoadingPerc = (double)0;
			
						ImageView child1_1_child1 = new ImageView();
						child1_1_child1.SuspendLayout();
						child1_1_child1.Source = null;
						child1_1_child1.RenderBackColor = null;
						child1_1_child1.SourceID = "replace";
						child1_1_child1.ScaleMode = enumScaleMode.smScale;
						// The empty InstanceName leaves this icon unnamed; it only shows the
						// "replace" image resource at 50x50.
						child1_1_child1.InstanceName = "";
						child1_1_child1.Layout.Width = (double?)(double)50;
						child1_1_child1.Layout.Height = (double?)(double)50;
						child1_1_child1.ResumeLayout(true);
						child1_1.Children.Add(child1_1_child1);
				
						TextView child1_1_child2 = new TextView();
						child1_1_child2.SuspendLayout();
						// MultiLanguage text at size 10 in column 1, with 5 side margins
						// separating it from the icon and the arrow.
						child1_1_child2.Text = "replace_renronix";
						child1_1_child2.MultiLanguage = true;
						child1_1_child2.InstanceName = "";
						child1_1_child2.Layout.Col = 1;
						child1_1_child2.Layout.Margin.Right = (double)5;
						child1_1_child2.Layout.Margin.Left = (double)5;
						child1_1_child2.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
						child1_1_child2.Style.ForeColor2 = null;
						child1_1_child2.Style.HintColor = null;
						child1_1_child2.Style.Opacity = (double)1;
						child1_1_child2.Style.FontSize = (int?)10;
						child1_1_child2.ResumeLayout(true);
						child1_1.Children.Add(child1_1_child2);
				
						ImageView child1_1_child3 = new ImageView();
						child1_1_child3.SuspendLayout();
						// The arrow comes from a file path under Resources rather than a SourceID,
						// placed in the 24 wide column 2.
						child1_1_child3.Source = new FileReference();
						child1_1_child3.Source.Path = "Resources\\Icons\\arrow_right.png";
						child1_1_child3.RenderBackColor = null;
						child1_1_child3.ScaleMode = enumScaleMode.smScale;
						child1_1_child3.Layout.Col = 2;
						child1_1_child3.Layout.Width = (double?)(double)18;
						child1_1_child3.Layout.Height = (double?)(double)18;
						child1_1_child3.ResumeLayout(true);
						child1_1.Children.Add(child1_1_child3);
						child1_1.Layout.Margin.Top = (double)15;
						child1_1.Layout.Margin.Right = (double)15;
						child1_1.Layout.Margin.Bottom = (double)15;
						child1_1.Layout.Margin.Left = (double)15;
						child1_1.ResumeLayout(true);
						child1.Children.Add(child1_1);
						child1.Layout.Margin.Top = (double)5;
						child1.Layout.Margin.Right = (double)20;
						child1.Layout.Margin.Bottom = (double)5;
						child1.Layout.Margin.Left = (double)20;
						child1.Style.ForeColor2 = null;
						child1.Style.HintColor = null;
						// Alpha 15 tints the panel faintly with the text color, and CornerRadius
						// 30 rounds it into a card.
						child1.Style.BackColor = new ARGBColor(15, 57, 65, 55);
						child1.Style.Opacity = (double)1;
						child1.Style.CornerRadius = 30;
						child1.ResumeLayout(true);
						RootView.Children.Add(child1);
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			this.RootView.Style.Opacity = (double)1;
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = (double)0;
			RootView.ResumeLayout(true);
		}
	}
}
