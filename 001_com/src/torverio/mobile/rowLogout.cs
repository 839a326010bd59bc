/*
 * Builds a static logout row: one centered, localized, upper-case text in a reddish color on a
 * white background. It has no fields, no data binding and no event handlers of its own, so the row
 * itself does nothing on tap. The whole tree is built once in the constructor.
 */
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
using Newtonsoft.Json;
using Android.Runtime;

namespace com.torverio.mobile
{
	public class rowLogout : CustomWidget
	{
		
		public override void OnCreate()
		{
			AttachEvents();
		}
		private void AttachEvents()
		{
		}
		public rowLogout()
		{
			CreateViewComponents();
		}
		
		private void CreateViewComponents()
		{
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
					// The text is a translation key, as MultiLanguage is true. No InstanceName is
					// assigned, and the class keeps no reference to the label.
					TextView ltvLogout= new com.zalvono.ui.Widgets.TextView();
					ltvLogout.SuspendLayout();
					ltvLogout.Text = "evo_logout";
					ltvLogout.TextCase = enumTextCase.tcUpper;
					ltvLogout.AutoSize = false;
					ltvLogout.MultiLanguage = true;
					// Margins of 15 above and below and 20 at the sides inset the text from the
					// row edges.
					ltvLogout.Layout.Margin.Top = 15.0;
					ltvLogout.Layout.Margin.Right = 20.0;
					ltvLogout.Layout.Margin.Bottom = 15.0;
					ltvLogout.Layout.Margin.Left = 20.0;
					ltvLogout.Style.ForeColor = new ARGBColor(255,221,100,85);
					ltvLogout.Style.ForeColor2 = null;
					ltvLogout.Style.HintColor = null;
					ltvLogout.Style.Opacity = 1.0;
					ltvLogout.Style.TextAlignment = TextAlignment.Center;
					ltvLogout.Style.FontSize = 9;
					ltvLogout.Style.FontWeight = enumFontWeights.fwNormal;
					ltvLogout.ResumeLayout(true);
					this.RootView.Children.Add(ltvLogout);
				
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = new ARGBColor(255,255,255,255);
			this.RootView.Style.Opacity = 1.0;
			// Only the root is resumed here; the label resumed its own layout before being added.
			this.RootView.ResumeLayout(true);
		}
		
	}
}
