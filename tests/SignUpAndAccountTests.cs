/*
 * UI tests of the account flows, each working on records it creates itself in the shared server
 * store. A fresh class instance per test (the xUnit model) gives each test its own random tag and
 * phone number. Account, PetOf and FreeTracker add users, pets and trackers under lock(Store),
 * marked by the tag in their e-mail and serials, and Dispose logs out, closes the app's windows
 * and deletes everything so marked. The registration wizard is a FlipView, fvMain, stepped by
 * Next, which waits for the expected page number. The demo tests clean up through RemoveDemos.
 */
using System;
using System.Linq;
using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Newtonsoft.Json.Linq;
using Server;
using Xunit;

/// <summary>Sign-up, resumed sign-up, password reset, demo, no-pet home, onboarding, cat terms, merge reviews, logout, account deletion.</summary>
[Collection("app")]
[TestCaseOrderer("WrittenOrder", "Tests")]
public class SignUpAndAccountTests : IDisposable
{
	readonly AppFixture app;
	/// <summary>
	/// Six hex characters of a new GUID: the e-mail's local part, and (upper-cased, first three)
	/// the serial prefix after "R".
	/// </summary>
	readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
	/// <summary>
	/// "34" plus eight random digits: ten digits that can never equal the 3331234567 APhoneInUse...
	/// expects to be taken.
	/// </summary>
	readonly string phone = "34" + Random.Shared.Next(10000000, 99999999);

	public SignUpAndAccountTests(AppFixture app) { this.app = app; }

	Store Store { get { return app.Server.Store; } }

	static KMClient Client { get { return KMCore.GetClient(); } }

	/// <summary>
	/// The type name of the page on screen, or null when none is.
	/// </summary>
	string Page { get { return app.Host.Page?.GetType().Name; } }

	/// <summary>
	/// Polls the screen dump for the text, 15 seconds by default, and returns false on timeout.
	/// </summary>
	bool Shows(string text, double seconds = 15) { return app.Host.RunUntil(() => app.Host.Show().Contains(text), seconds); }

	/// <summary>Whatever a test leaves behind, the next one starts logged out of this test's account.</summary>
	public void Dispose()
	{
		// Logged out first, so no page reopens a review; then the pages close, so none is left listening when the saved login is cleared.
		if (Client.KMSession.IsLogged)
			Client.KMSession.LogoutProc();
		// Finishes the front window over and over until none is left, giving up after ten seconds.
		app.Host.RunUntil(() => { app.Host.Front?.Finish(); return app.Host.Front == null; }, 10);
		Client.KMSession.LogoutProc();
		// Turns the registration block off in the app's settings, whatever state the test left it
		// in.
		RenronixDataStoreManager.SetBlockFastLaunchForRegistration(ZALVONOApplication.GetInstance().SettingsManager, false);
		// The store is shared with the server, so every change here is made under its lock.
		lock (Store)
		{
			var mine = Store.Users.Where(u => u.Email.StartsWith(tag)).Select(u => u.Id).ToList();
			Store.Users.RemoveAll(u => mine.Contains(u.Id));
			Store.Pets.RemoveAll(p => mine.Contains(p.Owner));
			// Trackers are matched by this test's serial prefix (free ones included) or by being
			// owned by one of its users.
			Store.Trackers.RemoveAll(t => t.Serial.StartsWith("R" + tag.Substring(0, 3).ToUpperInvariant()) || t.Owner != null && mine.Contains(t.Owner.Value));
		}
	}

	/// <summary>Taps a list or date field and picks its first entry (or the date it offers).</summary>
	void Pick(string field)
	{
		// A short pause, so the field is ready for the tap.
		app.Host.Run(0.2);
		Assert.True(app.Host.Tap(field));
		Assert.True(app.Host.RunUntil(() => app.Host.Dialog != null, 5), field);
		// The first list entry, or the date a date picker offers.
		app.Host.Tap(app.Host.Dialog is Android.App.DatePickerDialog ? "positive" : "item0");
		// Lets the dialog close before the next field is tapped.
		app.Host.Run(0.2);
	}

	/// <summary>
	/// The pet page's pick fields in form order; the name is typed separately.
	/// </summary>
	static readonly string[] PetFields = { "tbPetBirthDate", "tbKind", "tbBreedtype", "tbBreed", "tbGender", "tbColour", "tbWhere" };

	/// <summary>
	/// Example: tag "a1b2c3" and n = 1 give "RA1B001". Any n from 1 to 9 keeps the serial at seven
	/// characters.
	/// </summary>
	string Serial(int n) { return "R" + tag.Substring(0, 3).ToUpperInvariant() + "00" + n; }

	/// <summary>A free 7-character tracker, as the sign-up page takes.</summary>
	Store.Tracker FreeTracker(int n, string type = "3")
	{
		lock (Store)
		{
			// No owner, so the tracker is free to register; the IMEI is made unique by a NextId
			// suffix.
			var t = new Store.Tracker { Id = Store.NextId(), Serial = Serial(n), Imei = "35600000" + Store.NextId(), Type = type };
			Store.Trackers.Add(t);
			return t;
		}
	}

