using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using com.torverio.mobile;
using com.zalvono.ui.Widgets;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>The dashboard map and pet switch, permissions and Bluetooth, the tracker's functions, activity, stories and community posts.</summary>
public abstract class DashboardTestBase
{
	protected readonly AppFixture app;

	protected DashboardTestBase(AppFixture app) { this.app = app; }

	protected static KMClient Client { get { return KMCore.GetClient(); } }

	protected Server.Store Store { get { return app.Server.Store; } }

	protected Server.Store.Tracker RexTracker { get { return Store.Trackers.First(t => t.Serial == "EVO0000001"); } }

	protected static PetRenronix Pet(string name) { return Client.KMPetRenronix.PetRenronixColl.FirstOrDefault(p => p.Name == name); }

	protected bool Shows(string text) { return app.Host.Show().Contains(text); }

	protected void WaitFor(Func<bool> condition, double seconds = 15) { Assert.True(app.Host.RunUntil(condition, seconds), app.Host.Show()); }

	/// <summary>Opens the app logged in on the dashboard's map (it reopens on the last layer shown).</summary>
	protected void StartOnTheMap()
	{
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnPosition"));
	}

	/// <summary>One hour of the tracker's activity (editBLEData records, minutes and counts), ten minutes ago, or at midnight if that was yesterday.</summary>
	protected static JObject Walk(int run, int walk, int steps)
	{
		return new JObject { ["timestamp"] = Math.Max(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 600, new DateTimeOffset(DateTime.Today).ToUnixTimeSeconds()), ["play"] = 5, ["run"] = run, ["walk"] = walk, ["sleep"] = 15, ["rest"] = 10, ["jumps"] = 3, ["steps"] = steps, ["grooming"] = 4, ["climb"] = 2, ["eat"] = 1, ["drink"] = 1 };
	}

	/// <summary>
	/// Gives the account a second pet, the cat Mia with a CAT tracker that has a position and an
	/// hour of activity (and a subscription when expiredDays is given), and reopens the app on the dashboard with both pets (reading the cat
	/// safety terms when the app asks for them).
	/// </summary>
	protected Server.Store.Tracker AddCat(int? expiredDays = null)
	{
		app.StartLoggedIn();
		var cat = new Server.Store.Tracker { Id = 22, Owner = 1, Serial = "CAT0000003", Type = "4", ExpiredDays = expiredDays };
		cat.Positions.Add(new Server.Store.Position { Time = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), Lat = 45.47, Lng = 9.2 });
		cat.Ble.Add(Walk(10, 20, 900));
		Store.Trackers.Add(cat);
		Store.Pets.Add(new Server.Store.Pet { Id = 11, Owner = 1, Name = "Mia", Kind = 3, Breed = 2, Tracker = 22, RfCountry = 1 });
		app.Host.Relaunch();
		WaitFor(() => Pet("Mia") != null && (app.Host.Page is vcDashboard || app.Host.Page is vcOnBoarding), 30);
		if (!Client.KMSession.UserData.HasReadCatSafetyTerms)
		{
			Assert.True(app.WaitForPage("vcOnBoarding", 30), app.Host.Show());
			WaitFor(() =>
			{
				app.Host.Tap("tvCatSafetyLink");
				app.Host.Tap("btnCatNext");
				return app.Host.Page is vcDashboard;
			}, 30);
		}
		Assert.True(app.Host.Tap("btnPosition"));
		return cat;
	}

	/// <summary>Selects Rex again, takes the cat away and waits until the app, reopened, only has Rex.</summary>
	protected void RemoveCat(Server.Store.Tracker cat)
	{
		if (Client.WorkSpace.SelectedPetRenronix?.Name == "Mia")
		{
			StartOnTheMap();
			Swipe("fvPets", false);
			WaitFor(() => Client.WorkSpace.SelectedPetRenronix.Name == "Rex");
		}
		Store.Pets.RemoveAll(p => p.Id == 11);
		Store.Trackers.Remove(cat);
		app.StartLoggedIn();
		WaitFor(() => Pet("Mia") == null && Client.WorkSpace.SelectedPetRenronix?.Name == "Rex", 30);
	}

	/// <summary>Taps the dashboard's story button until the story page opens, allowing the camera and then the storage the app asks for first, one a tap.</summary>
	protected void OpenMakeStory()
	{
		for (int i = 0; i < 3 && !(app.Host.Page is vcMakeStory); i++)
		{
			Assert.True(app.Host.Tap("ivPetStoryAdd"), app.Host.Show());
			app.Host.RunUntil(() => app.Host.Page is vcMakeStory || app.Host.AnswerPermissionPrompt(true), 5);
		}
		Assert.True(app.WaitForPage("vcMakeStory"), app.Host.Show());
	}

	/// <summary>Runs the queue so the host's layout pass gives widgets their size and place.</summary>
	protected void LayOut()
	{
		app.Host.Run(0.3);
	}

	/// <summary>A finger drawn across the widget, right to left to go forward (after a layout pass).</summary>
	protected void Swipe(string name, bool forward = true)
	{
		LayOut();
		Assert.True(app.Host.Swipe(name, forward ? "left" : "right"), app.Host.Show());
	}

	protected static T FindView<T>(View view) where T : View
	{
		if (view is T found)
			return found;
		var group = view as ViewGroup;
		for (int i = 0; group != null && i < group.ChildCount; i++)
			if ((found = FindView<T>(group.GetChildAt(i))) != null)
				return found;
		return null;
	}
}

