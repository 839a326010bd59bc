/*
 * Builds a list row for adding a pet: a rounded, faintly tinted panel holding a three-column grid
 * with an icon, a localized label and a right arrow. The constructor builds the whole view tree in
 * code, then looks the label up by instance name and keeps it in a field. Setting DataContext to
 * any non-null value re-reads the localized label text and applies it on the UI thread, so what
 * the row shows never depends on the value itself.
 */
using System;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using com.zalvono.ui;
using static Android.Content.ClipData;
using com.zalvono.ui.Widgets;
using Android.Graphics.Drawables;
using Android.Graphics;
using System.IO;
using Newtonsoft.Json;
using Android.Runtime;

namespace com.torverio.mobile
{
	public class rowAddPet : CustomWidget
	{
		/// <summary>
		/// Null until the constructor's lookup of the view named "tvAdd" has run.
		/// </summary>
		protected TextView tvAdd;
		
		public override void OnCreate()
		{
			AttachEvents();
		}
		private void AttachEvents()
		{
		}
		public override Object DataContext
		{
			get
			{
				return base.DataContext;
			}
			set
			{
				base.DataContext = value;
				
				// A null context leaves the label as built. Any other value re-fetches the text
				// through CommonGetTText with the key the label was created with. The assignment
				// is posted with RunOnUIThread, so the setter can run off the UI thread.
				if(this.DataContext != null)
					RunOnUIThread(new Action( () => { this.tvAdd.Text = this.CommonGetTText("add_renronix_pet");}));
			}
		}
		/// <summary>
		/// The lookup must follow CreateViewComponents because the label exists only once the tree
		/// is built. The local variable of the same name there never sets the field.
		/// </summary>
		public rowAddPet()
		{
			CreateViewComponents();
			this.tvAdd = this.FindViewByInstanceName<TextView>("tvAdd");
		}
		
		private void CreateViewComponents()
		{
			// Each SuspendLayout in this method is paired with a ResumeLayout(true) once that
			// widget's properties are set.
			this.RootView.SuspendLayout();	
			this.DesignOptions = new iViewDesignOptions();
			this.DesignOptions.LayoutName = "<Row>";
			this.DesignOptions.DesignWidth = 350;
			this.DesignOptions.DesignHeight = 0;
			this.DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.Style.ForeColor2 = null;
			this.Style.HintColor = null;
			this.Style.BackColor = new ARGBColor(255,255,255,255);
			this.Style.Opacity = 1.0;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0.0;
			
			Panel panelAdd= new Panel();
			panelAdd.SuspendLayout();
			panelAdd.ClipChildren = true;
			panelAdd.IsLoading = false;
			panelAdd.CloseKeyboardOnTap = true;
			panelAdd.LoadingPerc = 0.0;

					GridView gridAdd= new GridView();
					gridAdd.SuspendLayout();
					gridAdd.ShowCellGrid = false;
			
					// Columns are 50 fixed units for the icon and 24 for the arrow, and the star
					// column takes what remains. A grid 280 wide gives the label 280 - 50 - 24 =
					// 206.
					ColDefinition col0=new com.zalvono.ui.ColDefinition();
					col0.Width = new GridLength(50,GridLengthType.DependantPixel);
					gridAdd.ColDefinitions.Add(col0);
				
					ColDefinition col1=new com.zalvono.ui.ColDefinition();
					col1.Width = new GridLength(1,GridLengthType.Star);
					gridAdd.ColDefinitions.Add(col1);
				
					ColDefinition col2=new com.zalvono.ui.ColDefinition();
					col2.Width = new GridLength(24,GridLengthType.DependantPixel);
					gridAdd.ColDefinitions.Add(col2);
				
					gridAdd.ClipChildren = true;
					gridAdd.IsLoading = false;
					gridAdd.CloseKeyboardOnTap = true;
					gridAdd.LoadingPerc = 0.0;
					
									ImageView elberoRenronix= new com.zalvono.ui.Widgets.ImageView();
									elberoRenronix.SuspendLayout();
									elberoRenronix.Source = null;
									elberoRenronix.RenderBackColor = null;
									// The icon comes from a resource id rather than a file path,
									// so Source stays null. It is sized 50x50 to match column 0.
									elberoRenronix.SourceID = "add_renronix";
									elberoRenronix.ScaleMode = enumScaleMode.smScale;
									elberoRenronix.InstanceName = "";
									elberoRenronix.Layout.Width = 50;
									elberoRenronix.Layout.Height = 50;
									elberoRenronix.ResumeLayout(true);
									gridAdd.Children.Add(elberoRenronix);
								
									// This local shadows the tvAdd field and does not assign it.
									TextView tvAdd= new com.zalvono.ui.Widgets.TextView();
									tvAdd.SuspendLayout();
									tvAdd.Text = "add_renronix_pet";
									tvAdd.MultiLanguage = true;
									tvAdd.InstanceName = "tvAdd";
									tvAdd.Layout.Col = 1;
									tvAdd.Layout.Margin.Right = 5.0;
									tvAdd.Layout.Margin.Left = 5.0;
									tvAdd.Style.ForeColor = new ARGBColor(255,57,65,55);
									tvAdd.Style.ForeColor2 = null;
									tvAdd.Style.HintColor = null;
									tvAdd.Style.Opacity = 1.0;
									tvAdd.Style.FontSize = 10;
									tvAdd.ResumeLayout(true);
									gridAdd.Children.Add(tvAdd);
								
									ImageView elberoArrow= new com.zalvono.ui.Widgets.ImageView();
									elberoArrow.SuspendLayout();
									elberoArrow.Source = new FileReference();
									elberoArrow.Source.Path = "Resources\\Icons\\arrow_right.png";
									elberoArrow.RenderBackColor = null;
									elberoArrow.ScaleMode = enumScaleMode.smScale;
									elberoArrow.Layout.Col = 2;
									// The 18x18 arrow in the 24-unit column 2 leaves 6 units of
									// slack.
									elberoArrow.Layout.Width = 18;
									elberoArrow.Layout.Height = 18;
									elberoArrow.ResumeLayout(true);
									gridAdd.Children.Add(elberoArrow);
						
					gridAdd.Layout.Margin.Top = 15.0;
					gridAdd.Layout.Margin.Right = 15.0;
					gridAdd.Layout.Margin.Bottom = 15.0;
					gridAdd.Layout.Margin.Left = 15.0;
					gridAdd.ResumeLayout(true);
					panelAdd.Children.Add(gridAdd);
	
			panelAdd.Layout.Margin.Top = 5.0;
			panelAdd.Layout.Margin.Right = 20.0;
			panelAdd.Layout.Margin.Bottom = 5.0;
			panelAdd.Layout.Margin.Left = 20.0;
			panelAdd.Style.ForeColor2 = null;
			panelAdd.Style.HintColor = null;
			// Alpha 15 of 255 (about 6%) over the label's own 57,65,55 color gives the panel only
			// a faint tint.
			panelAdd.Style.BackColor = new ARGBColor(15,57,65,55);
			panelAdd.Style.Opacity = 1.0;
			panelAdd.Style.CornerRadius = 30;
			panelAdd.ResumeLayout(true);
			this.RootView.Children.Add(panelAdd);
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = new ARGBColor(255,255,255,255);
			this.RootView.Style.Opacity = 1.0;
			CloseKeyboardOnTap=true;
			IsLoading = false;
			LoadingPerc = 0.0;
			this.RootView.ResumeLayout(true);
		}
		
	}
}