	/// <summary>An account of this test's own, with the password "Secret123".</summary>
	Store.User Account(string phone, Action<Store.User> setup = null)
	{
		lock (Store)
		{
			var u = new Store.User { Id = Store.NextId(), Email = tag + "@example.com", PhoneCountry = "39", Phone = phone, Name = "Anna", Surname = "Rossi" };
			// Stores both hash forms of the password.
			Store.SetPassword(u, Store.Sha256("Secret123"), Store.Md5("Secret123"));
			// The caller's setup runs before the user is added, so login never sees the account
			// half-prepared.
			setup?.Invoke(u);
			Store.Users.Add(u);
			return u;
		}
	}

	/// <summary>A pet of the account, with a tracker of the given type when one is named.</summary>
	Store.Pet PetOf(Store.User u, string name, int kind = 4, string trackerType = null)
	{
		lock (Store)
		{
			// Breed 2 for kind 3 and breed 1 otherwise, with radio country 1.
			var p = new Store.Pet { Id = Store.NextId(), Owner = u.Id, Name = name, Kind = kind, Breed = kind == 3 ? 2 : 1, RfCountry = 1 };
			if (trackerType != null)
			{
				// Numbers the tracker after the account's pets so far (1 for the first, 2 for the
				// second), so two pets of one account get different serials.
				var t = FreeTracker(Store.Pets.Count(x => x.Owner == u.Id) + 1, trackerType);
				t.Owner = u.Id;
				// The same -365 that SetSubscription is given to mark a service paid.
				t.ExpiredDays = -365;
				p.Tracker = t.Id;
			}
			Store.Pets.Add(p);
			return p;
		}
	}

	void LoginAs(string username)
	{
		// Taps login without waiting; each caller waits for the page it expects.
		app.StartLoggedOut();
		app.Host.Type("tbUsername", username);
		app.Host.Type("tbPassword", "Secret123");
		app.Host.Tap("btnLogin");
	}

	// ---- Register a new account with a device ----

	int WizardPage { get { return ((FlipView)app.Host.Find("fvMain")).Page; } }

	/// <summary>Taps the wizard's "next" and waits for the page it should lead to.</summary>
	bool Next(int page, double seconds = 10)
	{
		// Returns false when the page is not reached in time, so the caller can fail with the
		// screen dump.
		app.Host.Tap("btnConfirm");
		return app.Host.RunUntil(() => WizardPage == page, seconds);
	}

	/// <summary>From the login page through the serial, phone and SMS code pages.</summary>
	void RegisterUpToTimeZone(string serial, string phone)
	{
		app.StartLoggedOut();
		Assert.True(app.Host.Tap("btnRegister"));
		Assert.True(app.WaitForPage("vcRegistrationProcess"), app.Host.Show());
		// Half a second for the wizard to settle before typing.
		app.Host.Run(0.5);
		// The serial is typed in lower case, which the page accepts.
		app.Host.Type("tbSerial", serial.ToLowerInvariant());
		Assert.True(Next(1), app.Host.Show());
		app.Host.Tap("tbCountryCode");
		// The country code list's first entry.
		app.Host.Tap("item0");
		app.Host.Type("tbPhoneNumber", phone);
		Assert.True(Next(2), app.Host.Show());
		// The SMS code the store most recently issued, which is why the phone page must come just
		// before.
		app.Host.Type("tbCode", Store.LastCode);
		Assert.True(Next(3), app.Host.Show());
	}

	/// <summary>On through the e-mail and password pages: the account is created and the wizard asks for the permissions.</summary>
	void RegisterUpToPermissions(string serial)
	{
		RegisterUpToTimeZone(serial, phone);
		// Page 3 takes no input, so Next goes straight on to page 4.
		Assert.True(Next(4), app.Host.Show());
		app.Host.Type("tbName", "Anna");
		app.Host.Type("tbSurname", "Rossi");
		app.Host.Type("tbEmail", tag + "@example.com");
		app.Host.Tap("panelAcceptTermsAndCondition");
		// Page 4 needs name, surname, e-mail and the accepted terms before it leads to page 5.
		Assert.True(Next(5), app.Host.Show());
		app.Host.Type("tbPassword", "Secret123");
		// Submitting the password creates the account and leads to page 6, the permissions.
		Assert.True(Next(6), app.Host.Show());
	}

	[Fact]
	public void SignUpWithATrackerPaysAndFillsInThePet()
	{
		var tracker = FreeTracker(1);
		RegisterUpToPermissions(tracker.Serial);
		// The service is paid (the stand-in takes no payments; the test marks it paid).
		lock (Store) Store.SetSubscription(tracker.Serial, -365);
		// The switches at the left of the two rows: location, then Bluetooth.
		Assert.True(app.Host.Tap("panelButton", 1));
		app.AllowPermissions();
		Assert.True(app.Host.Tap("panelButton", 2));
		app.AllowPermissions();
		// Both permissions granted, Next leads to page 7, the payment web page.
		Assert.True(Next(7), app.Host.Show());
		// The service site sees the subscription paid and sends the web view on to its success page.
		Assert.True(app.Host.RunUntil(() => app.Host.Find("btnConfirm") != null, 10), app.Host.Show());
		// From the payment page the wizard ends up on page 9, the pet form.
		Assert.True(Next(9), app.Host.Show());
		app.Host.Type("tbPetName", "Fido");
		foreach (string field in PetFields)
			Pick(field);
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
		Store.User user = Store.Users.First(u => u.Email == tag + "@example.com");
		Store.Pet pet = Store.Pets.First(p => p.Owner == user.Id);
		// The SMS step marked the user's phone as validated.
		Assert.Equal(1, user.PhoneValidated);
		Assert.Equal(tracker.Id, pet.Tracker);
		Assert.Equal("Fido", pet.Name);
	}