[Collection("app")]
public class DashboardTests : DashboardTestBase
{
	public DashboardTests(AppFixture app) : base(app) { }

	[Fact]
	public void MyPetsAreOnTheMapAndASwipeOnTheCardSwitchesPet()
	{
		var cat = AddCat();
		try
		{
			WaitFor(() => Pet("Rex").State.HaveValidPosition && Pet("Mia").State.HaveValidPosition && app.Host.Find("mapMain") != null, 30);
			var map = (MapViewer)app.Host.Find("mapMain");
			WaitFor(() => map.Annotations.Contains("pet_10") && map.Annotations.Contains("pet_11"));
			Assert.Equal("Rex", Client.WorkSpace.SelectedPetRenronix.Name);
			Swipe("fvPets");
			WaitFor(() => Client.WorkSpace.SelectedPetRenronix.Name == "Mia");
		}
		finally
		{
			RemoveCat(cat);
		}
	}

	/// <summary>A pet list reply without the last walk's time still updates the pet and ends its edit, so the change is announced.</summary>
	[Fact]
	public void APetListReplyWithoutTheLastWalkTimeUpdatesThePet()
	{
		app.StartLoggedIn();
		var rex = (JObject)RenronixDataStoreManager.LoadPetRenronixList(com.zalvono.ui.ZALVONOApplication.GetInstance().SettingsManager)["data"][0];
		rex.Remove("lastPasseggiataTimestamp");
		PetRenronix pet = PetRenronix.PetRenronixFromServerResponse_PetRenronixList(rex);
		var changed = new List<string>();
		pet.PropertiesChanged += (sender, properties) => changed.AddRange(properties);
		rex["petName"] = "Rexy";
		Assert.True(pet.UpdateWithServerResponse_PetRenronixList(rex));
		Assert.Equal("Rexy", pet.Name);
		Assert.Contains("Name", changed);
	}

	/// <summary>A later start of the start program finds the pet it selects by itself on the map (its own backend and data folder).</summary>
	[Fact]
	public void OnALaterStartTheSelectedPetIsOnTheMap()
	{
		var server = new Server.BackendServer(AppFixture.FreePort());
		server.Start();
		try
		{
			string api = "http://127.0.0.1:" + server.Port, data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-start-" + Guid.NewGuid().ToString("N"));
			StartProgramTests.RunExample(api, data, StartProgramTests.FirstStart);
			string shown = StartProgramTests.RunExample(api, data, "wait 10\nshow\nwait 10\nshow\nquit\n");
			Assert.True(shown.Contains("mapMain (MapViewer): pet_10 "), string.Join("\n", shown.Split('\n').Where(l => l.Contains(" / vc") || l.Contains("mapMain"))));
		}
		finally
		{
			server.Stop();
		}
	}

	/// <summary>Whether a shown text view holds the text (the firmware alert's texts have no widget names, so show leaves them out).</summary>
	bool ShowsText(string text) { return Texts(app.Host.Front.ContentView).Contains(text); }

	static IEnumerable<string> Texts(View view)
	{
		if (view == null || view.Visibility != ViewStates.Visible)
			return Enumerable.Empty<string>();
		var group = view as ViewGroup;
		var texts = Enumerable.Range(0, group?.ChildCount ?? 0).SelectMany(i => Texts(group.GetChildAt(i)));
		var own = ((view as IViewBase)?.AttachedWidget as TextView)?.Text;
		return own == null ? texts : texts.Prepend(own);
	}

	[Fact]
	public void TheDashboardAlertFollowsTheSelectedPetsTracker()
	{
		// Rex's tracker is paid and needs a firmware upgrade; the cat's has no subscription.
		Store.SetSubscription("EVO0000001", -365);
		RexTracker.FirmwareNeedUpgrade = true;
		Server.Store.Tracker cat = null;
		try
		{
			cat = AddCat();
			WaitFor(() => ShowsText("evo_view_state_kvsFirmwareUpdating_title") && !Shows("Evo_service_alert_no_subscription_title"), 30);
			Swipe("fvPets");
			WaitFor(() => Shows("Evo_service_alert_no_subscription_title") && !ShowsText("evo_view_state_kvsFirmwareUpdating_title"));
		}
		finally
		{
			RexTracker.FirmwareNeedUpgrade = false;
			Store.SetSubscription("EVO0000001", null);
			if (cat != null)
				RemoveCat(cat);
		}
	}

