/*
 * List row that shows one gallery image as a square thumbnail, loaded as in rowGalleryHeader. A
 * loader result already in Ready state is shown at once. Otherwise a placeholder shows while the
 * download runs; the bitmap replaces it on completion, and the placeholder stays on error.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.torverio.mobile;

namespace com.torverio.mobile
{
    public partial class rowGalleryImage : CustomWidget
    {
        #region Variables

        GalleryImage pItem;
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

                // Rebinding the same item returns early, so the running request keeps its handlers
                // and is not restarted.
                if (pItem == value)
                {
                    return;
                }

                // A null item detaches the previous loader and shows the placeholder.
                pItem = (GalleryImage)value;

                // Old handlers come off before a new request starts, so a late result for the
                // previous image cannot overwrite this row.
                if(pILResultElbero != null)
                {
                    pILResultElbero.OnCompletationEvent -= pILResultElbero_OnCompletationEvent;
                    pILResultElbero.OnDownloadError -= PILResultElbero_OnDownloadError;
                }

                if (pItem == null)
                {
                    SetDefaultImage();
                    return;
                }

                LoadImage();
            }
        }

        void LoadImage()
        {
            pILResultElbero = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.GalleryImageUrl(pItem.ImageID, "square"));

            if (pILResultElbero != null)
            {
                // Ready means the bitmap is already available, so no handlers are attached in that
                // case.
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

                // Subscribing before Start lets a completion or error raised during Start still
                // reach this row.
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
