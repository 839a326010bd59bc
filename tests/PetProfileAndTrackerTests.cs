/*
 * UI tests that drive the app through app.Host (taps, typing, waits, screen dumps) against the
 * in-process server store in app.Server.Store. They cover the pet profile and its edit page, the
 * tracker page, firmware update, the remote log, radio region, time zone, energy saving, turn-off,
 * tracker replacement and adding a new tracker. Helpers stack into navigation paths:
 * OpenPetProfile feeds OpenProductGPS, WithDogTracker and UpdateOnTheTrackerInRange, and
 * FillPetForm feeds AddToNewDog. Every test shares the seeded pet with id 10 and tracker
 * EVO0000001, so any test that changes them puts the store back in a finally block, usually
 * waiting until the app's own copy has synced again.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using com.torverio.mobile;
using Xunit;
using Server;

/// <summary>
/// Puts the class in the xUnit collection "app", so its tests run one after another with the rest
/// of that collection; they share one app and store, which is why each test restores what it
/// changes.
/// </summary>
[Collection("app")]
public class PetProfileAndTrackerTests
{
	readonly AppFixture app;

	public PetProfileAndTrackerTests(AppFixture app) { this.app = app; }

	/// <summary>A tap on the widget of that name in the given row (by default the first) on the screen after the named list, the touch going on to its row and the list.</summary>
	bool TapRow(string list, string name, int row = 0)
	{
		// The on-screen widgets in the order the host lists them; every ordinal below counts only
		// these.
		var items = app.Host.Widgets().Where(app.Host.OnScreen).ToList();
		// Index of the list's last occurrence, or -1 when the list is not on the screen.
		int after = items.FindLastIndex(w => w.InstanceName == list);
		// 1-based ordinal among on-screen widgets named `name`: those before the list, plus one
		// for the list's first row, plus `row`. Example: two tvName widgets above lvCountries and
		// row 1 give n = 2 + 1 + 1 = 4, the list's second row. A missing list gives n = 0.
		int n = after < 0 ? 0 : items.Take(after).Count(w => w.InstanceName == name) + 1 + row;
		// An ordinal of 0, or one past the widgets of that name shown, returns false without
		// tapping; otherwise Host.Tap reports whether the tap landed.
		return n > 0 && n <= items.Count(w => w.InstanceName == name) && app.Host.Tap(name, n);
	}

	/// <summary>Reopens the app and goes through the onboarding pages, if they are shown, to the dashboard.</summary>
	void BackToDashboard()
	{
		// Restarts the app so the next test begins on the dashboard rather than on whatever page
		// this test left open.
		app.Host.Relaunch();
		// Each polling round taps btnNext to page through any onboarding, then checks the page
		// type; it gives up after 30 seconds.
		Assert.True(app.Host.RunUntil(() => { app.Host.Tap("btnNext"); return app.Host.Page?.GetType().Name == "vcDashboard"; }, 30), Shown);
	}

	void OpenPetProfile()
	{
		// Starts from the logged-in start page before every profile test, whatever the previous
		// test left.
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnMenu"));
		// Retried because the menu's rows may not be on the screen yet right after btnMenu; row 0
		// after lvMainMenu is the first pet in the menu.
		Assert.True(app.Host.RunUntil(() => TapRow("lvMainMenu", "tvPetName"), 10), Shown);
		Assert.True(app.WaitForPage("vcPetProfile"), Shown);
		// Gives the profile page two seconds to fill in before tests read the screen.
		app.Host.Run(2);
	}

	/// <summary>
	/// The store's side of the seeded pet: server records that the app reads and writes through the
	/// API.
	/// </summary>
	Store.Pet Rex { get { return app.Server.Store.Pets.First(p => p.Id == 10); } }
	Store.Tracker Tracker1 { get { return app.Server.Store.Trackers.First(t => t.Serial == "EVO0000001"); } }
	/// <summary>
	/// The app's in-memory record of the same pet, id 10. Tests check this and Rex together,
	/// because a store change reaches the app only after a sync, hence the RunUntil waits.
	/// </summary>
	PetRenronix AppRex { get { return KMCore.GetClient().KMPetRenronix.PetRenronixColl[10, true]; } }

	/// <summary>The user picks a picture in the system's file picker the app opened.</summary>
	void PickPicture()
	{
		// A fresh name under the temp folder for each pick, so earlier picture files never clash
		// with this one.
		string file = Path.Combine(Path.GetTempPath(), "pick-" + Guid.NewGuid().ToString("N") + ".png");
		// Writes the embedded picture bytes to the file the picker will hand back.
		File.WriteAllBytes(file, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg=="));
		// Retried for up to five seconds, because the app opens its picker asynchronously after
		// the tap.
		Assert.True(app.Host.RunUntil(() => app.Host.Pick(file), 5), Shown);
	}

	/// <summary>
	/// A fresh screen dump on each read. Passed as an assertion message, it is evaluated after the
	/// wait before it, so a failure prints the screen as it was at timeout.
	/// </summary>
	string Shown { get { return app.Host.Show(); } }

	/// <summary>The step a flip view of steps shows.</summary>
	int StepOf(string flipView) { return ((com.zalvono.ui.Widgets.FlipView)app.Host.Find(flipView)).Page; }

	/// <summary>
	/// Polls the screen dump for the text; it returns false on timeout instead of failing, so
	/// callers decide whether absence is the expected outcome (as in
	/// AnUpdateStopsWhenTheTrackerLeaves).
	/// </summary>
	bool WaitFor(string text, double seconds = 10) { return app.Host.RunUntil(() => app.Host.Show().Contains(text), seconds); }

	[Fact]
	public void PetProfileShowsThePetAndAPickedPhotoBecomesItsPicture()
	{
		OpenPetProfile();
		Assert.Contains("tvName (TextView): Rex", Shown);
		Assert.Contains("tvGPSSerial (TextView): EVO0000001", Shown);
		// The seeded tracker has no paid subscription at the start; SubscriptionPageStaysUnpaid...
		// depends on this and restores it.
		Assert.Contains("tvGPSService (TextView): service_not_active", Shown);
		try
		{
			Assert.True(app.Host.Tap("ivChangeImage"));
			PickPicture();
			// Both conditions must hold: the store has an image id (the upload arrived) and the
			// app's record carries that same id (the app has refreshed from the server).
			Assert.True(app.Host.RunUntil(() => Rex.ImageId != null && AppRex.ImageID == Rex.ImageId, 10), Shown);
		}
		finally
		{
			// Clears the picture so later tests see Rex without one, even if the upload assertion
			// failed.
			Rex.ImageId = null;
		}
	}

	[Fact]
	public void EditedPetProfileIsSaved()
	{
		OpenPetProfile();
		try
		{
			Assert.True(app.Host.Tap("btnProfileClick"));
			Assert.True(app.WaitForPage("vcPetProfileEdit"), Shown);
			// Typing starts only once the form shows the loaded name.
			Assert.True(WaitFor("tbPetName (TextBox): Rex"), Shown);
			app.Host.Type("tbPetName", "Rexy");
			// Brings the save button onto the screen first; it sits below the fields.
			app.ScrollTo("btnSave");
			Assert.True(app.Host.Tap("btnSave"));
			Assert.True(app.Host.RunUntil(() => Rex.Name == "Rexy", 10), Shown);
		}
		finally
		{
			// Restores both sides directly, so the next test does not depend on a sync to bring
			// the name back.
			Rex.Name = "Rex";
			AppRex.Name = "Rex";
		}
	}

	[Fact]
	public void ProfileWithoutANameIsNotSaved()
	{
		OpenPetProfile();
		Assert.True(app.Host.Tap("btnProfileClick"));
		Assert.True(WaitFor("tbPetName (TextBox): Rex"), Shown);
		// An empty string clears the name box.
		app.Host.Type("tbPetName", "");
		app.ScrollTo("btnSave");
		Assert.True(app.Host.Tap("btnSave"));
		Assert.True(WaitFor("tvText (TextView): field_not_compiled"), Shown);
		// Gives any save request a second to reach the server, so the unchanged name shows that
		// nothing was saved, not just that the save was slow.
		app.Host.Run(1);
		Assert.Equal("Rex", Rex.Name);
	}

	/// <summary>
	/// On the edit page the profile under it is not on the screen; the weight dialog's lists (200 pixels high, rows of 50)
	/// show four rows each, the rest off the screen, and a tap counts only the rows shown.
	/// </summary>
	[Fact]
	public void TheEditPageCoversTheProfileAndTheWeightListsShowOnlyTheRowsTheyHold()
	{
		OpenPetProfile();
		Assert.True(app.Host.Tap("btnProfileClick"));
		Assert.True(WaitFor("tbPetName (TextBox): Rex"), Shown);
		// The profile's serial row is not in the dump while the edit page covers it.
		Assert.DoesNotContain("tvGPSSerial", Shown);
		Assert.True(app.Host.Tap("tvWeight"));
		// The fifth value row is listed but marked off the screen, since only rows 0 to 4 fit in
		// 200 pixels at 50 each.
		Assert.True(WaitFor("tvValue (TextView): 5 [off the screen]"), Shown);
		// Row "4" ends the line with no off-screen mark, so it counts as shown.
		Assert.True(Shown.Contains("tvValue (TextView): 4" + Environment.NewLine), Shown);
		// Two lists with four rows shown each give eight tappable tvValue widgets, so ordinal 9 is
		// refused and ordinal 8, the second list's last shown row, is taken.
		Assert.False(app.Host.Tap("tvValue", 9));
		Assert.True(app.Host.Tap("tvValue", 8));
		app.Host.Run(1);
		// The tap on a value leaves the dialog open: its left list is still found.
		Assert.NotNull(app.Host.Find("lvValuesLeft"));
	}

	/// <summary>A list dialog shows its items' texts; a tap on an item it does not have is refused and leaves it open.</summary>
	[Fact]
	public void TheKindDialogShowsItsItemsAndRefusesAnItemItHasNot()
	{
		OpenPetProfile();
		Assert.True(app.Host.Tap("btnProfileClick"));
		Assert.True(WaitFor("tbPetName (TextBox): Rex"), Shown);
		Assert.True(app.Host.Tap("tbKind"));
		// item1 of the kind list is the dog entry the other tests pick through FillPetForm.
		Assert.True(WaitFor("[item1: Dog]"), Shown);
		// The kind list has no sixth item, so the tap is refused.
		Assert.False(app.Host.Tap("item5"));
		Assert.True(app.Host.Tap("item1"));
		Assert.True(WaitFor("tbKind (TextBox): Dog"), Shown);
	}

	[Fact]
	public void ADeviceWithoutAPetGetsANewProfileAtLogin()
	{
		// The app is brought to a logged-in state before the extra tracker appears, so the fresh
		// login below is what discovers it.
		app.StartLoggedIn();
		// A tracker owned by account 1 with no pet; NextId keeps its id from clashing with seeded
		// records.
		var tracker = new Store.Tracker { Id = app.Server.Store.NextId(), Owner = 1, Serial = "NEW0047", Imei = "356000000000047" };
		app.Server.Store.Trackers.Add(tracker);
		try
		{
			// Logs out and back in, so the app meets the tracker without a pet during login and
			// opens the edit page to create a profile.
			app.StartLoggedOut();
			app.Host.Type("tbUsername", "test@example.com");
			app.Host.Type("tbPassword", "test1234");
			Assert.True(app.Host.Tap("btnLogin"));
			Assert.True(app.WaitForPage("vcPetProfileEdit", 20), Shown);
			Assert.Contains("tvInsertPetInformation (TextView): insert_pet_information", Shown);
			// FillPetForm picks item1 for tbKind and item0 for every other list.
			FillPetForm("Nova", "tbBirthDate", "tbKind", "tbBreedtype", "tbBreed", "tbGender", "tbColour");
			app.ScrollTo("btnSave");
			Assert.True(app.Host.Tap("btnSave"));
			// Polls the store until a pet points at the new tracker, i.e. the create request
			// arrived.
			Assert.True(app.Host.RunUntil(() => app.Server.Store.Pets.Any(p => p.Tracker == tracker.Id), 10), Shown);
			var nova = app.Server.Store.Pets.Single(p => p.Tracker == tracker.Id);
			Assert.Equal("Nova", nova.Name);
			// Kind 4 is what the store records for item1 of the kind list.
			Assert.Equal(4, nova.Kind);
			Assert.True(WaitFor("tvText (TextView): evo_pet_profile_edit_success"), Shown);
			Assert.True(app.Host.Tap("btnConfirm"));
			app.Host.Run(2);
		}
		finally
		{
			// Removes the created pet and frees the tracker, so later logins no longer offer to
			// create a profile for it.
			app.Server.Store.Pets.RemoveAll(p => p.Tracker == tracker.Id);
			tracker.Owner = null;
			// Relaunches to the dashboard and then waits until the app's collection is back to the
			// single seeded pet, so later tests find only Rex.
			BackToDashboard();
			Assert.True(app.Host.RunUntil(() => KMCore.GetClient().KMPetRenronix.PetRenronixColl.Count == 1, 20));
		}
	}

	/// <summary>Breed type and colour are not mandatory: a new profile is saved without them.</summary>
	[Fact]
	public void ANewProfileIsSavedWithoutBreedTypeAndColour()
	{
		app.StartLoggedIn();
		var tracker = new Store.Tracker { Id = app.Server.Store.NextId(), Owner = 1, Serial = "NEW0048", Imei = "356000000000048" };
		app.Server.Store.Trackers.Add(tracker);
		try
		{
			app.StartLoggedOut();
			app.Host.Type("tbUsername", "test@example.com");
			app.Host.Type("tbPassword", "test1234");
			Assert.True(app.Host.Tap("btnLogin"));
			Assert.True(app.WaitForPage("vcPetProfileEdit", 20), Shown);
			// tbBreedtype and tbColour are left out of the list, so those two fields stay empty.
			FillPetForm("Nova", "tbBirthDate", "tbKind", "tbBreed", "tbGender");
			app.ScrollTo("btnSave");
			Assert.True(app.Host.Tap("btnSave"));
			Assert.True(app.Host.RunUntil(() => app.Server.Store.Pets.Any(p => p.Tracker == tracker.Id), 10), Shown);
			Assert.True(WaitFor("tvText (TextView): evo_pet_profile_edit_success"), Shown);
			Assert.True(app.Host.Tap("btnConfirm"));
			app.Host.Run(2);
		}
		finally
		{
			app.Server.Store.Pets.RemoveAll(p => p.Tracker == tracker.Id);
			tracker.Owner = null;
			BackToDashboard();
			Assert.True(app.Host.RunUntil(() => KMCore.GetClient().KMPetRenronix.PetRenronixColl.Count == 1, 20));
		}
	}

	[Fact]
	public void ActivityProfileIsSaved()
	{
		OpenPetProfile();
		try
		{
			Assert.True(app.Host.Tap("btnActivityProfileClick"));
			Assert.True(app.WaitForPage("vcPetProfileSettingsActivityProfile"), Shown);
			Assert.True(app.Host.Tap("btnQuiet"));
			Assert.True(app.Host.Tap("btnSave"));
			// The store takes the activity profile as an upper-case name, QUIET for the btnQuiet
			// choice.
			Assert.True(app.Host.RunUntil(() => Rex.Activity == "QUIET", 10), Shown);
		}
		finally
		{
			// NORMAL is the value ShowPrintsTheLabelsAsDrawnAndTheSelectedProfile expects to see
			// selected.
			Rex.Activity = "NORMAL";
		}
	}

	/// <summary>Show prints the labels as drawn (the keys in capitals, with no dictionary loaded) and the activity profile selected.</summary>
	[Fact]
	public void ShowPrintsTheLabelsAsDrawnAndTheSelectedProfile()
	{
		OpenPetProfile();
		// A label with no instance name is printed by its drawn text in quotes.
		Assert.Contains("\"EVO_ACTIVITY_PROFILE\" (TextView)", Shown);
		Assert.True(app.Host.Tap("btnActivityProfileClick"));
		Assert.True(WaitFor("btnNormal (Button): selected"), Shown);
	}

	/// <summary>
	/// Opens the tracker page from the profile's GPS panel and lets it fill for a second.
	/// </summary>
	void OpenProductGPS()
	{
		OpenPetProfile();
		Assert.True(app.Host.Tap("panelGPSClick"));
		Assert.True(app.WaitForPage("vcProductGPS"), Shown);
		app.Host.Run(1);
	}

	[Fact]
	public void TrackerPageShowsSerialFirmwareAndServiceState()
	{
		OpenProductGPS();
		// The dump is taken once, so every check below reads the same screen.
		string shown = Shown;
		Assert.Contains("tvSerial (TextView): EVO0000001", shown);
		Assert.Contains("tvFirmware (TextView): evo_firmware: 1.2.3", shown);
		Assert.Contains("tvService (TextView): service_not_active", shown);
		// Rows the page shows for the seeded tracker type "3", which the app reports as ktEVO.
		foreach (string row in new[] { "btnDefaultConnectionClick", "btnTimeZoneClick", "btnSubscriptionClick", "btnReplaceRenronixClick" })
			Assert.Contains(row + " (Panel)", shown);
		// Rows shown only for a DOG tracker, an offered firmware, or a tracker in range. The
		// trailing space matches the whole printed name, "name (Type)".
		foreach (string row in new[] { "btnRadioFrequencyClick", "btnEnergySavingAreaClick", "btnTurnOff", "btnDeviceFWUpdateClick", "btnDeviceLogClick", "btnTourRecordingClick" })
			Assert.DoesNotContain(row + " ", shown);
	}

	/// <summary>The URLs the app hands to the browser while the action runs.</summary>
	System.Collections.Generic.List<string> OpenedUrls(Action action)
	{
		// Only entries added after this point count, so intents handed out by earlier tests are
		// ignored.
		int before = app.Host.HandedOut.Count;
		action();
		// Gives the app a second to hand the intent out after the action.
		app.Host.Run(1);
		return app.Host.HandedOut.Skip(before).Where(l => l.StartsWith(Intent.ActionView + " ")).Select(l => l.Split(' ')[1]).ToList();
	}

	static string Get(string url)
	{
		// Redirects are followed, so the text returned is the final page's; the client is disposed
		// after each call.
		using (var client = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = true }))
			return client.GetStringAsync(url).Result;
	}

	[Fact]
	public void SubscriptionPageStaysUnpaidUntilTheServicePaysAndThenTheServiceIsActive()
	{
		OpenProductGPS();
		// Single fails unless the tap opened exactly one browser URL.
		string page = OpenedUrls(() => Assert.True(app.Host.Tap("btnSubscriptionClick"))).Single();
		Assert.StartsWith(app.Api + "/site/login?", page);
		// The tracker's serial is passed as a query value in the site's login URL.
		Assert.Contains("=EVO0000001&", page);
		Assert.Contains("not paid", Get(page));
		try
		{
			// The same value, -365, is what PetOf in the sign-up tests gives the trackers it marks
			// as paid.
			app.Server.Store.SetSubscription("EVO0000001", -365);
			// The page is fetched again at the same URL and now reports payment.
			Assert.Contains("Payment complete", Get(page));
			// Waits until the app's own record lifts its subscription block before checking the
			// page.
			Assert.True(app.Host.RunUntil(() => !AppRex.BlockNewActionForSubscription, 20), Shown);
			// Goes back and reopens the tracker page, so it reads the service state again.
			app.Host.Back();
			Assert.True(app.WaitForPage("vcPetProfile"), Shown);
			Assert.True(app.Host.Tap("panelGPSClick"));
			Assert.True(WaitFor("tvService (TextView): service_active"), Shown);
		}
		finally
		{
			// Marks the service unpaid again and waits for the app's block to return, which the
			// other tests rely on.
			app.Server.Store.SetSubscription("EVO0000001", null);
			Assert.True(app.Host.RunUntil(() => AppRex.BlockNewActionForSubscription, 20));
		}
	}

	/// <summary>Runs the body with Rex's tracker turned into a DOG tracker (its radio region set), then turns it back.</summary>
	void WithDogTracker(Action body)
	{
		// Type "5" and radio country 1 are set in the store before OpenPetProfile, so the app
		// loads the tracker as ktDOG, as the wait below checks.
		Tracker1.Type = "5";
		Rex.RfCountry = 1;
		try
		{
			OpenPetProfile();
			Assert.True(app.Host.RunUntil(() => AppRex.RenronixType == enumRenronixType.ktDOG, 20), Shown);
			Assert.True(app.Host.Tap("panelGPSClick"));
			Assert.True(app.WaitForPage("vcProductGPS"), Shown);
			app.Host.Run(1);
			// The body starts on the tracker page of the DOG tracker.
			body();
		}
		finally
		{
			// Type "3" with no radio country brings the app back to ktEVO, the state the other
			// tests rely on.
			Tracker1.Type = "3";
			Rex.RfCountry = null;
			Assert.True(app.Host.RunUntil(() => AppRex.RenronixType == enumRenronixType.ktEVO, 20));
		}
	}

	/// <summary>
	/// Offers Rex's tracker a firmware file (bytes 1-4), puts the tracker in range, starts the update from its page and
	/// goes on with the test; then takes the tracker away and withdraws the offer.
	/// </summary>
	void UpdateOnTheTrackerInRange(Action then)
	{
		// A fresh id, so the offered file does not overwrite any file already in the store.
		int file = app.Server.Store.NextId();
		app.Server.Store.Files[file] = new Store.FileItem { Data = new byte[] { 1, 2, 3, 4 }, Type = "application/zip" };
		// Offers the file as this tracker's firmware update; the app learns of it on its next
		// load.
		Tracker1.FwUpdate = file;
		try
		{
			// The tracker is put in range before the profile opens, so the update can be sent over
			// Bluetooth once started.
			app.Host.PutTrackerInRange("EVO0000001");
			OpenPetProfile();
			Assert.True(app.Host.RunUntil(() => AppRex.FWUpdateAvailable, 20), Shown);
			Assert.True(app.Host.Tap("panelGPSClick"));
			Assert.True(app.WaitForPage("vcProductGPS"), Shown);
			// The firmware update row exists only while an update is offered; the tap passes the
			// screen on failure.
			Assert.True(app.Host.Tap("btnDeviceFWUpdateClick"), Shown);
			Assert.True(app.WaitForPage("vcDeviceFWUpdate"), Shown);
			app.Host.Run(1);
			Assert.True(app.Host.Tap("btnStart"));
			// Runs the test's own checks while the tracker is still in range and the offer still
			// stands.
			then();
		}
		finally
		{
			// Taken away in any case, since a test may end with the update still in progress.
			app.Host.TakeTrackerAway("EVO0000001");
			Tracker1.FwUpdate = null;
			// Waits until the app no longer offers an update, so later tests see the tracker page
			// without that row.
			Assert.True(app.Host.RunUntil(() => !AppRex.FWUpdateAvailable, 20));
		}
	}

	[Fact]
	public void FirmwareUpdateDownloadsTheFileAndSendsItToTheTrackerInRange()
	{
		UpdateOnTheTrackerInRange(() =>
		{
			// Polls the download folder until some file holds exactly bytes 1 to 4, i.e. the
			// offered file was downloaded whole.
			Assert.True(app.Host.RunUntil(() => Directory.GetFiles(vcDeviceFWUpdate.DOWNLOAD_FOLDER).Any(f => File.ReadAllBytes(f).SequenceEqual(new byte[] { 1, 2, 3, 4 })), 10), Shown);
			// The transfer to the tracker may take up to 40 seconds.
			Assert.True(WaitFor("tvText (TextView): renronix_fw_update_success", 40), Shown);
			Assert.True(app.Host.Tap("btnConfirm"));
			Assert.True(app.WaitForPage("vcProductGPS"), Shown);
		});
	}

	[Fact]
	public void AnUpdateStopsWhenTheTrackerLeaves()
	{
		UpdateOnTheTrackerInRange(() =>
		{
			// Waits for progress between 10% and 50% ([1-5]0%), so the tracker leaves partway
			// through the transfer.
			Assert.True(app.Host.RunUntil(() => System.Text.RegularExpressions.Regex.IsMatch(Shown, @"tvProgress \(TextView\): [1-5]0%"), 40), Shown);
			app.Host.TakeTrackerAway("EVO0000001");
			// The success text must not appear within eight seconds of the tracker leaving.
			Assert.False(WaitFor("renronix_fw_update_success", 8), Shown);
		});
	}

	[Fact]
	public void FirmwareThatCannotBeDownloadedShowsTheDownloadError()
	{
		// Offers file id 99999, which the test expects the store not to hold, so the download
		// fails.
		Tracker1.FwUpdate = 99999;
		try
		{
			OpenPetProfile();
			Assert.True(app.Host.RunUntil(() => AppRex.FWUpdateAvailable, 20), Shown);
			Assert.True(app.Host.Tap("panelGPSClick"));
			Assert.True(app.WaitForPage("vcProductGPS"), Shown);
			Assert.True(app.Host.Tap("btnDeviceFWUpdateClick"), Shown);
			Assert.True(app.WaitForPage("vcDeviceFWUpdate"), Shown);
			app.Host.Run(1);
			Assert.True(app.Host.Tap("btnStart"));
			Assert.True(WaitFor("tvText (TextView): renronix_fw_update_download_error"), Shown);
			// The start button stays on the page after the error.
			Assert.Contains("btnStart (Button)", Shown);
		}
		finally
		{
			Tracker1.FwUpdate = null;
			Assert.True(app.Host.RunUntil(() => !AppRex.FWUpdateAvailable, 20));
		}
	}

	[Fact]
	public void TrackerLogIsRecordedOverBluetoothAndSentToTheServer()
	{
		// Commands the tracker is to run; LOG LEVEL 3 shows up in the uploaded log as "OK LOG
		// LEVEL 3".
		Tracker1.RemoteLog = "LOG ON;LOG LEVEL 3";
		try
		{
			// The simulated tracker is kept, so the lines it wrote can be compared with the
			// upload.
			var tracker = app.Host.PutTrackerInRange("EVO0000001");
			OpenPetProfile();
			Assert.True(app.Host.Tap("panelGPSClick"));
			Assert.True(app.WaitForPage("vcProductGPS"), Shown);
			Assert.True(WaitFor("btnDeviceLogClick (Panel)"), Shown);
			Assert.True(app.Host.Tap("btnDeviceLogClick"));
			Assert.True(app.WaitForPage("vcDeviceLog"), Shown);
			app.Host.Run(1);
			// Snapshot of the store's file ids, so exactly one new file, the uploaded log, can be
			// found afterwards.
			var before = app.Server.Store.Files.Keys.ToList();
			Assert.True(app.Host.Tap("btnAction"));
			// The log is recorded for two minutes, then sent.
			Assert.True(WaitFor("tvText (TextView): renronix_remote_log_sucess", 180), Shown);
			// Single fails unless the run added exactly one file; its bytes are read as UTF-8
			// text.
			string log = System.Text.Encoding.UTF8.GetString(app.Server.Store.Files.Single(f => !before.Contains(f.Key)).Value.Data);
			Assert.Contains("OK LOG LEVEL 3", log);
			// The tracker's last log line is in the upload, so the log was sent after recording
			// ended, not cut short.
			Assert.Contains(tracker.LogLines.Last(), log);
		}
		finally
		{
			app.Host.TakeTrackerAway("EVO0000001");
			Tracker1.RemoteLog = null;
		}
	}

	[Fact]
	public void RadioRegionIsWrittenToTheTrackerAndSaved()
	{
		WithDogTracker(() =>
		{
			try
			{
				app.Host.PutTrackerInRange("EVO0000001");
				Assert.True(app.Host.Tap("btnRadioFrequencyClick"));
				Assert.True(app.WaitForPage("vcPetProfileRadioFrequency"), Shown);
				// Row 1 is the second country in lvCountries; saving it changes RfCountry from the
				// 1 set by WithDogTracker to 2.
				Assert.True(TapRow("lvCountries", "tvName", 1), Shown);
				Assert.True(app.Host.Tap("btnStart"));
				Assert.True(app.Host.RunUntil(() => Rex.RfCountry == 2, 40), Shown);
				Assert.True(WaitFor("radio_frequency_executed"), Shown);
			}
			finally
			{
				app.Host.TakeTrackerAway("EVO0000001");
			}
		});
	}

	[Fact]
	public void RadioRegionIsWrittenWhenStartIsPressedAgainAfterBluetoothIsSwitchedOn()
	{
		WithDogTracker(() =>
		{
			try
			{
				app.Host.PutTrackerInRange("EVO0000001");
				Assert.True(app.Host.Tap("btnRadioFrequencyClick"));
				Assert.True(app.WaitForPage("vcPetProfileRadioFrequency"), Shown);
				Assert.True(TapRow("lvCountries", "tvName", 1), Shown);
				// With Bluetooth off, Start cannot reach the tracker and the app shows its
				// not-found alert.
				app.Host.SwitchBluetooth(false);
				Assert.True(app.Host.Tap("btnStart"));
				// Polls until the alert is on screen and its confirm tap succeeds.
				Assert.True(app.Host.RunUntil(() => Shown.Contains("renronix_remote_log_not_found") && app.Host.Tap("btnConfirm"), 10), Shown);
				app.Host.SwitchBluetooth(true);
				Assert.True(app.Host.Tap("btnStart"));
				Assert.True(app.Host.RunUntil(() => Rex.RfCountry == 2, 40), Shown);
			}
			finally
			{
				// Bluetooth is switched back on in any case, since the test may fail while it is
				// off.
				app.Host.SwitchBluetooth(true);
				app.Host.TakeTrackerAway("EVO0000001");
			}
		});
	}

	[Fact]
	public void TimeZoneAndDefaultConnectionAreSaved()
	{
		OpenPetProfile();
		try
		{
			Assert.True(app.Host.Tap("panelGPSClick"));
			Assert.True(app.WaitForPage("vcProductGPS"), Shown);
			Assert.True(app.Host.Tap("btnTimeZoneClick"));
			Assert.True(app.WaitForPage("vcPetProfileSettingsTimeZone"), Shown);
			// Row 0 of the time zone list, stored as TimeZoneId 1.
			Assert.True(TapRow("lvTimeZones", "tvName"));
			Assert.True(app.Host.Tap("btnSave"));
			Assert.True(app.Host.RunUntil(() => Rex.TimeZoneId == 1, 10), Shown);
			Assert.True(WaitFor("tvText (TextView): pet_time_zone_changed"), Shown);
			Assert.True(app.Host.Tap("btnConfirm"));
			Assert.True(app.WaitForPage("vcProductGPS"), Shown);
			Assert.True(app.Host.Tap("btnDefaultConnectionClick"));
			Assert.True(app.WaitForPage("vcPetProfileSettingsDefaultConnection"), Shown);
			// The default connection page's switch turns GPS-on-default off.
			Assert.True(app.Host.Tap("panelButton"));
			Assert.True(app.Host.Tap("btnSave"));
			Assert.True(app.Host.RunUntil(() => !Tracker1.GpsOnDefault, 10), Shown);
		}
		finally
		{
			// Puts back time zone 2 and GPS-on-default as the other tests expect them.
			Rex.TimeZoneId = 2;
			Tracker1.GpsOnDefault = true;
		}
	}

	[Fact]
	public void EnergySavingIsSwitchedOff()
	{
		WithDogTracker(() =>
		{
			try
			{
				Assert.True(app.Host.Tap("btnEnergySavingAreaClick"));
				Assert.True(app.WaitForPage("vcPetProfileSettingsEnergySavingArea"), Shown);
				// Switching energy saving off asks for confirmation first; only then does Save
				// send it.
				Assert.True(app.Host.Tap("panelButton"));
				Assert.True(WaitFor("tvText (TextView): energy_saving_area_deactivation_text"), Shown);
				Assert.True(app.Host.Tap("btnConfirm"));
				Assert.True(app.Host.Tap("btnSave"));
				Assert.True(app.Host.RunUntil(() => Tracker1.EnergySaving == 0, 10), Shown);
				Assert.True(WaitFor("tvText (TextView): settings_changed"), Shown);
			}
			finally
			{
				// Puts energy saving back to 1 for later tests.
				Tracker1.EnergySaving = 1;
			}
		});
	}

	[Fact]
	public void TheTrackerCloseByIsTurnedOffAndLeavesTheRange()
	{
		WithDogTracker(() =>
		{
			try
			{
				app.Host.PutTrackerInRange("EVO0000001");
				// A Strong virtual leash means the app sees the tracker close by; turn-off needs
				// that.
				Assert.True(app.Host.RunUntil(() => AppRex.RenronixIsInVirtualLeash == VirtualLeashState.Strong, 30), Shown);
				Assert.True(app.Host.Tap("btnTurnOff"));
				Assert.True(WaitFor("tvText (TextView): shutdown_confirm_text"), Shown);
				Assert.True(app.Host.Tap("btnYes"));
				Assert.True(WaitFor("tvText (TextView): shutdown_success", 40), Shown);
				Assert.True(app.Host.Tap("btnClose"));
				// Once turned off, the tracker no longer holds the leash at Strong.
				Assert.True(app.Host.RunUntil(() => AppRex.RenronixIsInVirtualLeash != VirtualLeashState.Strong, 40), Shown);
				Assert.True(app.Host.Tap("btnTurnOff"));
				// A second turn-off finds no tracker close by and shows the not-found alert.
				Assert.True(WaitFor("tvText (TextView): renronix_fw_update_not_found"), Shown);
			}
			finally
			{
				app.Host.TakeTrackerAway("EVO0000001");
			}
		});
	}

	[Fact]
	public void ReplacingTheTrackerMovesThePetToTheNewOne()
	{
		// The seeded second tracker, the one the pet is moved to.
		var second = app.Server.Store.Trackers.First(t => t.Serial == "EVO0000002");
		try
		{
			OpenProductGPS();
			Assert.True(app.Host.Tap("btnReplaceRenronixClick"));
			Assert.True(app.WaitForPage("vcPetProfileSettingsReplaceRenronix"), Shown);
			Assert.Contains("tvOldSerial (TextView): EVO0000001", Shown);
			Assert.True(app.Host.Type("tbNewSerial", "EVO0000002"));
			Assert.True(app.Host.Tap("btnSave"));
			Assert.True(WaitFor("tvText (TextView): operation_completed"), Shown);
			// The pet now points at the second tracker, and the first one has lost its owner.
			Assert.Equal(second.Id, Rex.Tracker);
			Assert.Null(Tracker1.Owner);
			Assert.True(app.Host.Tap("btnConfirm"));
			Assert.True(app.WaitForPage("vcProductGPS"), Shown);
			Assert.Equal("EVO0000002", AppRex.RenronixSerial);
		}
		finally
		{
			// Moves the subscription days back from the second tracker to the first, gives the
			// first tracker back to account 1 and Rex, frees the second one, then waits until the
			// app shows the first serial again.
			Tracker1.ExpiredDays = second.ExpiredDays;
			second.ExpiredDays = null;
			second.Owner = null;
			Tracker1.Owner = 1;
			Rex.Tracker = Tracker1.Id;
			Assert.True(app.Host.RunUntil(() => AppRex.RenronixSerial == "EVO0000001", 20));
		}
	}

	[Fact]
	public void AnEmptyOrUnknownSerialReplacesNothing()
	{
		OpenProductGPS();
		Assert.True(app.Host.Tap("btnReplaceRenronixClick"));
		Assert.True(app.WaitForPage("vcPetProfileSettingsReplaceRenronix"), Shown);
		// Saving with the serial box empty is refused before anything is sent.
		Assert.True(app.Host.Tap("btnSave"));
		Assert.True(WaitFor("tvText (TextView): field_not_compiled"), Shown);
		Assert.True(app.Host.Tap("btnConfirm"));
		// An unknown serial gets past the page, and the server refuses it with operation_error.
		Assert.True(app.Host.Type("tbNewSerial", "XYZ9999"));
		Assert.True(app.Host.Tap("btnSave"));
		Assert.True(WaitFor("tvText (TextView): operation_error"), Shown);
		// The pet keeps its first tracker after both attempts.
		Assert.Equal(Tracker1.Id, Rex.Tracker);
	}

	/// <summary>Menu, Add (not Replace), then the GPS tracker product.</summary>
	void OpenAddNewGPS()
	{
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnMenu"));
		// Retried until the menu's add row can be tapped.
		Assert.True(app.Host.RunUntil(() => TapRow("lvMainMenu", "tvAdd"), 10), Shown);
		Assert.True(WaitFor("tvText (TextView): add_or_replace"), Shown);
		// Confirming the add-or-replace alert takes the add path.
		Assert.True(app.Host.Tap("btnConfirm"));
		Assert.True(app.WaitForPage("vcAddNewRenronix"), Shown);
		// The product choices are drawn after the page opens, so the GPS panel is waited for.
		Assert.True(WaitFor("btnGPS (Panel)"), Shown);
		Assert.True(app.Host.Tap("btnGPS"));
	}

	/// <summary>Names the pet, takes the date the picker offers and the first choice of each list (the second kind, dog).</summary>
	void FillPetForm(string name, string dateField, params string[] lists)
	{
		Assert.True(app.Host.Type("tbPetName", name));
		app.ScrollTo(dateField);
		// The date field opens a picker; "positive" accepts the date it offers.
		Assert.True(app.Host.Tap(dateField), Shown);
		Assert.True(app.Host.Tap("positive"), Shown);
		foreach (var field in lists)
		{
			app.ScrollTo(field);
			Assert.True(app.Host.Tap(field), Shown);
			// tbKind takes item1, every other list item0; the field name leads the failure
			// message.
			Assert.True(app.Host.Tap(field == "tbKind" ? "item1" : "item0"), field + Shown);
		}
	}

	/// <summary>On the add page's pet step: a new dog, its breed, then the registration is sent.</summary>
	void AddToNewDog(string name)
	{
		// The list holds only its add-new row (Rex has a tracker already), tapped by its text.
		Assert.True(app.Host.RunUntil(() => app.Host.Tap("add_new_pet"), 10), Shown);
		// The full set of fields, including the optional breed type and colour.
		FillPetForm(name, "tbPetBirthDate", "tbKind", "tbBreedtype", "tbBreed", "tbColour", "tbGender", "tbWhere");
		Assert.True(app.Host.Tap("btnConfirm"));
		// Picks the first row of the breed list that follows the pet form.
		Assert.True(app.Host.RunUntil(() => TapRow("lvBreed", "tvName"), 10), Shown);
		Assert.True(app.Host.Tap("btnConfirm"));
	}

	[Fact]
	public void NewTrackerIsAddedToANewPetThatStaysUnpaid()
	{
		// The seed's free tracker with a 7-character code, as the code page takes.
		var tracker = app.Server.Store.TrackerBySerial("EVO0003");
		try
		{
			OpenAddNewGPS();
			// The serial is typed in lower case; the page accepts it against the upper-case serial
			// in the store.
			Assert.True(app.Host.Type("tbSerial", "evo0003"));
			Assert.True(app.Host.Tap("btnConfirm"));
			AddToNewDog("Bolt");
			// Polls until the store gives the tracker to account 1, i.e. the registration was
			// saved.
			Assert.True(app.Host.RunUntil(() => tracker.Owner == 1, 10), Shown);
			var bolt = app.Server.Store.Pets.Single(p => p.Tracker == tracker.Id);
			Assert.Equal("Bolt", bolt.Name);
			Assert.Equal(4, bolt.Kind);
			Assert.True(WaitFor("btnCheck (Button)"), Shown);
			// Exactly one browser URL opens, and it carries the tracker's serial.
			string page = OpenedUrls(() => Assert.True(app.Host.Tap("btnCheck"))).Single();
			Assert.Contains("EVO0003", page);
			Assert.Contains("not paid", Get(page));
			Assert.True(app.Host.Tap("btnConfirm"));
			// Confirming leads to the onboarding page.
			Assert.True(app.WaitForPage("vcOnBoarding"), Shown);
		}
		finally
		{
			// Removes the new pet and frees the tracker, then returns the app to the single seeded
			// pet, as in the login tests.
			app.Server.Store.Pets.RemoveAll(p => p.Tracker == tracker.Id);
			tracker.Owner = null;
			BackToDashboard();
			Assert.True(app.Host.RunUntil(() => KMCore.GetClient().KMPetRenronix.PetRenronixColl.Count == 1, 20));
		}
	}

	[Fact]
	public void ACodeMustHaveSevenCharactersAndBeKnownToTheServer()
	{
		OpenAddNewGPS();
		// Five characters: Confirm leaves the flip view on step 0.
		Assert.True(app.Host.Type("tbSerial", "abc12"));
		Assert.True(app.Host.Tap("btnConfirm"));
		// Gives the flip view a second to move, so a step still at 0 shows the code was refused.
		app.Host.Run(1);
		Assert.Equal(0, StepOf("fvMain"));
		Assert.True(app.Host.Type("tbSerial", "xyz9999"));
		Assert.True(app.Host.Tap("btnConfirm"));
		// Seven characters move on to step 1 immediately, before the server sees the code.
		Assert.Equal(1, StepOf("fvMain"));
		AddToNewDog("Bolt");
		// The unknown code is refused only when the registration is sent, with err_103.
		Assert.True(WaitFor("tvText (TextView): err_103"), Shown);
		Assert.DoesNotContain(app.Server.Store.Pets, p => p.Name == "Bolt");
	}

	[Fact]
	public void AMissingGenderIsAskedForByName()
	{
		OpenAddNewGPS();
		Assert.True(app.Host.Type("tbSerial", "xyz9999"));
		Assert.True(app.Host.Tap("btnConfirm"));
		Assert.True(app.Host.RunUntil(() => app.Host.Tap("add_new_pet"), 10), Shown);
		// Every field but tbGender is filled.
		FillPetForm("Bolt", "tbPetBirthDate", "tbKind", "tbBreedtype", "tbBreed", "tbColour", "tbWhere");
		Assert.True(app.Host.Tap("btnConfirm"));
		Assert.True(WaitFor("tvText (TextView): select_pet_gender"), Shown);
	}
}
