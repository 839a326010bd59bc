/*
 * A list row for a Wi-Fi safe place that shows its name, creation date and icon, a non-interactive
 * map with a pin and area at its coordinates, and edit and delete buttons. UpdateMap draws the pin
 * only when the map has reported ready and an item is bound, and both events call it, so binding
 * and map readiness can come in either order. Edit passes the item to the edit page through a
 * static property and then opens that page. Delete asks for confirmation, then sends the item with
 * Deleted set through the edit request, and clears the flag if the server does not confirm.
 */
using System;
using System.Linq;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowSafePlaceWiFi : CustomWidget
    {
        #region Member Variables

        SafePlaceWiFi pItem;
        KMClient pKMClient;
        /// <summary>
        /// Set on the first OnMapReady and never cleared; UpdateMap does nothing while it is false.
        /// </summary>
        bool pMapIsReady;

        // HTTP
        httpSafePlaceWiFiEdit HTTPSafePlaceWiFiEdit;

        #endregion // Member Variables

        #region Controls

        protected Panel rootNameTest;
        protected ImageView ivIcon;
        protected TextView tvName;
        protected TextView tvCreationDate;
        protected MapViewer mapSafePlace;
        protected Button btnEdit;
        protected Button btnDelete;

        #endregion  // Controls

        //---------------------------------------------------

        public override void OnCreate()
        {
            // Read by the delete button to check whether the workspace is a demo.
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            mapSafePlace.OnMapReady += MapSafePlace_OnMapReady;           
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }


        //---------------------------------------------------

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // In a demo workspace only the lock dialog is shown: no confirmation and no request.
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(ParentView);
                return;
            }

            // YES runs StartTaskDelete; NO passes no action, so closing the dialog changes
            // nothing.
            DialogManager.Instance.ShowDialogDoubleButton(
                ParentView,
                "",
                CommonGetTText("warning"),
                CommonGetTText("safe_place_wifi_delete", pItem.Name),
                CommonGetTText("yes_uppercase"), StartTaskDelete,
                CommonGetTText("no_uppercase"), null);
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // The edit page is opened by type, so the item has to be in this static property
            // before the page is opened.
            vcSafePlaceWiFiEdit.SafePlaceSelected = pItem;
            ParentView.OpenPageInNewWindow(typeof(vcSafePlaceWiFiEdit));
        }

        private void MapSafePlace_OnMapReady(object sender, EventArgs e)
        {
            // Later OnMapReady events are ignored, so interaction is disabled and the pin is drawn
            // once from this handler.
            if (pMapIsReady)
                return;
            pMapIsReady = true;

            mapSafePlace.DisableInteraction();

            // The pin is not drawn while no item is bound or the item reports IsLoading here. The
            // next DataContext assignment calls UpdateMap again.
            if (pItem == null || pItem.IsLoading)
                return;

            UpdateMap();
        }

        //---------------------------------------------------

        public override object DataContext
        {
            get => pItem;
            set
            {
                // A null value leaves the previous texts and pin in place. A value of any other
                // type makes the cast throw.
                pItem = (SafePlaceWiFi)value;
                if (pItem != null)
                {
                    tvName.Text = pItem.Name;
                    // The short date follows the current culture's format.
                    tvCreationDate.Text = pItem.CreationDate.ToShortDateString();
                    ivIcon.Source.Path = SafePlaceWiFi.GetIconPath(pItem.Icon);
                    UpdateMap();
                }

            }
        }

        //---------------------------------------------------

        private void UpdateMap()
        {
            if (pMapIsReady)
            {
                // Place the safe place POI
                object rIconLocPOIOwn = ParentView.GetResource(SafePlaceWiFi.GetIconPath(pItem.Icon));

                // Because the pin has a fixed name, each row's map holds a single safe-place pin
                // that later updates can find and replace.
                MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation("_SafePlaceWiFi", pItem.Latitude, pItem.Longitude);
                Annotation.Draggable = false;
                Annotation.Icon = rIconLocPOIOwn;
                // With both anchors at 0.5, the icon is centred on the coordinates.
                Annotation.AnchorU = 0.5f;
                Annotation.AnchorV = 0.5f;
                Annotation.ShowArea = true;
                Annotation.ShowPin = true;
                Annotation.Radius = 10;
                Annotation.StrokeColor = ColorsUtils.LocationUserArea;
                Annotation.FillColor = ColorsUtils.LocationUserArea;

                // Removing the old pin first means rebinding the row moves the pin instead of
                // adding a second one.
                if (mapSafePlace.Annotations.Contains("_SafePlaceWiFi"))
                    mapSafePlace.Annotations.RemoveByName("_SafePlaceWiFi");

                mapSafePlace.Annotations.Add(Annotation);
                Annotation.Focus();
            }
        }

        //---------------------------------------------------

        private void StartTaskDelete()
        {
            // The request object is created once and reused, so its OnComplete handler is attached
            // only once per row.
            if (HTTPSafePlaceWiFiEdit == null)
            {
                HTTPSafePlaceWiFiEdit = new httpSafePlaceWiFiEdit();
                HTTPSafePlaceWiFiEdit.OnComplete += HTTPSafePlaceWiFiEdit_OnComplete;
            }

            // Deletion goes through the edit request with the Deleted flag set on the item itself.
            // Giving up on the error dialog (network or timeout) clears the flag again, so a later
            // save of the place does not delete it; its retry keeps the flag.
            pItem.Deleted = true;
            HTTPSafePlaceWiFiEdit.SafePlace = pItem;
            ZALVONOTask2UIOptions rOptions = DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving"));
            rOptions.OnError.Deny = () => HTTPSafePlaceWiFiEdit.SafePlace.Deleted = false;
            // The request runs as a task of the parent page, with the saving dialog shown while it
            // runs.
            ParentView.StartTask(HTTPSafePlaceWiFiEdit, rOptions);
        }

        private void HTTPSafePlaceWiFiEdit_OnComplete(object sender)
        {
            // Only a Success state is inspected here. When the server returns RETURN_SUCCESS
            // nothing more happens and the item keeps Deleted set.
            if (HTTPSafePlaceWiFiEdit.Result.State == EXAHTTPResultState.Success)
            {
                enumSafePlaceWiFiEdit rValue = HTTPSafePlaceWiFiEdit.Result.Data;
                // The server kept the place: it is no longer marked deleted, and the user is told.
                if (rValue != enumSafePlaceWiFiEdit.RETURN_SUCCESS)
                {
                    HTTPSafePlaceWiFiEdit.SafePlace.Deleted = false;
                    // The alert is posted through RunOnUIThread rather than shown directly from
                    // the completion handler.
                    ParentView.RunOnUIThread(() => DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("error"), CommonGetTText("operation_error")));
                }
            }
        }
    }
}
