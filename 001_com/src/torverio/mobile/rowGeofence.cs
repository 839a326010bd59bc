/*
 * Shows one geofence as a list row: a header with its name and creation date, a map with the fence
 * outline, and edit and delete buttons. The constructor builds the view tree in code and looks up
 * the named children, OnCreate fetches the client and wires the handlers, and setting DataContext
 * fills the texts and redraws the map. The outline is drawn only once the map has reported ready
 * and an item is bound, whichever happens second. Delete asks for confirmation, sends the geofence
 * flagged as deleted through an HTTP task, and on success removes it from the client's shared
 * geofence collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.ViewPager.Widget;

using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Animation;
using System.Drawing;


namespace com.torverio.mobile
{
	/// <summary>
	/// Row widget bound to a Geofence through DataContext; its whole UI tree is built in code by
	/// CreateViewComponents.
	/// </summary>
	public class rowGeofence : CustomWidget
	{


		/// <summary>
		/// Bound geofence, null until DataContext is set; the edit and delete handlers read it
		/// directly, so they rely on an item having been bound before a tap.
		/// </summary>
		private Geofence pItem;
		/// <summary>
		/// Client from KMCore, fetched in OnCreate; supplies the demo flag and the geofence
		/// collection the delete result is applied to.
		/// </summary>
		private KMClient pKMClient;
		/// <summary>
		/// Set by the first OnMapReady; UpdateMap draws nothing while it is false, so an item bound
		/// before the map is ready gets drawn when the map becomes ready.
		/// </summary>
		private Boolean pMapIsReady;
		/// <summary>
		/// Delete request task, created on the first delete and reused for later ones.
		/// </summary>
		private httpGeofenceEdit HTTPGeofenceEdit;

		protected TextView tvName;
		protected TextView tvCreationDate;
		protected MapViewer mapSafePlace;
		protected Button btnEdit;
		protected Button btnDelete;


		public rowGeofence()
		{

			// Must run before the lookups below, which find children by the InstanceName strings
			// CreateViewComponents assigns, such as "tvName" and "mapSafePlace".
			CreateViewComponents();

			tvName = this.FindViewByInstanceName<TextView>("tvName");
			tvCreationDate = this.FindViewByInstanceName<TextView>("tvCreationDate");
			mapSafePlace = this.FindViewByInstanceName<MapViewer>("mapSafePlace");
			btnEdit = this.FindViewByInstanceName<Button>("btnEdit");
			btnDelete = this.FindViewByInstanceName<Button>("btnDelete");

		}

		public override void OnCreate()
		{

			// The client is fetched before the handlers are attached, since the delete path reads
			// pKMClient.
			pKMClient = KMCore.GetClient();

			AttachEvents();

		}

		private void AttachEvents()
		{

			mapSafePlace.OnMapReady += MapSafePlace_OnMapReady;
			btnEdit.Click += BtnEdit_Click;
			btnDelete.Click += BtnDelete_Click;

		}

		private void BtnDelete_Click(object sender, EventArgs e)
		{

			// In a demo workspace only the lock dialog is shown and nothing is sent or removed.
			if (pKMClient.WorkSpace.IsDemo)
			{
				DialogManager.Instance.ShowDialog_Demo_Lock(ParentView);
				return;
			}

			// The yes button runs StartTaskDelete; no passes null as its action, so declining
			// leaves the geofence untouched. The message text is built from a translation key with
			// the geofence name as its argument.
			DialogManager.Instance.ShowDialogDoubleButton(ParentView, null, CommonGetTText("warning"), CommonGetTText("evo_geofence_delete_confomation", pItem.Name), CommonGetTText("yes_uppercase"), StartTaskDelete, CommonGetTText("no_uppercase"), null);

		}

		private void BtnEdit_Click(object sender, EventArgs e)
		{

			// The edit page receives only the geofence GUID under the key "geofenceGUID", not the
			// Geofence object itself.
			LaunchParams loParams = new LaunchParams();

			loParams.WriteString("geofenceGUID", pItem.GUID);
			ParentView.OpenPage(typeof(vcGeofenceEdit), loParams);

		}

		private void MapSafePlace_OnMapReady(object sender, EventArgs e)
		{

			// Every call after the first returns at once, so interaction is disabled and the
			// outline drawn only once from this event.
			if (pMapIsReady) return;

			pMapIsReady = true;
			mapSafePlace.DisableInteraction();

			UpdateMap();

		}


		/// <summary>
		/// The getter returns the bound geofence; the setter casts the value to Geofence, which
		/// throws for any other non-null type. Assigning null clears pItem but leaves the previous
		/// name, date and outline on screen.
		/// </summary>
		public override object DataContext
		{
			get
			{
				return pItem;
			}
			set
			{

				pItem = (Geofence)value;

				if (pItem != null)
				{

					tvName.Text = pItem.Name;
					// ToShortDateString formats with the current culture's short date pattern.
					tvCreationDate.Text = pItem.CreationDate.ToShortDateString();

					UpdateMap();

				}

			}
		}

		/// <summary>
		/// Redraws the outline only when both the map is ready and an item is bound; it is called
		/// from both the ready event and the DataContext setter.
		/// </summary>
		private void UpdateMap()
		{

			if (pMapIsReady && pItem != null)
			{

				// One marker image is loaded and reused for every vertex of the shape.
				Object ImageGeofence = ParentView.GetResource("Resources\\MapElements\\grey_circle_v2.png");

				// An existing "_Geofence" shape is removed first, so binding a second item
				// replaces the outline instead of adding another.
				if (mapSafePlace.Annotations.Contains("_Geofence"))
					mapSafePlace.Annotations.RemoveByName("_Geofence");

				MapViewerShapeAnnotation MapShapeAnnotation = new MapViewerShapeAnnotation("_Geofence");

				MapShapeAnnotation.Editable = false;

				// The shape always has six corners, taken from Point01 through Point06 in that
				// order, each with the same marker and the same 0.5f, 0.5f values.
				MapShapeAnnotation.AddPoint(pItem.Point01.Latitude, pItem.Point01.Longitude, ImageGeofence, 0.5f, 0.5f);
				MapShapeAnnotation.AddPoint(pItem.Point02.Latitude, pItem.Point02.Longitude, ImageGeofence, 0.5f, 0.5f);
				MapShapeAnnotation.AddPoint(pItem.Point03.Latitude, pItem.Point03.Longitude, ImageGeofence, 0.5f, 0.5f);
				MapShapeAnnotation.AddPoint(pItem.Point04.Latitude, pItem.Point04.Longitude, ImageGeofence, 0.5f, 0.5f);
				MapShapeAnnotation.AddPoint(pItem.Point05.Latitude, pItem.Point05.Longitude, ImageGeofence, 0.5f, 0.5f);
				MapShapeAnnotation.AddPoint(pItem.Point06.Latitude, pItem.Point06.Longitude, ImageGeofence, 0.5f, 0.5f);

				MapShapeAnnotation.FillColor = ColorsUtils.ColorGeofence;

				mapSafePlace.Annotations.Add(MapShapeAnnotation);
				// Focus is called only after the shape has been added to the map's annotations.
				MapShapeAnnotation.Focus();

			}

		}

		private void StartTaskDelete()
		{
			// The request object and its OnComplete subscription are created together, so a
			// repeated delete reuses the task without registering the handler a second time.
			if (HTTPGeofenceEdit == null)
			{
				HTTPGeofenceEdit = new httpGeofenceEdit();
				HTTPGeofenceEdit.OnComplete += HTTPGeofenceEdit_OnComplete;
			}

			// The delete is sent as an edit of the same geofence with Deleted set to true; the
			// flag is set on the bound object before the request starts.
			pItem.Deleted = true;

			HTTPGeofenceEdit.Geo = pItem;
			// The request runs through the parent view with an operation dialog showing the
			// translated "saving" text; its result arrives in HTTPGeofenceEdit_OnComplete.
			ParentView.StartTask(HTTPGeofenceEdit, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));

		}

		private void HTTPGeofenceEdit_OnComplete(object sender)
		{
			// The geofence is removed locally only when the HTTP state is Success and Data,
			// unboxed as an int, equals 0; any other result leaves the collection unchanged.
			if (HTTPGeofenceEdit.Result.State == EXAHTTPResultState.Success && (int)HTTPGeofenceEdit.Result.Data == 0)
			{

				// The removal from the client's shared collection is bracketed by BeginEdit(false)
				// and EndEdit.
				pKMClient.KMGeofence.Geofences.BeginEdit(false);
				pKMClient.KMGeofence.Geofences.Remove(pItem);
				pKMClient.KMGeofence.Geofences.EndEdit();

			}
		}

		/// <summary>
		/// Builds the row: a vertical container holding a header panel with name and date, then a
		/// map panel with the map and a button strip. Each element is configured between
		/// SuspendLayout and ResumeLayout(true) and attached to its parent before the parent is
		/// resumed, with RootView resumed last.
		/// </summary>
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

			Style.ForeColor2 = null;
			Style.HintColor = null;
			// ARGBColor takes alpha first, so alpha 0 makes the row background fully transparent.
			Style.BackColor = new ARGBColor(0, 255, 255, 255);
			Style.Opacity = 1d;

			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;

			LinearLayout loContainer = new LinearLayout();
			loContainer.SuspendLayout();
			loContainer.ClipChildren = true;
			loContainer.Orientation = Orientation.Vertical;
			loContainer.IsLoading = false;
			loContainer.CloseKeyboardOnTap = true;
			loContainer.LoadingPerc = 0d;

			Panel loHeader = new Panel();
			loHeader.SuspendLayout();
			loHeader.ClipChildren = true;
			loHeader.IsLoading = false;
			loHeader.CloseKeyboardOnTap = true;
			loHeader.LoadingPerc = 0d;

			TextView loName = new TextView();
			loName.SuspendLayout();
			// DataContext overwrites this text with the geofence name.
			loName.Text = "Casa a Milano";
			loName.NoWrap = false;
			// InstanceName values must match the strings the constructor passes to
			// FindViewByInstanceName; renaming only one side makes the lookup miss.
			loName.InstanceName = "tvName";
			loName.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			loName.Style.ForeColor2 = null;
			loName.Style.HintColor = null;
			loName.Style.Opacity = 1d;
			loName.Style.FontSize = 11;
			loName.Style.FontWeight = enumFontWeights.fwBold;
			loName.ResumeLayout(true);
			loHeader.Children.Add(loName);

			TextView loCreationDate = new TextView();
			loCreationDate.SuspendLayout();
			loCreationDate.Text = "01/01/2001";
			loCreationDate.NoWrap = false;
			loCreationDate.InstanceName = "tvCreationDate";
			// Alpha 160 of 255 (about 63%) gives the date a lighter shade of the name's colour.
			loCreationDate.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			loCreationDate.Style.ForeColor2 = null;
			loCreationDate.Style.HintColor = null;
			loCreationDate.Style.Opacity = 1d;
			loCreationDate.Style.TextAlignment = TextAlignment.Right;
			loCreationDate.Style.FontSize = 6;
			loCreationDate.Style.FontWeight = enumFontWeights.fwBold;
			loCreationDate.ResumeLayout(true);
			loHeader.Children.Add(loCreationDate);

			loHeader.Layout.MinHeight = 40;
			loHeader.Layout.Margin.Top = 10d;
			loHeader.Layout.Margin.Right = 10d;
			loHeader.Layout.Margin.Bottom = 10d;
			loHeader.Layout.Margin.Left = 10d;
			loHeader.ResumeLayout(true);
			loContainer.Children.Add(loHeader);

			Panel loMapPanel = new Panel();
			loMapPanel.SuspendLayout();
			loMapPanel.ClipChildren = true;
			loMapPanel.IsLoading = false;
			loMapPanel.CloseKeyboardOnTap = true;
			loMapPanel.LoadingPerc = 0d;

			// Map for the outline, fixed at 200 high with a corner radius of 18, the same radius
			// as the outer container.
			MapViewer loMap = new MapViewer();
			loMap.SuspendLayout();
			loMap.ManualyLoadMap = false;
			loMap.UseDefaultCompass = false;
			loMap.CompassWidth = 0;
			loMap.CompassHeight = 0;
			loMap.CompassMargin = new Thickness();
			loMap.OverlayColor = null;
			loMap.InstanceName = "mapSafePlace";
			loMap.Layout.Row = 1;
			loMap.Layout.Height = 200;
			loMap.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
			loMap.Style.ForeColor2 = null;
			loMap.Style.HintColor = null;
			loMap.Style.Opacity = 1d;
			loMap.Style.BorderWidth = new Thickness();
			loMap.Style.BorderWidth.Top = 1d;
			loMap.Style.BorderWidth.Right = 1d;
			loMap.Style.BorderWidth.Bottom = 1d;
			loMap.Style.BorderWidth.Left = 1d;
			loMap.Style.CornerRadius = 18;
			loMap.ResumeLayout(true);
			loMapPanel.Children.Add(loMap);

			// The edit and delete buttons stack vertically in a strip aligned to the bottom right
			// of the map panel.
			LinearLayout loButtons = new LinearLayout();
			loButtons.SuspendLayout();
			loButtons.ClipChildren = true;
			loButtons.Orientation = Orientation.Vertical;
			loButtons.IsLoading = false;
			loButtons.CloseKeyboardOnTap = true;
			loButtons.LoadingPerc = 0d;

			// Both buttons are image-only at 60 by 60; only NormalState carries an icon, and the
			// other states set Icon to null.
			Button loEdit = new Button();
			loEdit.SuspendLayout();
			loEdit.Title = "Button";
			loEdit.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			loEdit.ContentVerticalAlignment = VerticalAlignment.Stretch;
			loEdit.State = enumCurrentState.csNormal;
			loEdit.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			loEdit.NormalState.Title = "Button";
			loEdit.NormalState.Icon = new FileReference();
			loEdit.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\edit_off.png";
			loEdit.NormalState.Style.ForeColor2 = null;
			loEdit.NormalState.Style.HintColor = null;
			loEdit.NormalState.Style.Opacity = 1d;
			loEdit.NormalState.Style.TextAlignment = TextAlignment.Center;
			loEdit.DisabledState.Icon = null;
			loEdit.DisabledState.Style.ForeColor2 = null;
			loEdit.DisabledState.Style.HintColor = null;
			loEdit.DisabledState.Style.Opacity = 1d;
			loEdit.HighlightedState.Icon = null;
			loEdit.HighlightedState.Style.ForeColor2 = null;
			loEdit.HighlightedState.Style.HintColor = null;
			loEdit.HighlightedState.Style.Opacity = 1d;
			loEdit.SelectedState.Icon = null;
			loEdit.SelectedState.Style.ForeColor2 = null;
			loEdit.SelectedState.Style.HintColor = null;
			loEdit.SelectedState.Style.Opacity = 1d;
			loEdit.ImagePosition = enumImagePosition.ipTop;
			loEdit.IconScale = enumScaleMode.smScale;
			loEdit.ImageSize = 60;
			loEdit.ButtonStyle = enumButtonStyle.bsImage;
			loEdit.CloseKeyboardOnTap = true;
			loEdit.IsLoading = false;
			loEdit.LoadingPerc = 0d;
			loEdit.InstanceName = "btnEdit";
			loEdit.Layout.Width = 60;
			loEdit.Layout.Height = 60;
			loEdit.ResumeLayout(true);
			loButtons.Children.Add(loEdit);

			Button loDelete = new Button();
			loDelete.SuspendLayout();
			loDelete.Title = "Button";
			loDelete.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			loDelete.ContentVerticalAlignment = VerticalAlignment.Stretch;
			loDelete.State = enumCurrentState.csNormal;
			loDelete.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			loDelete.NormalState.Title = "Button";
			loDelete.NormalState.Icon = new FileReference();
			loDelete.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\trash_off.png";
			loDelete.NormalState.Style.ForeColor2 = null;
			loDelete.NormalState.Style.HintColor = null;
			loDelete.NormalState.Style.Opacity = 1d;
			loDelete.NormalState.Style.TextAlignment = TextAlignment.Center;
			loDelete.DisabledState.Icon = null;
			loDelete.DisabledState.Style.ForeColor2 = null;
			loDelete.DisabledState.Style.HintColor = null;
			loDelete.DisabledState.Style.Opacity = 1d;
			loDelete.HighlightedState.Icon = null;
			loDelete.HighlightedState.Style.ForeColor2 = null;
			loDelete.HighlightedState.Style.HintColor = null;
			loDelete.HighlightedState.Style.Opacity = 1d;
			loDelete.SelectedState.Icon = null;
			loDelete.SelectedState.Style.ForeColor2 = null;
			loDelete.SelectedState.Style.HintColor = null;
			loDelete.SelectedState.Style.Opacity = 1d;
			loDelete.ImagePosition = enumImagePosition.ipTop;
			loDelete.IconScale = enumScaleMode.smScale;
			loDelete.ImageSize = 60;
			loDelete.ButtonStyle = enumButtonStyle.bsImage;
			loDelete.CloseKeyboardOnTap = true;
			loDelete.IsLoading = false;
			loDelete.LoadingPerc = 0d;
			loDelete.InstanceName = "btnDelete";
			loDelete.Layout.Width = 60;
			loDelete.Layout.Height = 60;
			loDelete.ResumeLayout(true);
			loButtons.Children.Add(loDelete);

			loButtons.Layout.Row = 2;
			loButtons.Layout.Margin.Top = 5d;
			loButtons.Layout.Margin.Right = 5d;
			loButtons.Layout.Margin.Bottom = 5d;
			loButtons.Layout.Margin.Left = 5d;
			loButtons.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			loButtons.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			loButtons.ResumeLayout(true);
			loMapPanel.Children.Add(loButtons);

			loMapPanel.ResumeLayout(true);
			loContainer.Children.Add(loMapPanel);

			loContainer.Layout.Margin.Top = 10d;
			loContainer.Layout.Margin.Right = 20d;
			loContainer.Layout.Margin.Bottom = 10d;
			loContainer.Layout.Margin.Left = 20d;
			loContainer.Style.ForeColor2 = null;
			loContainer.Style.HintColor = null;
			// Alpha 15 of 255 (about 6%) tints the rounded container lightly against the
			// transparent root.
			loContainer.Style.BackColor = new ARGBColor(15, 57, 65, 55);
			loContainer.Style.Opacity = 1d;
			loContainer.Style.CornerRadius = 18;
			loContainer.ResumeLayout(true);
			RootView.Children.Add(loContainer);

			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			RootView.Style.Opacity = 1d;

			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0d;

			RootView.ResumeLayout(true);

		}

	}

}