	[Fact]
	public void ARefusedLocationBringsTheWarningOnThePermissionsPage()
	{
		// Permissions are revoked first, so the location switch raises a real prompt.
		app.Host.RevokePermissions();
		RegisterUpToPermissions(FreeTracker(1).Serial);
		Assert.True(app.Host.Tap("panelButton", 1));
		Assert.True(app.Host.RunUntil(() => app.Host.PermissionPrompt?.Contains("ACCESS_FINE_LOCATION") == true, 5), app.Host.Show());
		// Answers the prompt with a refusal.
		Assert.True(app.Host.AnswerPermissionPrompt(false));
		app.Host.Tap("btnConfirm");
		Assert.True(Shows("tvText (TextView): nrp_permissions_continue"), app.Host.Show());
		// The warning keeps the wizard on the permissions page.
		Assert.Equal(6, WizardPage);
	}

	[Fact]
	public void AnUnknownOrTakenSerialStaysOnTheSerialPage()
	{
		var taken = FreeTracker(1);
		// Another account of this test owns the tracker, so its serial is taken.
		taken.Owner = Account(phone).Id;
		app.StartLoggedOut();
		app.Host.Tap("btnRegister");
		Assert.True(app.WaitForPage("vcRegistrationProcess"), app.Host.Show());
		app.Host.Run(0.5);
		// Serial 9 of this test's prefix was never created, so the store does not know it.
		app.Host.Type("tbSerial", Serial(9));
		app.Host.Tap("btnConfirm");
		Assert.True(Shows("tvText (TextView): nrp_serial_not_exist"), app.Host.Show());
		// Dismisses the alert, so the serial box can be typed into again.
		app.Host.Tap("btnConfirm");
		app.Host.Type("tbSerial", taken.Serial);
		app.Host.Tap("btnConfirm");
		Assert.True(Shows("tvText (TextView): nrp_serial_already_used"), app.Host.Show());
		Assert.Equal(0, WizardPage);
	}

