using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Server;
using Xunit;

[Collection("app")]
public class MenuPagesTests
{
	readonly AppFixture app;

	public MenuPagesTests(AppFixture app) { this.app = app; }

	Store.Pet Rex { get { return app.Server.Store.Pets.First(p => p.Name == "Rex"); } }

	static string TextOf(iWidget w) { return w?.GetType().GetProperty("Text", typeof(string))?.GetValue(w) as string; }

	bool Shows(string text) { return app.Host.Widgets().Any(w => TextOf(w) == text); }

	/// <summary>A tap on the widget that shows that text (the innermost where texts repeat); the touch goes on to its list row.</summary>
	bool TapRow(string text)
	{
		var items = app.Host.Widgets().Where(app.Host.OnScreen).ToList();
		iWidget w = items.LastOrDefault(x => TextOf(x) == text);
		return w != null && app.Host.Tap(w.InstanceName, items.Where(x => x.InstanceName == w.InstanceName).ToList().IndexOf(w) + 1);
	}

	/// <summary>A tap on the first widget of that name shown after the text (widgets whose parts share names, as the toggles under their labels).</summary>
	void TapAfter(string text, string part)
	{
		var items = app.Host.Widgets(true).Where(app.Host.OnScreen).ToList();
		int at = items.FindIndex(w => TextOf(w) == text);
		Assert.True(at >= 0 && app.Host.Tap(part, items.Take(at).Count(w => w.InstanceName == part) + 1), app.Host.Show());
	}

	/// <summary>Opens the dashboard menu (first reopening the app logged in, unless start is false) and taps its row with that text.</summary>
	void OpenFromMenu(string row, string page, bool start = true)
	{
		if (start)
			app.StartLoggedIn();
		// The dashboard's first loop tick reloads the base data; the menu is used once it is through.
		app.Host.Run(2);
		Assert.True(app.Host.Tap("btnMenu"));
		Assert.True(app.Host.RunUntil(() => Shows(row), 10), app.Host.Show());
		ScrollTo(row);
		Assert.True(TapRow(row), app.Host.Show());
		Assert.True(app.WaitForPage(page), app.Host.Show());
		app.Host.Run(1);
	}

	/// <summary>Scrolls, as the user does, until the widget with that text is clear on the screen.</summary>
	void ScrollTo(string text)
	{
		var items = app.Host.Widgets();
		iWidget w = items.Last(x => TextOf(x) == text);
		app.ScrollTo(w.InstanceName, items.Where(x => x.InstanceName == w.InstanceName).ToList().IndexOf(w) + 1);
	}

	/// <summary>The web addresses the app hands to other apps (the browser) while the action runs.</summary>
	List<string> UrlsOpened(Action action)
	{
		int before = app.Host.HandedOut.Count;
		action();
		app.Host.Run(1);
		return app.Host.HandedOut.Skip(before).Where(l => l.StartsWith(Intent.ActionView + " ")).Select(l => l.Split(' ')[1]).ToList();
	}

	/// <summary>Taps the confirm button of the app's dialog showing that text.</summary>
	void Confirm(string text)
	{
		Assert.True(app.Host.RunUntil(() => Shows(text), 10), app.Host.Show());
		Assert.True(app.Host.Tap("btnConfirm"));
		app.Host.Run(1);
	}

