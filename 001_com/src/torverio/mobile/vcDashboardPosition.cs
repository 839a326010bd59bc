/*
 * Keeps a map of pet pins and a user pin in step with the client's data, and shows live-tracking
 * speed and distance badges and a proximity button for the selected pet. Subscriptions are made in
 * OnResume and dropped in OnPause, including one PropertyChanged handler per pet state, so nothing
 * redraws while the view is paused. Every trigger leads to UpdateUI on the UI thread, and focus is
 * asked for only when the map becomes ready, the view resumes or the selected pet changes. Map
 * drawing waits for pMapReady, set by the map's ready event, while the badges and proximity button
 * update before that.
 */
using System;
using System.ComponentModel;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Map layer of the dashboard: the pets' last positions and the user's, the proximity arrow
	/// towards the selected pet and, while it is in live tracking, its speed and travelled distance.
	/// The pet card with the live-tracking button lies over it in the dashboard's top panel.
	/// </summary>
	public class vcDashboardPosition : BaseView
	{
		/// <summary>
		/// Pet pins are all named with the prefix "pet_", so this name cannot collide with one of
		/// them.
		/// </summary>
		private const string USER_PIN = "!ME";

		private KMClient pKMClient;
		/// <summary>
		/// False until the map raises OnMapReady; UpdateUI, DrawUser and FocusPet skip their map
		/// work until then, and the ready handler redraws with focus.
		/// </summary>
		private bool pMapReady;

		protected MapViewer mapMain;
		protected livetrackingMetrics lmSpeed;
		protected livetrackingMetrics lmDistance;
		protected ctrlProximityButton btnProximity;

		public vcDashboardPosition()
		{
			CreateViewComponents();
			mapMain = this.FindViewByInstanceName<MapViewer>("mapMain");
			lmSpeed = this.FindViewByInstanceName<livetrackingMetrics>("lmSpeed");
			lmDistance = this.FindViewByInstanceName<livetrackingMetrics>("lmDistance");
			btnProximity = this.FindViewByInstanceName<ctrlProximityButton>("btnProximity");
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			mapMain.OnMapReady += MapMain_OnMapReady;
			btnProximity.OnProximityClicked += BtnProximity_OnProximityClicked;
		}

		public override void OnResume()
		{
			// Handlers attach on every resume and detach on every pause, so each pair stays
			// balanced.
			pKMClient.WorkSpace.SelectedPetRenronixChanged += WorkSpace_SelectedPetRenronixChanged;
			pKMClient.UserLocationChanged += PKMClient_UserLocationChanged;
			pKMClient.HeadingChanged += PKMClient_HeadingChanged;
			pKMClient.KMPetRenronix.PetRenronixCollElementsChanged += KMPetRenronix_PetRenronixCollElementsChanged;
			WatchPets(true);
			UpdateUI(true);
		}

		public override void OnPause()
		{
			pKMClient.WorkSpace.SelectedPetRenronixChanged -= WorkSpace_SelectedPetRenronixChanged;
			pKMClient.UserLocationChanged -= PKMClient_UserLocationChanged;
			pKMClient.HeadingChanged -= PKMClient_HeadingChanged;
			pKMClient.KMPetRenronix.PetRenronixCollElementsChanged -= KMPetRenronix_PetRenronixCollElementsChanged;
			WatchPets(false);
		}

		/// <summary>
		/// Every pet's pin follows its own position, not only the selected pet's. The pet list is
		/// merged on the loop's thread, so a copy of it is walked.
		/// </summary>
		private void WatchPets(bool watch)
		{
			foreach (PetRenronix pet in pKMClient.KMPetRenronix.PetRenronixColl.ToArray())
			{
				// Removing first means a second call with true, such as a resume followed by a
				// list change, still leaves one handler per pet.
				pet.State.PropertyChanged -= PetState_PropertyChanged;
				if (watch)
					pet.State.PropertyChanged += PetState_PropertyChanged;
			}
		}

		private void KMPetRenronix_PetRenronixCollElementsChanged(object sender, int Added, int Removed, bool Reorder)
		{
			// New pets get their handler, and the pins are redrawn without moving the map.
			RunOnUIThread(() => { WatchPets(true); UpdateUI(false); });
		}

		/// <summary>
		/// Any pet's move redraws, and any change of the selected pet's state (WorkSpace relays the
		/// selected pet's changes only once it is set, not when it picks the first pet itself).
		/// </summary>
		private void PetState_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A move is detected by the Latitude property name alone.
			if (e.PropertyName == "Latitude" || sender == pKMClient.WorkSpace.SelectedPetRenronix?.State)
				RunOnUIThread(() => UpdateUI(false));
		}

		private void MapMain_OnMapReady(object sender, EventArgs e)
		{
			// Set before the redraw is posted, so the queued UpdateUI sees the map as ready.
			pMapReady = true;
			RunOnUIThread(() => UpdateUI(true));
		}

		private void WorkSpace_SelectedPetRenronixChanged(object sender, EventArgs e)
		{
			RunOnUIThread(() => UpdateUI(true));
		}

		private void PKMClient_HeadingChanged(object sender, EventArgs e)
		{
			// Called on the raising thread, unlike the other handlers, which post to the UI
			// thread.
			btnProximity.HeadingChanged();
		}

		private void PKMClient_UserLocationChanged(object sender, EventArgs e)
		{
			RunOnUIThread(DrawUser);
		}

		/// <summary>
		/// Proximity mode shows the distance beside the arrow and brings the pet into view.
		/// </summary>
		private void BtnProximity_OnProximityClicked(object sender, EventArgs e)
		{
			PetRenronix pet = pKMClient.WorkSpace.SelectedPetRenronix;
			if (pet == null) return;
			// The mode is kept on the pet's state, so each pet keeps its own setting when another
			// pet is selected.
			pet.State.IsInProximityMode = !pet.State.IsInProximityMode;
			btnProximity.UpdateUI(pet.State.IsInProximityMode);
			btnProximity.HeadingChanged();
			if (pet.State.IsInProximityMode)
				FocusPet(pet);
		}

		/// <summary>
		/// Redraws every pet with a position; focus moves the map to the selected pet.
		/// </summary>
		private void UpdateUI(bool focus)
		{
			PetRenronix selected = pKMClient.WorkSpace.SelectedPetRenronix;
			// Nothing is updated until WorkSpace has a selected pet, even if other pets have
			// positions.
			if (selected == null) return;

			// Live tracking means the fast-tracking status, and each badge also needs its own map
			// setting to be shown.
			bool live = selected.State.OperatingStatus == enumOperatingStatus.osFastTrackingON;
			AppSettings settings = pKMClient.KMSession.AppSettings;
			lmSpeed.Layout.Visibility = live && settings.MapShowLiveSpeed ? Visibility.Visible : Visibility.Collapse;
			lmDistance.Layout.Visibility = live && settings.MapShowLiveDistance ? Visibility.Visible : Visibility.Collapse;
			if (live)
			{
				lmSpeed.SetValue(ViewHelper.SpeedToDescription(selected.State.FastTrackingTravelAverageSpeed, settings.LengthUnit), LiveMetricsType.Speed);
				lmDistance.SetValue(ViewHelper.DistanceToDescription(selected.State.FastTrackingTraveledMeters, 0, settings.LengthUnit), LiveMetricsType.Distance);
			}
			btnProximity.UpdateUI(selected.State.IsInProximityMode);

			if (!pMapReady) return;
			// Fetched once and shared by every pet pin in this pass.
			object petIcon = GetResource(IconsHelper.renronix_pin);
			foreach (PetRenronix pet in pKMClient.KMPetRenronix.PetRenronixColl)
			{
				// Each pet's pin is removed and rebuilt on every redraw, so a pet whose position
				// is no longer valid is left with no pin.
				string name = "pet_" + pet.ID;
				if (mapMain.Annotations.Contains(name))
					mapMain.Annotations.RemoveByName(name);
				if (!pet.State.HaveValidPosition) continue;

				// Latitude and Longitude are read with .Value, which relies on the
				// HaveValidPosition check above.
				MapViewerPushpinAnnotation pin = new MapViewerPushpinAnnotation(name, pet.State.Latitude.Value, pet.State.Longitude.Value, petIcon);
				pin.IconCacheID = "renronix_pin";
				pin.IconWidth = 40;
				pin.IconHeight = 54;
				pin.Draggable = false;
				pin.InfoActive = true;
				pin.InfoTitle = pet.Name;
				pin.InfoText = pet.State.Address;
				mapMain.Annotations.Add(pin);
			}
			// The user pin is also redrawn here, in addition to its own location-change handler.
			DrawUser();
			if (focus)
				FocusPet(selected);
		}

		private void FocusPet(PetRenronix pet)
		{
			// Focus is skipped while the map is not ready or the pet has no pin, as with a pet
			// that has no valid position.
			if (pMapReady && mapMain.Annotations.Contains("pet_" + pet.ID))
				mapMain.Annotations["pet_" + pet.ID].Focus(true);
		}

		private void DrawUser()
		{
			if (!pMapReady || !pKMClient.UserLocationIsValid()) return;
			MapViewerPushpinAnnotation pin = new MapViewerPushpinAnnotation(USER_PIN, pKMClient.UserLocationLatitude, pKMClient.UserLocationLongitude, GetResource(IconsHelper.user_pin));
			pin.IconWidth = 40;
			pin.IconHeight = 40;
			pin.ShowArea = true;
			pin.Radius = 0;
			pin.StrokeColor = ColorsUtils.LocationUserArea;
			pin.FillColor = ColorsUtils.LocationUserArea;
			pin.Draggable = false;
			pin.Direction = pKMClient.UserLocationDirection;
			// The old pin is removed by name before the new one is added, so only one USER_PIN
			// annotation is present.
			if (mapMain.Annotations.Contains(USER_PIN))
				mapMain.Annotations.RemoveByName(USER_PIN);
			mapMain.Annotations.Add(pin);
		}

		/// <summary>
		/// Shared setup for the three right-hand overlays: each is 125 by 50 with a 10-unit top gap
		/// and carries the instance name the constructor looks up.
		/// </summary>
		private static T CreateOverlay<T>(string instanceName) where T : CustomWidget, new()
		{
			T overlay = new T();
			overlay.SuspendLayout();
			overlay.InitializeComponents();
			overlay.DesignOptions = new iViewDesignOptions();
			overlay.DesignOptions.LayoutName = "iPhone5S";
			overlay.DesignOptions.DesignWidth = 320;
			overlay.DesignOptions.DesignHeight = 568;
			overlay.DesignOptions.DesignOrientation = "Portrait";
			overlay.IsOnMeasureRunning = false;
			overlay.LastMeasuredWidth = 0;
			overlay.LastMeasuredHeight = 0;
			overlay.InstanceName = instanceName;
			overlay.Layout.Width = 125;
			overlay.Layout.Height = 50;
			overlay.Layout.Margin.Top = 10;
			overlay.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			overlay.ResumeLayout(true);
			return overlay;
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

			MapViewer map = new MapViewer();
			map.SuspendLayout();
			map.ManualyLoadMap = false;
			map.UseDefaultCompass = false;
			map.InstanceName = "mapMain";
			map.ResumeLayout(true);
			RootView.Children.Add(map);

			// Stacked on the right above the dashboard's bottom menu.
			LinearLayout overlays = new LinearLayout();
			overlays.SuspendLayout();
			overlays.Orientation = Orientation.Vertical;
			livetrackingMetrics speed = CreateOverlay<livetrackingMetrics>("lmSpeed");
			// Both badges start collapsed, and UpdateUI shows them only during live tracking.
			speed.Layout.Visibility = Visibility.Collapse;
			overlays.Children.Add(speed);
			livetrackingMetrics distance = CreateOverlay<livetrackingMetrics>("lmDistance");
			distance.Layout.Visibility = Visibility.Collapse;
			overlays.Children.Add(distance);
			overlays.Children.Add(CreateOverlay<ctrlProximityButton>("btnProximity"));
			// The column is 135 wide, 10 more than each 125-wide overlay.
			overlays.Layout.Width = 135;
			overlays.Layout.Margin.Right = 10;
			overlays.Layout.Margin.Bottom = 110;
			overlays.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			overlays.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			overlays.ResumeLayout(true);
			RootView.Children.Add(overlays);

			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