	[Fact]
	public void SwitchingBluetoothOffMakesTheDashboardAskToSwitchItOn()
	{
		try
		{
			app.StartLoggedIn();
			app.Host.SwitchBluetooth(false);
			WaitFor(() => Shows("tvTitle (TextView): evo_ble_radio_off_title"));
			Assert.True(app.Host.Tap("btnConfirm"));
			// The phone's own prompt for the app's request to switch Bluetooth on: the user allows it.
			WaitFor(() => app.Host.AnswerBluetoothPrompt(true));
			WaitFor(() => Client.KMRenronixBLE.IsBLERadioON && !Shows("evo_ble_radio_off_title"));
		}
		finally
		{
			app.Host.SwitchBluetooth(true);
		}
	}

	[Fact]
	public void WithLocationRefusedTheDashboardAsksAgain()
	{
		app.StartLoggedIn();
		try
		{
			// Taking them back ends the app's process; the user starts it again.
			app.Host.RevokePermissions();
			app.Host.Relaunch();
			Assert.True(app.WaitForPage("vcDashboard", 20), app.Host.Show());
			// Notifications first (allowed), then the app's own question before the system's location prompt.
			WaitFor(() => app.Host.AnswerPermissionPrompt(true));
			WaitFor(() => Shows("tvText (TextView): evo_permission_gps_required_text"));
			Assert.True(app.Host.Tap("btnConfirm"));
			WaitFor(() => app.Host.PermissionPrompt?.Contains("ACCESS_FINE_LOCATION") == true && !Shows("evo_permission_gps_required_text"));
			Assert.True(app.Host.AnswerPermissionPrompt(false));
			WaitFor(() => Shows("tvText (TextView): evo_permission_gps_required_text"));
		}
		finally
		{
			app.StartLoggedIn();
		}
	}

	[Fact]
	public void AfterARefusalTheDashboardDoesNotAskAgainWhenItComesBack()
	{
		app.StartLoggedIn();
		try
		{
			app.Host.SwitchBluetooth(false);
			WaitFor(() => Shows("tvTitle (TextView): evo_ble_radio_off_title"));
			Assert.True(app.Host.Tap("btnCancel"));
			OpenMakeStory();
			app.Host.Back();
			Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
			app.Host.Run(2);
			Assert.False(Shows("evo_ble_radio_off_title"));
			Assert.False(Client.KMRenronixBLE.IsBLERadioON);
		}
		finally
		{
			app.Host.SwitchBluetooth(true);
		}
	}
}

[Collection("app")]
public class TrackerFunctionTests : DashboardTestBase
{
	public TrackerFunctionTests(AppFixture app) : base(app) { }

	/// <summary>Opens the map once Rex's tracker, paid or (as in the seed) not, is ready for a new action; the caller's finally sets it unpaid again.</summary>
	void StartWithRexReady(bool paid = true)
	{
		Store.SetSubscription("EVO0000001", paid ? -365 : (int?)null);
		StartOnTheMap();
		WaitFor(() => Pet("Rex")?.State.OperatingStatus == enumOperatingStatus.osNormal && Pet("Rex").BlockNewActionForSubscription != paid, 30);
	}

	[Fact]
	public void LiveTrackingStartsAndStopsOnAPaidTracker()
	{
		Store.SetSubscription("EVO0000001", -365);
		try
		{
			StartOnTheMap();
			WaitFor(() => !Pet("Rex").BlockNewActionForSubscription && Pet("Rex").State.OperatingStatus == enumOperatingStatus.osNormal, 30);
			Assert.True(app.Host.Tap("tvFunction"));
			WaitFor(() => Shows("tvTitle (TextView): live_consumption_alert_title"));
			Assert.True(app.Host.Tap("btnConfirm"));
			WaitFor(() => Pet("Rex").State.OperatingStatus == enumOperatingStatus.osFastTrackingON && RexTracker.Status == 2, 20);
			WaitFor(() => app.Host.Find("aniState") != null && app.Host.Find("elberoStateDisable") == null, 5);
			// The tracker takes a new command 3 s after the last one.
			app.Host.Run(3);
			Assert.True(app.Host.Tap("tvFunction"));
			WaitFor(() => Pet("Rex").State.OperatingStatus == enumOperatingStatus.osNormal && RexTracker.Status == 1, 20);
			WaitFor(() => app.Host.Find("aniState") == null && app.Host.Find("elberoStateDisable") != null, 5);
		}
		finally
		{
			Store.SetSubscription("EVO0000001", null);
			RexTracker.Status = 1;
		}
	}

