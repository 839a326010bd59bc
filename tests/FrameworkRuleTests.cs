using System;
using System.IO;
using System.Linq;
using System.Text;
using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;
using com.zalvono.ui.android.controls.Charting;
using Xunit;

/// <summary>Rules of the HTTP layer, the framework, the managers and the request classes.</summary>
[Collection("app")]
public class FrameworkRuleTests
{
	readonly AppFixture app;

	public FrameworkRuleTests(AppFixture app) { this.app = app; }

	static KMClient Client { get { return KMCore.GetClient(); } }

	/// <summary>Runs the app until the task has ended: a task started on the main thread ends there.</summary>
	bool Completes(System.Threading.Tasks.Task task) { return app.Host.RunUntil(() => task.IsCompleted, 20); }

	httpLogin Login(string password)
	{
		var login = new httpLogin { Username = "test@example.com", PasswordHash = Server.Store.Sha256(password), PasswordHashMD5 = Server.Store.Md5(password) };
		Assert.True(Completes(login.Start()));
		return login;
	}

	/// <summary>The login request (httpLogin) against the backend; 0 fills the session and keeps its cookie, 108 leaves it logged out.</summary>
	[Fact]
	public void LoginRequestFillsTheSessionOrAnswersInvalidLogin()
	{
		app.StartLoggedOut();
		try
		{
			httpLogin failed = Login("wrong");
			Assert.Equal(EXAHTTPResultState.Success, failed.Result.State);
			Assert.Equal(enumLoginResults.RETURN_INVALID_LOGIN, failed.Result.Data);
			Assert.False(Client.KMSession.IsLogged);

			httpLogin ok = Login("test1234");
			Assert.Equal(enumLoginResults.RETURN_SUCCESS, ok.Result.Data);
			Assert.True(Client.KMSession.IsLogged);
			Assert.Equal("Test", Client.KMSession.UserData.FirstName);
			Assert.True(app.Server.Store.Sessions.ContainsKey(Client.KMSession.AppCode + "|" + Client.KMSession.AppVerificationCode));
			Assert.NotNull(EXAHTTPTask2Manager.GetCookieContainer().GetCookies(new Uri(app.Api))["PHPSESSID"]);
		}
		finally
		{
			Client.KMSession.LogoutProc();
		}
	}

	/// <summary>A reply asking for a login (main loop 301) logs in through the hooks and is sent again; with no hook it ends in an authentication error.</summary>
	[Fact]
	public void NotLoggedInReplyLogsInAgainThroughTheHookAndRetries()
	{
		app.StartLoggedOut();
		Action<EXAHTTPRequest> request = EXAHTTPTask2Manager.AuthenticationRequestAction;
		Action<EXAHTTPResponseValidator> validate = EXAHTTPTask2Manager.ValidateResponseLoginAction;
		httpLogin relogin = null;
		int logins = 0;
		try
		{
			Login("test1234");
			lock (app.Server.Store) app.Server.Store.ExpireSessions();
			EXAHTTPTask2Manager.AuthenticationRequestAction = r =>
			{
				logins++;
				relogin = new httpLogin { Username = "test@example.com", PasswordHash = Server.Store.Sha256("test1234") };
				relogin.BeforeSendRequest(r);
			};
			EXAHTTPTask2Manager.ValidateResponseLoginAction = v =>
			{
				relogin.ValidateResponse(relogin, v);
				relogin.DecodeResponse(v.HTTPData);
			};
			var loop = new httpMainLoop();
			Assert.True(Completes(loop.Start()));
			Assert.Equal(EXAHTTPResultState.Success, loop.Result.State);
			Assert.True(loop.Result.Data);
			Assert.Equal(1, logins);

			lock (app.Server.Store) app.Server.Store.ExpireSessions();
			EXAHTTPTask2Manager.AuthenticationRequestAction = null;
			Assert.True(Completes(loop.Start()));
			Assert.Equal(EXAHTTPResultState.AuthenticationError, loop.Result.State);
			Assert.Same(EXAHTTPTask2Manager.PUMAGenericError, loop.LastException);
		}
		finally
		{
			EXAHTTPTask2Manager.AuthenticationRequestAction = request;
			EXAHTTPTask2Manager.ValidateResponseLoginAction = validate;
			Client.KMSession.LogoutProc();
		}
	}

