/*
 * Shows one pet in a merge review list as a row with its name, its microchip, product icons, an
 * edit arrow and a photo. The row binds to a rowMergePetProfileReview_Context through DataContext
 * and listens to its PropertiesChanged event. Binding a new item, or a change to Selected, runs
 * UpdateUI, which sets labels and icons on the UI thread and then starts LoadPetImage. The image
 * load keeps its pending loader result in pILResult so that a later load can detach the earlier
 * result's handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;

using Panel = com.zalvono.ui.Widgets.Panel;

namespace com.torverio.mobile
{
    public partial class rowMergePetProfileReview : CustomWidget
    {
        #region Var Decl

        private KMClient pKMClient;
        private rowMergePetProfileReview_Context pItem;

        #endregion

        #region Start/End

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        #endregion

        #region AttachEvents
        private void AttachEvents()
        {
           
        }

        #endregion

        #region Properties

        public override object DataContext
        {
            get
            {
                return pItem;
            }
            // Assigning the item that is already bound returns at once, so it neither
            // re-subscribes nor refreshes the row. The old item is unsubscribed first so that its
            // changes stop refreshing this row, and a value of any other type fails the cast.
            // Setting null leaves the row showing the previous pet.
            set
            {
                if (value == pItem)
                    return;

                if (pItem != null)
                    pItem.PropertiesChanged -= PItem_PropertiesChanged;

                pItem = (rowMergePetProfileReview_Context)value;

                if (pItem != null)
                {
                    pItem.PropertiesChanged += PItem_PropertiesChanged;                    
                    UpdateUI();
                }
            }
        }

        private void PItem_PropertiesChanged(object sender, List<string> properties)
        {
            // Only a change named Selected refreshes the row; other property names are ignored.
            if (properties.Contains("Selected"))
            {
                UpdateUI();
            }
        }

        #endregion

        #region UpdateUI

        private void UpdateUI()
        {
            // Labels and icons are set on the UI thread, while LoadPetImage runs on the calling
            // thread and marshals its own bitmap updates.
            RunOnUIThread(() =>
            {
                tvPetName.Text = pItem.Pet.Name;
                tvDescription.Text = pItem.Pet.Microchip;

                ivGPS.SourceID = "product_gps_off";
                // GPS shows as on only when the pet has an entry and that entry reports
                // HasRenronix; a missing entry keeps the off icon.
                if (pKMClient.KMPetRenronix.PetRenronixColl.ContainsKey(pItem.Pet.PetID) && pKMClient.KMPetRenronix.PetRenronixColl[pItem.Pet.PetID, true].HasRenronix)
                    ivGPS.SourceID = "product_gps_on";

                // A microchip value that is empty or only whitespace shows the off icon.
                ivMicrochip.SourceID = (!string.IsNullOrWhiteSpace(pItem.Pet.Microchip)) ? "product_microchip" : "product_microchip_off";

                ivEdit.Layout.Visibility = (pItem.IsEditable) ? Visibility.Visible : Visibility.Invisible;
            });

            LoadPetImage();
        }

        #endregion

        #region LoadPetImage
        private ILResult pILResult = null;
        private void LoadPetImage()
        {
            // Detaching the previous result's handlers keeps a late download for an earlier pet
            // from replacing this pet's image or resetting it to the default.
            if (pILResult != null)
            {
                pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
                pILResult.OnDownloadError -= pILResult_OnDownloadError;
            }

            // With no ParentView, no loader is obtained and the image stays as it was.
            if (ParentView != null)
            {
                if (string.IsNullOrEmpty(pItem.Pet.ImageURL))
                {
                    SetDefaultImage();
                    return;
                }
                else
                {
                    pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(pItem.Pet.ImageURL);
                    if (pILResult.State == CurrentState.Ready)
                    {                               
                        // The local copy makes the lambda set this result's bitmap even if a later
                        // call reassigns pILResult before the lambda runs.
                        ILResult readyResult = pILResult;
                        RunOnUIThread(() =>
                        {
                            ivPetImage.SetBitmap(readyResult.Resource);
                        });
                    }
                    else
                    {
                        // The handlers are attached before Start so that a completion raised
                        // during Start still reaches them.
                        pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
                        pILResult.OnDownloadError += pILResult_OnDownloadError;

                        pILResult.Start();
                    }
                }
            }                
        }

        private void pILResult_OnDownloadError(ILResult result, Exception ex)
        {
            Console.WriteLine("Error downloading pet image.");
            SetDefaultImage();
        }

        private void pILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivPetImage.SetBitmap(result.Resource);
            });
        }

        /// <summary>
        /// Used both when the pet has no image URL and when a download fails; Source is cleared so
        /// that an earlier bitmap does not remain.
        /// </summary>
        private void SetDefaultImage()
        {
            RunOnUIThread(() =>
            {
                ivPetImage.Source = null;
                ivPetImage.SourceID = null;
                ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
            });
        }

        #endregion
    }

    public class rowMergePetProfileReview_Context : IPropertiesChangeItem
    {
        private bool pSelected;
        /// <summary>
        /// Raises the Selected notification only when the value actually changes, so assigning the
        /// same value does not refresh the row.
        /// </summary>
        public bool Selected { get => pSelected; set { if (pSelected == value) return; pSelected = value; NotifyPropertyChanged("Selected"); } }

        /// <summary>
        /// Pet and IsEditable are plain fields that raise no notification, so changing them
        /// refreshes a bound row only when Selected next changes.
        /// </summary>
        public PetToReviewItem Pet;
        public bool IsEditable;
    }
}
