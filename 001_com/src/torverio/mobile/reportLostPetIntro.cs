/*
 * Fills the text of the lost-pet report intro screen for one pet and one report type. OnCreate
 * keeps the client from KMCore, and UpdateUI then writes localized strings, most of them formatted
 * with the pet's name, into the labels that the layout created and looked up by instance name. The
 * report type decides which of the seven description labels get text, and from which keys.
 */
using System.Drawing;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;

using Panel = com.zalvono.ui.Widgets.Panel;
using SColor = System.Drawing.Color;
using System.IO;
using Microsoft.AppCenter.Crashes;

namespace com.torverio.mobile
{
    public partial class reportLostPetIntro : CustomWidget
    {
        #region Var Decl

        private KMClient pKMClient;

        #endregion

        #region Start/End

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();                             
        }

        private void AttachEvents()
        {
        }

        #endregion

        #region UpdateUI

        /// <summary>
        /// selectedPetRenronix must not be null, because its Name is read for the subtitle before
        /// any branch runs. A label that a branch does not assign keeps the text it already has,
        /// which the layout sets to empty.
        /// </summary>
        public void UpdateUI(PetRenronix selectedPetRenronix, ReportType reportType)
        {
            tvSubtitle.Text = CommonGetTText("report_lost_pet_intro_subtitle", selectedPetRenronix.Name);
            tvDescription.Text = CommonGetTText("report_lost_pet_intro_description", selectedPetRenronix.Name);

            // A report type with no case here sets only the subtitle and the description. For
            // example, QrTag fills labels 1, 2, 4, 5 and 6 and leaves 3 and 7, Microchip fills 1,
            // 2, 4 and 6, and Both fills all seven.
            switch (reportType)
            {
                case ReportType.QrTag:
                    tvDescriptionText1.Text = CommonGetTText("report_lost_pet_intro_description_text1", selectedPetRenronix.Name);
                    tvDescriptionText2.Text = CommonGetTText("report_lost_pet_intro_description_text3", selectedPetRenronix.Name);
                    tvDescriptionText4.Text = CommonGetTText("report_lost_pet_intro_description_text6", selectedPetRenronix.Name);
                    tvDescriptionText5.Text = CommonGetTText("report_lost_pet_intro_description_text7", selectedPetRenronix.Name);
                    // Keys text8 and text9 are passed no pet name argument.
                    tvDescriptionText6.Text = CommonGetTText("report_lost_pet_intro_description_text8");
                    break;
                case ReportType.Microchip:
                    tvDescriptionText1.Text = CommonGetTText("report_lost_pet_intro_description_text2", selectedPetRenronix.Name);
                    tvDescriptionText2.Text = CommonGetTText("report_lost_pet_intro_description_text4", selectedPetRenronix.Name);
                    tvDescriptionText4.Text = CommonGetTText("report_lost_pet_intro_description_text6", selectedPetRenronix.Name);
                    tvDescriptionText6.Text = CommonGetTText("report_lost_pet_intro_description_text9");
                    break;
                case ReportType.Both:
                    tvDescriptionText1.Text = CommonGetTText("report_lost_pet_intro_description_text1", selectedPetRenronix.Name);
                    tvDescriptionText2.Text = CommonGetTText("report_lost_pet_intro_description_text2", selectedPetRenronix.Name);
                    tvDescriptionText3.Text = CommonGetTText("report_lost_pet_intro_description_text5", selectedPetRenronix.Name);
                    tvDescriptionText4.Text = CommonGetTText("report_lost_pet_intro_description_text6", selectedPetRenronix.Name);
                    tvDescriptionText5.Text = CommonGetTText("report_lost_pet_intro_description_text7", selectedPetRenronix.Name);
                    // Both puts text9 on label 6 and moves text8, which QrTag shows on label 6,
                    // down to label 7.
                    tvDescriptionText6.Text = CommonGetTText("report_lost_pet_intro_description_text9");
                    tvDescriptionText7.Text = CommonGetTText("report_lost_pet_intro_description_text8");
                    break;                
            }
        }

        #endregion
    }
}
