/*
 * Builds and drives a bottom panel for browsing location history: a day picker, a slider over the
 * day's points, and on/off toggles for the GPS, WIFI and LBS sources. The constructor builds the
 * view tree in code and then looks each named control up by its instance name. OnCreate fetches
 * the client, seeds the three filter fields from the app settings and wires the control handlers.
 * User actions go through the property setters, which raise this widget's events for the host and
 * then call UpdateUI. UpdateUI writes the filters back to the settings, saves them and repaints
 * labels, buttons and toggle states on the UI thread. The host supplies the day and time zone
 * through SetSelectedDayAndTimeZone and the slider range through SetFocusablePoints.
 */
using System;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class historyBottomMenu : CustomWidget
	{
		/// <summary>
		/// Raised when the drag handle view txtMover is tapped. It carries no data, and this widget
		/// does nothing else with the tap.
		/// </summary>
		public event EventHandler OnMoverClicked;
		/// <summary>
		/// Raised by the SelectedDay setter only when the value actually changes, and before
		/// UpdateUI runs. SetSelectedDayAndTimeZone writes the field directly and never raises it.
		/// </summary>
		public event EventHandler OnSelectedDayChanged;
		/// <summary>
		/// Raised on every slider ValueChanged with empty arguments, so listeners must read
		/// FocusedPoint to learn the new position.
		/// </summary>
		public event EventHandler OnPointToFocusChanged;
		/// <summary>
		/// Raised by any of the three Show*Points setters on a real change, before UpdateUI has
		/// saved the new filter set. Handlers therefore see the new property values while the
		/// stored settings still hold the previous ones.
		/// </summary>
		public event EventHandler OnPointsToShowChanged;

		/// <summary>
		/// Set in OnCreate. UpdateUI and OnStart read the settings through it, so every path into
		/// UpdateUI needs OnCreate to have run first. That includes the Show* and SelectedDay
		/// setters and both Set* methods.
		/// </summary>
		KMClient pKMClient;

		/// <summary>
		/// These fields are filled by the constructor's lookups. Each string there must match an
		/// InstanceName given in CreateViewComponents, or the field will not point at the built
		/// control.
		/// </summary>
		protected TextView txtMover;
		protected Button btnDayBefore;
		protected TextView tvDay;
		protected Button btnDayAfter;
		protected TextView tvTimeZone;
		protected TextView tvHoursMin;
		protected TextView tvHoursMax;
		protected TextView tvSelectedHours;
		protected SliderIndicator pointsSlider;
		protected operationButton obPointGPS;
		protected GridView gvWIFIPoints;
		protected operationButton obPointWIFI;
		protected operationButton obPointLBS;

		/// <summary>
		/// Unlike the three Show* properties, assigning this raises no event, does not call
		/// UpdateUI and does not touch the settings. The ShowLBSPoints setter also overwrites it
		/// with its own new value.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool ForceShowLBSPoints
		{
			get
			{
				return pForceShowLBSPoints;
			}
			set
			{
				if (pForceShowLBSPoints != value)
				{
					pForceShowLBSPoints = value;
				}
			}
		}

		bool pForceShowLBSPoints;

		/// <summary>
		/// Defaults to true, but OnCreate replaces all three flags with the stored settings before
		/// any UI update.
		/// </summary>
		bool pShowGPSPoints = true;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool ShowGPSPoints
		{
			get
			{
				return pShowGPSPoints;
			}
			set
			{
				// The change check keeps a repeated assignment of the same value from raising the
				// event or saving the settings again. The event fires first, then UpdateUI saves
				// and repaints.
				if (pShowGPSPoints != value)
				{
					pShowGPSPoints = value;
					if (OnPointsToShowChanged != null)
						OnPointsToShowChanged(this, EventArgs.Empty);

					UpdateUI();
				}
			}
		}

		bool pShowWIFIPoints = true;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool ShowWIFIPoints
		{
			get
			{
				return pShowWIFIPoints;
			}
			set
			{
				if (pShowWIFIPoints != value)
				{
					// Same order as ShowGPSPoints: the event is raised first, then UpdateUI saves
					// and repaints.
					pShowWIFIPoints = value;
					if (OnPointsToShowChanged != null)
						OnPointsToShowChanged(this, EventArgs.Empty);

					UpdateUI();
				}
			}
		}

		bool pShowLBSPoints = true;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool ShowLBSPoints
		{
			get
			{
				return pShowLBSPoints;
			}
			set
			{
				if (pShowLBSPoints != value)
				{
					pShowLBSPoints = value;
					// Writes the field directly, so ForceShowLBSPoints follows every change of
					// this property without any effect of its own. For example, a tap that turns
					// LBS off leaves both false.
					pForceShowLBSPoints = value;
					if (OnPointsToShowChanged != null)
						OnPointsToShowChanged(this, EventArgs.Empty);

					UpdateUI();
				}
			}
		}

		DateTime pSelectedDay;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public DateTime SelectedDay
		{
			get
			{
				return pSelectedDay;
			}
			set
			{
				// Compares the full DateTime, time of day included. Two values on the same date
				// but at different times therefore count as a change.
				if (pSelectedDay != value)
				{
					pSelectedDay = value;
					if (OnSelectedDayChanged != null)
						OnSelectedDayChanged(this, EventArgs.Empty);

					UpdateUI();
				}
			}
		}

		TimeZoneItem pTimeZoneItem;

		/// <summary>
		/// Reads the slider live rather than a stored copy. If the slider value is fractional, the
		/// int cast drops the fraction, so 4.7 gives 4. SetFocusablePoints sets the slider range to
		/// 0..Total.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public int FocusedPoint
		{
			get
			{
				return (int)pointsSlider.Value;
			}
		}

		string pFocusedPointTime;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public string FocusedPointTime
		{
			get
			{
				return pFocusedPointTime;
			}
			set
			{
				if (pFocusedPointTime != value)
				{
					pFocusedPointTime = value;

					// The lambda reads pFocusedPointTime when it runs, not when it was queued. If
					// two assignments land before the UI thread gets to them, both posts write the
					// newer text.
					RunOnUIThread(() =>
					{
						tvSelectedHours.Text = pFocusedPointTime;
					});
				}
			}
		}

		/// <summary>
		/// CreateViewComponents must run first, because the lookups below can only find controls
		/// after it has created them under these instance names. The names here and there must be
		/// kept in step.
		/// </summary>
		public historyBottomMenu()
		{
			CreateViewComponents();

			txtMover = this.FindViewByInstanceName<TextView>("txtMover");
			btnDayBefore = this.FindViewByInstanceName<Button>("btnDayBefore");
			tvDay = this.FindViewByInstanceName<TextView>("tvDay");
			btnDayAfter = this.FindViewByInstanceName<Button>("btnDayAfter");
			tvTimeZone = this.FindViewByInstanceName<TextView>("tvTimeZone");
			tvHoursMin = this.FindViewByInstanceName<TextView>("tvHoursMin");
			tvHoursMax = this.FindViewByInstanceName<TextView>("tvHoursMax");
			tvSelectedHours = this.FindViewByInstanceName<TextView>("tvSelectedHours");
			pointsSlider = this.FindViewByInstanceName<SliderIndicator>("pointsSlider");
			obPointGPS = this.FindViewByInstanceName<operationButton>("obPointGPS");
			gvWIFIPoints = this.FindViewByInstanceName<GridView>("gvWIFIPoints");
			obPointWIFI = this.FindViewByInstanceName<operationButton>("obPointWIFI");
			obPointLBS = this.FindViewByInstanceName<operationButton>("obPointLBS");
		}

		public override void OnCreate()
		{
			// Must be assigned before anything reaches UpdateUI, which reads the settings through
			// this client.
			pKMClient = KMCore.GetClient();
			// The stored filters are taken before SetSelectedDayAndTimeZone's UpdateUI saves the
			// properties over them.
			pShowGPSPoints = pKMClient.KMSession.AppSettings.HistoryShowGPS;
			// Like the GPS line above, these go straight to the fields. No OnPointsToShowChanged
			// is raised, and nothing is saved or drawn yet.
			pShowWIFIPoints = pKMClient.KMSession.AppSettings.HistoryShowWIFI;
			pShowLBSPoints = pKMClient.KMSession.AppSettings.HistoryShowLBS;

			// The toggle and day handlers all lead to UpdateUI, which needs pKMClient. Attaching
			// them only after pKMClient is set means no tap can reach UpdateUI before the client
			// exists.
			AttachEvents();
		}


		/// <summary>
		/// Each handler either forwards to one of this widget's events or goes through a property
		/// setter. The toggles and day buttons therefore share the setters' change check, save and
		/// repaint.
		/// </summary>
		void AttachEvents()
		{
			txtMover.Click += txtMover_Click;

			btnDayBefore.Click += BtnDayBefore_Click;
			btnDayAfter.Click += BtnDayAfter_Click;

			pointsSlider.ValueChanged += PointsSlider_ValueChanged;

			obPointGPS.Click += ObPointGPS_Click;
			obPointWIFI.Click += ObPointWIFI_Click;
			obPointLBS.Click += ObPointLBS_Click;
		}

		/// <summary>
		/// Passes no value along. The host reads FocusedPoint for the new position.
		/// </summary>
		void PointsSlider_ValueChanged(object sender, EventArgs e)
		{
			if (OnPointToFocusChanged != null)
				OnPointToFocusChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// The toggle flips the property, not the field, which is what raises OnPointsToShowChanged
		/// and saves the new filter. For LBS it also sets ForceShowLBSPoints to the new value.
		/// </summary>
		void ObPointLBS_Click(object sender, EventArgs e)
		{
			ShowLBSPoints = !ShowLBSPoints;
		}

		void ObPointWIFI_Click(object sender, EventArgs e)
		{
			ShowWIFIPoints = !ShowWIFIPoints;
		}

		void ObPointGPS_Click(object sender, EventArgs e)
		{
			ShowGPSPoints = !ShowGPSPoints;
		}

		/// <summary>
		/// Stops moving forward past today as seen in the selected time zone. The check compares
		/// the whole SelectedDay value with that zone's date at midnight, so it only holds when
		/// SelectedDay has no time of day. For example, on zone date D with SelectedDay at D-1, one
		/// tap gives D and a further tap changes nothing. UpdateUI also hides this button on that
		/// day.
		/// </summary>
		void BtnDayAfter_Click(object sender, EventArgs e)
		{
			if (SelectedDay != pTimeZoneItem.GetTimeZoneNow().Date)
			{
				SelectedDay = SelectedDay + TimeSpan.FromDays(1);
			}
		}

		/// <summary>
		/// Has no lower bound of its own: the 60-day limit comes only from UpdateUI hiding the
		/// button, measured from the device's DateTime.Today. With local today T, the button shows
		/// while the selected day is later than T-60. From T-59, one tap reaches T-60, where the
		/// button disappears.
		/// </summary>
		void BtnDayBefore_Click(object sender, EventArgs e)
		{
			SelectedDay = SelectedDay - TimeSpan.FromDays(1);
		}

		/// <summary>
		/// The drag handle has no behaviour here; the host decides what a tap does through
		/// OnMoverClicked.
		/// </summary>
		void txtMover_Click(object sender, EventArgs e)
		{
			if (OnMoverClicked != null)
				OnMoverClicked(this, EventArgs.Empty);
		}

		public override void OnStart()
		{
			AppSettings ss = pKMClient.KMSession.AppSettings;
			// If the stored settings have all three sources off, they are switched back on. The
			// change stays in memory until a SaveChanges runs, which the setters below trigger
			// through UpdateUI whenever a flag actually changes.
			if ((ss.HistoryShowGPS == false) && (ss.HistoryShowWIFI == false) && (ss.HistoryShowLBS == false))
			{
				ss.HistoryShowGPS = true;
				ss.HistoryShowWIFI = true;
				ss.HistoryShowLBS = true;
			}

			// These setters only raise OnPointsToShowChanged and call UpdateUI when the stored
			// value differs from the current one. The fields are taken from the settings in
			// OnCreate, so only a reset of all three has any effect here. Because UpdateUI reads
			// pTimeZoneItem, SetSelectedDayAndTimeZone must already have run. The stored values are
			// read first, because the first setter's UpdateUI saves the properties over them.
			bool showGPS = ss.HistoryShowGPS;
			bool showWIFI = ss.HistoryShowWIFI;
			bool showLBS = ss.HistoryShowLBS;
			ShowGPSPoints = showGPS;
			ShowWIFIPoints = showWIFI;
			ShowLBSPoints = showLBS;
		}

		/// <summary>
		/// Re-evaluates which day counts as today in the selected time zone. If the date rolled
		/// over while paused, the day label and next-day button then match the new day. It also
		/// writes and saves the filter settings again.
		/// </summary>
		public override void OnResume()
		{
			UpdateUI();
		}

		/// <summary>
		/// Works in two halves. The settings write and SaveChanges run on the calling thread, and
		/// every view change is posted to the UI thread. The three Show* setters and SelectedDay
		/// call it once per real change, and SetSelectedDayAndTimeZone and OnResume call it
		/// unconditionally.
		/// </summary>
		void UpdateUI()
		{
			AppSettings ss = pKMClient.KMSession.AppSettings;

			// When all three filters are off, the settings receive all three on, while the
			// properties and toggles stay off. This method therefore never saves a state with
			// every source off, and the next OnCreate starts with all three on.
			if ((ShowGPSPoints == false) && (ShowWIFIPoints == false) && (ShowLBSPoints == false))
			{
				ss.HistoryShowGPS = true;
				ss.HistoryShowWIFI = true;
				ss.HistoryShowLBS = true;
			}
			else
			{
				ss.HistoryShowGPS = ShowGPSPoints;
				ss.HistoryShowWIFI = ShowWIFIPoints;
				ss.HistoryShowLBS = ShowLBSPoints;
			}

			ss.SaveChanges();

			RunOnUIThread(() =>
			{
				// The culture comes from the app's dictionary through ViewHelper, not directly
				// from the device. The same culture and pattern format tvDay and both button
				// titles.
				System.Globalization.CultureInfo FormatCulture = ViewHelper.GetCultureInfoAccordingToDictionary();
				string DayPatter = FormatCulture.DateTimeFormat.MonthDayPattern;
				// Shortens full month names to abbreviations. For example, a MonthDayPattern of
				// "MMMM d" becomes "MMM d".
				DayPatter = DayPatter.Replace("MMMM", "MMM");


				// Only StandardName is compared. When the chosen zone's name matches the device's,
				// the label is hidden; otherwise it shows the zone's DisplayName.
				if (TimeZoneInfo.Local.StandardName.Equals(pTimeZoneItem.Info.StandardName))
				{
					tvTimeZone.Layout.Visibility = Visibility.Invisible;
				}
				else
				{
					tvTimeZone.Layout.Visibility = Visibility.Visible;
					tvTimeZone.Text = pTimeZoneItem.DisplayName;
				}


				// Today is taken from the selected time zone, not the device clock. On that day,
				// tvDay shows the "today_upcase" text and the next-day button is hidden. The
				// previous-day button always shows here, without the 60-day check of the other
				// branch.
				if (pSelectedDay.Date.Equals(pTimeZoneItem.GetTimeZoneNow().Date))
				{
					tvDay.Text = CommonGetTText("today_upcase");
					btnDayAfter.Layout.Visibility = Visibility.Invisible;
					btnDayBefore.Layout.Visibility = Visibility.Visible;
					btnDayBefore.Title = (pSelectedDay.AddDays(-1).ToString(DayPatter, FormatCulture));
				}
				else
				{
					tvDay.Text = pSelectedDay.ToString(DayPatter, FormatCulture);

					btnDayAfter.Layout.Visibility = Visibility.Visible;
					btnDayAfter.Title = (pSelectedDay.AddDays(1).ToString(DayPatter, FormatCulture));
					// Uses the device's DateTime.Today rather than the zone's date. For example,
					// with T as local today, T-59 keeps the previous-day button and T-60 hides it.
					if (pSelectedDay.Date > (DateTime.Today - TimeSpan.FromDays(60)))
					{
						btnDayBefore.Layout.Visibility = Visibility.Visible;
						btnDayBefore.Title = (pSelectedDay.AddDays(-1).ToString(DayPatter, FormatCulture));
					}
					else
					{
						btnDayBefore.Layout.Visibility = Visibility.Invisible;
						// The title is still refreshed while the button is hidden, so it is
						// already current if the button shows again.
						btnDayBefore.Title = (pSelectedDay.AddDays(-1).ToString(DayPatter, FormatCulture));
					}
				}


				// The toggle states follow the properties, not the settings, so after the all-off
				// fallback above the three toggles still show off.
				if (ShowGPSPoints)
				{
					obPointGPS.LiveState = enumLiveState.lsOn;
				}
				else
				{
					obPointGPS.LiveState = enumLiveState.lsOff;
				}

				if (ShowWIFIPoints)
				{
					obPointWIFI.LiveState = enumLiveState.lsOn;
				}
				else
				{
					obPointWIFI.LiveState = enumLiveState.lsOff;
				}

				if (ShowLBSPoints)
				{
					obPointLBS.LiveState = enumLiveState.lsOn;
				}
				else
				{
					obPointLBS.LiveState = enumLiveState.lsOff;
				}

				// Replaces the fixed thumb colour from CreateViewComponents with
				// ColorsUtils.Secondary on every refresh.
				pointsSlider.ThumbStyle.BackColor = ColorsUtils.Secondary;
				pointsSlider.ThumbStyle.ForeColor = ColorsUtils.Secondary;
			});
		}

		/// <summary>
		/// Writes the fields directly: OnSelectedDayChanged is not raised, no equality check
		/// applies, and UpdateUI runs once even when nothing changed. This is the only place
		/// pTimeZoneItem is set, and both UpdateUI and BtnDayAfter_Click read it.
		/// </summary>
		public void SetSelectedDayAndTimeZone(DateTime selectedDay, TimeZoneItem timeZoneItem)
		{

			pSelectedDay = selectedDay;


			pTimeZoneItem = timeZoneItem;
			UpdateUI();
		}

		/// <summary>
		/// Resets the slider to span 0..Total with the thumb at Total, the right end, and shows
		/// maxTime as the selected time to match. With Total 0, the range is 0..0.
		/// </summary>
		public void SetFocusablePoints(int Total, string minTime, string maxTime)
		{
			RunOnUIThread(() =>
			{
				// Value goes to 0 before the range changes and to Total only after MaxValue is
				// Total, so it never exceeds the maximum in force at that moment. For example,
				// with the initial range of 0..100 and Total 250, setting Value first would pass
				// the old maximum.
				pointsSlider.Value = 0;
				pointsSlider.MinValue = 0;
				pointsSlider.MaxValue = Total;
				pointsSlider.Value = Total;
				tvHoursMin.Text = minTime;
				tvHoursMax.Text = maxTime;
				tvSelectedHours.Text = maxTime;
			});
		}

		/// <summary>
		/// Shows or hides the whole WIFI row. Visibility is written only when it would actually
		/// change.
		/// </summary>
		public void SetWIFIGridVisibility(bool Visible)
		{
			RunOnUIThread(() =>
			{
				if (Visible)
				{
					if (gvWIFIPoints.Layout.Visibility != Visibility.Visible)
						gvWIFIPoints.Layout.Visibility = Visibility.Visible;
				}
				else
				{
					if (gvWIFIPoints.Layout.Visibility != Visibility.Invisible)
						gvWIFIPoints.Layout.Visibility = Visibility.Invisible;
				}
			});
		}

		/// <summary>
		/// Builds the whole tree in code. RootView holds a rounded white panel, which holds one
		/// vertical LinearLayout. Top to bottom, that layout contains the drag handle, the day row,
		/// the time zone label, the slider row, and the GPS, WIFI and LBS rows. Each container is
		/// wrapped in SuspendLayout and ResumeLayout(true) so its children and styles are in place
		/// before it lays out. Only controls given an InstanceName are found by the constructor;
		/// the icons and labels have none and are not touched afterwards.
		/// </summary>
		void CreateViewComponents()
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
			Style.ForeColor2 = null;
			Style.HintColor = null;
			// Alpha is 0 under the ARGB argument order, so the widget background behind the
			// rounded panel is transparent. RootView gets the same colour at the end.
			Style.BackColor = new ARGBColor(0, 160, 160, 160);
			Style.Opacity = 1;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;

			// outer rounded panel
			RoundedPanel outerPanel = new RoundedPanel();
			outerPanel.SuspendLayout();
			outerPanel.ClipChildren = true;
			outerPanel.IsLoading = false;
			outerPanel.CloseKeyboardOnTap = true;
			outerPanel.LoadingPerc = 0;

			LinearLayout mainLayout = new LinearLayout();
			mainLayout.SuspendLayout();
			mainLayout.ClipChildren = true;
			mainLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
			mainLayout.IsLoading = false;
			mainLayout.CloseKeyboardOnTap = true;
			mainLayout.LoadingPerc = 0;

			// drag handle
			TextView moverView = new TextView();
			moverView.SuspendLayout();
			// Empty text, so the handle is only a 36 by 7 rounded bar. Its Click event feeds
			// OnMoverClicked.
			moverView.Text = "";
			moverView.InstanceName = "txtMover";
			moverView.Layout.Width = 36;
			moverView.Layout.Height = 7;
			moverView.Layout.Margin.Top = 5;
			moverView.Layout.Margin.Bottom = 5;
			moverView.Layout.HorizontalAlignment = HorizontalAlignment.Center;
			moverView.Style.ForeColor2 = null;
			moverView.Style.HintColor = null;
			moverView.Style.BackColor = new ARGBColor(255, 229, 225, 220);
			moverView.Style.Opacity = 1;
			moverView.Style.CornerRadius = 3;
			moverView.ResumeLayout(true);
			mainLayout.Children.Add(moverView);

			// day selector row
			GridView dayGrid = new GridView();
			dayGrid.SuspendLayout();
			dayGrid.ShowCellGrid = false;
			ColDefinition dayLeftCol = new ColDefinition();
			// The fixed side columns hold the previous-day and next-day buttons, and the star
			// column between them takes the remaining width for tvDay.
			dayLeftCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			dayGrid.ColDefinitions.Add(dayLeftCol);
			ColDefinition dayMiddleCol = new ColDefinition();
			dayMiddleCol.Width = new GridLength(1, GridLengthType.Star);
			dayGrid.ColDefinitions.Add(dayMiddleCol);
			ColDefinition dayRightCol = new ColDefinition();
			dayRightCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			dayGrid.ColDefinitions.Add(dayRightCol);
			dayGrid.ClipChildren = true;
			dayGrid.IsLoading = false;
			dayGrid.CloseKeyboardOnTap = true;
			dayGrid.LoadingPerc = 0;

			Button dayBeforeButton = new Button();
			dayBeforeButton.SuspendLayout();
			// Placeholder until UpdateUI sets the neighbouring day's date as the title.
			dayBeforeButton.Title = "--";
			dayBeforeButton.IconMargin.Top = 4;
			dayBeforeButton.IconMargin.Right = 4;
			dayBeforeButton.IconMargin.Bottom = 4;
			dayBeforeButton.IconMargin.Left = 4;
			dayBeforeButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			dayBeforeButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			dayBeforeButton.State = enumCurrentState.csNormal;
			dayBeforeButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			dayBeforeButton.NormalState.Title = "--";
			dayBeforeButton.NormalState.TextCase = enumTextCase.tcUpper;
			dayBeforeButton.NormalState.Icon = new FileReference();
			dayBeforeButton.NormalState.Icon.Path = "Resources\\Icons\\arrow_left.png";
			dayBeforeButton.NormalState.SourceID = "";
			dayBeforeButton.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			dayBeforeButton.NormalState.Style.ForeColor2 = null;
			dayBeforeButton.NormalState.Style.HintColor = null;
			dayBeforeButton.NormalState.Style.Opacity = 1;
			dayBeforeButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			dayBeforeButton.NormalState.Style.FontSize = 7;
			dayBeforeButton.DisabledState.Icon = null;
			dayBeforeButton.DisabledState.Style.ForeColor2 = null;
			dayBeforeButton.DisabledState.Style.HintColor = null;
			dayBeforeButton.DisabledState.Style.Opacity = 1;
			dayBeforeButton.HighlightedState.Icon = null;
			dayBeforeButton.HighlightedState.Style.ForeColor2 = null;
			dayBeforeButton.HighlightedState.Style.HintColor = null;
			dayBeforeButton.HighlightedState.Style.Opacity = 1;
			dayBeforeButton.SelectedState.Icon = null;
			dayBeforeButton.SelectedState.Style.ForeColor2 = null;
			dayBeforeButton.SelectedState.Style.HintColor = null;
			dayBeforeButton.SelectedState.Style.Opacity = 1;
			dayBeforeButton.ImagePosition = enumImagePosition.ipTop;
			dayBeforeButton.IconScale = enumScaleMode.smScale;
			dayBeforeButton.ImageSize = 18;
			dayBeforeButton.ButtonStyle = enumButtonStyle.bsText;
			dayBeforeButton.CloseKeyboardOnTap = true;
			dayBeforeButton.IsLoading = false;
			dayBeforeButton.LoadingPerc = 0;
			dayBeforeButton.InstanceName = "btnDayBefore";
			dayBeforeButton.ResumeLayout(true);
			dayGrid.Children.Add(dayBeforeButton);

			TextView dayView = new TextView();
			dayView.SuspendLayout();
			dayView.Text = "--";
			dayView.TextCase = enumTextCase.tcUpper;
			dayView.AutoSize = false;
			dayView.InstanceName = "tvDay";
			// Column 1 is the star column between the two arrow buttons.
			dayView.Layout.Col = 1;
			dayView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			dayView.Style.ForeColor2 = null;
			dayView.Style.HintColor = null;
			dayView.Style.Opacity = 1;
			dayView.Style.TextAlignment = TextAlignment.Center;
			dayView.Style.FontSize = 10;
			dayView.Style.FontWeight = enumFontWeights.fwBold;
			dayView.ResumeLayout(true);
			dayGrid.Children.Add(dayView);

			Button dayAfterButton = new Button();
			dayAfterButton.SuspendLayout();
			dayAfterButton.Title = "--";
			dayAfterButton.IconMargin.Top = 4;
			dayAfterButton.IconMargin.Right = 4;
			dayAfterButton.IconMargin.Bottom = 4;
			dayAfterButton.IconMargin.Left = 4;
			dayAfterButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			dayAfterButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			dayAfterButton.State = enumCurrentState.csNormal;
			dayAfterButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			dayAfterButton.NormalState.Title = "--";
			dayAfterButton.NormalState.TextCase = enumTextCase.tcUpper;
			dayAfterButton.NormalState.Icon = new FileReference();
			dayAfterButton.NormalState.Icon.Path = "Resources\\Icons\\arrow_right.png";
			dayAfterButton.NormalState.SourceID = "";
			dayAfterButton.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			dayAfterButton.NormalState.Style.ForeColor2 = null;
			dayAfterButton.NormalState.Style.HintColor = null;
			dayAfterButton.NormalState.Style.Opacity = 1;
			dayAfterButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			dayAfterButton.NormalState.Style.FontSize = 7;
			dayAfterButton.DisabledState.Icon = null;
			dayAfterButton.DisabledState.Style.ForeColor2 = null;
			dayAfterButton.DisabledState.Style.HintColor = null;
			dayAfterButton.DisabledState.Style.Opacity = 1;
			dayAfterButton.HighlightedState.Icon = null;
			dayAfterButton.HighlightedState.Style.ForeColor2 = null;
			dayAfterButton.HighlightedState.Style.HintColor = null;
			dayAfterButton.HighlightedState.Style.Opacity = 1;
			dayAfterButton.SelectedState.Icon = null;
			dayAfterButton.SelectedState.Style.ForeColor2 = null;
			dayAfterButton.SelectedState.Style.HintColor = null;
			dayAfterButton.SelectedState.Style.Opacity = 1;
			dayAfterButton.ImagePosition = enumImagePosition.ipTop;
			dayAfterButton.IconScale = enumScaleMode.smScale;
			dayAfterButton.ImageSize = 18;
			dayAfterButton.ButtonStyle = enumButtonStyle.bsText;
			dayAfterButton.CloseKeyboardOnTap = true;
			dayAfterButton.IsLoading = false;
			dayAfterButton.LoadingPerc = 0;
			dayAfterButton.InstanceName = "btnDayAfter";
			// Column 2 is the right fixed column.
			dayAfterButton.Layout.Col = 2;
			dayAfterButton.ResumeLayout(true);
			dayGrid.Children.Add(dayAfterButton);

			dayGrid.Layout.Height = 37;
			dayGrid.Layout.Margin.Right = 10;
			dayGrid.Layout.Margin.Left = 10;
			dayGrid.Style.BorderColor = new ARGBColor(30, 57, 65, 55);
			dayGrid.Style.ForeColor2 = null;
			dayGrid.Style.HintColor = null;
			dayGrid.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			dayGrid.Style.Opacity = 1;
			dayGrid.Style.BorderWidth = new Thickness();
			dayGrid.Style.BorderWidth.Top = 1;
			dayGrid.Style.BorderWidth.Right = 1;
			dayGrid.Style.BorderWidth.Bottom = 1;
			dayGrid.Style.BorderWidth.Left = 1;
			dayGrid.Style.CornerRadius = 6;
			dayGrid.ResumeLayout(true);
			mainLayout.Children.Add(dayGrid);

			// time zone label
			TextView timeZoneView = new TextView();
			timeZoneView.SuspendLayout();
			// The "(UTC)" text and Invisible state are only starting values. UpdateUI sets both
			// from the selected time zone.
			timeZoneView.Text = "(UTC)";
			timeZoneView.AutoSize = false;
			timeZoneView.InstanceName = "tvTimeZone";
			timeZoneView.Layout.Margin.Top = 2;
			timeZoneView.Layout.Margin.Right = 20;
			timeZoneView.Layout.Margin.Left = 20;
			timeZoneView.Layout.Visibility = Visibility.Invisible;
			timeZoneView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			timeZoneView.Style.ForeColor2 = null;
			timeZoneView.Style.HintColor = null;
			timeZoneView.Style.Opacity = 1;
			timeZoneView.Style.TextAlignment = TextAlignment.Center;
			timeZoneView.Style.FontSize = 7;
			timeZoneView.ResumeLayout(true);
			mainLayout.Children.Add(timeZoneView);

			// points slider row
			GridView sliderGrid = new GridView();
			sliderGrid.SuspendLayout();
			sliderGrid.ShowCellGrid = false;
			ColDefinition sliderLeftCol = new ColDefinition();
			sliderLeftCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			sliderGrid.ColDefinitions.Add(sliderLeftCol);
			ColDefinition sliderMiddleCol = new ColDefinition();
			sliderMiddleCol.Width = new GridLength(1, GridLengthType.Star);
			sliderGrid.ColDefinitions.Add(sliderMiddleCol);
			ColDefinition sliderRightCol = new ColDefinition();
			// The right column is 30 wide here instead of 65, which leaves more width for the
			// middle column holding the slider and time labels.
			sliderRightCol.Width = new GridLength(30, GridLengthType.DependantPixel);
			sliderGrid.ColDefinitions.Add(sliderRightCol);
			sliderGrid.ClipChildren = true;
			sliderGrid.IsLoading = false;
			sliderGrid.CloseKeyboardOnTap = true;
			sliderGrid.LoadingPerc = 0;

			ImageView historyIcon = new ImageView();
			historyIcon.SuspendLayout();
			historyIcon.Source = new FileReference();
			historyIcon.Source.Path = "Resources\\Buttons\\location_history.png";
			historyIcon.RenderBackColor = null;
			historyIcon.ScaleMode = enumScaleMode.smScale;
			historyIcon.Layout.Width = 24;
			historyIcon.Layout.Height = 24;
			historyIcon.ResumeLayout(true);
			sliderGrid.Children.Add(historyIcon);

			TextView hoursMinView = new TextView();
			hoursMinView.SuspendLayout();
			hoursMinView.Text = "--";
			hoursMinView.TextCase = enumTextCase.tcUpper;
			hoursMinView.AutoSize = false;
			hoursMinView.InstanceName = "tvHoursMin";
			// The min, max and selected time labels all share column 1 with the slider,
			// bottom-aligned. They are told apart only by text alignment: left, right and centre.
			hoursMinView.Layout.Col = 1;
			hoursMinView.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			hoursMinView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			hoursMinView.Style.ForeColor2 = null;
			hoursMinView.Style.HintColor = null;
			hoursMinView.Style.Opacity = 1;
			hoursMinView.Style.TextAlignment = TextAlignment.Left;
			hoursMinView.Style.FontSize = 8;
			hoursMinView.Style.FontWeight = enumFontWeights.fwNormal;
			hoursMinView.ResumeLayout(true);
			sliderGrid.Children.Add(hoursMinView);

			TextView hoursMaxView = new TextView();
			hoursMaxView.SuspendLayout();
			hoursMaxView.Text = "--";
			hoursMaxView.TextCase = enumTextCase.tcUpper;
			hoursMaxView.AutoSize = false;
			hoursMaxView.InstanceName = "tvHoursMax";
			hoursMaxView.Layout.Col = 1;
			hoursMaxView.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			hoursMaxView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			hoursMaxView.Style.ForeColor2 = null;
			hoursMaxView.Style.HintColor = null;
			hoursMaxView.Style.Opacity = 1;
			hoursMaxView.Style.TextAlignment = TextAlignment.Right;
			hoursMaxView.Style.FontSize = 8;
			hoursMaxView.Style.FontWeight = enumFontWeights.fwNormal;
			hoursMaxView.ResumeLayout(true);
			sliderGrid.Children.Add(hoursMaxView);

			TextView selectedHoursView = new TextView();
			selectedHoursView.SuspendLayout();
			selectedHoursView.Text = "--";
			selectedHoursView.TextCase = enumTextCase.tcUpper;
			selectedHoursView.AutoSize = false;
			selectedHoursView.InstanceName = "tvSelectedHours";
			selectedHoursView.Layout.Col = 1;
			selectedHoursView.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			selectedHoursView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			selectedHoursView.Style.ForeColor2 = null;
			selectedHoursView.Style.HintColor = null;
			selectedHoursView.Style.Opacity = 1;
			selectedHoursView.Style.TextAlignment = TextAlignment.Center;
			selectedHoursView.Style.FontSize = 8;
			selectedHoursView.Style.FontWeight = enumFontWeights.fwBold;
			selectedHoursView.ResumeLayout(true);
			sliderGrid.Children.Add(selectedHoursView);

			SliderIndicator slider = new SliderIndicator();
			slider.SuspendLayout();
			slider.MinValue = 0;
			// The 0..100 range and starting value of 0 hold until SetFocusablePoints replaces them
			// with 0..Total.
			slider.MaxValue = 100;
			slider.BarInsetRatio = 0;
			slider.BarSizeRatio = 0.3;
			slider.ThumbWidth = 18;
			slider.ThumbSizeRatio = 1;
			slider.Value = 0;
			slider.BarValue = 0;
			slider.BarType = enumBarType.btRect;
			slider.ThumbStyle = new com.zalvono.ui.Style();
			slider.ThumbStyle.ForeColor2 = null;
			slider.ThumbStyle.HintColor = null;
			slider.ThumbStyle.BackColor = new ARGBColor(255, 221, 100, 85);
			slider.ThumbStyle.Opacity = 1;
			slider.ThumbStyle.ClassName = "secondary_255_fore";
			slider.BarStyle = new com.zalvono.ui.Style();
			slider.BarStyle.ForeColor = new ARGBColor(255, 64, 64, 64);
			slider.BarStyle.ForeColor2 = null;
			slider.BarStyle.HintColor = null;
			slider.BarStyle.BackColor = new ARGBColor(255, 223, 223, 223);
			slider.BarStyle.Opacity = 1;
			slider.InstanceName = "pointsSlider";
			slider.Layout.Col = 1;
			slider.Layout.Height = 18;
			slider.Style.ForeColor2 = null;
			slider.Style.HintColor = null;
			slider.Style.Opacity = 1;
			slider.Style.TextAlignment = TextAlignment.Left;
			slider.Style.ClassName = "secondary_255_fore";
			slider.ResumeLayout(true);
			sliderGrid.Children.Add(slider);

			sliderGrid.Layout.Height = 50;
			sliderGrid.Layout.Margin.Top = 2;
			sliderGrid.Layout.Margin.Right = 10;
			sliderGrid.Layout.Margin.Bottom = 10;
			sliderGrid.Layout.Margin.Left = 10;
			sliderGrid.Style.BorderColor = new ARGBColor(255, 255, 255, 255);
			sliderGrid.Style.ForeColor2 = null;
			sliderGrid.Style.HintColor = null;
			sliderGrid.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			sliderGrid.Style.Opacity = 1;
			sliderGrid.ResumeLayout(true);
			mainLayout.Children.Add(sliderGrid);

			// GPS points row
			GridView gpsGrid = new GridView();
			gpsGrid.SuspendLayout();
			gpsGrid.ShowCellGrid = false;
			ColDefinition gpsLeftCol = new ColDefinition();
			gpsLeftCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			gpsGrid.ColDefinitions.Add(gpsLeftCol);
			ColDefinition gpsMiddleCol = new ColDefinition();
			gpsMiddleCol.Width = new GridLength(1, GridLengthType.Star);
			gpsGrid.ColDefinitions.Add(gpsMiddleCol);
			ColDefinition gpsRightCol = new ColDefinition();
			gpsRightCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			gpsGrid.ColDefinitions.Add(gpsRightCol);
			gpsGrid.ClipChildren = true;
			gpsGrid.IsLoading = false;
			gpsGrid.CloseKeyboardOnTap = true;
			gpsGrid.LoadingPerc = 0;

			ImageView gpsIcon = new ImageView();
			gpsIcon.SuspendLayout();
			gpsIcon.Source = new FileReference();
			gpsIcon.Source.Path = "Resources\\Icons\\ic_gps_gray.png";
			gpsIcon.RenderBackColor = null;
			gpsIcon.ScaleMode = enumScaleMode.smScale;
			gpsIcon.Layout.Width = 24;
			gpsIcon.Layout.Height = 24;
			gpsIcon.ResumeLayout(true);
			gpsGrid.Children.Add(gpsIcon);

			TextView gpsLabel = new TextView();
			gpsLabel.SuspendLayout();
			// With MultiLanguage on, the text is a key in the same form as the "today_upcase" key
			// that UpdateUI looks up.
			gpsLabel.Text = "history_gps";
			gpsLabel.AutoSize = false;
			gpsLabel.MultiLanguage = true;
			gpsLabel.Layout.Col = 1;
			gpsLabel.Layout.Margin.Right = 3;
			gpsLabel.Layout.Margin.Left = 3;
			gpsLabel.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			gpsLabel.Style.ForeColor2 = null;
			gpsLabel.Style.HintColor = null;
			gpsLabel.Style.Opacity = 1;
			gpsLabel.Style.FontSize = 8;
			gpsLabel.ResumeLayout(true);
			gpsGrid.Children.Add(gpsLabel);

			operationButton gpsButton = new operationButton();
			gpsButton.SuspendLayout();
			// InitializeComponents runs before the properties below are set. LiveState starts at
			// lsOff until UpdateUI applies ShowGPSPoints.
			gpsButton.InitializeComponents();
			gpsButton.LiveState = enumLiveState.lsOff;
			gpsButton.DesignOptions = new iViewDesignOptions();
			gpsButton.DesignOptions.LayoutName = "iPhone5S";
			gpsButton.DesignOptions.DesignWidth = 320;
			gpsButton.DesignOptions.DesignHeight = 568;
			gpsButton.DesignOptions.DesignOrientation = "Portrait";
			gpsButton.IsOnMeasureRunning = false;
			gpsButton.LastMeasuredWidth = 0;
			gpsButton.LastMeasuredHeight = 0;
			gpsButton.Layout.Col = 2;
			gpsButton.CloseKeyboardOnTap = true;
			gpsButton.IsLoading = false;
			gpsButton.LoadingPerc = 0;
			gpsButton.InstanceName = "obPointGPS";
			gpsButton.ResumeLayout(true);
			gpsGrid.Children.Add(gpsButton);

			gpsGrid.Layout.Height = 45;
			gpsGrid.Layout.Margin.Right = 10;
			gpsGrid.Layout.Margin.Left = 10;
			gpsGrid.ResumeLayout(true);
			mainLayout.Children.Add(gpsGrid);

			// WIFI points row
			GridView wifiGrid = new GridView();
			wifiGrid.SuspendLayout();
			wifiGrid.ShowCellGrid = false;
			ColDefinition wifiLeftCol = new ColDefinition();
			wifiLeftCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			wifiGrid.ColDefinitions.Add(wifiLeftCol);
			ColDefinition wifiMiddleCol = new ColDefinition();
			wifiMiddleCol.Width = new GridLength(1, GridLengthType.Star);
			wifiGrid.ColDefinitions.Add(wifiMiddleCol);
			ColDefinition wifiRightCol = new ColDefinition();
			wifiRightCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			wifiGrid.ColDefinitions.Add(wifiRightCol);
			wifiGrid.ClipChildren = true;
			wifiGrid.IsLoading = false;
			wifiGrid.CloseKeyboardOnTap = true;
			wifiGrid.LoadingPerc = 0;

			ImageView wifiIcon = new ImageView();
			wifiIcon.SuspendLayout();
			wifiIcon.Source = new FileReference();
			wifiIcon.Source.Path = "Resources\\Icons\\ic_wifi_gray.png";
			wifiIcon.RenderBackColor = null;
			wifiIcon.ScaleMode = enumScaleMode.smScale;
			wifiIcon.Layout.Width = 24;
			wifiIcon.Layout.Height = 24;
			wifiIcon.ResumeLayout(true);
			wifiGrid.Children.Add(wifiIcon);

			TextView wifiLabel = new TextView();
			wifiLabel.SuspendLayout();
			wifiLabel.Text = "history_wifi";
			wifiLabel.AutoSize = false;
			wifiLabel.MultiLanguage = true;
			wifiLabel.Layout.Col = 1;
			wifiLabel.Layout.Margin.Right = 3;
			wifiLabel.Layout.Margin.Left = 3;
			wifiLabel.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			wifiLabel.Style.ForeColor2 = null;
			wifiLabel.Style.HintColor = null;
			wifiLabel.Style.Opacity = 1;
			wifiLabel.Style.FontSize = 8;
			wifiLabel.ResumeLayout(true);
			wifiGrid.Children.Add(wifiLabel);

			operationButton wifiButton = new operationButton();
			wifiButton.SuspendLayout();
			wifiButton.InitializeComponents();
			wifiButton.LiveState = enumLiveState.lsOff;
			wifiButton.DesignOptions = new iViewDesignOptions();
			wifiButton.DesignOptions.LayoutName = "iPhone5S";
			wifiButton.DesignOptions.DesignWidth = 320;
			wifiButton.DesignOptions.DesignHeight = 568;
			wifiButton.DesignOptions.DesignOrientation = "Portrait";
			wifiButton.IsOnMeasureRunning = false;
			wifiButton.LastMeasuredWidth = 0;
			wifiButton.LastMeasuredHeight = 0;
			wifiButton.Layout.Col = 2;
			wifiButton.CloseKeyboardOnTap = true;
			wifiButton.IsLoading = false;
			wifiButton.LoadingPerc = 0;
			wifiButton.InstanceName = "obPointWIFI";
			wifiButton.ResumeLayout(true);
			wifiGrid.Children.Add(wifiButton);

			// This instance name is on the row grid rather than a single control, so
			// SetWIFIGridVisibility shows or hides the icon, label and toggle together.
			wifiGrid.InstanceName = "gvWIFIPoints";
			wifiGrid.Layout.Height = 45;
			wifiGrid.Layout.Margin.Right = 10;
			wifiGrid.Layout.Margin.Left = 10;
			wifiGrid.ResumeLayout(true);
			mainLayout.Children.Add(wifiGrid);

			// LBS points row
			GridView lbsGrid = new GridView();
			lbsGrid.SuspendLayout();
			RowDefinition lbsRow = new RowDefinition();
			lbsRow.Height = new GridLength(1, GridLengthType.Star);
			lbsGrid.RowDefinitions.Add(lbsRow);
			lbsGrid.ShowCellGrid = false;
			ColDefinition lbsLeftCol = new ColDefinition();
			lbsLeftCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			lbsGrid.ColDefinitions.Add(lbsLeftCol);
			ColDefinition lbsMiddleCol = new ColDefinition();
			lbsMiddleCol.Width = new GridLength(1, GridLengthType.Star);
			lbsGrid.ColDefinitions.Add(lbsMiddleCol);
			ColDefinition lbsRightCol = new ColDefinition();
			lbsRightCol.Width = new GridLength(65, GridLengthType.DependantPixel);
			lbsGrid.ColDefinitions.Add(lbsRightCol);
			lbsGrid.ClipChildren = true;
			lbsGrid.IsLoading = false;
			lbsGrid.CloseKeyboardOnTap = true;
			lbsGrid.LoadingPerc = 0;

			ImageView lbsIcon = new ImageView();
			lbsIcon.SuspendLayout();
			lbsIcon.Source = new FileReference();
			lbsIcon.Source.Path = "Resources\\Icons\\ic_lbs_gray.png";
			lbsIcon.RenderBackColor = null;
			lbsIcon.ScaleMode = enumScaleMode.smScale;
			lbsIcon.Layout.Width = 24;
			lbsIcon.Layout.Height = 24;
			lbsIcon.ResumeLayout(true);
			lbsGrid.Children.Add(lbsIcon);

			TextView lbsLabel = new TextView();
			lbsLabel.SuspendLayout();
			lbsLabel.Text = "history_lbs";
			lbsLabel.AutoSize = false;
			lbsLabel.MultiLanguage = true;
			lbsLabel.Layout.Col = 1;
			lbsLabel.Layout.Margin.Right = 3;
			lbsLabel.Layout.Margin.Left = 3;
			lbsLabel.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			lbsLabel.Style.ForeColor2 = null;
			lbsLabel.Style.HintColor = null;
			lbsLabel.Style.Opacity = 1;
			lbsLabel.Style.FontSize = 8;
			lbsLabel.ResumeLayout(true);
			lbsGrid.Children.Add(lbsLabel);

			operationButton lbsButton = new operationButton();
			lbsButton.SuspendLayout();
			lbsButton.InitializeComponents();
			lbsButton.LiveState = enumLiveState.lsOff;
			lbsButton.DesignOptions = new iViewDesignOptions();
			lbsButton.DesignOptions.LayoutName = "iPhone5S";
			lbsButton.DesignOptions.DesignWidth = 320;
			lbsButton.DesignOptions.DesignHeight = 568;
			lbsButton.DesignOptions.DesignOrientation = "Portrait";
			lbsButton.IsOnMeasureRunning = false;
			lbsButton.LastMeasuredWidth = 0;
			lbsButton.LastMeasuredHeight = 0;
			lbsButton.Layout.Col = 2;
			lbsButton.CloseKeyboardOnTap = true;
			lbsButton.IsLoading = false;
			lbsButton.LoadingPerc = 0;
			lbsButton.InstanceName = "obPointLBS";
			lbsButton.ResumeLayout(true);
			lbsGrid.Children.Add(lbsButton);

			lbsGrid.Layout.Height = 45;
			lbsGrid.Layout.Margin.Right = 10;
			lbsGrid.Layout.Margin.Left = 10;
			lbsGrid.ResumeLayout(true);
			mainLayout.Children.Add(lbsGrid);

			mainLayout.ResumeLayout(true);
			outerPanel.Children.Add(mainLayout);
			outerPanel.Style.ForeColor2 = null;
			outerPanel.Style.HintColor = null;
			outerPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			outerPanel.Style.Opacity = 1;
			outerPanel.Style.CornerRadius = 12;
			outerPanel.ResumeLayout(true);
			// The panel is added to RootView only after its own content and style are complete.
			RootView.Children.Add(outerPanel);

			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new ARGBColor(0, 160, 160, 160);
			RootView.Style.Opacity = 1;
			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0;
			RootView.ResumeLayout(true);
		}
	}
}
