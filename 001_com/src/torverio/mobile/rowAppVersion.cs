/*
 * Shows the running app's version as a small centered caption. Assigning DataContext stores the
 * value as a string. It then rebuilds the text from the application singleton's version name and
 * code, replacing the placeholder set when the constructor builds the view tree.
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
using Newtonsoft.Json;
using Android.Runtime;

namespace com.torverio.mobile
{
	public class rowAppVersion : CustomWidget
	{
		/// <summary>
		/// Backing store for DataContext. It is only kept and returned, never shown.
		/// </summary>
		private string pItem;
		protected TextView tvAppVersion;
		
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
				return this.pItem;
			}
			set
			{
				// This is a direct cast: a non-string value throws InvalidCastException, while
				// null is accepted.
				this.pItem = (string)value;
				string versionName = ZALVONOApplication.GetInstance().ApplicationVersion.VersionName;
				string versionCode = ZALVONOApplication.GetInstance().ApplicationVersion.VersionCode;
				
				string textVersion = @"App version " + versionName;
				// The code is appended only when non-empty. Name "2.3" with code "41" gives "App
				// version 2.3 (41)", and an empty code gives "App version 2.3".
				if(!string.IsNullOrEmpty(versionCode))
					textVersion += @" (" + versionCode + ")";
				
				this.tvAppVersion.Text = textVersion;				
			}
		}
		public rowAppVersion()
		{
			CreateViewComponents();
			// This runs after the tree is built, since the label exists only then and the local of
			// the same name never sets the field.
			this.tvAppVersion = this.FindViewByInstanceName<TextView>("tvAppVersion");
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
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.IsLoading = false;
			this.RootView.LoadingPerc = 0.0;
					TextView tvAppVersion= new com.zalvono.ui.Widgets.TextView();
					tvAppVersion.SuspendLayout();
					// Placeholder shown until DataContext is set. The setter overwrites it.
					tvAppVersion.Text = "App version 4.0.0";
					tvAppVersion.TextCase = enumTextCase.tcUpper;
					tvAppVersion.NoWrap = false;
					tvAppVersion.InstanceName = "tvAppVersion";
					tvAppVersion.Layout.Margin.Top = 10.0;
					tvAppVersion.Layout.Margin.Bottom = 10.0;
					tvAppVersion.Layout.VerticalAlignment = VerticalAlignment.Top;
					tvAppVersion.Style.ForeColor = new ARGBColor(160,57,65,55);
					tvAppVersion.Style.ForeColor2 = null;
					tvAppVersion.Style.HintColor = null;
					tvAppVersion.Style.Opacity = 1.0;
					tvAppVersion.Style.TextAlignment = TextAlignment.Center;
					tvAppVersion.Style.FontSize = 7;
					tvAppVersion.ResumeLayout(true);
					this.RootView.Children.Add(tvAppVersion);
				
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
