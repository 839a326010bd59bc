/*
 * Edits a single polygon geofence on a map. OnCreate looks up an existing fence from the launch
 * parameter. The first map-ready event draws either that fence's six stored corners or a new
 * six-corner polygon 200 m around the selected pet or the user. Save reads the corners back from
 * the annotation under the SHAPE key, writes them and the name into a Geofence, checks IsValid and
 * sends it. A successful reply merges the fence into KMGeofence and goes back; any other reply
 * shows an error.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Creates a geofence, or edits the one whose GUID is in the "geofenceGUID" launch parameter: a
	/// name and six corners dragged on the map. A new fence starts as a hexagon around the selected
	/// pet, or around the user when the pet has no position.
	/// </summary>
	public class vcGeofenceEdit : BaseView
	{
		/// <summary>
		/// Key of the single map annotation; the same string adds it in MapGeofence_OnMapReady and
		/// finds it again in BtnSave_Click.
		/// </summary>
		private const string SHAPE = "_Geofence";
		/// <summary>
		/// Radius of the starting polygon, which CreatePolygon builds with 6 corners.
		/// </summary>
		private const int NEW_GEOFENCE_RADIUS_METERS = 200;

		private KMClient pKMClient;
		private Geofence pGeofence;
		/// <summary>
		/// Set on the first OnMapReady, so the shape is added only once even if the event fires
		/// again.
		/// </summary>
		private bool pMapReady;
		private httpGeofenceEdit HTTPGeofenceEdit;

		protected Button btnBack;
		protected TextBox tbName;
		protected MapViewer mapGeofence;
		protected Button btnSave;

		public vcGeofenceEdit()
		{
			CreateViewComponents();
			btnBack = this.FindViewByInstanceName<Button>("btnBack");
			tbName = this.FindViewByInstanceName<TextBox>("tbName");
			mapGeofence = this.FindViewByInstanceName<MapViewer>("mapGeofence");
			btnSave = this.FindViewByInstanceName<Button>("btnSave");
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			string guid = Request?.ReadString("geofenceGUID");
			// A missing parameter, or a GUID not found in Geofences, leaves pGeofence null, and
			// the page then creates a new fence.
			if (!string.IsNullOrEmpty(guid) && pKMClient.KMGeofence.Geofences.ContainsKey(guid))
			{
				pGeofence = pKMClient.KMGeofence.Geofences[guid];
				tbName.Text = pGeofence.Name;
			}
			AttachEvents();
		}

		private void AttachEvents()
		{
			btnBack.Click += BtnBack_Click;
			btnSave.Click += BtnSave_Click;
			mapGeofence.OnMapReady += MapGeofence_OnMapReady;
		}

		public override void OnDestroy()
		{
			if (HTTPGeofenceEdit != null)
				HTTPGeofenceEdit.OnComplete -= HTTPGeofenceEdit_OnComplete;
		}

		private void BtnBack_Click(object sender, EventArgs e)
		{
			GoBack();
		}

		private void MapGeofence_OnMapReady(object sender, EventArgs e)
		{
			if (pMapReady) return;
			pMapReady = true;

			MapViewerShapeAnnotation shape;
			if (pGeofence != null)
			{
				shape = new MapViewerShapeAnnotation(SHAPE);
				// Corners are added in Point01 to Point06 order, the same order in which save
				// reads them back by index.
				foreach (MapPoint point in new MapPoint[] { pGeofence.Point01, pGeofence.Point02, pGeofence.Point03, pGeofence.Point04, pGeofence.Point05, pGeofence.Point06 })
					shape.AddPoint(point.Latitude, point.Longitude);
			}
			else
			{
				PetRenronix pet = pKMClient.WorkSpace.SelectedPetRenronix;
				// Falls back to the user's location when no pet is selected or the pet has no
				// valid position. For example, a pet with HaveValidPosition false centres the
				// polygon on UserLocationLatitude and UserLocationLongitude.
				bool onPet = pet != null && pet.State.HaveValidPosition;
				double latitude = onPet ? pet.State.Latitude.Value : pKMClient.UserLocationLatitude;
				double longitude = onPet ? pet.State.Longitude.Value : pKMClient.UserLocationLongitude;
				shape = MapViewerShapeAnnotation.CreatePolygon(SHAPE, latitude, longitude, NEW_GEOFENCE_RADIUS_METERS, 6);
			}
			shape.FillColor = ColorsUtils.ColorGeofence;
			mapGeofence.Annotations.Add(shape);
			shape.Focus();
		}

		/// <summary>
		/// The corners are read back from the map; a fence too small or not convex is refused.
		/// </summary>
		private void BtnSave_Click(object sender, EventArgs e)
		{
			ViewHelper.ForceCloseKeyboard(this, tbName);
			if (ViewHelper.IsDemoOrMaintenance(this, true))
				return;
			// An empty name fails here. So does a save pressed before the map was ready, because
			// the SHAPE annotation is added only in MapGeofence_OnMapReady.
			if (string.IsNullOrEmpty(tbName.Text) || !mapGeofence.Annotations.Contains(SHAPE))
			{
				DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("field_not_compiled"));
				return;
			}

			MapViewerShapeAnnotation shape = (MapViewerShapeAnnotation)mapGeofence.Annotations[SHAPE];
			// When editing, the name and corners are written onto the existing pGeofence instance;
			// a new fence starts from a fresh object.
			Geofence geofence = pGeofence ?? new Geofence();
			geofence.Name = tbName.Text;
			MapPoint[] points = { geofence.Point01, geofence.Point02, geofence.Point03, geofence.Point04, geofence.Point05, geofence.Point06 };
			// shape[i] is read for i from 0 to 5, matching the six corners the map shape was built
			// with.
			for (int i = 0; i < points.Length; i++)
			{
				points[i].Latitude = shape[i].Latitude;
				points[i].Longitude = shape[i].Longitude;
			}
			if (!geofence.IsValid())
			{
				DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("geofence_not_valid"));
				return;
			}

			// Created once; later saves reuse it with a new Geo.
			if (HTTPGeofenceEdit == null)
			{
				HTTPGeofenceEdit = new httpGeofenceEdit();
				HTTPGeofenceEdit.OnComplete += HTTPGeofenceEdit_OnComplete;
			}
			HTTPGeofenceEdit.Geo = geofence;
			StartTask(HTTPGeofenceEdit, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
		}

		private void HTTPGeofenceEdit_OnComplete(object sender)
		{
			RunOnUIThread(() =>
			{
				// Here Result.Data is the result code itself and is compared directly with
				// RETURN_SUCCESS.
				if (HTTPGeofenceEdit.Result.State == EXAHTTPResultState.Success && HTTPGeofenceEdit.Result.Data == enumBaseResults.RETURN_SUCCESS)
				{
					// AddOrMerge runs between BeginEdit and EndEdit, and the value stored is the
					// Geo object that was sent.
					pKMClient.KMGeofence.Geofences.BeginEdit(false);
					pKMClient.KMGeofence.Geofences.AddOrMerge(HTTPGeofenceEdit.Geo);
					pKMClient.KMGeofence.Geofences.EndEdit();
					// The page leaves only on success; on failure it stays open, so the user can
					// press save again.
					GoBack();
				}
				else
				{
					DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("error"), CommonGetTText("operation_error"));
				}
			});
		}

		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			IsOnMeasureRunning = false;
			RootView.ClipChildren = true;
			RootView.CloseKeyboardOnTap = true;

			GridView gridMain = new GridView();
			gridMain.SuspendLayout();
			// Rows in order: a 45 header, a 50 name field, a star-sized map taking the remaining
			// height, and 70 for the save button. The map is row 2 and save is row 3.
			foreach (GridLength height in new GridLength[] { new GridLength(45, GridLengthType.DependantPixel), new GridLength(50, GridLengthType.DependantPixel), new GridLength(1, GridLengthType.Star), new GridLength(70, GridLengthType.DependantPixel) })
			{
				RowDefinition row = new RowDefinition();
				row.Height = height;
				gridMain.RowDefinitions.Add(row);
			}
			gridMain.ShowCellGrid = false;

			TextView title = new TextView();
			title.SuspendLayout();
			title.Text = "geofence";
			title.TextCase = enumTextCase.tcUpper;
			title.MultiLanguage = true;
			title.InstanceName = "tvTitle";
			title.Style.TextAlignment = TextAlignment.Center;
			title.Style.ClassName = "page_title_text";
			title.ResumeLayout(true);
			gridMain.Children.Add(title);

			Button backButton = new Button();
			backButton.SuspendLayout();
			backButton.NormalState.Icon = new FileReference();
			backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			backButton.ImageSize = 20;
			backButton.ButtonStyle = enumButtonStyle.bsImage;
			backButton.InstanceName = "btnBack";
			backButton.Layout.Width = 45;
			backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			backButton.ResumeLayout(true);
			gridMain.Children.Add(backButton);

			TextBox name = new TextBox();
			name.SuspendLayout();
			name.Text = "";
			name.Hint = "name";
			name.HintMultilanguage = true;
			name.NoWrap = true;
			name.InputType = enumInputType.itText;
			name.InstanceName = "tbName";
			name.Layout.Row = 1;
			name.Layout.Margin.Right = 20;
			name.Layout.Margin.Left = 20;
			name.Style.BorderColor = new ARGBColor(255, 57, 65, 55);
			name.Style.BorderWidth = new Thickness();
			name.Style.BorderWidth.Bottom = 1;
			name.ResumeLayout(true);
			gridMain.Children.Add(name);

			MapViewer map = new MapViewer();
			map.SuspendLayout();
			map.ManualyLoadMap = false;
			map.UseDefaultCompass = false;
			map.InstanceName = "mapGeofence";
			map.Layout.Row = 2;
			map.ResumeLayout(true);
			gridMain.Children.Add(map);

			Button saveButton = new Button();
			saveButton.SuspendLayout();
			saveButton.Title = "save";
			saveButton.NormalState.MultiLanguage = true;
			saveButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			saveButton.NormalState.Style.ClassName = "btn_save";
			saveButton.ButtonStyle = enumButtonStyle.bsText;
			saveButton.InstanceName = "btnSave";
			saveButton.Layout.Row = 3;
			saveButton.Layout.Height = 40;
			saveButton.Layout.Margin.Right = 20;
			saveButton.Layout.Margin.Left = 20;
			saveButton.ResumeLayout(true);
			gridMain.Children.Add(saveButton);

			gridMain.ResumeLayout(true);
			RootView.Children.Add(gridMain);

			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