	[Fact]
	public void APhoneInUseOrAWrongCodeIsRefused()
	{
		var tracker = FreeTracker(1);
		app.StartLoggedOut();
		app.Host.Tap("btnRegister");
		Assert.True(app.WaitForPage("vcRegistrationProcess"), app.Host.Show());
		app.Host.Run(0.5);
		app.Host.Type("tbSerial", tracker.Serial);
		Assert.True(Next(1), app.Host.Show());
		app.Host.Tap("tbCountryCode");
		app.Host.Tap("item0");
		// The wizard is expected to find this number already in use by an account.
		app.Host.Type("tbPhoneNumber", "3331234567");
		app.Host.Tap("btnConfirm");
		Assert.True(Shows("tvText (TextView): nrp_phone_already_used"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		app.Host.Type("tbPhoneNumber", phone);
		Assert.True(Next(2), app.Host.Show());
		// Any code unlike the one issued: "1111" when the issued code is "0000", "0000" otherwise.
		app.Host.Type("tbCode", Store.LastCode == "0000" ? "1111" : "0000");
		app.Host.Tap("btnConfirm");
		Assert.True(Shows("tvText (TextView): nrp_code_is_not_valid"), app.Host.Show());
		Assert.Equal(2, WizardPage);
	}

	[Fact]
	public void AnEMailInUseStaysOnTheEMailPage()
	{
		RegisterUpToTimeZone(FreeTracker(1).Serial, phone);
		Assert.True(Next(4), app.Host.Show());
		// The e-mail the other test files log in with, so it belongs to an existing account.
		app.Host.Type("tbEmail", "test@example.com");
		app.Host.Tap("panelAcceptTermsAndCondition");
		app.Host.Tap("btnConfirm");
		Assert.True(Shows("tvText (TextView): nrp_email_already_used"), app.Host.Show());
		Assert.Equal(4, WizardPage);
	}

	// ---- Finish an interrupted registration ----

	[Fact]
	public void LoginWithThePetStepLeftOpensTheWizardOnThePetPage()
	{
		// The account is left needing only the pet step, and its pet has an empty name.
		var u = Account(phone, x => x.RegistrationRequirements = "EDITPET");
		var pet = PetOf(u, "", 4, "3");
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcRegistrationProcess"), app.Host.Show());
		// Login opens the wizard straight on page 9, the pet form.
		Assert.True(app.Host.RunUntil(() => WizardPage == 9, 10), app.Host.Show());
		app.Host.Type("tbPetName", "Bobby");
		foreach (string field in PetFields)
			Pick(field);
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
		Assert.Equal("Bobby", pet.Name);
		// Saving the pet clears the account's outstanding requirements to an empty string.
		Assert.Equal("", u.RegistrationRequirements);
	}

	[Fact]
	public void ThePetPageGoesOnWithoutTheFieldsItMarksNotMandatory()
	{
		var u = Account(phone, x => x.RegistrationRequirements = "EDITPET");
		var pet = PetOf(u, "", 4, "3");
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcRegistrationProcess"), app.Host.Show());
		Assert.True(app.Host.RunUntil(() => WizardPage == 9, 10), app.Host.Show());
		app.Host.Type("tbPetName", "Bobby");
		// Breed type, gender and colour are left empty, as their hints allow.
		foreach (string field in new[] { "tbPetBirthDate", "tbKind", "tbBreed", "tbWhere" })
			Pick(field);
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
		Assert.Equal("Bobby", pet.Name);
		Assert.Equal("", u.RegistrationRequirements);
	}

	[Fact]
	public void AnUnpaidServiceKeepsTheWizardOnThePaymentPage()
	{
		// The account still needs payment, and its tracker's expiry is cleared below, so the
		// service is unpaid.
		var u = Account(phone, x => x.RegistrationRequirements = "PAYMENT");
		var pet = PetOf(u, "Bobby", 4, "3");
		lock (Store) Store.Trackers.First(t => t.Id == pet.Tracker).ExpiredDays = null;
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcRegistrationProcess"), app.Host.Show());
		Assert.True(app.Host.RunUntil(() => WizardPage == 7, 10), app.Host.Show());
		var web = (WebBrowser)app.Host.Find("wbWebBuyNewPackage");
		// Waits until the web view has loaded the service site's login URL.
		Assert.True(app.Host.RunUntil(() => web.Url != null && web.Url.Contains("/site/login?"), 10), app.Host.Show());
		app.Host.Run(1);
		// While the service stays unpaid, the page gives no confirm button to go on.
		Assert.Null(app.Host.Find("btnConfirm"));
		// Leaving asks first, then logs out.
		app.Host.Tap("btnClose");
		Assert.True(app.Host.Tap("positive"));
		Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
		// Leaving the wizard also ends the session.
		Assert.False(Client.KMSession.IsLogged);
	}

	// ---- Reset a forgotten password ----

	[Fact]
	public void ResetByMailSendsATemporaryPasswordThatMustBeChanged()
	{
		var u = Account(phone);
		app.StartLoggedOut();
		Assert.True(app.Host.Tap("tvForgotPassword"));
		Assert.True(app.WaitForPage("vcForgotPassword"), app.Host.Show());
		app.Host.Type("tbEmail", u.Email);
		app.Host.Tap("btnForgotPassword");
		// The account is found by e-mail, and the app reports the mail was sent.
		Assert.True(Shows("tvText (TextView): forgot_psw_mail"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
		app.Host.Type("tbUsername", u.Email);
		// The temporary password is the code the store last issued.
		app.Host.Type("tbPassword", Store.LastCode);
		app.Host.Tap("btnLogin");
		// Logging in with it leads to the forced password change.
		Assert.True(app.WaitForPage("vcForceChangePwd"), app.Host.Show());
	}

	[Fact]
	public void UnknownMailOrPhoneIsNamedInTheAlert()
	{
		app.StartLoggedOut();
		app.Host.Tap("tvForgotPassword");
		Assert.True(app.WaitForPage("vcForgotPassword"), app.Host.Show());
		// No account has an e-mail built on this test's tag.
		app.Host.Type("tbEmail", tag + "@nowhere.example");
		app.Host.Tap("btnForgotPassword");
		Assert.True(Shows("email_address_not_exist"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		// Switches the reset to SMS; this test's random phone belongs to no account.
		app.Host.Tap("circleSMS");
		Pick("tbCountryCode");
		app.Host.Type("tbPhoneNumber", phone);
		app.Host.Tap("btnForgotPassword");
		Assert.True(Shows("psw_recovery_number_invalid"), app.Host.Show());
	}

	// ---- The demo ----

	/// <summary>Written first: the app keeps a demo's start place for the life of its process, and the other demo starts one at the phone.</summary>
	[Fact]
	public void WithLocationRefusedTheDemoPetStartsInMilan()
	{
		try
		{
			app.Host.RevokePermissions();
			app.StartLoggedOut();
			Assert.True(app.Host.Tap("tvDemo"));
			Assert.True(app.WaitForPage("vcDemoActivation"), app.Host.Show());
			app.Host.Type("tbEmail", "demo@example.com");
			app.Host.Tap("btnStartDemo");
			Assert.True(app.Host.RunUntil(() => app.Host.PermissionPrompt?.Contains("ACCESS_FINE_LOCATION") == true, 5), app.Host.Show());
			// Refuses the location permission.
			Assert.True(app.Host.AnswerPermissionPrompt(false));
			// Refused, the next tap starts the demo all the same; the dashboard asks again, and at a no the demo pet starts in Milan.
			app.Host.Tap("btnStartDemo");
			OnboardToDashboard();
			// Retried until a prompt is there to be answered.
			Assert.True(app.Host.RunUntil(() => app.Host.AnswerPermissionPrompt(true), 5), app.Host.Show());
			Assert.True(Shows("tvText (TextView): evo_permission_gps_required_text"), app.Host.Show());
			app.Host.Tap("btnCancel");
			Assert.True(Shows(" 45.4555,9.1822"), app.Host.Show());
		}
		finally
		{
			// Deletes the demo accounts even when an assertion failed.
			RemoveDemos();
		}
	}

	[Fact]
	public void DemoChecksTheMailThenOpensTheDemoPetWhereLockedFunctionsSaySo()
	{
		try
		{
			app.StartLoggedOut();
			Assert.True(app.Host.Tap("tvDemo"));
			Assert.True(app.WaitForPage("vcDemoActivation"), app.Host.Show());
			app.Host.Type("tbEmail", "not-a-mail");
			app.Host.Tap("btnStartDemo");
			// A text without an e-mail form is refused before the demo starts.
			Assert.True(Shows("tvText (TextView): reg_field_error"), app.Host.Show());
			app.Host.Tap("btnConfirm");
			app.Host.Type("tbEmail", "demo@example.com");
			// The location permission is asked; once granted the demo starts and its pet is loaded.
			app.Host.Tap("btnStartDemo");
			app.AllowPermissions();
			OnboardToDashboard();
			app.AllowPermissions();
			// The dashboard shows the demo's pet once it has loaded.
			Assert.True(Shows("tvPetName (TextView): Buddy"), app.Host.Show());
			// The top panel, closed again when the dashboard came back from a prompt, is pulled down.
			app.OpenTopPanel("btnLight");
			app.Host.Tap("btnLight");
			Assert.True(Shows("tvText (TextView): demo_lock_text"), app.Host.Show());
		}
		finally
		{
			RemoveDemos();
		}
	}

	/// <summary>The accounts the demos made.</summary>
	void RemoveDemos()
	{
		lock (Store)
		{
			// Owners of every tracker carrying the demo tracker's serial; those users are removed
			// with their pets and trackers.
			var demo = Store.Trackers.Where(t => t.Serial == Store.DemoTracker.Serial).Select(t => t.Owner).ToList();
			Store.Users.RemoveAll(u => demo.Contains(u.Id));
			Store.Pets.RemoveAll(p => demo.Contains(p.Owner));
			Store.Trackers.RemoveAll(t => demo.Contains(t.Owner));
		}
	}

	// ---- The no-pet home ----

	[Fact]
	public void AnAccountWithoutPetsLandsOnTheNoPetHome()
	{
		var u = Account(phone);
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcFirstWithoutPet"), app.Host.Show());
		// The no-pet home offers the add-device button.
		Assert.NotNull(app.Host.Find("btnAddRenronix"));
	}

	[Fact]
	public void APetAddedMeanwhileLeadsToTheDashboard()
	{
		var u = Account(phone);
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcFirstWithoutPet"), app.Host.Show());
		app.Host.Tap("btnAddRenronix");
		// Waits until the add-device window is in front.
		Assert.True(app.Host.RunUntil(() => app.Host.Front is wndAddNewRenronix, 10), app.Host.Show());
		// Meanwhile the tracker was added (here in the store) and the add-device window closes.
		PetOf(u, "Bobby", 4, "3");
		// Closing the window makes the home check the account again, and it now finds a pet.
		app.Host.Front.Finish();
		Assert.True(Shows("tvTitle (TextView): pet_associated"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
	}

	// ---- Onboarding and the cat safety terms ----

	[Fact]
	public void TheWalkthroughGoesThroughItsSectionsToTheDashboard()
	{
		var u = Account(phone);
		PetOf(u, "Bobby", 4, "3");
		LoginAs(u.Email);
		OnboardToDashboard();
	}

	/// <summary>Goes through the walkthrough one section at a time, then on to the dashboard.</summary>
	void OnboardToDashboard()
	{
		// Login with a pet leads to the walkthrough, starting at its intro section.
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
		Assert.True(Shows("tvTitle (TextView): Onboarding_intro_title"), app.Host.Show());
		// Sections in the order the walkthrough shows them; each btnNext must bring the next title
		// within five seconds.
		foreach (string section in new[] { "last_update", "live", "esa_in", "esa_out", "geo_in", "geo_out", "history", "activity", "battery" })
		{
			app.Host.Tap("btnNext");
			Assert.True(Shows("tvTitle (TextView): Onboarding_" + section + "_title", 5), app.Host.Show());
		}
		// The last btnNext leaves the walkthrough for the dashboard.
		app.Host.Tap("btnNext");
		Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
	}

	[Fact]
	public void CatTermsMustBeOpenedBeforeTheyAreAccepted()
	{
		var u = Account(phone);
		// Kind 3 with a type "4" tracker makes the walkthrough begin with the cat safety pages.
		PetOf(u, "Micio", 3, "4");
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
		Assert.True(Shows("tvCatTitle (TextView): onboarding_cat_safety_1_title"), app.Host.Show());
		app.Host.Tap("btnCatNext");
		// Waits until the page shows the read-terms control.
		Assert.True(app.Host.RunUntil(() => app.Host.Find("gvCatReadSafety") != null, 5), app.Host.Show());
		// The terms are not yet marked as read.
		Assert.False(u.HasReadCatSafety);
		// Opening the terms link is what lets the next tap move on and sets the flag.
		app.Host.Tap("tvCatSafetyLink");
		app.Host.Tap("btnCatNext");
		Assert.True(Shows("tvCatTitle (TextView): onboarding_cat_safety_2_title"), app.Host.Show());
		Assert.True(u.HasReadCatSafety);
		// Three more pages of terms lead to the walkthrough's intro.
		app.Host.Tap("btnCatNext");
		app.Host.Tap("btnCatNext");
		app.Host.Tap("btnCatNext");
		Assert.True(Shows("tvTitle (TextView): Onboarding_intro_title"), app.Host.Show());
	}

	[Fact]
	public void ACatTrackerAddedLaterAsksForTheTermsOnTheDashboard()
	{
		var u = Account(phone);
		PetOf(u, "Bobby", 4, "3");
		LoginAs(u.Email);
		OnboardToDashboard();
		// Grants the permissions the dashboard asks for, so no prompt hides it.
		app.AllowPermissions();
		// The cat pet and its tracker appear in the store only after onboarding, so the dashboard
		// has to notice them.
		PetOf(u, "Micio", 3, "4");
		// The next main loop brings the cat; the dashboard then opens the terms on their own.
		Assert.True(app.Host.RunUntil(() => Page == "vcOnBoarding", 40), app.Host.Show());
		app.Host.Tap("tvCatSafetyLink");
		app.Host.Tap("btnCatNext");
		Assert.True(Shows("tvCatTitle (TextView): onboarding_cat_safety_2_title"), app.Host.Show());
		app.Host.Tap("btnCatNext");
		app.Host.Tap("btnCatNext");
		Assert.True(Shows("tvCatTitle (TextView): onboarding_cat_safety_4_title"), app.Host.Show());
		app.Host.Tap("btnCatNext");
		// After the last terms page the dashboard returns, and the account is marked as having
		// read them.
		Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
		Assert.True(u.HasReadCatSafety);
	}

	// ---- Reviews after an account merge ----

	[Fact]
	public void MergedAccountDataIsConfirmedAndSaved()
	{
		// Login finds data to review on the account, so the user details review opens before
		// anything else.
		var u = Account(phone, x => x.UserToReview = new Newtonsoft.Json.Linq.JObject { ["Name"] = "Annamaria", ["Surname"] = "Rossi", ["Address"] = "Via Po 3", ["City"] = "Torino", ["StateID"] = null, ["ZIP"] = "10121", ["CountryID"] = "1", ["LanguageID"] = "1" });
		PetOf(u, "Bobby", 4, "3");
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcMergeUserDetails"), app.Host.Show());
		Assert.True(Shows("tbCity (TextBox): Torino"), app.Host.Show());
		// The country box has its own caption; Italy has no states, so no state caption shows.
		Assert.True(Shows("\"Country_upcase\" (TextView)") && !app.Host.Show().Contains("State_mandatory"), app.Host.Show());
		app.ScrollTo("btnSave");
		app.Host.Tap("btnSave");
		Assert.True(Shows("tvText (TextView): evo_user_profile_edit_success"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
		// Saving writes the reviewed city to the account and clears the pending review.
		Assert.Equal("Torino", u.City);
		Assert.Null(u.UserToReview);
	}

	[Fact]
	public void AnEmptyFieldIsNotSaved()
	{
		// The review holds an empty address, so saving is refused.
		var u = Account(phone, x => x.UserToReview = new Newtonsoft.Json.Linq.JObject { ["Name"] = "Annamaria", ["Surname"] = "Rossi", ["Address"] = "", ["City"] = "Torino", ["StateID"] = null, ["ZIP"] = "10121", ["CountryID"] = "1", ["LanguageID"] = "1" });
		PetOf(u, "Bobby", 4, "3");
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcMergeUserDetails"), app.Host.Show());
		Assert.True(Shows("tbCity (TextBox): Torino"), app.Host.Show());
		app.ScrollTo("btnSave");
		app.Host.Tap("btnSave");
		Assert.True(Shows("tvText (TextView): field_not_compiled"), app.Host.Show());
		// The review stays pending after the refusal.
		Assert.NotNull(u.UserToReview);
		// The header's back button leaves the page as the back key does: the edit is dropped and the review asks again.
		app.Host.Tap("btnConfirm");
		app.Host.Type("tbCity", "Milano");
		Assert.True(app.Host.Tap("btnBack"));
		Assert.True(Shows("tbCity (TextBox): Torino"), app.Host.Show());
	}

	[Fact]
	public void AStateOfTheFormerCountryIsDroppedWhenAnotherCountryIsPicked()
	{
		// Copies of the base data, put back in the finally block so other tests see the seed's
		// countries and states.
		JToken countries, states;
		lock (Store)
		{
			countries = Store.BaseData["countries"].DeepClone();
			states = Store.BaseData["states"].DeepClone();
			((JArray)Store.BaseData["countries"]).Add(new JObject { ["id"] = "3", ["name"] = "United States", ["phone_country_code"] = "1", ["country_code"] = "US", ["support_states"] = true, ["rf_tecnology"] = "LORA", ["rf_band"] = "915" });
			((JArray)Store.BaseData["countries"]).Add(new JObject { ["id"] = "4", ["name"] = "Canada", ["phone_country_code"] = "1", ["country_code"] = "CA", ["support_states"] = true, ["rf_tecnology"] = "LORA", ["rf_band"] = "915" });
			// Texas belongs to country 3, Ontario to country 4.
			Store.BaseData["states"] = new JArray(new JObject { ["id"] = "10", ["name"] = "Texas", ["country_id"] = "3" }, new JObject { ["id"] = "20", ["name"] = "Ontario", ["country_id"] = "4" });
		}
		try
		{
			// The account and its review start in country 3 with state 10.
			var u = Account(phone, x => { x.CountryId = "3"; x.StateId = "10"; x.UserToReview = new JObject { ["Name"] = "Anna", ["Surname"] = "Rossi", ["Address"] = "Main St 3", ["City"] = "Austin", ["StateID"] = "10", ["ZIP"] = "73301", ["CountryID"] = "3", ["LanguageID"] = "1" }; });
			PetOf(u, "Bobby", 4, "3");
			LoginAs(u.Email);
			Assert.True(app.WaitForPage("vcMergeUserDetails"), app.Host.Show());
			Assert.True(Shows("tbState (TextBox): Texas"), app.Host.Show());
			// Canada, the fourth country, also has states: Texas is not one of them, so one must be picked again.
			app.ScrollTo("tbCountry");
			Assert.True(app.Host.Tap("tbCountry"));
			Assert.True(app.Host.RunUntil(() => app.Host.Dialog != null, 5), app.Host.Show());
			// item3 is the fourth entry of the country list.
			app.Host.Tap("item3");
			app.ScrollTo("btnSave");
			app.Host.Tap("btnSave");
			// Saving is refused until a state of the new country is picked.
			Assert.True(Shows("tvText (TextView): field_not_compiled"), app.Host.Show());
			Assert.NotNull(u.UserToReview);
			// Italy, the first, has no states: the account's Texas is not kept with it either.
			app.Host.Tap("btnConfirm");
			app.ScrollTo("tbCountry");
			// Pick takes the country list's first entry.
			Pick("tbCountry");
			app.ScrollTo("btnSave");
			app.Host.Tap("btnSave");
			Assert.True(Shows("tvText (TextView): evo_user_profile_edit_success"), app.Host.Show());
			Assert.Equal("1", u.CountryId);
			// The account is saved with country "1" and its state cleared to an empty string.
			Assert.Equal("", u.StateId);
		}
		finally
		{
			lock (Store)
			{
				// Restores the base data even when an assertion failed.
				Store.BaseData["countries"] = countries;
				Store.BaseData["states"] = states;
			}
		}
	}

	[Fact]
	public void AMicrochipProfileIsUnifiedWithTheTrackerPet()
	{
		// A profile waiting to be unified, carrying a microchip number, with the tracker pet of
		// the same name.
		var u = Account(phone, x => x.PetsToUnify.Add(new Newtonsoft.Json.Linq.JObject { ["Name"] = "Bobby", ["BirthDate"] = "2020-03-05", ["KindID"] = 4, ["BreedtypeID"] = 1, ["BreedID"] = 1, ["ColourID"] = 1, ["Gender"] = "M", ["ImageURL"] = null, ["Microchip"] = "380260000000001", ["ObvazaId"] = 77 }));
		var pet = PetOf(u, "Bobby", 4, "3");
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcMergePetDetails"), app.Host.Show());
		// The microchip number shows as the profile's description.
		Assert.True(Shows("tvDescription (TextView): 380260000000001"), app.Host.Show());
		// The tracker pet and the microchip profile (the rows under their headers) are picked, then merged.
		Assert.True(app.Host.Tap("tvPetName", 1));
		Assert.True(app.Host.Tap("tvPetName", 2));
		// Merges the two picked rows.
		app.Host.Tap("btnPositive");
		// The review page shows the tracker pet's data; confirming saves it with the chip.
		Assert.True(Shows("tbKind (TextBox): Dog"), app.Host.Show());
		// A short pause before the review page's positive button is tapped.
		app.Host.Run(0.2);
		app.Host.Tap("btnPositive");
		Assert.True(Shows("tvText (TextView): evo_pet_profile_edit_success"), app.Host.Show());
		// The saved tracker pet now carries the chip number.
		Assert.Equal("380260000000001", pet.Microchip);
		app.Host.Tap("btnConfirm");
		Assert.True(Shows("tvSubtitle (TextView): merge_merge_title"), app.Host.Show());
		// Nothing else to merge: skipping ends the unification.
		app.Host.Run(0.2);
		// The negative button skips, since nothing else is left to merge.
		app.Host.Tap("btnNegative");
		Assert.True(Shows("tvText (TextView): merge_confirm_subtitle"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
		// No profiles are left to unify.
		Assert.Empty(u.PetsToUnify);
	}

	[Fact]
	public void AReviewedPetIsSavedAndTheWindowClosesOnTheWalkthrough()
	{
		var u = Account(phone);
		var pet = PetOf(u, "Bobby", 4, "3");
		// The pet review names the pet by its id and holds its complete data.
		lock (Store) u.PetsToReview.Add(new Newtonsoft.Json.Linq.JObject { ["PetID"] = pet.Id, ["Name"] = "Bobby", ["BirthDate"] = "2020-03-05", ["KindID"] = 4, ["BreedtypeID"] = 1, ["BreedID"] = 1, ["ColourID"] = 1, ["Gender"] = "M", ["ImageURL"] = null, ["Microchip"] = null });
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcMergePetDetails"), app.Host.Show());
		Assert.True(Shows("tvSubtitle (TextView): merge_overview_title"), app.Host.Show());
		// Opens the first pet row in the review list.
		Assert.True(app.Host.Tap("tvPetName", 1));
		Assert.True(Shows("tbKind (TextBox): Dog"), app.Host.Show());
		app.Host.Type("tbPetName", "Bobby Jr");
		app.Host.Run(0.2);
		app.Host.Tap("btnPositive");
		Assert.True(Shows("tvText (TextView): evo_pet_profile_edit_success"), app.Host.Show());
		// The edited name is saved and the review list emptied.
		Assert.Equal("Bobby Jr", pet.Name);
		Assert.Empty(u.PetsToReview);
		// The refreshed list has nothing left to review: the window closes and the walkthrough follows.
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
	}

	[Fact]
	public void AReviewedPetKeepsItsBreedAndIsSavedWithoutBreedTypeOrColour()
	{
		var u = Account(phone);
		var pet = PetOf(u, "Bobby", 4, "3");
		// The review has no breed type and no colour, but does have a breed.
		lock (Store) u.PetsToReview.Add(new Newtonsoft.Json.Linq.JObject { ["PetID"] = pet.Id, ["Name"] = "Bobby", ["BirthDate"] = "2020-03-05", ["KindID"] = 4, ["BreedtypeID"] = null, ["BreedID"] = 1, ["ColourID"] = null, ["Gender"] = "M", ["ImageURL"] = null, ["Microchip"] = null });
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcMergePetDetails"), app.Host.Show());
		Assert.True(app.Host.Tap("tvPetName", 1));
		Assert.True(Shows("tbKind (TextBox): Dog"), app.Host.Show());
		// The breed shown before the kind is picked again.
		string breed = ((TextBox)app.Host.Find("tbBreed")).Text;
		Assert.False(string.IsNullOrEmpty(breed));
		// The same kind picked again (dog, the second) leaves the breed as it was.
		app.Host.Run(0.2);
		Assert.True(app.Host.Tap("tbKind"));
		Assert.True(app.Host.RunUntil(() => app.Host.Dialog != null, 5), app.Host.Show());
		// item1, the same kind the pet already has.
		app.Host.Tap("item1");
		app.Host.Run(0.2);
		// The breed is unchanged.
		Assert.Equal(breed, ((TextBox)app.Host.Find("tbBreed")).Text);
		app.Host.Tap("btnPositive");
		Assert.True(Shows("tvText (TextView): evo_pet_profile_edit_success"), app.Host.Show());
		Assert.Empty(u.PetsToReview);
	}

	[Fact]
	public void AReviewedPetWithoutGenderIsAskedForItsGender()
	{
		var u = Account(phone);
		var pet = PetOf(u, "Bobby", 4, "3");
		// The review has no gender, so saving asks for one.
		lock (Store) u.PetsToReview.Add(new Newtonsoft.Json.Linq.JObject { ["PetID"] = pet.Id, ["Name"] = "Bobby", ["BirthDate"] = "2020-03-05", ["KindID"] = 4, ["BreedtypeID"] = 1, ["BreedID"] = 1, ["ColourID"] = 1, ["Gender"] = null, ["ImageURL"] = null, ["Microchip"] = null });
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcMergePetDetails"), app.Host.Show());
		Assert.True(app.Host.Tap("tvPetName", 1));
		Assert.True(Shows("tbKind (TextBox): Dog"), app.Host.Show());
		app.Host.Run(0.2);
		app.Host.Tap("btnPositive");
		Assert.True(Shows("tvText (TextView): select_pet_gender"), app.Host.Show());
		// The review stays pending.
		Assert.NotEmpty(u.PetsToReview);
	}

	// ---- Log out ----

	[Fact]
	public void LogoutFromTheMenuReturnsToLogin()
	{
		var u = Account(phone);
		PetOf(u, "Bobby", 4, "3");
		LoginAs(u.Email);
		OnboardToDashboard();
		app.AllowPermissions();
		iZALVONOSettingsManager settings = ZALVONOApplication.GetInstance().SettingsManager;
		// The settings key of the pet's saved state. Example: pet id 57 gives
		// "Enc_57PetRenronixData_State".
		string stateKey = "Enc_" + Client.KMPetRenronix.PetRenronixColl.Single().ID + "PetRenronixData_State";
		// Waits until the app has saved the state, so its removal at logout can be seen.
		Assert.True(app.Host.RunUntil(() => settings.LoadParam(stateKey) != null, 30));
		app.Host.Tap("btnMenu");
		// Gives the menu a second to open.
		app.Host.Run(1);
		// The logout row, near the end of the menu, is scrolled up to and tapped by its text (drawn in capitals).
		app.ScrollTo("EVO_LOGOUT");
		Assert.True(app.Host.Tap("EVO_LOGOUT"));
		Assert.True(Shows("tvText (TextView): logout_text_confirm"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
		Assert.False(Client.KMSession.IsLogged);
		// Logout clears the stored password hash.
		Assert.Null(Client.KMSession.AppSettings.PasswordHash);
		// The pet's saved state and its _LastUpdate entry are removed from settings.
		Assert.Null(settings.LoadParam(stateKey));
		Assert.Null(settings.LoadParam(stateKey + "_LastUpdate"));
	}

	[Fact]
	public void LogoutFromTheNoPetHomeReturnsToLogin()
	{
		var u = Account(phone);
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcFirstWithoutPet"), app.Host.Show());
		app.Host.Tap("tvLogout");
		Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
		Assert.False(Client.KMSession.IsLogged);
		// Logging out from the no-pet home clears the saved username.
		Assert.Null(Client.KMSession.AppSettings.Username);
	}

	// ---- Delete the account ----

	[Fact]
	public void DeletingTheAccountNeedsItsPassword()
	{
		var u = Account(phone);
		LoginAs(u.Email);
		Assert.True(app.WaitForPage("vcFirstWithoutPet"), app.Host.Show());
		app.Host.Tap("tvAccountDeletion");
		Assert.True(app.WaitForPage("vcDeleteAccount"), app.Host.Show());
		app.Host.Type("tbUsername", u.Email);
		app.Host.Type("tbPassword", "Wrong123");
		app.Host.Tap("btnConfirm");
		// A wrong password is refused with RETURN_INVALID_LOGIN.
		Assert.True(Shows("tvText (TextView): RETURN_INVALID_LOGIN"), app.Host.Show());
		// Dismisses the alert, so the password can be typed again.
		app.Host.Tap("btnConfirm");
		app.Host.Type("tbPassword", "Secret123");
		app.Host.Tap("btnConfirm");
		// With the right password the account is deleted and the app returns to the login page.
		Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
		// The user is gone from the store.
		Assert.DoesNotContain(u, Store.Users);
	}
}
