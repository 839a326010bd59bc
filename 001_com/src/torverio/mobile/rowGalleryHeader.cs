/*
 * List row for a gallery header. It shows the header date after the localized 'last_update' text
 * and loads the square-size image through the ImageLoaderManager for the parent view. Each new
 * item first detaches the handlers from the previous image request. The image shows a placeholder
 * until a download completes, and keeps it if the download fails.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.torverio.mobile;

namespace com.torverio.mobile
{
    public partial class rowGalleryHeader : CustomWidget
    {
        #region Variables

        GalleryHeader pItem;
        ILResult pILResultElbero;

        #endregion
        public override void OnCreate()
        {
            AttachEvents();
        }

        void AttachEvents()
        {

        }

        public override object DataContext
        {
            get => pItem; set
            {

                // The same item again is ignored, so rebinding does not restart the image load.
                if (pItem == value)
                {
                    return;
                }

                pItem = (GalleryHeader)value;

                // Detaching first stops a late completion of the previous request from painting
                // the old image over the new item.
                if(pILResultElbero != null)
                {
                    pILResultElbero.OnCompletationEvent -= pILResultElbero_OnCompletationEvent;
                    pILResultElbero.OnDownloadError -= PILResultElbero_OnDownloadError;
                }

                // A null item only detaches; the image and text keep what the previous item
                // showed.
                if (pItem != null)
                {
                    RunOnUIThread(delegate
                    {
                        var TheCo = ViewHelper.GetCultureInfoAccordingToDictionary();
                        // Shortens full month names to abbreviations, e.g. the en-US 'dddd, MMMM
                        // d, yyyy' becomes 'dddd, MMM d, yyyy'.
                        var DateFormat = TheCo.DateTimeFormat.LongDatePattern.Replace("MMMM", "MMM");

                        tvLastUpload.Text = CommonGetTText("last_update") + " " + pItem.Date.ToString(DateFormat, TheCo);
                    }
                    );

                    LoadImage();
                }
            }
        }

        void LoadImage()
        {
            pILResultElbero = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.GalleryImageUrl(pItem.ImageID, "square"));

            if (pILResultElbero != null)
            {
                // A result already in Ready state is shown at once, and no handlers are attached.
                if (pILResultElbero.State == CurrentState.Ready)
                {
                    RunOnUIThread(delegate ()
                    {
                        ivImage.SetBitmap(pILResultElbero.Resource);
                    }
                    );

                    return;
                }
                else
                {
                    SetDefaultImage();
                }

                // Handlers are attached before Start so a completion raised during Start is not
                // missed.
                pILResultElbero.OnCompletationEvent += pILResultElbero_OnCompletationEvent;
                pILResultElbero.OnDownloadError += PILResultElbero_OnDownloadError;
                pILResultElbero.Start();
            }
        }

        void PILResultElbero_OnDownloadError(ILResult result, Exception ex)
        {
            SetDefaultImage();
        }

        void pILResultElbero_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(delegate ()
            {
                ivImage.SetBitmap(result.Resource);
            }
            );
        }

        void SetDefaultImage()
        {
            RunOnUIThread(delegate ()
            {
                ivImage.Source.Path = "Resources\\Images\\news_placeholder.png";
            }
            );
        }
    }
}