	[Fact]
	public void LiveTrackingOnAnUnpaidTrackerAsksToRenewTheSubscription()
	{
		StartOnTheMap();
		WaitFor(() => Pet("Rex").BlockNewActionForSubscription && Pet("Rex").State.OperatingStatus == enumOperatingStatus.osNormal, 30);
		Assert.True(Shows("Evo_service_alert_no_subscription_title"));
		Assert.True(app.Host.Tap("tvFunction"));
		WaitFor(() => Shows("tvText (TextView): renew_subscription"));
		Assert.True(app.Host.Tap("btnConfirm"));
		app.Host.Run(2);
		Assert.Equal(enumOperatingStatus.osNormal, Pet("Rex").State.OperatingStatus);
		Assert.Equal(1, RexTracker.Status);
	}

	[Fact]
	public void ATrackerThatIsOffOrHasItsSimSuspendedCannotStartLiveTracking()
	{
		// Last heard of 35 minutes ago, with a flat battery.
		Store.SetSubscription("EVO0000001", -365);
		var positions = RexTracker.Positions.ToList();
		RexTracker.Positions.RemoveAll(x => x.Time > DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 31 * 60);
		RexTracker.Battery = 0;
		try
		{
			StartOnTheMap();
			WaitFor(() => !Pet("Rex").BlockNewActionForSubscription && Pet("Rex").BlockNewActionForPredictedState && Pet("Rex").State.OperatingStatus == enumOperatingStatus.osNormal, 30);
			Assert.True(app.Host.Tap("tvFunction"));
			WaitFor(() => Shows("tvTitle (TextView): predicted_state_action_lock_title"));
			Assert.True(app.Host.Tap("btnConfirm"));

			RexTracker.Positions.Add(positions.Last());
			RexTracker.Battery = 80;
			RexTracker.SimActive = false;
			StartOnTheMap();
			WaitFor(() => !Pet("Rex").BlockNewActionForPredictedState && Pet("Rex").BlockNewActionForSimState && Pet("Rex").State.OperatingStatus == enumOperatingStatus.osNormal, 30);
			Assert.True(app.Host.Tap("tvFunction"));
			WaitFor(() => Shows("tvText (TextView): evo_new_action_failed_sim_inactive"));
			Assert.True(app.Host.Tap("btnConfirm"));
			Assert.Equal(1, RexTracker.Status);
		}
		finally
		{
			Store.SetSubscription("EVO0000001", null);
			RexTracker.Positions.Clear();
			RexTracker.Positions.AddRange(positions);
			RexTracker.Battery = 80;
			RexTracker.SimActive = true;
		}
	}

	[Fact]
	public void TheTrackerFlashesItsLightForTheChosenTime()
	{
		try
		{
			StartWithRexReady();
			app.OpenTopPanel("btnLight");
			Assert.True(app.Host.Tap("btnLight"));
			WaitFor(() => Shows("tvDuration (TextView): 0h 1m"));
			// The dial's handle starts at the right of its ring (0 degrees); drawn round to the lower left (135 degrees) it chooses 2h 35m.
			var dial = (View)app.Host.Find("durationSelector").NativeControl;
			WaitFor(() => dial.Width > 0);
			float r = Math.Min(dial.Width, dial.Height) / 2f * 0.85f;
			Assert.True(app.Host.Drag("durationSelector", -r * 1.7071f, r * 0.7071f, dial.Width / 2f + r, dial.Height / 2f));
			WaitFor(() => Shows("tvDuration (TextView): 2h 35m"));
			Assert.True(app.Host.Tap("btnConfirm"));
			WaitFor(() => RexTracker.LightDur == 155 && Pet("Rex").State.FlashLightStatus == enumFlashLightStatus.flsOn && app.Host.Find("ivFlashLight") != null, 40);
		}
		finally
		{
			Store.SetSubscription("EVO0000001", null);
		}
	}

	/// <summary>The panel of Rex's EVO tracker, which has no sound, shows the light and geofence rows and no part of the sound row.</summary>
	[Fact]
	public void AnEVOTrackersPanelHasNoSoundRow()
	{
		StartWithRexReady(false);
		app.OpenTopPanel("btnLight");
		Assert.True(app.Host.OnScreen(app.Host.Find("btnGeofence")));
		Assert.False(app.Host.OnScreen(app.Host.Find("btnSound")), app.Host.Show());
	}

