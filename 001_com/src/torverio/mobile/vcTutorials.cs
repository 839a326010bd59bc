/*
 * Shows a flat list that mixes section headers with tutorial topics, and opens the tutorial page
 * for a topic the user taps. The items are enum values: TutorialsSections values are drawn as
 * section rows and TutorialsTypes values as topic rows, and the template selection handler picks
 * the row for each item. A tap passes the topic to vcTutorial through its static
 * SelectedTutorialType and opens that page, then clears the selection.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// List of the tutorial topics grouped by section; a topic opens vcTutorial.
	/// </summary>
	public class vcTutorials : BaseView
	{
		protected Button btnBack;
		protected ListView lvTutorials;

		public vcTutorials()
		{
			CreateViewComponents();
			btnBack = this.FindViewByInstanceName<Button>("btnBack");
			lvTutorials = this.FindViewByInstanceName<ListView>("lvTutorials");
		}

		public override void OnCreate()
		{
			AttachEvents();
		}

		private void AttachEvents()
		{
			btnBack.Click += BtnBack_Click;
			// Both row types are registered here so that the template handler can name either of
			// them.
			lvTutorials.Register(typeof(rowTutorialSection));
			lvTutorials.Register(typeof(rowTutorial));
			lvTutorials.OnItemTemplateSelection += LvTutorials_OnItemTemplateSelection;
			lvTutorials.SelectedItemChanged += LvTutorials_SelectedItemChanged;
		}

		/// <summary>
		/// The last topic of each section is the one rowTutorial draws without a bottom divider.
		/// </summary>
		public override void OnStart()
		{
			// The list order is the order on screen: each section value is followed by its topics,
			// up to the next section value.
			lvTutorials.ItemsSource = new List<object>
			{
				TutorialsSections.GENERAL_INFORMATIONS,
				TutorialsTypes.GPS_SERVICE, TutorialsTypes.LOCALISATION_WITHOUT_GPS, TutorialsTypes.FIRMWARE_UPDATE, TutorialsTypes.BATTERY_LIFETIME,
				TutorialsSections.LOCATION,
				TutorialsTypes.SAFE_PLACE_WIFI, TutorialsTypes.GEOFENCE, TutorialsTypes.LIVE_TRACKING, TutorialsTypes.VIRTUAL_LEASH,
				TutorialsTypes.LIGHT, TutorialsTypes.LIGHT_SOUND, TutorialsTypes.LOCATION_HISTORY,
				TutorialsSections.ACTIVITY_WELLNESS,
				TutorialsTypes.HEALTH_RATE, TutorialsTypes.ACTIVITY_HISTORY,
				TutorialsSections.VITA,
				TutorialsTypes.VITA
			};
		}

		private void LvTutorials_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
		{
			// The two checks test different enum types, so at most one of them sets ControlType;
			// every item OnStart supplies is one of the two.
			if (e.DataContext is TutorialsSections)
				e.ControlType = typeof(rowTutorialSection);
			if (e.DataContext is TutorialsTypes)
				e.ControlType = typeof(rowTutorial);
			e.Handled = true;
		}

		private void LvTutorials_SelectedItemChanged(object sender, EventArgs e)
		{
			// Section headers are selectable items too; tapping one opens nothing and only clears
			// the selection.
			if (lvTutorials.SelectedItem is TutorialsTypes)
			{
				// The topic is passed only through this static field, because OpenPage takes just
				// the page type, so the field must be set before the page opens.
				vcTutorial.SelectedTutorialType = (TutorialsTypes)lvTutorials.SelectedItem;
				OpenPage(typeof(vcTutorial), true);
			}
			// Cleared so the same topic can be tapped again.
			if (lvTutorials.SelectedItem != null)
				lvTutorials.SelectedItem = null;
		}

		private void BtnBack_Click(object sender, EventArgs e)
		{
			CloseWindow();
		}

		/// <summary>
		/// Builds a grid with a 45-unit header row for the title and back button and a second row,
		/// taking the remaining height, for the list.
		/// </summary>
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
			RowDefinition rowHeader = new RowDefinition();
			rowHeader.Height = new GridLength(45, GridLengthType.DependantPixel);
			gridMain.RowDefinitions.Add(rowHeader);
			RowDefinition rowContent = new RowDefinition();
			rowContent.Height = new GridLength(1, GridLengthType.Star);
			gridMain.RowDefinitions.Add(rowContent);
			gridMain.ShowCellGrid = false;

			TextView title = new TextView();
			title.SuspendLayout();
			title.Text = "tutorials";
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

			// The list gets its row types in AttachEvents and its items in OnStart, not here.
			ListView list = new ListView();
			list.SuspendLayout();
			list.InstanceName = "lvTutorials";
			list.Layout.Row = 1;
			list.ResumeLayout(true);
			gridMain.Children.Add(list);

			gridMain.ResumeLayout(true);
			RootView.Children.Add(gridMain);

			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
