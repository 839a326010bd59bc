/*
 * Displays one notification message as a rounded row with an icon, a date-time line and wrapped
 * body text. Setting DataContext to a non-null NotificationMessage stores it and calls UpdateUI,
 * which posts the updates through RunOnUIThread. Null assignments are ignored and keep the
 * previous item. The icon is chosen from the message's Code, and a message whose Id is -1 leaves
 * the row's contents unchanged.
 */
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
	public class rowNotification : CustomWidget
	{


		/// <summary>
		/// Last non-null message bound; the UI-thread callback reads it when it runs, not when
		/// UpdateUI is called.
		/// </summary>
		private NotificationMessage pItem;

		protected ImageView ivNotification;
		protected TextView tvDateTime;
		protected TextView tvText;


		public rowNotification()
		{

			CreateViewComponents();

			ivNotification = this.FindViewByInstanceName<ImageView>("ivNotification");
			tvDateTime = this.FindViewByInstanceName<TextView>("tvDateTime");
			tvText = this.FindViewByInstanceName<TextView>("tvText");

		}

		public override void OnCreate()
		{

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

				// Null is ignored so the row keeps its last message; any other value that is not a
				// NotificationMessage makes the cast throw.
				if (value == null) return;

				pItem = (NotificationMessage)value;
				UpdateUI();

			}
		}

		private void UpdateUI()
		{

			// The lambda reads pItem when it executes, so if it runs deferred and DataContext
			// changes again first, it shows the later message.
			RunOnUIThread(() =>
			{

				// An Id of -1 skips every update, leaving texts and icon from the previous bind or
				// from the defaults set in CreateViewComponents.
				if (pItem.Id != -1)
				{

					tvDateTime.Text = pItem.DateTimeLocale;
					tvText.Text = pItem.Text;

					// Both geofence codes share the geofence icon, both home Wi-Fi codes share the
					// safe icon, and every other code gets the generic notification icon.
					switch (pItem.Code)
					{
						case NotificationCodes.NOTIFICATION_GF_ACTIVATED:
						case NotificationCodes.NOTIFICATION_GF_OUTGEOFENCE:
							// Only Path is changed, on the FileReference that CreateViewComponents
							// assigns to Source.
							ivNotification.Source.Path = "Resources\\Buttons\\geofence_icon.png";
							break;
						case NotificationCodes.NOTIFICATION_HOMEWIFI_OUT:
						case NotificationCodes.NOTIFICATION_HOMEWIFI_IN:
							ivNotification.Source.Path = "Resources\\Buttons\\safe_icon.png";
							break;
						default:
							ivNotification.Source.Path = "Resources\\Buttons\\notification.png";
							break;
					}

				}

			});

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
			// Row interaction and dynamic height are set on the widget here and again on RootView
			// below.
			RowInteraction = true;
			RowDynamicHeight = true;

			Style.ForeColor2 = null;
			Style.HintColor = null;
			Style.BackColor = new ARGBColor(0, 255, 255, 255);
			Style.Opacity = 1d;

			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;

			Panel loContainer = new Panel();
			loContainer.SuspendLayout();
			loContainer.ClipChildren = true;
			loContainer.IsLoading = false;
			loContainer.CloseKeyboardOnTap = true;
			loContainer.LoadingPerc = 0d;

			ImageView loIcon = new ImageView();
			loIcon.SuspendLayout();
			// Source is created here so UpdateUI can change just its Path.
			loIcon.Source = new FileReference();
			loIcon.Source.Path = "Resources\\Buttons\\notification.png";
			loIcon.RenderBackColor = null;
			loIcon.ScaleMode = enumScaleMode.smScale;
			loIcon.InstanceName = "ivNotification";
			loIcon.Layout.Width = 28;
			loIcon.Layout.Height = 28;
			loIcon.Layout.Margin.Right = 20d;
			loIcon.Layout.Margin.Left = 20d;
			loIcon.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			loIcon.ResumeLayout(true);
			loContainer.Children.Add(loIcon);

			LinearLayout loTexts = new LinearLayout();
			loTexts.SuspendLayout();
			loTexts.ClipChildren = true;
			loTexts.Orientation = Orientation.Vertical;
			loTexts.IsLoading = false;
			loTexts.CloseKeyboardOnTap = true;
			loTexts.LoadingPerc = 0d;

			TextView loDateTime = new TextView();
			loDateTime.SuspendLayout();
			loDateTime.Text = "01/01/2000 00:00:00";
			loDateTime.AutoSize = false;
			loDateTime.InstanceName = "tvDateTime";
			loDateTime.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			loDateTime.Style.ForeColor2 = null;
			loDateTime.Style.HintColor = null;
			loDateTime.Style.Opacity = 1d;
			loDateTime.Style.FontSize = 7;
			loDateTime.Style.FontWeight = enumFontWeights.fwBold;
			loDateTime.ResumeLayout(true);
			loTexts.Children.Add(loDateTime);

			TextView loText = new TextView();
			loText.SuspendLayout();
			loText.Text = "Text";
			loText.NoWrap = false;
			loText.InstanceName = "tvText";
			loText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			loText.Style.ForeColor2 = null;
			loText.Style.HintColor = null;
			loText.Style.Opacity = 1d;
			loText.Style.FontSize = 7;
			loText.ResumeLayout(true);
			loTexts.Children.Add(loText);

			// The left margin of 50 clears the icon, which ends 20 + 28 = 48 from the container's
			// left edge.
			loTexts.Layout.Col = 1;
			loTexts.Layout.Margin.Top = 10d;
			loTexts.Layout.Margin.Right = 50d;
			loTexts.Layout.Margin.Bottom = 10d;
			loTexts.Layout.Margin.Left = 50d;
			loTexts.ResumeLayout(true);
			loContainer.Children.Add(loTexts);

			loContainer.Layout.Margin.Top = 5d;
			loContainer.Layout.Margin.Right = 20d;
			loContainer.Layout.Margin.Bottom = 5d;
			loContainer.Layout.Margin.Left = 20d;
			loContainer.Style.ForeColor2 = null;
			loContainer.Style.HintColor = null;
			// Alpha 15 of 255 gives the same light tint as the geofence row's container.
			loContainer.Style.BackColor = new ARGBColor(15, 57, 65, 55);
			loContainer.Style.Opacity = 1d;
			loContainer.Style.CornerRadius = 18;
			loContainer.ResumeLayout(true);
			RootView.Children.Add(loContainer);

			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			RootView.Style.Opacity = 1d;
			RootView.RowInteraction = true;
			RootView.RowDynamicHeight = true;

			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0d;

			RootView.ResumeLayout(true);

		}

	}

}