	/// <summary>A touch on the closed panel's lower edge leaves it closed, though it was swiped open before and closed with its handle.</summary>
	[Fact]
	public void ATouchOnTheClosedPanelLeavesItClosed()
	{
		try
		{
			StartWithRexReady();
			LayOut();
			Assert.True(app.Host.Swipe("interactivePanel", "down"), app.Host.Show());
			WaitFor(() => app.Host.OnScreen(app.Host.Find("btnLight")));
			Assert.True(app.Host.Tap("panelMover"));
			WaitFor(() => !app.Host.OnScreen(app.Host.Find("btnLight")));
			var panel = (View)app.Host.Find("interactivePanel").NativeControl;
			Assert.True(app.Host.Drag("interactivePanel", 0, 0, 5, panel.Height - 5));
			app.Host.Run(2);
			Assert.False(app.Host.OnScreen(app.Host.Find("btnLight")), app.Host.Show());
		}
		finally
		{
			Store.SetSubscription("EVO0000001", null);
		}
	}

	[Fact]
	public void TheLightAndAGeofenceOfAnUnpaidTrackerAskToRenewTheSubscription()
	{
		int light = RexTracker.LightDur;
		StartWithRexReady(false);
		app.OpenTopPanel("btnGeofence");
		foreach (string button in new[] { "btnLight", "btnGeofence" })
		{
			Assert.True(app.Host.Tap(button));
			WaitFor(() => Shows("tvText (TextView): renew_subscription"));
			Assert.True(app.Host.Tap("btnConfirm"));
			WaitFor(() => !Shows("renew_subscription"));
		}
		app.Host.Run(2);
		Assert.False(Shows("tvDuration") || Shows("lvGeofences"), app.Host.Show());
		Assert.Equal(light, RexTracker.LightDur);
		Assert.True(RexTracker.Markers.All(m => m == "0"));
	}

	[Fact]
	public void ACatTrackerPlaysASound()
	{
		var cat = AddCat(-365);
		try
		{
			Swipe("fvPets");
			WaitFor(() => Client.WorkSpace.SelectedPetRenronix.Name == "Mia" && Pet("Mia").State.OperatingStatus == enumOperatingStatus.osNormal && !Pet("Mia").BlockNewActionForSubscription, 30);
			app.OpenTopPanel("btnSound");
			Assert.True(app.Host.Tap("btnSound"));
			WaitFor(() => Shows("tvDuration (TextView): 5s"));
			Assert.True(app.Host.Tap("btnConfirm"));
			WaitFor(() => cat.SoundDur == 5 && app.Host.Find("ivSound") != null);
		}
		finally
		{
			RemoveCat(cat);
		}
	}

	[Fact]
	public void AGeofenceIsSwitchedOnTheTracker()
	{
		string[] park = { "45.46", "9.18", "45.47", "9.18", "45.47", "9.19", "45.465", "9.195", "45.46", "9.19", "45.458", "9.185" };
		Store.Geofences.Add(new Server.Store.Geofence { Id = 900, Owner = 1, Guid = "g-900", Name = "Park", Created = DateTime.UtcNow, Points = park });
		try
		{
			StartWithRexReady();
			app.OpenTopPanel("btnGeofence");
			// The chooser loads the pet's fences before it opens; the first one is chosen.
			Assert.True(app.Host.Tap("btnGeofence"));
			WaitFor(() => Shows("tvName (TextView): Park"));
			Assert.True(app.Host.Tap("btnConfirm"));
			WaitFor(() => RexTracker.Markers.SequenceEqual(park));
		}
		finally
		{
			Store.SetSubscription("EVO0000001", null);
			Store.Geofences.RemoveAll(g => g.Id == 900);
			RexTracker.Markers = Enumerable.Repeat("0", 12).ToArray();
		}
	}
}

[Collection("app")]
public class ActivityTests : DashboardTestBase
{
	public ActivityTests(AppFixture app) : base(app) { }

	string Value(string activity)
	{
		var widgets = app.Host.Widgets();
		int i = widgets.FindLastIndex(w => w.InstanceName == "tvActivityName" && ((TextView)w).Text == activity);
		return i < 0 ? null : widgets.Skip(i).OfType<FormattedTextView>().First().FormattedText.ToString();
	}

	void OpenActivity(string walk = "20 min")
	{
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnActivity"));
		BackToToday(walk);
	}

	void BackToToday(string walk)
	{
		// Back to today if an earlier day is selected.
		WaitFor(() =>
		{
			if (Shows("tvDay (TextView): TODAY_UPCASE"))
				return true;
			app.Host.Tap("btnDayAfter");
			return false;
		});
		WaitFor(() => Value("walk_activity") == walk);
	}