	/// <summary>Fast launch needs the saved app codes, the stored pet list and no pending registration.</summary>
	[Fact]
	public void StoredPetListAndSavedCodesAllowAFastLaunch()
	{
		app.StartLoggedOut();
		iZALVONOSettingsManager settingsManager = ZALVONOApplication.GetInstance().SettingsManager;
		try
		{
			RenronixDataStoreManager.SetBlockFastLaunchForRegistration(settingsManager, false);
			Assert.False(Client.CanMakeFastLaunch());
			Login("test1234");
			AppSettings settings = Client.KMSession.AppSettings;
			settings.AppCode = Client.KMSession.AppCode;
			settings.AppVerificationCode = Client.KMSession.AppVerificationCode;
			settings.SaveChanges();
			Assert.False(Client.CanMakeFastLaunch());

			var loader = new httpFirstDataLoader();
			Assert.True(Completes(loader.Start()));
			Assert.True(loader.Result.Data);
			RenronixDataStoreManager.StorePetRenronixData(settingsManager, loader.ServerResponse);
			Assert.True(Client.CanMakeFastLaunch());
			Assert.Equal("Rex", Client.KMPetRenronix.PetRenronixColl.Single().Name);
			RenronixDataStoreManager.SetBlockFastLaunchForRegistration(settingsManager, true);
			Assert.False(Client.CanMakeFastLaunch());
		}
		finally
		{
			RenronixDataStoreManager.SetBlockFastLaunchForRegistration(settingsManager, false);
			Client.KMSession.LogoutProc();
		}
	}

	/// <summary>The reply codes become the results and validator verdicts the screens and the task act on.</summary>
	[Fact]
	public void ReplyCodesBecomeTheResultsTheScreensCheck()
	{
		var login = new httpLogin();
		Assert.Equal(enumLoginResults.RETURN_LOGIN_USER_NOT_CONFIRMED, login.DecodeResponse("{\"return\":109,\"user_id\":7}"));
		Assert.Equal("7", login.ReturnedUserID);
		Assert.Equal(enumLoginResults.RETURN_FORGOT_PASSWORD_NEEDED, login.DecodeResponse("{\"return\":1001}"));

		var loop = new httpMainLoop();
		var notLogged = new EXAHTTPResponseValidator { HTTPData = "{\"return\":301}" };
		loop.ValidateResponse(loop, notLogged);
		Assert.True(notLogged.DoLogin);
		var noPets = new EXAHTTPResponseValidator { HTTPData = "{\"return\":302}" };
		loop.ValidateResponse(loop, noPets);
		Assert.True(noPets.IsValid);
		var noReturn = new EXAHTTPResponseValidator { HTTPData = "{}" };
		loop.ValidateResponse(loop, noReturn);
		Assert.True(noReturn.RetryCall);

		// An error reply without the consent flag gives its code and keeps the flag sent.
		var eldarix = new httpEldarixSettings { EldarixAccepted = true };
		Assert.Equal(enumEldarixSettingsResults.RETURN_INVALID_CREDENTIAL, eldarix.DecodeResponse("{\"return\":5}"));
		Assert.True(eldarix.EldarixAccepted);
	}

	/// <summary>A tracker without a pet makes the first load false and is listed for the pet profile page.</summary>
	[Fact]
	public void PetListWithATrackerWithoutPetIsNotLoaded()
	{
		var loader = new httpFirstDataLoader();
		loader.BeforeSendRequest(new EXAHTTPRequest());
		Assert.False(loader.DecodeResponse("{\"return\":0,\"data\":[{\"petID\":\"\",\"renronixID\":21,\"renronixSerial\":\"EVO0000002\"}]}"));
		Assert.Equal(21, loader.RenronixWithoutPetList.Single().RenronixID);
	}

	/// <summary>The cat health chart shows a month at the highest health level of its weeks.</summary>
	[Fact]
	public void MonthlyHealthChartShowsTheHighestLevelOfTheMonthsWeeks()
	{
		var weeks = new MergeableList<CatActivityHealthWeek>();
		weeks.BeginEdit(false);
		weeks.AddOrMerge(new CatActivityHealthWeek(2024, 10) { HealthLevel = 100 });
		weeks.AddOrMerge(new CatActivityHealthWeek(2024, 11) { HealthLevel = 50 });
		weeks.AddOrMerge(new CatActivityHealthWeek(2024, 12) { HealthLevel = 75 });
		weeks.EndEdit();
		var chart = new KCDHealthRate(new vcLogin());
		chart.FillDataForMonth(new DateTime(2024, 1, 1), weeks);
		// Two leading values, then January to December: March (weeks 10 to 12) is the fifth.
		Assert.Equal(4f, chart.dataSerie.YValues[4]);
	}

	/// <summary>A view built by CreateViewComponents finds its nested widgets by instance name.</summary>
	[Fact]
	public void ViewFindsItsWidgetsByInstanceName()
	{
		var view = new vcLogin();
		Button login = view.FindViewByInstanceName<Button>("btnLogin");
		Assert.Equal("login", login.Title);
		Assert.NotNull(view.FindViewByInstanceName<TextBox>("tbPassword"));
		Assert.Null(view.FindViewByInstanceName<TextBox>("tbMissing"));
	}