	// A QR tag of the pet is removed from its management page.
	[Fact]
	public void QrTagIsRemovedFromThePet()
	{
		lock (app.Server.Store) Rex.QrTags.Add("QR00000001");
		try
		{
			OpenFromMenu("Rex", "vcPetProfile");
			Assert.True(app.Host.RunUntil(() => Shows("QR00000001"), 20), app.Host.Show());
			Assert.True(app.Host.Tap("panelQrTagClick"));
			Assert.True(app.WaitForPage("vcProductQRTag"), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => TapRow("QR00000001") && app.Host.Page?.GetType().Name == "vcQrTagManagement", 10), app.Host.Show());
			Assert.True(app.Host.Tap("btnRemove"));
			Confirm("qr_tag_remove_desc");
			Confirm("qr_tag_removed_desc");
			Assert.Empty(Rex.QrTags);
			Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
		}
		finally { lock (app.Server.Store) Rex.QrTags.Clear(); }
	}

	// The registration is offered for payment only while unpaid (QR tags) and the pay button opens the payment page (microchip).
	[Fact]
	public void PaymentIsOfferedOnlyWhileUnpaid()
	{
		lock (app.Server.Store) { Rex.QrTags.Add("QR00000002"); Rex.QrPaid = 1; Rex.Microchip = "380260000000001"; }
		try
		{
			OpenFromMenu("Rex", "vcPetProfile");
			Assert.True(app.Host.RunUntil(() => Shows("380260000000001") && Shows("QR00000002"), 20), app.Host.Show());
			Assert.True(app.Host.Tap("panelQrTagClick"));
			Assert.True(app.WaitForPage("vcProductQRTag"), app.Host.Show());
			Assert.Null(app.Host.Find("btnPay"));
			app.Host.Back();
			Assert.True(app.WaitForPage("vcPetProfile"), app.Host.Show());
			app.ScrollTo("panelMicroClick");
			Assert.True(app.Host.Tap("panelMicroClick"));
			Assert.True(app.WaitForPage("vcProductMicrochip"), app.Host.Show());
			var urls = UrlsOpened(() => Assert.True(app.Host.Tap("btnPay")));
			Assert.Contains(urls, u => u.Contains("product=Microchip") && u.Contains("pet=" + Rex.Id));
		}
		finally { lock (app.Server.Store) { Rex.QrTags.Clear(); Rex.QrPaid = 0; Rex.Microchip = null; } }
	}

	/// <summary>The type of the map on the front page (normal, satellite…), as the map service shows it.</summary>
	int MapType()
	{
		var activity = (AndroidX.Fragment.App.FragmentActivity)app.Host.Front;
		return activity.SupportFragmentManager.Fragments.OfType<com.zalvono.ui.android.controls.EMapFragment>().Single().Map.MapType;
	}

	void AddSafePlace()
	{
		Assert.True(app.Host.Tap("ivSafePlaceWiFiAdd"));
		app.Host.Run(1);
	}

	// A Wi-Fi energy-saving area is added from the phone's network, renamed and deleted.
	[Fact]
	public void SafePlaceIsAddedRenamedAndDeleted()
	{
		app.Host.Wifi("HomeNet", "aa:bb:cc:dd:ee:ff");
		try
		{
			OpenFromMenu("energy_saving_area", "vcSafePlaceWiFi");
			AddSafePlace();
			Assert.True(app.WaitForPage("vcSafePlaceWiFiEdit"), app.Host.Show());
			Assert.True(Shows("HomeNet"), app.Host.Show());
			// The map button shows the satellite view, and a second tap the plain map again.
			Assert.True(app.Host.Tap("btnMapView"));
			Assert.Equal(Android.Gms.Maps.GoogleMap.MapTypeSatellite, MapType());
			Assert.True(app.Host.Tap("btnMapView"));
			Assert.Equal(Android.Gms.Maps.GoogleMap.MapTypeNormal, MapType());
			Assert.True(app.Host.Type("tbSafePlaceName", "Home"));
			Assert.True(app.Host.Tap("btnSave"));
			Confirm("safe_place_wifi_saved");
			Assert.True(app.WaitForPage("vcSafePlaceWiFi"), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => Shows("Home"), 10), app.Host.Show());
			var place = app.Server.Store.SafePlaces.Single();
			Assert.Equal(new[] { "Home", "HomeNet", "aa:bb:cc:dd:ee:ff" }, new[] { place.Name, place.Ssid, place.Bssid });
			Assert.Equal(45.4642, place.Lat, 3);

			Assert.True(app.Host.Tap("btnEdit"));
			Assert.True(app.WaitForPage("vcSafePlaceWiFiEdit"), app.Host.Show());
			Assert.True(app.Host.Type("tbSafePlaceName", "Home 2"));
			Assert.True(app.Host.Tap("btnSave"));
			Confirm("safe_place_wifi_saved");
			Assert.Equal("Home 2", place.Name);

			Assert.True(app.WaitForPage("vcSafePlaceWiFi"), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => Shows("Home 2"), 10), app.Host.Show());
			Assert.True(app.Host.Tap("btnDelete"));
			Confirm("warning");
			Assert.True(app.Host.RunUntil(() => app.Server.Store.SafePlaces.Count == 0 && Shows("safe_place_wifi_empty"), 10), app.Host.Show());
		}
		finally { app.Host.Wifi(null, null); lock (app.Server.Store) app.Server.Store.SafePlaces.Clear(); }
	}

	// A delete that fails is reported and undone: the area a save keeps afterwards is not deleted by it.
	[Fact]
	public void SafePlaceDeleteThatFailsIsReportedAndUndone()
	{
		var store = app.Server.Store;
		var place = new Store.SafePlace { Id = store.NextId(), Owner = store.Users.First().Id, Name = "Cabin", Ssid = "CabinNet", Bssid = "", Icon = "Mountain", Lat = 45, Lng = 9, Created = DateTime.UtcNow };
		lock (store) store.SafePlaces.Add(place);
		try
		{
			OpenFromMenu("energy_saving_area", "vcSafePlaceWiFi");
			Assert.True(app.Host.RunUntil(() => Shows("Cabin"), 10), app.Host.Show());
			app.Server.Stop();
			try
			{
				Assert.True(app.Host.Tap("btnDelete"));
				Confirm("warning");
				Assert.True(app.Host.RunUntil(() => app.Host.Tap("btnErrorUndo"), 10), app.Host.Show());
			}
			finally { app.Server.Start(); }
			Assert.True(app.Host.Tap("btnEdit"));
			Assert.True(app.WaitForPage("vcSafePlaceWiFiEdit"), app.Host.Show());
			Assert.True(app.Host.Type("tbSafePlaceName", "Cabin 2"));
			Assert.True(app.Host.Tap("btnSave"));
			Confirm("safe_place_wifi_saved");
			Assert.Contains(place, store.SafePlaces);
			Assert.Equal("Cabin 2", place.Name);

			// The server no longer knows the area: its answer is shown and the area stays listed.
			Assert.True(app.WaitForPage("vcSafePlaceWiFi"), app.Host.Show());
			app.Host.Run(2);
			lock (store) store.SafePlaces.Clear();
			Assert.True(app.Host.Tap("btnDelete"));
			Confirm("warning");
			Confirm("operation_error");
			Assert.True(Shows("Cabin 2"), app.Host.Show());
		}
		finally { lock (store) store.SafePlaces.Clear(); }
	}

	// No area without a Wi-Fi network, and none beyond the server's limit.
	[Fact]
	public void SafePlaceNeedsAWiFiNetworkAndRoomLeft()
	{
		var store = app.Server.Store;
		try
		{
			app.Host.Wifi(null, null);
			OpenFromMenu("energy_saving_area", "vcSafePlaceWiFi");
			AddSafePlace();
			Confirm("safe_place_wifi_not_connected");
			Assert.Equal("vcSafePlaceWiFi", app.Host.Page.GetType().Name);

			lock (store)
				for (int i = 0; i < 5; i++)
					store.SafePlaces.Add(new Store.SafePlace { Id = store.NextId(), Owner = store.Users.First().Id, Name = "Place " + i, Ssid = "Net" + i, Bssid = "", Icon = "Home", Lat = 45, Lng = 9, Created = DateTime.UtcNow });
			app.Host.Wifi("Office", "00:11:22:33:44:55");
			AddSafePlace();
			Assert.True(app.WaitForPage("vcSafePlaceWiFiEdit"), app.Host.Show());
			Assert.True(app.Host.Type("tbSafePlaceName", "Sixth"));
			Assert.True(app.Host.Tap("btnSave"));
			Confirm("safe_place_wifi_limit");
			Assert.Equal(5, store.SafePlaces.Count);
		}
		finally { app.Host.Wifi(null, null); lock (store) store.SafePlaces.Clear(); }
	}

	// A CAT or DOG tracker with new firmware scans the networks itself over Bluetooth; one it sees becomes the area.
	[Fact]
	public void SafePlaceIsAddedFromTheNetworksTheTrackerScans()
	{
		var tracker = app.Server.Store.Trackers.First(t => t.Serial == "EVO0000001");
		lock (app.Server.Store) { tracker.Type = "5"; tracker.Firmware = "1.2.67"; Rex.RfCountry = 1; }
		try
		{
			app.Host.PutTrackerInRange("EVO0000001");
			OpenFromMenu("energy_saving_area", "vcSafePlaceWiFi");
			Assert.True(app.Host.RunUntil(() => KMCore.GetClient().KMPetRenronix.HaveRenronixDOG, 20));
			AddSafePlace();
			Assert.True(app.WaitForPage("vcSafePlaceWiFiEditScan"), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => Shows("Garden") && Shows("Home"), 40), app.Host.Show());
			Assert.True(TapRow("Garden"));
			Assert.True(app.Host.Tap("btnChooseWiFi"));
			Assert.True(app.Host.Type("tbSafePlaceName", "Back yard"));
			Assert.True(app.Host.Tap("btnSave"));
			Confirm("safe_place_wifi_saved");
			var place = app.Server.Store.SafePlaces.Single();
			Assert.Equal(new[] { "Back yard", "Garden", "a4:2b:b0:40:50:60" }, new[] { place.Name, place.Ssid, place.Bssid });
		}
		finally
		{
			app.Host.TakeTrackerAway("EVO0000001");
			lock (app.Server.Store) { tracker.Type = "3"; tracker.Firmware = "1.2.3"; Rex.RfCountry = null; app.Server.Store.SafePlaces.Clear(); }
			// The app is left knowing the tracker as it is again.
			app.StartLoggedIn();
			app.Host.RunUntil(() => !KMCore.GetClient().KMPetRenronix.HaveRenronixDOG, 30);
		}
	}

	// A new area asks for the Bluetooth permission the user refused on the dashboard; once it is allowed, the tracker scans.
	[Fact]
	public void SafePlaceScanStartsOnceBluetoothIsAllowed()
	{
		var tracker = app.Server.Store.Trackers.First(t => t.Serial == "EVO0000001");
		lock (app.Server.Store) { tracker.Type = "5"; tracker.Firmware = "1.2.67"; Rex.RfCountry = 1; }
		try
		{
			app.Host.PutTrackerInRange("EVO0000001");
			app.StartLoggedIn();
			// Taking them back ends the app's process; the user starts it again and allows all but Bluetooth.
			app.Host.RevokePermissions();
			app.Host.Relaunch();
			Assert.True(app.Host.RunUntil(() =>
			{
				if (app.Host.PermissionPrompt?.Contains("BLUETOOTH_SCAN") == true)
					return app.Host.AnswerPermissionPrompt(false);
				if (!app.Host.AnswerPermissionPrompt(true))
					app.Host.Tap("btnConfirm");
				return false;
			}, 30), app.Host.Show());
			OpenFromMenu("energy_saving_area", "vcSafePlaceWiFi", false);
			Assert.True(app.Host.RunUntil(() => KMCore.GetClient().KMPetRenronix.HaveRenronixDOG, 20));
			AddSafePlace();
			Assert.True(app.WaitForPage("vcSafePlaceWiFiEditScan"), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => app.Host.AnswerPermissionPrompt(true), 10), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => Shows("Garden"), 40), app.Host.Show());
		}
		finally
		{
			app.Host.TakeTrackerAway("EVO0000001");
			lock (app.Server.Store) { tracker.Type = "3"; tracker.Firmware = "1.2.3"; Rex.RfCountry = null; }
			app.StartLoggedIn();
			app.Host.RunUntil(() => !KMCore.GetClient().KMPetRenronix.HaveRenronixDOG, 30);
		}
	}

	// The tracker leaves the range as soon as the phone hears it, so it never connects; after the page's 30 s wait the networks are reported not found, with a retry.
	[Fact]
	public void SafePlaceScanReportsNoNetworksWhenTheTrackerNeverConnects()
	{
		var tracker = app.Server.Store.Trackers.First(t => t.Serial == "EVO0000001");
		lock (app.Server.Store) { tracker.Type = "5"; tracker.Firmware = "1.2.67"; Rex.RfCountry = 1; }
		com.zalvono.networks.personalareanetwork.DeviceDiscoveredDetailsEventHandler leave = (device, rssi, record) => app.Host.TakeTrackerAway("EVO0000001");
		try
		{
			OpenFromMenu("energy_saving_area", "vcSafePlaceWiFi");
			Assert.True(app.Host.RunUntil(() => KMCore.GetClient().KMPetRenronix.HaveRenronixDOG, 20));
			AddSafePlace();
			Assert.True(app.WaitForPage("vcSafePlaceWiFiEditScan"), app.Host.Show());
			com.zalvono.networks.personalareanetwork.BLEManager.GetInstance().DeviceDiscovered2 += leave;
			app.Host.PutTrackerInRange("EVO0000001");
			Assert.True(app.Host.RunUntil(() => Shows("energy_saving_area_scan_no_available"), 45), app.Host.Show());
		}
		finally
		{
			com.zalvono.networks.personalareanetwork.BLEManager.GetInstance().DeviceDiscovered2 -= leave;
			app.Host.TakeTrackerAway("EVO0000001");
			lock (app.Server.Store) { tracker.Type = "3"; tracker.Firmware = "1.2.3"; Rex.RfCountry = null; }
			app.StartLoggedIn();
			app.Host.RunUntil(() => !KMCore.GetClient().KMPetRenronix.HaveRenronixDOG, 30);
		}
	}

	// A geofence is drawn around the pet, saved, renamed and deleted.
	[Fact]
	public void GeofenceIsCreatedEditedAndDeleted()
	{
		var store = app.Server.Store;
		try
		{
			OpenFromMenu("evo_geofences", "vcGeofences");
			Assert.True(app.Host.Tap("ivAddGeofence"));
			Assert.True(app.WaitForPage("vcGeofenceEdit"), app.Host.Show());
			Assert.True(app.Host.Tap("btnSave"));
			Confirm("field_not_compiled");
			Assert.True(app.Host.Type("tbName", "Park"));
			Assert.True(app.Host.Tap("btnSave"));
			Assert.True(app.WaitForPage("vcGeofences"), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => Shows("Park"), 10), app.Host.Show());
			var fence = store.Geofences.Single();
			Assert.Equal("Park", fence.Name);
			Assert.All(fence.Points, p => Assert.NotEqual("0", p));

			Assert.True(app.Host.Tap("btnEdit"));
			Assert.True(app.WaitForPage("vcGeofenceEdit"), app.Host.Show());
			Assert.True(app.Host.Type("tbName", "Big park"));
			Assert.True(app.Host.Tap("btnSave"));
			Assert.True(app.WaitForPage("vcGeofences"), app.Host.Show());
			Assert.Equal("Big park", store.Geofences.Single().Name);
			Assert.True(app.Host.RunUntil(() => Shows("Big park"), 10), app.Host.Show());

			Assert.True(app.Host.Tap("btnDelete"));
			Confirm("warning");
			Assert.True(app.Host.RunUntil(() => store.Geofences.Count == 0 && Shows("evo_no_geofences_brev"), 10), app.Host.Show());
		}
		finally { lock (store) store.Geofences.Clear(); }
	}

	// A fence whose corners run the other way round (clockwise) is renamed and saved as well.
	[Fact]
	public void ClockwiseGeofenceIsEditedAndSaved()
	{
		var store = app.Server.Store;
		string[] park = { "45.46", "9.18", "45.47", "9.18", "45.47", "9.19", "45.465", "9.195", "45.46", "9.19", "45.458", "9.185" };
		lock (store) store.Geofences.Add(new Store.Geofence { Id = 901, Owner = 1, Guid = "g-901", Name = "Park", Created = DateTime.UtcNow, Points = park });
		try
		{
			OpenFromMenu("evo_geofences", "vcGeofences");
			Assert.True(app.Host.RunUntil(() => Shows("Park"), 10), app.Host.Show());
			Assert.True(app.Host.Tap("btnEdit"));
			Assert.True(app.WaitForPage("vcGeofenceEdit"), app.Host.Show());
			Assert.True(app.Host.Type("tbName", "Big park"));
			Assert.True(app.Host.Tap("btnSave"));
			Assert.True(app.WaitForPage("vcGeofences"), app.Host.Show());
			Assert.Equal("Big park", store.Geofences.Single().Name);
		}
		finally { lock (store) store.Geofences.Clear(); }
	}

	// The day's positions are shown on the history map; a day without any says so.
	[Fact]
	public void HistoryShowsTheDaysPositions()
	{
		// The seed's positions are up to 35 minutes old: they are moved to now, so the day before today (in the pet's time
		// zone) has none, even just after midnight.
		var tracker = app.Server.Store.Trackers.First(t => t.Serial == "EVO0000001");
		Dictionary<Store.Position, long> seeded;
		lock (app.Server.Store)
		{
			seeded = tracker.Positions.ToDictionary(p => p, p => p.Time);
			tracker.Positions.ForEach(p => p.Time = DateTimeOffset.UtcNow.ToUnixTimeSeconds());
		}
		try
		{
			OpenFromMenu("history", "vcHistory");
			Assert.True(app.Host.RunUntil(() => TextOf(app.Host.Find("tvHoursMax")) != "--:--", 10), app.Host.Show());
			Assert.True(app.Host.Tap("btnDayBefore"));
			Confirm("not_available_position");
			Assert.Equal("--:--", TextOf(app.Host.Find("tvHoursMax")));
		}
		finally { lock (app.Server.Store) foreach (var p in seeded) p.Key.Time = p.Value; }
	}

	// The GPS and WIFI points hidden (the cell points shown) are both still hidden when the history opens again.
	[Fact]
	public void HistoryKeepsTwoFiltersOff()
	{
		var settings = KMCore.GetClient().KMSession.AppSettings;
		bool[] stored = { settings.HistoryShowGPS, settings.HistoryShowWIFI, settings.HistoryShowLBS };
		try
		{
			OpenFromMenu("history", "vcHistory");
			Assert.True(app.Host.Tap("txtMover"));
			Assert.True(app.Host.RunUntil(() => app.Host.OnScreen(app.Host.Find("obPointLBS")), 5), app.Host.Show());
			app.Host.Run(1);
			foreach (string filter in new[] { "obPointLBS", "obPointGPS", "obPointWIFI" })
				Assert.True(app.Host.Tap(filter), app.Host.Show());
			Assert.Contains("obPointWIFI (operationButton): off", app.Host.Show());
			OpenFromMenu("history", "vcHistory");
			Assert.Contains("obPointGPS (operationButton): off", app.Host.Show());
			Assert.Contains("obPointWIFI (operationButton): off", app.Host.Show());
		}
		finally
		{
			settings.HistoryShowGPS = stored[0];
			settings.HistoryShowWIFI = stored[1];
			settings.HistoryShowLBS = stored[2];
			settings.SaveChanges();
		}
	}

	// The notification history lists the server's notifications; an empty one says so.
	[Fact]
	public void NotificationHistoryListsTheNotifications()
	{
		var store = app.Server.Store;
		lock (store) store.Notifications.Clear();
		OpenFromMenu("notification_upcase", "vcNotifications");
		Assert.True(app.Host.RunUntil(() => Shows("evo_no_notifications"), 10), app.Host.Show());
		app.Host.Back();
		lock (store)
		{
			store.Notify(store.Trackers[0], 1002, "Battery low");
			store.Notify(store.Trackers[0], 5, "Inside the fence");
		}
		try
		{
			OpenFromMenu("notification_upcase", "vcNotifications");
			Assert.True(app.Host.RunUntil(() => Shows("Battery low") && Shows("Inside the fence"), 10), app.Host.Show());
			Assert.Null(app.Host.Find("tvNoNotifications"));
			// Once the server has none left, the list no longer shows the ones it had.
			app.Host.Back();
			lock (store) store.Notifications.Clear();
			OpenFromMenu("notification_upcase", "vcNotifications");
			Assert.True(app.Host.RunUntil(() => Shows("evo_no_notifications") && !Shows("Battery low"), 10), app.Host.Show());
		}
		finally { lock (store) store.Notifications.Clear(); }
	}

	// The support tool page is asked for with the user's and the tracker's details.
	[Fact]
	public void SupportToolOpensWithTheUsersDetails()
	{
		OpenFromMenu("support_tool", "vcWebViewSupportTool");
		string url = ((WebBrowser)app.Host.Find("wbWeb")).Url;
		Assert.StartsWith(ServiceUrl.pm_GetAppContent + "?", url);
		Assert.Contains("content_key=SUPPORT_TOOL", url);
		Assert.Contains("Email%3Dtest%40example.com", url);
		Assert.Contains("RenronixSerial%3DEVO0000001", url);
	}

	// A tutorial topic of the list opens with its texts, and its video's loader goes once the server's clip is ready to play.
	[Fact]
	public void TutorialTopicOpensFromTheList()
	{
		OpenFromMenu("tutorials", "vcTutorials");
		Assert.True(TapRow("tutorial_geofence"));
		Assert.True(app.WaitForPage("vcTutorial"), app.Host.Show());
		Assert.True(Shows("tutorial_geofence_subtitle") && Shows("tutorial_geofence_text"), app.Host.Show());
		Assert.True(app.Host.RunUntil(() => app.Host.Find("aiLoader") == null, 10), app.Host.Show());
	}

	// A tutorial of the base data is shown before its page, until the user asks not to see it again.
	[Fact]
	public void TutorialIsShownBeforeItsPageUntilDismissed()
	{
		var store = app.Server.Store;
		lock (store) store.Tutorials.Add(new Newtonsoft.Json.Linq.JObject { ["key"] = "SafePlaceWifi", ["view_type"] = "html", ["url"] = ServiceUrl.pm_GetAppContent + "?content_key=TUTORIAL_SafePlaceWifi", ["content_url"] = "" });
		try
		{
			app.StartLoggedIn();
			app.StartLoggedOut();
			OpenFromMenu("energy_saving_area", "vcTutorialViewer");
			Assert.Equal(ServiceUrl.pm_GetAppContent + "?content_key=TUTORIAL_SafePlaceWifi", ((WebBrowser)app.Host.Find("wbTutorials")).Url);
			Assert.True(app.Host.Tap("tvDontShowAgain"));
			Assert.True(app.WaitForPage("vcSafePlaceWiFi"), app.Host.Show());
			OpenFromMenu("energy_saving_area", "vcSafePlaceWiFi");
		}
		finally { lock (store) store.Tutorials.Clear(); }
	}

	[Fact]
	public void ShopOpensInTheBrowser()
	{
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnMenu"));
		Assert.True(app.Host.RunUntil(() => Shows("evo_shop"), 10), app.Host.Show());
		ScrollTo("evo_shop");
		var urls = UrlsOpened(() => Assert.True(TapRow("evo_shop")));
		Assert.Contains(urls, u => u.StartsWith(ServiceUrl.pm_GetAppContent + "?") && u.Contains("content_key=SHOP"));
	}

	// A map overlay switched off stays off, and another weight unit shows in the pet's profile.
	[Fact]
	public void DisplaySettingsAreKeptAndUsed()
	{
		var settings = KMCore.GetClient().KMSession.AppSettings;
		try
		{
			OpenFromMenu("settings", "vcSettings");
			Assert.True(app.Host.Tap("btnMap"));
			Assert.True(app.WaitForPage("vcSettingsMap"), app.Host.Show());
			TapAfter("settings_map_live_distance", "panelButton");
			Assert.False(SharedFunctions.LoadSettings(ZALVONOApplication.GetInstance().SettingsManager).MapShowLiveDistance);
			app.Host.Back();
			Assert.True(app.WaitForPage("vcSettings"), app.Host.Show());
			Assert.True(app.Host.Tap("btnMeasureUnit"));
			Assert.True(app.WaitForPage("vcSettingsMeasurementUnits"), app.Host.Show());
			Assert.True(app.Host.Tap("circleWeightLB"));
			Assert.Equal(MeasurementUnitWeight.Pound, SharedFunctions.LoadSettings(ZALVONOApplication.GetInstance().SettingsManager).WeightUnit);
			OpenFromMenu("Rex", "vcPetProfile");
			Assert.True(app.Host.RunUntil(() => TextOf(app.Host.Find("tvInfo"))?.EndsWith("44.1 lb") == true, 10), app.Host.Show());
		}
		finally
		{
			settings.MapShowLiveDistance = true;
			settings.WeightUnit = MeasurementUnitWeight.Kilograms;
			settings.SaveChanges();
		}
	}

	// A push notification kind switched off is stored on the server and shown so when the page opens again.
	[Fact]
	public void PushNotificationChoiceIsSaved()
	{
		var user = app.Server.Store.Users.First();
		try
		{
			OpenFromMenu("settings", "vcSettings");
			Assert.True(app.Host.Tap("btnNotifications"));
			Assert.True(app.WaitForPage("vcSettingsNotifications"), app.Host.Show());
			app.Host.Run(2);
			TapAfter("settings_not_safe_zone_wifi", "panelButton");
			Assert.True(app.Host.RunUntil(() => user.Push != null && (bool)user.Push["safeZoneWiFi"] == false, 10));
			Assert.True((bool)user.Push["vitaGeneric"]);
			TapAfter("settings_not_stories_new_comment", "panelButton");
			Assert.True(app.Host.RunUntil(() => (bool)user.Push["storyComment"] == false, 10));
			app.Host.Back();
			Assert.True(app.WaitForPage("vcSettings"), app.Host.Show());
			Assert.True(app.Host.Tap("btnNotifications"));
			Assert.True(app.WaitForPage("vcSettingsNotifications"), app.Host.Show());
			var toggle = app.Host.Pages.Last().FindViewByInstanceName<operationButton>("obSafeZoneWiFi");
			Assert.True(app.Host.RunUntil(() => toggle.LiveState == enumLiveState.lsOff, 10));
		}
		finally { lock (app.Server.Store) user.Push = null; }
	}

	[Fact]
	public void TermsOpenInTheBrowser()
	{
		OpenFromMenu("settings", "vcSettings");
		Assert.True(app.Host.Tap("btnAbout"));
		Assert.True(app.WaitForPage("vcSettingsAbout"), app.Host.Show());
		var urls = UrlsOpened(() => Assert.True(app.Host.Tap("btnTermsAndConditions")));
		Assert.Contains(urls, u => u.StartsWith(ServiceUrl.pm_GetAppContent + "?") && u.Contains("content_key=TERMS_AND_CONDITIONS"));
	}

	// Twenty taps on the settings title unlock the long press that switches to the test servers and back.
	[Fact]
	public void HiddenEndpointSwitchGoesToTheTestServersAndBack()
	{
		try
		{
			OpenFromMenu("settings", "vcSettings");
			Assert.True(app.Host.LongPress("tvTitle"));
			Assert.False(ServiceUrl.IsDev);
			for (int i = 0; i < 20; i++)
				Assert.True(app.Host.Tap("tvTitle"));
			Assert.True(app.Host.LongPress("tvTitle"));
			Assert.True(ServiceUrl.IsDev);
			Assert.StartsWith("https://test-dev.", ServiceUrl.ApiUrlCommon);
			Assert.EndsWith(" - DEV ENDPOINT", TextOf(app.Host.Find("tvTitle")));
			Assert.Equal("True", ZALVONOApplication.GetInstance().SettingsManager.LoadParam("APIEndpoint_IsDev", ""));
			Assert.True(app.Host.LongPress("tvTitle"));
			Assert.False(ServiceUrl.IsDev);
			Assert.DoesNotContain("DEV ENDPOINT", TextOf(app.Host.Find("tvTitle")));
			Assert.Equal("False", ZALVONOApplication.GetInstance().SettingsManager.LoadParam("APIEndpoint_IsDev", ""));
		}
		finally
		{
			if (ServiceUrl.IsDev)
				ServiceUrl.SwitchAPIEndpoint();
			ServiceUrl.ApiUrlCommon = app.Api + "/v2";
			ServiceUrl.RenronixServiceUrl = app.Api;
		}
	}

	// A double-button dialog without a model draws nothing from it; one shown again while open runs its action once.
	[Fact]
	public void DoubleButtonDialogTakesNoModelAndRunsItsActionOnce()
	{
		app.StartLoggedIn();
		var empty = new dialogDoubleButton { Window = (iZALVONOApplicationWindow)app.Host.Front };
		empty.DataContext = null;
		app.Host.Run(0.2);
		int confirmed = 0;
		DialogManager.Instance.ShowDialogDoubleButton(app.Host.Page, null, "first", "first", "OK", () => confirmed++, "No", null);
		DialogManager.Instance.ShowDialogDoubleButton(app.Host.Page, null, "second", "second", "OK", () => confirmed++, "No", null);
		app.Host.Run(0.2);
		Assert.True(app.Host.Tap("btnConfirm"), app.Host.Show());
		Assert.Equal(1, confirmed);
	}

	// The fifteenth tap on the app version row crashes the app on purpose.
	[Fact]
	public void FifteenthTapOnTheAppVersionCrashes()
	{
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnMenu"));
		Assert.True(app.Host.RunUntil(() => app.Host.Find("tvAppVersion") != null, 10), app.Host.Show());
		string version = TextOf(app.Host.Find("tvAppVersion"));
		ScrollTo(version);
		for (int i = 1; i < 15; i++)
			Assert.True(TapRow(version));
		Assert.Throws<DivideByZeroException>(() => TapRow(version));
	}

	// The photo and video editor stops at the SDK's licence check.
	[Fact]
	public void PhotoEditorStopsAtTheLicenceCheck()
	{
		app.StartLoggedIn();
		Assert.Throws<Com.Pes.Librarybinder.LicenseException>(() => com.zalvono.photoeditorsdk.PhotoVideoEditorManager.Initialize(app.Host.Page));
	}
}