	[Fact]
	public void TheActivityTabShowsTodaysActivityFromTheTracker()
	{
		RexTracker.Ble.Add(Walk(10, 20, 900));
		try
		{
			OpenActivity();
			Assert.Equal("10 min", Value("run_activity"));
			Assert.True(Shows("TODAY_UPCASE"));
			Assert.Equal("900 STEPS", app.Host.Widgets().OfType<FormattedTextView>().Last(w => w.InstanceName == "ftvValue").FormattedText.ToString());
		}
		finally
		{
			RexTracker.Ble.Clear();
		}
	}

	[Fact]
	public void ACatsActivityIsShownByWeekWithItsHealthLevel()
	{
		var cat = AddCat();
		try
		{
			Swipe("fvPets");
			WaitFor(() => Client.WorkSpace.SelectedPetRenronix.Name == "Mia");
			Assert.True(app.Host.Tap("btnActivity"));
			WaitFor(() => Shows("tvInfo (TextView): what_is_health_rate") && Value("walk_activity") != null);
			var monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
			Assert.True(Shows("tvDay (TextView): " + monday.ToString("MMM d", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()));
		}
		finally
		{
			RemoveCat(cat);
		}
	}

	[Fact]
	public void TheCatIndicatorShowsTheIconOfItsActivity()
	{
		app.StartLoggedIn();
		var indicator = new activityIndicatorType3 { Window = app.Host.Page.Window };
		indicator.SetActivityID(enumActivityID.Walk);
		app.Host.Run(0.5);
		Assert.Equal("Resources\\Icons\\Activity\\Cat\\walk.png", indicator.FindViewByInstanceName<ImageView>("ivIcon").Source.Path);
		indicator.SetActivityID(enumActivityID.Steps);
		indicator.SetActivityID(enumActivityID.Sleep);
		app.Host.Run(0.5);
		Assert.Equal("Resources\\Icons\\Activity\\Cat\\sleep.png", indicator.FindViewByInstanceName<ImageView>("ivIcon").Source.Path);
	}

	[Fact]
	public void TimeOfDayShowsTheWalkInItsHour()
	{
		RexTracker.Ble.Add(Walk(10, 20, 900));
		// A paid tracker: an unpaid one has the service alert over the activity list.
		Store.SetSubscription("EVO0000001", -365);
		try
		{
			OpenActivity();
			WaitFor(() => !Pet("Rex").BlockNewActionForSubscription && app.Host.Find("panelViewStateAlert") == null);
			// The first of that name: the activity list's own row.
			app.ScrollTo("btnTimeFocus", 1);
			Assert.True(app.Host.Tap("btnTimeFocus", 1));
			Assert.True(app.WaitForPage("vcActivityTimeFocus"), app.Host.Show());
			WaitFor(() => app.Host.Widgets().OfType<ProgressBar>().Any(p => p.InstanceName == "pbWalkValue" && p.BarCaption == " 20min"));
		}
		finally
		{
			Store.SetSubscription("EVO0000001", null);
			RexTracker.Ble.Clear();
		}
	}

	[Fact]
	public void SimilarPetsSetsTheDayAgainstTheAverage()
	{
		RexTracker.Ble.Add(Walk(10, 20, 900));
		// A paid tracker: an unpaid one has the service alert over the activity list.
		Store.SetSubscription("EVO0000001", -365);
		try
		{
			OpenActivity();
			WaitFor(() => !Pet("Rex").BlockNewActionForSubscription && app.Host.Find("panelViewStateAlert") == null);
			// The first of that name: the activity list's own row.
			app.ScrollTo("btnSimilarPets", 1);
			Assert.True(app.Host.Tap("btnSimilarPets", 1));
			Assert.True(app.WaitForPage("vcActivitySimilarPet"), app.Host.Show());
			// Today's minutes against the daily average of the week so far (20 min over its days from Monday).
			int weekDays = ((int)DateTime.Today.DayOfWeek + 6) % 7 + 1;
			WaitFor(() => Shows("tvLegend0 (TextView): walk_activity: 20 / " + 20 / weekDays));
		}
		finally
		{
			Store.SetSubscription("EVO0000001", null);
			RexTracker.Ble.Clear();
		}
	}

	// ---- Today's totals in the tracker's state, and the goal (backend stand-in) ----

	[Fact]
	public void PagingBackToTodayShowsTheDaysTotalsNotTheLastRecord()
	{
		RexTracker.Ble.Add(Walk(10, 20, 900));
		RexTracker.Ble.Add(Walk(5, 13, 1500));
		// A paid tracker: an unpaid one has the service alert over the activity list.
		Store.SetSubscription("EVO0000001", -365);
		try
		{
			OpenActivity("33 min");
			WaitFor(() => !Pet("Rex").BlockNewActionForSubscription && app.Host.Find("panelViewStateAlert") == null);
			// Once today's activity comes from the tracker's state, as it does when the state comes after the day's records
			// (not for records of midnight itself, in the ten minutes after it).
			app.Host.RunUntil(() => Pet("Rex").State.ActivityTecnology == enumActivityTecnology.atBLE, 45);
			Assert.True(app.Host.Tap("btnDayBefore"));
			WaitFor(() => !Shows("tvDay (TextView): TODAY_UPCASE"));
			BackToToday("33 min");
			app.Host.Run(3);
			Assert.Equal("15 min", Value("run_activity"));
			Assert.Equal("33 min", Value("walk_activity"));
			Assert.Equal("2400 STEPS", app.Host.Widgets().OfType<FormattedTextView>().Last(w => w.InstanceName == "ftvValue").FormattedText.ToString());
		}
		finally
		{
			Store.SetSubscription("EVO0000001", null);
			RexTracker.Ble.Clear();
		}
	}

	[Fact]
	public void TheDaysActiveMinutesCountTowardsThePetsGoal()
	{
		RexTracker.Ble.Add(Walk(10, 20, 900));
		try
		{
			OpenActivity();
			WaitFor(() => Client.WorkSpace.SelectedActivityDay.DailyTargetPercentage > 0);
		}
		finally
		{
			RexTracker.Ble.Clear();
		}
	}
}

[Collection("app")]
public class StoryAndPostTests : DashboardTestBase
{
	public StoryAndPostTests(AppFixture app) : base(app) { }

