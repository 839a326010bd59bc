/*
 * Row widget for one tutorial entry in a list. Binding a TutorialsTypes value through DataContext
 * stores it and, when it differs from the current one and is not null, queues UpdateUI on the UI
 * thread. UpdateUI maps the value to a localized title key through CommonGetTText and decides
 * whether the bottom border panel is shown. The tvTitle and panelBottomBorder controls come from
 * the designer part, whose constructor builds them before any DataContext assignment can happen.
 */
using System.Xml.Serialization;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using AndroidX.Fragment.App; 

namespace com.torverio.mobile
{
    public partial class rowTutorial 
    {
        /// <summary>
        /// Assigning null clears this field but skips UpdateUI, so the last title and border state
        /// stay on screen.
        /// </summary>
        TutorialsTypes? pItem;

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
                // Unboxing to TutorialsTypes? accepts null or a boxed TutorialsTypes and throws
                // InvalidCastException for any other type. Rebinding the same type does no UI
                // work.
                if(pItem!=(TutorialsTypes?)value){
                    pItem = (TutorialsTypes?)value;
                    if(pItem!=null)
                        UpdateUI();
                }
            }
        }


        void UpdateUI()
        {
            this.RunOnUIThread(() => {
                 // pItem is read when the queued lambda runs, not when it was queued, so a later
                 // binding wins. HasValue covers the case where null was assigned in between.
                 if(pItem.HasValue){
                    // A value with no case here leaves both the title and the border as they were.
                    switch((TutorialsTypes)pItem)
                    {
                        case TutorialsTypes.GPS_SERVICE:
                            // Each case passes a resource key to CommonGetTText and shows the
                            // returned text. The designer sets tcUpper on tvTitle, so the text
                            // appears upper-cased.
                            tvTitle.Text = CommonGetTText("tutorial_gps_service");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.LOCALISATION_WITHOUT_GPS:
                            tvTitle.Text = CommonGetTText("tutorial_localisation_without_GPS");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.FIRMWARE_UPDATE:
                            tvTitle.Text = CommonGetTText("tutorial_firmware_updating");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.BATTERY_LIFETIME:
                            tvTitle.Text = CommonGetTText("tutorial_battery_life");
                            // BATTERY_LIFETIME, LOCATION_HISTORY, ACTIVITY_HISTORY and VITA set
                            // the border to Invisible; every other listed type sets it to Visible.
                            panelBottomBorder.Layout.Visibility = Visibility.Invisible;
                            break;
                        case TutorialsTypes.SAFE_PLACE_WIFI:
                            tvTitle.Text = CommonGetTText("tutorial_safe_place_wifi");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.GEOFENCE:
                            tvTitle.Text = CommonGetTText("tutorial_geofence");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.LIVE_TRACKING:
                            tvTitle.Text = CommonGetTText("tutorial_livetracking");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.VIRTUAL_LEASH:
                            tvTitle.Text = CommonGetTText("tutorial_virtual_leash");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.LIGHT:
                            tvTitle.Text = CommonGetTText("tutorial_light");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.LIGHT_SOUND:
                            tvTitle.Text = CommonGetTText("tutorial_light_sound");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.LOCATION_HISTORY:
                            tvTitle.Text = CommonGetTText("tutorial_location_history");
                            panelBottomBorder.Layout.Visibility = Visibility.Invisible;
                            break;
                        case TutorialsTypes.HEALTH_RATE:
                            tvTitle.Text = CommonGetTText("tutorial_health_rate");
                            panelBottomBorder.Layout.Visibility = Visibility.Visible;
                            break;
                        case TutorialsTypes.ACTIVITY_HISTORY:
                            tvTitle.Text = CommonGetTText("tutorial_activity_history");
                            panelBottomBorder.Layout.Visibility = Visibility.Invisible;
                            break;
                        case TutorialsTypes.VITA:
                            tvTitle.Text = CommonGetTText("tutorial_vita");
                            panelBottomBorder.Layout.Visibility = Visibility.Invisible;
                            break;
                    }
                }
            });
        }
    }
}
