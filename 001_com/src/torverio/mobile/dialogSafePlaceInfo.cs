/*
 * Shows a multi-step dialog about a pet device's safe place, moving through fixed steps on button
 * taps and, on the Bluetooth branch, turning energy saving off. The current step lives in pStep:
 * each button handler changes it, then UpdateUI redraws the title, text, image and button
 * visibility for that step on the UI thread. On the Bluetooth path, the left button sends an HTTP
 * edit request, its completion handler queues a Bluetooth command, and the client's BLE result
 * event moves the dialog to a success or error step. OnCreate must run before any tap, because it
 * fetches the client and wires every handler; OnDestroy removes the BLE subscription.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class dialogSafePlaceInfo : CustomWidget
	{
		/// <summary>
		/// Steps in display order. Step1 is the first member, so a new dialog starts at Step1
		/// without pStep ever being assigned. Steps 1 to 3 are shared. From Step3 the flow forks
		/// into a no-Bluetooth branch (Step4_no_ble) or a Bluetooth branch that runs Step4_ble,
		/// then Step5_ble, and ends at one of the two Step6 outcomes.
		/// </summary>
		enum InfoSteps
		{
			Step1,
			Step2,
			Step3,
			Step4_no_ble,
			Step4_ble,
			Step5_ble,
			Step6_ble_error,
			Step6_ble_success
		}

		/// <summary>
		/// Created on first use in StartSaveTask and kept for later calls, so its OnComplete
		/// handler is attached only once.
		/// </summary>
		httpEditRenronixDetails HTTPEditRenronixDetails;
		KMClient pKMClient;
		/// <summary>
		/// The pet device this dialog describes, set through DataContext. Every step and the BLE
		/// result filter read it, so it must be set before any button is tapped.
		/// </summary>
		PetRenronix pItem;
		InfoSteps pStep;

		/// <summary>
		/// Last Bluetooth result for this pet, shown as a number in the Step6 error text. The HTTP
		/// failure path does not update it, so there it keeps the previous result or the enum
		/// default.
		/// </summary>
		BLECommandResults commandResult;

		protected RoundedPanel roundedPanel;
		protected TextView tvTitle;
		protected TextView tvText;
		protected ImageView ivImage;
		protected Button btnLeft;
		protected Button btnRight;
		protected Button btnNext;

		/// <summary>
		/// Builds the view tree first, then looks up each control by the InstanceName assigned in
		/// CreateViewComponents; the names here must match the names set there.
		/// </summary>
		public dialogSafePlaceInfo()
		{
			CreateViewComponents();
			roundedPanel = this.FindViewByInstanceName<RoundedPanel>("roundedPanel");
			tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			tvText = this.FindViewByInstanceName<TextView>("tvText");
			ivImage = this.FindViewByInstanceName<ImageView>("ivImage");
			btnLeft = this.FindViewByInstanceName<Button>("btnLeft");
			btnRight = this.FindViewByInstanceName<Button>("btnRight");
			btnNext = this.FindViewByInstanceName<Button>("btnNext");
		}

		/// <summary>
		/// The client is fetched before the events are attached, because AttachEvents subscribes to
		/// pKMClient.KMRenronixBLE.
		/// </summary>
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}

		/// <summary>
		/// Hooks the three buttons and the client's BLE result event. It is called only from
		/// OnCreate; calling it again would add each handler a second time.
		/// </summary>
		void AttachEvents()
		{
			btnRight.Click += BtnRight_Click;
			btnLeft.Click += BtnLeft_Click;
			btnNext.Click += BtnNext_Click;
			pKMClient.KMRenronixBLE.OnBLECommandResult += KMRenronixBLE_OnBLECommandResult;
		}

		/// <summary>
		/// Only the BLE subscription is removed here. Removing it stops the client from calling
		/// KMRenronixBLE_OnBLECommandResult on this dialog after it is destroyed.
		/// </summary>
		public override void OnDestroy()
		{
			pKMClient.KMRenronixBLE.OnBLECommandResult -= KMRenronixBLE_OnBLECommandResult;		
        }

        /// <summary>
        /// Advances Steps 1 to 3 in order and closes the dialog from either Step6 outcome. In Step4
        /// and Step5 no case matches, so pStep stays the same; UpdateUI hides this button in those
        /// steps. UpdateUI runs after every tap, including after Dismiss.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
		{
            switch (pStep)
			{
				case InfoSteps.Step1:
					pStep = InfoSteps.Step2;
					break;

				case InfoSteps.Step2:
					pStep = InfoSteps.Step3;
					break;

				case InfoSteps.Step3:
					// The branch is chosen here: the Bluetooth path needs both a Strong virtual
					// leash state and a non-null BLE device. For example, Strong with a null
					// BLEDevice gives Step4_no_ble.
					if (pItem.RenronixIsInVirtualLeash == VirtualLeashState.Strong && pItem.BLEState.BLEDevice != null)
					{
						pStep = InfoSteps.Step4_ble;
					} else
					{
						pStep = InfoSteps.Step4_no_ble;
					}
					break;

				case InfoSteps.Step6_ble_success:
				case InfoSteps.Step6_ble_error:
                    Dialog.Dismiss();
					break;
            }

            UpdateUI();
        }

        /// <summary>
        /// The left button is visible only in the two Step4 states. In Step4_ble it starts the
        /// save; in Step4_no_ble it closes the dialog and opens the pet's energy-saving settings
        /// page in a new window.
        /// </summary>
        private void BtnLeft_Click(object sender, EventArgs e)
		{
			if (pStep == InfoSteps.Step4_ble)
			{
				// Re-checks the same condition used at Step3, reading it again from pItem at tap
				// time; if it no longer holds, the dialog closes instead of starting the save.
				if (pItem.RenronixIsInVirtualLeash == VirtualLeashState.Strong && pItem.BLEState.BLEDevice != null)
				{
					// Step5 is drawn before the request starts, and its layout hides all three
					// buttons, so the user has no button to press while the save runs.
					pStep = InfoSteps.Step5_ble;
					UpdateUI();
					StartSaveTask();
				} else
				{
                    Dialog.Dismiss();
                }
			}

			// This is a separate if, not an else. After the first block, pStep is either Step5_ble
			// or still Step4_ble with the dialog dismissed, so this block never also runs for the
			// same tap.
			if (pStep == InfoSteps.Step4_no_ble)
			{
                Dialog.Dismiss();
				pKMClient.WorkSpace.SelectedPetRenronixForProfile = pItem;
				OpenPageInNewWindow(typeof(vcPetProfileSettingsEnergySavingArea));
            }

		}

		/// <summary>
		/// Receives Bluetooth results for every pet. The work is moved to the UI thread, and
		/// results for other pets or other command types are ignored. Any
		/// ForceConnectionExitEnergySavingMode result for this pet moves the dialog to Step6,
		/// whatever step is showing.
		/// </summary>
		private void KMRenronixBLE_OnBLECommandResult(int petID, BLECommandTypes type, BLECommandResults result)
		{
			RunOnUIThread(() =>
			{
				if (petID == pItem.ID)
				{
					if (type == BLECommandTypes.ForceConnectionExitEnergySavingMode)
					{
						commandResult = result;

						// Only Success leads to the success step; every other result value shows
						// the error step with that value's number.
						if (commandResult == BLECommandResults.Success)
						{
							pStep = InfoSteps.Step6_ble_success;
						} else
						{
							pStep = InfoSteps.Step6_ble_error;
						}

						UpdateUI();
					}
				}
			});
		}

		/// <summary>
		/// The right button only closes the dialog, and only from the Step4 states, where UpdateUI
		/// makes it visible.
		/// </summary>
		private void BtnRight_Click(object sender, EventArgs e)
		{
			if (pStep == InfoSteps.Step4_ble || pStep == InfoSteps.Step4_no_ble)
			{
				Dialog.Dismiss();
			}
		}

		/// <summary>
		/// Setting a non-null item redraws the current step at once; a null value clears pItem
		/// without redrawing. The cast throws InvalidCastException for any non-null object that is
		/// not a PetRenronix.
		/// </summary>
		public override object DataContext { 
			get
			{
				return pItem;
			}
			set
			{
				pItem = (PetRenronix) value;
				if (pItem != null)
				{
					UpdateUI();				
				}
			}
		}

		/// <summary>
		/// Renders pStep on the UI thread. Steps 1 to 3 change only the title, text and image, so
		/// button visibility stays as built in CreateViewComponents: left and right hidden, next
		/// shown. From Step4 on, each case sets the image and all three buttons itself.
		/// </summary>
		void UpdateUI()
		{
			RunOnUIThread(() =>
			{
				switch (pStep)
				{
					case InfoSteps.Step1:
						// Steps 1 and 3 pass the pet name as an argument for the translated title;
						// Step1 also passes it for the text.
						tvTitle.Text = CommonGetTText("safe_place_info_1_title", pItem.Name);
						tvText.Text = CommonGetTText("safe_place_info_1_text", pItem.Name);
						ivImage.SourceID = "safe_place_info_1";
						break;

					case InfoSteps.Step2:
						tvTitle.Text = CommonGetTText("safe_place_info_2_title");
						tvText.Text = CommonGetTText("safe_place_info_2_text");
						ivImage.SourceID = "safe_place_info_2";
						break;

					case InfoSteps.Step3:
						tvTitle.Text = CommonGetTText("safe_place_info_3_title", pItem.Name);
						tvText.Text = CommonGetTText("safe_place_info_3_text");
						ivImage.SourceID = "safe_place_info_3";
						break;

					case InfoSteps.Step4_no_ble:
						tvTitle.Text = CommonGetTText("safe_place_info_4_title_no_ble");
						tvText.Text = CommonGetTText("safe_place_info_4_text_no_ble");
						// Once collapsed, the image is never shown again, which holds because the
						// steps only move forward.
						ivImage.Layout.Visibility = Visibility.Collapse;
						btnLeft.Layout.Visibility = Visibility.Visible;
						btnRight.Layout.Visibility = Visibility.Visible;
						btnNext.Layout.Visibility = Visibility.Invisible;
						break;

					case InfoSteps.Step4_ble:
                        tvTitle.Text = CommonGetTText("safe_place_info_4_title_ble");
                        tvText.Text = CommonGetTText("safe_place_info_4_text_ble");
						ivImage.Layout.Visibility = Visibility.Collapse;
						btnLeft.Layout.Visibility = Visibility.Visible;
						btnRight.Layout.Visibility = Visibility.Visible;
						btnNext.Layout.Visibility = Visibility.Invisible;
						break;

					case InfoSteps.Step5_ble:
                        tvTitle.Text = CommonGetTText("safe_place_info_5_title_ble");
                        tvText.Text = CommonGetTText("safe_place_info_5_text_ble");
						ivImage.Layout.Visibility = Visibility.Collapse;
                        btnLeft.Layout.Visibility = Visibility.Invisible;
                        btnRight.Layout.Visibility = Visibility.Invisible;
                        btnNext.Layout.Visibility = Visibility.Invisible;
                        break;

					case InfoSteps.Step6_ble_success:
                        tvTitle.Text = CommonGetTText("safe_place_info_6_title_ble_success");
                        tvText.Text = CommonGetTText("safe_place_info_6_text_ble_success");
						ivImage.Layout.Visibility = Visibility.Collapse;
                        btnLeft.Layout.Visibility = Visibility.Invisible;
                        btnRight.Layout.Visibility = Visibility.Invisible;
                        btnNext.Layout.Visibility = Visibility.Visible;
                        break;

					case InfoSteps.Step6_ble_error:
                        tvTitle.Text = CommonGetTText("safe_place_info_6_title_ble_error");
                        // The error text gets the result as its integer value. For example, a
                        // result whose enum value is 3 is shown as "3".
                        tvText.Text = CommonGetTText("safe_place_info_6_text_ble_error", ((int)commandResult).ToString());
						ivImage.Layout.Visibility = Visibility.Collapse;
                        btnLeft.Layout.Visibility = Visibility.Invisible;
                        btnRight.Layout.Visibility = Visibility.Invisible;
                        btnNext.Layout.Visibility = Visibility.Visible;
						// Only the error step relabels the next button. In both Step6 outcomes the
						// button closes the dialog through BtnNext_Click.
						btnNext.NormalState.Title = CommonGetTText("close");
                        break;
				}
			});
		}

		/// <summary>
		/// Switches energy saving off on the server first. The Bluetooth command is sent only from
		/// HTTPEditRenronixDetails_OnComplete, after the server has accepted the change.
		/// </summary>
		void StartSaveTask()
		{
			pKMClient.WorkSpace.SelectedPetRenronixForProfile = pKMClient.WorkSpace.SelectedPetRenronix;

			// The request object is reused across calls. Creating and subscribing it only here
			// keeps a second save from adding a second OnComplete handler.
			if (HTTPEditRenronixDetails == null)
			{
				HTTPEditRenronixDetails = new httpEditRenronixDetails();
				HTTPEditRenronixDetails.OnComplete += HTTPEditRenronixDetails_OnComplete;
			}
			// 0 is the value sent for energy saving mode in this flow. The completion check below
			// expects RETURN_SUCCESS (0) back in Result.Data.
			HTTPEditRenronixDetails.EnergySavingMode = 0;
			ParentView.StartTask(HTTPEditRenronixDetails, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
		}

		/// <summary>
		/// Both checks must pass: the HTTP call must succeed and the server must return
		/// RETURN_SUCCESS. In that case the Bluetooth command is queued, and the dialog stays in
		/// Step5 until KMRenronixBLE_OnBLECommandResult reports the outcome. Any other result goes
		/// straight to the error step without a Bluetooth attempt.
		/// </summary>
		private void HTTPEditRenronixDetails_OnComplete(object sender)
		{
			if (HTTPEditRenronixDetails.Result.State == EXAHTTPResultState.Success && HTTPEditRenronixDetails.Result.Data == enumBaseResults.RETURN_SUCCESS)
			{
				pKMClient.KMRenronixBLE.EnqueueBLECommand(pItem.ID, BLECommandTypes.ForceConnectionExitEnergySavingMode, "");
            } else
			{
				pStep = InfoSteps.Step6_ble_error;
				UpdateUI();
			}
        }

		/// <summary>
		/// Builds the dialog's view tree in code. A rounded card holds a vertical title/text/image
		/// block, a two-column row for the left and right buttons, and a next button added to the
		/// card after that row. Each control is configured between SuspendLayout and
		/// ResumeLayout(true), and its InstanceName is the key the constructor looks up.
		/// </summary>
		void CreateViewComponents()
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
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;

			// Rounded card holding the whole dialog
			RoundedPanel panel = new RoundedPanel();
			panel.SuspendLayout();
			panel.ClipChildren = true;
			panel.IsLoading = false;
			panel.CloseKeyboardOnTap = true;
			panel.LoadingPerc = 0d;

			// Title, text and image stacked vertically
			LinearLayout content = new LinearLayout();
			content.SuspendLayout();
			content.ClipChildren = true;
			content.Orientation = Orientation.Vertical;
			content.IsLoading = false;
			content.CloseKeyboardOnTap = true;
			content.LoadingPerc = 0d;

			TextView title = new TextView();
			title.SuspendLayout();
			// The initial texts are resource keys with MultiLanguage set; UpdateUI replaces them
			// as soon as an item is assigned.
			title.Text = "safe_place_info_1_title";
			title.NoWrap = false;
			title.MultiLanguage = true;
			title.InstanceName = "tvTitle";
			title.Layout.Margin.Bottom = 3d;
			title.Style.ForeColor2 = null;
			title.Style.HintColor = null;
			title.Style.Opacity = 1d;
			title.Style.TextAlignment = TextAlignment.Center;
			title.Style.ClassName = "primary_255_fore";
			title.Style.FontSize = 10;
			title.Style.FontWeight = enumFontWeights.fwBold;
			title.ResumeLayout(true);
			content.Children.Add(title);

			TextView text = new TextView();
			text.SuspendLayout();
			text.Text = "safe_place_info_1_text";
			text.NoWrap = false;
			text.MultiLanguage = true;
			text.InstanceName = "tvText";
			text.Style.ForeColor2 = null;
			text.Style.HintColor = null;
			text.Style.Opacity = 1d;
			text.Style.TextAlignment = TextAlignment.Center;
			text.Style.ClassName = "primary_160_fore";
			text.Style.FontSize = 8;
			text.ResumeLayout(true);
			content.Children.Add(text);

			ImageView image = new ImageView();
			image.SuspendLayout();
			image.Source = null;
			image.RenderBackColor = null;
			image.SourceID = "safe_place_info_1";
			image.ScaleMode = enumScaleMode.smScale;
			image.InstanceName = "ivImage";
			image.Layout.Height = 150d;
			image.ResumeLayout(true);
			content.Children.Add(image);

			content.Layout.Margin.Top = 20d;
			content.Layout.Margin.Right = 20d;
			content.Layout.Margin.Bottom = 40d;
			content.Layout.Margin.Left = 20d;
			content.Layout.VerticalAlignment = VerticalAlignment.Top;
			content.Style.ForeColor2 = null;
			content.Style.HintColor = null;
			content.Style.Opacity = 1d;
			content.Style.TextAlignment = TextAlignment.Center;
			content.ResumeLayout(true);
			panel.Children.Add(content);

			// Two equal columns for the left and right buttons
			GridView buttonGrid = new GridView();
			buttonGrid.SuspendLayout();
			buttonGrid.ShowCellGrid = false;
			ColDefinition leftColumn = new ColDefinition();
			leftColumn.Width = new GridLength(1d, GridLengthType.Star);
			buttonGrid.ColDefinitions.Add(leftColumn);
			ColDefinition rightColumn = new ColDefinition();
			rightColumn.Width = new GridLength(1d, GridLengthType.Star);
			buttonGrid.ColDefinitions.Add(rightColumn);
			buttonGrid.ClipChildren = true;
			buttonGrid.IsLoading = false;
			buttonGrid.CloseKeyboardOnTap = true;
			buttonGrid.LoadingPerc = 0d;

			Button leftButton = new Button();
			leftButton.SuspendLayout();
			leftButton.Title = "deactivate";
			leftButton.IconMargin.Top = 4d;
			leftButton.IconMargin.Right = 4d;
			leftButton.IconMargin.Bottom = 4d;
			leftButton.IconMargin.Left = 4d;
			leftButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			leftButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			leftButton.State = enumCurrentState.csNormal;
			leftButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			leftButton.NormalState.Title = "deactivate";
			leftButton.NormalState.MultiLanguage = true;
			leftButton.NormalState.TextCase = enumTextCase.tcUpper;
			leftButton.NormalState.Icon = null;
			leftButton.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			leftButton.NormalState.Style.ForeColor2 = null;
			leftButton.NormalState.Style.HintColor = null;
			leftButton.NormalState.Style.BackColor = new ARGBColor(120, 57, 65, 55);
			leftButton.NormalState.Style.Opacity = 1d;
			leftButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			leftButton.DisabledState.Icon = null;
			leftButton.DisabledState.Style.ForeColor2 = null;
			leftButton.DisabledState.Style.HintColor = null;
			leftButton.DisabledState.Style.Opacity = 1d;
			leftButton.HighlightedState.Icon = null;
			leftButton.HighlightedState.Style.ForeColor2 = null;
			leftButton.HighlightedState.Style.HintColor = null;
			leftButton.HighlightedState.Style.Opacity = 1d;
			leftButton.SelectedState.Icon = null;
			leftButton.SelectedState.Style.ForeColor2 = null;
			leftButton.SelectedState.Style.HintColor = null;
			leftButton.SelectedState.Style.Opacity = 1d;
			leftButton.ImagePosition = enumImagePosition.ipTop;
			leftButton.IconScale = enumScaleMode.smScale;
			leftButton.ImageSize = 32;
			leftButton.ButtonStyle = enumButtonStyle.bsText;
			leftButton.CloseKeyboardOnTap = true;
			leftButton.IsLoading = false;
			leftButton.LoadingPerc = 0d;
			leftButton.InstanceName = "btnLeft";
			leftButton.Layout.Height = 40d;
			// The left and right buttons start hidden; only the Step4 cases in UpdateUI make them
			// visible.
			leftButton.Layout.Visibility = Visibility.Invisible;
			leftButton.ResumeLayout(true);
			buttonGrid.Children.Add(leftButton);

			Button rightButton = new Button();
			rightButton.SuspendLayout();
			rightButton.Title = "OK";
			rightButton.IconMargin.Top = 4d;
			rightButton.IconMargin.Right = 4d;
			rightButton.IconMargin.Bottom = 4d;
			rightButton.IconMargin.Left = 4d;
			rightButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			rightButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			rightButton.State = enumCurrentState.csNormal;
			rightButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			rightButton.NormalState.Title = "OK";
			rightButton.NormalState.Icon = null;
			rightButton.NormalState.Style.ForeColor2 = null;
			rightButton.NormalState.Style.HintColor = null;
			rightButton.NormalState.Style.Opacity = 1d;
			rightButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			rightButton.NormalState.Style.ClassName = "primary_fore_secondary_back";
			rightButton.DisabledState.Icon = null;
			rightButton.DisabledState.Style.ForeColor2 = null;
			rightButton.DisabledState.Style.HintColor = null;
			rightButton.DisabledState.Style.Opacity = 1d;
			rightButton.HighlightedState.Icon = null;
			rightButton.HighlightedState.Style.ForeColor2 = null;
			rightButton.HighlightedState.Style.HintColor = null;
			rightButton.HighlightedState.Style.Opacity = 1d;
			rightButton.SelectedState.Icon = null;
			rightButton.SelectedState.Style.ForeColor2 = null;
			rightButton.SelectedState.Style.HintColor = null;
			rightButton.SelectedState.Style.Opacity = 1d;
			rightButton.ImagePosition = enumImagePosition.ipTop;
			rightButton.IconScale = enumScaleMode.smScale;
			rightButton.ImageSize = 32;
			rightButton.ButtonStyle = enumButtonStyle.bsText;
			rightButton.CloseKeyboardOnTap = true;
			rightButton.IsLoading = false;
			rightButton.LoadingPerc = 0d;
			rightButton.InstanceName = "btnRight";
			rightButton.Layout.Col = 1;
			rightButton.Layout.Height = 40d;
			rightButton.Layout.Visibility = Visibility.Invisible;
			rightButton.ResumeLayout(true);
			buttonGrid.Children.Add(rightButton);

			buttonGrid.Layout.Height = 40d;
			buttonGrid.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			buttonGrid.ResumeLayout(true);
			panel.Children.Add(buttonGrid);

			// No visibility is set for the next button here, so it is the only button shown in
			// Steps 1 to 3. It is added to the card directly, not to the button grid.
			Button nextButton = new Button();
			nextButton.SuspendLayout();
			nextButton.Title = "next";
			nextButton.IconMargin.Top = 4d;
			nextButton.IconMargin.Right = 4d;
			nextButton.IconMargin.Bottom = 4d;
			nextButton.IconMargin.Left = 4d;
			nextButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			nextButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			nextButton.State = enumCurrentState.csNormal;
			nextButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			nextButton.NormalState.Title = "next";
			nextButton.NormalState.MultiLanguage = true;
			nextButton.NormalState.TextCase = enumTextCase.tcUpper;
			nextButton.NormalState.Icon = null;
			nextButton.NormalState.Style.ForeColor2 = null;
			nextButton.NormalState.Style.HintColor = null;
			nextButton.NormalState.Style.Opacity = 1d;
			nextButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			nextButton.NormalState.Style.ClassName = "primary_fore_secondary_back";
			nextButton.DisabledState.Icon = null;
			nextButton.DisabledState.Style.ForeColor2 = null;
			nextButton.DisabledState.Style.HintColor = null;
			nextButton.DisabledState.Style.Opacity = 1d;
			nextButton.HighlightedState.Icon = null;
			nextButton.HighlightedState.Style.ForeColor2 = null;
			nextButton.HighlightedState.Style.HintColor = null;
			nextButton.HighlightedState.Style.Opacity = 1d;
			nextButton.SelectedState.Icon = null;
			nextButton.SelectedState.Style.ForeColor2 = null;
			nextButton.SelectedState.Style.HintColor = null;
			nextButton.SelectedState.Style.Opacity = 1d;
			nextButton.ImagePosition = enumImagePosition.ipTop;
			nextButton.IconScale = enumScaleMode.smScale;
			nextButton.ImageSize = 32;
			nextButton.ButtonStyle = enumButtonStyle.bsText;
			nextButton.CloseKeyboardOnTap = true;
			nextButton.IsLoading = false;
			nextButton.LoadingPerc = 0d;
			nextButton.InstanceName = "btnNext";
			nextButton.Layout.Col = 1;
			nextButton.Layout.Height = 40d;
			nextButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			nextButton.ResumeLayout(true);
			panel.Children.Add(nextButton);

			panel.InstanceName = "roundedPanel";
			panel.Layout.Margin.Right = 40d;
			panel.Layout.Margin.Left = 40d;
			panel.Layout.VerticalAlignment = VerticalAlignment.Center;
			panel.Style.ForeColor2 = null;
			panel.Style.HintColor = null;
			panel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			panel.Style.Opacity = 1d;
			panel.Style.CornerRadius = 10;
			panel.RowDynamicHeight = true;
			panel.ResumeLayout(true);
			RootView.Children.Add(panel);

			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0d;
			RootView.ResumeLayout(true);
		}
    }
}