	[Fact]
	public void APhotoPickedFromTheGalleryIsPublishedAsRexsStory()
	{
		StartOnTheMap();
		var before = Store.Stories.ToList();
		try
		{
			OpenMakeStory();
			Assert.True(app.Host.Tap("btnGallery"));
			// The user picks a photo in the system's file picker.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "picked-" + Guid.NewGuid().ToString("N") + ".jpg");
			using (var fs = System.IO.File.Create(file))
				Android.Graphics.Bitmap.CreateBitmap(64, 48, Android.Graphics.Bitmap.Config.Argb8888).Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, fs);
			WaitFor(() => app.Host.Pick(file));
			Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
			WaitFor(() => Store.Stories.Count == before.Count + 1 && !Client.KMSession.SocialUser.UserStories.IsUploadingStory);
			var story = Store.Stories.Except(before).Single();
			Assert.Equal(1, story.Owner);
			Assert.Equal(10, story.Pet);
			Assert.Equal("image", story.Type);
		}
		finally
		{
			Store.Stories.RemoveAll(s => !before.Contains(s));
		}
	}

	[Fact]
	public void ATapTakesAPhotoAndAHoldRecordsAVideoForRexsStories()
	{
		StartOnTheMap();
		var before = Store.Stories.ToList();
		try
		{
			OpenMakeStory();
			app.Host.Run(1);
			Assert.True(app.Host.Tap("btnFlash"));
			Assert.True(app.Host.Tap("ivStart"));
			Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
			WaitFor(() => Store.Stories.Count == before.Count + 1 && !Client.KMSession.SocialUser.UserStories.IsUploadingStory);
			Assert.Equal("image", Store.Stories.Except(before).Single().Type);

			OpenMakeStory();
			app.Host.Run(1);
			// A finger held on the shutter.
			Assert.True(app.Host.LongPress("ivStart"));
			Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
			WaitFor(() => Store.Stories.Count == before.Count + 2 && !Client.KMSession.SocialUser.UserStories.IsUploadingStory);
			Assert.Equal("video", Store.Stories.Except(before).Last().Type);
		}
		finally
		{
			Store.Stories.RemoveAll(s => !before.Contains(s));
		}
	}

	[Fact]
	public void WithTheCameraOrStorageRefusedTheStoryPageDoesNotOpen()
	{
		StartOnTheMap();
		try
		{
			// Taken back (which ends the app's process; the user starts it again), the dashboard's own permissions are allowed
			// again, not the camera and storage.
			app.Host.RevokePermissions();
			app.Host.Relaunch();
			Assert.True(app.WaitForPage("vcDashboard", 20), app.Host.Show());
			app.AllowPermissions();
			Assert.True(app.Host.Tap("ivPetStoryAdd"));
			WaitFor(() => app.Host.PermissionPrompt?.Contains("CAMERA") == true);
			Assert.True(app.Host.AnswerPermissionPrompt(false));
			// Asked again at the next tap: the camera is allowed, then the storage asked for is refused.
			Assert.True(app.Host.Tap("ivPetStoryAdd"));
			WaitFor(() => app.Host.AnswerPermissionPrompt(true));
			Assert.True(app.Host.Tap("ivPetStoryAdd"));
			WaitFor(() => app.Host.PermissionPrompt?.Contains("READ_MEDIA_IMAGES") == true);
			Assert.True(app.Host.AnswerPermissionPrompt(false));
			app.Host.Run(1);
			Assert.IsType<vcDashboard>(app.Host.Page);
		}
		finally
		{
			app.StartLoggedIn();
		}
	}