	/// <summary>An animated pin's info window with a title and no comment is drawn, without a comment.</summary>
	[Fact]
	public void AnimatedPinInfoWindowWithoutACommentIsDrawn()
	{
		var pin = new MapViewerPushpinAnnotationAnimated("pin", 45.46, 9.19) { InfoWindowVisible = true, InfoWindowTitle = new InfoWindowTexts { Text = "Rex" } };
		new com.zalvono.ui.android.controls.EMapFrameLayoutPushpinAnimated { Source = pin }.Draw(new Android.Graphics.Canvas());
	}

	/// <summary>A text comes from the view's entry, else the shared entry, else the key (its part after the last '|').</summary>
	[Fact]
	public void TextComesFromTheViewEntryThenTheSharedEntryThenTheKey()
	{
		ZALVONOApplication application = ZALVONOApplication.GetInstance();
		TextDictionary previous = application.CurrentDictionary;
		string file = "{\"languages\":[{\"culture_id\":\"" + application.CurrentDictionaryCultureID + "\",\"entries\":["
			+ "{\"view_name\":\"vcLogin\",\"entry_name\":\"login\",\"translated_text\":\"Sign in\"},"
			+ "{\"entry_name\":\"login\",\"translated_text\":\"Log in\"}]}]}";
		try
		{
			application.SetDictionary(TextDictionary.FromStream(new MemoryStream(Encoding.UTF8.GetBytes(file))));
			Assert.Equal("Sign in", application.GetTText("vcLogin", "login"));
			Assert.Equal("Log in", application.GetTText("vcSplash", "login"));
			Assert.Equal("Log in", application.GetTText(null, "login"));
			Assert.Equal("Title", application.GetTText("vcLogin", "Home|Title"));
		}
		finally
		{
			application.SetDictionary(previous);
		}
	}

	/// <summary>A chart axis zoomed in past half its visible range keeps its range instead of letting the minimum pass the maximum.</summary>
	[Fact]
	public void ZoomingInAnAxisKeepsItsMinimumBelowItsMaximum()
	{
		var axis = new EC2BaseAxes { AxesDefinition = new C2NumericAxes { MinValue = 0, MaxValue = 10, MinVisibleValue = 0, MaxVisibleValue = 10 }, UnityValueInPx = 10 };
		Assert.True(axis.ZoomIn(20, false));
		Assert.Equal((2f, 8f), (axis.AxesDefinition.MinVisibleValue, axis.AxesDefinition.MaxVisibleValue));
		Assert.False(axis.ZoomIn(30, false));
		Assert.Equal((2f, 8f), (axis.AxesDefinition.MinVisibleValue, axis.AxesDefinition.MaxVisibleValue));
	}

	/// <summary>Clearing the disk cache deletes its data files, not only its index.</summary>
	[Fact]
	public void ClearingTheDiskCacheDeletesItsFiles()
	{
		DiskCache.Put("test:cleared", new byte[64]);
		string file;
		using (FileStream stream = DiskCache.GetFileStream("test:cleared")) file = stream.Name;
		DiskCache.DeleteAll();
		Assert.False(DiskCache.CheckKey("test:cleared", true));
		Assert.False(File.Exists(file));
	}

	/// <summary>A photo that cannot be written reaches the caller as an error, and its callback does not run.</summary>
	[Fact]
	public void APhotoThatCannotBeWrittenFailsToTheCaller()
	{
		PhotoAlbumManager.GetInstance().CreateAlbum("Rex", null);
		PhotoAlbum album = PhotoAlbumManager.GetInstance().GetAlbum("Rex");
		Directory.Delete(Path.Combine(PhotoAlbumSettings.GetInstance().GetBaseFolder().AbsolutePath, "Rex"), true);
		bool saved = false;
		Assert.ThrowsAny<IOException>(() => album.SavePhotoInAlbum("walk.jpg", new byte[64], () => saved = true));
		Assert.False(saved);
	}

	/// <summary>Views of the same name in two resource folders do not stop views from loading.</summary>
	[Fact]
	public void ViewsOfTheSameNameInTwoFoldersStillLoad()
	{
		var resources = new ZALVONOResourceManager(ZALVONOApplication.GetInstance());
		resources.RegisterEXEAssembly(new TwoFolderViews(), "Views");
		Assert.NotNull(resources.LoadView("vcMain.xml"));
	}

	class TwoFolderViews : System.Reflection.Assembly
	{
		public override Type[] GetTypes() { return new Type[0]; }
		public override string[] GetManifestResourceNames() { return new[] { "Views.Phone.vcMain.xml", "Views.Tablet.vcMain.xml" }; }
		public override Stream GetManifestResourceStream(string name) { return new MemoryStream(Encoding.UTF8.GetBytes("<BaseView />")); }
	}
}
