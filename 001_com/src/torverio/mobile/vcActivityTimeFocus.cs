/*
 * Shows one selected activity day as 24 hourly rows, lets the user step between days, and fetches
 * that day's week over HTTP when needed. OnStart binds an empty mergeable list to lvHours.
 * OnResume subscribes to workspace selection changes and calls LoadActivity, which either renders
 * held data through UpdateUI or configures and starts the pet's shared loader, whose completion
 * handler renders again. The day buttons only change the workspace's selected day key, and
 * LoadActivity then runs again through the SelectedActivityDayKeyChanged handler while the view is
 * resumed. Weeks are marked per pet in LoadedActivitiesWeeks and unmarked on error or an
 * unsuccessful result, so a later visit requests them again.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class vcActivityTimeFocus : BaseView
	{
		private KMClient pKMClient;
		private httpLoadActivities HTTPLoadActivities;
		private PetRenronix pSelectedPetRenronix;
		private ActivityDay pSelectedActivityDay;
		private MergeableList<DataContext_rowActivityTimeFocus> RenderMergeableList;
		
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}
		
		private void AttachEvents()
		{
			lvHours.Register(typeof (com.torverio.mobile.rowActivityTimeFocus));
			lvHours.Register(typeof (com.torverio.mobile.rowActivityTimeFocusCAT));
			lvHours.OnItemTemplateSelection += LvHours_OnItemTemplateSelection;
			btnBack.Click += BtnBack_Click;
			btnDayAfter.Click += btnDayAfter_Click;
			btnDayBefore.Click += btnDayBefore_Click;
		}
		
		/// <summary>
		/// Advances one day only when the pet's ActivitiesDays already holds a key for that date;
		/// otherwise the tap does nothing. UpdateUI hides this button while today is shown.
		/// </summary>
		private void btnDayAfter_Click(System.Object sender, System.EventArgs e)
		{
			DateTime tmpdate = pKMClient.WorkSpace.SelectedActivityDay.Day + (TimeSpan.FromDays(1));
			if (pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(tmpdate)))
			{
				pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(tmpdate);
			}
		}
		
		/// <summary>
		/// Same rule backwards: with no entry for the previous date, the selection stays where it
		/// is.
		/// </summary>
		private void btnDayBefore_Click(System.Object sender, System.EventArgs e)
		{
			DateTime tmpdate = pKMClient.WorkSpace.SelectedActivityDay.Day - (TimeSpan.FromDays(1));
			if (pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(tmpdate)))
			{
				pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(tmpdate);
			}
		}
		
		/// <summary>
		/// Cat-type pets get the CAT row control and all other pets get the plain one; both types
		/// were registered in AttachEvents. This relies on pSelectedPetRenronix having been set by
		/// LoadActivity. Handled is set for every item, including data contexts of other types.
		/// </summary>
		private void LvHours_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
		{
			if (e.DataContext is DataContext_rowActivityTimeFocus)
			{
				if (pSelectedPetRenronix.RenronixType == enumRenronixType.ktCAT)
				{
					e.ControlType = typeof (com.torverio.mobile.rowActivityTimeFocusCAT);
				}
				else
				{
					e.ControlType = typeof (com.torverio.mobile.rowActivityTimeFocus);
				}
			}
			e.Handled = true;
		}
		
		private void BtnBack_Click(object sender, EventArgs e)
		{
			this.CloseWindow();
		}
		
		public override void OnStart()
		{
			// A new list is created on each start, so rows from an earlier session are not merged
			// into.
			RenderMergeableList = new MergeableList<DataContext_rowActivityTimeFocus>();
			lvHours.ItemsSource = RenderMergeableList;
		}
		
		public override void OnResume()
		{
			AttachEventsOnResume();
			LoadActivity();
		}
		
		public override void OnPause()
		{
			DetachEventsOnPause();
		}
		
		public override void OnDestroy()
		{
		}
		
		private void UpdateUI()
		{
			// The day is read before dispatching, so the lambda renders the day that was selected
			// when UpdateUI was called.
			ActivityDay actDay = pKMClient.WorkSpace.SelectedActivityDay;
			
			
			RunOnUIThread(() => 
			{
				System.Globalization.CultureInfo culture = ViewHelper.GetCultureInfoAccordingToDictionary();
				// Shortens the month to its abbreviation, e.g. a pattern "MMMM d" becomes "MMM d",
				// so "March 5" shows as "Mar 5".
				string dayPattern = culture.DateTimeFormat.MonthDayPattern.Replace("MMMM", "MMM");
				
				if ((actDay.Day.Date.Equals(DateTime.Today)))
				{
					tvDay.Text = CommonGetTText("today_upcase");
					btnDayAfter.Layout.Visibility = Visibility.Invisible;
					btnDayBefore.Layout.Visibility = Visibility.Visible;
				}
				else
				{
					tvDay.Text = (actDay.Day).ToString(dayPattern, culture);
					btnDayAfter.Layout.Visibility = Visibility.Visible;
					btnDayBefore.Layout.Visibility = Visibility.Visible;
				}
				RenderMergeableList.BeginEdit(false);
				// Always produces exactly 24 rows for hours 0 to 23; an hour with no data gets a
				// row with TimeSpan.FromHours(h) and a null activity.
				for (int h = 0; (h <= 23); h++)
				{
					if (actDay.Activities.ContainsKey(ActivityHour.MergeableKeyFromHour(h)))
					{
						RenderMergeableList.AddOrMerge(new com.torverio.mobile.DataContext_rowActivityTimeFocus(actDay.Activities[ActivityHour.MergeableKeyFromHour(h)].Hour, (actDay.Activities[ActivityHour.MergeableKeyFromHour(h)])));
					}
					else
					{
						RenderMergeableList.AddOrMerge(new com.torverio.mobile.DataContext_rowActivityTimeFocus(TimeSpan.FromHours(h), null));
					}
				}
				RenderMergeableList.EndEdit();
				lvHours.RefreshData();
			}
			);
		}
		
		public void AttachEventsOnResume()
		{
			pKMClient.WorkSpace.SelectedActivityDayKeyChanged += WorkSpace_SelectedActivityDayKeyChanged;
			pKMClient.WorkSpace.SelectedPetRenronixChanged += WorkSpace_SelectedPetRenronixChanged;
		}
		
		public void DetachEventsOnPause()
		{
			// WorkSpace is checked here but not on resume, so pausing still works after the
			// workspace has been cleared.
			if ((pKMClient.WorkSpace != null))
			{
				pKMClient.WorkSpace.SelectedActivityDayKeyChanged -= WorkSpace_SelectedActivityDayKeyChanged;
				pKMClient.WorkSpace.SelectedPetRenronixChanged -= WorkSpace_SelectedPetRenronixChanged;
			}
		}
		
		private void WorkSpace_SelectedActivityDayKeyChanged(object sender, EventArgs e)
		{
			LoadActivity();
		}
		
		private void WorkSpace_SelectedPetRenronixChanged(object sender, EventArgs e)
		{
			LoadActivity();
		}
		
		private void LoadActivity()
		{
			pSelectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronix;
			pSelectedActivityDay = pKMClient.WorkSpace.SelectedActivityDay;
			string SelectedActivityDayKey = pKMClient.WorkSpace.SelectedActivityDayKey;
			DateTime selectedDate = ActivityDay.DateTimeFromMergeableKey(SelectedActivityDayKey);
			
			// Demo workspaces and finder-type pets render straight from memory and never start a
			// request.
			if ((pKMClient.WorkSpace.IsDemo || (pSelectedPetRenronix.RenronixType == enumRenronixType.ktFinder)))
			{
				UpdateUI();
				return;
			}
			
			bool bShowLoader = false;
			// The range runs Monday 00:00 to Sunday 23:00, clamped to today 23:00. Example: a
			// Wednesday is selected and today is Thursday of that week; ToDate becomes Thursday
			// 23:00.
			int WeekNumber = ViewHelper.GetWeekOfYear(selectedDate);
			DateTime FromDate = ViewHelper.GetMondayFromDateTime(selectedDate).Date;
			DateTime ToDate = FromDate.Date.AddDays(6).AddHours(23);
			if (ToDate > DateTime.Today)
			{
				ToDate = DateTime.Today.AddHours(23);
			}
			// A placeholder day has no data yet, so the full-page loader is shown instead of empty
			// rows; otherwise the rows render now and the request, if any, refreshes them.
			if (pSelectedPetRenronix.ActivityInfo.ActivitiesDays[SelectedActivityDayKey].IsPlaceholder)
			{
				bShowLoader = true;
			}
			else
			{
				UpdateUI();
			}
			if (pSelectedPetRenronix.ActivityInfo.LoadedActivitiesWeeks.ContainsKey(WeekNumber))
			{
				// se la settimana è già richiesta allora il refresh è richiesto solo per la giornata odierna, 
				// in caso di day change
				if (ToDate.Date == System.DateTime.Today)
				{
					// Narrows the request to today and the two days before it.
					FromDate = DateTime.Today.AddDays((-2));
				}
				else
				{
					UpdateUI();
					return ;
				}
			}
			else
			{
				// The week is marked before the request starts, so calls made while it is running
				// do not request it again.
				pSelectedPetRenronix.ActivityInfo.LoadedActivitiesWeeks.Add(WeekNumber, WeekNumber);
			}
			
			StartActivityLoadTask(bShowLoader, WeekNumber, FromDate, ToDate);
		}
		
		private void StartActivityLoadTask(bool ShowLoader, int WeekNumber, DateTime fromDate, DateTime toDate)
		{
			// The loader object and its handlers are bound to the pet selected at that moment,
			// and bound again when the selected pet changes. Calls for the same pet only change
			// the week and date range before starting it again.
			if ((HTTPLoadActivities == null) || (HTTPLoadActivities != pKMClient.WorkSpace.SelectedPetRenronix.DataLoader.HTTPLoadActivities))
			{
				if (HTTPLoadActivities != null)
				{
					HTTPLoadActivities.OnComplete -= HTTPLoadActivities_OnComplete;
					HTTPLoadActivities.OnError -= HTTPLoadActivities_OnError;
				}
				HTTPLoadActivities = pKMClient.WorkSpace.SelectedPetRenronix.DataLoader.HTTPLoadActivities;
				HTTPLoadActivities.OnComplete += HTTPLoadActivities_OnComplete;
				HTTPLoadActivities.OnError += HTTPLoadActivities_OnError;
			}
			HTTPLoadActivities.WeekNumber = WeekNumber;
			// Both dates are converted to UTC before the request.
			HTTPLoadActivities.FromDateUTC = fromDate.ToUniversalTime();
			HTTPLoadActivities.ToDateUTC = toDate.ToUniversalTime();
			if (ShowLoader)
			{
				StartTask(HTTPLoadActivities, DialogManager.Instance.UIOption_Fullpage_Loader(false));
			}
			else
			{
				StartTask(HTTPLoadActivities, null);
			}
		}
		
		private void HTTPLoadActivities_OnError(object sender, Exception ex)
		{
			// Unmarks the week so the next LoadActivity requests it again. It uses the loader's
			// own pet and week number, which can differ from the current selection.
			HTTPLoadActivities.PetRenronix.ActivityInfo.LoadedActivitiesWeeks.Remove(HTTPLoadActivities.WeekNumber);
		}
		
		private void HTTPLoadActivities_OnComplete(object sender)
		{
			// Only a Success result re-renders; any other state unmarks the week, as an error
			// does.
			if ((HTTPLoadActivities.Result.State == EXAHTTPResultState.Success))
			{
				UpdateUI();
			}
			else
			{
				HTTPLoadActivities.PetRenronix.ActivityInfo.LoadedActivitiesWeeks.Remove(HTTPLoadActivities.WeekNumber);
			}
		}
	}
}
