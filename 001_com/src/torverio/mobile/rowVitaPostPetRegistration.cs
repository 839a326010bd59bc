/*
 * Draws one row for a pet-registration post: a pet photo above the pet's name and a localized
 * welcome text. Setting DataContext to a VitaPostItem looks up the pet by PetID in the client's
 * pet collection, which is obtained in OnCreate. It then fills the name and text on the UI thread
 * and loads the photo. The photo comes from ImageLoaderManager: a result that is already Ready is
 * shown at once. Otherwise the row detaches from any earlier result, subscribes to the new one's
 * completion and error events and starts it.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;

using com.zalvono.ui;

using System;

namespace com.torverio.mobile
{
    public class rowVitaPostPetRegistration : com.zalvono.ui.Widgets.CustomWidget
    {
        private VitaPostItem pItem;
        /// <summary>
        /// Set in OnCreate and dereferenced by UpdateUI, so a non-null DataContext must not arrive
        /// before OnCreate has run.
        /// </summary>
        KMClient pKMClient;
        /// <summary>
        /// The image load this row is currently subscribed to, kept so its handlers can be removed
        /// when another load begins.
        /// </summary>
        ILResult pILResult;
        /// <summary>
        /// The pet found for the current item. LoadPetImage reads its ImageID and passes it to
        /// PetImageUrl2.
        /// </summary>
        PetRenronix pSelectedPetRenronix;
        #region Variables Controles
        #region ZalvonoDesigner
		
        protected com.zalvono.ui.Widgets.ImageView ivPetImage;
        protected com.zalvono.ui.Widgets.TextView tvPetName;
        protected com.zalvono.ui.Widgets.TextView tvText;
        #endregion
        #endregion
        
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }
        
        private void AttachEvents()
        {
        }
        
        public override object DataContext
        {
            get
            {
                // The getter returns pItem. The setter stores only into
                // pItem and never forwards to base.
                return pItem;
            }
            set
            {
                // Reference check: rebinding the same item is skipped. A null value clears pItem
                // without touching the widgets.
                if (pItem == value)
                    return;
                pItem = (VitaPostItem)value;
                if (pItem != null)
                {
                    UpdateUI();
                }
            }
        }
        private void UpdateUI()
        {
            // If the PetID is not in the collection, nothing is updated and no image load starts,
            // so the row keeps whatever it showed before.
            if (pKMClient.KMPetRenronix.PetRenronixColl.ContainsKey(pItem.PetID))
            {
                pSelectedPetRenronix = pKMClient.KMPetRenronix.PetRenronixColl[pItem.PetID, true];
                RunOnUIThread(() =>
                {
                    // Resetting to the default picture first keeps the previous pet's photo from
                    // staying visible while the new one loads, or when no load applies.
                    ivPetImage.Source.Path = "Resources\\Default\\default_pet.png";
                    tvPetName.Text = pSelectedPetRenronix.Name;
                    // The text is the localized entry for the key evo_vita_welcome, not data from
                    // the post.
                    tvText.Text = CommonGetTText("evo_vita_welcome");

                });
                LoadPetImage();
            }
        }
        private void LoadPetImage()
        {
            // Detaching from the earlier result means a late completion from a previous binding
            // cannot replace the current pet's image.
            if (pILResult != null)
            {
                pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
                pILResult.OnDownloadError -= pILResult_OnDownloadError;
            }
            // Without a ParentView no image is requested, and the default picture set in UpdateUI
            // remains.
            if (ParentView != null)
            {
                // An ImageID of 0 uses the shared default image ID instead of a download.
                if (pSelectedPetRenronix.ImageID == 0)
                {
                    ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
                }
                else
                {
                    pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.PetImageUrl2(pSelectedPetRenronix, "small"));
                    // A result that is already Ready is drawn at once. Otherwise the handlers are
                    // attached before Start, so the completion event fires into this row.
                    if (pILResult.State == CurrentState.Ready)
                    {
                        RunOnUIThread(() =>
                        {
                            ivPetImage.SetBitmap(pILResult.Resource);
                        });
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
        /// Errors are only logged, and the default picture stays in place.
        /// </summary>
        private void pILResult_OnDownloadError(ILResult result, Exception ex)
        {
            System.Console.WriteLine("viewPetRenronix - Error downloading pet image.");
        }

        /// <summary>
        /// Uses the result passed in rather than the field, and moves SetBitmap onto the UI thread.
        /// </summary>
        private void pILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivPetImage.SetBitmap(result.Resource);
            });
        }


        #region Constructor

        /// <summary>
        /// Widgets are built first and then looked up by InstanceName into the fields, which the
        /// same-named locals in CreateViewComponents hide.
        /// </summary>
        public rowVitaPostPetRegistration()
        {

            CreateViewComponents();
            this.ivPetImage = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
            this.tvPetName = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvPetName");
            this.tvText = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvText");

        }
        #endregion
        #region ZalvonoDesigner
        
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            //
            // RootView
            //
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            this.DesignOptions.LayoutName = "<Row>";
            this.DesignOptions.DesignWidth = 350;
            this.DesignOptions.DesignHeight = 0;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new com.zalvono.ui.ARGBColor(255, 229, 225, 220);
            Style.Opacity = 1D;
            com.zalvono.ui.Widgets.LinearLayout linearLayout3;
            linearLayout3 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout3.SuspendLayout();
            linearLayout3.Orientation = com.zalvono.ui.Orientation.Vertical;
            com.zalvono.ui.Widgets.ImageView ivPetImage;
            ivPetImage = new com.zalvono.ui.Widgets.ImageView();
            ivPetImage.SuspendLayout();
            ivPetImage.Source = new com.zalvono.ui.FileReference();
            ivPetImage.Source.Path = "Resources\\Default\\default_pet.png";
            ivPetImage.RenderBackColor = null;
            ivPetImage.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            ivPetImage.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            ivPetImage.InstanceName = "ivPetImage";
            // The image is 100 by 100, with 15 above and below and 20 at each side, so it takes
            // 130 units of height in the vertical stack.
            ivPetImage.Layout.Width = 100F;
            ivPetImage.Layout.Height = 100F;
            ivPetImage.Layout.Margin.Top = 15F;
            ivPetImage.Layout.Margin.Right = 20F;
            ivPetImage.Layout.Margin.Bottom = 15F;
            ivPetImage.Layout.Margin.Left = 20F;
            ivPetImage.ResumeLayout();
            linearLayout3.Children.Add(ivPetImage);
            com.zalvono.ui.Widgets.TextView tvPetName;
            tvPetName = new com.zalvono.ui.Widgets.TextView();
            tvPetName.SuspendLayout();
            // These placeholder dashes are replaced once a pet is found for the bound item.
            tvPetName.Text = "-";
            tvPetName.AutoSize = false;
            tvPetName.InstanceName = "tvPetName";
            tvPetName.Layout.Col = 0x1;
            tvPetName.Layout.Margin.Top = 10F;
            tvPetName.Layout.Margin.Right = 20F;
            tvPetName.Layout.Margin.Left = 20F;
            tvPetName.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 189, 209, 45);
            tvPetName.Style.ForeColor2 = null;
            tvPetName.Style.HintColor = null;
            tvPetName.Style.Opacity = 1D;
            tvPetName.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            tvPetName.Style.FontSize = new System.Nullable<int>(12);
            tvPetName.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            tvPetName.ResumeLayout();
            linearLayout3.Children.Add(tvPetName);
            com.zalvono.ui.Widgets.TextView tvText;
            tvText = new com.zalvono.ui.Widgets.TextView();
            tvText.SuspendLayout();
            tvText.Text = "-";
            tvText.NoWrap = false;
            tvText.InstanceName = "tvText";
            tvText.Layout.Margin.Right = 20F;
            tvText.Layout.Margin.Bottom = 15F;
            tvText.Layout.Margin.Left = 20F;
            tvText.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            tvText.Style.ForeColor2 = null;
            tvText.Style.HintColor = null;
            tvText.Style.Opacity = 1D;
            tvText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            tvText.Style.FontSize = new System.Nullable<int>(10);
            tvText.ResumeLayout();
            linearLayout3.Children.Add(tvText);
            linearLayout3.Layout.Margin.Bottom = 2F;
            linearLayout3.Style.ForeColor2 = null;
            linearLayout3.Style.HintColor = null;
            linearLayout3.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            linearLayout3.Style.Opacity = 1D;
            linearLayout3.ResumeLayout();
            RootView.Children.Add(linearLayout3);
            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 229, 225, 220);
            RootView.Style.Opacity = 1D;
            RootView.ResumeLayout();
        }
        #endregion
    }
}