	[Fact]
	public void StoriesUnderMaintenanceCannotBeMade()
	{
		Store.BaseApp["stories_under_maintenance"] = true;
		try
		{
			StartOnTheMap();
			WaitFor(() => BaseAppData.StoriesUnderMaintenance, 30);
			Assert.True(app.Host.Tap("ivPetStoryAdd"));
			app.Host.Run(2);
			Assert.IsType<vcDashboard>(app.Host.Page);
			Assert.True(Shows("tvTitle (TextView): under_maintenance_title"), app.Host.Show());
		}
		finally
		{
			Store.BaseApp["stories_under_maintenance"] = false;
			app.StartLoggedIn();
			WaitFor(() => !BaseAppData.StoriesUnderMaintenance, 30);
		}
	}

	/// <summary>A post notification arrives and the user taps it, then opens the app again.</summary>
	Server.Store.Post OpenPostFromNotification()
	{
		app.StartLoggedIn();
		var post = Store.Posts.First(p => p.Owner == 1);
		WaitFor(() => Store.Users.First(u => u.Id == 1).Token != null);
		app.Host.Push(new JObject { ["title"] = "Rex", ["text"] = post.Title, ["notification_type"] = "POST_NEW", ["post_id"] = post.Id.ToString() }.ToString());
		Assert.NotNull(app.Host.TapNotification());
		app.Host.Run(1);
		app.Host.Relaunch();
		Assert.True(app.WaitForPage("vcVitaPostPopup"), app.Host.Show());
		WaitFor(() => Shows("tvTitle (TextView): " + post.Title));
		return post;
	}

	[Fact]
	public void APostNotificationOpensThePostAndTheVoteIsSent()
	{
		var post = OpenPostFromNotification();
		try
		{
			Assert.True(Shows("txtAgree (TextView): 0"));
			Assert.True(app.Host.Tap("elberoAgreeOff"));
			WaitFor(() => post.Agree == 1 && post.Desagree == 0 && Shows("txtAgree (TextView): 1"));
			Assert.True(app.Host.Tap("btnClose"));
			Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
		}
		finally
		{
			post.Agree = post.Desagree = 0;
		}
	}

	[Fact]
	public void TheVoteIsKeptAndDisagreeingReplacesIt()
	{
		var post = Store.Posts.First(p => p.Owner == 1);
		post.Agree = 1;
		try
		{
			OpenPostFromNotification();
			WaitFor(() => Shows("txtAgree (TextView): 1") && app.Host.Find("elberoAgreeOn") != null);
			Assert.True(app.Host.Tap("elberoDesagreeOff"));
			WaitFor(() => post.Agree == 0 && post.Desagree == 1 && Shows("txtAgree (TextView): 0") && Shows("txtDesagree (TextView): 1"));
		}
		finally
		{
			post.Agree = post.Desagree = 0;
		}
	}
}

/// <summary>The vote on a post opened from its notification, over starts of the start program, each a process of its own, on one backend stand-in.</summary>
public class PostVoteLaterStartTests
{
	[Fact]
	public void OnALaterStartTheVoteOnAPostFromANotificationReachesTheServer()
	{
		var server = new Server.BackendServer(AppFixture.FreePort());
		server.Start();
		try
		{
			string api = "http://127.0.0.1:" + server.Port, data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-start-" + Guid.NewGuid().ToString("N"));
			var post = server.Store.Posts.First(p => p.Owner == 1);
			var user = server.Store.Users.First(u => u.Id == 1);
			StartProgramTests.RunExample(api, data, StartProgramTests.FirstStart);
			string push = new JObject { ["title"] = "Rex", ["text"] = post.Title, ["notification_type"] = "POST_NEW", ["post_id"] = post.Id.ToString() }.ToString(Newtonsoft.Json.Formatting.None);
			StartProgramTests.RunExample(api, data, "wait 5\npush " + push + "\nnotification\nwait 2\nquit\n");
			user.Token = null;
			string later = StartProgramTests.RunExample(api, data, "wait 8\nshow\ntap elberoAgreeOff\nwait 3\ntap btnClose\nwait 10\nquit\n");
			Assert.Contains("ZALVONOWindowActivity / vcVitaPostPopup", later);
			Assert.Equal(1, post.Agree);
			// The push token is registered again on that start's session.
			Assert.NotNull(user.Token);
		}
		finally
		{
			server.Stop();
		}
	}
}
