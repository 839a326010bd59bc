/*
 * Renders one pet device as an 87-high row: the pet's name and picture, battery, distance to the
 * user, sound and flashlight indicators, a live-tracking button and an energy-saving overlay.
 * Setting DataContext subscribes to change events on the item, its State, its BLEState and the
 * client, and every handler funnels into UpdateUI or UpdateDistance, which redraw from pItem
 * inside RunOnUIThread. A tap on the live button leads through alerts to RunNewAction, which sets
 * the new operating status locally, redraws, and sends httpPetRenronixState; its completion
 * confirms or restores that status. The constructor builds the control tree before looking
 * controls up by name, and OnCreate must run before a non-null DataContext is set because it
 * supplies pKMClient. DetachItem removes the item subscriptions whenever the item changes and in
 * OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile;

public class viewPetRenronix : CustomWidget
{
    /// <summary>
    /// Set only in OnCreate; the DataContext setter, UpdateUI, UpdateDistance and every action
    /// handler dereference it, so none of them may run before OnCreate.
    /// </summary>
    private KMClient pKMClient = null;
    /// <summary>
    /// Handle of the image load last started by LoadPetImage, kept so its handlers can be removed
    /// before another load replaces it.
    /// </summary>
    private ILResult pILResult = null;
    /// <summary>
    /// The bound item; when null, UpdateUI draws nothing and OnExchangeMessage ignores every
    /// message.
    /// </summary>
    private PetRenronix pItem = null;
    /// <summary>
    /// Created on the first RunNewAction and reused for every later action, with its OnComplete
    /// handler attached only once.
    /// </summary>
    private httpPetRenronixState HTTPPetRenronixState = null;

    #region Designer Controls

    /// <summary>
    /// Assigned in the constructor by instance-name lookup, after CreateViewComponents has built
    /// the tree that carries those names.
    /// </summary>
    protected Circle circleLostPet;
    protected ImageView ivPetImageDefault;
    protected ImageView ivPetImageCustom;
    protected ImageView ivSound;
    protected ImageView ivFlashLight;
    protected TextView tvPetName;
    protected TextView tvLost;
    protected GridView gvBatteryDistance;
    protected ImageView ivBattery;
    protected TextView tvBattery;
    protected ImageView ivDistance;
    protected TextView tvDistance;
    protected Panel panelInfoClick;
    protected ctrlFastTrackingButton btnFastTracking;
    protected ImageView ivEnergySaving;

    #endregion

    #region inherited methods

    public override void OnCreate()
    {
        base.OnCreate();

        // Fetched here rather than in the constructor, so the client exists only once the view has
        // been created.
        pKMClient = KMCore.GetClient();

        // Hooks the click handlers exactly once per creation; a second call would subscribe every
        // handler twice.
        AttachEvents();
    }

    #endregion

    #region events

    /// <summary>
    /// A change in the user's position only affects the distance text, so only that is redrawn.
    /// </summary>
    private void PKMClient_UserLocationChanged(object sender, EventArgs e)
    {
        UpdateDistance();
    }

    /// <summary>
    /// The getter returns pItem; the setter swaps the bound item and moves every event subscription
    /// with it.
    /// </summary>
    public override object DataContext
    {
        get { return pItem; }
        set
        {
            // Assigning the same reference again returns early, so the handlers below are never
            // attached twice to one item.
            if (pItem == value) { return; }

            // The old item's handlers are removed before pItem is replaced, since DetachItem works
            // on whatever pItem holds.
            if (pItem != null)
                DetachItem();

            // A direct cast: assigning anything other than a PetRenronix or null throws
            // InvalidCastException, and that happens after the old handlers are already removed.
            pItem = (PetRenronix)value;

            if (pItem != null)
            {
                // The first draw of a newly bound item also loads its picture; the later handlers
                // redraw without reloading it unless the image fields change.
                UpdateUI(true);
                pItem.PropertiesChanged += PItem_PropertiesChanged;
                pItem.RenronixInVirtualLeashChanged += pItem_RenronixInVirtualLeashChanged;
                pItem.State.PropertyChanged += State_PropertyChanged;
                pItem.State.OperatingStatusConfirmed += State_OperatingStatusConfirmed;
                pItem.State.OperatingStatusRestored += State_OperatingStatusRestored;
                pItem.BLEState.PropertyChanged += BLEState_PropertyChanged;
                // This client subscription is per item and is removed again in DetachItem, so it
                // must stay paired with that method.
                pKMClient.UserLocationChanged += PKMClient_UserLocationChanged;

                RegisterForMessages();
            }
        }
    }

    /// <summary>
    /// Only the two listed property names cause a redraw; any other BLEState change is ignored, and
    /// the picture is not reloaded.
    /// </summary>
    private void BLEState_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "FlashLightUNIX" || e.PropertyName == "SoundUNIX")
        {
            UpdateUI(false);
        }
    }

    /// <summary>
    /// The names are compared as plain strings, so they must match exactly what State raises;
    /// properties not listed here leave the row as it is.
    /// </summary>
    private void State_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "Battery":
            case "PredictedState":
            case "Latitude":
            case "Longitude":
            case "OperatingStatus":
            case "FlashLightStatus":
            case "SoundStatus":
                UpdateUI(false);
                break;
        }
    }

    /// <summary>
    /// When State raises OperatingStatusRestored, the user gets a generic failure alert, shown
    /// through RunOnUIThread because the event may arrive off the UI thread.
    /// </summary>
    private void State_OperatingStatusRestored(object sender, EventArgs e)
    {
        RunOnUIThread(() =>
        {
            DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("evo_new_action_failed"));
        });
    }

    private void State_OperatingStatusConfirmed(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Virtual leash changes redraw the row without reloading the picture.
    /// </summary>
    private void pItem_RenronixInVirtualLeashChanged(object sender, EventArgs e)
    {
        UpdateUI(false);
    }

    /// <summary>
    /// The properties arrive as a list of names. An image change forces a full redraw with a
    /// picture reload and returns at once, because that redraw already covers the other fields.
    /// Otherwise each of the three listed names triggers its own redraw, so a list holding "Name"
    /// and "LostReportID" queues two UpdateUI(false) calls.
    /// </summary>
    private void PItem_PropertiesChanged(object sender, List<string> properties)
    {
        if (properties.Contains("ImageID") || properties.Contains("ImageCloudURL"))
        {
            UpdateUI(true);
            return;
        }

        if (properties.Contains("RenronixID"))
        {
            UpdateUI(false);
        }
        if (properties.Contains("Name"))
        {
            UpdateUI(false);
        }
        if (properties.Contains("LostReportID"))
        {
            UpdateUI(false);
        }
    }

    /// <summary>
    /// Runs the whole redraw inside RunOnUIThread and reads pItem only when the queued action runs,
    /// so the null check sits inside the lambda and sees the item bound at that moment. Every
    /// visible control is set from the current state, so calling it again is harmless apart from
    /// the cost.
    /// </summary>
    private void UpdateUI(bool loadImage)
    {
        RunOnUIThread(() =>
        {
            if (pItem == null) return;

            tvPetName.Text = pItem.Name;

            // Only items that have a device show battery, distance, indicators and the live
            // button; otherwise the else branch hides them.
            if (pItem.HasRenronix)
            {
                // This return, and the one below, also skip the picture load at the end, so the
                // photo stays unchanged even when loadImage is true.
                if (pItem.State == null) return;

                var KMVirtualLeash = pKMClient.KMVirtualLeash;
                // KMVirtualLeash is only tested for null here; a null value ends the redraw before
                // any device control is touched.
                if (KMVirtualLeash == null) return;

                gvBatteryDistance.Layout.Visibility = Visibility.Visible;
                btnFastTracking.Layout.Visibility = Visibility.Visible;

                //batt
                tvBattery.Text = pItem.State.Battery.HasValue ? pItem.State.Battery + "%" : "-";
                // The icon and text colour are chosen by ViewHelper from the item, after the text
                // has been set.
                ViewHelper.SetBatteryIconAndTextColor(pItem, ivBattery, tvBattery);

                //distance
                if (pItem.State.PredictedState != default(enumPredictedState))
                {
                    ivDistance.Source.Path = "Resources\\Buttons\\distance_icon_inactive.png";
                }
                else
                {
                    ivDistance.Source.Path = null;
                    ivDistance.SourceID = "distance_icon_on";
                }
                // Queues its own UI action, so the distance text may update just after the rest of
                // this redraw.
                UpdateDistance();

                // In power-saving mode the live button is hidden and the energy-saving image shown
                // instead; tapping that image goes to IvEnergySaving_Click.
                if (pItem.State.OperatingStatus == enumOperatingStatus.osPowerSavingMode)
                {
                    btnFastTracking.Layout.Visibility = Visibility.Invisible;
                    ivEnergySaving.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    btnFastTracking.Layout.Visibility = Visibility.Visible;
                    ivEnergySaving.Layout.Visibility = Visibility.Collapse;

                    // An activation in progress takes precedence over the status switch. Statuses
                    // not listed in the switch, such as the loading ones, leave the button in
                    // whatever state it already had.
                    if (pItem.State.IsOperatingStatusActivating)
                    {
                        btnFastTracking.SetState(enumState.Activating, pItem.State.OperatingStatus, false);
                    }
                    else
                    {
                        switch (pItem.State.OperatingStatus)
                        {
                            case enumOperatingStatus.osNormal:
                                btnFastTracking.SetState(enumState.Idle, pItem.State.OperatingStatus, false);
                                break;
                            case enumOperatingStatus.osFastTrackingON:
                            case enumOperatingStatus.osGeofenceON:
                            case enumOperatingStatus.osGeofenceWIFION:
                                btnFastTracking.SetState(enumState.Live, pItem.State.OperatingStatus, false);
                                break;
                        }
                    }
                }

                //FlashLightStatus
                if (pItem.State.FlashLightStatus == enumFlashLightStatus.flsOn || pItem.State.FlashLightStatus == enumFlashLightStatus.flsActivating)
                {
                    ivFlashLight.Layout.Visibility = Visibility.Visible;
                    if (pItem.State.FlashLightStatus == enumFlashLightStatus.flsActivating)
                    {
                        ivFlashLight.Source.Path = @"Resources\Buttons\light_icon_lighting.png";
                    }
                    else
                    {
                        ivFlashLight.Source.Path = null;
                        ivFlashLight.SourceID = "light_icon_on";
                    }
                }
                else
                {
                    ivFlashLight.Layout.Visibility = Visibility.Invisible;
                }

                //SoundStatus
                if (pItem.State.SoundStatus == enumSoundStatus.ssOn || pItem.State.SoundStatus == enumSoundStatus.ssActivating)
                {
                    ivSound.Layout.Visibility = Visibility.Visible;
                    if (pItem.State.SoundStatus == enumSoundStatus.ssActivating)
                    {
                        ivSound.Source.Path = @"Resources\Buttons\sound_activating.png";
                    }
                    else
                    {
                        ivSound.Source.Path = null;
                        ivSound.SourceID = "sound_icon_on";
                    }
                }
                else
                {
                    ivSound.Layout.Visibility = Visibility.Invisible;
                }
            }
            else
            {
                // Without a device, every device-related control is hidden so that only the name
                // and picture remain.
                ivFlashLight.Layout.Visibility = Visibility.Invisible;
                ivSound.Layout.Visibility = Visibility.Invisible;
                gvBatteryDistance.Layout.Visibility = Visibility.Collapse;
                btnFastTracking.Layout.Visibility = Visibility.Invisible;
                ivEnergySaving.Layout.Visibility = Visibility.Collapse;
            }

            // The picture load comes last and is only reached when the device branch above did not
            // return early.
            if (loadImage)
            {
                LoadPetImage();
            }
        });
    }

    /// <summary>
    /// Called only from inside UpdateUI's lambda, where pItem is known to be non-null. An ImageID
    /// of 0 shows the bundled default picture; any other value requests the "small" image URL from
    /// the shared loader.
    /// </summary>
    private void LoadPetImage()
    {
        #region pILResult events

        // Unsubscribes from the previous load first, so a late completion or error from an older
        // URL no longer reaches this view.
        if (pILResult != null)
        {
            pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
            pILResult.OnDownloadError -= pILResult_OnDownloadError;
        }

        #endregion

        // Without a ParentView nothing is shown or loaded, but the previous handle's handlers have
        // already been removed above.
        if (ParentView != null)
        {
            if (pItem.ImageID == 0)
            {
                ivPetImageDefault.Layout.Visibility = Visibility.Visible;
                ivPetImageCustom.Layout.Visibility = Visibility.Invisible;
            }
            else
            {
                pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.PetImageUrl2(pItem, "small"));

                // A ready result is shown at once with no subscription. Otherwise both handlers
                // are attached before Start, so a result raised during Start still reaches them.
                if (pILResult.State == CurrentState.Ready)
                {
                    ivPetImageCustom.SetBitmap(pILResult.Resource);
                    ivPetImageDefault.Layout.Visibility = Visibility.Invisible;
                    ivPetImageCustom.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
                    pILResult.OnDownloadError += pILResult_OnDownloadError;
                    pILResult.Start();
                }
            }
        }
    }

    /// <summary>
    /// Logs the URL and exception to the console, then falls back to the default picture so the row
    /// never stays blank.
    /// </summary>
    void pILResult_OnDownloadError(ILResult result, Exception ex)
    {
        Console.WriteLine("pILResult_OnDownloadError:\r\n" + result.Url + "\r\n" + ex.ToString());

        RunOnUIThread(() =>
        {
            ivPetImageDefault.Layout.Visibility = Visibility.Visible;
            ivPetImageCustom.Layout.Visibility = Visibility.Invisible;
        });
    }

    /// <summary>
    /// Shows the bitmap held by pILResult and hides the default picture, inside RunOnUIThread
    /// because loader events may arrive on another thread.
    /// </summary>
    void pILResult_OnCompletationEvent(ILResult result)
    {
        RunOnUIThread(() =>
        {
            ivPetImageCustom.SetBitmap(pILResult.Resource);
            ivPetImageDefault.Layout.Visibility = Visibility.Invisible;
            ivPetImageCustom.Layout.Visibility = Visibility.Visible;
        });
    }

    /// <summary>
    /// The formatted text comes entirely from ViewHelper.CalculateDistance, which receives the
    /// item, whether the user's location is valid, the user's coordinates and the length unit from
    /// the session's app settings; everything is read when the queued action runs.
    /// </summary>
    private void UpdateDistance()
    {
        RunOnUIThread(() =>
        {
            tvDistance.Text = ViewHelper.CalculateDistance(this.ParentView, this.pItem, pKMClient.UserLocationIsValid(), pKMClient.UserLocationLatitude, pKMClient.UserLocationLongitude, pKMClient.KMSession.AppSettings.LengthUnit);
        });
    }

    /// <summary>
    /// Both pet image views share one tap handler. None of these subscriptions is removed in
    /// OnDestroy.
    /// </summary>
    private void AttachEvents()
    {
        btnFastTracking.Click += BtnFastTracking_Click;
        btnFastTracking.LongClick += BtnFastTracking_LongClick;
        panelInfoClick.Click += panelInfoClick_Click;
        ivPetImageDefault.Click += IvPetImage_Click;
        ivPetImageCustom.Click += IvPetImage_Click;
        ivEnergySaving.Click += IvEnergySaving_Click;
    }

    /// <summary>
    /// Handles string messages keyed by the bound item's ID: for ID 42 the recognised values are
    /// "42_STOP_LIVE" and "42_STOP_POWER_SAVING". msg is dereferenced, so it must not be null, and
    /// both checks run, so a message can match at most one of them.
    /// </summary>
    public override void OnExchangeMessage(object sender, object msg)
    {
        if (pItem == null)
            return;

        if (msg.Equals(pItem.ID.ToString() + "_STOP_LIVE"))
        {
            // In demo mode the stop request goes straight to the demo object whatever the status
            // is, and the button is not refreshed here.
            if (pKMClient.WorkSpace.IsDemo)
            {
                pKMClient.KMDemo.LiveClicked();
            }
            else if (pItem.State.OperatingStatus == enumOperatingStatus.osFastTrackingLoading
                     || pItem.State.OperatingStatus == enumOperatingStatus.osFastTrackingON)
            {
                // Outside demo mode, live is stopped only while it is loading or on;
                // BtnFastTracking_Click_Start then sends the action back to normal for those
                // statuses.
                RunOnUIThread(() =>
                {
                    BtnFastTracking_Click_Start();
                });
            }
        }

        // Only outside demo mode and only while the item is in power-saving mode; it then behaves
        // exactly like a tap on the energy-saving image.
        if (msg.Equals(pItem.ID.ToString() + "_STOP_POWER_SAVING") && !pKMClient.WorkSpace.IsDemo && pItem.State.OperatingStatus == enumOperatingStatus.osPowerSavingMode)
        {
            RunOnUIThread(() =>
            {
                IvEnergySaving_Click(this, null);
            });
        }
    }

    /// <summary>
    /// Works on the workspace's selected pet, not on pItem. When that pet is in power-saving mode
    /// while EnableEnergySavingMode is false, it explains when the device will next report and
    /// offers its settings; in every other case it opens the safe place info dialog.
    /// </summary>
    private void IvEnergySaving_Click(object sender, EventArgs e)
    {
        var petRenronix = pKMClient.WorkSpace.SelectedPetRenronix;

        if (petRenronix.State.OperatingStatus == enumOperatingStatus.osPowerSavingMode && !petRenronix.EnableEnergySavingMode)
        {
            string time = "";

            // Builds the time from the TimeSpan components. For 1 h 25 min it gives "1" plus the
            // lower-cased hours text and a space, then "25" plus the lower-cased minutes text.
            // Days are not included, because Hours is only the 0–23 component. A zero or negative
            // span leaves the text empty.
            if (petRenronix.State.TimeToNextContact.TotalMinutes > 0)
            {
                if (petRenronix.State.TimeToNextContact.Hours != 0)
                {
                    time += petRenronix.State.TimeToNextContact.Hours.ToString() + CommonGetTText("hours_upcase").ToLower() + " ";
                }
                time += petRenronix.State.TimeToNextContact.Minutes.ToString() + CommonGetTText("minutes").ToLower();
            }

            // "OK" only closes the dialog; the second button runs OpenEnergySavingModeSettings.
            DialogManager.Instance.ShowDialogDoubleButton(ParentView, @"Resources\Images\safe_place_processing.png",
                CommonGetTText("energy_saving_area_deactivated_title"),
                CommonGetTText("energy_saving_area_deactivated_text", petRenronix.Name, time),
                "OK", null,
                CommonGetTText("settings"), OpenEnergySavingModeSettings);
        }
        else
        {
            ParentView.ShowDialog(typeof(dialogSafePlaceInfo), pKMClient.WorkSpace.SelectedPetRenronix);
        }
    }

    private void OpenEnergySavingModeSettings()
    {
        // The profile page reads SelectedPetRenronixForProfile, so it is set before the page
        // opens.
        pKMClient.WorkSpace.SelectedPetRenronixForProfile = pKMClient.WorkSpace.SelectedPetRenronix;
        OpenPageInNewWindow(typeof(vcPetProfileSettingsEnergySavingArea));
    }

    /// <summary>
    /// A long press only replays the live-tracking tutorial and passes no continuation, so no
    /// action is started.
    /// </summary>
    private void BtnFastTracking_LongClick(object sender, EventArgs e)
    {
        TutorialManager.Start(this, "LiveTracking", "btnFastTracking");
    }

    /// <summary>
    /// Marks the selected pet as the profile target before opening the profile window, which is the
    /// same order that OpenEnergySavingModeSettings uses.
    /// </summary>
    private void IvPetImage_Click(object sender, EventArgs e)
    {
        ivPetImageCustom.Invalidate();

        pKMClient.WorkSpace.SelectedPetRenronixForProfile = pKMClient.WorkSpace.SelectedPetRenronix;
        ParentView.OpenWindow(typeof(wndPetProfile));
    }

    /// <summary>
    /// A tap on the info area is raised as a click on the whole row, leaving the row's owner to
    /// handle it.
    /// </summary>
    private void panelInfoClick_Click(object sender, EventArgs e)
    {
        RaiseOnClick();
    }

    /// <summary>
    /// From normal status the tutorial runs first, with BtnFastTracking_Click_Start passed as its
    /// continuation; from any other status the action starts at once.
    /// </summary>
    private void BtnFastTracking_Click(object sender, EventArgs e)
    {
        if (pItem.State.OperatingStatus == enumOperatingStatus.osNormal)
        {
            TutorialManager.Start(this, "LiveTracking", "btnFastTracking", BtnFastTracking_Click_Start);
        }
        else
        {
            BtnFastTracking_Click_Start();
        }
    }

    /// <summary>
    /// In demo mode the demo object toggles live and returns the new status, and the button shows
    /// Idle for normal and Live for anything else. Outside demo mode, normal status goes through
    /// the alert chain; every live or loading status sends a request to go back to normal; unknown
    /// asks the user to wait; any other status, such as power saving, shows a cannot-run warning.
    /// </summary>
    private void BtnFastTracking_Click_Start()
    {
        if (pKMClient.WorkSpace.IsDemo)
        {
            var result = pKMClient.KMDemo.LiveClicked();

            enumState state = result == enumOperatingStatus.osNormal ? enumState.Idle : enumState.Live;

            btnFastTracking.SetState(state, result, false);
        }
        else
        {
            switch (pItem.State.OperatingStatus)
            {
                case enumOperatingStatus.osNormal:
                    ShowBlockOrLiveConsumpiotAlert();
                    break;
                case enumOperatingStatus.osFastTrackingON:
                case enumOperatingStatus.osGeofenceON:
                case enumOperatingStatus.osFastTrackingLoading:
                case enumOperatingStatus.osGeofenceLoading:
                case enumOperatingStatus.osGeofenceWIFION:
                case enumOperatingStatus.osGeofenceWIFILoading:
                    RunNewAction(enumRenronixAction.kaNormal);
                    break;
                case enumOperatingStatus.osUnknown:
                    DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("wait_access_data_loading"), CommonGetTText("wait_access_data_loading_desc"));
                    break;
                default:
                    DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("evo_cant_run_action"));
                    break;
            }
        }
    }

    /// <summary>
    /// The checks run in a fixed order and only the first one that matches acts: subscription
    /// block, predicted-state block, SIM block, strong virtual leash, and finally the consumption
    /// warning. Only the last two let the user confirm, and both then request
    /// kaActivateFastTraking.
    /// </summary>
    private void ShowBlockOrLiveConsumpiotAlert()
    {
        if (pItem.BlockNewActionForSubscription)
        {
            RunOnUIThread(() =>
            {
                DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("renew_subscription"));
            });
        }
        else if (pItem.BlockNewActionForPredictedState)
        {
            RunOnUIThread(() =>
            {
                DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("predicted_state_action_lock_title"),
                    CommonGetTText("predicted_state_action_lock_text", pItem.Name));
            });
        }
        else if (pItem.BlockNewActionForSimState)
        {
            // A SIM state update is sent for the device serial and is not awaited; the alert is
            // shown right away, whatever that request returns.
            new httpUpdateSIMState
            {
                RenronixSerial = pItem.RenronixSerial
            }.Start();

            RunOnUIThread(() =>
            {
                DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("evo_new_action_failed_sim_inactive"));
            });
        }
        else if (pItem.RenronixIsInVirtualLeash == VirtualLeashState.Strong)
        {
            // When the device is strongly within the virtual leash, the confirmation text names
            // the pet; the request sent after a "yes" is the same as in the plain consumption
            // case.
            DialogManager.Instance.ShowDialogDoubleButton(ParentView, "",
                CommonGetTText("ble_nearby_start_live_title", pItem.Name),
                CommonGetTText("ble_nearby_start_live_text"),
                CommonGetTText("yes_uppercase"), () => RunNewAction(enumRenronixAction.kaActivateFastTraking),
                CommonGetTText("no_uppercase"), null);
        }
        else
        {
            DialogManager.Instance.ShowDialogDoubleButton(ParentView, "",
                CommonGetTText("live_consumption_alert_title"),
                CommonGetTText("live_consumption_alert_text"),
                CommonGetTText("yes_uppercase"), () => RunNewAction(enumRenronixAction.kaActivateFastTraking),
                CommonGetTText("no_uppercase"), null);
        }
    }

    /// <summary>
    /// Nothing happens at all when StartChangeOperatingStatus returns false, and then no request is
    /// sent. Otherwise the new status is set locally inside a named BeginEdit/EndEdit pair, the row
    /// is redrawn straight away, and only then is the server request started.
    /// </summary>
    private void RunNewAction(enumRenronixAction NewAction)
    {
        if (pItem.State.StartChangeOperatingStatus())
        {
            pItem.BeginEdit("viewPetRenronix_RunNewAction");
            switch (NewAction)
            {
                case enumRenronixAction.kaNormal:
                    pItem.State.OperatingStatus = enumOperatingStatus.osNormal;
                    break;
                // The activation status is the loading one, not on; the status is confirmed or
                // restored later in HTTPPetRenronixState_OnComplete. An analytics event records
                // the request.
                case enumRenronixAction.kaActivateFastTraking:
                    pItem.State.OperatingStatus = enumOperatingStatus.osFastTrackingLoading;
                    ZALVONOApplication.GetInstance().LogFirebaseEvent("fast_activation_request");
                    break;
            }
            pItem.EndEdit();

            UpdateUI(false);

            // The target item and the action are written onto the shared request object just
            // before Start, and OnComplete reads them back from it rather than from pItem.
            if (HTTPPetRenronixState == null)
            {
                HTTPPetRenronixState = new httpPetRenronixState();
                HTTPPetRenronixState.OnComplete += HTTPPetRenronixState_OnComplete;
            }

            HTTPPetRenronixState.TargetPetRenronix = pItem;
            HTTPPetRenronixState.NewAction = NewAction;
            HTTPPetRenronixState.Start();
        }
    }

    /// <summary>
    /// Records the result state on the item the request was sent for, which may differ from the
    /// item bound now. Only a successful call with Data true confirms the status; every other
    /// outcome sets UpdateFrequencySeconds to 0 and restores the previous status with a reason
    /// text.
    /// </summary>
    private void HTTPPetRenronixState_OnComplete(object sender)
    {
        HTTPPetRenronixState.TargetPetRenronix.LastRenronixRequestState = HTTPPetRenronixState.Result.State;

        if (HTTPPetRenronixState.Result.State == EXAHTTPResultState.Success && HTTPPetRenronixState.Result.Data)
        {
            HTTPPetRenronixState.TargetPetRenronix.State.ConfirmOperatingStatus();

            if (HTTPPetRenronixState.NewAction == enumRenronixAction.kaActivateFastTraking)
            {
                ZALVONOApplication.GetInstance().LogFirebaseEvent("fast_activation_request_confirmed");
            }
        }
        else
        {
            // A transport failure is restored as "Communication Error" with no alert from here; a
            // successful call that returned false is restored as "Response Error" and also shows
            // the failure alert.
            if (HTTPPetRenronixState.Result.State != EXAHTTPResultState.Success)
            {
                HTTPPetRenronixState.TargetPetRenronix.State.UpdateFrequencySeconds = 0;
                HTTPPetRenronixState.TargetPetRenronix.State.RestoreOperatingStatus("Communication Error");
            }
            else
            {
                HTTPPetRenronixState.TargetPetRenronix.State.UpdateFrequencySeconds = 0;
                HTTPPetRenronixState.TargetPetRenronix.State.RestoreOperatingStatus("Response Error");

                RunOnUIThread(() =>
                {
                    DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("evo_new_action_failed"));
                });
            }
        }
    }

    /// <summary>
    /// Detaches every handler that DataContext attached to pItem and to the client.
    /// </summary>
    private void DetachItem()
    {
        pItem.PropertiesChanged -= PItem_PropertiesChanged;
        pItem.RenronixInVirtualLeashChanged -= pItem_RenronixInVirtualLeashChanged;
        pItem.State.PropertyChanged -= State_PropertyChanged;
        pItem.State.OperatingStatusConfirmed -= State_OperatingStatusConfirmed;
        pItem.State.OperatingStatusRestored -= State_OperatingStatusRestored;
        pItem.BLEState.PropertyChanged -= BLEState_PropertyChanged;
        pKMClient.UserLocationChanged -= PKMClient_UserLocationChanged;
    }

    /// <summary>
    /// Every handler attached in DataContext is detached here, together with the HTTP completion.
    /// </summary>
    public override void OnDestroy()
    {
        if (pItem != null)
            DetachItem();

        if (HTTPPetRenronixState != null)
        {
            HTTPPetRenronixState.OnComplete -= HTTPPetRenronixState_OnComplete;
        }

        base.OnDestroy();
    }
    #endregion

    #region embedded code
    #region Constructor
    /// <summary>
    /// CreateViewComponents must run first: every lookup below finds a control by the InstanceName
    /// that method assigns, and any name that does not match leaves its field unset.
    /// </summary>
    public viewPetRenronix() : base() {

        CreateViewComponents();

        circleLostPet = this.FindViewByInstanceName<Circle>("circleLostPet");
        ivPetImageDefault = this.FindViewByInstanceName<ImageView>("ivPetImageDefault");
        ivPetImageCustom = this.FindViewByInstanceName<ImageView>("ivPetImageCustom");
        ivSound = this.FindViewByInstanceName<ImageView>("ivSound");
        ivFlashLight = this.FindViewByInstanceName<ImageView>("ivFlashLight");
        tvPetName = this.FindViewByInstanceName<TextView>("tvPetName");
        tvLost = this.FindViewByInstanceName<TextView>("tvLost");
        gvBatteryDistance = this.FindViewByInstanceName<GridView>("gvBatteryDistance");
        ivBattery = this.FindViewByInstanceName<ImageView>("ivBattery");
        tvBattery = this.FindViewByInstanceName<TextView>("tvBattery");
        ivDistance = this.FindViewByInstanceName<ImageView>("ivDistance");
        tvDistance = this.FindViewByInstanceName<TextView>("tvDistance");
        panelInfoClick = this.FindViewByInstanceName<Panel>("panelInfoClick");
        btnFastTracking = this.FindViewByInstanceName<ctrlFastTrackingButton>("btnFastTracking");
        ivEnergySaving = this.FindViewByInstanceName<ImageView>("ivEnergySaving");
    }
    #endregion
    #region Component building
    /// <summary>
    /// Builds the whole tree in code: each control is configured between its own SuspendLayout and
    /// ResumeLayout and added to its parent after its children. The root is 87 high and holds three
    /// children: an outer three-column grid, the live button and the energy-saving image.
    /// </summary>
    private void CreateViewComponents() {

        this.RootView.SuspendLayout();
        this.DesignOptions = new iViewDesignOptions {
            LayoutName = "<Row>",
                    DesignWidth = 350,
                    DesignHeight = 0,
                    DesignOrientation = "Portrait"
        };
        this.IsOnMeasureRunning = false;
        this.LastMeasuredWidth = 0;
        this.LastMeasuredHeight = 0;
        this.Layout.Height = 87;
        this.Style.ForeColor2 = (ARGBColor)null;
        this.Style.HintColor = (ARGBColor)null;
        this.Style.Opacity = 1D;
        this.Style.TextAlignment = TextAlignment.Left;
        this.Style.ClassName = "primary_255_back";
        this.RootView.ClipChildren = true;
        this.RootView.IsLoading = false;
        this.RootView.CloseKeyboardOnTap = true;
        this.RootView.LoadingPerc = 0;
        // This local grid shadows the field of the same name and gets no instance name, so the
        // constructor's lookup finds the inner battery/distance grid instead; that inner grid is
        // what UpdateUI shows and hides.
        var gvBatteryDistance = new GridView();
        gvBatteryDistance.SuspendLayout();
        gvBatteryDistance.ShowCellGrid = false;
        {
            var def = new ColDefinition();
            def.Width = new GridLength(52D, GridLengthType.DependantPixel);
            gvBatteryDistance.ColDefinitions.Add(def);
        }
        {
            var def = new ColDefinition();
            def.Width = new GridLength(1D, GridLengthType.Star);
            gvBatteryDistance.ColDefinitions.Add(def);
        }
        {
            var def = new ColDefinition();
            def.Width = new GridLength(50D, GridLengthType.DependantPixel);
            gvBatteryDistance.ColDefinitions.Add(def);
        }
        gvBatteryDistance.ClipChildren = true;
        gvBatteryDistance.IsLoading = false;
        gvBatteryDistance.CloseKeyboardOnTap = true;
        gvBatteryDistance.LoadingPerc = 0;{
            // The picture cell stacks the lost-pet circle, the default picture and the custom
            // picture, so UpdateUI and LoadPetImage switch between the two pictures by visibility
            // alone.
            var childControl = new Panel();
            childControl.SuspendLayout();
            childControl.ClipChildren = true;
            childControl.IsLoading = false;
            childControl.CloseKeyboardOnTap = true;
            childControl.LoadingPerc = 0;{
                var childControl1 = new Circle();
                childControl1.SuspendLayout();
                childControl1.ShowShadow = false;
                childControl1.OuterRay = 100;
                childControl1.InnerRay = 0;
                childControl1.InstanceName = "circleLostPet";
                childControl1.Layout.Width = 50;
                childControl1.Layout.Height = 50;
                childControl1.Layout.Visibility = Visibility.Invisible;
                childControl1.Style.ForeColor = new ARGBColor(255, 200, 8, 45);
                childControl1.Style.ForeColor2 = (ARGBColor)null;
                childControl1.Style.HintColor = (ARGBColor)null;
                childControl1.Style.Opacity = 1D;
                childControl1.Style.TextAlignment = TextAlignment.Left;
                childControl1.ResumeLayout(true);
                childControl.Children.Add(childControl1);
            }{
                var childControl1 = new ImageView();
                childControl1.SuspendLayout();
                childControl1.Source = null;
                childControl1.RenderBackColor = (ARGBColor)null;
                childControl1.SourceID = "default_pet";
                childControl1.ScaleMode = enumScaleMode.smCrop;
                childControl1.MaskMode = enumMaskMode.mmCircle;
                childControl1.InstanceName = "ivPetImageDefault";
                childControl1.TrackAction = true;
                childControl1.Layout.Width = 46;
                childControl1.Layout.Height = 46;
                childControl1.ResumeLayout(true);
                childControl.Children.Add(childControl1);
            }{
                var childControl1 = new ImageView();
                childControl1.SuspendLayout();
                childControl1.Source = null;
                childControl1.RenderBackColor = (ARGBColor)null;
                childControl1.ScaleMode = enumScaleMode.smCrop;
                childControl1.MaskMode = enumMaskMode.mmCircle;
                childControl1.InstanceName = "ivPetImageCustom";
                childControl1.TrackAction = true;
                childControl1.Layout.Width = 46;
                childControl1.Layout.Height = 46;
                childControl1.ResumeLayout(true);
                childControl.Children.Add(childControl1);
            }
            childControl.Layout.Width = 50;
            childControl.Layout.Height = 50;
            childControl.ResumeLayout(true);
            gvBatteryDistance.Children.Add(childControl);
        }{
            // No column is set for the sound and flashlight icons, so they share the picture cell,
            // sitting at its bottom-left and bottom-right corners and starting invisible.
            var childControl = new ImageView();
            childControl.SuspendLayout();
            childControl.Source = new FileReference();
            childControl.Source.Path = "Resources\\Buttons\\sound_on.png";
            childControl.RenderBackColor = (ARGBColor)null;
            childControl.ScaleMode = enumScaleMode.smScale;
            childControl.InstanceName = "ivSound";
            childControl.Layout.Width = 26;
            childControl.Layout.Height = 26;
            childControl.Layout.Margin.Top = 1D;
            childControl.Layout.Margin.Right = 1D;
            childControl.Layout.Margin.Bottom = 1D;
            childControl.Layout.Margin.Left = 1D;
            childControl.Layout.Visibility = Visibility.Invisible;
            childControl.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            childControl.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            childControl.ResumeLayout(true);
            gvBatteryDistance.Children.Add(childControl);
        }{
            var childControl = new ImageView();
            childControl.SuspendLayout();
            childControl.Source = new FileReference();
            childControl.Source.Path = "Resources\\Buttons\\light_icon_on.png";
            childControl.RenderBackColor = (ARGBColor)null;
            childControl.ScaleMode = enumScaleMode.smScale;
            childControl.InstanceName = "ivFlashLight";
            childControl.Layout.Width = 26;
            childControl.Layout.Height = 26;
            childControl.Layout.Margin.Top = 1D;
            childControl.Layout.Margin.Right = 1D;
            childControl.Layout.Margin.Bottom = 1D;
            childControl.Layout.Margin.Left = 1D;
            childControl.Layout.Visibility = Visibility.Invisible;
            childControl.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            childControl.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            childControl.ResumeLayout(true);
            gvBatteryDistance.Children.Add(childControl);
        }{
            // The text column stacks a row with the name and the lost label above the
            // battery/distance grid.
            var childControl = new LinearLayout();
            childControl.SuspendLayout();
            childControl.ClipChildren = true;
            childControl.Orientation = Orientation.Vertical;
            childControl.IsLoading = false;
            childControl.CloseKeyboardOnTap = true;
            childControl.LoadingPerc = 0;{
                var childControl1 = new LinearLayout();
                childControl1.SuspendLayout();
                childControl1.ClipChildren = true;
                childControl1.Orientation = Orientation.Horizontal;
                childControl1.IsLoading = false;
                childControl1.CloseKeyboardOnTap = true;
                childControl1.LoadingPerc = 0;{
                    var childControl2 = new TextView();
                    childControl2.SuspendLayout();
                    childControl2.Text = "Pet name";
                    childControl2.InstanceName = "tvPetName";
                    childControl2.Layout.Col = 1;
                    childControl2.Style.ForeColor = new ARGBColor(255, 229, 225, 220);
                    childControl2.Style.ForeColor2 = (ARGBColor)null;
                    childControl2.Style.HintColor = (ARGBColor)null;
                    childControl2.Style.Opacity = 1D;
                    childControl2.Style.FontSize = 12;
                    childControl2.Style.FontWeight = enumFontWeights.fwBold;
                    childControl2.ResumeLayout(true);
                    childControl1.Children.Add(childControl2);
                }{
                    var childControl2 = new TextView();
                    childControl2.SuspendLayout();
                    childControl2.Text = "lost_pet";
                    childControl2.TextCase = enumTextCase.tcUpper;
                    childControl2.NoWrap = false;
                    childControl2.MultiLanguage = true;
                    childControl2.InstanceName = "tvLost";
                    childControl2.Layout.Col = 1;
                    childControl2.Layout.MinWidth = 60;
                    childControl2.Layout.Height = 28;
                    childControl2.Layout.Padding.Top = 3D;
                    childControl2.Layout.Padding.Right = 10D;
                    childControl2.Layout.Padding.Bottom = 3D;
                    childControl2.Layout.Padding.Left = 10D;
                    childControl2.Layout.Visibility = Visibility.Invisible;
                    childControl2.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                    childControl2.Style.ForeColor2 = (ARGBColor)null;
                    childControl2.Style.HintColor = (ARGBColor)null;
                    childControl2.Style.BackColor = new ARGBColor(255, 200, 8, 45);
                    childControl2.Style.Opacity = 1D;
                    childControl2.Style.TextAlignment = TextAlignment.Center;
                    childControl2.Style.FontSize = 7;
                    childControl2.Style.CornerRadius = 8;
                    childControl2.ResumeLayout(true);
                    childControl1.Children.Add(childControl2);
                }
                childControl1.ResumeLayout(true);
                childControl.Children.Add(childControl1);
            }{
                // Inner columns: 18 for the battery icon, 46 for the battery text, 18 for the
                // distance icon, and star for the distance text.
                var childControl1 = new GridView();
                childControl1.SuspendLayout();
                childControl1.ShowCellGrid = false;
                {
                    var def = new ColDefinition();
                    def.Width = new GridLength(18D, GridLengthType.DependantPixel);
                    childControl1.ColDefinitions.Add(def);
                }
                {
                    var def = new ColDefinition();
                    def.Width = new GridLength(46D, GridLengthType.DependantPixel);
                    childControl1.ColDefinitions.Add(def);
                }
                {
                    var def = new ColDefinition();
                    def.Width = new GridLength(18D, GridLengthType.DependantPixel);
                    childControl1.ColDefinitions.Add(def);
                }
                {
                    var def = new ColDefinition();
                    def.Width = new GridLength(1D, GridLengthType.Star);
                    childControl1.ColDefinitions.Add(def);
                }
                childControl1.ClipChildren = true;
                childControl1.IsLoading = false;
                childControl1.CloseKeyboardOnTap = true;
                childControl1.LoadingPerc = 0;{
                    var childControl2 = new ImageView();
                    childControl2.SuspendLayout();
                    childControl2.Source = null;
                    childControl2.RenderBackColor = (ARGBColor)null;
                    childControl2.SourceID = "battery_0_gray";
                    childControl2.ScaleMode = enumScaleMode.smScale;
                    childControl2.InstanceName = "ivBattery";
                    childControl2.Layout.Height = 10;
                    childControl2.ResumeLayout(true);
                    childControl1.Children.Add(childControl2);
                }{
                    var childControl2 = new TextView();
                    childControl2.SuspendLayout();
                    childControl2.Text = "100%";
                    childControl2.AutoSize = false;
                    childControl2.InstanceName = "tvBattery";
                    childControl2.Layout.Col = 1;
                    childControl2.Layout.Margin.Right = 4D;
                    childControl2.Layout.Margin.Left = 4D;
                    childControl2.Style.ForeColor = new ARGBColor(255, 229, 225, 220);
                    childControl2.Style.ForeColor2 = (ARGBColor)null;
                    childControl2.Style.HintColor = (ARGBColor)null;
                    childControl2.Style.Opacity = 1D;
                    childControl2.Style.FontSize = 7;
                    childControl2.ResumeLayout(true);
                    childControl1.Children.Add(childControl2);
                }{
                    var childControl2 = new ImageView();
                    childControl2.SuspendLayout();
                    childControl2.Source = new FileReference();
                    childControl2.Source.Path = "Resources\\Buttons\\distance_icon_inactive.png";
                    childControl2.RenderBackColor = (ARGBColor)null;
                    childControl2.ScaleMode = enumScaleMode.smScale;
                    childControl2.InstanceName = "ivDistance";
                    childControl2.Layout.Col = 2;
                    childControl2.Layout.Height = 14;
                    childControl2.ResumeLayout(true);
                    childControl1.Children.Add(childControl2);
                }{
                    var childControl2 = new TextView();
                    childControl2.SuspendLayout();
                    childControl2.Text = "0%";
                    childControl2.AutoSize = false;
                    childControl2.InstanceName = "tvDistance";
                    childControl2.Layout.Row = 1;
                    childControl2.Layout.Col = 3;
                    childControl2.Layout.Margin.Right = 4D;
                    childControl2.Layout.Margin.Left = 4D;
                    childControl2.Style.ForeColor = new ARGBColor(255, 229, 225, 220);
                    childControl2.Style.ForeColor2 = (ARGBColor)null;
                    childControl2.Style.HintColor = (ARGBColor)null;
                    childControl2.Style.Opacity = 1D;
                    childControl2.Style.FontSize = 7;
                    childControl2.ResumeLayout(true);
                    childControl1.Children.Add(childControl2);
                }
                childControl1.InstanceName = "gvBatteryDistance";
                childControl1.ResumeLayout(true);
                childControl.Children.Add(childControl1);
            }
            childControl.Layout.Col = 1;
            childControl.Layout.Margin.Right = 5D;
            childControl.Layout.Margin.Left = 5D;
            childControl.Layout.VerticalAlignment = VerticalAlignment.Center;
            childControl.ResumeLayout(true);
            gvBatteryDistance.Children.Add(childControl);
        }{
            // This panel is added after the text stack in the same column 1, so it covers that
            // cell; its taps go to panelInfoClick_Click.
            var childControl = new Panel();
            childControl.SuspendLayout();
            childControl.ClipChildren = true;
            childControl.IsLoading = false;
            childControl.CloseKeyboardOnTap = true;
            childControl.LoadingPerc = 0;
            childControl.InstanceName = "panelInfoClick";
            childControl.Layout.Col = 1;
            childControl.ResumeLayout(true);
            gvBatteryDistance.Children.Add(childControl);
        }
        gvBatteryDistance.Layout.Margin.Right = 15D;
        gvBatteryDistance.Layout.Margin.Left = 15D;
        gvBatteryDistance.Style.ForeColor2 = (ARGBColor)null;
        gvBatteryDistance.Style.HintColor = (ARGBColor)null;
        // An alpha of 0 makes the outer grid's background fully transparent, so the root's style
        // shows through.
        gvBatteryDistance.Style.BackColor = new ARGBColor(0, 255, 255, 255);
        gvBatteryDistance.Style.Opacity = 1D;
        gvBatteryDistance.ResumeLayout(true);
        this.RootView.Children.Add(gvBatteryDistance);
        {
            // The live button is attached to the root, right-aligned with a 15 right margin, over
            // the outer grid's empty last column.
            var childControl = new ctrlFastTrackingButton();
            childControl.SuspendLayout();
            childControl.InitializeComponents();
            childControl.DesignOptions = new iViewDesignOptions {
                LayoutName = "iPhone5S",
                        DesignWidth = 320,
                        DesignHeight = 568,
                        DesignOrientation = "Portrait"
            };
            childControl.IsOnMeasureRunning = false;
            childControl.LastMeasuredWidth = 0;
            childControl.LastMeasuredHeight = 0;
            childControl.Layout.Width = 50;
            childControl.Layout.Height = 50;
            childControl.Layout.Margin.Top = 2D;
            childControl.Layout.Margin.Right = 15D;
            childControl.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            childControl.Layout.VerticalAlignment = VerticalAlignment.Center;
            childControl.Style.ForeColor2 = (ARGBColor)null;
            childControl.Style.HintColor = (ARGBColor)null;
            childControl.Style.Opacity = 1D;
            childControl.Style.TextAlignment = TextAlignment.Left;
            childControl.CloseKeyboardOnTap = true;
            childControl.IsLoading = false;
            childControl.LoadingPerc = 0;
            childControl.InstanceName = "btnFastTracking";
            childControl.ResumeLayout(true);
            this.RootView.Children.Add(childControl);
        }{
            // The energy-saving image starts collapsed and is shown only by UpdateUI in
            // power-saving mode.
            var childControl = new ImageView();
            childControl.SuspendLayout();
            childControl.Source = null;
            childControl.RenderBackColor = (ARGBColor)null;
            childControl.SourceID = "energy_save_mode_on";
            childControl.ScaleMode = enumScaleMode.smStretch;
            childControl.InstanceName = "ivEnergySaving";
            childControl.Layout.Width = 150;
            childControl.Layout.Height = 60;
            childControl.Layout.Visibility = Visibility.Collapse;
            childControl.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            childControl.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            childControl.ResumeLayout(true);
            this.RootView.Children.Add(childControl);
        }
        this.RootView.Layout.Height = 87;
        this.RootView.Style.ForeColor2 = (ARGBColor)null;
        this.RootView.Style.HintColor = (ARGBColor)null;
        this.RootView.Style.Opacity = 1D;
        this.RootView.Style.TextAlignment = TextAlignment.Left;
        this.RootView.Style.ClassName = "primary_255_back";
        this.CloseKeyboardOnTap = true;
        this.IsLoading = false;
        this.LoadingPerc = 0;
        this.RootView.ResumeLayout(true);
    }
    #endregion
    #endregion
}
