/*
 * Row widget for a tutorial section header. It follows the same flow as rowTutorial: a
 * TutorialsSections value bound through DataContext is stored and, when it changed and is not
 * null, UpdateUI runs on the UI thread to set tvTitle from a localized key. No border is handled
 * here.
 */
using System.Xml.Serialization;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using AndroidX.Fragment.App; 


namespace com.torverio.mobile
{
    public partial class rowTutorialSection 
    {
        TutorialsSections? pItem;

        public override void OnCreate()
        {
            AttachEvents();
        }

        void AttachEvents()
        {
        }

        public override object DataContext
        {	get{ return pItem;}
            set
            {
                // The cast throws for anything other than null or a boxed TutorialsSections.
                // Assigning null leaves the previous title displayed.
                if(pItem!=(TutorialsSections?)value){
                    pItem = (TutorialsSections?)value;
                    if(pItem!=null)
                        UpdateUI();
                }
            }
        }


        void UpdateUI()
        {
            this.RunOnUIThread(() => {
                 if(pItem.HasValue){
                    // Only the four listed sections set a title; any other value keeps the current
                    // text.
                    switch((TutorialsSections)pItem)
                    {
                        case TutorialsSections.GENERAL_INFORMATIONS:
                            tvTitle.Text = CommonGetTText("tutorial_section_general");
                            break;
                        case TutorialsSections.LOCATION:
                            tvTitle.Text = CommonGetTText("tutorial_section_location");
                            break;
                        case TutorialsSections.ACTIVITY_WELLNESS:
                            tvTitle.Text = CommonGetTText("tutorial_section_activity_wellness");
                            break;
                        case TutorialsSections.VITA:
                            tvTitle.Text = CommonGetTText("tutorial_section_vita");
                            break;
                    }
                }
            });
        }
    }
}
