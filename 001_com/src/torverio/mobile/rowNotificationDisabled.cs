/*
 * Builds a row with a localized message above a button whose click asks the application singleton
 * to request notification permission. The constructor builds a vertical panel holding both
 * widgets, then looks the button up by instance name and stores it. OnCreate later subscribes the
 * click handler. It relies on that stored button, so it must run after construction.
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
	public class rowNotificationDisabled : CustomWidget
	{
		/// <summary>
		/// Set by the constructor's lookup of "btnEnableNotifications". The local of the same name
		/// in CreateViewComponents does not assign it.
		/// </summary>
		protected Button btnEnableNotifications;
		
		public override void OnCreate()
		{
			AttachEvents();
		}

		private void AttachEvents()
		{
			// Each call adds another subscription, so calling OnCreate twice would send two
			// requests per tap. A null field here would throw NullReferenceException.
			this.btnEnableNotifications.Click += new System.EventHandler(this.BtnEnableNotifications_Click);
		}
		
		private void BtnEnableNotifications_Click(object sender, System.EventArgs e)
		{
			// The row keeps no record of the outcome; it only forwards the request to the
			// application.
			ZALVONOApplication.GetInstance().RequireNotificationsPermission();
		}
		public rowNotificationDisabled()
		{
			CreateViewComponents();
			this.btnEnableNotifications = this.FindViewByInstanceName<Button>("btnEnableNotifications");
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
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0.0;
			
			// A vertical LinearLayout stacks children in the order added: message first, then the
			// button.
			LinearLayout notificationPanel= new LinearLayout();
			notificationPanel.SuspendLayout();
			notificationPanel.ClipChildren = true;
			notificationPanel.Orientation = Orientation.Vertical;
			notificationPanel.IsLoading = false;
			notificationPanel.CloseKeyboardOnTap = true;
			notificationPanel.LoadingPerc = 0.0;
			
					// The message text is a translation key. NoWrap is false so it may span
					// several lines, and it is drawn at alpha 160 of the dark text color.
					TextView TextView2= new com.zalvono.ui.Widgets.TextView();
					TextView2.SuspendLayout();
					TextView2.Text = "alert_notif_text_menu";
					TextView2.NoWrap = false;
					TextView2.MultiLanguage = true;
					TextView2.Layout.Row = 1;
					TextView2.Style.ForeColor = new ARGBColor(160,57,65,55);
					TextView2.Style.ForeColor2 = null;
					TextView2.Style.HintColor = null;
					TextView2.Style.Opacity = 1.0;
					TextView2.Style.TextAlignment = TextAlignment.Center;
					TextView2.Style.FontSize = 8;
					TextView2.ResumeLayout(true);
					notificationPanel.Children.Add(TextView2);
				
					Button btnEnableNotifications= new com.zalvono.ui.Widgets.Button();
					btnEnableNotifications.SuspendLayout();
					// The same key is set as the button title and as the NormalState title. The
					// normal state also carries the upper-case, localized and styling settings.
					btnEnableNotifications.Title = "alert_notif_butt_menu";
					btnEnableNotifications.IconMargin.Top = 4.0;
					btnEnableNotifications.IconMargin.Right = 4.0;
					btnEnableNotifications.IconMargin.Bottom = 4.0;
					btnEnableNotifications.IconMargin.Left = 4.0;
					btnEnableNotifications.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
					btnEnableNotifications.ContentVerticalAlignment = VerticalAlignment.Stretch;
					btnEnableNotifications.State = enumCurrentState.csNormal;
					btnEnableNotifications.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
				
						btnEnableNotifications.NormalState.Title = "alert_notif_butt_menu";
						btnEnableNotifications.NormalState.MultiLanguage = true;
						btnEnableNotifications.NormalState.TextCase = enumTextCase.tcUpper;
						btnEnableNotifications.NormalState.Icon = null;
						btnEnableNotifications.NormalState.Style.ForeColor = new ARGBColor(255,255,255,255);
						btnEnableNotifications.NormalState.Style.ForeColor2 = null;
						btnEnableNotifications.NormalState.Style.HintColor = null;
						// White text on green with corner radius 18. With the fixed height of 36
						// set below, 18 is half the height, so both ends are fully rounded.
						btnEnableNotifications.NormalState.Style.BackColor = new ARGBColor(255,189,209,45);
						btnEnableNotifications.NormalState.Style.Opacity = 1.0;
						btnEnableNotifications.NormalState.Style.TextAlignment = TextAlignment.Center;
						btnEnableNotifications.NormalState.Style.FontWeight = enumFontWeights.fwBold;
						btnEnableNotifications.NormalState.Style.CornerRadius = 18;
						
						// The disabled, highlighted and selected states only clear the icon and
						// extra colors and keep full opacity. They set no title or background of
						// their own.
						btnEnableNotifications.DisabledState.Icon = null;
						btnEnableNotifications.DisabledState.Style.ForeColor2 = null;
						btnEnableNotifications.DisabledState.Style.HintColor = null;
						btnEnableNotifications.DisabledState.Style.Opacity = 1.0;
						
						btnEnableNotifications.HighlightedState.Icon = null;
						btnEnableNotifications.HighlightedState.Style.ForeColor2 = null;
						btnEnableNotifications.HighlightedState.Style.HintColor = null;
						btnEnableNotifications.HighlightedState.Style.Opacity = 1.0;
						
						btnEnableNotifications.SelectedState.Icon = null;
						btnEnableNotifications.SelectedState.Style.ForeColor2 = null;
						btnEnableNotifications.SelectedState.Style.HintColor = null;
						btnEnableNotifications.SelectedState.Style.Opacity = 1.0;
					
					btnEnableNotifications.ImagePosition = enumImagePosition.ipTop;
					btnEnableNotifications.IconScale = enumScaleMode.smScale;
					btnEnableNotifications.ImageSize = 32;
					btnEnableNotifications.ButtonStyle = enumButtonStyle.bsText;
					btnEnableNotifications.CloseKeyboardOnTap = true;
					btnEnableNotifications.IsLoading = false;
					btnEnableNotifications.LoadingPerc = 0.0;
					btnEnableNotifications.InstanceName = "btnEnableNotifications";
					btnEnableNotifications.Layout.Row = 2;
					// The button is at least 200 wide and exactly 36 high. It is centered
					// horizontally under the message with 5 units above it.
					btnEnableNotifications.Layout.MinWidth = 200;
					btnEnableNotifications.Layout.Height = 36;
					btnEnableNotifications.Layout.Margin.Top = 5.0;
					btnEnableNotifications.Layout.HorizontalAlignment = HorizontalAlignment.Center;
					btnEnableNotifications.ResumeLayout(true);
					notificationPanel.Children.Add(btnEnableNotifications);
				
			// Panel margins of 15 above and below and 20 at the sides inset the content from the
			// row edges.
			notificationPanel.Layout.Margin.Top = 15.0;
			notificationPanel.Layout.Margin.Right = 20.0;
			notificationPanel.Layout.Margin.Bottom = 15.0;
			notificationPanel.Layout.Margin.Left = 20.0;
			notificationPanel.ResumeLayout(true);
			this.RootView.Children.Add(notificationPanel);
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = new ARGBColor(255,255,255,255);
			this.RootView.Style.Opacity = 1.0;
			CloseKeyboardOnTap=true;
			IsLoading = false;
			LoadingPerc = 0.0;
			// Resumed last, after the panel and its children have resumed and been added.
			this.RootView.ResumeLayout(true);
		}
		
	}
}
